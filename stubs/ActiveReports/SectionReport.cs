// Stand-in for GrapeCity ActiveReports: a plain section report engine with only the members the
// program calls. Run() walks DataSource, fills Fields, raises the report's events and lays each
// section's controls onto pages drawn with System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	public class SectionReport : IDisposable
	{
		public class FetchEventArgs : EventArgs
		{
		}

		public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

		public event FetchEventHandler FetchData;

		public object DataSource { get; set; }

		public SectionDocument Document { get; } = new SectionDocument();

		public FieldCollection Fields { get; } = new FieldCollection();

		public List<Section> Sections { get; } = new List<Section>();

		public PageSettings PageSettings { get; } = new PageSettings();

		/// <summary>Width of the printable band in inches.</summary>
		public float PrintWidth { get; set; }

		private Page page;
		private float y;
		private float bottom;

		public void Run()
		{
			Document.Pages.Clear();
			page = null;
			foreach (object record in (DataSource as IEnumerable) ?? new object[] { null })
			{
				Fields.Fill(record);
				FetchData?.Invoke(this, new FetchEventArgs());
				foreach (Section s in Sections)
				{
					s.Bind(Fields);
				}
				Detail detail = Find<Detail>();
				if (detail != null)
				{
					Print(detail);
				}
			}
			Section footer = Find<GroupFooter>();
			if (footer != null)
			{
				Print(footer);
			}
			if (page == null)
			{
				StartPage();
			}
			EndPage();
		}

		private T Find<T>() where T : Section
		{
			foreach (Section s in Sections)
			{
				if (s is T t)
				{
					return t;
				}
			}
			return null;
		}

		private void StartPage()
		{
			page = new Page(PageSettings.PaperWidth, PageSettings.PaperHeight);
			Document.Pages.Add(page);
			y = PageSettings.Margins.Top;
			PageFooter footer = Find<PageFooter>();
			bottom = PageSettings.PaperHeight - PageSettings.Margins.Bottom - (footer == null ? 0 : footer.Height);
			PageHeader header = Find<PageHeader>();
			if (header != null)
			{
				Place(header);
			}
			GroupHeader group = Find<GroupHeader>();
			if (group != null)
			{
				Place(group);
			}
		}

		private void EndPage()
		{
			if (page != null)
			{
				PageFooter footer = Find<PageFooter>();
				if (footer != null)
				{
					y = bottom;
					Place(footer);
				}
				page = null;
			}
		}

		/// <summary>Formats a section and puts it on the current page, or on a new one when it does not fit.</summary>
		private void Print(Section s)
		{
			s.Prepare();
			s.RaiseFormat();
			s.RaiseBeforePrint();
			if (page == null || y + s.Height > bottom)
			{
				EndPage();
				StartPage();
			}
			s.Render(page, PageSettings.Margins.Left, y);
			y += s.Height;
			s.RaiseAfterPrint();
		}

		/// <summary>Headers and footers repeated on each page.</summary>
		private void Place(Section s)
		{
			s.RaiseFormat();
			s.RaiseBeforePrint();
			s.Render(page, PageSettings.Margins.Left, y);
			y += s.Height;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}

	public class PageSettings
	{
		public PageOrientation Orientation { get; set; }

		public Margins Margins { get; set; } = new Margins();

		// A4 in inches.
		internal float PaperWidth => Orientation == PageOrientation.Landscape ? 11.69f : 8.27f;

		internal float PaperHeight => Orientation == PageOrientation.Landscape ? 8.27f : 11.69f;
	}

	public class FieldCollection
	{
		private readonly Dictionary<string, Field> fields = new Dictionary<string, Field>();
		private object record;

		/// <summary>
		/// A field takes the value of the current record's public property of that name, with its
		/// CLR type kept; unknown names give an empty field rather than an error.
		/// </summary>
		public Field this[string name]
		{
			get
			{
				if (!fields.TryGetValue(name, out Field f))
				{
					var p = record?.GetType().GetProperty(name);
					fields[name] = f = new Field { Value = p?.GetValue(record, null) };
				}
				return f;
			}
		}

		internal void Fill(object record)
		{
			fields.Clear();
			this.record = record;
		}
	}

	public class Field
	{
		public object Value { get; set; }
	}
}
