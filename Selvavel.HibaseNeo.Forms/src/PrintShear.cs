/*
 * Lays out one shear-check detail per record: header fields, seven title/value rows starting 0.5
 * inch down, a total Qa row, a punching-shear picture, the expression and the notes. detail_Format
 * runs for each record to set the picture and the L/R visibility.
 */
using System;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// せん断の検討書。PrintShearRecord 1件(柱・検討ケース)ごとに、応力、耐力、計算式、注記と打ち抜きせん断の図を印刷します。
	/// </summary>
	public class PrintShear : SectionReport, IPrintReport
	{
		private PageHeader pageHeader1;
		private Detail detail;
		private PageFooter pageFooter1;
		private Picture picturePunch;
		private TextBox pressDirectionLR;

		public PrintParameter PrintParameter { get; set; }

		public PrintShear()
		{
			InitializeComponent();
		}

		private void detail_Format(object sender, EventArgs e)
		{
			// 図は画面と同じく工法ごとのリソース(なければ空白の図)です。
			var name = PunchShearImage.GetPunchImage((ColumnListDatum)Fields["Column"].Value);
			// The resource manager is created again for each formatted record.
			var rm = new System.Resources.ResourceManager("Selvavel.HibaseNeo.Forms.Properties.Resources", typeof(Program).Assembly);
			// A null image name leaves the picture empty, while a name not found in the resources
			// yields a blank 330×347 bitmap.
			picturePunch.Image = name == null ? null : (Image)rm.GetObject(name) ?? new Bitmap(330, 347);
			// 長期と方向のない短期(積雪)には L/R がありません。
			pressDirectionLR.Visible = (Models.ConsiderationKind)Fields["Consider"].Value != Models.ConsiderationKind.Long && !(bool)Fields["NoDirection"].Value;
		}

		private void InitializeComponent()
		{
			this.pageHeader1 = new PageHeader { Name = "pageHeader1", Height = 0.3f };
			this.detail = new Detail { Name = "detail", Height = 5.2f };
			this.pageFooter1 = new PageFooter { Name = "pageFooter1", Height = 0.3f };
			const float r = PrintLayout.Row;
			PrintLayout.Add(this.detail, new Label(), "柱符号", 0f, 0f, 0.8f);
			PrintLayout.Field(this.detail, "ColName", 0.8f, 0f, 1.4f);
			PrintLayout.Add(this.detail, new Label(), "工法", 2.3f, 0f, 0.5f);
			PrintLayout.Field(this.detail, "ColBaseMethod", 2.8f, 0f, 1.8f);
			PrintLayout.Field(this.detail, "ColBaseName", 4.7f, 0f, 1.4f);
			PrintLayout.Field(this.detail, "ConsiderString", 0f, r, 2.2f);
			PrintLayout.Add(this.detail, new Label(), "Fc", 2.3f, r, 0.5f);
			PrintLayout.Field(this.detail, "ColFc", 2.8f, r, 0.6f, "0");
			PrintLayout.Add(this.detail, new Label(), "スラブFc", 3.5f, r, 0.8f);
			PrintLayout.Field(this.detail, "ColSlabFc", 4.3f, r, 0.6f, "0");
			PrintLayout.Add(this.detail, new Label(), "方向", 5.0f, r, 0.5f);
			PrintLayout.Field(this.detail, "PressDirectionXY", 5.5f, r, 0.3f);
			this.pressDirectionLR = PrintLayout.Field(this.detail, "PressDirectionLR", 5.8f, r, 0.3f);
			string[] values = { "N", "M", "Q", "Qa0", "Qa1", "Qa2", "aQa" };
			for (int i = 0; i < values.Length; i++)
			{
				PrintLayout.Field(this.detail, values[i] + "Title", 0f, r * (2.5f + i), 1.2f);
				PrintLayout.Field(this.detail, values[i], 1.2f, r * (2.5f + i), 1.0f, "#,##0.0");
			}
			PrintLayout.Add(this.detail, new Label(), "Qa", 0f, r * 9.5f, 1.2f);
			PrintLayout.Field(this.detail, "Qa", 1.2f, r * 9.5f, 1.0f, "#,##0.0");
			this.picturePunch = PrintLayout.Add(this.detail, new Picture { Name = "picturePunch" }, null, 2.6f, r * 2.5f, 2.0f, 2.1f);
			PrintLayout.Field(this.detail, "CalcExpression", 0f, 2.6f, 7.4f, null, 1.7f).Border.BottomStyle = BorderLineStyle.None;
			PrintLayout.Field(this.detail, "Notes", 0f, 4.3f, 7.4f, null, 0.8f).Border.BottomStyle = BorderLineStyle.None;
			PrintLayout.Add(this.detail, new Line(), null, 0f, 5.15f, 7.4f, 0f);
			this.Sections.AddRange(new Section[] { this.pageHeader1, this.detail, this.pageFooter1 });
			this.detail.Format += new EventHandler(this.detail_Format);
		}
	}
}
