namespace Selvavel.HibaseNeo.Forms
{
    partial class ImportColumnForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportColumnForm));
            this.listColumn = new System.Windows.Forms.ListView();
            this.columnNo = new System.Windows.Forms.ColumnHeader();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnSize = new System.Windows.Forms.ColumnHeader();
            this.columnSizeUpdate = new System.Windows.Forms.ColumnHeader();
            this.columnBase = new System.Windows.Forms.ColumnHeader();
            this.columnBaseUpdate = new System.Windows.Forms.ColumnHeader();
            this.columnFc = new System.Windows.Forms.ColumnHeader();
            this.columnBrace = new System.Windows.Forms.ColumnHeader();
            this.imageListState = new System.Windows.Forms.ImageList(this.components);
            this.comboTickness = new System.Windows.Forms.ComboBox();
            this.comboUniversalSize = new System.Windows.Forms.ComboBox();
            this.comboWidth = new System.Windows.Forms.ComboBox();
            this.labelTickness = new System.Windows.Forms.Label();
            this.labelFlangeWidth = new System.Windows.Forms.Label();
            this.labelUniversal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelSize = new System.Windows.Forms.Panel();
            this.panelStrength = new System.Windows.Forms.Panel();
            this.cmbStrength = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelBase = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBase = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureErrorIcon = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.listColumnWarnings = new System.Windows.Forms.ListView();
            this.columnMessage = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonNonTarget = new System.Windows.Forms.Button();
            this.buttonTarget = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonParameter = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.panelSize.SuspendLayout();
            this.panelStrength.SuspendLayout();
            this.panelBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErrorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listColumn
            // 
            this.listColumn.AutoArrange = false;
            this.listColumn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNo,
            this.columnName,
            this.columnSize,
            this.columnSizeUpdate,
            this.columnBase,
            this.columnBaseUpdate,
            this.columnFc,
            this.columnBrace});
            this.listColumn.FullRowSelect = true;
            this.listColumn.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listColumn.HideSelection = false;
            this.listColumn.Location = new System.Drawing.Point(12, 12);
            this.listColumn.MultiSelect = false;
            this.listColumn.Name = "listColumn";
            this.listColumn.ShowGroups = false;
            this.listColumn.Size = new System.Drawing.Size(802, 155);
            this.listColumn.SmallImageList = this.imageListState;
            this.listColumn.TabIndex = 0;
            this.listColumn.UseCompatibleStateImageBehavior = false;
            this.listColumn.View = System.Windows.Forms.View.Details;
            this.listColumn.SelectedIndexChanged += new System.EventHandler(this.listColumn_SelectedIndexChanged);
            // 
            // columnNo
            // 
            this.columnNo.Text = "No.";
            this.columnNo.Width = 50;
            // 
            // columnName
            // 
            this.columnName.Text = "柱名";
            this.columnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnName.Width = 80;
            // 
            // columnSize
            // 
            this.columnSize.Text = "柱サイズ(修正前)";
            this.columnSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnSize.Width = 130;
            // 
            // columnSizeUpdate
            // 
            this.columnSizeUpdate.Text = "柱サイズ(修正後)";
            this.columnSizeUpdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnSizeUpdate.Width = 130;
            // 
            // columnBase
            // 
            this.columnBase.Text = "ベース型式(修正前)";
            this.columnBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnBase.Width = 130;
            // 
            // columnBaseUpdate
            // 
            this.columnBaseUpdate.Text = "ベース型式(修正後)";
            this.columnBaseUpdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnBaseUpdate.Width = 130;
            // 
            // columnFc
            // 
            this.columnFc.Text = "Fc";
            this.columnFc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnFc.Width = 42;
            // 
            // columnBrace
            // 
            this.columnBrace.Text = "ブレース有無※";
            this.columnBrace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnBrace.Width = 85;
            // 
            // imageListState
            // 
            this.imageListState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListState.ImageStream")));
            this.imageListState.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListState.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imageListState.Images.SetKeyName(0, "109_AllAnnotations_Complete_16x16_72.png");
            this.imageListState.Images.SetKeyName(1, "109_AllAnnotations_Error_16x16_72.png");
            this.imageListState.Images.SetKeyName(2, "109_AllAnnotations_Warning_16x16_72.png");
            this.imageListState.Images.SetKeyName(3, "1385_Disable_16x16_72.png");
            // 
            // comboTickness
            // 
            this.comboTickness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTickness.FormatString = "0.#";
            this.comboTickness.Location = new System.Drawing.Point(203, 18);
            this.comboTickness.Name = "comboTickness";
            this.comboTickness.Size = new System.Drawing.Size(80, 20);
            this.comboTickness.TabIndex = 5;
            this.comboTickness.Tag = "板厚";
            this.comboTickness.SelectionChangeCommitted += new System.EventHandler(this.comboTickness_SelectionChangeCommitted);
            // 
            // comboUniversalSize
            // 
            this.comboUniversalSize.DisplayMember = "Info";
            this.comboUniversalSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUniversalSize.FormattingEnabled = true;
            this.comboUniversalSize.Location = new System.Drawing.Point(337, 18);
            this.comboUniversalSize.Name = "comboUniversalSize";
            this.comboUniversalSize.Size = new System.Drawing.Size(155, 20);
            this.comboUniversalSize.TabIndex = 7;
            this.comboUniversalSize.SelectionChangeCommitted += new System.EventHandler(this.comboUniversalSize_SelectionChangeCommitted);
            // 
            // comboWidth
            // 
            this.comboWidth.DisplayMember = "Display";
            this.comboWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWidth.FormattingEnabled = true;
            this.comboWidth.Location = new System.Drawing.Point(42, 18);
            this.comboWidth.Name = "comboWidth";
            this.comboWidth.Size = new System.Drawing.Size(80, 20);
            this.comboWidth.TabIndex = 2;
            this.comboWidth.ValueMember = "Value";
            this.comboWidth.SelectionChangeCommitted += new System.EventHandler(this.comboWidth_SelectionChangeCommitted);
            // 
            // labelTickness
            // 
            this.labelTickness.AutoSize = true;
            this.labelTickness.Location = new System.Drawing.Point(151, 22);
            this.labelTickness.Name = "labelTickness";
            this.labelTickness.Size = new System.Drawing.Size(46, 12);
            this.labelTickness.TabIndex = 4;
            this.labelTickness.Text = "板厚(&T):";
            // 
            // labelFlangeWidth
            // 
            this.labelFlangeWidth.AutoSize = true;
            this.labelFlangeWidth.Location = new System.Drawing.Point(128, 22);
            this.labelFlangeWidth.Name = "labelFlangeWidth";
            this.labelFlangeWidth.Size = new System.Drawing.Size(69, 12);
            this.labelFlangeWidth.TabIndex = 3;
            this.labelFlangeWidth.Text = "フランジ幅(&F):";
            // 
            // labelUniversal
            // 
            this.labelUniversal.AutoSize = true;
            this.labelUniversal.Location = new System.Drawing.Point(289, 22);
            this.labelUniversal.Name = "labelUniversal";
            this.labelUniversal.Size = new System.Drawing.Size(44, 12);
            this.labelUniversal.TabIndex = 6;
            this.labelUniversal.Text = "Ｈ柱(&H):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 22);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "幅(&W):";
            // 
            // panelSize
            // 
            this.panelSize.Controls.Add(this.panelStrength);
            this.panelSize.Controls.Add(this.label1);
            this.panelSize.Controls.Add(this.comboUniversalSize);
            this.panelSize.Controls.Add(this.labelUniversal);
            this.panelSize.Controls.Add(this.labelTickness);
            this.panelSize.Controls.Add(this.comboTickness);
            this.panelSize.Controls.Add(this.label4);
            this.panelSize.Controls.Add(this.labelFlangeWidth);
            this.panelSize.Controls.Add(this.comboWidth);
            this.panelSize.Location = new System.Drawing.Point(0, 0);
            this.panelSize.Margin = new System.Windows.Forms.Padding(0);
            this.panelSize.Name = "panelSize";
            this.panelSize.Size = new System.Drawing.Size(627, 40);
            this.panelSize.TabIndex = 0;
            this.panelSize.Visible = false;
            // 
            // panelStrength
            // 
            this.panelStrength.Controls.Add(this.cmbStrength);
            this.panelStrength.Controls.Add(this.label12);
            this.panelStrength.Location = new System.Drawing.Point(495, 17);
            this.panelStrength.Margin = new System.Windows.Forms.Padding(0);
            this.panelStrength.Name = "panelStrength";
            this.panelStrength.Size = new System.Drawing.Size(132, 22);
            this.panelStrength.TabIndex = 12;
            this.panelStrength.Visible = false;
            // 
            // cmbStrength
            // 
            this.cmbStrength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStrength.FormattingEnabled = true;
            this.cmbStrength.Location = new System.Drawing.Point(52, 1);
            this.cmbStrength.Name = "cmbStrength";
            this.cmbStrength.Size = new System.Drawing.Size(74, 20);
            this.cmbStrength.TabIndex = 9;
            this.cmbStrength.SelectionChangeCommitted += new System.EventHandler(this.cmbStrength_SelectionChangeCommitted);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 8;
            this.label12.Text = "柱材料：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(410, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "柱のサイズがマスタデータにありませんでした、必要があれば柱サイズを変更してください。";
            // 
            // panelBase
            // 
            this.panelBase.Controls.Add(this.label2);
            this.panelBase.Controls.Add(this.label14);
            this.panelBase.Controls.Add(this.comboBase);
            this.panelBase.Controls.Add(this.label3);
            this.panelBase.Location = new System.Drawing.Point(0, 40);
            this.panelBase.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(499, 40);
            this.panelBase.TabIndex = 1;
            this.panelBase.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(420, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "柱脚が柱に整合しないものが選択されていました、必要があれば柱脚を変更してください。";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(242, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = Properties.Resources.MainFormAttentionMessageForKB;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Visible = false;
            // 
            // comboBase
            // 
            this.comboBase.DisplayMember = "Info";
            this.comboBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBase.FormattingEnabled = true;
            this.comboBase.Location = new System.Drawing.Point(82, 18);
            this.comboBase.Name = "comboBase";
            this.comboBase.Size = new System.Drawing.Size(155, 20);
            this.comboBase.TabIndex = 2;
            this.comboBase.SelectionChangeCommitted += new System.EventHandler(this.comboBase_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 22);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "ベース型式(&B):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(410, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "選択すると自動で調整します、必要に応じて柱サイズ・柱脚の形式を変更してください。";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "エラーのある項目（";
            // 
            // pictureErrorIcon
            // 
            this.pictureErrorIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureErrorIcon.Image")));
            this.pictureErrorIcon.Location = new System.Drawing.Point(104, 173);
            this.pictureErrorIcon.Name = "pictureErrorIcon";
            this.pictureErrorIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureErrorIcon.TabIndex = 8;
            this.pictureErrorIcon.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(124, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(270, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = ")はこのままではインポートできません、修正するか対象外(";
            // 
            // listColumnWarnings
            // 
            this.listColumnWarnings.AutoArrange = false;
            this.listColumnWarnings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnMessage});
            this.listColumnWarnings.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listColumnWarnings.HideSelection = false;
            this.listColumnWarnings.Location = new System.Drawing.Point(9, 342);
            this.listColumnWarnings.Name = "listColumnWarnings";
            this.listColumnWarnings.Size = new System.Drawing.Size(805, 119);
            this.listColumnWarnings.SmallImageList = this.imageListState;
            this.listColumnWarnings.TabIndex = 9;
            this.listColumnWarnings.TabStop = false;
            this.listColumnWarnings.UseCompatibleStateImageBehavior = false;
            this.listColumnWarnings.View = System.Windows.Forms.View.Details;
            this.listColumnWarnings.Resize += new System.EventHandler(this.listColumnWarnings_Resize);
            // 
            // columnMessage
            // 
            this.columnMessage.Width = 300;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(397, 173);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(418, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = ")に設定してください。";
            // 
            // buttonNonTarget
            // 
            this.buttonNonTarget.Location = new System.Drawing.Point(653, 176);
            this.buttonNonTarget.Name = "buttonNonTarget";
            this.buttonNonTarget.Size = new System.Drawing.Size(150, 23);
            this.buttonNonTarget.TabIndex = 5;
            this.buttonNonTarget.Text = "対象外にする(&O)";
            this.buttonNonTarget.UseVisualStyleBackColor = true;
            this.buttonNonTarget.Click += new System.EventHandler(this.buttonNonTarget_Click);
            // 
            // buttonTarget
            // 
            this.buttonTarget.Location = new System.Drawing.Point(653, 205);
            this.buttonTarget.Name = "buttonTarget";
            this.buttonTarget.Size = new System.Drawing.Size(150, 23);
            this.buttonTarget.TabIndex = 6;
            this.buttonTarget.Text = "対象に戻す(&I)";
            this.buttonTarget.UseVisualStyleBackColor = true;
            this.buttonTarget.Click += new System.EventHandler(this.buttonTarget_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(579, 467);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(100, 23);
            this.buttonImport.TabIndex = 10;
            this.buttonImport.Text = "インポート確定";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonParameter
            // 
            this.buttonParameter.Location = new System.Drawing.Point(653, 236);
            this.buttonParameter.Name = "buttonParameter";
            this.buttonParameter.Size = new System.Drawing.Size(150, 23);
            this.buttonParameter.TabIndex = 7;
            this.buttonParameter.Text = "インポート条件の再確認(&P)";
            this.buttonParameter.UseVisualStyleBackColor = true;
            this.buttonParameter.Click += new System.EventHandler(this.buttonParameter_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panelSize);
            this.flowLayoutPanel1.Controls.Add(this.panelBase);
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.label11);
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 225);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(630, 116);
            this.flowLayoutPanel1.TabIndex = 8;
            this.flowLayoutPanel1.AutoSize = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0, 82);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(415, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "※SuperBuild/SS7、BUILD.一貫、BUS/NBUS、BRAIN について、ブレース構造であっても、";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0, 99);
            this.label11.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(473, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "ブレース偏心が無い場合は、ブレースからの応力は考慮しますが、ブレース有無の判定は行いません。";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 116);
            this.label13.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(473, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = Properties.Resources.MainFormAttentionMessageForKB;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Visible = false;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(703, 467);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "インポート取消";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(449, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "なお、ここで設定できない項目は、インポート確定後に柱脚型式の選択画面にて設定できます。";
            // 
            // ImportColumnForm
            // 
            this.AcceptButton = this.buttonImport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(814, 491);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listColumnWarnings);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.buttonParameter);
            this.Controls.Add(this.buttonTarget);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonNonTarget);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureErrorIcon);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listColumn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportColumnForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "インポート一覧";
            this.Load += new System.EventHandler(this.ImportColumnForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportColumnForm_FormClosing);
            this.panelSize.ResumeLayout(false);
            this.panelSize.PerformLayout();
            this.panelStrength.ResumeLayout(false);
            this.panelStrength.PerformLayout();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErrorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listColumn;
        private System.Windows.Forms.ColumnHeader columnNo;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnSize;
        private System.Windows.Forms.ColumnHeader columnBase;
        private System.Windows.Forms.ColumnHeader columnFc;
        private System.Windows.Forms.ComboBox comboTickness;
        private System.Windows.Forms.ComboBox comboUniversalSize;
        private System.Windows.Forms.ComboBox comboWidth;
        private System.Windows.Forms.Label labelTickness;
        private System.Windows.Forms.Label labelFlangeWidth;
        private System.Windows.Forms.Label labelUniversal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelBase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBase;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureErrorIcon;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListView listColumnWarnings;
        private System.Windows.Forms.ColumnHeader columnMessage;
        private System.Windows.Forms.ColumnHeader columnSizeUpdate;
        private System.Windows.Forms.ColumnHeader columnBaseUpdate;
        private System.Windows.Forms.ImageList imageListState;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonNonTarget;
        private System.Windows.Forms.Button buttonTarget;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonParameter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ColumnHeader columnBrace;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbStrength;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelStrength;
    }
}
