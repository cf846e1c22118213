/*
 * Builds the column list: a group header with a title and underlined headings, and a one-row
 * detail. Column widths are parsed and accumulated into each next left, totalling 7.5 inches.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 柱リスト。柱1本を1行に印刷します。
	/// </summary>
	public class PrintList : SectionReport, IPrintReport
	{
		private PageHeader pageHeader1;
		private GroupHeader groupHeader1;
		private Detail detail;
		private PageFooter pageFooter1;

		public PrintParameter PrintParameter { get; set; }

		public PrintList()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.pageHeader1 = new PageHeader { Name = "pageHeader1", Height = 0.3f };
			this.groupHeader1 = new GroupHeader { Name = "groupHeader1", Height = PrintLayout.Row * 2 };
			this.detail = new Detail { Name = "detail", Height = PrintLayout.Row };
			this.pageFooter1 = new PageFooter { Name = "pageFooter1", Height = 0.3f };
			PrintLayout.Add(this.groupHeader1, new Label(), "柱リスト", 0f, 0f, 3f);
			string[,] columns =
			{
				{ "No.", "ColDispNo", "0.5" }, { "柱符号", "ColName", "1.2" }, { "柱サイズ", "ColSize", "1.8" }, { "柱脚", "ColBase", "1.6" },
				{ "判定", "ColDispJudge", "0.7" }, { "補強筋", "ColReinforceZone", "1.2" }, { "Fc", "ColFc", "0.5" }
			};
			float left = 0f;
			for (int i = 0; i < columns.GetLength(0); i++)
			{
				float width = float.Parse(columns[i, 2], System.Globalization.CultureInfo.InvariantCulture);
				PrintLayout.Add(this.groupHeader1, new Label(), columns[i, 0], left, PrintLayout.Row, width).Border.BottomStyle = BorderLineStyle.Solid;
				PrintLayout.Field(this.detail, columns[i, 1], left, 0f, width);
				left += width;
			}
			this.Sections.AddRange(new Section[] { this.pageHeader1, this.groupHeader1, this.detail, this.pageFooter1 });
		}
	}
}
