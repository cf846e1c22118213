/*
 * Builds the frame overlaid on each PrintCalc2Axis page: a title and column headings, then the
 * case, axis and Items headings at the same lefts and widths as that report's fields. Each column
 * heading spans to the next heading's left.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 2軸の柱脚断面算定表の枠(表題と見出し)。1ページ目を PrintCalc2Axis の各ページに重ねます。
	/// </summary>
	public class PrintCalc2AxisBase : SectionReport, IPrintReport
	{
		/// <summary>見出しの高さ(インチ)。PrintCalc2Axis のページヘッダも同じ高さです。</summary>
		internal const float HeaderHeight = 0.8f;

		private PageHeader pageHeader1;
		private Detail detail;

		public PrintParameter PrintParameter { get; set; }

		public PrintCalc2AxisBase()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.pageHeader1 = new PageHeader { Name = "pageHeader1", Height = HeaderHeight };
			this.detail = new Detail { Name = "detail" };
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			PrintLayout.Add(this.pageHeader1, new Label(), "柱脚断面算定表（2軸）", 0f, 0.25f, 4f);
			string[] ids = { "柱符号", "工法", "柱脚", "柱サイズ", "材質", "Fc", "アンカー", "補強筋", "", "", "二重X", "二重Y" };
			float[] lefts = { 0f, 1.3f, 2.9f, 4.1f, 5.7f, 6.6f, 7.1f, 7.9f, 8.7f, 9.5f, 10.3f, 10.55f };
			for (int i = 0; i < ids.Length; i++)
			{
				PrintLayout.Add(this.pageHeader1, new Label(), ids[i], lefts[i], 0.45f, i + 1 < lefts.Length ? lefts[i + 1] - lefts[i] : 0.25f);
			}
			PrintLayout.Add(this.pageHeader1, new Label(), "検討", 0f, 0.6f, 1.0f);
			PrintLayout.Add(this.pageHeader1, new Label(), "軸", 1.0f, 0.6f, 0.3f);
			for (int j = 0; j < PrintCalc2Axis.Items.GetLength(0); j++)
			{
				PrintLayout.Add(this.pageHeader1, new Label(), PrintCalc2Axis.Items[j, 0], PrintCalc2Axis.ValueLeft + PrintCalc2Axis.ValueWidth * j, 0.6f, PrintCalc2Axis.ValueWidth);
			}
			this.Sections.AddRange(new Section[] { this.pageHeader1, this.detail });
		}
	}
}
