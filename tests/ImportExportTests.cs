/*
 * Exercises column import and CSV export of the document model from the outside. ImportFile blocks
 * while its modal review window (ImportColumnForm) is open, so ImportWith starts a 200 ms WinForms
 * timer. The timer polls Application.OpenForms for that window, runs a test-supplied review action
 * on it once, and rethrows any failure from that action after ImportFile returns. Private buttons
 * and lists are reached by reflection on their field names, so renaming those fields in the form
 * breaks these tests. Tests then check which columns replace the document, converted units and
 * materials, and that exported files read back or re-import to the same calculation results.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using Xunit;
using static Hibase.Tests.TestSupport;
using FormsSettings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Hibase.Tests
{
    /// <summary>Import of analysis output (tests/data) through the review window, and CSV export; run under xvfb.</summary>
    [Collection("MainWindow")]
    public class ImportExportTests
    {
        /// <summary>
        /// Runs the shared StartAsProgram setup once, before the first test of this class uses any
        /// form or model.
        /// </summary>
        static ImportExportTests()
        {
            StartAsProgram();
        }

        /// <summary>The sample file in tests/data, found upwards from the test dll.</summary>
        private static string Sample(string name)
        {
            // Walks from the test domain's base directory through every parent and returns the
            // first existing data/name, so the nearest data folder wins; if the root is reached
            // with no match, it throws FileNotFoundException.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                var path = Path.Combine(dir.FullName, "data", name);
                if (File.Exists(path)) return path;
            }
            throw new FileNotFoundException(name);
        }

        /// <summary>
        /// Stress and brace paths point at the same file with HasBrace on, so one CSV supplies both
        /// kinds of data.
        /// </summary>
        private static BraceDiscussionParam Param(string path)
        {
            // As CalcSoftSelectForm leaves it when a file is chosen.
            return new BraceDiscussionParam { StressDataPath = path, BraceDataPath = path, HasBrace = true, DiscussionSoftType = SoftType.KIHON };
        }

        /// <summary>Runs import while a timer drives the review window (ImportColumnForm) as a user would.</summary>
        private static bool ImportWith(Model model, BraceDiscussionParam param, Action<ImportColumnForm> review)
        {
            // Captured inside the tick handler because an exception thrown there runs on the
            // message loop of the modal window, not in the test; the finally block rethrows it
            // after ImportFile returns.
            Exception failure = null;
            // The Forms timer ticks on the UI thread, and the modal review window keeps pumping
            // that thread's messages while ImportFile waits.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<ImportColumnForm>().FirstOrDefault();
                // Until the review window exists and is visible, the tick does nothing and the
                // timer keeps polling every 200 ms.
                if (form == null || !form.Visible) return;
                // Stopped before review runs, so a later tick cannot start a second review of the
                // same or a reopened window.
                timer.Stop();
                // If the review action throws, the window is closed so ImportFile can return; its
                // result is then discarded because finally rethrows the failure.
                try { review(form); }
                catch (Exception ex) { failure = ex; form.Close(); }
            };
            timer.Start();
            try
            {
                // The bool from ImportFile becomes the result: true after the import button, false
                // after cancel (see CancelLeavesTheDocumentAsItWas).
                return model.ImportFile(param);
            }
            finally
            {
                // Disposed before the rethrow so that a failing test leaves no timer ticking into
                // the next test of the shared MainWindow collection.
                timer.Dispose();
                if (failure != null) throw failure;
            }
        }

        /// <summary>
        /// PerformClick on the private buttonImport runs the same handler as a user click,
        /// accepting every column not marked Skip.
        /// </summary>
        private static void Confirm(ImportColumnForm form)
        {
            ((Button)typeof(ImportColumnForm).GetField("buttonImport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
        }

        [Fact]
        public void SampleIsReviewedAndTheConfirmedColumnsReplaceTheDocument()
        {
            var model = new Model();
            // The document starts with one default column, so the later assertion shows that an
            // import replaces the columns rather than appending to them.
            model.Columns.Add((ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false));
            // Filled inside the review callback and checked only after ImportWith returns, once
            // the window is gone.
            string[] listed = null;

            Assert.True(ImportWith(model, Param(Sample("ckcal.csv")), form =>
            {
                var list = (ListView)typeof(ImportColumnForm).GetField("listColumn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // SubItems[1] of each listColumn row is taken as the column name, in the order the
                // window lists them.
                listed = list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray();
                var doc = form.ImportDoc;
                // Single throws if no column or more than one column carries the name, so
                // duplicate names in the sample fail here.
                ImportColumn Row(string name) => doc.Columns.Values.Single(c => c.Column.ColName == name);

                Assert.True(Row("C4").Column.WarningColumnNonMaster);             // 300x300x9: not in the master
                Assert.Contains("BCR295", Row("C5").ImportWarnings.Single());     // 「BCR295相当」 read as BCR295
                // C6 lacks a required value and arrives already marked Skip, without the test
                // setting it.
                Assert.True(Row("C6").WarningRequiredNotAvailable && Row("C6").Skip);
                Assert.Equal("B400H-M24", Row("C3").Column.Base.Name);
                // With C2 and C4 skipped here and C6 skipped by the import itself, only C1, C3 and
                // C5 should remain.
                Row("C2").Skip = true;                                            // 対象外
                Row("C4").Skip = true;
                Confirm(form);
            }));

            // All six file rows are listed, including the ones later skipped.
            Assert.Equal(new[] { "C1", "C2", "C3", "C4", "C5", "C6" }, listed);
            // Only the unskipped columns remain, in file order; the default column added before
            // the import is gone.
            Assert.Equal(new[] { "C1", "C3", "C5" }, model.Columns.Select(c => c.ColName));
            var c1 = model.Columns[0];
            Assert.Equal(300m, c1.InputStress.Long.AxialForce);
            Assert.Equal(400m, c1.InputStress.Short[PressDir.XL].AxialForce);
            c1.RunCalc(model.CalcParam);
            Assert.Equal(400m, c1.CalcResult.OutputStress.Short[PressDir.XL].AxialForce);   // the file's short-term stress is the one checked
            Assert.True(c1.Column.Performance.A > 0);
            Assert.Equal("BCR295", model.Columns[2].Column.Material.Name);
            // The import marks the document modified but gives it no save path.
            Assert.True(model.ModifyFlag);
            Assert.Null(model.SerializePath);
        }

        [Fact]
        public void ExportWritesTheColumnsInTheImportLayout()
        {
            var model = new Model();
            // The comma in "C,2" checks CSV quoting: the field must be written in quotes and read
            // back whole.
            foreach (var name in new[] { "C1", "C,2" })
            {
                var column = (ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false);
                column.ColName = name;
                column.ColumnStress.Long.AxialForce = 123.5m;
                model.Columns.Add(column);
            }
            // GetTempFileName creates an empty file; Export overwrites it, and finally deletes it
            // whether or not the test passes.
            var path = Path.GetTempFileName();
            try
            {
                model.Export(path);

                var lines = File.ReadAllLines(path, Encoding.GetEncoding(932));
                // One header line plus one line per column.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("柱名,形状,サイズ,材質,F値,柱脚形式,Fc,角度,長期_N,", lines[0]);
                Assert.StartsWith("\"C,2\",", lines[2]);

                // ReadColumns parses the file directly, with no review window, into a fresh
                // ImportDocument.
                var read = new Model().ReadColumns(path, new ImportDocument());
                Assert.Equal(new[] { "C1", "C,2" }, read.Select(c => c.ColName));
                Assert.Equal(model.Columns[0].Column.Size.Info, read[0].Column.Size.Info);
                Assert.Equal(123.5m, read[1].InputStress.Long.AxialForce);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CancelLeavesTheDocumentAsItWas()
        {
            var model = new Model();
            model.Columns.Add((ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false));
            // Snapshot of the column references; Assert.Equal later compares the sequences item by
            // item, so the same objects must remain in the same order.
            var columns = model.Columns.ToArray();

            // button1 is the window's cancel button, so ImportFile returns false.
            Assert.False(ImportWith(model, Param(Sample("bus_kgf.csv")), form =>
                ((Button)typeof(ImportColumnForm).GetField("button1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick()));   // インポート取消

            Assert.Equal(columns, model.Columns);
        }

        [Fact]
        public void ExportedColumnsImportAgainWithTheSameStressesAndResults()
        {
            var model = new Model();
            foreach (var name in new[] { "C1", "C2" })
            {
                var column = (ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false);
                column.ColName = name;
                column.ColumnStress.Long.AxialForce = 250m;
                column.ColumnStress.Long.ShearForceX = 12m;
                model.Columns.Add(column);
            }
            var c2 = model.Columns[1];
            // The brace on C2, X direction, L side gets a joint, angle, eccentricity and long-term
            // axial force, so the export must also carry brace fields for the results to match.
            var brace = c2.Brace[BraceDirXY.X, BraceDirLR.L];
            brace.RawJoint = true;
            brace.RawHoldingAngle = 45m;
            brace.RawVerticalEccentric = 50m;
            brace.AxialForce.Long = 120m;
            c2.ColumnStress.Seismic[PressDir.XL].AxialForce = 50m;
            c2.ColumnStress.Seismic[PressDir.XL].BendingMomentX = 40m;
            c2.ColumnStress.Seismic[PressDir.XL].ShearForceX = 30m;
            // Joins each column's judgement with its long-term stress and, for every PressDir, its
            // short-term and ultimate stresses, so a single string comparison checks every
            // component at once.
            string Results(Model doc) => string.Join(";", doc.Columns.Select(c =>
            {
                var output = c.CalcResult.OutputStress;
                return c.CalcResult.DispJudgement + ":" + string.Join(",", new[] { output.Long }.Concat(Enum.GetValues(typeof(PressDir)).Cast<PressDir>().SelectMany(dir => new[] { output.Short[dir], output.Ultimate[dir] }))
                    .Select(s => string.Join("/", s.AxialForce, s.BendingMomentX, s.BendingMomentY, s.ShearForceX, s.ShearForceY)));
            }));
            // As the main window after the stress window: short-term from long-term and seismic, brace forces added.
            model.Columns.ForEach(c => c.RunCalc(model.CalcParam));
            var expected = Results(model);
            // Because the brace shifts the judgement to NG_Q, a round trip that lost the brace
            // would change the string in expected.
            Assert.Contains(DispJudge.NG_Q, model.Columns.Select(c => c.CalcResult.DispJudgement));   // the brace counts
            var path = Path.GetTempFileName();
            try
            {
                model.Export(path);
                var imported = new Model();
                Assert.True(ImportWith(imported, Param(path), Confirm));

                // The main window's first pass after an import, then a later recalculation.
                imported.Columns.ForEach(c => c.RunCalc(imported.CalcParam, true, imported.CalcParamGeneration));
                Assert.Equal(expected, Results(imported));
                imported.Columns.ForEach(c => c.RunCalc(imported.CalcParam));
                Assert.Equal(expected, Results(imported));
                // The seismic input itself survives the round trip, not only the results computed
                // from it.
                Assert.Equal(50m, imported.Columns[1].ColumnStress.Seismic[PressDir.XL].AxialForce);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ImportedColumnIsJudgedFromItsStresses()
        {
            // The engine reads the stresses from ColumnStress; an import that leaves it empty judges every column at zero load.
            var path = Path.GetTempFileName();
            // The two columns differ only in long-term Mx (0 against 60), so the expected OK_C
            // versus NG_M can come only from stresses that the import stored.
            File.WriteAllText(path, "柱名,形状,サイズ,材質,F値,柱脚形式,Fc,長期_N,長期_Mx\r\nC1,角形,300x300x12,BCR295,295,B300S-M24,21,100,0\r\nC2,角形,300x300x12,BCR295,295,B300S-M24,21,100,60\r\n", Encoding.GetEncoding(932));
            try
            {
                var model = new Model();
                var param = Param(path);
                param.HasBrace = false;   // without braces the engine never reads InputStress
                Assert.True(ImportWith(model, param, Confirm));
                model.Columns.ForEach(c => c.RunCalc(model.CalcParam, true));
                Assert.Equal(new[] { DispJudge.OK_C, DispJudge.NG_M }, model.Columns.Select(c => c.CalcResult.DispJudgement).ToArray());
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileWithoutARequiredColumnIsReportedAndNotImported()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "柱名,形状,サイズ\r\nC1,角形,300x300x12\r\n", Encoding.GetEncoding(932));
            try
            {
                var model = new Model();
                // The header lacks the 材質 column, so ImportFile throws before any review window
                // opens; no timer is needed, and the model stays empty.
                var error = Assert.Throws<InvalidDataException>(() => model.ImportFile(Param(path)));
                Assert.Contains("材質", error.Message);
                Assert.Empty(model.Columns);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void KgfFileIsConvertedToSI()
        {
            var model = new Model();
            Assert.True(ImportWith(model, Param(Sample("bus_kgf.csv")), form =>
            {
                // The file is in kgf units, so the review window offers the standard gravity for
                // editing.
                Assert.True(form.ImportDoc.IsUnitKGF && form.ImportDoc.CanEditStandardGravity);
                Confirm(form);
            }));

            var c1 = model.Columns.Single(c => c.ColName == "C1");
            var c2 = model.Columns.Single(c => c.ColName == "C2");
            // Expected value is the file's 30.6 times the standardGravity setting, so changing
            // that setting changes the expected kN.
            Assert.Equal(30.6m * FormsSettings.Default.standardGravity, c1.InputStress.Long.AxialForce);   // tf → kN
            Assert.Equal(24, c1.Base.Fc.DispFc);                                                           // 240 kgf/cm² → 24
            Assert.Equal("BCR295", c1.Column.Material.Name);                                               // F 3.0 → 295
            Assert.Equal("STK490", c2.Column.Material.Name);                                               // F 3.3 → 325
        }

        [Fact]
        public void BraceFileOverridesTheBracesOfColumnsWithTheSameName()
        {
            var model = new Model();
            var column = (ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false);
            column.ColName = "C1";
            model.Columns.Add(column);

            // Applied without any review window to the existing column whose name matches a row in
            // brace.csv.
            model.BraceOverridedImport(Sample("brace.csv"));

            var brace = column.Brace[BraceDirXY.X, BraceDirLR.L];
            Assert.True(brace.RawJoint && column.HasBraceDataInCSV && model.ModifyFlag);
            Assert.Equal(45m, brace.RawHoldingAngle);
            Assert.Equal(120m, brace.AxialForce.Long);
            Assert.Equal(30m, brace.RawHorizontalEccentric);
        }
    }
}
