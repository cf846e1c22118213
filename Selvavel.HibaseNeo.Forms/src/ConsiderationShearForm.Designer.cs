namespace Selvavel.HibaseNeo.Forms
{
    partial class ConsiderationShearForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsiderationShearForm));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkWelding = new System.Windows.Forms.CheckBox();
            this.checkEmbedded = new System.Windows.Forms.CheckBox();
            this.labelFc = new System.Windows.Forms.Label();
            this.comboFc = new System.Windows.Forms.ComboBox();
            this.picturePunch = new System.Windows.Forms.PictureBox();
            this.labelA2 = new System.Windows.Forms.Label();
            this.labelB2 = new System.Windows.Forms.Label();
            this.comboBSize = new System.Windows.Forms.ComboBox();
            this.comboASize = new System.Windows.Forms.ComboBox();
            this.labelD2 = new System.Windows.Forms.Label();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelCalc = new System.Windows.Forms.Label();
            this.panelPunch = new System.Windows.Forms.Panel();
            this.labelD1 = new System.Windows.Forms.Label();
            this.labelRebar = new System.Windows.Forms.Label();
            this.comboRebar = new System.Windows.Forms.ComboBox();
            this.labelOkNg = new System.Windows.Forms.Label();
            this.labelInput = new System.Windows.Forms.Label();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.groupEffective = new System.Windows.Forms.GroupBox();
            this.checkEffectiveYMinus = new System.Windows.Forms.CheckBox();
            this.checkEffectiveYPlus = new System.Windows.Forms.CheckBox();
            this.checkEffectiveXMinus = new System.Windows.Forms.CheckBox();
            this.checkEffectiveXPlus = new System.Windows.Forms.CheckBox();
            this.d1Explanation = new System.Windows.Forms.Label();
            this.d2Explanation = new System.Windows.Forms.Label();
            this.labelCalc2 = new System.Windows.Forms.Label();
            this.d1HiddenText = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.decimalTextD1 = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.decimalTextD2 = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picturePunch)).BeginInit();
            this.panelPunch.SuspendLayout();
            this.groupEffective.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(710, 361);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 11;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(791, 361);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkWelding
            // 
            this.checkWelding.AutoSize = true;
            this.checkWelding.Location = new System.Drawing.Point(12, 168);
            this.checkWelding.Name = "checkWelding";
            this.checkWelding.Size = new System.Drawing.Size(273, 16);
            this.checkWelding.TabIndex = 2;
            this.checkWelding.Text = "座金を溶接し、アンカーボルトに負担させる({6}{30}{7})";
            this.checkWelding.UseVisualStyleBackColor = true;
            this.checkWelding.CheckedChanged += new System.EventHandler(this.checkWelding_CheckedChanged);
            // 
            // checkEmbedded
            // 
            this.checkEmbedded.AutoSize = true;
            this.checkEmbedded.Location = new System.Drawing.Point(12, 193);
            this.checkEmbedded.Name = "checkEmbedded";
            this.checkEmbedded.Size = new System.Drawing.Size(317, 16);
            this.checkEmbedded.TabIndex = 3;
            this.checkEmbedded.Text = "スラブへの埋め込み、コンクリートの支圧に負担させる({8}{30}{9})";
            this.checkEmbedded.UseVisualStyleBackColor = true;
            this.checkEmbedded.CheckedChanged += new System.EventHandler(this.checkEmbedded_CheckedChanged);
            // 
            // labelFc
            // 
            this.labelFc.AutoSize = true;
            this.labelFc.Location = new System.Drawing.Point(28, 270);
            this.labelFc.Name = "labelFc";
            this.labelFc.Size = new System.Drawing.Size(57, 12);
            this.labelFc.TabIndex = 4;
            this.labelFc.Text = "スラブ強度:";
            // 
            // comboFc
            // 
            this.comboFc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFc.FormattingEnabled = true;
            this.comboFc.Location = new System.Drawing.Point(91, 267);
            this.comboFc.Name = "comboFc";
            this.comboFc.Size = new System.Drawing.Size(80, 20);
            this.comboFc.TabIndex = 5;
            this.comboFc.SelectedIndexChanged += new System.EventHandler(this.comboFc_SelectedIndexChanged);
            // 
            // picturePunch
            // 
            this.picturePunch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.picturePunch.BackColor = System.Drawing.Color.Transparent;
            this.picturePunch.Location = new System.Drawing.Point(3, 3);
            this.picturePunch.Name = "picturePunch";
            this.picturePunch.Size = new System.Drawing.Size(330, 347);
            this.picturePunch.TabIndex = 6;
            this.picturePunch.TabStop = false;
            // 
            // labelA2
            // 
            this.labelA2.AutoSize = true;
            this.labelA2.Location = new System.Drawing.Point(336, 250);
            this.labelA2.Name = "labelA2";
            this.labelA2.Size = new System.Drawing.Size(61, 12);
            this.labelA2.TabIndex = 5;
            this.labelA2.Text = "A2寸法(&A):";
            // 
            // labelB2
            // 
            this.labelB2.AutoSize = true;
            this.labelB2.Location = new System.Drawing.Point(336, 276);
            this.labelB2.Name = "labelB2";
            this.labelB2.Size = new System.Drawing.Size(61, 12);
            this.labelB2.TabIndex = 7;
            this.labelB2.Text = "B2寸法(&B):";
            // 
            // comboBSize
            // 
            this.comboBSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBSize.FormattingEnabled = true;
            this.comboBSize.Location = new System.Drawing.Point(400, 273);
            this.comboBSize.Name = "comboBSize";
            this.comboBSize.Size = new System.Drawing.Size(80, 20);
            this.comboBSize.TabIndex = 8;
            this.comboBSize.SelectionChangeCommitted += new System.EventHandler(this.comboBSize_SelectionChangeCommitted);
            // 
            // comboASize
            // 
            this.comboASize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboASize.FormattingEnabled = true;
            this.comboASize.Location = new System.Drawing.Point(400, 247);
            this.comboASize.Name = "comboASize";
            this.comboASize.Size = new System.Drawing.Size(80, 20);
            this.comboASize.TabIndex = 6;
            this.comboASize.SelectionChangeCommitted += new System.EventHandler(this.comboASize_SelectionChangeCommitted);
            // 
            // labelD2
            // 
            this.labelD2.AutoSize = true;
            this.labelD2.Location = new System.Drawing.Point(336, 225);
            this.labelD2.Name = "labelD2";
            this.labelD2.Size = new System.Drawing.Size(59, 12);
            this.labelD2.TabIndex = 3;
            this.labelD2.Text = "d2寸法(&D):";
            // 
            // labelSize
            // 
            this.labelSize.Location = new System.Drawing.Point(338, 5);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(147, 187);
            this.labelSize.TabIndex = 0;
            this.labelSize.Text = "labelSize";
            this.labelSize.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelCalc
            // 
            this.labelCalc.AutoSize = true;
            this.labelCalc.Location = new System.Drawing.Point(10, 9);
            this.labelCalc.Name = "labelCalc";
            this.labelCalc.Size = new System.Drawing.Size(52, 12);
            this.labelCalc.TabIndex = 0;
            this.labelCalc.Text = "labelCalc";
            // 
            // panelPunch
            // 
            this.panelPunch.BackColor = System.Drawing.SystemColors.Window;
            this.panelPunch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPunch.Controls.Add(this.d1HiddenText);
            this.panelPunch.Controls.Add(this.decimalTextD1);
            this.panelPunch.Controls.Add(this.labelD1);
            this.panelPunch.Controls.Add(this.labelSize);
            this.panelPunch.Controls.Add(this.labelRebar);
            this.panelPunch.Controls.Add(this.decimalTextD2);
            this.panelPunch.Controls.Add(this.comboRebar);
            this.panelPunch.Controls.Add(this.picturePunch);
            this.panelPunch.Controls.Add(this.comboBSize);
            this.panelPunch.Controls.Add(this.comboASize);
            this.panelPunch.Controls.Add(this.labelB2);
            this.panelPunch.Controls.Add(this.labelA2);
            this.panelPunch.Controls.Add(this.labelD2);
            this.panelPunch.Location = new System.Drawing.Point(383, 1);
            this.panelPunch.Name = "panelPunch";
            this.panelPunch.Size = new System.Drawing.Size(493, 355);
            this.panelPunch.TabIndex = 8;
            // 
            // labelD1
            // 
            this.labelD1.AutoSize = true;
            this.labelD1.Location = new System.Drawing.Point(336, 200);
            this.labelD1.Name = "labelD1";
            this.labelD1.Size = new System.Drawing.Size(59, 12);
            this.labelD1.TabIndex = 1;
            this.labelD1.Text = "d1寸法(&D):";
            // 
            // labelRebar
            // 
            this.labelRebar.AutoSize = true;
            this.labelRebar.Location = new System.Drawing.Point(336, 300);
            this.labelRebar.Name = "labelRebar";
            this.labelRebar.Size = new System.Drawing.Size(89, 12);
            this.labelRebar.TabIndex = 9;
            this.labelRebar.Text = "鉄筋径・種類(&R):";
            this.labelRebar.Visible = false;
            // 
            // comboRebar
            // 
            this.comboRebar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRebar.FormattingEnabled = true;
            this.comboRebar.Location = new System.Drawing.Point(361, 315);
            this.comboRebar.Name = "comboRebar";
            this.comboRebar.Size = new System.Drawing.Size(120, 20);
            this.comboRebar.TabIndex = 10;
            this.comboRebar.Visible = false;
            this.comboRebar.SelectionChangeCommitted += new System.EventHandler(this.comboRebar_SelectionChangeCommitted);
            // 
            // labelOkNg
            // 
            this.labelOkNg.AutoSize = true;
            this.labelOkNg.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelOkNg.ForeColor = System.Drawing.Color.Red;
            this.labelOkNg.Location = new System.Drawing.Point(106, 42);
            this.labelOkNg.Name = "labelOkNg";
            this.labelOkNg.Size = new System.Drawing.Size(61, 19);
            this.labelOkNg.TabIndex = 1;
            this.labelOkNg.Text = "label2";
            // 
            // labelInput
            // 
            this.labelInput.AutoSize = true;
            this.labelInput.ForeColor = System.Drawing.Color.Red;
            this.labelInput.Location = new System.Drawing.Point(28, 360);
            this.labelInput.Name = "labelInput";
            this.labelInput.Size = new System.Drawing.Size(211, 12);
            this.labelInput.TabIndex = 7;
            this.labelInput.Text = "右図を参照し、寸法を入力確認してください";
            // 
            // buttonPreview
            // 
            this.buttonPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreview.Location = new System.Drawing.Point(629, 361);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 10;
            this.buttonPreview.Text = "プレビュー(&V)";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Location = new System.Drawing.Point(548, 361);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 9;
            this.buttonPrint.Text = "印刷(&P)";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // groupEffective
            // 
            this.groupEffective.Controls.Add(this.checkEffectiveYMinus);
            this.groupEffective.Controls.Add(this.checkEffectiveYPlus);
            this.groupEffective.Controls.Add(this.checkEffectiveXMinus);
            this.groupEffective.Controls.Add(this.checkEffectiveXPlus);
            this.groupEffective.Location = new System.Drawing.Point(30, 293);
            this.groupEffective.Name = "groupEffective";
            this.groupEffective.Size = new System.Drawing.Size(243, 64);
            this.groupEffective.TabIndex = 6;
            this.groupEffective.TabStop = false;
            this.groupEffective.Text = "せん断力処理を有効とする方向";
            // 
            // checkEffectiveYMinus
            // 
            this.checkEffectiveYMinus.AutoSize = true;
            this.checkEffectiveYMinus.Location = new System.Drawing.Point(138, 40);
            this.checkEffectiveYMinus.Name = "checkEffectiveYMinus";
            this.checkEffectiveYMinus.Size = new System.Drawing.Size(91, 16);
            this.checkEffectiveYMinus.TabIndex = 3;
            this.checkEffectiveYMinus.Text = "Y方向(R)\u3000↓";
            this.checkEffectiveYMinus.UseVisualStyleBackColor = true;
            this.checkEffectiveYMinus.CheckedChanged += new System.EventHandler(this.checkEffective_CheckedChanged);
            // 
            // checkEffectiveYPlus
            // 
            this.checkEffectiveYPlus.AutoSize = true;
            this.checkEffectiveYPlus.Location = new System.Drawing.Point(18, 40);
            this.checkEffectiveYPlus.Name = "checkEffectiveYPlus";
            this.checkEffectiveYPlus.Size = new System.Drawing.Size(89, 16);
            this.checkEffectiveYPlus.TabIndex = 2;
            this.checkEffectiveYPlus.Text = "Y方向(L)\u3000↑";
            this.checkEffectiveYPlus.UseVisualStyleBackColor = true;
            this.checkEffectiveYPlus.CheckedChanged += new System.EventHandler(this.checkEffective_CheckedChanged);
            // 
            // checkEffectiveXMinus
            // 
            this.checkEffectiveXMinus.AutoSize = true;
            this.checkEffectiveXMinus.Location = new System.Drawing.Point(138, 18);
            this.checkEffectiveXMinus.Name = "checkEffectiveXMinus";
            this.checkEffectiveXMinus.Size = new System.Drawing.Size(91, 16);
            this.checkEffectiveXMinus.TabIndex = 1;
            this.checkEffectiveXMinus.Text = "X方向(R)\u3000←";
            this.checkEffectiveXMinus.UseVisualStyleBackColor = true;
            this.checkEffectiveXMinus.CheckedChanged += new System.EventHandler(this.checkEffective_CheckedChanged);
            // 
            // checkEffectiveXPlus
            // 
            this.checkEffectiveXPlus.AutoSize = true;
            this.checkEffectiveXPlus.Location = new System.Drawing.Point(18, 18);
            this.checkEffectiveXPlus.Name = "checkEffectiveXPlus";
            this.checkEffectiveXPlus.Size = new System.Drawing.Size(89, 16);
            this.checkEffectiveXPlus.TabIndex = 0;
            this.checkEffectiveXPlus.Text = "X方向(L)\u3000→";
            this.checkEffectiveXPlus.UseVisualStyleBackColor = true;
            this.checkEffectiveXPlus.CheckedChanged += new System.EventHandler(this.checkEffective_CheckedChanged);
            // 
            // d1Explanation
            // 
            this.d1Explanation.AutoSize = true;
            this.d1Explanation.Location = new System.Drawing.Point(12, 218);
            this.d1Explanation.Name = "d1Explanation";
            this.d1Explanation.Size = new System.Drawing.Size(352, 12);
            this.d1Explanation.TabIndex = 13;
            this.d1Explanation.Text = "d1：スラブ厚及びスラブ表面からハイベース台座上面までの距離の小さい値";
            // 
            // d2Explanation
            // 
            this.d2Explanation.AutoSize = true;
            this.d2Explanation.Location = new System.Drawing.Point(12, 243);
            this.d2Explanation.Name = "d2Explanation";
            this.d2Explanation.Size = new System.Drawing.Size(328, 12);
            this.d2Explanation.TabIndex = 14;
            this.d2Explanation.Text = "d2：スラブ厚及びスラブ表面からハイベース底面までの距離の小さい値";
            // 
            // labelCalc2
            // 
            this.labelCalc2.AutoSize = true;
            this.labelCalc2.Location = new System.Drawing.Point(179, 9);
            this.labelCalc2.Name = "labelCalc2";
            this.labelCalc2.Size = new System.Drawing.Size(58, 12);
            this.labelCalc2.TabIndex = 15;
            this.labelCalc2.Text = "labelCalc2";
            // 
            // d1HiddenText
            // 
            this.d1HiddenText.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.d1HiddenText.FormatString = "N0";
            this.d1HiddenText.Location = new System.Drawing.Point(400, 176);
            this.d1HiddenText.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.d1HiddenText.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.d1HiddenText.Name = "d1HiddenText";
            this.d1HiddenText.Size = new System.Drawing.Size(80, 19);
            this.d1HiddenText.TabIndex = 11;
            this.d1HiddenText.Tag = "せん断検討d1(初期値)";
            this.d1HiddenText.Text = "0";
            this.d1HiddenText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.d1HiddenText.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.d1HiddenText.Visible = false;
            // 
            // decimalTextD1
            // 
            this.decimalTextD1.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.decimalTextD1.FormatString = "N0";
            this.decimalTextD1.Location = new System.Drawing.Point(400, 197);
            this.decimalTextD1.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.decimalTextD1.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.decimalTextD1.Name = "decimalTextD1";
            this.decimalTextD1.Size = new System.Drawing.Size(80, 19);
            this.decimalTextD1.TabIndex = 2;
            this.decimalTextD1.Tag = "せん断検討d1";
            this.decimalTextD1.Text = "0";
            this.decimalTextD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.decimalTextD1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // decimalTextD2
            // 
            this.decimalTextD2.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.decimalTextD2.FormatString = "N0";
            this.decimalTextD2.Location = new System.Drawing.Point(400, 222);
            this.decimalTextD2.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.decimalTextD2.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.decimalTextD2.Name = "decimalTextD2";
            this.decimalTextD2.Size = new System.Drawing.Size(80, 19);
            this.decimalTextD2.TabIndex = 4;
            this.decimalTextD2.Tag = "せん断検討d2";
            this.decimalTextD2.Text = "0";
            this.decimalTextD2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.decimalTextD2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.decimalTextD2.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.decimalTextD2.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // ConsiderationShearForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(879, 389);
            this.Controls.Add(this.labelCalc2);
            this.Controls.Add(this.d2Explanation);
            this.Controls.Add(this.d1Explanation);
            this.Controls.Add(this.groupEffective);
            this.Controls.Add(this.labelInput);
            this.Controls.Add(this.labelOkNg);
            this.Controls.Add(this.panelPunch);
            this.Controls.Add(this.labelCalc);
            this.Controls.Add(this.labelFc);
            this.Controls.Add(this.comboFc);
            this.Controls.Add(this.checkEmbedded);
            this.Controls.Add(this.checkWelding);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsiderationShearForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "せん断力の検討";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConsiderationShearForm_FormClosed);
            this.Load += new System.EventHandler(this.ConsiderationShearForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picturePunch)).EndInit();
            this.panelPunch.ResumeLayout(false);
            this.panelPunch.PerformLayout();
            this.groupEffective.ResumeLayout(false);
            this.groupEffective.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkWelding;
        private System.Windows.Forms.CheckBox checkEmbedded;
        private System.Windows.Forms.Label labelFc;
        private System.Windows.Forms.ComboBox comboFc;
        private System.Windows.Forms.PictureBox picturePunch;
        private System.Windows.Forms.Label labelA2;
        private System.Windows.Forms.Label labelB2;
        private System.Windows.Forms.ComboBox comboBSize;
        private System.Windows.Forms.ComboBox comboASize;
        private System.Windows.Forms.Label labelD2;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelCalc;
        private System.Windows.Forms.Panel panelPunch;
        private System.Windows.Forms.Label labelOkNg;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox decimalTextD2;
        private System.Windows.Forms.Label labelRebar;
        private System.Windows.Forms.ComboBox comboRebar;
        private System.Windows.Forms.Label labelInput;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.GroupBox groupEffective;
        private System.Windows.Forms.CheckBox checkEffectiveYMinus;
        private System.Windows.Forms.CheckBox checkEffectiveYPlus;
        private System.Windows.Forms.CheckBox checkEffectiveXMinus;
        private System.Windows.Forms.CheckBox checkEffectiveXPlus;
        private System.Windows.Forms.Label labelD1;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox decimalTextD1;
        private System.Windows.Forms.Label d1Explanation;
        private System.Windows.Forms.Label d2Explanation;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox d1HiddenText;
        private System.Windows.Forms.Label labelCalc2;
    }
}
