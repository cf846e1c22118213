using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using Xunit;
using static Hibase.Tests.TestSupport;

namespace Hibase.Tests
{
    /// <summary>The stress window's upper table paints its values (xvfb).</summary>
    [Collection("MainWindow")]
    public class StressGridPaintTests
    {
        static StressGridPaintTests()
        {
            StartAsProgram();
        }

        [Fact]
        public void StressTableValueCellsShowTheirText()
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
                            for (var x = rect.Left + 2; x < rect.Right - 2; x++)
                                for (var y = rect.Top + 2; y < rect.Bottom - 2; y++)
                                    if (bmp.GetPixel(x, y).GetBrightness() < 0.4f) dark++;
                            Assert.True(dark > 0, "cell " + cell.ColumnIndex + "," + cell.RowIndex + " painted no text");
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
