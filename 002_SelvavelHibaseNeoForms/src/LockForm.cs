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
		/// 待機画面(別スレッドのモーダル画面)が出ている間は Mono ではこの画面が無効になり Close が無視されるため、
		/// 閉じる時は有効に戻してから閉じます。
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_CLOSE)
			{
				Enabled = true;
			}
			base.WndProc(ref m);
		}
	}
}
