/*
 * Paints the base and foundation drawings of master-data columns into a 700×700 white bitmap and
 * checks them by pixel. Bolt circles are found by a ring search over dark pixels and are then
 * counted or measured, while other parts are checked by dark-pixel counts. MasterColumn fills a
 * column step by step, taking the first entry of each Master list. Draw sizes and colours a
 * cartoon, gives it the column and calls its Paint. The static constructor runs StartAsProgram
 * once, before any test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Selvavel.HibaseNeo.Models;
using Selvavel.HibaseNeo.TransplantingCartoon;
using Xunit;
using static Hibase.Tests.TestSupport;

namespace Hibase.Tests
{
    /// <summary>The column base and foundation drawings (004) painted onto a bitmap, as the cartoon
    /// controls of 002 paint them.</summary>
    public class DrawingTests
    {
        // A base drawing fits 35 units across the shorter side: 20 px a unit on this canvas.
        private const int Canvas = 700;
        /// <summary>
        /// 700 / 35 = 20 px a unit, so a bolt radius of 0.8 unit is 16 px.
        /// </summary>
        private const float Unit = Canvas / 35f;

        static DrawingTests()
        {
            StartAsProgram();
        }

        /// <summary>A column from the master data, in the steps of 002's ColumnListDatum.CreateDefault.</summary>
        private static ColumnDatum MasterColumn(ColumnType type)
        {
            // Each Master list call gets the column with the choices made above it.
            var m = Master.Instance;
            var column = new ColumnDatum();
            column.CalcParam.EmbeddedSlab = false;
            column.CalcParam.SlabFc = m.GetCompressiveStrengthsForSlab()[0];
            column.Column.Type = type;
            column.Column.Material = m.GetMaterials(column)[0];
            column.Column.Size.RefSize = m.GetColSizes(column)[0];
            column.Column.Size.RefThickness = m.GetColThicknesses(column)[0];
            // An H column takes the first detail size, and other types take the size Master gives
            // for the chosen size and thickness.
            column.Column.Size = type == ColumnType.Universal ? m.GetColDetailSizes(column)[0] : m.GetColSize(column);
            m.UpdateColumnPerformance(column);
            column.Base.Method = m.GetBaseMethods(column)[0];
            column.Base.Model = m.GetBaseModels(column)[0];
            column.Base.Fc = m.GetCompressiveStrengths(column)[0];
            column.Base.AnchorBolt = m.GetAnchorBolts(column)[0];
            m.UpdateColumnBaseDetail(column);
            column.Angle = new ColumnAngle(ColumnAnglePattern.Angle0);
            column.Foundation.A = m.GetASizes(column)[0];
            column.Foundation.B = m.GetBSizes(column)[0];
            column.Foundation.Rebar.Name = m.GetRebars(column)[0];
            m.UpdateColumnFoundationDetail(column);
            return column;
        }

        /// <summary>
        /// The caller owns and disposes the returned bitmap. The size, font and colours are set
        /// before SetColumn and Paint.
        /// </summary>
        private static Bitmap Draw(IColumnBaseCartoon cartoon, ColumnDatum column)
        {
            cartoon.Size = new Size(Canvas, Canvas);
            cartoon.Font = new Font(FontFamily.GenericSansSerif, 9);
            cartoon.ForeColor = Color.Black;
            cartoon.BackColor = Color.White;
            cartoon.SetColumn(column);
            var bitmap = new Bitmap(Canvas, Canvas);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                cartoon.Paint(g);
            }
            return bitmap;
        }

        /// <summary>Centres of the drawn circles of the given radius (a dark ring all round).</summary>
        private static List<Point> Circles(Bitmap bitmap, float radius)
        {
            int w = bitmap.Width, h = bitmap.Height;
            // Any pixel with brightness below 0.5 counts as dark, the same threshold DarkPixels
            // uses.
            var dark = new bool[w, h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    dark[x, y] = bitmap.GetPixel(x, y).GetBrightness() < 0.5f;
            const int N = 48;
            // For each of 48 directions, offsets are kept at radius−1, radius and radius+1. For
            // radius 16 these are 15, 16 and 17 px, so a ring drawn a pixel off still matches.
            var ring = new Point[N, 3];
            for (int k = 0; k < N; k++)
                for (int j = 0; j < 3; j++)
                {
                    double a = 2 * Math.PI * k / N, r = radius - 1 + j;
                    ring[k, j] = new Point((int)Math.Round(r * Math.Cos(a)), (int)Math.Round(r * Math.Sin(a)));
                }
            // A margin of radius+2 keeps every ring offset, up to radius+1, inside the bitmap.
            int m = (int)radius + 2;
            var found = new List<Point>();
            for (int y = m; y < h - m; y++)
                for (int x = m; x < w - m; x++)
                {
                    int miss = 0;
                    // A direction misses when none of its three offsets is dark. The loop stops
                    // after a third miss, since the candidate is then refused.
                    for (int k = 0; k < N && miss <= 2; k++)
                    {
                        if (!(dark[x + ring[k, 0].X, y + ring[k, 0].Y] || dark[x + ring[k, 1].X, y + ring[k, 1].Y] || dark[x + ring[k, 2].X, y + ring[k, 2].Y]))
                            miss++;
                    }
                    // A centre is accepted when at most 2 of the 48 directions miss. A candidate
                    // within radius of a found centre in both X and Y is dropped, so each circle
                    // is reported once, at its first matching pixel in scan order.
                    if (miss <= 2 && !found.Exists(f => Math.Abs(f.X - x) < radius && Math.Abs(f.Y - y) < radius))
                        found.Add(new Point(x, y));
                }
            return found;
        }

        private static int DarkPixels(Bitmap bitmap)
        {
            int n = 0;
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) n++;
            return n;
        }

        [Fact]
        public void HColumnBaseDrawsItsFourBolts()
        {
            var column = MasterColumn(ColumnType.Universal);
            var cartoon = new CartoonBaseUniversal();
            Assert.True(cartoon.IsSupport(column));
            Assert.False(new CartoonBaseBoxRound().IsSupport(column));
            using (var bitmap = Draw(cartoon, column))
            {
                // More than 1000 dark pixels shows that a drawing was painted at all. Exactly four
                // 16 px circles must be found.
                Assert.True(DarkPixels(bitmap) > 1000);
                Assert.Equal(4, Circles(bitmap, 0.8f * Unit).Count);
            }
        }

        [Fact]
        public void RotatedColumnDrawsRotated()
        {
            // The master square base is eccentric: its bolts stand 10 units apart across X and 13
            // along Y; turned by 90 degrees the wide and narrow spans swap.
            var column = MasterColumn(ColumnType.Square);
            Assert.True(column.Base.CanRotate90);
            // Draws the base with the column's current angle and returns the bolt centres.
            Func<List<Point>> bolts = () =>
            {
                using (var bitmap = Draw(new CartoonBaseBoxRound(), column))
                    return Circles(bitmap, 0.8f * Unit);
            };
            var upright = bolts();
            column.Angle = new ColumnAngle(ColumnAnglePattern.Angle90);
            var turned = bolts();
            // The span is the extent of the centres: max X − min X across, and max Y − min Y down.
            Func<List<Point>, Size> span = p => new Size(p.Max(q => q.X) - p.Min(q => q.X), p.Max(q => q.Y) - p.Min(q => q.Y));
            Assert.Equal(4, turned.Count);
            Assert.True(span(upright).Width < span(upright).Height);
            // After the 90° turn each span must equal the other upright span within 2 px either
            // way.
            Assert.InRange(span(turned).Height, span(upright).Width - 2, span(upright).Width + 2);
            Assert.InRange(span(turned).Width, span(upright).Height - 2, span(upright).Height + 2);
        }

        /// <summary>Bolts a square base draws per arrangement and tension bolt count: with pull-out
        /// (Normal) the bolts stand n to a side round the plate; without (Special) eight in two rings,
        /// four more for three or four tension bolts.</summary>
        [Theory]
        [InlineData(AnchorBoltArrangementSpec.Normal, 2, 0.8f, 4)]
        [InlineData(AnchorBoltArrangementSpec.Normal, 3, 0.8f, 8)]
        [InlineData(AnchorBoltArrangementSpec.Normal, 4, 0.8f, 12)]
        [InlineData(AnchorBoltArrangementSpec.Normal, 5, 0.8f, 16)]
        [InlineData(AnchorBoltArrangementSpec.Special, 2, 0.5f, 8)]
        [InlineData(AnchorBoltArrangementSpec.Special, 4, 0.5f, 12)]
        public void SquareBaseBoltCountFollowsTheArrangement(AnchorBoltArrangementSpec arrangement, int tension, float radius, int bolts)
        {
            var column = MasterColumn(ColumnType.Square);
            // The rotation flag is cleared so every case draws unturned. Special bolts are looked
            // for with radius 0.5 unit, 10 px.
            column.Base.RotateFlag = 0;
            column.Base.AnchorBoltArrangement = arrangement;
            column.Base.TensionAnchorBoltNumber = tension;
            using (var bitmap = Draw(new CartoonBaseBoxRound(), column))
                Assert.Equal(bolts, Circles(bitmap, radius * Unit).Count);
        }

        [Fact]
        public void FoundationDrawsBoltsAndItsRebarLabel()
        {
            var column = MasterColumn(ColumnType.Square);
            column.Base.RotateFlag = 0;
            // The foundation drawing fits 40 units across.
            using (var bitmap = Draw(new CartoonFoundation(), column))
            {
                // 700 / 40 = 17.5 px a unit, so the bolt radius is 0.8 × 17.5 = 14 px.
                Assert.Equal(4, Circles(bitmap, 0.8f * Canvas / 40f).Count);
                // The label line under the footing (header, zone box and rebar detail).
                int labelRow = (int)(Canvas / 2.5f + 18 * Canvas / 40f);
                Assert.Contains(Enumerable.Range(0, Canvas), x => bitmap.GetPixel(x, labelRow + 5).GetBrightness() < 0.5f);
            }
        }
    }
}
