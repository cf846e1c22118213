/*
 * Lays out an ActiveReports section report of per-column results, with X and Y values in Long,
 * Short (left and right) and Ultimate groups, and adjusts it per record. Each UpdateFields entry
 * names a skip field, a target field and two source fields. The FetchData handler asks every entry
 * to rewrite its value once a record is fetched, and the detail Format handler asks every entry to
 * adjust alignment. Both Format handlers then read the PrintParameter.CalcParam flags and blank
 * the Short right-side band or hide everything from the Ultimate block down, choosing controls by
 * vertical position, so PrintParameter must be set before the report runs.
 */
using System;
using Hibase;
using Grid = BRARERIX.Common.Utilities.Grid;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Document.Section;
using System.Drawing.Design;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// PrintCalc1Axis の概要の説明です。
	/// </summary>
	public partial class PrintCalc1Axis : SectionReport, IPrintReport
	{
        /// <summary>
        /// Detail section whose Controls collection detail_Format scans by vertical position, so
        /// moving a control in the designer can change whether it is blanked or hidden.
        /// </summary>
        private Detail detail;
        private TextBox ColName;
        private TextBox ColBaseMethod;
        private TextBox ColBaseName;
        private TextBox ColSize;
        private TextBox ColMaterial;
        private TextBox ColReserve;
        private TextBox ColReinForce1;
        private TextBox ColReinForce2;
        private TextBox ColReinForce3;
        private TextBox ColFc;
        private Label label1;
        private Label Ｙ方向;
        /// <summary>
        /// Long boxes pair an X and a Y value for each quantity; the Short and Ultimate sets repeat
        /// that pattern under XL/YL and XR/YR prefixes.
        /// </summary>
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
        /// <summary>
        /// Its Y coordinate is the lower, inclusive bound of the band that detail_Format blanks
        /// when the Short flag is set.
        /// </summary>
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
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox LongName;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private TextBox ShortLName;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        /// <summary>
        /// Its Y coordinate is the upper bound of the band blanked in groupHeader1_Format.
        /// </summary>
        private TextBox ShortRName;
        /// <summary>
        /// Its Y coordinate is the cutoff in groupHeader1_Format: this control and every header
        /// control at or below it are hidden when Ultimate is not available.
        /// </summary>
        private TextBox UltimateLName;
        private Label UltimateLN;
        private Label UltimateLM;
        private Label UltimateLMu;
        private Label UltimateLMApproval;
        private Label UltimateLMJudge;
        private Label UltimateLZone;
        private Label UltimateLQ;
        private Label UltimateLQu;
        private Label UltimateLQApproval;
        private Label UltimateLQJudge;
        private TextBox UltimateRName;
        private Label UltimateRN;
        private Label UltimateRM;
        private Label UltimateRMu;
        private Label UltimateRMApproval;
        private Label UltimateRMJudge;
        private Label UltimateRZone;
        private Label UltimateRQ;
        private Label UltimateRQu;
        private Label UltimateRQApproval;
        private Label UltimateRQJudge;
        private Shape shape1;
        /// <summary>
        /// Visibility of this shape and DoubleHoopY is set for each record from the boolean data
        /// fields of the same names.
        /// </summary>
        private Shape DoubleHoopX;
        private Shape DoubleHoopY;
        private TextBox ColReinForceZone;
        private Label label59;
        private Label Ｘ方向;
        private Label label2;
        private Label label60;
        private Label labelShortLR;
        private Label labelShortLL;
        /// <summary>
        /// Its Y coordinate is the cutoff in detail_Format: this control and every detail control
        /// at or below it are hidden when Ultimate is not available.
        /// </summary>
        private Label UltimateLR;
        private Label UltimateLL;
        private Label UltimateRR;
        private Label UltimateRL;
        private Label label69;
        private Label label70;
        private PageHeader pageHeader1;
        private PageFooter pageFooter1;
        /// <summary>
        /// Its Y coordinate is the upper, inclusive bound of the detail band blanked when the Short
        /// flag is set.
        /// </summary>
        private TextBox ShortRL;
        private TextBox ShortRR;
        private TextBox ShortRNs;
        private TextBox ShortRMs;
        private TextBox ShortRMas;
        private TextBox ShortRMApproval;
        private TextBox ShortRMJudge;
        private TextBox ShortRZone;
        private TextBox ShortRQs;
        private TextBox ShortRQas;
        private TextBox ShortRQApproval;
        /// <summary>
        /// Its Y coordinate is the lower bound of the band blanked in groupHeader1_Format.
        /// </summary>
        private TextBox ShortRQJudge;

        /// <summary>
        /// 印刷パラメータ
        /// </summary>
        public PrintParameter PrintParameter { get; set; }

        /// <summary>
        /// 数値を計算で書き換えるフィールドの定義
        /// </summary>
        FetchUpdate[] UpdateFields = {
            new FetchUpdate("LongQJudgeXSkip", "LongQJudgeX", new string[]{ "LongQaX", "LongQApprovalX" }),
            new FetchUpdate("LongQJudgeYSkip", "LongQJudgeY", new string[]{ "LongQaY", "LongQApprovalY" }),
            new FetchUpdate("ShortXLQJudgeXSkip", "ShortXLQJudgeX", new string[]{ "ShortXLQaX", "ShortXLQApprovalX" }),
            new FetchUpdate("ShortYLQJudgeYSkip", "ShortYLQJudgeY", new string[]{ "ShortYLQaY", "ShortYLQApprovalY" }),
            new FetchUpdate("ShortXRQJudgeXSkip", "ShortXRQJudgeX", new string[]{ "ShortXRQaX", "ShortXRQApprovalX" }),
            new FetchUpdate("ShortYRQJudgeYSkip", "ShortYRQJudgeY", new string[]{ "ShortYRQaY", "ShortYRQApprovalY" }),
            new FetchUpdate("UltimateXLQJudgeXSkip", "UltimateXLQJudgeX", new string[]{"UltimateXLQaX", "UltimateXLQApprovalX" }),
            new FetchUpdate("UltimateYLQJudgeYSkip", "UltimateYLQJudgeY", new string[]{"UltimateYLQaY", "UltimateYLQApprovalY" }),
            new FetchUpdate("UltimateXRQJudgeXSkip", "UltimateXRQJudgeX", new string[]{"UltimateXRQaX", "UltimateXRQApprovalX" }),
            new FetchUpdate("UltimateYRQJudgeYSkip", "UltimateYRQJudgeY", new string[]{"UltimateYRQaY", "UltimateYRQApprovalY" })
         };
        /// <summary>
        /// UpdateFields is filled by its field initializer before this body runs, so the entries
        /// exist before any report event fires. For example, the first entry pairs skip field
        /// LongQJudgeXSkip with target LongQJudgeX and sources LongQaX and LongQApprovalX.
        /// </summary>
        public PrintCalc1Axis()
		{
			//
			// デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


        /// <summary>
        /// Takes FetchEventArgs, the argument ActiveReports passes for each fetched record, so the
        /// rewrite happens per record before that record's detail is formatted.
        /// </summary>
        private void PrintCalc1Axis_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // The entries are independent, each naming its own target field, so their order does
            // not matter.
            foreach (var f in UpdateFields)
            {
                // データ取得が終わったタイミングで値を確認し再設定する
                f.UpdateFieldValue(this);
            }
        }

        private void detail_Format(object sender, EventArgs e)
		{
            // Both alignments are passed and FetchUpdate picks which one applies to each target
            // box.
            foreach (var f in UpdateFields)
            {
                // ActiveReportsのPreviewのバグ回避
                f.UpdateProperty(this, "Alignment", TextAlignment.Right, TextAlignment.Center);
            }
            // 正負方向の２つ目のフープは存在する場合に表示するように変更
            this.DoubleHoopX.Visible = (bool)this.Fields["DoubleHoopX"].Value;
            // Each cast needs the field to hold a boxed bool: a null value throws
            // NullReferenceException and any other type throws InvalidCastException. These
            // assignments come before the hiding loop below, so a hoop shape at or below the
            // Ultimate cutoff still ends up hidden.
            this.DoubleHoopY.Visible = (bool)this.Fields["DoubleHoopY"].Value;

            // Reading CalcParam throws if PrintParameter was never assigned.
            if (PrintParameter.CalcParam.IsShortNondirectinal)
            {
                foreach (ARControl c in this.detail.Controls)
                {
                    // Only text boxes are blanked, so labels inside the band keep their text.
                    TextBox z = c as TextBox;
                    if (z != null)
                    {
                        // Both ends are inclusive and only each control's top edge is compared. A
                        // box whose top equals ShortRL's Y is blanked, while one starting just
                        // below ShortYRQJudgeY is kept.
                        if (this.ShortRL.Location.Y <= z.Location.Y && z.Location.Y <= this.ShortYRQJudgeY.Location.Y)
                        {
                            // The box is emptied rather than hidden, so it keeps its place in the
                            // layout. Removing the bottom border and allowing it to shrink keeps
                            // the empty box from drawing a rule or taking height.
                            z.Border.BottomStyle = BorderLineStyle.None;
                            z.CanShrink = true;
                            z.Text = String.Empty;
                        }
                    }
                }
            }

            // This check runs after the blanking loop, so a box in both ranges is emptied and then
            // hidden.
            if (PrintParameter.CalcParam.IsUltimateNotAvailable)
            {
                foreach (ARControl c in this.detail.Controls)
                {
                    // Every control type counts here, labels and shapes included, not just text
                    // boxes. Nothing ever sets Visible back to true, so once hidden a control
                    // stays hidden for the later records.
                    if (this.UltimateLL.Location.Y <= c.Location.Y)
                    {
                        c.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same two rules as detail_Format to the group header, using its own boundary
        /// controls, so header captions disappear together with the detail values they label.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            if (PrintParameter.CalcParam.IsShortNondirectinal)
            {
                foreach (ARControl c in this.groupHeader1.Controls)
                {
                    TextBox z = c as TextBox;
                    if (z != null)
                    {
                        // The same inclusive top-edge test as in the detail section, bounded by
                        // ShortRName and ShortRQJudge.
                        if (this.ShortRName.Location.Y <= z.Location.Y && z.Location.Y <= this.ShortRQJudge.Location.Y)
                        {
                            z.Border.BottomStyle = BorderLineStyle.None;
                            z.CanShrink = true;
                            z.Text = String.Empty;
                        }
                    }
                }
            }
            if (PrintParameter.CalcParam.IsUltimateNotAvailable)
            {
                foreach (ARControl c in this.groupHeader1.Controls)
                {
                    // Every control at or below the top of UltimateLName is hidden, whatever its
                    // type.
                    if (this.UltimateLName.Location.Y <= c.Location.Y)
                    {
                        c.Visible = false;
                    }
                }
            }
        }

        #region ActiveReport デザイナ で生成されたコード 

        /// <summary>
        /// Only forwards to the base SectionReport; this class adds no cleanup of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion
    }
}
