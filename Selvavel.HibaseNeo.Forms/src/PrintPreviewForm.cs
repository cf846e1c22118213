/*
 * A 900×700 form centred on its parent and filled by an ActiveReports Viewer, which is exposed so
 * the caller can load a report into it.
 */
using System.Windows.Forms;
using GrapeCity.ActiveReports.Viewer.Win;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 印刷プレビュー
	/// </summary>
	public class PrintPreviewForm : Form
	{
		public Viewer Viewer { get; private set; }

		public PrintPreviewForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Viewer = new Viewer();
			this.SuspendLayout();
			this.Viewer.Dock = DockStyle.Fill;
			this.Viewer.Name = "Viewer";
			this.ClientSize = new System.Drawing.Size(900, 700);
			this.Controls.Add(this.Viewer);
			this.Name = "PrintPreviewForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "印刷プレビュー";
			this.ResumeLayout(false);
		}
	}
}
