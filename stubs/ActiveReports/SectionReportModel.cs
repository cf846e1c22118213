// Stand-in for GrapeCity ActiveReports: sections and controls of a section report, with only the
// members the program and its report layouts use. Positions and sizes are in inches.
using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
	public abstract class Section
	{
		public string Name { get; set; }

		public float Height { get; set; }

		public List<ARControl> Controls { get; } = new List<ARControl>();

		public event EventHandler Format;

		public event EventHandler BeforePrint;

		public event EventHandler AfterPrint;

		internal void RaiseFormat() => Format?.Invoke(this, EventArgs.Empty);

		internal void RaiseBeforePrint() => BeforePrint?.Invoke(this, EventArgs.Empty);

		internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);

		/// <summary>Copies the field values into the controls bound to them.</summary>
		internal void Bind(FieldCollection fields)
		{
			foreach (ARControl c in Controls)
			{
				if (c is TextBox t && !string.IsNullOrEmpty(t.DataField))
				{
					object v = fields[t.DataField].Value;
					t.Text = v is IFormattable f && !string.IsNullOrEmpty(t.OutputFormat) ? f.ToString(t.OutputFormat, null) : v?.ToString() ?? string.Empty;
				}
			}
		}

		/// <summary>Each detail gets fresh hosted controls.</summary>
		internal void Prepare()
		{
			foreach (ARControl c in Controls)
			{
				if (c is CustomControl cc && cc.Type != null)
				{
					cc.Control = (System.Windows.Forms.Control)Activator.CreateInstance(cc.Type);
					cc.Control.Bounds = new Rectangle(Point.Empty, cc.PixelSize);
				}
			}
		}

		internal void Render(Page page, float x, float y)
		{
			foreach (ARControl c in Controls)
			{
				if (c.Visible)
				{
					c.Render(page, new RectangleF(x + c.Left, y + c.Top, c.Width, c.Height));
				}
			}
		}
	}

	public class Detail : Section
	{
	}

	public class PageHeader : Section
	{
	}

	public class PageFooter : Section
	{
	}

	public class GroupHeader : Section
	{
	}

	public class GroupFooter : Section
	{
	}

	public enum BorderLineStyle
	{
		None,
		Solid
	}

	public class Border
	{
		public BorderLineStyle BottomStyle { get; set; }
	}

	public abstract class ARControl
	{
		public string Name { get; set; }

		public bool Visible { get; set; } = true;

		public float Left { get; set; }

		public float Top { get; set; }

		public float Width { get; set; }

		public float Height { get; set; }

		public PointF Location
		{
			get { return new PointF(Left, Top); }
			set { Left = value.X; Top = value.Y; }
		}

		public SizeF Size
		{
			get { return new SizeF(Width, Height); }
			set { Width = value.Width; Height = value.Height; }
		}

		internal abstract void Render(Page page, RectangleF bounds);
	}

	public class Label : ARControl
	{
		public string Text { get; set; }

		public TextAlignment Alignment { get; set; }

		public Border Border { get; } = new Border();

		internal override void Render(Page page, RectangleF bounds)
		{
			page.Items.Add(new TextItem(Text, bounds, Alignment, Border));
		}
	}

	public class TextBox : Label
	{
		public string DataField { get; set; }

		public string OutputFormat { get; set; }

		public bool CanShrink { get; set; }
	}

	public class Shape : ARControl
	{
		internal override void Render(Page page, RectangleF bounds)
		{
			page.Items.Add(new ShapeItem(bounds));
		}
	}

	public class Line : ARControl
	{
		internal override void Render(Page page, RectangleF bounds)
		{
			page.Items.Add(new LineItem(bounds.Location, new PointF(bounds.Right, bounds.Bottom)));
		}
	}

	public class Picture : ARControl
	{
		public Image Image { get; set; }

		internal override void Render(Page page, RectangleF bounds)
		{
			if (Image != null)
			{
				page.Items.Add(new ImageItem((Image)Image.Clone(), bounds));
			}
		}
	}

	/// <summary>Hosts a Windows Forms control, drawn onto the page as a picture.</summary>
	public class CustomControl : ARControl
	{
		public Type Type { get; set; }

		public System.Windows.Forms.Control Control { get; set; }

		internal Size PixelSize => new Size((int)(Width * 96), (int)(Height * 96));

		internal override void Render(Page page, RectangleF bounds)
		{
			if (Control == null || !Control.Visible)
			{
				return;
			}
			var size = PixelSize;
			var bitmap = new Bitmap(size.Width, size.Height);
			Control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, size));
			page.Items.Add(new ImageItem(bitmap, bounds));
		}
	}
}
