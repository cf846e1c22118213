// Stand-in for GrapeCity ActiveReports: printing a document's pages through System.Drawing.Printing,
// and a viewer control that shows them.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Extensibility.Printing;

namespace GrapeCity.ActiveReports.Printing
{
	public static class Printer
	{
		public static bool Print(SectionDocument document)
		{
			using (var printDocument = new PagesPrintDocument(document))
			{
				printDocument.Print();
			}
			return true;
		}
	}
}

namespace GrapeCity.ActiveReports.Extensibility.Printing
{
	/// <summary>Prints the pages one by one, each in its own orientation.</summary>
	public class PagesPrintDocument : PrintDocument
	{
		private readonly SectionDocument document;
		private int index;

		public PagesPrintDocument(SectionDocument document)
		{
			this.document = document;
			DocumentName = document.Name ?? string.Empty;
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			index = 0;
			base.OnBeginPrint(e);
		}

		protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
		{
			if (index < document.Pages.Count)
			{
				e.PageSettings.Landscape = document.Pages[index].Width > document.Pages[index].Height;
			}
			base.OnQueryPageSettings(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			if (index < document.Pages.Count)
			{
				document.Pages[index++].Draw(e.Graphics, PointF.Empty);
			}
			e.HasMorePages = index < document.Pages.Count;
			base.OnPrintPage(e);
		}
	}
}

namespace GrapeCity.ActiveReports.Viewer.Win
{
	/// <summary>Shows the pages of a document one below the other.</summary>
	public class Viewer : ScrollableControl
	{
		private const int Gap = 10;
		private SectionDocument document;

		public Viewer()
		{
			AutoScroll = true;
			BackColor = SystemColors.AppWorkspace;
			DoubleBuffered = true;
		}

		public SectionDocument Document
		{
			get { return document; }
			set
			{
				document = value;
				int width = 0, height = Gap;
				foreach (var page in document.Pages)
				{
					width = System.Math.Max(width, (int)(page.Width * 96) + 2 * Gap);
					height += (int)(page.Height * 96) + Gap;
				}
				AutoScrollMinSize = new Size(width, height);
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (document == null)
			{
				return;
			}
			float dpi = e.Graphics.DpiX;
			int top = Gap + AutoScrollPosition.Y;
			foreach (var page in document.Pages)
			{
				var rect = new Rectangle(Gap + AutoScrollPosition.X, top, (int)(page.Width * dpi), (int)(page.Height * dpi));
				e.Graphics.FillRectangle(Brushes.White, rect);
				page.Draw(e.Graphics, rect.Location);
				top += rect.Height + Gap;
			}
		}
	}
}
