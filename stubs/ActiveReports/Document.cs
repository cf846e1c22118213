// Stand-in for GrapeCity ActiveReports: the document a report run produces, its pages and what is
// drawn on them (positions in inches). Pages keep their drawing after their report is disposed.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports.Document
{
	public class SectionDocument
	{
		public string Name { get; set; }

		public PagesCollection Pages { get; } = new PagesCollection();

		/// <summary>Prints every page through System.Drawing.Printing, with Name as the job name.</summary>
		public bool Print()
		{
			return GrapeCity.ActiveReports.Printing.Printer.Print(this);
		}
	}
}

namespace GrapeCity.ActiveReports.Document.Section
{
	public enum TextAlignment
	{
		Left,
		Center,
		Right
	}

	public enum PageOrientation
	{
		Portrait,
		Landscape
	}

	public class Margins
	{
		public float Left { get; set; } = 0.4f;

		public float Top { get; set; } = 0.4f;

		public float Bottom { get; set; } = 0.4f;
	}

	public class PagesCollection : Collection<Page>
	{
	}

	public class Page
	{
		public Page(float width, float height)
		{
			Width = width;
			Height = height;
		}

		/// <summary>Size in inches.</summary>
		public float Width { get; }

		public float Height { get; }

		public List<PageItem> Items { get; } = new List<PageItem>();

		/// <summary>Draws the other page's items over this one.</summary>
		public void Overlay(Page page)
		{
			Items.AddRange(page.Items);
		}

		/// <summary>Draws the page with its top left corner at origin (device pixels), one inch being the device's resolution.</summary>
		public void Draw(Graphics g, PointF origin)
		{
			GraphicsState state = g.Save();
			g.PageUnit = GraphicsUnit.Pixel;
			g.TranslateTransform(origin.X, origin.Y);
			var dpi = new SizeF(g.DpiX, g.DpiY);
			foreach (PageItem item in Items)
			{
				item.Draw(g, dpi);
			}
			g.Restore(state);
		}
	}

	public abstract class PageItem
	{
		protected static readonly Pen Pen = new Pen(Color.Black);

		internal abstract void Draw(Graphics g, SizeF dpi);

		protected static RectangleF Scale(RectangleF r, SizeF dpi)
		{
			return new RectangleF(r.X * dpi.Width, r.Y * dpi.Height, r.Width * dpi.Width, r.Height * dpi.Height);
		}
	}

	public class TextItem : PageItem
	{
		private static readonly Font DefaultFont = new Font("IPAGothic", 7f);
		private readonly RectangleF bounds;
		private readonly TextAlignment alignment;
		private readonly bool bottom;

		internal TextItem(string text, RectangleF bounds, TextAlignment alignment, Border border)
		{
			Text = text ?? string.Empty;
			this.bounds = bounds;
			this.alignment = alignment;
			bottom = border.BottomStyle != BorderLineStyle.None;
		}

		public string Text { get; }

		internal override void Draw(Graphics g, SizeF dpi)
		{
			RectangleF bounds = Scale(this.bounds, dpi);
			// Text of several lines starts at the top and may run past the box, as a growing box would.
			using (var format = new StringFormat(StringFormatFlags.NoClip) { LineAlignment = Text.Contains("\n") ? StringAlignment.Near : StringAlignment.Center })
			{
				format.Alignment = alignment == TextAlignment.Right ? StringAlignment.Far : alignment == TextAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
				g.DrawString(Text, DefaultFont, Brushes.Black, RectangleF.Inflate(bounds, -0.02f * dpi.Width, 0f), format);
			}
			if (bottom) g.DrawLine(Pen, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
		}
	}

	public class ShapeItem : PageItem
	{
		private readonly RectangleF bounds;

		internal ShapeItem(RectangleF bounds)
		{
			this.bounds = bounds;
		}

		internal override void Draw(Graphics g, SizeF dpi)
		{
			RectangleF bounds = Scale(this.bounds, dpi);
			g.DrawRectangle(Pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
		}
	}

	public class LineItem : PageItem
	{
		private readonly PointF from, to;

		internal LineItem(PointF from, PointF to)
		{
			this.from = from;
			this.to = to;
		}

		internal override void Draw(Graphics g, SizeF dpi)
		{
			g.DrawLine(Pen, from.X * dpi.Width, from.Y * dpi.Height, to.X * dpi.Width, to.Y * dpi.Height);
		}
	}

	public class ImageItem : PageItem
	{
		private readonly Image image;
		private readonly RectangleF bounds;

		internal ImageItem(Image image, RectangleF bounds)
		{
			this.image = image;
			this.bounds = bounds;
		}

		internal override void Draw(Graphics g, SizeF dpi)
		{
			g.DrawImage(image, Scale(bounds, dpi));
		}
	}
}
