/*
 * Lets the user choose a structural-calculation program and an import file, and records the
 * choices in BraceDiscussionParam for the caller to read once the dialog returns OK. Clicking a
 * program radio maps the button's name to a SoftType. The brace radios update HasBrace and
 * HasDeviation and enable or disable the deviation group. Each of these paths ends in
 * DisplayMsgPanel, which decides whether the notice panel is shown. On OK, with the brace items
 * visible, a file must be chosen, and a BUS file whose APP row gives version 4 to 4.1 switches the
 * type to BUS4.
 */
using Microsoft.VisualBasic.FileIO;
using Selvavel.HibaseNeo.Forms.Properties;
using Selvavel.HibaseNeo.Models;
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using Settings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class CalcSoftSelectForm : Form
    {
        /// <summary>
        /// ブレース検討のパラメーターを取得する処理
        /// </summary>
        public BraceDiscussionParam BraceDiscussionParam { get; private set; }
        /// <summary>
        /// Holds the clicked radio's name without its two-character prefix, e.g. "SS3", for
        /// DisplayMsgPanel; it stays empty until the first click, so the notice panel's default
        /// case applies.
        /// </summary>
        private string selectedRadio = string.Empty;
        #region Constructor and Initialize
        public CalcSoftSelectForm(bool showBraceItem = true)
        {
            InitializeComponent();
            // Must follow InitializeComponent because it reads the designer's Checked and Enabled
            // states; with those defaults HasBrace and HasDeviation both start false.
            InitializeParam();

            // When hidden, btnOK_Click skips both the file check and the BUS version check.
            panelBraceItem.Visible = showBraceItem;

            // Click, not CheckedChanged, so only a user selection updates the type, and
            // re-clicking an already checked radio still runs the handler.
            rdBrain.Click += RadioButton_Click;
            rdBuild.Click += RadioButton_Click;
            rdBus.Click += RadioButton_Click;
            rdSein.Click += RadioButton_Click;
            rdSS3.Click += RadioButton_Click;
            rdAscal.Click += RadioButton_Click;
            rdBraceExcel.Click += RadioButton_Click;
        }

        private void InitializeParam()
        {
            BraceDiscussionParam = new BraceDiscussionParam();
            BraceDiscussionParam.HasBrace = rdBraceAddYes.Checked;
            BraceDiscussionParam.HasDeviation = rdBraceDeviationYes.Enabled && rdBraceDeviationYes.Checked;
            BraceDiscussionParam.StressDataPath = string.Empty;
            BraceDiscussionParam.BraceDataPath = string.Empty;
            // Stays NONE until a radio is clicked, because the initially checked rdSS3 raises
            // no Click.
            BraceDiscussionParam.DiscussionSoftType = SoftType.NONE;
        }
        #endregion

        private void RadioButton_Click(object sender, EventArgs e)
        {
            if (sender is RadioButton radio)
            {
                // Strips the "rd" prefix, e.g. "rdBraceExcel" gives "BraceExcel", stored
                // upper-cased as "BRACEEXCEL" in SelectedCalcSoft.
                var name = radio.Name.Substring(2);
                BraceDiscussionParam.SelectedCalcSoft = name.ToUpper();
                selectedRadio = name;
                switch (name)
                {
                    case "SS3":
                        // SuperBuild or SS7
                        BraceDiscussionParam.DiscussionSoftType = SoftType.KIHON;
                        break;
                    case "Brain":
                        BraceDiscussionParam.DiscussionSoftType = SoftType.KIHON;
                        break;
                    case "Build":
                        BraceDiscussionParam.DiscussionSoftType = SoftType.KIHON;
                        break;
                    case "Midas":
                        // 今は未定義だが、念のためにif分を入れておく
                        BraceDiscussionParam.DiscussionSoftType = SoftType.MIDAS;
                        break;
                    case "Bus":
                        BraceDiscussionParam.DiscussionSoftType = SoftType.KIHON;
                        break;
                    case "Sein":
                        BraceDiscussionParam.DiscussionSoftType = SoftType.KIHON;
                        break;
                    case "Ascal":
                        BraceDiscussionParam.DiscussionSoftType = SoftType.ONE_LAYER_TALL;
                        break;
                    case "BraceExcel":
                        BraceDiscussionParam.DiscussionSoftType = SoftType.KIHON;
                        break;
                    default:
                        BraceDiscussionParam.DiscussionSoftType = SoftType.NONE;
                        break;
                }
            }

            // Runs even when the sender is not a RadioButton, using whatever selectedRadio already
            // held.
            DisplayMsgPanel();
        }

        private void CalcSoftSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            rdBrain.Click -= RadioButton_Click;
            rdBuild.Click -= RadioButton_Click;
            rdBus.Click -= RadioButton_Click;
            rdSein.Click -= RadioButton_Click;
            rdSS3.Click -= RadioButton_Click;
            rdAscal.Click -= RadioButton_Click;
            rdBraceExcel.Click -= RadioButton_Click;
            // The click handlers are removed first, then the form is disposed.
            Dispose();
        }

        private void OpenFile_ButtonClick(object sender, EventArgs e)
        {
            if (sender is Button senderButton)
            {
                var btnName = senderButton.Name;
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Both titles share the same import filter.
                openFileDialog.Filter = Resources.FilterImport;

                switch (btnName)
                {
                    case "btnStress":
                        openFileDialog.Title = Resources.FileDialogCSVImportTitle;
                        break;
                    case "btnBrace":
                        openFileDialog.Title = Resources.FileDialogBraceCSVImport;
                        break;
                }
                openFileDialog.RestoreDirectory = true;
                // On cancel the text box and both paths keep their previous values.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (btnName == "btnStress")
                    {
                        txtStressFile.Text = openFileDialog.FileName;
                        // Puts the caret at the end so the file-name end of a long path shows in
                        // the narrow read-only box.
                        txtStressFile.Select(txtStressFile.Text.Length, 0);
                        BraceDiscussionParam.StressDataPath = openFileDialog.FileName;
                        // ブレースの情報も同じインポートファイルから読む
                        BraceDiscussionParam.BraceDataPath = openFileDialog.FileName;
                    }
                }
            }
        }

        private void rdBraceAddYes_CheckedChanged(object sender, EventArgs e)
        {
            BraceDiscussionParam.HasBrace = rdBraceAddYes.Checked;
            // Enables or disables each control in groupDeviation, that is both deviation radios,
            // to match the brace answer.
            foreach (var obj in groupDeviation.Controls)
            {
                if (obj is Control cntrl)
                {
                    cntrl.Enabled = rdBraceAddYes.Checked;
                }
            }

            // HasDeviation depends on Enabled, which just changed, so it is recomputed: answering
            // no disables "Yes", making HasDeviation false even if "Yes" stays checked.
            rdBraceDeviationYes_CheckedChanged(sender, e);
        }

        private void rdBraceDeviationYes_CheckedChanged(object sender, EventArgs e)
        {
            BraceDiscussionParam.HasDeviation = rdBraceDeviationYes.Enabled && rdBraceDeviationYes.Checked;
            DisplayMsgPanel();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (panelBraceItem.Visible)
            {
                // Tests the text box rather than StressDataPath; both are set together in
                // OpenFile_ButtonClick.
                if (string.IsNullOrEmpty(txtStressFile.Text))
                {
                    MessageBox.Show(
                                    Resources.MsgNoColumnCSVFile,
                                    Resources.MsgTitleNoFile,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning
                                    );
                    return;
                }
                // Inclusive range 4 to 4.1; the match overrides the KIHON chosen on click and
                // forces HasDeviation true whatever the deviation radios say.
                if (rdBus.Checked && this.BusTypeVersion(versionNoFrom: 4, versionNoTo: (decimal) 4.1))
                {
                    BraceDiscussionParam.DiscussionSoftType = SoftType.BUS4;
                    BraceDiscussionParam.HasDeviation = true;
                }
            }

            // Setting DialogResult before Close lets the caller see OK; FormClosing then runs.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtStressFile_DoubleClick(object sender, EventArgs e)
        {
            // Passes btnStress as sender so the name switch takes the stress-file branch.
            this.OpenFile_ButtonClick(btnStress, e);
        }

        private bool BusTypeVersion(decimal versionNoFrom = 4.0m, decimal versionNoTo = 4.1m)
        {
            // Reads the chosen file as comma-separated fields in code page 932 (Shift-JIS),
            // trimming whitespace from each field.
            using (TextFieldParser fields = new TextFieldParser(txtStressFile.Text, Encoding.GetEncoding(932)))
            {
                fields.TextFieldType = FieldType.Delimited;
                fields.SetDelimiters(",");
                fields.TrimWhiteSpace = true;
                while (!fields.EndOfData)
                {
                    var item = fields.ReadFields();
                    // Rows with fewer than two fields cannot hold a version and are skipped.
                    if (item == null || item.Length < 2) continue;
                    var versionNo = versionNoFrom;
                    // The first row whose first field is "APP" in any case and whose second field
                    // parses decides the result, e.g. "APP,4.05" gives true and "APP,5" gives
                    // false; an unparsable version moves on to the next row, and no match returns
                    // false.
                    if ("APP".CompareTo(item[0].ToUpper()) == 0 &&
                        decimal.TryParse(item[1], out versionNo)
                        )
                    {
                        return versionNoFrom <= versionNo && versionNo <= versionNoTo;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 選択した計算ソフトにより注意情報のパネルを表示するかどうかを決める処理
        /// </summary>
        private void DisplayMsgPanel()
        {
            bool showPnl;

            // Programs without a case, such as BraceExcel, fall to the default and never show the
            // panel.
            switch (selectedRadio)
            {
                case "SS3":
                    showPnl = true;
                    break;
                case "Build":
                    showPnl = true;
                    break;
                case "Bus":
                    showPnl = false;
                    break;
                case "Sein":
                    showPnl = false;
                    break;
                case "Ascal":
                    showPnl = false;
                    break;
                case "Brain":
                    showPnl = true;
                    break;
                default:
                    showPnl = false;
                    break;
            }
            // All three must hold, e.g. Build chosen, brace "yes" and deviation "yes" shows the
            // panel; brace "no" hides it whatever the other radios say.
            pnlMsg.Visible = showPnl && rdBraceAddYes.Checked && rdBraceDeviationYes.Checked;
           
        }

        private void lnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the address from Settings, not the LinkLabel's text; any failure is
                // reported in a message box instead of being thrown.
                System.Diagnostics.Process.Start(Settings.Default.uriHomePage);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ErrorHomePage,
                                Resources.ErrorTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
    }
}
