/*
 * Builds a legend page whose header stacks each text line one PrintLayout.Row apart below a
 * 0.3-inch gap. The header height grows with the line count.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 柱脚断面算定表の凡例ページ。1ページ目を算定表の先頭に挿入します。
	/// </summary>
	public class PrintCalcLegend : SectionReport
	{
		private PageHeader pageHeader1;
		private Detail detail;

		public PrintCalcLegend()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			string[] lines =
			{
				"凡例",
				"N : 軸力",
				"M : 曲げモーメント    Ma : 許容曲げモーメント    Mu : 終局曲げ耐力",
				"Q : せん断力    Qa : 許容せん断力    Qu : 終局せん断耐力",
				"検定比 : M/Ma (M/Mu), Q/Qa (Q/Qu)",
				"判定 : 検定比による判定",
				"ゾーン : 中立軸の位置による区分",
				"X, Y : 検討方向    L, R : 加力方向",
				"長期 : 長期荷重時    短期 : 短期荷重時    終局 : 終局時",
			};
			this.pageHeader1 = new PageHeader { Name = "pageHeader1", Height = 0.3f + PrintLayout.Row * lines.Length };
			this.detail = new Detail { Name = "detail" };
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			for (int i = 0; i < lines.Length; i++)
			{
				PrintLayout.Add(this.pageHeader1, new Label(), lines[i], 0.5f, 0.3f + PrintLayout.Row * i, 8f);
			}
			this.Sections.AddRange(new Section[] { this.pageHeader1, this.detail });
		}
	}
}
