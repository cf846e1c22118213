/*
 * Progress dialog whose Message, Progress and Close may be called from any thread. Run posts each
 * change to the UI thread once the handle exists.
 */
using System;
using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 処理中の表示。作成したスレッドと別のスレッドからも Message, Progress, Close を使えます。
	/// </summary>
	public class WaitingForm : Form
	{
		private Label labelMessage;
		private ProgressBar progressBar;
		/// <summary>
		/// Volatile because other threads write it and OnShown reads it.
		/// </summary>
		private volatile bool closeRequested;

		public WaitingForm()
		{
			InitializeComponent();
		}

		public string Message
		{
			set { Run(() => labelMessage.Text = value); }
		}

		public int Progress
		{
			// Clamped to 0–100, so 150 becomes 100 and -5 becomes 0.
			set { Run(() => progressBar.Value = Math.Max(0, Math.Min(100, value))); }
		}

		/// <summary>
		/// 表示前に呼ばれた場合は表示された時点で閉じます。Mono は他のモーダル画面がアクティブな間 Close を無視するため、
		/// モーダル表示は DialogResult で終えます。
		/// </summary>
		public new void Close()
		{
			closeRequested = true;
			// Without a handle only the flag is set, and OnShown then ends the dialog.
			if (IsHandleCreated)
			{
				Run(() => DialogResult = DialogResult.Cancel);
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (closeRequested)
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		private void Run(Action action)
		{
			if (IsHandleCreated && InvokeRequired)
			{
				BeginInvoke(action);
			}
			else
			{
				action();
			}
		}

		private void InitializeComponent()
		{
			this.labelMessage = new Label();
			this.progressBar = new ProgressBar();
			this.SuspendLayout();
			this.labelMessage.Location = new System.Drawing.Point(12, 12);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(296, 24);
			this.progressBar.Location = new System.Drawing.Point(12, 44);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(296, 20);
			this.ClientSize = new System.Drawing.Size(320, 76);
			this.ControlBox = false;
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "WaitingForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "お待ちください";
			this.ResumeLayout(false);
		}
	}
}
