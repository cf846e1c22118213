/*
 * Builds printed and previewed reports for the columns of a loaded model. The dialog lists every
 * column with a check box, and the user picks a style (graph, calculation sheet, shear or list), a
 * short-term load type, the N-M items and page options. CreatePrintDocument turns these choices
 * into one ActiveReports SectionReport. It recalculates clones of the chosen columns with a cloned
 * CalculationParameter and runs the style's report under a hidden modal cover form, while a
 * waiting form on a second thread shows progress. Header, footer and page numbers are then stamped
 * onto each page. The Print and Preview buttons and the public PreviewShear and PrintShear methods
 * all build through it, and the Single fields set by the latter two switch it to a one-column
 * shear report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Forms.Properties;
using Selvavel.HibaseNeo.Models;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// Modal dialog that owns the column selection and print settings. DocModel must be set before
	/// it is shown, because the Load handler reads the model's building, columns, display state and
	/// parameters.
	/// </summary>
	public class PrintForm : Form
	{
		/// <summary>
		/// Report style chosen on the form. The underlying values index the rows of OptionNames and
		/// are cast to PrintRecord.Type in CreateRecords, so the order of the members matters in
		/// both places.
		/// </summary>
		private enum Type
		{
			Graph,
			Base,
			Shear,
			List
		}

		/// <summary>
		/// One candidate shear check for a column: the consideration kind, the output list whose
		/// QJudge gives its judgement, the press direction and the stress axis that selects the
		/// judgement.
		/// </summary>
		internal class ShearListItem
		{
			internal ConsiderationKind consider;

			internal OutPutList output;

			internal PressDir pressDir;

			internal StressDir stressDir;

			internal ShearListItem(ConsiderationKind consider, OutPutList output, PressDir pressDir, StressDir stressDir)
			{
				this.consider = consider;
				this.output = output;
				this.pressDir = pressDir;
				this.stressDir = stressDir;
			}
		}

		/// <summary>
		/// Current style. It starts at Graph and is changed by the style radio handlers, by the
		/// Load handler for biaxial checks, and by PreviewShear and PrintShear.
		/// </summary>
		private PrintForm.Type PrintType;

		/// <summary>
		/// Four rows of three captions for checkOption1 to checkOption3, filled in the constructor.
		/// </summary>
		private readonly string[,] OptionNames;

		/// <summary>
		/// Designed size of the option panel, captured in the Load handler. buttonOption_Click
		/// reads .Value, so it relies on Load having run first.
		/// </summary>
		private Size? panelOpen;

		/// <summary>
		/// Collapsed size of the option panel: the designed width with zero height.
		/// </summary>
		private Size? panelClose;

		/// <summary>
		/// When non-null, CreatePrintDocument and CreateShearRecords print only this column, using
		/// the consider, press and stress values stored in the three fields below.
		/// </summary>
		private ColumnListDatum SingleColumn;

		private ConsiderationKind SingleConsider;

		private PressDir SinglePressDir;

		private StressDir SingleStressDir;

		/// <summary>
		/// Columns for the current build. Each CreatePrintDocument call clears and refills it, and
		/// it feeds the record builders and, in the List style, the report directly.
		/// </summary>
		private BindingList<ColumnListDatum> PrintColumns = new BindingList<ColumnListDatum>();

		private IContainer components;

		private ListView listColumn;

		private ColumnHeader columnNo;

		private ColumnHeader columnName;

		private ColumnHeader columnBase;

		private ColumnHeader columnJudge;

		private ColumnHeader columnRebar;

		private GroupBox groupStyle;

		private RadioButton radioPrintTypeList;

		private RadioButton radioPrintTypeShear;

		private RadioButton radioPrintTypeBase;

		private RadioButton radioPrintTypeGraph;

		private Button buttonSelAll;

		private Button buttonDesel;

		private Button buttonSelOK;

		private Button buttonSelNG;

		private GroupBox groupLoad;

		private RadioButton radioSnowfall;

		private RadioButton radioWindstorm;

		private RadioButton radioSeismic;

		private GroupBox groupItem;

		private CheckBox checkColumn;

		private CheckBox checkUltimate;

		private CheckBox checkShort;

		private CheckBox checkLong;

		private Button buttonPrint;

		private Button buttonPreview;

		private Button buttonOption;

		private Button buttonClose;

		private Panel panelOption;

		private GroupBox groupAdditionalOption;

		private Panel panelStandard;

		private PrintDialog printDialog;

		private GroupBox groupBox3;

		private NumericUpDown numericBegin;

		private Label label1;

		private CheckBox checkOptionPage;

		private CheckBox checkOptionFooter;

		private CheckBox checkOptionHeader;

		private CheckBox checkOption3;

		private CheckBox checkOption2;

		private CheckBox checkOption1;

		private Label lblGraphWarn;

		/// <summary>
		/// Source model. Load copies its Building, and SetPrintData clones its CalcParam for each
		/// build.
		/// </summary>
		public Model DocModel
		{
			get;
			set;
		}

		/// <summary>
		/// Building whose name goes into each document title and whose name and date go into the
		/// page overlay. Load overwrites it from DocModel.
		/// </summary>
		public BuildingInfo Building
		{
			get;
			set;
		}

		/// <summary>
		/// Parameters used for recalculation and stored on every record. When DocModel is set,
		/// SetPrintData replaces this with a fresh clone before each build.
		/// </summary>
		public CalculationParameter CalcParam
		{
			get;
			set;
		}

		public PrintForm()
		{
			// Row order must match the Type enum (Graph, Base, Shear, List), because SetOptionText
			// indexes rows by (int)type; the three columns feed checkOption1 to checkOption3.
			this.OptionNames = new string[,] { { Resources.PrintOption1Graph, Resources.PrintOption2Graph, Resources.PrintOption3Graph }, { Resources.PrintOption1Base, Resources.PrintOption2Base, Resources.PrintOption3Base }, { Resources.PrintOption1Shear, Resources.PrintOption2Shear, Resources.PrintOption3Shear }, { Resources.PrintOption1List, Resources.PrintOption2List, Resources.PrintOption3List } };
			this.InitializeComponent();
		}

		/// <summary>
		/// Relabels the three style-specific option boxes from the row of OptionNames for the given
		/// style.
		/// </summary>
		private void SetOptionText(PrintForm.Type type)
		{
            Action<CheckBox, string> action = delegate(CheckBox text, string str)
            {
                // The assignment inside the condition sets Visible: a null, empty or whitespace
                // name hides the box and leaves its old Text in place.
                if (text.Visible = !string.IsNullOrWhiteSpace(str))
                {
                    text.Text = str;
                }
            };
            // Option boxes are cleared on every style change, because the same three boxes mean
            // different things for each style.
            this.checkOption1.Checked = (this.checkOption2.Checked = (this.checkOption3.Checked = false));
            action(this.checkOption1, this.OptionNames[(int)type, 0]);
            action(this.checkOption2, this.OptionNames[(int)type, 1]);
            action(this.checkOption3, this.OptionNames[(int)type, 2]);
		}

		/// <summary>
		/// Fills the column list from the model, mirrors the model's display state into the item
		/// boxes, collapses the option panel and applies the biaxial restriction.
		/// </summary>
		private void PrintForm_Load(object sender, EventArgs e)
		{
			Building = DocModel.Building;
			foreach (ColumnListDatum column in DocModel.Columns)
			{
				// The sub-item order (name, base type, judgement, rebar zone) must match the
				// column headers added in InitializeComponent after the number column.
				ListViewItem value = listColumn.Items.Add(column.ColDispNo);
				value.SubItems.Add(column.ColName);
				value.SubItems.Add(column.ColBase);
				value.SubItems.Add(FormUtilities.GetDispJudgeString(column.CalcResult.DispJudgement));
				value.SubItems.Add(string.Format(Resources.FormatColumnListReber, FormUtilities.GetReinforceArrangeZoneName(column.Foundation.ReinforceArrange)));
				value.Tag = column;
				// Every row starts checked, so the Graph, Base and Shear styles print all columns
				// until the user unchecks some.
				value.Checked = true;
			}
			// The item boxes only start from the model's display state. CreatePrintParameter later
			// copies them into a new DispState, so these boxes do not write back to
			// DocModel.State.
			checkLong.Checked = DocModel.State.ConsiderationKind[ConsiderationKind.Long];
			checkShort.Checked = DocModel.State.ConsiderationKind[ConsiderationKind.Short];
			checkUltimate.Checked = DocModel.State.ConsiderationKind[ConsiderationKind.Ultimate];
			// A disabled box keeps the Checked value loaded above, and CreatePrintParameter reads
			// it unchanged.
			checkUltimate.Enabled = !DocModel.CalcParam.IsUltimateNotAvailable;
			checkColumn.Checked = DocModel.State.ColumnPerformance;
			// Remember the designed option panel height, then start collapsed. The Bottom anchor
			// is dropped while the form shrinks so panelStandard keeps its height. MinimumSize is
			// lowered before Size, since Size cannot go below MinimumSize. The panel is hidden
			// only after the form has shrunk: Mono does not move a hidden anchored control.
			panelOpen = panelOption.Size;
			panelClose = new Size(panelOpen.Value.Width, 0);
			buttonOption.Text = Resources.ButtonCaptionPrintOptionClose;
			panelOption.Size = panelClose.Value;
			panelStandard.Anchor &= ~AnchorStyles.Bottom;
			base.MinimumSize = new Size(base.MinimumSize.Width, base.MinimumSize.Height - panelOpen.Value.Height);
			base.Size = new Size(base.Size.Width, base.Size.Height - panelOpen.Value.Height);
			panelStandard.Anchor = (panelStandard.Anchor | AnchorStyles.Bottom);
			panelOption.Visible = false;
			// PrintType still holds its default (Graph) here, matching the radio button checked in
			// the designer.
			SetOptionText(PrintType);
			// Preselects the load radio from the model's short-term load type. Any other type
			// leaves the designer's default, Seismic, checked.
			switch (DocModel.CalcParam.ShortLoad.Type)
			{
			case LoadType.Seismic:
				radioSeismic.Checked = true;
				break;
			case LoadType.Windstorm:
				radioWindstorm.Checked = true;
				break;
			case LoadType.Snowfall:
				radioSnowfall.Checked = true;
				break;
			}
			// Biaxial checks force the calculation-sheet style and disable Graph. The N-M item
			// group is hidden because only Graph uses it.
			if (DocModel.CalcParam.Biaxial)
			{
				PrintType = PrintForm.Type.Base;
				SetOptionText(PrintType);
				radioPrintTypeGraph.Enabled = false;
				radioPrintTypeBase.Checked = true;
				groupLoad.Visible = true;
				groupItem.Visible = false;
				lblGraphWarn.Visible = true;
			}
			else
			{
				lblGraphWarn.Visible = false;
			}
		}

		/// <summary>
		/// Unchecks every row. With no rows checked, Graph, Base and Shear stop with the no-column
		/// message.
		/// </summary>
		private void buttonDesel_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listColumn.Items)
			{
				item.Checked = false;
			}
		}

		/// <summary>
		/// Checks each row whose displayed judgement is OK or OK_C and unchecks the rest, replacing
		/// the previous selection rather than adding to it.
		/// </summary>
		private void buttonSelOK_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listColumn.Items)
			{
				ColumnListDatum columnListDatum = (ColumnListDatum)item.Tag;
				// Only Good and Excellent count as OK. Judgements that fall in neither this set
				// nor the NG set end up unchecked by both buttons.
				item.Checked = (columnListDatum.CalcResult.DispJudgement == DispJudge.OK || columnListDatum.CalcResult.DispJudgement == DispJudge.OK_C);
			}
		}

		/// <summary>
		/// Checks each row whose displayed judgement is NG_M or NG_Q and unchecks all others.
		/// </summary>
		private void buttonSelNG_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listColumn.Items)
			{
				ColumnListDatum columnListDatum = (ColumnListDatum)item.Tag;
				item.Checked = (columnListDatum.CalcResult.DispJudgement == DispJudge.NG_M || columnListDatum.CalcResult.DispJudgement == DispJudge.NG_Q);
			}
		}

		/// <summary>
		/// Checks every row.
		/// </summary>
		private void buttonSelAll_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listColumn.Items)
			{
				item.Checked = true;
			}
		}

		/// <summary>
		/// Rebuilds PrintColumns from the checked rows in list order. The result may be empty, and
		/// callers then show the no-column message.
		/// </summary>
		private void CreateSelectedList()
		{
			PrintColumns.Clear();
			foreach (ListViewItem item in listColumn.Items)
			{
				if (item.Checked)
				{
					// Tag holds the ColumnListDatum stored in PrintForm_Load.
					PrintColumns.Add(item.Tag as ColumnListDatum);
				}
			}
		}

		/// <summary>
		/// Rebuilds PrintColumns from every row, whether checked or not.
		/// </summary>
		private void CreateAllList()
		{
			PrintColumns.Clear();
			foreach (ListViewItem item in listColumn.Items)
			{
				PrintColumns.Add(item.Tag as ColumnListDatum);
			}
		}

		/// <summary>
		/// Toggles the option panel. The button caption swaps between the open and close resources
		/// each time.
		/// </summary>
		private void buttonOption_Click(object sender, EventArgs e)
		{
			// The panel is shown before the form grows and hidden after it shrinks, so it moves
			// with the form's bottom edge (Mono does not move a hidden anchored control). When
			// growing, Size is raised before MinimumSize; when shrinking, MinimumSize is lowered
			// first. This keeps Size from ever being below the minimum.
			if (!panelOption.Visible)
			{
				panelOption.Visible = true;
				buttonOption.Text = Resources.ButtonCaptionPrintOptionOpen;
				panelOption.Size = panelOpen.Value;
				panelStandard.Anchor &= ~AnchorStyles.Bottom;
				// At the designer's sizes (panel 92 high, minimum height 421), Load lowers the
				// minimum height to 329, and opening the panel raises it back to 421.
				base.Size = new Size(base.Size.Width, base.Size.Height + panelOpen.Value.Height);
				base.MinimumSize = new Size(base.MinimumSize.Width, base.MinimumSize.Height + panelOpen.Value.Height);
				panelStandard.Anchor = (panelStandard.Anchor | AnchorStyles.Bottom);
			}
			else
			{
				buttonOption.Text = Resources.ButtonCaptionPrintOptionClose;
				panelOption.Size = panelClose.Value;
				panelStandard.Anchor &= ~AnchorStyles.Bottom;
				base.MinimumSize = new Size(base.MinimumSize.Width, base.MinimumSize.Height - panelOpen.Value.Height);
				base.Size = new Size(base.Size.Width, base.Size.Height - panelOpen.Value.Height);
				panelStandard.Anchor = (panelStandard.Anchor | AnchorStyles.Bottom);
				panelOption.Visible = false;
			}
		}

		/// <summary>
		/// Snapshot of the dialog's settings for the reports. CreatePrintDocument builds it once
		/// per build, after SetPrintData, so CalcParam here is the clone prepared for that build.
		/// </summary>
		private PrintParameter CreatePrintParameter()
		{
			// A new DispState from the four item boxes, so the reports follow the dialog rather
			// than the model's stored state.
			DispState dispState = new DispState();
			dispState.ConsiderationKind[ConsiderationKind.Long] = checkLong.Checked;
			dispState.ConsiderationKind[ConsiderationKind.Short] = checkShort.Checked;
			dispState.ConsiderationKind[ConsiderationKind.Ultimate] = checkUltimate.Checked;
			dispState.ColumnPerformance = checkColumn.Checked;
			// The page, header and footer boxes read "do not print", so each flag is the inverse
			// of its box.
			return new PrintParameter
			{
				CalcParam = CalcParam,
				BuildName = Building.Name,
				BuildDate = Building.Date,
				PrintPage = !checkOptionPage.Checked,
				BeginPage = (int)numericBegin.Value,
				PrintHeader = !checkOptionHeader.Checked,
				PrintFooter = !checkOptionFooter.Checked,
				Option1 = checkOption1.Checked,
				Option2 = checkOption2.Checked,
				Option3 = checkOption3.Checked,
				State = dispState
			};
		}

		/// <summary>
		/// Returns the finished report, or null after a message has been shown. The caller owns the
		/// result and disposes it in a using block.
		/// </summary>
		private SectionReport CreatePrintDocument()
		{
			// SingleColumn is set only by PreviewShear and PrintShear. In that mode the list
			// checkboxes and per-style checks are ignored.
			if (this.SingleColumn == null)
			{
				Type printType = this.PrintType;
				if (printType != PrintForm.Type.Graph)
				{
					// The List style always takes every column, checked or not, so it reports "no
					// output" rather than "no column" when empty.
					if (printType != PrintForm.Type.List)
					{
						this.CreateSelectedList();
						if (this.PrintColumns.Count == 0)
						{
							MessageBox.Show(Resources.ErrorNoColumnMessage, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return null;
						}
					}
					else
					{
						this.CreateAllList();
						if (this.PrintColumns.Count == 0)
						{
							MessageBox.Show(Resources.ErrorNoOutputMessage, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return null;
						}
					}
				}
				else
				{
					// A graph needs at least one of long, short or ultimate. Otherwise no N-M
					// relation would be drawn.
					if (!this.checkLong.Checked && !this.checkShort.Checked && !this.checkUltimate.Checked)
					{
						MessageBox.Show(Resources.ErrorPrintGraphNoConsider, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return null;
					}
					this.CreateSelectedList();
					if (this.PrintColumns.Count == 0)
					{
						MessageBox.Show(Resources.ErrorNoColumnMessage, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return null;
					}
				}
			}
			else
			{
				this.PrintColumns.Clear();
				this.PrintColumns.Add(this.SingleColumn);
			}
			// Assigned inside the cover form's Shown handler and read after ShowDialog returns.
			SectionReport mainReport = null;
                // The cover form is modal, so this form takes no input while the report is built
                // inside its Shown handler. Closing it in the finally block ends ShowDialog below.
                using (Form coverForm = new LockForm())
            {
                // All report building runs in this handler on the UI thread, after the cover form
                // has been shown.
                coverForm.Shown += delegate (object s, EventArgs e)
                {
                    // Place the cover above and left of every screen, so it is never visible.
                    // Example: screens at (0,0) and (-1920,0) with a 200x100 cover give
                    // (-2120,-100).
                    Point point = new Point(0, 0);
                    foreach (Screen screen in Screen.AllScreens)
                    {
                        if (screen.Bounds.X < point.X)
                        {
                            point.X = screen.Bounds.X;
                        }
                        if (screen.Bounds.Y < point.Y)
                        {
                            point.Y = screen.Bounds.Y;
                        }
                    }
                    point.Offset(-coverForm.Size.Width, -coverForm.Size.Height);
                    coverForm.Location = point;
                    // Captured by the waiting thread and the finally block; the thread assigns
                    // waitingForm.
                    WaitingForm waitingForm = null;
                    Thread thread = null;
                    try
                    {
                        // The waiting form runs its own modal loop on a separate thread, so it can
                        // repaint while this thread builds the report. waitingForm is assigned on
                        // that thread and may still be null during the first progress updates.
                        thread = new Thread(delegate () {
                            using (waitingForm = new WaitingForm())
                            {
                                waitingForm.Message = Resources.WaitingMessagePrint;
                                waitingForm.ShowDialog();
                            }
                        });
                        thread.Start();
                        int totalOperation = 0;
                        int completeOperation = 0;
                        int progress = 0;
                        // Set when a legend page has been placed at index 0, so the overlay step
                        // can treat that page differently.
                        bool inserted = false;

                        // Percent done, shown only when it rises, because totalOperation can grow
                        // during the shear build. Example: 3 of 10 gives 30; if total grows to 12,
                        // 4 of 12 gives 33.
                        Action updateProgress = delegate ()
                        {
                            if (waitingForm != null && totalOperation != 0)
                            {
                                int num = completeOperation * 100 / totalOperation;
                                if (progress < num)
                                {
                                    waitingForm.Progress = (progress = num);
                                }
                            }
                        };

                        PrintParameter param = null;
                        // An empty collection skips the run. A null source still runs, but without
                        // progress hooks. param is built once and shared by every report run here,
                        // so all parts use the same settings.
                        Action<SectionReport, ICollection> action = delegate (SectionReport report, ICollection source) {
                            if (source == null || source.Count != 0)
                            {
                                if (param == null)
                                {
                                    param = CreatePrintParameter();
                                }
                                // Because param is shared, listCnt holds the count of the most
                                // recent run. In the Base style, the overlay run sets it to 1
                                // after the main run.
                                param.listCnt = source == null ? 0 : source.Count;
                                ((IPrintReport)report).PrintParameter = param;
                                report.DataSource = source;
                                if (source != null)
                                {
                                    // Each FetchData raised while the report runs counts as one
                                    // completed step and refreshes the percentage.
                                    report.FetchData += delegate (object se, SectionReport.FetchEventArgs ev)
                                    {
                                        completeOperation++;
                                        updateProgress.Invoke();
                                    };
                                }
                                report.Run();
                            }
                        };
                        // Each style picks its report class, titles the document with the building
                        // name, adds its expected steps to totalOperation and runs the report
                        // through action.
                        switch (this.PrintType)
                        {
                            case PrintForm.Type.Graph:
                                {
                                    // Passing true applies the load radio to the cloned parameters
                                    // before the columns are recalculated.
                                    this.SetPrintData(true);
                                    mainReport = new PrintGraph();
                                    mainReport.Document.Name = string.Format(Resources.PrintTitleGraph, this.Building.Name);
                                    // Two steps per column: one when its record is calculated and
                                    // one per FetchData while the report runs.
                                    totalOperation += this.PrintColumns.Count * 2;
                                    // CreateRecords ticks once for each column it recalculates,
                                    // which is the first of the two steps per column.
                                    List<PrintRecord> records = CreateRecords(PrintType, () => {
                                        completeOperation++;
                                        updateProgress.Invoke();
                                    });
                                    action.Invoke(mainReport, records);
                                    break;
                                }
                            case PrintForm.Type.Base:
                                {
                                    // Passing true applies the load radio to the cloned parameters
                                    // before the columns are recalculated.
                                    this.SetPrintData(true);
                                    // Biaxial checks use the two-axis sheet. The extra operation
                                    // below covers the overlay report run.
                                    mainReport = (this.CalcParam.Biaxial ? (SectionReport)new PrintCalc2Axis() : new PrintCalc1Axis());
                                    mainReport.Document.Name = string.Format(Resources.PrintTitleCalc, this.Building.Name);
                                    totalOperation += this.PrintColumns.Count * 2 + (this.CalcParam.Biaxial ? 1 : 0);
                                    List<PrintRecord> records2 = this.CreateRecords(this.PrintType, () => {
                                        completeOperation++;
                                        updateProgress.Invoke();
                                    });
                                    // The main run comes first, so its pages exist before the
                                    // overlay and legend steps below change them.
                                    action(mainReport, records2);
                                    // The base report gets only the first record. Its first page
                                    // is stamped onto every page of the main report.
                                    if (records2.Count != 0 && this.CalcParam.Biaxial)
                                    {
                                        using (PrintCalc2AxisBase printCalc2AxisBase = new PrintCalc2AxisBase())
                                        {
                                            List<PrintRecord> list = new List<PrintRecord>();
                                            list.Add(records2[0]);
                                            // Runs through action so the base report gets the same
                                            // PrintParameter and its fetch also counts as the
                                            // extra step.
                                            action((SectionReport)printCalc2AxisBase, list);
                                            foreach (Page page in mainReport.Document.Pages)
                                            {
                                                // The same base page is laid over each page; with
                                                // three main pages, all three get it.
                                                page.Overlay(printCalc2AxisBase.Document.Pages[0]);
                                            }
                                        }
                                    }
                                    // Unless Option1 is checked, a legend page goes in front.
                                    // inserted makes the first page drop its name and date
                                    // overlay.
                                    if (records2.Count != 0 && !param.Option1)
                                    {
                                        using (PrintCalcLegend printCalcLegend = new PrintCalcLegend())
                                        {
                                            printCalcLegend.DataSource = records2;
                                            printCalcLegend.Run();
                                            // After the insert, the main report has one page more,
                                            // so the overlay loop below also numbers the legend
                                            // page, starting at BeginPage.
                                            mainReport.Document.Pages.Insert(0, printCalcLegend.Document.Pages[0]);
                                        }
                                        inserted = true;
                                    }
                                    break;
                                }
                            case PrintForm.Type.Shear:
                                {
                                    // Passing false keeps the model's short-term load type, which
                                    // matches hiding the load group for this style.
                                    this.SetPrintData(false);
                                    mainReport = new PrintShear();
                                    mainReport.Document.Name = string.Format(Resources.PrintTitleShear, this.Building.Name);
                                    // One step per column here. CreateShearRecords adds one more
                                    // to the total for each record it creates.
                                    totalOperation += this.PrintColumns.Count;
                                    // The first callback ticks once per column. The second adds
                                    // one to totalOperation for each record created, and FetchData
                                    // then ticks once for each record left after the filtering
                                    // below.
                                    List<PrintShearRecord> list2 = this.CreateShearRecords(delegate {
                                        completeOperation++;
                                        updateProgress.Invoke();
                                    }, delegate {
                                        totalOperation++;
                                        updateProgress.Invoke();
                                    });
                                    // Drop records whose shear is within capacity. removedCount
                                    // counts removals before index i, so the remaining records
                                    // are renumbered without gaps. Example: with records 0 to 4
                                    // and record 1 removed, record 2 becomes 1.
                                    int removedCount = 0;
                                    for (int i = 0; i < list2.Count; i++)
                                    {
                                        list2[i].RecordNo -= removedCount;
                                        if (list2[i].Biaxial)
                                        {
                                            // Biaxial checks sum |Q|/capacity over both axes and
                                            // keep the record only if the sum exceeds 1.00. A zero
                                            // capacity skips that axis. Example: 30/100 + 50/80 =
                                            // 0.925, so the record is removed.
                                            Decimal d = 0.0m;
                                            // When aQa is available, each axis uses the larger of
                                            // aQa and Qa0 as capacity.
                                            if (list2[i].IsaQaAvailable)
                                            {
                                                if (Math.Max(list2[i].aQax, list2[i].Qa0x) != 0.0m)
                                                {
                                                    d += Math.Abs(((GeneralStress)list2[i].Stress).ShearForceX) / Math.Max(list2[i].aQax, list2[i].Qa0x);
                                                }
                                                if (Math.Max(list2[i].aQay, list2[i].Qa0y) != 0.0m)
                                                {
                                                    d += Math.Abs(((GeneralStress)list2[i].Stress).ShearForceY) / Math.Max(list2[i].aQay, list2[i].Qa0y);
                                                }
                                            }
                                            else
                                            {
                                                if (list2[i].Qa0x != 0.0m)
                                                {
                                                    d += Math.Abs(((GeneralStress)list2[i].Stress).ShearForceX / list2[i].Qa0x);
                                                }
                                                if (list2[i].Qa0y != 0.0m)
                                                {
                                                    d += Math.Abs(((GeneralStress)list2[i].Stress).ShearForceY / list2[i].Qa0y);
                                                }
                                            }
                                            if (d <= 1.00m)
                                            {
                                                // i is stepped back so that the record shifted into
                                                // slot i is tested next rather than skipped.
                                                list2.RemoveAt(i);
                                                removedCount++;
                                                i--;
                                            }
                                        }
                                        else if (list2[i].StressDirectionY)
                                        {
                                            // Single-axis records compare |Q| against Qa0, or
                                            // against the larger of Qa0 and aQa. A record equal to
                                            // capacity is removed.
                                            Decimal d2 = list2[i].Qa0y;
                                            if (list2[i].IsaQaAvailable)
                                            {
                                                d2 = Math.Max(d2, list2[i].aQay);
                                            }
                                            // Example: Qa0y 50 and aQay 60 with aQa available give
                                            // a capacity of 60, so |Q| = 60 is removed and |Q| =
                                            // 61 is kept.
                                            if (Math.Abs(((GeneralStress)list2[i].Stress).ShearForceY) <= d2)
                                            {
                                                list2.RemoveAt(i);
                                                removedCount++;
                                                i--;
                                            }
                                        }
                                        else
                                        {
                                            Decimal d3 = list2[i].Qa0x;
                                            if (list2[i].IsaQaAvailable)
                                            {
                                                d3 = Math.Max(d3, list2[i].aQax);
                                            }
                                            // The X axis works the same way: Qa0x alone, or the
                                            // larger of Qa0x and aQax when aQa is available.
                                            if (Math.Abs(((GeneralStress)list2[i].Stress).ShearForceX) <= d3)
                                            {
                                                list2.RemoveAt(i);
                                                removedCount++;
                                                i--;
                                            }
                                        }
                                    }
                                    action(mainReport, list2);
                                    break;
                                }
                            // The List style recalculates nothing: the report's source is
                            // PrintColumns itself, and SetPrintData(false) leaves the model's load
                            // type in place.
                            case PrintForm.Type.List:
                                {
                                    this.SetPrintData(false);
                                    mainReport = new PrintList();
                                    mainReport.Document.Name = string.Format(Resources.PrintTitleList, this.Building.Name);
                                    action(mainReport, this.PrintColumns);
                                    break;
                                }
                        }
                        // A null param means every source was empty, so no report ever ran.
                        if (param == null || mainReport == null || mainReport.Document == null || mainReport.Document.Pages == null || mainReport.Document.Pages.Count == 0)
                        {
                            mainReport.Dispose();
                            mainReport = null;
                        }
                        else
                        {
                            // One overlay record per page adds header, footer and page number.
                            // Numbers start at BeginPage, so a start of 5 gives 5, 6, 7 on three
                            // pages. The start may be zero or negative within the spinner's range.
                            using (PrintBase printBase = new PrintBase())
                            {
                                List<OverlayRecord> list3 = new List<OverlayRecord>();
                                // BuildName and BuildDate are set on the type, so every overlay
                                // record shares them.
                                OverlayRecord.BuildName = param.BuildName;
                                OverlayRecord.BuildDate = param.BuildDate;
                                for (int j = 0; j < mainReport.Document.Pages.Count; j++)
                                {
                                    list3.Add(new OverlayRecord
                                    {
                                        Page = j + param.BeginPage,
                                        PrintName = param.PrintHeader,
                                        PrintDate = param.PrintFooter,
                                        PrintPage = param.PrintPage
                                    });
                                }
                                // The legend page inserted at index 0 carries no building name or
                                // date.
                                if (inserted)
                                {
                                    list3[0].PrintName = (list3[0].PrintDate = false);
                                }
                                printBase.DataSource = list3;
                                printBase.Run();
                                // printBase produces one page per record, so overlay pages line up
                                // index for index with the main report.
                                for (int k = 0; k < mainReport.Document.Pages.Count; k++)
                                {
                                    mainReport.Document.Pages[k].Overlay(printBase.Document.Pages[k]);
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (coverForm != null)
                        {
                            coverForm.Close();
                        }
                        // The waiting form is created on its thread; a report built before that
                        // happens must still close it, or Join below waits for ever.
                        SpinWait.SpinUntil(() => waitingForm != null || thread == null || !thread.IsAlive);
                        if (waitingForm != null)
                        {
                            waitingForm.Close();
                        }
                        // Join waits for the waiting form's thread to end before control returns
                        // to the caller.
                        if (thread != null)
                        {
                            thread.Join();
                        }
                    }
                };
                // Blocks until the Shown handler closes the cover form in its finally block, so
                // mainReport is final by the time this returns.
                coverForm.ShowDialog();
                // A null report here means it was built but had no pages. Earlier validation
                // failures return before this point with their own message.
                if (mainReport == null)
                {
                    MessageBox.Show(Resources.ErrorNoOutputMessage, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return mainReport;
		}

		/// <summary>
		/// Builds with the current dialog settings and shows the report in a modal viewer. The
		/// report is disposed only after the viewer closes. A null result means a message has
		/// already been shown.
		/// </summary>
		private void buttonPreview_Click(object sender, EventArgs e)
		{
			using (SectionReport sectionReport = this.CreatePrintDocument())
			{
				if (sectionReport == null)
				{
					return;
				}
				using (PrintPreviewForm printPreviewForm = new PrintPreviewForm())
				{
					printPreviewForm.Viewer.Document = sectionReport.Document;
					printPreviewForm.ShowDialog();
				}
			}
			// Forces a collection after the report and viewer have been disposed.
			GC.Collect();
		}

		/// <summary>
		/// Asks for confirmation if any checked column is a brace joint, then builds the report and
		/// sends it to the printer.
		/// </summary>
		private void buttonPrint_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in this.listColumn.Items)
			{
				if (item.Checked)
				{
					// The confirmation is asked at most once, at the first checked column that is
					// a brace joint. The default button is No.
					ColumnDatum columnDatum = item.Tag as ColumnDatum;
					if (columnDatum != null && columnDatum.IsBraceJoint())
					{
						bool flag = true;
						if (flag && MessageBox.Show(Resources.PrintFormDeviationConfirm, Resources.PrintFormDeviationConfirmTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
						{
							return;
						}
						break;
					}
				}
			}
			// Uses the same build path as the preview. A null result means a message has already
			// been shown.
			using (SectionReport sectionReport = this.CreatePrintDocument())
			{
				if (sectionReport == null)
				{
					return;
				}
				Print(sectionReport);
			}
			GC.Collect();
		}

		/// <summary>
		/// Public entry that previews the shear sheet for one column and one case. The radios on
		/// this form are not changed. When DocModel is null, SetPrintData keeps the CalcParam the
		/// caller set. Building must be non-null, because the document title uses its name.
		/// </summary>
		public void PreviewShear(ColumnListDatum column, ConsiderationKind consider, PressDir pressDir, StressDir stressDir)
		{
			// These fields stay set after the call, so later CreatePrintDocument calls on this
			// instance also print only this column and case.
			this.SingleColumn = column;
			this.SingleConsider = consider;
			this.SinglePressDir = pressDir;
			this.SingleStressDir = stressDir;
			this.PrintType = PrintForm.Type.Shear;
			using (SectionReport sectionReport = this.CreatePrintDocument())
			{
				if (sectionReport == null)
				{
					return;
				}
				using (PrintPreviewForm printPreviewForm = new PrintPreviewForm())
				{
					printPreviewForm.Viewer.Document = sectionReport.Document;
					printPreviewForm.ShowDialog();
				}
			}
			GC.Collect();
		}

		/// <summary>
		/// Public entry like PreviewShear, but the report goes to the printer instead of a viewer.
		/// The same single-column fields stay set afterwards.
		/// </summary>
		public void PrintShear(ColumnListDatum column, ConsiderationKind consider, PressDir pressDir, StressDir stressDir)
		{
			this.SingleColumn = column;
			this.SingleConsider = consider;
			this.SinglePressDir = pressDir;
			this.SingleStressDir = stressDir;
			this.PrintType = PrintForm.Type.Shear;
			using (SectionReport sectionReport = this.CreatePrintDocument())
			{
				if (sectionReport == null)
				{
					return;
				}
				Print(sectionReport);
			}
			GC.Collect();
		}

		// With no printer installed the engine throws; the user gets its message instead.
		private static void Print(SectionReport sectionReport)
		{
			try
			{
				sectionReport.Document.Print();
			}
			catch (System.Drawing.Printing.InvalidPrinterException ex)
			{
				MessageBox.Show(ex.Message, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// CheckedChanged fires on both the radio that loses the check and the one that gains it,
		/// so each handler acts only for the newly checked radio. Graph shows both the load group
		/// and the N-M item group.
		/// </summary>
		private void radioPrintTypeGraph_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioPrintTypeGraph.Checked)
			{
				PrintForm.Type type = PrintForm.Type.Graph;
				this.PrintType = type;
				this.SetOptionText(type);
				this.groupLoad.Visible = true;
				this.groupItem.Visible = true;
			}
		}

		/// <summary>
		/// The calculation sheet uses the load radio but not the N-M items, so only the load group
		/// stays visible.
		/// </summary>
		private void radioPrintTypeBase_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioPrintTypeBase.Checked)
			{
				PrintForm.Type type2 = PrintForm.Type.Base;
				this.PrintType = type2;
				this.SetOptionText(type2);
				this.groupLoad.Visible = true;
				this.groupItem.Visible = false;
			}
		}

		/// <summary>
		/// Shear builds with SetPrintData(false), so the load radios would have no effect; both
		/// groups are hidden.
		/// </summary>
		private void radioPrintTypeShear_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioPrintTypeShear.Checked)
			{
				PrintForm.Type type3 = PrintForm.Type.Shear;
				this.PrintType = type3;
				this.SetOptionText(type3);
				this.groupLoad.Visible = false;
				this.groupItem.Visible = false;
			}
		}

		/// <summary>
		/// List also builds with SetPrintData(false) and does not read the item boxes, so both
		/// groups are hidden.
		/// </summary>
		private void radioPrintTypeList_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioPrintTypeList.Checked)
			{
				PrintForm.Type type4 = PrintForm.Type.List;
				this.PrintType = type4;
				this.SetOptionText(type4);
				this.groupLoad.Visible = false;
				this.groupItem.Visible = false;
			}
		}

		/// <summary>
		/// Called at the start of every style's build, so each build starts from a fresh clone
		/// rather than one changed by an earlier build.
		/// </summary>
		private void SetPrintData(bool updateLoadType)
		{
			if (this.DocModel != null)
			{
				// Report settings work on a clone of the model's parameters, so the load-type
				// choice below does not change the model. Without a model, the current CalcParam
				// is used as is.
				this.CalcParam = (CalculationParameter)this.DocModel.CalcParam.Clone();
			}
			// Shear and List pass false and keep the model's own short-term load type. Only the
			// first checked radio is applied.
			if (updateLoadType)
			{
				if (this.radioSeismic.Checked)
				{
					this.CalcParam.ShortLoad.Type = LoadType.Seismic;
					return;
				}
				if (this.radioWindstorm.Checked)
				{
					this.CalcParam.ShortLoad.Type = LoadType.Windstorm;
					return;
				}
				if (this.radioSnowfall.Checked)
				{
					this.CalcParam.ShortLoad.Type = LoadType.Snowfall;
				}
			}
		}

		/// <summary>
		/// Same as the overload below, except PrintType is left at its default on each record.
		/// </summary>
		private List<PrintRecord> CreateRecords(Action progress = null)
		{
			List<PrintRecord> list = new List<PrintRecord>();
			// Record numbers run from 0 in PrintColumns order.
			int num = 0;
			foreach (ColumnListDatum columnListDatum in this.PrintColumns)
			{
				ColumnListDatum column = (ColumnListDatum)columnListDatum.Clone(false);
				column.RunCalc(this.CalcParam, false, -1);
				list.Add(new PrintRecord
				{
					RecordNo = num++,
					CalcParam = this.CalcParam,
					Column = column
				});
				if (progress != null)
				{
					progress();
				}
			}
			return list;
		}

		/// <summary>
		/// The PrintType parameter hides the field of the same name. The cast to PrintRecord.Type
		/// goes by underlying value, so the two enums must keep matching orders.
		/// </summary>
		private List<PrintRecord> CreateRecords(PrintForm.Type PrintType, Action progress = null)
		{
			List<PrintRecord> list = new List<PrintRecord>();
			int num = 0;
			// Each column is cloned and recalculated with this build's CalcParam, and progress
			// ticks once per column after its record is added.
			foreach (ColumnListDatum columnListDatum in this.PrintColumns)
			{
				// RunCalc runs with the print parameters on the Clone result, not on the listed
				// column.
				ColumnListDatum column = (ColumnListDatum)columnListDatum.Clone(false);
				column.RunCalc(this.CalcParam, false, -1);
				list.Add(new PrintRecord
				{
					RecordNo = num++,
					CalcParam = this.CalcParam,
					Column = column,
					PrintType = (PrintRecord.Type)PrintType
				});
				if (progress != null)
				{
					progress();
				}
			}
			return list;
		}

		/// <summary>
		/// For each column in PrintColumns, recalculates a clone, picks the shear cases to print
		/// and wraps each one in a ShearExpression record. progress ticks once per column and
		/// subcount once per record.
		/// </summary>
		private List<PrintShearRecord> CreateShearRecords(Action progress = null, Action subcount = null)
		{
			List<PrintShearRecord> list = new List<PrintShearRecord>();
			foreach (ColumnListDatum columnListDatum in this.PrintColumns)
			{
				ColumnListDatum column = (ColumnListDatum)columnListDatum.Clone(false);
				column.RunCalc(this.CalcParam, false, -1);
				PrintForm.ShearListItem[] shearItems = null;
				// Ten candidate cases: long load in X and Y (listed under XPlus and YPlus), and
				// short and ultimate in all four press directions.
				shearItems = new PrintForm.ShearListItem[]
				{
					new PrintForm.ShearListItem(ConsiderationKind.Long, column.CalcResult.OutputList.Long, PressDir.XL, StressDir.X),
					new PrintForm.ShearListItem(ConsiderationKind.Long, column.CalcResult.OutputList.Long, PressDir.YL, StressDir.Y),
					new PrintForm.ShearListItem(ConsiderationKind.Short, column.CalcResult.OutputList.Short[PressDir.XL], PressDir.XL, StressDir.X),
					new PrintForm.ShearListItem(ConsiderationKind.Short, column.CalcResult.OutputList.Short[PressDir.XR], PressDir.XR, StressDir.X),
					new PrintForm.ShearListItem(ConsiderationKind.Short, column.CalcResult.OutputList.Short[PressDir.YL], PressDir.YL, StressDir.Y),
					new PrintForm.ShearListItem(ConsiderationKind.Short, column.CalcResult.OutputList.Short[PressDir.YR], PressDir.YR, StressDir.Y),
					new PrintForm.ShearListItem(ConsiderationKind.Ultimate, column.CalcResult.OutputList.Ultimate[PressDir.XL], PressDir.XL, StressDir.X),
					new PrintForm.ShearListItem(ConsiderationKind.Ultimate, column.CalcResult.OutputList.Ultimate[PressDir.XR], PressDir.XR, StressDir.X),
					new PrintForm.ShearListItem(ConsiderationKind.Ultimate, column.CalcResult.OutputList.Ultimate[PressDir.YL], PressDir.YL, StressDir.Y),
					new PrintForm.ShearListItem(ConsiderationKind.Ultimate, column.CalcResult.OutputList.Ultimate[PressDir.YR], PressDir.YR, StressDir.Y)
				};
				if (this.SingleColumn == null)
				{
					foreach (PrintForm.ShearListItem item in shearItems)
					{
						// Biaxial checks keep only the XPlus long case. Under snowfall they also
						// keep only the XPlus short case. Single-axis snowfall keeps short cases
						// for XPlus and YPlus only.
						if (this.CalcParam.Biaxial)
						{
							if ((item.consider == ConsiderationKind.Long && item.pressDir != PressDir.XL) || (this.CalcParam.ShortLoad.Type == LoadType.Snowfall && item.consider == ConsiderationKind.Short && item.pressDir != PressDir.XL))
							{
								continue;
							}
						}
						else if (this.CalcParam.ShortLoad.Type == LoadType.Snowfall && item.consider == ConsiderationKind.Short && item.pressDir != PressDir.XL && item.pressDir != PressDir.YL)
						{
							continue;
						}
						// Not-calculated cases print unless Option1 is checked, and Good cases
						// unless Option2 is checked. Any other judgement is never printed here.
						CalcJudge judge = (CalcJudge)item.output.QJudge[item.stressDir];
						if (judge == CalcJudge.NoneByBending)
						{
							if (this.checkOption1.Checked)
							{
								continue;
							}
						}
						else if (judge == CalcJudge.OK)
						{
							if (this.checkOption2.Checked)
							{
								continue;
							}
						}
						else
						{
							continue;
						}
						// Built from the recalculated clone, so the expression shows results under
						// this build's parameters.
						ShearExpression value = new ShearExpression(column, this.CalcParam, item.consider, item.stressDir, item.pressDir);
						// Record numbers follow list.Count, so they run on across columns rather
						// than restarting per column.
						list.Add(new PrintShearRecord(list.Count, value));
						if (subcount != null)
						{
							subcount();
						}
					}
				}
				else
				{
					// In single mode, exactly one record is made per column, with no direction or
					// judgement filter.
					list.Add(new PrintShearRecord(list.Count, new ShearExpression(column, this.CalcParam, this.SingleConsider, this.SingleStressDir, this.SinglePressDir)));
					if (subcount != null)
					{
						subcount();
					}
				}
				// Called after all of the column's records have been added, whether it made none,
				// one or several.
				if (progress != null)
				{
					progress();
				}
			}
			return list;
		}

		private void checkOptionPage_CheckedChanged(object sender, EventArgs e)
		{
			// The start number only matters when page numbers are printed.
			this.numericBegin.Enabled = !this.checkOptionPage.Checked;
		}

		/// <summary>
		/// Disposes the designer's component container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. panelStandard holds the list, style, load and item groups and the main
		/// buttons, and panelOption holds the page and extra option boxes. Enter presses Print, and
		/// Escape or Close ends the dialog through the Cancel result. The Graph and Seismic radios
		/// start checked. The Graph radio is checked before its handler is attached, so the handler
		/// does not run here, and PrintType keeps its default.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PrintForm));
			this.listColumn = new ListView();
			this.columnNo = new ColumnHeader();
			this.columnName = new ColumnHeader();
			this.columnBase = new ColumnHeader();
			this.columnJudge = new ColumnHeader();
			this.columnRebar = new ColumnHeader();
			this.groupStyle = new GroupBox();
			this.radioPrintTypeList = new RadioButton();
			this.radioPrintTypeShear = new RadioButton();
			this.radioPrintTypeBase = new RadioButton();
			this.radioPrintTypeGraph = new RadioButton();
			this.buttonSelAll = new Button();
			this.buttonDesel = new Button();
			this.buttonSelOK = new Button();
			this.buttonSelNG = new Button();
			this.groupLoad = new GroupBox();
			this.radioSnowfall = new RadioButton();
			this.radioWindstorm = new RadioButton();
			this.radioSeismic = new RadioButton();
			this.groupItem = new GroupBox();
			this.checkColumn = new CheckBox();
			this.checkUltimate = new CheckBox();
			this.checkShort = new CheckBox();
			this.checkLong = new CheckBox();
			this.buttonPrint = new Button();
			this.buttonPreview = new Button();
			this.buttonOption = new Button();
			this.buttonClose = new Button();
			this.panelOption = new Panel();
			this.groupBox3 = new GroupBox();
			this.numericBegin = new NumericUpDown();
			this.label1 = new Label();
			this.checkOptionPage = new CheckBox();
			this.groupAdditionalOption = new GroupBox();
			this.checkOptionFooter = new CheckBox();
			this.checkOptionHeader = new CheckBox();
			this.checkOption3 = new CheckBox();
			this.checkOption2 = new CheckBox();
			this.checkOption1 = new CheckBox();
			this.panelStandard = new Panel();
			this.printDialog = new PrintDialog();
			this.lblGraphWarn = new Label();
			this.groupStyle.SuspendLayout();
			this.groupLoad.SuspendLayout();
			this.groupItem.SuspendLayout();
			this.panelOption.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((ISupportInitialize)this.numericBegin).BeginInit();
			this.groupAdditionalOption.SuspendLayout();
			this.panelStandard.SuspendLayout();
			base.SuspendLayout();
			this.listColumn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.listColumn.AutoArrange = false;
			this.listColumn.CheckBoxes = true;
			this.listColumn.Columns.AddRange(new ColumnHeader[]
			{
				this.columnNo,
				this.columnName,
				this.columnBase,
				this.columnJudge,
				this.columnRebar
			});
			this.listColumn.FullRowSelect = true;
			this.listColumn.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.listColumn.HideSelection = false;
			this.listColumn.Location = new Point(0, 0);
			this.listColumn.Name = "listColumn";
			this.listColumn.ShowGroups = false;
			this.listColumn.Size = new Size(418, 122);
			this.listColumn.TabIndex = 0;
			this.listColumn.UseCompatibleStateImageBehavior = false;
			this.listColumn.View = View.Details;
			this.columnNo.Text = "No.";
			this.columnNo.Width = 50;
			this.columnName.Text = "柱名";
			this.columnName.Width = 80;
			this.columnBase.Text = "ベース型式";
			this.columnBase.Width = 130;
			this.columnJudge.Text = "判定";
			this.columnJudge.TextAlign = HorizontalAlignment.Center;
			this.columnJudge.Width = 50;
			this.columnRebar.Text = "配筋";
			this.columnRebar.Width = 80;
			this.groupStyle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.groupStyle.Controls.Add(this.radioPrintTypeList);
			this.groupStyle.Controls.Add(this.radioPrintTypeShear);
			this.groupStyle.Controls.Add(this.radioPrintTypeBase);
			this.groupStyle.Controls.Add(this.radioPrintTypeGraph);
			this.groupStyle.Location = new Point(1, 129);
			this.groupStyle.Name = "groupStyle";
			this.groupStyle.Size = new Size(135, 106);
			this.groupStyle.TabIndex = 5;
			this.groupStyle.TabStop = false;
			this.groupStyle.Text = "印刷スタイル(&P)";
			this.radioPrintTypeList.AutoSize = true;
			this.radioPrintTypeList.Location = new Point(6, 84);
			this.radioPrintTypeList.Name = "radioPrintTypeList";
			this.radioPrintTypeList.Size = new Size(61, 16);
			this.radioPrintTypeList.TabIndex = 3;
			this.radioPrintTypeList.Text = "リスト(&L)";
			this.radioPrintTypeList.UseVisualStyleBackColor = true;
			this.radioPrintTypeList.CheckedChanged += new EventHandler(this.radioPrintTypeList_CheckedChanged);
			this.radioPrintTypeShear.AutoSize = true;
			this.radioPrintTypeShear.Location = new Point(6, 62);
			this.radioPrintTypeShear.Name = "radioPrintTypeShear";
			this.radioPrintTypeShear.Size = new Size(71, 16);
			this.radioPrintTypeShear.TabIndex = 2;
			this.radioPrintTypeShear.Text = "せん断(&H)";
			this.radioPrintTypeShear.UseVisualStyleBackColor = true;
			this.radioPrintTypeShear.CheckedChanged += new EventHandler(this.radioPrintTypeShear_CheckedChanged);
			this.radioPrintTypeBase.AutoSize = true;
			this.radioPrintTypeBase.Location = new Point(6, 40);
			this.radioPrintTypeBase.Name = "radioPrintTypeBase";
			this.radioPrintTypeBase.Size = new Size(123, 16);
			this.radioPrintTypeBase.TabIndex = 1;
			this.radioPrintTypeBase.Text = "柱脚断面算定表(&B)";
			this.radioPrintTypeBase.UseVisualStyleBackColor = true;
			this.radioPrintTypeBase.CheckedChanged += new EventHandler(this.radioPrintTypeBase_CheckedChanged);
			this.radioPrintTypeGraph.AutoSize = true;
			this.radioPrintTypeGraph.Checked = true;
			this.radioPrintTypeGraph.Location = new Point(6, 18);
			this.radioPrintTypeGraph.Name = "radioPrintTypeGraph";
			this.radioPrintTypeGraph.Size = new Size(64, 16);
			this.radioPrintTypeGraph.TabIndex = 0;
			this.radioPrintTypeGraph.TabStop = true;
			this.radioPrintTypeGraph.Text = "グラフ(&G)";
			this.radioPrintTypeGraph.UseVisualStyleBackColor = true;
			this.radioPrintTypeGraph.CheckedChanged += new EventHandler(this.radioPrintTypeGraph_CheckedChanged);
			this.buttonSelAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonSelAll.Location = new Point(424, 0);
			this.buttonSelAll.Name = "buttonSelAll";
			this.buttonSelAll.Size = new Size(100, 23);
			this.buttonSelAll.TabIndex = 1;
			this.buttonSelAll.Text = "すべて選択(&A)";
			this.buttonSelAll.UseVisualStyleBackColor = true;
			this.buttonSelAll.Click += new EventHandler(this.buttonSelAll_Click);
			this.buttonDesel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonDesel.Location = new Point(424, 28);
			this.buttonDesel.Name = "buttonDesel";
			this.buttonDesel.Size = new Size(100, 23);
			this.buttonDesel.TabIndex = 2;
			this.buttonDesel.Text = "すべて解除(&D)";
			this.buttonDesel.UseVisualStyleBackColor = true;
			this.buttonDesel.Click += new EventHandler(this.buttonDesel_Click);
			this.buttonSelOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonSelOK.Location = new Point(424, 57);
			this.buttonSelOK.Name = "buttonSelOK";
			this.buttonSelOK.Size = new Size(100, 23);
			this.buttonSelOK.TabIndex = 3;
			this.buttonSelOK.Text = "OKのみ(O)";
			this.buttonSelOK.UseVisualStyleBackColor = true;
			this.buttonSelOK.Click += new EventHandler(this.buttonSelOK_Click);
			this.buttonSelNG.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonSelNG.Location = new Point(424, 86);
			this.buttonSelNG.Name = "buttonSelNG";
			this.buttonSelNG.Size = new Size(100, 23);
			this.buttonSelNG.TabIndex = 4;
			this.buttonSelNG.Text = "NGのみ(&N)";
			this.buttonSelNG.UseVisualStyleBackColor = true;
			this.buttonSelNG.Click += new EventHandler(this.buttonSelNG_Click);
			this.groupLoad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.groupLoad.Controls.Add(this.radioSnowfall);
			this.groupLoad.Controls.Add(this.radioWindstorm);
			this.groupLoad.Controls.Add(this.radioSeismic);
			this.groupLoad.Location = new Point(143, 129);
			this.groupLoad.Name = "groupLoad";
			this.groupLoad.Size = new Size(135, 106);
			this.groupLoad.TabIndex = 6;
			this.groupLoad.TabStop = false;
			this.groupLoad.Text = "印刷する短期応力";
			this.radioSnowfall.AutoSize = true;
			this.radioSnowfall.Location = new Point(6, 62);
			this.radioSnowfall.Name = "radioSnowfall";
			this.radioSnowfall.Size = new Size(62, 16);
			this.radioSnowfall.TabIndex = 2;
			this.radioSnowfall.Text = "積雪(&F)";
			this.radioSnowfall.UseVisualStyleBackColor = true;
			this.radioWindstorm.AutoSize = true;
			this.radioWindstorm.Location = new Point(6, 40);
			this.radioWindstorm.Name = "radioWindstorm";
			this.radioWindstorm.Size = new Size(64, 16);
			this.radioWindstorm.TabIndex = 1;
			this.radioWindstorm.Text = "暴風(&W)";
			this.radioWindstorm.UseVisualStyleBackColor = true;
			this.radioSeismic.AutoSize = true;
			this.radioSeismic.Checked = true;
			this.radioSeismic.Location = new Point(6, 18);
			this.radioSeismic.Name = "radioSeismic";
			this.radioSeismic.Size = new Size(62, 16);
			this.radioSeismic.TabIndex = 0;
			this.radioSeismic.TabStop = true;
			this.radioSeismic.Text = "地震(&E)";
			this.radioSeismic.UseVisualStyleBackColor = true;
			this.groupItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.groupItem.Controls.Add(this.checkColumn);
			this.groupItem.Controls.Add(this.checkUltimate);
			this.groupItem.Controls.Add(this.checkShort);
			this.groupItem.Controls.Add(this.checkLong);
			this.groupItem.Location = new Point(284, 129);
			this.groupItem.Name = "groupItem";
			this.groupItem.Size = new Size(240, 106);
			this.groupItem.TabIndex = 7;
			this.groupItem.TabStop = false;
			this.groupItem.Text = "印刷項目";
			this.checkColumn.AutoSize = true;
			this.checkColumn.Location = new Point(135, 17);
			this.checkColumn.Name = "checkColumn";
			this.checkColumn.Size = new Size(99, 16);
			this.checkColumn.TabIndex = 3;
			this.checkColumn.Text = "柱N-M関係(&C)";
			this.checkColumn.UseVisualStyleBackColor = true;
			this.checkUltimate.AutoSize = true;
			this.checkUltimate.Location = new Point(7, 61);
			this.checkUltimate.Name = "checkUltimate";
			this.checkUltimate.Size = new Size(111, 16);
			this.checkUltimate.TabIndex = 2;
			this.checkUltimate.Text = "終局N-M関係(&U)";
			this.checkUltimate.UseVisualStyleBackColor = true;
			this.checkShort.AutoSize = true;
			this.checkShort.Location = new Point(7, 39);
			this.checkShort.Name = "checkShort";
			this.checkShort.Size = new Size(110, 16);
			this.checkShort.TabIndex = 1;
			this.checkShort.Text = "短期N-M関係(&S)";
			this.checkShort.UseVisualStyleBackColor = true;
			this.checkLong.AutoSize = true;
			this.checkLong.Location = new Point(7, 17);
			this.checkLong.Name = "checkLong";
			this.checkLong.Size = new Size(109, 16);
			this.checkLong.TabIndex = 0;
			this.checkLong.Text = "長期N-M関係(&L)";
			this.checkLong.UseVisualStyleBackColor = true;
			this.buttonPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonPrint.Location = new Point(0, 241);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new Size(100, 23);
			this.buttonPrint.TabIndex = 8;
			this.buttonPrint.Text = "印刷";
			this.buttonPrint.UseVisualStyleBackColor = true;
			this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
			this.buttonPreview.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonPreview.Location = new Point(106, 241);
			this.buttonPreview.Name = "buttonPreview";
			this.buttonPreview.Size = new Size(100, 23);
			this.buttonPreview.TabIndex = 9;
			this.buttonPreview.Text = "印刷プレビュー(&P)";
			this.buttonPreview.UseVisualStyleBackColor = true;
			this.buttonPreview.Click += new EventHandler(this.buttonPreview_Click);
			this.buttonOption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonOption.Location = new Point(212, 241);
			this.buttonOption.Name = "buttonOption";
			this.buttonOption.Size = new Size(100, 23);
			this.buttonOption.TabIndex = 10;
			this.buttonOption.Text = "<< オプション(&T)";
			this.buttonOption.UseVisualStyleBackColor = true;
			this.buttonOption.Click += new EventHandler(this.buttonOption_Click);
			this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonClose.DialogResult = DialogResult.Cancel;
			this.buttonClose.Location = new Point(424, 241);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(100, 23);
			this.buttonClose.TabIndex = 11;
			this.buttonClose.Text = "閉じる";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.panelOption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panelOption.BackColor = SystemColors.Control;
			this.panelOption.Controls.Add(this.groupBox3);
			this.panelOption.Controls.Add(this.groupAdditionalOption);
			this.panelOption.Location = new Point(12, 279);
			this.panelOption.Name = "panelOption";
			this.panelOption.Size = new Size(524, 92);
			this.panelOption.TabIndex = 1;
			this.groupBox3.Controls.Add(this.numericBegin);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.checkOptionPage);
			this.groupBox3.Location = new Point(304, 5);
			this.groupBox3.Margin = new Padding(0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(133, 87);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "ページ番号の設定";
			this.numericBegin.Location = new Point(67, 40);
			this.numericBegin.Maximum = new Decimal(new int[]
			{
				999999,
				0,
				0,
				0
			});
			this.numericBegin.Minimum = new Decimal(new int[]
			{
				99999,
				0,
				0,
				-2147483648
			});
			this.numericBegin.Name = "numericBegin";
			this.numericBegin.Size = new Size(60, 19);
			this.numericBegin.TabIndex = 2;
			this.numericBegin.Value = new Decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 42);
			this.label1.Name = "label1";
			this.label1.Size = new Size(55, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "開始番号:";
			this.checkOptionPage.AutoSize = true;
			this.checkOptionPage.Location = new Point(6, 18);
			this.checkOptionPage.Name = "checkOptionPage";
			this.checkOptionPage.Size = new Size(77, 16);
			this.checkOptionPage.TabIndex = 0;
			this.checkOptionPage.Text = "印刷しない";
			this.checkOptionPage.UseVisualStyleBackColor = false;
			this.checkOptionPage.CheckedChanged += new EventHandler(this.checkOptionPage_CheckedChanged);
			this.groupAdditionalOption.Controls.Add(this.checkOptionFooter);
			this.groupAdditionalOption.Controls.Add(this.checkOptionHeader);
			this.groupAdditionalOption.Controls.Add(this.checkOption3);
			this.groupAdditionalOption.Controls.Add(this.checkOption2);
			this.groupAdditionalOption.Controls.Add(this.checkOption1);
			this.groupAdditionalOption.Location = new Point(0, 5);
			this.groupAdditionalOption.Margin = new Padding(0);
			this.groupAdditionalOption.Name = "groupAdditionalOption";
			this.groupAdditionalOption.Size = new Size(297, 87);
			this.groupAdditionalOption.TabIndex = 0;
			this.groupAdditionalOption.TabStop = false;
			this.groupAdditionalOption.Text = "その他の印刷設定";
			this.checkOptionFooter.AutoSize = true;
			this.checkOptionFooter.Location = new Point(152, 40);
			this.checkOptionFooter.Name = "checkOptionFooter";
			this.checkOptionFooter.Size = new Size(119, 16);
			this.checkOptionFooter.TabIndex = 4;
			this.checkOptionFooter.Text = "フッターを印刷しない";
			this.checkOptionFooter.UseVisualStyleBackColor = true;
			this.checkOptionHeader.AutoSize = true;
			this.checkOptionHeader.Location = new Point(152, 18);
			this.checkOptionHeader.Name = "checkOptionHeader";
			this.checkOptionHeader.Size = new Size(122, 16);
			this.checkOptionHeader.TabIndex = 3;
			this.checkOptionHeader.Text = "ヘッダーを印刷しない";
			this.checkOptionHeader.UseVisualStyleBackColor = true;
			this.checkOption3.AutoSize = true;
			this.checkOption3.Location = new Point(7, 63);
			this.checkOption3.Name = "checkOption3";
			this.checkOption3.Size = new Size(73, 16);
			this.checkOption3.TabIndex = 2;
			this.checkOption3.Text = "オプション3";
			this.checkOption3.UseVisualStyleBackColor = true;
			this.checkOption2.AutoSize = true;
			this.checkOption2.Location = new Point(7, 41);
			this.checkOption2.Name = "checkOption2";
			this.checkOption2.Size = new Size(73, 16);
			this.checkOption2.TabIndex = 1;
			this.checkOption2.Text = "オプション2";
			this.checkOption2.UseVisualStyleBackColor = true;
			this.checkOption1.AutoSize = true;
			this.checkOption1.Location = new Point(7, 18);
			this.checkOption1.Name = "checkOption1";
			this.checkOption1.Size = new Size(73, 16);
			this.checkOption1.TabIndex = 0;
			this.checkOption1.Text = "オプション1";
			this.checkOption1.UseVisualStyleBackColor = true;
			this.panelStandard.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.panelStandard.Controls.Add(this.lblGraphWarn);
			this.panelStandard.Controls.Add(this.groupItem);
			this.panelStandard.Controls.Add(this.groupLoad);
			this.panelStandard.Controls.Add(this.buttonClose);
			this.panelStandard.Controls.Add(this.buttonOption);
			this.panelStandard.Controls.Add(this.buttonPreview);
			this.panelStandard.Controls.Add(this.buttonPrint);
			this.panelStandard.Controls.Add(this.buttonSelNG);
			this.panelStandard.Controls.Add(this.buttonSelOK);
			this.panelStandard.Controls.Add(this.buttonDesel);
			this.panelStandard.Controls.Add(this.buttonSelAll);
			this.panelStandard.Controls.Add(this.groupStyle);
			this.panelStandard.Controls.Add(this.listColumn);
			this.panelStandard.Location = new Point(12, 12);
			this.panelStandard.Name = "panelStandard";
			this.panelStandard.Size = new Size(524, 264);
			this.panelStandard.TabIndex = 0;
			this.printDialog.UseEXDialog = true;
			this.lblGraphWarn.AutoSize = true;
			this.lblGraphWarn.Location = new Point(300, 150);
			this.lblGraphWarn.Name = "lblGraphWarn";
			this.lblGraphWarn.Size = new Size(196, 12);
			this.lblGraphWarn.TabIndex = 3;
			this.lblGraphWarn.Text = "2軸検討の場合、グラフ出力はできません";
			base.AcceptButton = this.buttonPrint;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.buttonClose;
			base.ClientSize = new Size(548, 383);
			base.Controls.Add(this.panelStandard);
			base.Controls.Add(this.panelOption);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MaximumSize = new Size(564, 32767);
			base.MinimizeBox = false;
			base.MinimumSize = new Size(564, 421);
			base.Name = "PrintForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "印刷";
			base.Load += new EventHandler(this.PrintForm_Load);
			this.groupStyle.ResumeLayout(false);
			this.groupStyle.PerformLayout();
			this.groupLoad.ResumeLayout(false);
			this.groupLoad.PerformLayout();
			this.groupItem.ResumeLayout(false);
			this.groupItem.PerformLayout();
			this.panelOption.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((ISupportInitialize)this.numericBegin).EndInit();
			this.groupAdditionalOption.ResumeLayout(false);
			this.groupAdditionalOption.PerformLayout();
			this.panelStandard.ResumeLayout(false);
			this.panelStandard.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
