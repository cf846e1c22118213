/*
 * Places ActiveReports controls at inch positions within a section. The report layouts here are
 * built by calling Add for fixed controls and Field for bound values.
 */
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 帳票レイアウト用：コントロールを位置(インチ)を指定してセクションへ追加します。
	/// </summary>
	internal static class PrintLayout
	{
		/// <summary>1行の高さ(インチ)</summary>
		internal const float Row = 0.2f;

		/// <summary>見出し・固定文字</summary>
		internal static T Add<T>(Section section, T control, string text, float left, float top, float width, float height = Row) where T : ARControl
		{
			control.Location = new System.Drawing.PointF(left, top);
			control.Size = new System.Drawing.SizeF(width, height);
			// Text is applied only to Labels, so callers pass null for any other control type.
			if (control is Label label)
			{
				label.Text = text;
			}
			section.Controls.Add(control);
			return control;
		}

		/// <summary>同名のフィールドに結び付けた値の欄(下線付き、書式があれば右寄せ)</summary>
		internal static TextBox Field(Section section, string dataField, float left, float top, float width, string format = null, float height = Row)
		{
			// Name and DataField both take dataField, so the box binds the source field of that
			// name and report code can look the box up by that name.
			TextBox box = Add(section, new TextBox { Name = dataField, DataField = dataField, OutputFormat = format }, null, left, top, width, height);
			box.Border.BottomStyle = BorderLineStyle.Solid;
			// A format marks a numeric column, which is right-aligned; a column without a format
			// is left-aligned.
			box.Alignment = format == null ? TextAlignment.Left : TextAlignment.Right;
			return box;
		}
	}
}
