/*
 * A borderless 1x1 form kept off the taskbar. When it is shown modally, a WM_CLOSE message ends it
 * by setting DialogResult to Cancel; when it is not modal, messages pass through unchanged.
 */
using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 印刷データ作成中に他の画面の操作を止めるための、画面外に置くモーダル画面
	/// </summary>
	public class LockForm : Form
	{
		private const int WM_CLOSE = 0x0010;

		public LockForm()
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Size = new System.Drawing.Size(1, 1);
			this.Name = "LockForm";
		}

		/// <summary>
		/// 待機画面(別スレッドのモーダル画面)が出ている間や他のモーダル画面がアクティブな間は Mono では Close が無視されるため、
		/// モーダル表示は DialogResult で終えます。
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_CLOSE && Modal)
			{
				DialogResult = DialogResult.Cancel;
				return;
			}
			base.WndProc(ref m);
		}
	}
}
