namespace Selvavel.HibaseNeo.Forms
{
    partial class BuildingCalculationForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTimeDate = new System.Windows.Forms.DateTimePicker();
            this.groupGamma = new System.Windows.Forms.GroupBox();
            this.labelGamma1_2 = new System.Windows.Forms.Label();
            this.textGamma1_2 = new System.Windows.Forms.TextBox();
            this.labelGamma2 = new System.Windows.Forms.Label();
            this.textGamma2 = new System.Windows.Forms.TextBox();
            this.labelGamma3 = new System.Windows.Forms.Label();
            this.textGamma3 = new System.Windows.Forms.TextBox();
            this.groupSnow = new System.Windows.Forms.GroupBox();
            this.labelAlpha1 = new System.Windows.Forms.Label();
            this.textAlpha1 = new System.Windows.Forms.TextBox();
            this.labelAlpha2 = new System.Windows.Forms.Label();
            this.textAlpha2 = new System.Windows.Forms.TextBox();
            this.groupImport = new System.Windows.Forms.GroupBox();
            this.checkUnitKGF = new System.Windows.Forms.CheckBox();
            this.labelStandardGravity = new System.Windows.Forms.Label();
            this.textStandardGravity = new System.Windows.Forms.TextBox();
            this.listWarnings = new System.Windows.Forms.ListBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupGamma.SuspendLayout();
            this.groupSnow.SuspendLayout();
            this.groupImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Text = "物件名";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(90, 12);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(250, 19);
            this.textName.TabIndex = 0;
            this.textName.Tag = "物件名";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(12, 43);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = "計算日";
            // 
            // dateTimeDate
            // 
            this.dateTimeDate.Location = new System.Drawing.Point(90, 40);
            this.dateTimeDate.Name = "dateTimeDate";
            this.dateTimeDate.Size = new System.Drawing.Size(150, 19);
            this.dateTimeDate.TabIndex = 1;
            // 
            // groupGamma
            // 
            this.groupGamma.Controls.Add(this.labelGamma1_2);
            this.groupGamma.Controls.Add(this.textGamma1_2);
            this.groupGamma.Controls.Add(this.labelGamma2);
            this.groupGamma.Controls.Add(this.textGamma2);
            this.groupGamma.Controls.Add(this.labelGamma3);
            this.groupGamma.Controls.Add(this.textGamma3);
            this.groupGamma.Location = new System.Drawing.Point(12, 70);
            this.groupGamma.Name = "groupGamma";
            this.groupGamma.Size = new System.Drawing.Size(328, 50);
            this.groupGamma.TabIndex = 2;
            this.groupGamma.TabStop = false;
            this.groupGamma.Text = "計算ルート γ";
            // 
            // labelGamma1_2
            // 
            this.labelGamma1_2.AutoSize = true;
            this.labelGamma1_2.Location = new System.Drawing.Point(6, 22);
            this.labelGamma1_2.Name = "labelGamma1_2";
            this.labelGamma1_2.Text = "1-2";
            // 
            // textGamma1_2
            // 
            this.textGamma1_2.Location = new System.Drawing.Point(36, 19);
            this.textGamma1_2.Name = "textGamma1_2";
            this.textGamma1_2.Size = new System.Drawing.Size(60, 19);
            this.textGamma1_2.TabIndex = 0;
            this.textGamma1_2.Tag = "計算ルートγ";
            this.textGamma1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelGamma2
            // 
            this.labelGamma2.AutoSize = true;
            this.labelGamma2.Location = new System.Drawing.Point(116, 22);
            this.labelGamma2.Name = "labelGamma2";
            this.labelGamma2.Text = "2";
            // 
            // textGamma2
            // 
            this.textGamma2.Location = new System.Drawing.Point(136, 19);
            this.textGamma2.Name = "textGamma2";
            this.textGamma2.Size = new System.Drawing.Size(60, 19);
            this.textGamma2.TabIndex = 1;
            this.textGamma2.Tag = "計算ルートγ";
            this.textGamma2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelGamma3
            // 
            this.labelGamma3.AutoSize = true;
            this.labelGamma3.Location = new System.Drawing.Point(216, 22);
            this.labelGamma3.Name = "labelGamma3";
            this.labelGamma3.Text = "3";
            // 
            // textGamma3
            // 
            this.textGamma3.Location = new System.Drawing.Point(236, 19);
            this.textGamma3.Name = "textGamma3";
            this.textGamma3.Size = new System.Drawing.Size(60, 19);
            this.textGamma3.TabIndex = 2;
            this.textGamma3.Tag = "計算ルートγ";
            this.textGamma3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupSnow
            // 
            this.groupSnow.Controls.Add(this.labelAlpha1);
            this.groupSnow.Controls.Add(this.textAlpha1);
            this.groupSnow.Controls.Add(this.labelAlpha2);
            this.groupSnow.Controls.Add(this.textAlpha2);
            this.groupSnow.Location = new System.Drawing.Point(12, 126);
            this.groupSnow.Name = "groupSnow";
            this.groupSnow.Size = new System.Drawing.Size(328, 50);
            this.groupSnow.TabIndex = 3;
            this.groupSnow.TabStop = false;
            this.groupSnow.Text = "多雪区域";
            // 
            // labelAlpha1
            // 
            this.labelAlpha1.AutoSize = true;
            this.labelAlpha1.Location = new System.Drawing.Point(6, 22);
            this.labelAlpha1.Name = "labelAlpha1";
            this.labelAlpha1.Text = "α1";
            // 
            // textAlpha1
            // 
            this.textAlpha1.Location = new System.Drawing.Point(36, 19);
            this.textAlpha1.Name = "textAlpha1";
            this.textAlpha1.Size = new System.Drawing.Size(60, 19);
            this.textAlpha1.TabIndex = 0;
            this.textAlpha1.Tag = "多雪α1";
            this.textAlpha1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAlpha2
            // 
            this.labelAlpha2.AutoSize = true;
            this.labelAlpha2.Location = new System.Drawing.Point(116, 22);
            this.labelAlpha2.Name = "labelAlpha2";
            this.labelAlpha2.Text = "α2";
            // 
            // textAlpha2
            // 
            this.textAlpha2.Location = new System.Drawing.Point(146, 19);
            this.textAlpha2.Name = "textAlpha2";
            this.textAlpha2.Size = new System.Drawing.Size(60, 19);
            this.textAlpha2.TabIndex = 1;
            this.textAlpha2.Tag = "多雪α2";
            this.textAlpha2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupImport
            // 
            this.groupImport.Controls.Add(this.checkUnitKGF);
            this.groupImport.Controls.Add(this.labelStandardGravity);
            this.groupImport.Controls.Add(this.textStandardGravity);
            this.groupImport.Controls.Add(this.listWarnings);
            this.groupImport.Location = new System.Drawing.Point(12, 182);
            this.groupImport.Name = "groupImport";
            this.groupImport.Size = new System.Drawing.Size(328, 140);
            this.groupImport.TabIndex = 4;
            this.groupImport.TabStop = false;
            this.groupImport.Text = "インポート条件";
            // 
            // checkUnitKGF
            // 
            this.checkUnitKGF.AutoSize = true;
            this.checkUnitKGF.Location = new System.Drawing.Point(8, 20);
            this.checkUnitKGF.Name = "checkUnitKGF";
            this.checkUnitKGF.TabIndex = 0;
            this.checkUnitKGF.Text = "重力単位系 (kgf)";
            // 
            // labelStandardGravity
            // 
            this.labelStandardGravity.AutoSize = true;
            this.labelStandardGravity.Location = new System.Drawing.Point(150, 22);
            this.labelStandardGravity.Name = "labelStandardGravity";
            this.labelStandardGravity.Text = "標準重力";
            // 
            // textStandardGravity
            // 
            this.textStandardGravity.Location = new System.Drawing.Point(216, 19);
            this.textStandardGravity.Name = "textStandardGravity";
            this.textStandardGravity.Size = new System.Drawing.Size(80, 19);
            this.textStandardGravity.TabIndex = 1;
            this.textStandardGravity.Tag = "標準重力";
            this.textStandardGravity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // listWarnings
            // 
            this.listWarnings.Location = new System.Drawing.Point(8, 46);
            this.listWarnings.Name = "listWarnings";
            this.listWarnings.Size = new System.Drawing.Size(312, 88);
            this.listWarnings.TabIndex = 2;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(184, 330);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(265, 330);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // BuildingCalculationForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 365);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.dateTimeDate);
            this.Controls.Add(this.groupGamma);
            this.Controls.Add(this.groupSnow);
            this.Controls.Add(this.groupImport);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuildingCalculationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "物件情報・計算条件";
            this.Load += new System.EventHandler(this.BuildingCalculationForm_Load);
            this.groupGamma.ResumeLayout(false);
            this.groupGamma.PerformLayout();
            this.groupSnow.ResumeLayout(false);
            this.groupSnow.PerformLayout();
            this.groupImport.ResumeLayout(false);
            this.groupImport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.DateTimePicker dateTimeDate;
        private System.Windows.Forms.GroupBox groupGamma;
        private System.Windows.Forms.Label labelGamma1_2;
        private System.Windows.Forms.TextBox textGamma1_2;
        private System.Windows.Forms.Label labelGamma2;
        private System.Windows.Forms.TextBox textGamma2;
        private System.Windows.Forms.Label labelGamma3;
        private System.Windows.Forms.TextBox textGamma3;
        private System.Windows.Forms.GroupBox groupSnow;
        private System.Windows.Forms.Label labelAlpha1;
        private System.Windows.Forms.TextBox textAlpha1;
        private System.Windows.Forms.Label labelAlpha2;
        private System.Windows.Forms.TextBox textAlpha2;
        private System.Windows.Forms.GroupBox groupImport;
        private System.Windows.Forms.CheckBox checkUnitKGF;
        private System.Windows.Forms.Label labelStandardGravity;
        private System.Windows.Forms.TextBox textStandardGravity;
        private System.Windows.Forms.ListBox listWarnings;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
