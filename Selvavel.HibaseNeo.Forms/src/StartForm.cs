/*
 * Start dialog: the user must tick the agreement box before New or Open is enabled, and Recent
 * also needs a selected list entry. Open and Recent both go through LoadFile, which closes the
 * dialog with OK and sets Loaded only when the load call returns true. New closes with OK and
 * leaves Loaded false. DocModel must be set before the form loads, since Load reads it at once.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 開始画面クラスです。利用規約への同意を求め、新規作成・ファイルを開く・最近使ったファイルから開始方法を選ばせます。
    /// 同意して開始方法を選んだときだけ DialogResult.OK を返します。
    /// </summary>
    public partial class StartForm : Form
    {
        /// <summary>
        /// ドキュメントモデルを取得または設定します。
        /// </summary>
        public Model DocModel { get; set; }

        /// <summary>
        /// この画面でファイルを読み込んだかどうかを取得します。
        /// </summary>
        public bool Loaded { get; private set; }

        /// <summary>
        /// 新しいインスタンスを生成します。
        /// </summary>
        /// <param name="owner">メインフォーム</param>
        public StartForm(ConsiderationMainForm owner)
        {
            InitializeComponent();
            Owner = owner;
        }

        private void StartForm_Load(object sender, EventArgs e)
        {
            // 起動引数でファイルが指定されているときは、新規作成ではなくそのファイルで開始する
            if (!string.IsNullOrEmpty(DocModel.SerializePath))
                buttonNew.Text = "開始(&S)";
            // The list is filled once here, after CheckRecents, so later changes to Recents do not
            // show in it.
            DocModel.Recents.CheckRecents();
            foreach (var recent in DocModel.Recents)
            {
                listRecent.Items.Add(recent);
            }
            UpdateButtons(sender, e);
        }

        private void UpdateButtons(object sender, EventArgs e)
        {
            buttonNew.Enabled = buttonOpen.Enabled = checkAgree.Checked;
            buttonRecent.Enabled = checkAgree.Checked && listRecent.SelectedItem != null;
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // Loaded stays false, which lets the caller tell New apart from a file that was
            // loaded.
            DialogResult = DialogResult.OK;
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            LoadFile(() => DocModel.Open());
        }

        private void buttonRecent_Click(object sender, EventArgs e)
        {
            // Rechecks Enabled so nothing loads unless agreement and a selection both hold.
            if (buttonRecent.Enabled)
            {
                var path = (string)listRecent.SelectedItem;
                LoadFile(() => DocModel.Load(path, true));
            }
        }

        private void LoadFile(Func<bool> load)
        {
            try
            {
                // A false result leaves the dialog open with no message, so the user can choose
                // again.
                if (load())
                {
                    Loaded = true;
                    DialogResult = DialogResult.OK;
                }
            }
            catch (FileNotFoundException)
            {
                // A missing file gets a warning, and any other exception is reported as a
                // deserialize error. The dialog stays open in both cases.
                MessageBox.Show(Properties.Resources.ErrorFileNotFound,
                    Properties.Resources.ErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.ErrorFileDeserialize,
                    Properties.Resources.ErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }
}
