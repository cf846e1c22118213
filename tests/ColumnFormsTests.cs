/*
 * Drives the program's Windows Forms windows in the test process and checks the column data,
 * calculation results and grid contents they leave behind. Private controls and handlers are
 * reached through the TestSupport helpers Field and Call. Each test builds a column from the
 * default column data or adds one with the main window's toolbar button, then shows a window, sets
 * controls as a user would, and ends with OK, Cancel or Close. A modal window blocks the test
 * thread, so a WinForms timer ticking in that window's message loop finds it in
 * Application.OpenForms and closes or drives it. Tests that show the main window clear ModifyFlag
 * just before closing it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using Xunit;
using static Hibase.Tests.TestSupport;

namespace Hibase.Tests
{
    /// <summary>Column detail, stress input and building windows, and the calculation shown in the main window (xvfb).</summary>
    [Collection("MainWindow")]
    public class ColumnFormsTests
    {
        /// <summary>
        /// Runs StartAsProgram once, before any test in this class shows a window.
        /// </summary>
        static ColumnFormsTests()
        {
            StartAsProgram();
        }

        private static ColumnListDatum NewColumn()
        {
            return (ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false);
        }

        /// <summary>Runs the action while a timer closes any modal dialog (message box) it opens; returns how many were closed.</summary>
        private static int ClosingDialogs(Form owner, Action action)
        {
            // Each Close of a modal form adds one. A dialog still open at the next 100 ms tick is
            // counted again. An action that opens no modal form and returns before the first tick
            // gives 0.
            int closed = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToArray takes a snapshot, so closing a dialog cannot change the collection
                    // being enumerated. The owner is excluded so that the window whose button is
                    // pressed is never closed here.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f != owner && f.Modal).ToArray())
                    {
                        closed++;
                        dialog.Close();
                    }
                };
                // The timer must start before the action, because a modal dialog opened by the
                // action keeps the action from returning until the dialog closes. Its ticks run
                // inside that dialog's message loop on this thread.
                timer.Start();
                action();
            }
            return closed;
        }

        private static FormUtilities.Binder FindBinder(DataGridView grid, object stress, string property)
        {
            // Searches every cell's Tag for the Binder of this exact stress object (reference
            // equality) and property. First throws when none matches, which fails the test.
            return grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                .Select(c => c.Tag as FormUtilities.Binder)
                .First(b => b != null && b.Object == stress && b.Property == property);
        }

        [Fact]
        public void DetailWindowChangesTheColumnsSectionAndAnchorBolt()
        {
            var column = NewColumn();
            var area = column.Column.Performance.A;
            string boltName;
            using (var form = new ColumnDetailForm { Data = column, CalcParam = new CalculationParameter() })
            {
                form.Show();
                // Processes pending window messages so the shown window has finished its start-up
                // before its controls are read.
                Application.DoEvents();
                var thickness = Field<ComboBox>(form, "comboTickness");
                thickness.SelectedIndex = thickness.Items.Count - 1;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
                // WinForms raises only for user changes, so the handler is called by hand after
                // each selection.
                Call(form, "comboTickness_SelectionChangeCommitted", thickness, EventArgs.Empty);
                var bolt = Field<ComboBox>(form, "comboAnchorBolt");
                bolt.SelectedIndex = bolt.Items.Count - 1;
                boltName = bolt.Text;
                Call(form, "CommonSelectionChangeCommitted", bolt, EventArgs.Empty);

                Field<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Checked after the window is disposed, so these are the values OK left on the column:
            // the last wall thickness is 16, the section grew, and ColBase ends with the chosen
            // bolt's text.
            Assert.Equal(16m, ((SquareColumnSize)column.Column.Size).Thickness);
            Assert.True(column.Column.Performance.A > area);
            Assert.EndsWith(boltName, column.ColBase);
        }

        [Fact]
        public void DetailWindowTurnsASquareColumnIntoAnHColumnOnItsHBase()
        {
            var column = NewColumn();
            using (var form = new ColumnDetailForm { Data = column, CalcParam = new CalculationParameter() })
            {
                form.Show();
                Application.DoEvents();
                var shape = Field<ComboBox>(form, "comboColShape");
                // Index 2 of the shape list is the H shape, as the later Universal assertion
                // shows.
                shape.SelectedIndex = 2;
                Call(form, "CommonSelectionChangeCommitted", shape, EventArgs.Empty);

                // The width box now offers the H flange widths (the square wall thickness is not kept).
                Assert.Equal("200", Field<ComboBox>(form, "comboTickness").Text);
                // OK closes without a message: the flange width is checked by the flange width rule, not the wall thickness one.
                Assert.Equal(0, ClosingDialogs(form, () => Field<Button>(form, "buttonOk").PerformClick()));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(ColumnType.Universal, column.Column.Type);
            Assert.Equal(13m, ((UniversalColumnSize)column.Column.Size).FlangeThickness);
            Assert.Equal("B400H-M24", column.ColBase);
            // With a 50 bending moment about X, the calculation of the converted column must
            // succeed and give a positive MApprovalX.
            column.ColumnStress.Long.BendingMomentX = 50m;
            column.RunCalc(new CalculationParameter(), false);
            Assert.False(column.CalcException);
            Assert.True(column.CalcResult.OutputList.Long.MApprovalX > 0m);
        }

        [Fact]
        public void CalculateButtonFillsTheSectionPropertiesOfAnHColumn()
        {
            var column = NewColumn();
            using (var form = new ColumnDetailForm { Data = column, CalcParam = new CalculationParameter() })
            {
                form.Show();
                Application.DoEvents();
                // H-200×100×5.5×8 (r 8): the button works from the four dimensions of the H size.
                column.Column.Size = new UniversalColumnSize(200m, 100m, 200m, 100m, 5.5m, 8m, 8m);
                // (The button shows only for an H column loaded into the window, so it is pressed through its handler.)
                Call(form, "buttonColPerfCalc_Click", Field<Button>(form, "buttonColPerfCalc"), EventArgs.Empty);

                // A cm², Z and Zp cm³ (4 and 3 significant digits)
                var perf = column.Column.Performance;
                // 26.12 equals flanges 2×100×8 = 1600 plus web (200−2×8)×5.5 = 1012, 2612 mm² in
                // all. The other values match the same plain rectangles. For example, Zpx =
                // 2×800×96 + 2×(5.5×92)×46 ≈ 200,150 mm³, which is 200 cm³.
                Assert.Equal(26.12m, perf.A);
                Assert.Equal(176m, perf.Zx);
                Assert.Equal(26.7m, perf.Zy);
                Assert.Equal(200m, perf.Zpx);
                Assert.Equal(41.4m, perf.Zpy);
                // The text box must show the same A, formatted with two decimals.
                Assert.Equal(perf.A.ToString("N2"), Field<TextBox>(form, "textColPerfA").Text);
            }
        }

        [Fact]
        public void StressesEnteredInTheStressWindowAreJudgedInTheMainWindow()
        {
            using (var form = ShownMainWindow())
            {
                Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                var grid = Field<DataGridView>(form, "gridColumns");
                // Row 0 is the column just added, and its Tag carries the ColumnListDatum.
                var column = (ColumnListDatum)grid.Rows[0].Tag;
                // The MApprovalX of the unloaded column, compared after the stresses are entered.
                var before = column.CalcResult.OutputList.Long.MApprovalX;

                // The stress window binds its cells to the column's stresses; closing it recalculates.
                var input = new NewInputStressForm(0) { Parameter = form.DocModel.CalcParam, Column = column, DocModel = form.DocModel };
                // The test builds the stress window itself, so it wires the main window's closing
                // handler to FormClosed by hand. That handler is what recalculates when the window
                // closes.
                input.FormClosed += (s, e) => Call(form, "ModelessInputForm_FormClosed", s, e);
                input.Show(form);
                Application.DoEvents();
                var stressGrid = Field<DataGridView>(input, "stressGrid");
                // SetValue returns true only when the text is accepted and written to the bound
                // property.
                Assert.True(FindBinder(stressGrid, column.ColumnStress.Long, "AxialForce").SetValue("100", true, false));
                Assert.True(FindBinder(stressGrid, column.ColumnStress.Long, "BendingMomentX").SetValue("50", true, false));
                input.Close();
                Application.DoEvents();
                // The column list drops its current row while another window has the focus; the user selects the column again.
                grid.CurrentCell = grid[1, 0];

                // The row's Tag is read again rather than reusing column, since the main window
                // may put a different object on the row.
                var row = (ColumnListDatum)grid.Rows[0].Tag;
                Assert.Equal(50m, row.ColumnStress.Long.BendingMomentX);
                Assert.False(row.CalcException);
                Assert.True(row.CalcResult.OutputList.Long.MApprovalX > before);
                // Grid column 4 of the column list must show the judgement of the recalculated
                // row.
                Assert.Equal(row.ColDispJudge, grid[(int)4, 0].Value);
                Assert.NotNull(Field<NMGraph>(form, "graphX").Graph);

                // ModifyFlag is cleared before Close, as in the other main-window tests.
                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }

        [Fact]
        public void BraceForceTypedInTheStressWindowChangesTheCheckedStresses()
        {
            var model = new Model();
            var column = NewColumn();
            // With both flags set, the stress window shows its brace and eccentricity inputs.
            column.HasBrace = column.HasDeviation = true;   // imported with ブレース=はい, 偏心 有り
            column.ColumnStress.Long.AxialForce = 300m;
            column.RunCalc(model.CalcParam, false);
            // The baseline: without a brace force, the checked long-term N is the 300 entered.
            Assert.Equal(300m, column.CalcResult.OutputStress.Long.AxialForce);
            Timer gridTimer;

            using (var input = new NewInputStressForm(0) { Parameter = model.CalcParam, Column = column, DocModel = model })
            {
                input.Show();
                Application.DoEvents();
                // P1 on at 30°, then 120 typed into the long-term row of the brace column it shows
                Field<CheckBox>(input, "checkBraceXR").CheckState = CheckState.Checked;
                var angle = Field<TextBox>(input, "numericBraceXRVerticalAngle");
                angle.Text = "30";
                Call(input, "BraceDeviation_Validated", angle, EventArgs.Empty);
                var braceGrid = Field<DataGridView>(input, "braceGrid");
                var row = braceGrid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "長期").Index;
                // Single throws unless exactly one brace value column from index 2 on is visible,
                // so this also checks that the one checked brace shows one column.
                var col = braceGrid.Columns.Cast<DataGridViewColumn>().Single(c => c.Index >= 2 && c.Visible).Index;
                // SaveGridData is called directly with the cell position and text, as if 120 were
                // typed into that cell.
                Call(input, "SaveGridData", braceGrid, row, col, "120");
                // The grid's private OperationTimer is kept so it can be checked after the window
                // is disposed.
                gridTimer = Field<Timer>(braceGrid, "OperationTimer");
            }

            // The closed window's grid no longer ticks.
            Assert.False(gridTimer.Enabled);

            // The engine adds the brace's vertical component, −120·sin 30°, to the long-term N.
            Assert.Equal(240m, column.CalcResult.OutputStress.Long.AxialForce, 2);
        }

        [Fact]
        public void ColumnEditedInTheMainWindowReplacesItsRow()
        {
            using (var form = ShownMainWindow())
            {
                Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                var grid = Field<DataGridView>(form, "gridColumns");
                var before = (ColumnListDatum)grid.Rows[0].Tag;
                // Cleared so that the later assertion shows the edit itself set the flag.
                form.DocModel.ModifyFlag = false;

                // The detail window opens modally: a timer picks the thicker wall and presses OK.
                using (var timer = new Timer { Interval = 100 })
                {
                    // Each tick looks for the modal detail window. Until it is open the tick
                    // returns, and once it is found the timer stops so the window is driven only
                    // once.
                    timer.Tick += (s, e) =>
                    {
                        var detail = Application.OpenForms.OfType<ColumnDetailForm>().FirstOrDefault();
                        if (detail == null)
                            return;
                        timer.Stop();
                        var thickness = Field<ComboBox>(detail, "comboTickness");
                        thickness.SelectedIndex = thickness.Items.Count - 1;
                        Call(detail, "comboTickness_SelectionChangeCommitted", thickness, EventArgs.Empty);
                        Field<Button>(detail, "buttonOk").PerformClick();
                    };
                    timer.Start();
                    // ColumnEdit returns only after the detail window has closed, and the timer
                    // closes it with OK.
                    Call(form, "ColumnEdit");
                }

                var after = (ColumnListDatum)grid.Rows[0].Tag;
                // OK puts a new object on the row. The old one keeps its 12 mm wall while the new
                // one has 16 mm, so the detail window edits a copy.
                Assert.NotSame(before, after);
                Assert.Equal(12m, ((SquareColumnSize)before.Column.Size).Thickness);
                Assert.Equal(16m, ((SquareColumnSize)after.Column.Size).Thickness);
                // Grid column 2 must show the new size text.
                Assert.Equal(after.ColSize, grid[2, 0].Value);
                Assert.True(form.DocModel.ModifyFlag);

                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }

        [Fact]
        public void BuildingWindowKeepsItsChangesOnlyOnOk()
        {
            var building = new BuildingInfo { Name = "物件A" };
            var param = new CalculationParameter();
            using (var form = new BuildingCalculationForm { BuildInfo = building, CalcParam = param })
            {
                form.Show();
                Field<TextBox>(form, "textName").Text = "物件B";
                Field<TextBox>(form, "textGamma2").Text = "1.5";
                // Cancel must leave both the name and the parameter untouched.
                Field<Button>(form, "buttonCancel").PerformClick();
            }
            Assert.Equal("物件A", building.Name);

            using (var form = new BuildingCalculationForm { BuildInfo = building, CalcParam = param })
            {
                form.Show();
                Field<TextBox>(form, "textName").Text = "物件B";
                Field<TextBox>(form, "textGamma2").Text = "1.5";
                // OK writes the name to BuildInfo and the textGamma2 value to
                // CalcParam.Route.GammaRoute2.
                Field<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("物件B", building.Name);
            Assert.Equal(1.5m, param.Route.GammaRoute2);
        }

        [Fact]
        public void OkRefusesAColumnTheBaseCannotTake()
        {
            var column = NewColumn();
            using (var form = new ColumnDetailForm { Data = column, CalcParam = new CalculationParameter() })
            {
                form.Show();
                Application.DoEvents();
                // A wall far thicker than any base allows.
                ((SquareColumnSize)column.Column.Size).Thickness = 999m;
                // One message is expected, which ClosingDialogs closes and counts. The detail
                // window is the owner and stays open.
                var messages = ClosingDialogs(form, () => Field<Button>(form, "buttonOk").PerformClick());

                Assert.Equal(1, messages);
                Assert.True(column.WarningColumnSize);
                Assert.Equal("板厚は22mm以下としてください。", column.WarningColumnSizeMessage);
                // A refused OK leaves the window open without an OK result. Cancel is then still
                // possible.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.True(form.Visible);

                Field<Button>(form, "buttonCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }

        [Fact]
        public void AnEmptyOrOutOfRangeStressCellIsRefusedAndKeepsTheValue()
        {
            var stress = NewColumn().ColumnStress.Long;
            stress.AxialForce = 12m;
            // A Binder is built directly on the stress, with no grid, to check its conversion and
            // range rule by itself.
            var binder = new FormUtilities.Binder(stress, "AxialForce", "軸力");

            // Empty text and 100000 are both refused, and the refused values leave the 12 in
            // place.
            Assert.False(binder.SetValue("", true, false));
            Assert.False(binder.SetValue("100000", true, false));
            Assert.Equal(12m, stress.AxialForce);

            // Accepted values are rounded to the validator's unit (0.01).
            Assert.True(binder.SetValue("3.456", true, false));
            Assert.Equal(3.46m, stress.AxialForce);
        }

        [Fact]
        public void StressTableValueCellsShowTheirTextOnTheirColour()
        {
            using (var form = ShownMainWindow())
            {
                Field<ToolStripItem>(form, "toolStripButtonColumnAdd").PerformClick();
                var column = (ColumnListDatum)Field<DataGridView>(form, "gridColumns").Rows[0].Tag;
                using (var input = new NewInputStressForm(0) { Parameter = form.DocModel.CalcParam, Column = column, DocModel = form.DocModel })
                {
                    input.Show(form);
                    Application.DoEvents();
                    var grid = Field<DataGridView>(input, "gridCalculate");
                    // Row 3 is the axial stress row; column 4 its first seismic value ("0.00"), column 5 the row 2 header "R".
                    foreach (var cell in new[] { grid[4, 3], grid[5, 2] })
                    {
                        Assert.False(string.IsNullOrEmpty(cell.FormattedValue as string));
                        var rect = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                        using (var bmp = new Bitmap(grid.Width, grid.Height))
                        {
                            grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, grid.Size));
                            var dark = 0;
                            // The 2-pixel inset keeps the grid lines at the cell edges out of the
                            // count and out of the colour sample.
                            for (var x = rect.Left + 2; x < rect.Right - 2; x++)
                                for (var y = rect.Top + 2; y < rect.Bottom - 2; y++)
                                    if (bmp.GetPixel(x, y).GetBrightness() < 0.4f) dark++;
                            Assert.True(dark > 0, "cell " + cell.ColumnIndex + "," + cell.RowIndex + " painted no text");
                            // ... on the colour of its load case (seismic: pink)
                            Assert.Equal(cell.InheritedStyle.BackColor.ToArgb(), bmp.GetPixel(rect.Left + 2, rect.Top + 2).ToArgb());
                        }
                    }
                    input.Close();
                }
                form.DocModel.ModifyFlag = false;
                form.Close();
            }
        }
    }
}
