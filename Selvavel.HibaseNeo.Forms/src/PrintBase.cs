/*
 * Overlays the builder name, date and page number on each page. Each record fills one 10.8-inch
 * detail, and detail_Format shows or hides the three boxes from that record's PrintName, PrintDate
 * and PrintPage boolean fields.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 各ページに重ねる作成者名・作成日付・頁番号。OverlayRecord 1件で1ページです。
	/// </summary>
	public class PrintBase : SectionReport
	{
		private Detail detail;
		private TextBox BuildName;
		private TextBox BuildDate;
		private TextBox Page;

		public PrintBase()
		{
			InitializeComponent();
		}

		private void detail_Format(object sender, EventArgs e)
		{
			BuildName.Visible = (bool)Fields["PrintName"].Value;
			BuildDate.Visible = (bool)Fields["PrintDate"].Value;
			Page.Visible = (bool)Fields["PrintPage"].Value;
		}

		private void InitializeComponent()
		{
			// 明細は1ページ分の高さとし、レコードごとに改ページします。
			this.detail = new Detail { Name = "detail", Height = 10.8f };
			this.BuildName = PrintLayout.Field(this.detail, "BuildName", 0f, 0f, 3.5f);
			this.BuildDate = PrintLayout.Field(this.detail, "BuildDate", 3.6f, 0f, 1.2f, "yyyy/MM/dd");
			this.Page = PrintLayout.Field(this.detail, "Page", 6.4f, 0f, 1f, "- 0 -");
			this.BuildName.Border.BottomStyle = this.BuildDate.Border.BottomStyle = this.Page.Border.BottomStyle = BorderLineStyle.None;
			this.Sections.Add(this.detail);
			this.detail.Format += new EventHandler(this.detail_Format);
		}
	}
}
