/*
 * Lays out a printable report with one detail section per PrintRecord in a List<PrintRecord>
 * DataSource, showing the record's N–M graphs, base and foundation drawings, notes and check
 * results. For each row, FetchData runs every UpdateFields entry. detail_Format then finds the
 * record through the RecordNo field and sets up the hosted graph and drawing controls, the Notes
 * height and the attention text. detail_BeforePrint hides or shows whole groups of result cells
 * from report-wide flags and copies the hosted controls' visibility onto their wrappers, and
 * detail_AfterPrint disposes those hosted controls. PrintParameter must be assigned before the
 * report runs, because the Format and BeforePrint handlers read it for every row.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// PrintGraph の概要の説明です。
	/// </summary>
	public partial class PrintGraph : GrapeCity.ActiveReports.SectionReport, IPrintReport
	{
		private Detail detail;
		private Label label1;
		private Label label2;
		private Label label4;
		private TextBox ColName;
		private Label label5;
		private Label label6;
		private TextBox ColFc;
		private TextBox ColFactor;
		private TextBox ColBaseFactor;
		private TextBox DesignSituation;
		/// <summary>
		/// The three graph wrappers host NMGraph controls, which detail_Format casts to and
		/// configures for each record.
		/// </summary>
		private CustomControl graphCenter;
		private CustomControl graphLeft;
		private CustomControl graphRight;
		/// <summary>
		/// baseSmall and baseLarge host ColumnBaseCartoon controls and foundation hosts a
		/// ColumnFoundationCartoon; Option3 decides whether the small pair or the large drawing is
		/// used.
		/// </summary>
		private CustomControl baseSmall;
		private CustomControl foundation;
		private CustomControl baseLarge;
		private Shape shape1;
		private Line line1;
		private Line line2;
		private Line line3;
		private Line line4;
		private Line line5;
		private Line line6;
		private Line line7;
		private Label label7;
		private Label label8;
		private Label UltimateLabel;
		private Label label10;
		private TextBox CalcShortTitle;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private Label label19;
		private Label label20;
		private Label label21;
		private Label label22;
		private Label label23;
		private Label label24;
		private Label label25;
		/// <summary>
		/// Notes is resized for every record from its line count; textAttention is then placed
		/// directly under it.
		/// </summary>
		private TextBox Notes;
		private TextBox LongNX;
		private TextBox LongNY;
		private TextBox LongMX;
		private TextBox LongMY;
		private TextBox LongMaX;
		private TextBox LongMaY;
		private TextBox LongMApprovalX;
		private TextBox LongMApprovalY;
		private TextBox LongMJudgeX;
		private TextBox LongMJudgeY;
		private TextBox LongZoneX;
		private TextBox LongZoneY;
		private TextBox LongQX;
		private TextBox LongQY;
		private TextBox LongQaX;
		private TextBox LongQaY;
		private TextBox LongQApprovalX;
		private TextBox LongQApprovalY;
		private TextBox LongQJudgeX;
		private TextBox LongQJudgeY;
		private TextBox ShortXLN;
		private TextBox ShortYLN;
		private TextBox ShortXLMX;
		private TextBox ShortYLMY;
		private TextBox ShortXLMaX;
		private TextBox ShortYLMaY;
		private TextBox ShortXLMApprovalX;
		private TextBox ShortYLMApprovalY;
		private TextBox ShortXLMJudgeX;
		private TextBox ShortYLMJudgeY;
		private TextBox ShortXLZoneX;
		private TextBox ShortYLZoneY;
		private TextBox ShortXLQX;
		private TextBox ShortYLQY;
		private TextBox ShortXLQaX;
		private TextBox ShortYLQaY;
		private TextBox ShortXLQApprovalX;
		private TextBox ShortYLQApprovalY;
		private TextBox ShortXLQJudgeX;
		private TextBox ShortYLQJudgeY;
		private TextBox ShortXRN;
		private TextBox ShortYRN;
		private TextBox ShortXRMX;
		private TextBox ShortYRMY;
		private TextBox ShortXRMaX;
		private TextBox ShortYRMaY;
		private TextBox ShortXRMApprovalX;
		private TextBox ShortYRMApprovalY;
		private TextBox ShortXRMJudgeX;
		private TextBox ShortYRMJudgeY;
		private TextBox ShortXRZoneX;
		private TextBox ShortYRZoneY;
		private TextBox ShortXRQX;
		private TextBox ShortYRQY;
		private TextBox ShortXRQaX;
		private TextBox ShortYRQaY;
		private TextBox ShortXRQApprovalX;
		private TextBox ShortYRQApprovalY;
		private TextBox ShortXRQJudgeX;
		private TextBox ShortYRQJudgeY;
		private TextBox UltimateXLN;
		private TextBox UltimateYLN;
		private TextBox UltimateXLMX;
		private TextBox UltimateYLMY;
		private TextBox UltimateXLMaX;
		private TextBox UltimateYLMaY;
		private TextBox UltimateXLMApprovalX;
		private TextBox UltimateYLMApprovalY;
		private TextBox UltimateXLMJudgeX;
		private TextBox UltimateYLMJudgeY;
		private TextBox UltimateXLZoneX;
		private TextBox UltimateYLZoneY;
		private TextBox UltimateXLQX;
		private TextBox UltimateYLQY;
		private TextBox UltimateXLQaX;
		private TextBox UltimateYLQaY;
		private TextBox UltimateXLQApprovalX;
		private TextBox UltimateYLQApprovalY;
		private TextBox UltimateXLQJudgeX;
		private TextBox UltimateYLQJudgeY;
		private TextBox UltimateXRN;
		private TextBox UltimateYRN;
		private TextBox UltimateXRMX;
		private TextBox UltimateYRMY;
		private TextBox UltimateXRMaX;
		private TextBox UltimateYRMaY;
		private TextBox UltimateXRMApprovalX;
		private TextBox UltimateYRMApprovalY;
		private TextBox UltimateXRMJudgeX;
		private TextBox UltimateYRMJudgeY;
		private TextBox UltimateXRZoneX;
		private TextBox UltimateYRZoneY;
		private TextBox UltimateXRQX;
		private TextBox UltimateYRQY;
		private TextBox UltimateXRQaX;
		private TextBox UltimateYRQaY;
		private TextBox UltimateXRQApprovalX;
		private TextBox UltimateYRQApprovalY;
		private TextBox UltimateXRQJudgeX;
		private TextBox UltimateYRQJudgeY;
		private Label ShortXLXLabel;
		private Label ShortYLYLabel;
		private Label UltimateXLXLabel;
		private Label UltimateYLYLabel;
		private Label ShortXLLabel;
		private Label ShortXRLabel;
		private Label ShortYLLabel;
		private Label ShortYRLabel;
		private Label UltimateXLLabel;
		private Label UltimateXRLabel;
		private Label UltimateYLLabel;
		private Label UltimateYRLabel;
		private Label ShortXLabel;
		private Label ShortYLabel;
		private Label ShortXBLabel;
		private Label ShortYBLabel;
		private Label ShortXBlank;
		private Label ShortYBlank;
		private PageHeader pageHeader1;
		private PageFooter pageFooter1;
		private TextBox ColBaseMethod;
		private TextBox textAttention;

		/// <summary>
		/// Builds only the designer layout; PrintParameter stays null here, so the caller sets it
		/// before running the report.
		/// </summary>
		public PrintGraph()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		/// <summary>
		/// One font instance is shared by all three graph controls and is reassigned on every
		/// record.
		/// </summary>
		private System.Drawing.Font GraphFont = new System.Drawing.Font( "ＭＳ 明朝", 9 );
		/// <summary>
		/// Smaller shared font for the base and foundation drawings.
		/// </summary>
		private System.Drawing.Font CartoonFont = new System.Drawing.Font( "ＭＳ 明朝", 6 );
		public PrintParameter PrintParameter { get; set; }
		/// <summary>
		/// Holds the designed height of Notes, captured the first time a record is formatted. Later
		/// records multiply from this value, so heights don't compound: with a design height of
		/// 0.2, a three-line note gets 0.6 and a following two-line note gets 0.4, not 1.2.
		/// </summary>
		private float? NotesHeight;

		/// <summary>
		/// Ten entries, one for each shear judgement cell (long X/Y, then short and ultimate, each
		/// left/right and X/Y). Each entry names a Skip field, the judge control and its two
		/// companion cells as plain strings, so renaming a control or field does not update them.
		/// The same array drives both FetchData and detail_Format.
		/// </summary>
		private FetchUpdate[] UpdateFields = new FetchUpdate[]
		{
			new FetchUpdate( "LongQJudgeXSkip", "LongQJudgeX", new string[] { "LongQaX", "LongQApprovalX" }, null ),
			new FetchUpdate( "LongQJudgeYSkip", "LongQJudgeY", new string[] { "LongQaY", "LongQApprovalY" }, null ),
			new FetchUpdate( "ShortXLQJudgeXSkip", "ShortXLQJudgeX", new string[] { "ShortXLQaX", "ShortXLQApprovalX" }, null ),
			new FetchUpdate( "ShortYLQJudgeYSkip", "ShortYLQJudgeY", new string[] { "ShortYLQaY", "ShortYLQApprovalY" }, null ),
			new FetchUpdate( "ShortXRQJudgeXSkip", "ShortXRQJudgeX", new string[] { "ShortXRQaX", "ShortXRQApprovalX" }, null ),
			new FetchUpdate( "ShortYRQJudgeYSkip", "ShortYRQJudgeY", new string[] { "ShortYRQaY", "ShortYRQApprovalY" }, null ),
			new FetchUpdate( "UltimateXLQJudgeXSkip", "UltimateXLQJudgeX", new string[] { "UltimateXLQaX", "UltimateXLQApprovalX" }, null ),
			new FetchUpdate( "UltimateYLQJudgeYSkip", "UltimateYLQJudgeY", new string[] { "UltimateYLQaY", "UltimateYLQApprovalY" }, null ),
			new FetchUpdate( "UltimateXRQJudgeXSkip", "UltimateXRQJudgeX", new string[] { "UltimateXRQaX", "UltimateXRQApprovalX" }, null ),
			new FetchUpdate( "UltimateYRQJudgeYSkip", "UltimateYRQJudgeY", new string[] { "UltimateYRQaY", "UltimateYRQApprovalY" }, null ),
		};

		/// <summary>
		/// Runs for each data row before that row's detail section is formatted, so the field
		/// values the entries set are in place when detail_Format reads them.
		/// </summary>
		private void PrintGraph_FetchData( object sender, FetchEventArgs eArgs )
		{
			foreach( var i in UpdateFields )
			{
				i.UpdateFieldValue( this );
			}
		}
		private void detail_Format( object sender, System.EventArgs e )
		{
			foreach( var i in UpdateFields )
			{
				// Passes Right and Center as the two alignment choices for each judge cell;
				// FetchUpdate decides which one applies.
				i.UpdateProperty( this, nameof( TextBox.Alignment ), GrapeCity.ActiveReports.Document.Section.TextAlignment.Right, GrapeCity.ActiveReports.Document.Section.TextAlignment.Center );
			}
			// RecordNo must hold a boxed int, and DataSource must be a List<PrintRecord>; any
			// other type throws here.
			var recordno = ( int ) Fields[ "RecordNo" ].Value;
			var records = ( System.Collections.Generic.List<PrintRecord> ) DataSource;
			// An index at or past the end of the list skips every per-record step below, leaving
			// the controls as the previous record set them.
			if( recordno < records.Count )
			{
				var record = records[ recordno ];
				var center = ( NMGraph ) graphCenter.Control;
				var right = ( NMGraph ) graphRight.Control;
				var left = ( NMGraph ) graphLeft.Control;
				// When the base can rotate, the X graph goes on the left, the Y graph on the
				// right, and the center graph is hidden. Otherwise the X graph alone fills the
				// center and the Y graph computed below is not shown.
				var xGraph = record.Column.Base.CanRotate ? left : center;
				var yGraph = record.Column.Base.CanRotate ? right : null;
				center.Visible = !record.Column.Base.CanRotate;
				left.Visible = right.Visible = record.Column.Base.CanRotate;
				left.Direction = Forms.Properties.Resources.GraphLegendX;
				right.Direction = Forms.Properties.Resources.GraphLegendY;
				//---- Graph
				left.State = right.State = center.State = PrintParameter.State;
				center.Mono = left.Mono = right.Mono = PrintParameter.Option1;
				center.PrintMode = left.PrintMode = right.PrintMode = true;
				center.BackColor = left.BackColor = right.BackColor = System.Drawing.Color.White;
				center.Font = left.Font = right.Font = GraphFont;

				// The X graph receives the record's CalcParam, as does the Y graph below when it
				// is shown. Invalidate then requests a redraw with the new data.
				xGraph.CalcParam = record.CalcParam;
				var g1 = record.Column.RunGraph( Models.DirVarDirXY.X, record.CalcParam );
				var g2 = record.Column.RunGraph( Models.DirVarDirXY.Y, record.CalcParam );
				xGraph.Graph = g1;
				xGraph.Invalidate();
				if( yGraph != null )
				{
					yGraph.CalcParam = record.CalcParam;
					yGraph.Graph = g2;
					yGraph.Invalidate();
				}
				//---- Small Base
				//---- Large Base
				//---- Foundation
				var baseSmallCartoon = ( ColumnBaseCartoon ) baseSmall.Control;
				var baseLargeCartoon = ( ColumnBaseCartoon ) baseLarge.Control;
				var foundationCartoon = ( ColumnFoundationCartoon ) foundation.Control;
				// With Option3 off, the small base drawing and the foundation drawing are filled
				// in and the large drawing is hidden. With it on, only the large base drawing is
				// filled in.
				if( !PrintParameter.Option3 )
				{
					baseSmallCartoon.LineWeight = foundationCartoon.LineWeight = 0.5f;
					baseSmallCartoon.BackColor = foundationCartoon.BackColor = System.Drawing.Color.White;
					baseSmallCartoon.Font = foundationCartoon.Font = CartoonFont;
					baseSmallCartoon.Column = foundationCartoon.Column = record.Column;
					foundationCartoon.Invalidate();
					baseLargeCartoon.Visible = false;
				}
				else
				{
					baseLargeCartoon.LineWeight = 0.5f;
					baseLargeCartoon.BackColor = System.Drawing.Color.White;
					baseLargeCartoon.Font = CartoonFont;
					baseLargeCartoon.Column = record.Column;
					baseSmallCartoon.Visible = foundationCartoon.Visible = false;
				}

				// The extra note line is added only for brace joints where at least one brace
				// eccentricity is nonzero.
				if( record.Column.IsBraceJoint() && checkColumnSizeCompatible( record ) )
				{
					Notes.Text += "\r\nブレースの偏心取付きによる付加応力を考慮しています。";
				}

				// これから文字列を追加する文でレイアウトして、それから文字列を追加する文が表示されてなくて一番の文が表示されるという問題が出たので、計算して Notes の高さをここで増やします。
				var cnt = Notes.Text.Split( new[] { "\r\n", "\n" }, StringSplitOptions.None ).Length;
				// Notes.Height is the designed one-line height scaled by the line count, so a note of
				// three lines gets three times that height on every page.
				Notes.Height = ( NotesHeight ?? ( NotesHeight = Notes.Height ) ).Value * cnt;

				// Culture-sensitive, case-sensitive equality against four material names taken
				// from resources; textAttention is considered only for these materials.
				if( string.Compare( record.Column.Column.Material.Name, Forms.Properties.Resources.MaterialUBCR365 ) == 0 ||
					string.Compare( record.Column.Column.Material.Name, Forms.Properties.Resources.MaterialBCR365 ) == 0 ||
					string.Compare( record.Column.Column.Material.Name, Forms.Properties.Resources.MaterialBCHT385 ) == 0 ||
					string.Compare( record.Column.Column.Material.Name, Forms.Properties.Resources.MaterialJBCR385 ) == 0 )
				{
					// Reduces to !isKB: a KB base method hides the attention text and any other
					// method shows it.
					textAttention.Visible = ( record.Column.Base.Method.isKB ? 0 : 1 ) != 0;
					//注意書きのY座標=>出力結果の高さ分
					float x = textAttention.Location.X;
					// Keeps the designed X and moves the text to the bottom edge of Notes. This
					// uses the height just computed, so it must stay after the Notes resize.
					textAttention.Location = new System.Drawing.PointF( x , Notes.Location.Y + Notes.Height );
				}
				else
				{
					textAttention.Visible = false;
				}
			}
		}
		/// <summary>ブレースの取り付き点の偏心の絶対値が柱サイズを越えているか否か調査します</summary>
		private bool checkColumnSizeCompatible( PrintRecord record )
		{
			// Despite the summary, no column size is read here. The result is true as soon as any
			// of the four vertical eccentricities (X/Y, right/left) or the two horizontal ones is
			// nonzero. It is false only when all six are zero, and the order of the checks does
			// not change the result.
			var xrPositive = record.Column.Brace[ Models.BraceDirXY.X ][ Models.BraceDirLR.R ].RawVerticalEccentric;
			var xrNegative = record.Column.Brace[ Models.BraceDirXY.X ][ Models.BraceDirLR.L ].RawVerticalEccentric;
			var yrPositive = record.Column.Brace[ Models.BraceDirXY.Y ][ Models.BraceDirLR.R ].RawVerticalEccentric;
			var yrNegative = record.Column.Brace[ Models.BraceDirXY.Y ][ Models.BraceDirLR.L ].RawVerticalEccentric;
			var xe = record.Column.Brace[ Models.BraceDirXY.X ].RawEccentricHorizontal;
			var ye = record.Column.Brace[ Models.BraceDirXY.Y ].RawEccentricHorizontal;

			if( xrPositive != 0 ) return true;
			if( xrNegative != 0 ) return true;
			if( yrPositive != 0 ) return true;
			if( yrNegative != 0 ) return true;
			if( xe != 0 ) return true;
			if( ye != 0 ) return true;

			return false;
		}

		/// <summary>
		/// Uses the report-wide PrintParameter.CalcParam rather than the record's, so these groups
		/// show or hide the same way on every row. Runs after detail_Format, which is why the final
		/// step can read visibility flags that Format set.
		/// </summary>
		private void detail_BeforePrint( object sender, System.EventArgs e )
		{
			// Only the right-hand short-term cells and the short-term labels are listed. The
			// left-hand short-term result cells (ShortXL…, ShortYL…) are not in the list and keep
			// their designed visibility.
			var shorts = new ARControl[]
			{
				ShortXRN, ShortXRMX, ShortXRMaX, ShortXRMApprovalX, ShortXRMJudgeX, ShortXRZoneX
				, ShortXRQX, ShortXRQaX, ShortXRQApprovalX, ShortXRQJudgeX
				, ShortYRN, ShortYRMY, ShortYRMaY, ShortYRMApprovalY, ShortYRMJudgeY, ShortYRZoneY
				, ShortYRQY, ShortYRQaY, ShortYRQApprovalY, ShortYRQJudgeY
				, ShortXLXLabel, ShortXLLabel, ShortXRLabel, ShortYLYLabel, ShortYLLabel, ShortYRLabel
			};
			var shortNd = new ARControl[]
			{
				ShortXLabel, ShortXBLabel, ShortXBlank, ShortYLabel, ShortYBLabel, ShortYBlank
			};
			// The two groups are exclusive: nondirectional short-term mode shows the shortNd
			// labels and blanks in place of the directional cells.
			foreach( var i in shorts ) i.Visible = !PrintParameter.CalcParam.IsShortNondirectinal;
			foreach( var i in shortNd ) i.Visible = PrintParameter.CalcParam.IsShortNondirectinal;

			var ultimate = new ARControl[]
			{
				UltimateXLN, UltimateXLMX, UltimateXLMaX, UltimateXLMApprovalX, UltimateXLMJudgeX, UltimateXLZoneX
				, UltimateXLQX, UltimateXLQaX, UltimateXLQApprovalX, UltimateXLQJudgeX
				, UltimateXRN, UltimateXRMX, UltimateXRMaX, UltimateXRMApprovalX, UltimateXRMJudgeX, UltimateXRZoneX
				, UltimateXRQX, UltimateXRQaX, UltimateXRQApprovalX, UltimateXRQJudgeX
				, UltimateYLN, UltimateYLMY, UltimateYLMaY, UltimateYLMApprovalY, UltimateYLMJudgeY, UltimateYLZoneY
				, UltimateYLQY, UltimateYLQaY, UltimateYLQApprovalY, UltimateYLQJudgeY
				, UltimateYRN, UltimateYRMY, UltimateYRMaY, UltimateYRMApprovalY, UltimateYRMJudgeY, UltimateYRZoneY
				, UltimateYRQY, UltimateYRQaY, UltimateYRQApprovalY, UltimateYRQJudgeY
				, UltimateLabel, UltimateXLXLabel, UltimateXLLabel, UltimateXRLabel, UltimateYLYLabel, UltimateYLLabel, UltimateYRLabel
			};
			// The ultimate group covers left and right, X and Y, plus its labels, and the whole
			// group is hidden when ultimate results are not available.
			foreach( var i in ultimate ) i.Visible = !PrintParameter.CalcParam.IsUltimateNotAvailable;

			// Option2 hides the design situation text on every row.
			DesignSituation.Visible = !PrintParameter.Option2;

			// detail_Format sets Visible on the hosted controls, not on the report wrappers, so
			// each wrapper copies its control's flag here. Without this, hidden graphs or drawings
			// would still take up space on the page.
			foreach( var i in new CustomControl[] { baseSmall, baseLarge, foundation, graphCenter, graphLeft, graphRight } )
				i.Visible = i.Control.Visible;
		}

		/// <summary>
		/// Releases the six hosted controls after the detail section has printed, which is after
		/// BeforePrint has read their Visible flags.
		/// </summary>
		private void detail_AfterPrint( object sender, EventArgs e )
		{
			graphCenter.Control.Dispose();
			graphLeft.Control.Dispose();
			graphRight.Control.Dispose();
			baseSmall.Control.Dispose();
			baseLarge.Control.Dispose();
			foundation.Control.Dispose();
		}

		/// <summary>
		/// Only forwards to the base report's disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

	}
}
