namespace Selvavel.HibaseNeo.Forms
{
    partial class NMExportForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NMExportForm));
            this.buttonSelNG = new System.Windows.Forms.Button();
            this.buttonSelOK = new System.Windows.Forms.Button();
            this.buttonDesel = new System.Windows.Forms.Button();
            this.buttonSelAll = new System.Windows.Forms.Button();
            this.listColumn = new System.Windows.Forms.ListView();
            this.columnNo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnBase = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnJudge = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnRebar = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkUltimate = new System.Windows.Forms.CheckBox();
            this.checkShort = new System.Windows.Forms.CheckBox();
            this.checkLong = new System.Windows.Forms.CheckBox();
            this.numericDivide = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDivide)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSelNG
            // 
            this.buttonSelNG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelNG.Location = new System.Drawing.Point(436, 98);
            this .buttonSelNG.Name = "buttonSelNG";
            this .buttonSelNG.Size = new System.Drawing.Size(100, 23);
            this .buttonSelNG.TabIndex = 4;
            this .buttonSelNG.Text = "NGのみ(&N)";
            this .buttonSelNG.UseVisualStyleBackColor = true;
            this .buttonSelNG.Click += new System.EventHandler(this.buttonSelNG_Click);
            // 
            // buttonSelOK
            // 
            this .buttonSelOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this .buttonSelOK.Location = new System.Drawing.Point(436, 69);
            this .buttonSelOK.Name = "buttonSelOK";
            this .buttonSelOK.Size = new System.Drawing.Size(100, 23);
            this .buttonSelOK.TabIndex = 3;
            this .buttonSelOK.Text = "OKのみ(O)";
            this .buttonSelOK.UseVisualStyleBackColor = true;
            this .buttonSelOK.Click += new System.EventHandler(this.buttonSelOK_Click);
            // 
            // buttonDesel
            // 
            this .buttonDesel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this .buttonDesel.Location = new System.Drawing.Point(436, 40);
            this .buttonDesel.Name = "buttonDesel";
            this .buttonDesel.Size = new System.Drawing.Size(100, 23);
            this .buttonDesel.TabIndex = 2;
            this .buttonDesel.Text = "すべて解除(&D)";
            this .buttonDesel.UseVisualStyleBackColor = true;
            this .buttonDesel.Click += new System.EventHandler(this.buttonDesel_Click);
            // 
            // buttonSelAll
            // 
            this .buttonSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this .buttonSelAll.Location = new System.Drawing.Point(436, 11);
            this .buttonSelAll.Name = "buttonSelAll";
            this .buttonSelAll.Size = new System.Drawing.Size(100, 23);
            this .buttonSelAll.TabIndex = 1;
            this .buttonSelAll.Text = "すべて選択(&A)";
            this .buttonSelAll.UseVisualStyleBackColor = true;
            this .buttonSelAll.Click += new System.EventHandler(this.buttonSelAll_Click);
            // 
            // listColumn
            // 
            this .listColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this .listColumn.AutoArrange = false;
            this .listColumn.CheckBoxes = true;
            this .listColumn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNo,
            this.columnName,
            this.columnBase,
            this.columnJudge,
            this.columnRebar});
            this .listColumn.FullRowSelect = true;
            this .listColumn.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this .listColumn.HideSelection = false;
            this .listColumn.Location = new System.Drawing.Point(12, 12);
            this .listColumn.Name = "listColumn";
            this .listColumn.ShowGroups = false;
            this .listColumn.Size = new System.Drawing.Size(418, 223);
            this .listColumn.TabIndex = 0;
            this .listColumn.UseCompatibleStateImageBehavior = false;
            this .listColumn.View = System.Windows.Forms.View.Details;
            // 
            // columnNo
            // 
            this .columnNo.Text = "No.";
            this .columnNo.Width = 50;
            // 
            // columnName
            // 
            this .columnName.Text = "柱名";
            this .columnName.Width = 80;
            // 
            // columnBase
            // 
            this .columnBase.Text = "ベース型式";
            this .columnBase.Width = 130;
            // 
            // columnJudge
            // 
            this .columnJudge.Text = "判定";
            this .columnJudge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this .columnJudge.Width = 50;
            // 
            // columnRebar
            // 
            this .columnRebar.Text = "配筋";
            this .columnRebar.Width = 80;
            // 
            // groupBox2
            // 
            this .groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this .groupBox2.Controls.Add(this.checkUltimate);
            this .groupBox2.Controls.Add(this.checkShort);
            this .groupBox2.Controls.Add(this.checkLong);
            this .groupBox2.Location = new System.Drawing.Point(436, 127);
            this .groupBox2.Name = "groupBox2";
            this .groupBox2.Size = new System.Drawing.Size(123, 83);
            this .groupBox2.TabIndex = 5;
            this .groupBox2.TabStop = false;
            this .groupBox2.Text = "出力項目";
            // 
            // checkUltimate
            // 
            this .checkUltimate.AutoSize = true;
            this .checkUltimate.Location = new System.Drawing.Point(6, 61);
            this .checkUltimate.Name = "checkUltimate";
            this .checkUltimate.Size = new System.Drawing.Size(111, 16);
            this .checkUltimate.TabIndex = 2;
            this .checkUltimate.Text = "終局N-M関係(&U)";
            this .checkUltimate.UseVisualStyleBackColor = true;
            // 
            // checkShort
            // 
            this .checkShort.AutoSize = true;
            this .checkShort.Location = new System.Drawing.Point(6, 39);
            this .checkShort.Name = "checkShort";
            this .checkShort.Size = new System.Drawing.Size(110, 16);
            this .checkShort.TabIndex = 1;
            this .checkShort.Text = "短期N-M関係(&S)";
            this .checkShort.UseVisualStyleBackColor = true;
            // 
            // checkLong
            // 
            this .checkLong.AutoSize = true;
            this .checkLong.Location = new System.Drawing.Point(6, 17);
            this .checkLong.Name = "checkLong";
            this .checkLong.Size = new System.Drawing.Size(109, 16);
            this .checkLong.TabIndex = 0;
            this .checkLong.Text = "長期N-M関係(&L)";
            this .checkLong.UseVisualStyleBackColor = true;
            // 
            // numericDivide
            // 
            this .numericDivide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this .numericDivide.Location = new System.Drawing.Point(501, 216);
            this .numericDivide.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this .numericDivide.Name = "numericDivide";
            this .numericDivide.Size = new System.Drawing.Size(58, 19);
            this .numericDivide.TabIndex = 7;
            this .numericDivide.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label1
            // 
            this .label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this .label1.AutoSize = true;
            this .label1.Location = new System.Drawing.Point(436, 218);
            this .label1.Name = "label1";
            this .label1.Size = new System.Drawing.Size(59, 12);
            this .label1.TabIndex = 6;
            this .label1.Text = "分割数(&V):";
            // 
            // buttonClose
            // 
            this .buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this .buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this .buttonClose.Location = new System.Drawing.Point(459, 241);
            this .buttonClose.Name = "buttonClose";
            this .buttonClose.Size = new System.Drawing.Size(100, 23);
            this .buttonClose.TabIndex = 9;
            this .buttonClose.Text = "閉じる";
            this .buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonExport
            // 
            this .buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this .buttonExport.Location = new System.Drawing.Point(353, 241);
            this .buttonExport.Name = "buttonExport";
            this .buttonExport.Size = new System.Drawing.Size(100, 23);
            this .buttonExport.TabIndex = 8;
            this .buttonExport.Text = "出力";
            this .buttonExport.UseVisualStyleBackColor = true;
            this .buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // NMExportForm
            // 
            this.AcceptButton = this.buttonExport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(578, 276);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericDivide);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonSelNG);
            this.Controls.Add(this.buttonSelOK);
            this.Controls.Add(this.buttonDesel);
            this.Controls.Add(this.buttonSelAll);
            this.Controls.Add(this.listColumn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(594, 32767);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(594, 314);
            this.Name = "NMExportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "N-M関係のファイル出力設定";
            this.Load += new System.EventHandler(this.NMExportForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDivide)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSelNG;
        private System.Windows.Forms.Button buttonSelOK;
        private System.Windows.Forms.Button buttonDesel;
        private System.Windows.Forms.Button buttonSelAll;
        private System.Windows.Forms.ListView listColumn;
        private System.Windows.Forms.ColumnHeader columnNo;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnBase;
        private System.Windows.Forms.ColumnHeader columnJudge;
        private System.Windows.Forms.ColumnHeader columnRebar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkUltimate;
        private System.Windows.Forms.CheckBox checkShort;
        private System.Windows.Forms.CheckBox checkLong;
        private System.Windows.Forms.NumericUpDown numericDivide;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonExport;
    }
}
