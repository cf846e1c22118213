/*
 * Shows an unhandled exception's text and returns whether the user chose to continue or exit. The
 * caller sets DocModel, ExceptionObject and Continue before showing the dialog, then reads
 * Continue and RecoveryPath after it closes. Choosing exit first tries to save the document to a
 * recovery file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 処理されなかった例外を表示するダイアログクラスです（Program の例外ハンドラから表示されます）。
    /// </summary>
    public partial class ExceptionForm : Form
    {
        /// <summary>
        /// 例外発生時のドキュメントモデルを取得または設定します。
        /// </summary>
        public Model DocModel { get; set; }

        /// <summary>
        /// 表示する例外を取得または設定します（例外以外のオブジェクトが投げられた場合は null）。
        /// </summary>
        public Exception ExceptionObject { get; set; }

        /// <summary>
        /// 処理を続行するかどうかを取得または設定します。
        /// 表示前の値が true のときだけ「続行」を選べ、選んだ結果がここに返ります。
        /// </summary>
        public bool Continue { get; set; }

        /// <summary>
        /// 「終了」でドキュメントを保存した復旧用ファイルのパスを取得します（保存しなかった場合は null）。
        /// </summary>
        public string RecoveryPath { get; private set; }

        /// <summary>
        /// 新しいインスタンスを生成します。
        /// </summary>
        public ExceptionForm()
        {
            InitializeComponent();
        }

        private void ExceptionForm_Load(object sender, EventArgs e)
        {
            textDetail.Text = ExceptionObject != null ? ExceptionObject.ToString() : string.Empty;
            // The continue button is enabled only when Continue was already true before the dialog
            // loaded, so the caller decides whether continuing is offered at all.
            buttonContinue.Enabled = Continue;
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            Continue = true;
            Close();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Continue = false;
            // 作業中のドキュメントを既定柱（defaultColumn.dat）と同じフォルダに保存する。
            // Program はこのファイルを /recovery で開く本品を起動し直す。
            if (DocModel != null)
            {
                // Replacing SerializePath makes Save write straight to the recovery file without a
                // dialog. RecoveryPath is set only when Save returns true.
                DocModel.SerializePath = Path.Combine(Application.LocalUserAppDataPath, "recovery.hbd");
                if (DocModel.Save())
                    RecoveryPath = DocModel.SerializePath;
            }
            Close();
        }
    }
}
