namespace Selvavel.HibaseNeo.Forms
{
    partial class StartForm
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
            this.labelTerms = new System.Windows.Forms.Label();
            this.textTerms = new System.Windows.Forms.TextBox();
            this.checkAgree = new System.Windows.Forms.CheckBox();
            this.groupStart = new System.Windows.Forms.GroupBox();
            this.buttonRecent = new System.Windows.Forms.Button();
            this.listRecent = new System.Windows.Forms.ListBox();
            this.labelRecent = new System.Windows.Forms.Label();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.groupStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTerms
            // 
            this.labelTerms.AutoSize = true;
            this.labelTerms.Location = new System.Drawing.Point(12, 9);
            this.labelTerms.Name = "labelTerms";
            this.labelTerms.Size = new System.Drawing.Size(53, 12);
            this.labelTerms.TabIndex = 0;
            this.labelTerms.Text = "利用規約";
            // 
            // textTerms
            // 
            this.textTerms.Location = new System.Drawing.Point(12, 26);
            this.textTerms.Multiline = true;
            this.textTerms.Name = "textTerms";
            this.textTerms.ReadOnly = true;
            this.textTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTerms.Size = new System.Drawing.Size(536, 150);
            this.textTerms.TabIndex = 1;
            this.textTerms.TabStop = false;
            this.textTerms.Text = "本プログラムをご使用になる前に、以下の利用規約をお読みください。\r\n「利用規約に同意する」を選んで開始した場合、本規約に同意したものとみなします。\r\n\r\n1. 本プログラムは、柱脚の設計検討を補助する目的で使用してください。\r\n2. 計算結果の採否は、使用者の責任において判断してください。\r\n3. 本プログラムの使用により生じた損害について、提供者は責任を負いません。\r\n4. 本プログラムを第三者へ再配布しないでください。";
            // 
            // checkAgree
            // 
            this.checkAgree.AutoSize = true;
            this.checkAgree.Location = new System.Drawing.Point(12, 184);
            this.checkAgree.Name = "checkAgree";
            this.checkAgree.Size = new System.Drawing.Size(136, 16);
            this.checkAgree.TabIndex = 2;
            this.checkAgree.Text = "利用規約に同意する(&A)";
            this.checkAgree.UseVisualStyleBackColor = true;
            this.checkAgree.CheckedChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // groupStart
            // 
            this.groupStart.Controls.Add(this.buttonRecent);
            this.groupStart.Controls.Add(this.listRecent);
            this.groupStart.Controls.Add(this.labelRecent);
            this.groupStart.Controls.Add(this.buttonOpen);
            this.groupStart.Controls.Add(this.buttonNew);
            this.groupStart.Location = new System.Drawing.Point(12, 208);
            this.groupStart.Name = "groupStart";
            this.groupStart.Size = new System.Drawing.Size(536, 190);
            this.groupStart.TabIndex = 3;
            this.groupStart.TabStop = false;
            this.groupStart.Text = "開始方法";
            // 
            // buttonRecent
            // 
            this.buttonRecent.Location = new System.Drawing.Point(424, 158);
            this.buttonRecent.Name = "buttonRecent";
            this.buttonRecent.Size = new System.Drawing.Size(100, 23);
            this.buttonRecent.TabIndex = 4;
            this.buttonRecent.Text = "開く(&R)";
            this.buttonRecent.UseVisualStyleBackColor = true;
            this.buttonRecent.Click += new System.EventHandler(this.buttonRecent_Click);
            // 
            // listRecent
            // 
            this.listRecent.FormattingEnabled = true;
            this.listRecent.HorizontalScrollbar = true;
            this.listRecent.ItemHeight = 12;
            this.listRecent.Location = new System.Drawing.Point(12, 64);
            this.listRecent.Name = "listRecent";
            this.listRecent.Size = new System.Drawing.Size(512, 88);
            this.listRecent.TabIndex = 3;
            this.listRecent.SelectedIndexChanged += new System.EventHandler(this.UpdateButtons);
            this.listRecent.DoubleClick += new System.EventHandler(this.buttonRecent_Click);
            // 
            // labelRecent
            // 
            this.labelRecent.AutoSize = true;
            this.labelRecent.Location = new System.Drawing.Point(12, 48);
            this.labelRecent.Name = "labelRecent";
            this.labelRecent.Size = new System.Drawing.Size(113, 12);
            this.labelRecent.TabIndex = 2;
            this.labelRecent.Text = "最近使ったファイル";
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(118, 18);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(100, 23);
            this.buttonOpen.TabIndex = 1;
            this.buttonOpen.Text = "開く(&O)...";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(12, 18);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(100, 23);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "新規作成(&N)";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Location = new System.Drawing.Point(448, 408);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(100, 23);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "終了(&X)";
            this.buttonExit.UseVisualStyleBackColor = true;
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new System.Drawing.Size(560, 443);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.groupStart);
            this.Controls.Add(this.checkAgree);
            this.Controls.Add(this.textTerms);
            this.Controls.Add(this.labelTerms);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "柱脚検討 - 開始";
            this.Load += new System.EventHandler(this.StartForm_Load);
            this.groupStart.ResumeLayout(false);
            this.groupStart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTerms;
        private System.Windows.Forms.TextBox textTerms;
        private System.Windows.Forms.CheckBox checkAgree;
        private System.Windows.Forms.GroupBox groupStart;
        private System.Windows.Forms.Button buttonRecent;
        private System.Windows.Forms.ListBox listRecent;
        private System.Windows.Forms.Label labelRecent;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonExit;
    }
}
