using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 印刷データ作成中に他の画面の操作を止めるための、画面外に置くモーダル画面
	/// </summary>
	public class LockForm : Form
	{
		public LockForm()
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Size = new System.Drawing.Size(1, 1);
			this.Name = "LockForm";
		}
	}
}
