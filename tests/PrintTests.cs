/*
 * Drives the print dialog, the N-M curve export window and the shear check window, then inspects
 * what they produce. Document builds a calculated model of default columns. Print shows PrintForm,
 * sets the style radio and option controls through Field, calls the private CreatePrintDocument by
 * reflection, and flattens each page of the resulting section report into its text items. Tests
 * assert on those page texts. Where a window opens a modal dialog, a UI-thread timer finds the
 * dialog in Application.OpenForms and accepts or closes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using Xunit;
using static Hibase.Tests.TestSupport;
using FormsSettings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Hibase.Tests
{
    /// <summary>Printing (print dialog and reports), the N-M curve CSV output and the shear window, run under xvfb.</summary>
    [Collection("MainWindow")]
    public class PrintTests
    {
        static PrintTests()
        {
            StartAsProgram();
        }

        /// <summary>A calculated document with the given columns, as the main window holds it.</summary>
        private static Model Document(params string[] names)
        {
            var model = new Model();
            model.Building.Name = "物件P";
            foreach (var name in names)
            {
                var column = (ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false);
                column.ColName = name;
                // Each column is calculated before it is added, so its CalcResult is ready for
                // printing and for the windows under test.
                column.RunCalc(model.CalcParam, false, -1);
                model.Columns.Add(column);
            }
            return model;
        }

        /// <summary>The texts on each page of the document a report run gave.</summary>
        private static List<string[]> PageTexts(SectionReport report)
        {
            // Only TextItem contents are kept, one array per page, so tests can check individual
            // pages.
            return report.Document.Pages.Select(p => p.Items.OfType<TextItem>().Select(t => t.Text).ToArray()).ToList();
        }

        /// <summary>Builds the print document of the dialog as the preview button does, with the style and the given radios and check boxes set.</summary>
        private static List<string[]> Print(Model model, string style, params string[] checks)
        {
            using (var form = new PrintForm { DocModel = model })
            {
                // Showing the form raises its Load event before the test overrides any controls.
                form.Show();
                Field<RadioButton>(form, style).Checked = true;
                foreach (var check in checks)
                {
                    var box = Field<ButtonBase>(form, check);
                    // A name in checks may be a check box or a radio button; any other control
                    // fails the cast.
                    if (box is CheckBox c) c.Checked = true; else ((RadioButton)box).Checked = true;
                }
                using (var report = (SectionReport)Call(form, "CreatePrintDocument"))
                {
                    // If CreatePrintDocument gives no report, the result is null rather than an
                    // empty list.
                    return report == null ? null : PageTexts(report);
                }
            }
        }

        [Fact]
        public void NMCsvHoldsTheCurveRowsOfTheColumn()
        {
            var model = Document("C1");
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            // The export file setting is shared by all tests, so it is saved here and restored in
            // finally.
            var saved = FormsSettings.Default.defaultNMExportFile;
            FormsSettings.Default["defaultNMExportFile"] = path;
            var timer = new Timer { Interval = 200 };
            // Accepts the save dialog, which offers the file name from the settings.
            timer.Tick += (s, e) =>
            {
                // ToArray copies the open forms, because accepting a dialog can close it while the
                // loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Every open form except NMExportForm that has an AcceptButton is treated as
                    // the save dialog and accepted.
                    if (!(f is NMExportForm) && f.AcceptButton != null)
                    {
                        f.AcceptButton.PerformClick();
                    }
                }
            };
            try
            {
                using (var form = new NMExportForm { DocModel = model })
                {
                    form.Show();
                    Field<CheckBox>(form, "checkShort").Checked = false;
                    Field<CheckBox>(form, "checkUltimate").Checked = false;
                    Field<CheckBox>(form, "checkLong").Checked = true;
                    timer.Start();
                    // The handler blocks in the save dialog until the timer accepts it with the
                    // file name from the settings.
                    Call(form, "buttonExport_Click", form, EventArgs.Empty);
                    timer.Stop();
                }
                var text = File.ReadAllText(path, Encoding.GetEncoding("Shift_JIS"));
                // The expected curve is computed independently, with the model's divide count,
                // from the first long-term data set of the column.
                var curve = new global::Hibase.Calculation().calcNMCsv(model.NMExportDivideCount, model.Columns[0]).Long.CsvNMData[0].ListCsvNM;
                Assert.Contains("C1", text);
                Assert.NotEmpty(curve);
                foreach (var point in curve)
                {
                    // Each point is formatted with the same settings format string as the export,
                    // then trimmed so that line breaks at either end do not affect the match.
                    Assert.Contains(string.Format(FormsSettings.Default.nMExportData, "\r\n", FormsSettings.Default.nMExportLoadLong, "", point.X, point.Y).Trim(), text);
                }
            }
            finally
            {
                timer.Dispose();
                FormsSettings.Default["defaultNMExportFile"] = saved;
                File.Delete(path);
            }
        }

        [Fact]
        public void ShearWindowShowsTheShearCheckOfTheColumn()
        {
            var model = Document("C1");
            using (var form = new ConsiderationShearForm { Data = model.Columns[0], Building = model.Building, CalcParam = model.CalcParam, Consider = ConsiderationKind.Short, PressDir = PressDir.XL, StressDir = StressDir.X })
            {
                form.Show();
                var expression = Field<Label>(form, "labelCalc").Text;
                var judge = Field<Label>(form, "labelOkNg").Text;

                Assert.Contains("短期", expression);
                Assert.Contains("SQa1", Field<CheckBox>(form, "checkWelding").Text);
                Assert.Contains("kN", expression);
                // OK or NG is derived from the short-term X judgement that was already calculated
                // for PressDir.XL.
                var ok = FormUtilities.IsOK((CalcJudge)model.Columns[0].CalcResult.OutputList.Short[PressDir.XL].QJudge[StressDir.X]);
                Assert.Equal(ok ? "OK" : "NG", judge);
            }
        }

        [Fact]
        public void EveryStylePrintsTheColumnsAndTheOverlayPageNumbers()
        {
            var model = Document("C1", "C2");
            foreach (var style in new[] { "radioPrintTypeBase", "radioPrintTypeGraph", "radioPrintTypeList" })
            {
                var pages = Print(model, style);
                Assert.Contains("C1", pages.SelectMany(p => p));
                Assert.Contains("C2", pages.SelectMany(p => p));
                // PrintBase numbers the pages from 1 on every page.
                for (int i = 0; i < pages.Count; i++)
                {
                    Assert.Contains(string.Format("- {0} -", i + 1), pages[i]);
                }
            }
        }

        [Fact]
        public void CalculationSheetStartsWithTheLegendUnlessOption1()
        {
            var model = Document("C1");

            var withLegend = Print(model, "radioPrintTypeBase");
            // checkOption1 omits the legend page, so the sheet has one page fewer and C1 appears
            // on its first page.
            var without = Print(model, "radioPrintTypeBase", "checkOption1");

            Assert.Contains("凡例", withLegend[0]);
            Assert.DoesNotContain("C1", withLegend[0]);
            Assert.Equal(withLegend.Count - 1, without.Count);
            Assert.Contains("C1", without[0]);
        }

        [Fact]
        public void BiaxialSheetCarriesTheFrameOnEveryPage()
        {
            var model = Document("C1", "C2", "C3");
            // Biaxial is switched on after the columns are calculated, so it affects only the
            // printed sheet style.
            model.CalcParam.Biaxial = true;

            var pages = Print(model, "radioPrintTypeBase", "checkOption1");

            Assert.All(pages, p => Assert.Contains("柱脚断面算定表（2軸）", p));
            Assert.Contains("C3", pages.SelectMany(p => p));
        }

        [Fact]
        public void SnowfallBlanksTheRightHandShortRowsOfTheSheet()
        {
            var model = Document("C1");

            var seismic = Print(model, "radioPrintTypeBase", "radioSeismic", "checkOption1");
            var snowfall = Print(model, "radioPrintTypeBase", "radioSnowfall", "checkOption1");

            Assert.Contains("短期R", seismic[0]);
            Assert.DoesNotContain("短期R", snowfall[0]);
            Assert.Contains("短期L", snowfall[0]);
        }

        [Fact]
        public void PrintWithoutAPrinterReportsInsteadOfThrowing()
        {
            string title = null;
            var timer = new Timer { Interval = 200 };
            // Answers the message box the print button shows (the machine has no printer).
            timer.Tick += (s, e) =>
            {
                // Message box windows are recognised by their type being nested inside MessageBox.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToArray())
                {
                    title = f.Text;
                    f.Close();
                }
            };
            using (var form = new PrintForm { DocModel = Document("C1") })
            {
                form.Show();
                Field<RadioButton>(form, "radioPrintTypeList").Checked = true;
                timer.Start();
                Call(form, "buttonPrint_Click", form, EventArgs.Empty);
                // Disposed inside the using block, so no tick runs after the form is gone.
                timer.Dispose();
            }

            // title stays null if no message box appeared, which fails this assertion.
            Assert.Equal(Selvavel.HibaseNeo.Forms.Properties.Resources.ErrorTitle, title);
        }

        [Theory]
        [InlineData(false)]   // an all-OK one-axis column: neither note
        [InlineData(true)]    // bending NG and a short-term shear NG (XL: M 0, Q -150): both notes
        public void GraphSheetNotesFollowTheCalculatedCases(bool failing)
        {
            var model = Document("C1");
            var column = model.Columns[0];
            if (failing)
            {
                // Short-term XL combines long-term and seismic values: M 200 + (-200) = 0 and Q
                // 200 + (-350) = -150, while the long-term M of 200 drives the bending NG.
                column.ColumnStress.Long.BendingMomentX = 200m;
                column.ColumnStress.Long.ShearForceX = 200m;
                column.ColumnStress.Seismic[PressDir.XL].BendingMomentX = -200m;
                column.ColumnStress.Seismic[PressDir.XL].ShearForceX = -350m;
                column.RunCalc(model.CalcParam);
            }

            var texts = Print(model, "radioPrintTypeGraph").SelectMany(p => p).ToList();

            Assert.Equal(failing, texts.Any(t => t.Contains(Selvavel.HibaseNeo.Forms.Properties.Resources.PrintGraphNotes2)));
            Assert.Equal(failing, texts.Any(t => t.Contains(Selvavel.HibaseNeo.Forms.Properties.Resources.PrintGraphNotes3)));
        }

        [Fact]
        public void HeaderAndPageNumberOptionsDropTheOverlay()
        {
            var model = Document("C1");

            // The header and page options remove the building name and the page numbers from the
            // page overlay.
            var pages = Print(model, "radioPrintTypeList", "checkOptionHeader", "checkOptionPage");

            Assert.DoesNotContain("物件P", pages[0]);
            Assert.DoesNotContain("- 1 -", pages[0]);
            Assert.Contains("物件P", Print(model, "radioPrintTypeList")[0]);
        }
    }
}
