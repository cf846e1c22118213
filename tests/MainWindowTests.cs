/*
 * Drives the main window and its document Model through the UI, as the program would. Most tests
 * open a window with ShownMainWindow, press toolbar and menu items found by field name through
 * Field, and then check both the DocModel and the controls. Tests that expect a modal dialog start
 * a WinForms Timer that closes it. Before closing, a test clears ModifyFlag so the close meets an
 * unmodified document, which NewDocumentIsEmptyAndUnmodified shows asks nothing. The last few
 * tests use Model and RecentList directly, with no window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using Xunit;
using static Hibase.Tests.TestSupport;
using FormsSettings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Hibase.Tests
{
    /// <summary>
    /// Parallelization is off because these tests share the UI message loop, Application.OpenForms
    /// and static state such as FormsSettings.Default and Calculation.FfcMax.
    /// </summary>
    [CollectionDefinition("MainWindow", DisableParallelization = true)]
    public class MainWindowCollection { }

    /// <summary>The document (Model) and the main window's column list, run under xvfb.</summary>
    [Collection("MainWindow")]
    public class MainWindowTests
    {
        /// <summary>
        /// A static constructor runs once, before the first test of this class creates a window.
        /// </summary>
        static MainWindowTests()
        {
            StartAsProgram();
        }

        /// <summary>
        /// Only the name is made; no file is created. The "N" format gives 32 hex digits without
        /// hyphens, so two tests never share a file.
        /// </summary>
        private static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".hbd");
        }

        [Fact]
        public void SavedDocumentOpensWithTheSameColumns()
        {
            // The file is deleted in finally so a failed assertion leaves nothing behind.
            // File.Delete does not throw when the file was never written.
            var path = TempFile();
            try
            {
                using (var form = ShownMainWindow())
                {
                    // Two adds make the Columns[0] and Columns[1] used below.
                    Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                    Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                    form.DocModel.Columns[0].ColName = "C1";
                    form.DocModel.Columns[1].ColName = "C2";
                    form.DocModel.Building.Name = "物件A";
                    // Setting the target in advance lets Save write straight to it. The test
                    // starts no timer, so a file dialog would block it.
                    form.DocModel.SerializePath = path;

                    Field<ToolStripItem>(form, "toolStripButtonSave").PerformClick();
                    // A successful save is what clears the flag.
                    Assert.False(form.DocModel.ModifyFlag);
                    form.Close();
                }

                // As a file named on the command line: the window opens it while loading.
                using (var form = new ConsiderationMainForm { EULASkipMode = true })
                {
                    // The path must be set before Show, because the load happens while the window
                    // loads.
                    form.DocModel.SerializePath = path;
                    form.Show();
                    // DoEvents processes the messages queued by Show, so the load has finished
                    // before the checks run.
                    Application.DoEvents();
                    var grid = Field<DataGridView>(form, "gridColumns");

                    // Each row's Tag holds its ColumnListDatum. Reading the names from the tags
                    // shows the grid was rebuilt from the loaded file, in the saved order.
                    Assert.Equal(new[] { "C1", "C2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((ColumnListDatum)r.Tag).ColName));
                    Assert.Equal("物件A", form.DocModel.Building.Name);
                    // A normal open puts the file first in Recents; compare
                    // RecoveryLoadLeavesTheRecentFilesAlone.
                    Assert.Equal(path, form.DocModel.Recents.First());
                    Assert.False(form.DocModel.ModifyFlag);
                    form.Close();
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DocumentAtAnErrorReturnsWithTheRecoveryStart()
        {
            // The path stays null until the error window writes a recovery file, so finally
            // deletes only a file that exists.
            string path = null;
            try
            {
                using (var form = ShownMainWindow())
                {
                    Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                    Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                    form.DocModel.Columns[1].ColName = "C2";
                    // A nested value is set so the test can check that the recovery file keeps
                    // more than the names.
                    form.DocModel.Columns[1].ColumnStress.Long.AxialForce = 300m;

                    // As Program's handler: the error window gets the open document, and 終了 is chosen.
                    using (var error = new ExceptionForm { DocModel = form.DocModel, ExceptionObject = new InvalidOperationException() })
                    {
                        error.Show();
                        Field<Button>(error, "buttonExit").PerformClick();
                        // With 終了 chosen, Continue is false and RecoveryPath names the file
                        // written from the open document.
                        Assert.False(error.Continue);
                        path = error.RecoveryPath;
                    }
                    form.DocModel.ModifyFlag = false;
                    form.Close();
                }

                // As Program starts it again: /recovery and the file; a timer closes the recovery notice.
                using (var form = new ConsiderationMainForm { RecoveryMode = true })
                using (var timer = new Timer { Interval = 100 })
                {
                    // ShowDialog runs its own message loop, so this UI-thread timer still ticks
                    // and closes the modal notice that Show raises. ToList copies OpenForms first,
                    // because closing a form changes that collection while it is being enumerated.
                    timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                    timer.Start();
                    form.DocModel.SerializePath = path;
                    form.Show();
                    Application.DoEvents();

                    // Column 0 was never renamed, so "C1" is the name the add command gave it.
                    Assert.Equal(new[] { "C1", "C2" }, form.DocModel.Columns.Select(c => c.ColName));
                    Assert.Equal(300m, form.DocModel.Columns[1].ColumnStress.Long.AxialForce);
                    // A recovered document comes back modified and with no SerializePath, so it is
                    // not tied to the recovery file.
                    Assert.True(form.DocModel.ModifyFlag);
                    Assert.Null(form.DocModel.SerializePath);
                    form.DocModel.ModifyFlag = false;
                    form.Close();
                }
            }
            finally
            {
                if (path != null)
                    File.Delete(path);
            }
        }

        [Fact]
        public void FailedSaveLeavesTheDocumentOpenAndModified()
        {
            // TempFile is used as a folder name that is never created, so the save must fail.
            var path = Path.Combine(TempFile(), "missing-folder.hbd");
            using (var form = ShownMainWindow())
            using (var timer = new Timer { Interval = 100 })
            {
                Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                form.DocModel.SerializePath = path;
                int messages = 0;
                // Each tick counts and closes every modal form. The count shows how many messages
                // the failed save raised while PerformClick was still running.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { messages++; f.Close(); });
                timer.Start();

                Field<ToolStripItem>(form, "toolStripButtonSave").PerformClick();
                Assert.Equal(1, messages);
                Assert.True(form.Visible);
                Assert.True(form.DocModel.ModifyFlag);
                // The failed save neither drops the column nor clears the path.
                Assert.Single(form.DocModel.Columns);
                Assert.Equal(path, form.DocModel.SerializePath);
                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }

        [Fact]
        public void MainWindowAddsCopiesMovesAndDeletesColumns()
        {
            using (var form = ShownMainWindow())
            {
                var grid = Field<DataGridView>(form, "gridColumns");
                // These helpers keep the command sequence short: click presses a toolbar item by
                // field name, and names reads the model's current order.
                Action<string> click = name => Field<ToolStripItem>(form, name).PerformClick();
                Func<string[]> names = () => form.DocModel.Columns.Select(c => c.ColName).ToArray();

                click("toolStripButtonColumnAdd");
                click("toolStripButtonColumnAdd");
                Assert.Equal(2, grid.RowCount);
                Assert.True(form.DocModel.ModifyFlag);
                form.DocModel.Columns[0].ColName = "A";
                form.DocModel.Columns[1].ColName = "B";

                // The second row is selected after adding; moving it up renumbers the list.
                click("toolStripButtonColumnUp");
                Assert.Equal(new[] { "B", "A" }, names());
                // DispNo is renumbered from 1 after a move, not carried with the row.
                Assert.Equal(new[] { 1, 2 }, form.DocModel.Columns.Select(c => c.DispNo));

                // The copy is of the selected row, "B" at index 0, and it is appended at the end.
                click("toolStripButtonColumnCopy");
                Assert.Equal(new[] { "B", "A", "B" }, names());
                // NotSame shows that the copy is a new object, not a second reference to the same
                // one.
                Assert.NotSame(form.DocModel.Columns[0], form.DocModel.Columns[2]);

                // grid[1, 1] is column 1 of row 1, which selects "A" so that Delete removes it.
                grid.CurrentCell = grid[1, 1];
                click("toolStripButtonColumnDelete");
                Assert.Equal(new[] { "B", "B" }, names());
                // The grid's row count follows the model after a delete.
                Assert.Equal(2, grid.RowCount);

                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }

        [Fact]
        public void ColumnCommandsFollowTheSelection()
        {
            using (var form = ShownMainWindow())
            {
                var grid = Field<DataGridView>(form, "gridColumns");
                Func<string, bool> enabled = name => Field<ToolStripItem>(form, name).Enabled;

                // Nothing to copy, delete or move in an empty list; a new document is unmodified.
                Assert.False(enabled("toolStripButtonColumnCopy"));
                Assert.False(enabled("toolStripButtonColumnDelete"));
                Assert.False(enabled("toolStripButtonSave"));
                // A double click on a header of the empty list (row -1) opens nothing.
                Call(form, "gridColumns_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, -1));

                Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                // The last row can move up but not down.
                Assert.True(enabled("toolStripButtonColumnUp"));
                Assert.False(enabled("toolStripButtonColumnDown"));
                Assert.True(enabled("toolStripButtonSave"));
                // Selecting the first row reverses the move commands: Up turns off and Down turns
                // on.
                grid.CurrentCell = grid[1, 0];
                Assert.False(enabled("toolStripButtonColumnUp"));
                Assert.True(enabled("toolStripButtonColumnDown"));

                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }

        [Fact]
        public void StatusBarFollowsTheViewMenuAndTheParameters()
        {
            using (var form = ShownMainWindow())
            {
                var view = Field<ToolStripMenuItem>(form, "toolStripMenuItemViewRoute");
                var route = Field<ToolStripItem>(form, "toolStripRoute");

                view.PerformClick();
                // Available is checked instead of Visible because it reports the item's own
                // setting whatever the visibility of its parent.
                Assert.False(route.Available);
                // The toggle is stored in the user settings as a CheckState. The second click
                // restores it, so later tests see the original value.
                Assert.Equal(CheckState.Unchecked, FormsSettings.Default.toolStripMenuItemViewRoute);
                view.PerformClick();
                Assert.True(route.Available);

                // Choosing a short-loading type sets the model, the status text and the menu
                // checks together, and each choice unchecks the others.
                Field<ToolStripMenuItem>(form, "toolStripShortLoadingItemWindstorm").PerformClick();
                Assert.Equal(LoadType.Windstorm, form.DocModel.CalcParam.ShortLoad.Type);
                Assert.Equal("暴風", Field<ToolStripItem>(form, "toolStripShortLoading").Text);
                Assert.True(Field<ToolStripMenuItem>(form, "toolStripShortLoadingItemWindstorm").Checked);
                Assert.False(Field<ToolStripMenuItem>(form, "toolStripShortLoadingItemSeismic").Checked);

                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }

        [Fact]
        public void ViewMenuSwitchesChartsAndResults()
        {
            using (var form = ShownMainWindow())
            {
                var punchBase = Field<ToolStripMenuItem>(form, "toolStripMenuItemDispPunchBase");
                var ultimate = Field<ToolStripMenuItem>(form, "toolStripMenuItemDispUltimate");
                // The starting value is read first because the item flips whatever the current
                // state is.
                var before = form.DocModel.DispCharts[(int)Model.Chart.Base];

                punchBase.PerformClick();
                Assert.Equal(!before, form.DocModel.DispCharts[(int)Model.Chart.Base]);
                Assert.Equal(!before, Field<Panel>(form, "panelBase").Visible);
                Assert.Equal(!before, punchBase.Checked);

                Assert.False(ultimate.Checked);
                ultimate.PerformClick();
                Assert.True(form.DocModel.State.ConsiderationKind.Ultimate);
                Assert.True(ultimate.Checked);

                form.Close();
            }
        }

        [Fact]
        public void ColumnStrengthCurveIsDrawnOnlyWithColumnPerformance()
        {
            using (var form = ShownMainWindow())
            {
                Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                // graphX is the window's NM chart for the added column.
                var graph = Field<NMGraph>(form, "graphX");
                // The column's NM data less everything but the column-strength curves.
                foreach (var data in new[] { graph.Graph.Long, graph.Graph.Short, graph.Graph.Ultimate })
                {
                    data.List_PedestalStrength.Clear();
                    data.List_Stress.Clear();
                    data.List_TerritoryLine.Clear();
                    data.List_BorderLine.Clear();
                    data.List_TerritoryZone.Clear();
                    data.List_BorderZone.Clear();
                }
                // The lambda counts pixels with saturation above 0.2, that is, coloured pixels and
                // not greys, black or white. Index i maps to x = i % width and y = i / width; with
                // a width of 200, i = 450 gives the pixel (50, 2).
                Func<int> coloured = () =>
                {
                    using (var bitmap = new System.Drawing.Bitmap(graph.Width, graph.Height))
                    {
                        graph.DrawToBitmap(bitmap, new System.Drawing.Rectangle(System.Drawing.Point.Empty, graph.Size));
                        return Enumerable.Range(0, bitmap.Width * bitmap.Height).Count(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).GetSaturation() > 0.2f);
                    }
                };

                Assert.False(form.DocModel.State.ColumnPerformance);
                // With column performance off and every other list cleared, no coloured pixel
                // remains.
                Assert.Equal(0, coloured());
                Field<ToolStripMenuItem>(form, "toolStripMenuItemDispColumn").PerformClick();
                Assert.True(form.DocModel.State.ColumnPerformance);
                Assert.True(coloured() > 0);

                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }

        [Fact]
        public void LimitBreakLiftsTheFcCapUntilChosenAgain()
        {
            using (var form = ShownMainWindow())
            {
                var item = Field<ToolStripMenuItem>(form, "toolStripMenuItemLimitBreak");
                // The setting persists between runs, so the test checks that the click flips the
                // value, not that it reaches a fixed one.
                var before = FormsSettings.Default.limitBreak;

                item.PerformClick();
                Assert.Equal(!before, FormsSettings.Default.limitBreak);
                Assert.Equal(!before, item.Checked);
                // If before was false, the click turns limitBreak on and FfcMax becomes
                // decimal.MaxValue. If before was true, FfcMax returns to the fcMax setting.
                Assert.Equal(before ? FormsSettings.Default.fcMax : decimal.MaxValue, global::Hibase.Calculation.FfcMax);
                // A second click restores both the setting and the cap, leaving the shared state
                // as it was found.
                item.PerformClick();
                Assert.Equal(before, FormsSettings.Default.limitBreak);
                Assert.Equal(before ? decimal.MaxValue : FormsSettings.Default.fcMax, global::Hibase.Calculation.FfcMax);

                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }

        [Fact]
        public void NewDocumentIsEmptyAndUnmodified()
        {
            // A bare Model is used here, with no window.
            var model = new Model();
            model.Columns.Add(new ColumnListDatum());
            model.Building.Name = "物件A";
            model.SerializePath = TempFile();

            // Unmodified: no question is asked.
            Assert.True(model.ConfirmClose());
            // NewModel returns true and resets the columns, the path and the building.
            Assert.True(model.NewModel());
            Assert.Empty(model.Columns);
            Assert.Null(model.SerializePath);
            Assert.NotEqual("物件A", model.Building.Name);
            // Columns calculate only when the document's generation differs from theirs (0 at start).
            Assert.NotEqual(0, model.CalcParamGeneration);
        }

        [Fact]
        public void RecoveryLoadLeavesTheRecentFilesAlone()
        {
            var path = TempFile();
            try
            {
                var model = new Model { SerializePath = path };
                // An empty model saved to disk is enough to test loading.
                model.Save();

                var recovered = new Model();
                // Loading with false as the second argument, as a recovery load does, adds nothing
                // to Recents.
                recovered.Load(path, false);
                Assert.Empty(recovered.Recents);

                // A missing file is not swallowed; Load lets FileNotFoundException reach the
                // caller.
                Assert.Throws<FileNotFoundException>(() => recovered.Load(path + ".missing", true));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RecentFilesKeepTheNewestTwentyOnce()
        {
            var recents = new RecentList();
            // The loop adds f0 to f20 with the newest first, so if NumberRecent is twenty, f20
            // pushes out f0.
            for (int i = 0; i < 21; i++)
            {
                recents.AddRecent("f" + i);
            }
            // Adding f5 again moves it to the front instead of adding a second copy, so the count
            // stays at the limit.
            recents.AddRecent("f5");

            Assert.Equal(RecentList.NumberRecent, recents.Count);
            Assert.Equal(new[] { "f5", "f20", "f19" }, recents.Take(3));
            Assert.Single(recents, "f5");
            Assert.DoesNotContain("f0", recents);
        }

        [Fact]
        public void FilesOfTheOldAssemblyNameAreReadAsTheCurrentOne()
        {
            var binder = new AssembleNameConvert();
            // The current assembly's full name is rewritten with its first namespace word
            // replaced, which mimics files written under the old assembly name.
            var assembly = typeof(Model).Assembly.FullName.Replace("Selvavel", "Draviria");

            // The binder must map that old name, together with the type's full name, to the
            // current Model type.
            Assert.Equal(typeof(Model), binder.BindToType(assembly, typeof(Model).FullName));
        }
    }
}
