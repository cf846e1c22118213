using Selvavel.HibaseNeo.Forms.Properties;
namespace Selvavel.HibaseNeo.Forms
{
    partial class CalcSoftSelectForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalcSoftSelectForm));
            this.rdSS3 = new System.Windows.Forms.RadioButton();
            this.rdBrain = new System.Windows.Forms.RadioButton();
            this.rdBuild = new System.Windows.Forms.RadioButton();
            this.rdSein = new System.Windows.Forms.RadioButton();
            this.rdBus = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.rdAscal = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStressFile = new System.Windows.Forms.TextBox();
            this.btnStress = new System.Windows.Forms.Button();
            this.groupSoftType = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSein = new System.Windows.Forms.Label();
            this.lblBus = new System.Windows.Forms.Label();
            this.lblBuild = new System.Windows.Forms.Label();
            this.lblSS3 = new System.Windows.Forms.Label();
            this.rdBraceExcel = new System.Windows.Forms.RadioButton();
            this.groupBrace = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdBraceAddYes = new System.Windows.Forms.RadioButton();
            this.rdBraceAddNo = new System.Windows.Forms.RadioButton();
            this.groupDeviation = new System.Windows.Forms.GroupBox();
            this.rdBraceDeviationNo = new System.Windows.Forms.RadioButton();
            this.rdBraceDeviationYes = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelBraceItem = new System.Windows.Forms.Panel();
            this.pnlMsg = new System.Windows.Forms.Panel();
            this.lnkUrl = new System.Windows.Forms.LinkLabel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupSoftType.SuspendLayout();
            this.groupBrace.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupDeviation.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelBraceItem.SuspendLayout();
            this.pnlMsg.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdSS3
            // 
            this.rdSS3.AutoSize = true;
            this.rdSS3.Checked = true;
            this.rdSS3.Location = new System.Drawing.Point(18, 20);
            this.rdSS3.Name = "rdSS3";
            this.rdSS3.Size = new System.Drawing.Size(104, 16);
            this.rdSS3.TabIndex = 0;
            this.rdSS3.TabStop = true;
            this.rdSS3.Text = "SuperBuild/SS7";
            this.rdSS3.UseVisualStyleBackColor = true;
            // 
            // rdBrain
            // 
            this.rdBrain.AutoSize = true;
            this.rdBrain.Location = new System.Drawing.Point(251, 54);
            this.rdBrain.Name = "rdBrain";
            this.rdBrain.Size = new System.Drawing.Size(58, 16);
            this.rdBrain.TabIndex = 0;
            this.rdBrain.Text = "BRAIN";
            this.rdBrain.UseVisualStyleBackColor = true;
            // 
            // rdBuild
            // 
            this.rdBuild.AutoSize = true;
            this.rdBuild.Location = new System.Drawing.Point(144, 20);
            this.rdBuild.Name = "rdBuild";
            this.rdBuild.Size = new System.Drawing.Size(82, 16);
            this.rdBuild.TabIndex = 0;
            this.rdBuild.Text = "BUILD.一貫";
            this.rdBuild.UseVisualStyleBackColor = true;
            // 
            // rdSein
            // 
            this.rdSein.AutoSize = true;
            this.rdSein.Location = new System.Drawing.Point(18, 54);
            this.rdSein.Name = "rdSein";
            this.rdSein.Size = new System.Drawing.Size(99, 16);
            this.rdSein.TabIndex = 0;
            this.rdSein.Text = "SEIN La CREA";
            this.rdSein.UseVisualStyleBackColor = true;
            // 
            // rdBus
            // 
            this.rdBus.AutoSize = true;
            this.rdBus.Location = new System.Drawing.Point(251, 20);
            this.rdBus.Name = "rdBus";
            this.rdBus.Size = new System.Drawing.Size(83, 16);
            this.rdBus.TabIndex = 0;
            this.rdBus.Text = "BUS/NBUS";
            this.rdBus.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(280, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(58, 21);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rdAscal
            // 
            this.rdAscal.AutoSize = true;
            this.rdAscal.Location = new System.Drawing.Point(144, 54);
            this.rdAscal.Name = "rdAscal";
            this.rdAscal.Size = new System.Drawing.Size(60, 16);
            this.rdAscal.TabIndex = 4;
            this.rdAscal.Text = "ASCAL";
            this.rdAscal.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(5, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "インポートファイル　(*.CSV; *.hbk; *.txt)";
            // 
            // txtStressFile
            // 
            this.txtStressFile.Location = new System.Drawing.Point(6, 32);
            this.txtStressFile.Name = "txtStressFile";
            this.txtStressFile.ReadOnly = true;
            this.txtStressFile.Size = new System.Drawing.Size(286, 19);
            this.txtStressFile.TabIndex = 6;
            this.txtStressFile.DoubleClick += new System.EventHandler(this.txtStressFile_DoubleClick);
            // 
            // btnStress
            // 
            this.btnStress.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStress.Location = new System.Drawing.Point(293, 31);
            this.btnStress.Name = "btnStress";
            this.btnStress.Size = new System.Drawing.Size(40, 21);
            this.btnStress.TabIndex = 7;
            this.btnStress.Text = "参照";
            this.btnStress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStress.UseVisualStyleBackColor = true;
            this.btnStress.Click += new System.EventHandler(this.OpenFile_ButtonClick);
            // 
            // groupSoftType
            // 
            this.groupSoftType.Controls.Add(this.label4);
            this.groupSoftType.Controls.Add(this.label3);
            this.groupSoftType.Controls.Add(this.label1);
            this.groupSoftType.Controls.Add(this.lblSein);
            this.groupSoftType.Controls.Add(this.lblBus);
            this.groupSoftType.Controls.Add(this.lblBuild);
            this.groupSoftType.Controls.Add(this.lblSS3);
            this.groupSoftType.Controls.Add(this.rdBraceExcel);
            this.groupSoftType.Controls.Add(this.rdSS3);
            this.groupSoftType.Controls.Add(this.rdBrain);
            this.groupSoftType.Controls.Add(this.rdBuild);
            this.groupSoftType.Controls.Add(this.rdSein);
            this.groupSoftType.Controls.Add(this.rdBus);
            this.groupSoftType.Controls.Add(this.rdAscal);
            this.groupSoftType.Location = new System.Drawing.Point(3, 3);
            this.groupSoftType.Name = "groupSoftType";
            this.groupSoftType.Size = new System.Drawing.Size(340, 121);
            this.groupSoftType.TabIndex = 8;
            this.groupSoftType.TabStop = false;
            this.groupSoftType.Text = "一貫構造計算ソフトの選択";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(34, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 11);
            this.label4.TabIndex = 12;
            this.label4.Text = "(〇〇.csv)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(267, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 11);
            this.label3.TabIndex = 11;
            this.label3.Text = "(HIBASE.csv)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(160, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 11);
            this.label1.TabIndex = 10;
            this.label1.Text = "(〇〇.csv)";
            // 
            // lblSein
            // 
            this.lblSein.AutoSize = true;
            this.lblSein.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSein.Location = new System.Drawing.Point(34, 72);
            this.lblSein.Name = "lblSein";
            this.lblSein.Size = new System.Drawing.Size(110, 11);
            this.lblSein.TabIndex = 9;
            this.lblSein.Text = "(柱脚設計用データ.csv)";
            // 
            // lblBus
            // 
            this.lblBus.AutoSize = true;
            this.lblBus.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBus.Location = new System.Drawing.Point(267, 38);
            this.lblBus.Name = "lblBus";
            this.lblBus.Size = new System.Drawing.Size(51, 11);
            this.lblBus.TabIndex = 8;
            this.lblBus.Text = "(〇〇.csv)";
            // 
            // lblBuild
            // 
            this.lblBuild.AutoSize = true;
            this.lblBuild.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuild.Location = new System.Drawing.Point(160, 38);
            this.lblBuild.Name = "lblBuild";
            this.lblBuild.Size = new System.Drawing.Size(56, 11);
            this.lblBuild.TabIndex = 7;
            this.lblBuild.Text = "(〇〇.HBK)";
            // 
            // lblSS3
            // 
            this.lblSS3.AutoSize = true;
            this.lblSS3.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSS3.Location = new System.Drawing.Point(34, 38);
            this.lblSS3.Name = "lblSS3";
            this.lblSS3.Size = new System.Drawing.Size(106, 11);
            this.lblSS3.TabIndex = 6;
            this.lblSS3.Text = "(ckcal.csv/ckcalb.csv)";
            // 
            // rdBraceExcel
            // 
            this.rdBraceExcel.AllowDrop = true;
            this.rdBraceExcel.AutoSize = true;
            this.rdBraceExcel.Location = new System.Drawing.Point(18, 88);
            this.rdBraceExcel.Name = "rdBraceExcel";
            this.rdBraceExcel.Size = new System.Drawing.Size(109, 16);
            this.rdBraceExcel.TabIndex = 5;
            this.rdBraceExcel.Text = "ブレース偏心ソフト";
            this.rdBraceExcel.UseVisualStyleBackColor = true;
            // 
            // groupBrace
            // 
            this.groupBrace.Controls.Add(this.groupBox1);
            this.groupBrace.Controls.Add(this.groupDeviation);
            this.groupBrace.Location = new System.Drawing.Point(3, 3);
            this.groupBrace.Margin = new System.Windows.Forms.Padding(0);
            this.groupBrace.Name = "groupBrace";
            this.groupBrace.Padding = new System.Windows.Forms.Padding(0);
            this.groupBrace.Size = new System.Drawing.Size(340, 110);
            this.groupBrace.TabIndex = 9;
            this.groupBrace.TabStop = false;
            this.groupBrace.Text = "ブレースが取付く場合";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdBraceAddYes);
            this.groupBox1.Controls.Add(this.rdBraceAddNo);
            this.groupBox1.Location = new System.Drawing.Point(6, 18);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 39);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ハイベースを使用する柱脚部にブレースが取付く";
            // 
            // rdBraceAddYes
            // 
            this.rdBraceAddYes.AutoSize = true;
            this.rdBraceAddYes.Location = new System.Drawing.Point(16, 19);
            this.rdBraceAddYes.Name = "rdBraceAddYes";
            this.rdBraceAddYes.Size = new System.Drawing.Size(43, 16);
            this.rdBraceAddYes.TabIndex = 0;
            this.rdBraceAddYes.Text = "はい";
            this.rdBraceAddYes.UseVisualStyleBackColor = true;
            this.rdBraceAddYes.CheckedChanged += new System.EventHandler(this.rdBraceAddYes_CheckedChanged);
            // 
            // rdBraceAddNo
            // 
            this.rdBraceAddNo.AutoSize = true;
            this.rdBraceAddNo.Checked = true;
            this.rdBraceAddNo.Location = new System.Drawing.Point(103, 19);
            this.rdBraceAddNo.Name = "rdBraceAddNo";
            this.rdBraceAddNo.Size = new System.Drawing.Size(52, 16);
            this.rdBraceAddNo.TabIndex = 1;
            this.rdBraceAddNo.TabStop = true;
            this.rdBraceAddNo.Text = "いいえ";
            this.rdBraceAddNo.UseVisualStyleBackColor = true;
            // 
            // groupDeviation
            // 
            this.groupDeviation.Controls.Add(this.rdBraceDeviationNo);
            this.groupDeviation.Controls.Add(this.rdBraceDeviationYes);
            this.groupDeviation.Location = new System.Drawing.Point(6, 63);
            this.groupDeviation.Margin = new System.Windows.Forms.Padding(0);
            this.groupDeviation.Name = "groupDeviation";
            this.groupDeviation.Size = new System.Drawing.Size(330, 39);
            this.groupDeviation.TabIndex = 10;
            this.groupDeviation.TabStop = false;
            this.groupDeviation.Text = "ブレース偏心有無";
            // 
            // rdBraceDeviationNo
            // 
            this.rdBraceDeviationNo.AutoSize = true;
            this.rdBraceDeviationNo.Checked = true;
            this.rdBraceDeviationNo.Enabled = false;
            this.rdBraceDeviationNo.Location = new System.Drawing.Point(105, 19);
            this.rdBraceDeviationNo.Name = "rdBraceDeviationNo";
            this.rdBraceDeviationNo.Size = new System.Drawing.Size(44, 16);
            this.rdBraceDeviationNo.TabIndex = 1;
            this.rdBraceDeviationNo.TabStop = true;
            this.rdBraceDeviationNo.Text = "無し";
            this.rdBraceDeviationNo.UseVisualStyleBackColor = true;
            // 
            // rdBraceDeviationYes
            // 
            this.rdBraceDeviationYes.AutoSize = true;
            this.rdBraceDeviationYes.Enabled = false;
            this.rdBraceDeviationYes.Location = new System.Drawing.Point(18, 19);
            this.rdBraceDeviationYes.Name = "rdBraceDeviationYes";
            this.rdBraceDeviationYes.Size = new System.Drawing.Size(43, 16);
            this.rdBraceDeviationYes.TabIndex = 0;
            this.rdBraceDeviationYes.Text = "有り";
            this.rdBraceDeviationYes.UseVisualStyleBackColor = true;
            this.rdBraceDeviationYes.CheckedChanged += new System.EventHandler(this.rdBraceDeviationYes_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.groupSoftType);
            this.flowLayoutPanel1.Controls.Add(this.panelBraceItem);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(346, 395);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // panelBraceItem
            // 
            this.panelBraceItem.Controls.Add(this.pnlMsg);
            this.panelBraceItem.Controls.Add(this.groupBox2);
            this.panelBraceItem.Controls.Add(this.groupBrace);
            this.panelBraceItem.Location = new System.Drawing.Point(0, 127);
            this.panelBraceItem.Margin = new System.Windows.Forms.Padding(0);
            this.panelBraceItem.Name = "panelBraceItem";
            this.panelBraceItem.Size = new System.Drawing.Size(344, 235);
            this.panelBraceItem.TabIndex = 12;
            // 
            // pnlMsg
            // 
            this.pnlMsg.Controls.Add(this.lnkUrl);
            this.pnlMsg.Controls.Add(this.lblMsg);
            this.pnlMsg.Location = new System.Drawing.Point(2, 182);
            this.pnlMsg.Name = "pnlMsg";
            this.pnlMsg.Size = new System.Drawing.Size(340, 50);
            this.pnlMsg.TabIndex = 15;
            // 
            // lnkUrl
            // 
            this.lnkUrl.AutoSize = true;
            this.lnkUrl.Location = new System.Drawing.Point(6, 35);
            this.lnkUrl.Name = "lnkUrl";
            this.lnkUrl.Size = new System.Drawing.Size(288, 12);
            this.lnkUrl.TabIndex = 1;
            this.lnkUrl.TabStop = true;
            this.lnkUrl.Text = "https://www.selvavel.co.jp/products/download/soft.html";
            this.lnkUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUrl_LinkClicked);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMsg.Location = new System.Drawing.Point(5, 8);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(346, 12);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "ホームページの変換ソフトを使用し、インポートファイルを作成してください。";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtStressFile);
            this.groupBox2.Controls.Add(this.btnStress);
            this.groupBox2.Location = new System.Drawing.Point(3, 116);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(340, 60);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Location = new System.Drawing.Point(3, 365);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(340, 27);
            this.panel2.TabIndex = 12;
            // 
            // CalcSoftSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(352, 403);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalcSoftSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一貫構造計算ソフトの選択";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CalcSoftSelectForm_FormClosing);
            this.groupSoftType.ResumeLayout(false);
            this.groupSoftType.PerformLayout();
            this.groupBrace.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupDeviation.ResumeLayout(false);
            this.groupDeviation.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelBraceItem.ResumeLayout(false);
            this.pnlMsg.ResumeLayout(false);
            this.pnlMsg.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdSS3;
        private System.Windows.Forms.RadioButton rdBrain;
        private System.Windows.Forms.RadioButton rdBuild;
        private System.Windows.Forms.RadioButton rdSein;
        private System.Windows.Forms.RadioButton rdBus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton rdAscal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStressFile;
        private System.Windows.Forms.Button btnStress;
        private System.Windows.Forms.GroupBox groupSoftType;
        private System.Windows.Forms.GroupBox groupBrace;
        private System.Windows.Forms.RadioButton rdBraceAddNo;
        private System.Windows.Forms.RadioButton rdBraceAddYes;
        private System.Windows.Forms.GroupBox groupDeviation;
        private System.Windows.Forms.RadioButton rdBraceDeviationNo;
        private System.Windows.Forms.RadioButton rdBraceDeviationYes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelBraceItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel pnlMsg;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.LinkLabel lnkUrl;
        private System.Windows.Forms.RadioButton rdBraceExcel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSein;
        private System.Windows.Forms.Label lblBus;
        private System.Windows.Forms.Label lblBuild;
        private System.Windows.Forms.Label lblSS3;
    }
}
