/*
 * Builds a landscape two-axis table in code. The first detail row holds the column fields. Each
 * case in Cases then gets an X row and a Y row, with one field per Items column bound to case
 * prefix + item suffix + axis, for example "ShortXL" + "Q" + "Y" giving "ShortXLQY". The empty
 * page header reserves the space used by the PrintCalc2AxisBase overlay.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 2軸の柱脚断面算定表。見出しの枠は PrintCalc2AxisBase の1ページ目を各ページに重ねて印刷します。
	/// </summary>
	public class PrintCalc2Axis : SectionReport, IPrintReport
	{
		/// <summary>明細の行の高さ(インチ)</summary>
		internal const float RowHeight = 0.16f;
		/// <summary>値の欄の左端と幅(インチ)。PrintCalc2AxisBase の見出しもこれに合わせます。</summary>
		internal const float ValueLeft = 1.3f, ValueWidth = 0.8f;
		/// <summary>検討ケース(行の見出し, PrintRecord のプロパティ名の接頭辞)</summary>
		internal static readonly string[,] Cases =
		{
			{ "長期", "Long" }, { "短期XL", "ShortXL" }, { "短期XR", "ShortXR" }, { "短期YL", "ShortYL" }, { "短期YR", "ShortYR" },
			{ "終局XL", "UltimateXL" }, { "終局XR", "UltimateXR" }, { "終局YL", "UltimateYL" }, { "終局YR", "UltimateYR" }
		};
		/// <summary>値の欄(見出し, プロパティ名の接尾辞, 書式)</summary>
		internal static readonly string[,] Items =
		{
			{ "N", "N", "#,##0.0" }, { "M", "M", "#,##0.0" }, { "Ma/Mu", "Ma", "#,##0.0" }, { "検定比", "MApproval", "0.00" }, { "判定", "MJudge", null },
			{ "ゾーン", "Zone", null }, { "Q", "Q", "#,##0.0" }, { "Qa/Qu", "Qa", "#,##0.0" }, { "検定比", "QApproval", "0.00" }, { "判定", "QJudge", null }
		};

		private PageHeader pageHeader1;
		private Detail detail;
		private PageFooter pageFooter1;

		public PrintParameter PrintParameter { get; set; }

		public PrintCalc2Axis()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Case i, axis a sits at 0.2 + 0.16·(2i+a) inches. For example, the ShortXR Y row is at
		/// 0.2 + 0.16·5 = 1.0. The nine cases make the detail 0.2 + 2.88 + 0.1 = 3.18 inches high.
		/// </summary>
		private void InitializeComponent()
		{
			this.pageHeader1 = new PageHeader { Name = "pageHeader1", Height = PrintCalc2AxisBase.HeaderHeight };
			this.detail = new Detail { Name = "detail" };
			this.pageFooter1 = new PageFooter { Name = "pageFooter1", Height = 0.3f };
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			PrintLayout.Field(this.detail, "ColName", 0f, 0f, 1.3f);
			PrintLayout.Field(this.detail, "ColBaseMethod", 1.3f, 0f, 1.6f);
			PrintLayout.Field(this.detail, "ColBaseName", 2.9f, 0f, 1.2f);
			PrintLayout.Field(this.detail, "ColSize", 4.1f, 0f, 1.6f);
			PrintLayout.Field(this.detail, "ColMaterial", 5.7f, 0f, 0.9f);
			PrintLayout.Field(this.detail, "ColFc", 6.6f, 0f, 0.5f, "0");
			PrintLayout.Field(this.detail, "ColASize", 7.1f, 0f, 0.8f);
			PrintLayout.Field(this.detail, "ColReinForce1", 7.9f, 0f, 0.8f);
			PrintLayout.Field(this.detail, "ColReinForce2", 8.7f, 0f, 0.8f);
			PrintLayout.Field(this.detail, "ColReinForce3", 9.5f, 0f, 0.8f);
			PrintLayout.Field(this.detail, "DoubleHoopIX", 10.3f, 0f, 0.25f, "0");
			PrintLayout.Field(this.detail, "DoubleHoopIY", 10.55f, 0f, 0.25f, "0");
			for (int i = 0; i < Cases.GetLength(0); i++)
			{
				for (int a = 0; a < 2; a++)
				{
					string axis = a == 0 ? "X" : "Y";
					float top = PrintLayout.Row + RowHeight * (i * 2 + a);
					PrintLayout.Add(this.detail, new Label(), a == 0 ? Cases[i, 0] : null, 0f, top, 1.0f, RowHeight);
					PrintLayout.Add(this.detail, new Label(), axis, 1.0f, top, 0.3f, RowHeight);
					for (int j = 0; j < Items.GetLength(0); j++)
					{
						string item = Items[j, 1];
						// 軸力は方向によらないため、長期以外は X の行だけに印刷します。
						string name = item == "N" ? (Cases[i, 1] == "Long" ? "LongN" + axis : a == 0 ? Cases[i, 1] + "N" : null) : Cases[i, 1] + item + axis;
						if (name != null)
						{
							PrintLayout.Field(this.detail, name, ValueLeft + ValueWidth * j, top, ValueWidth, Items[j, 2], RowHeight);
						}
					}
				}
			}
			PrintLayout.Add(this.detail, new Shape(), null, 0f, 0f, 10.8f, PrintLayout.Row + RowHeight * Cases.GetLength(0) * 2);
			this.detail.Height = PrintLayout.Row + RowHeight * Cases.GetLength(0) * 2 + 0.1f;
			this.Sections.AddRange(new Section[] { this.pageHeader1, this.detail, this.pageFooter1 });
		}
	}
}
