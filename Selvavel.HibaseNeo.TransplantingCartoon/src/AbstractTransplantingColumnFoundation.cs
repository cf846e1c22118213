using System;
using System.Drawing;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.TransplantingCartoon
{
    /// <summary>
    /// 柱の配置図
    /// </summary>
    public class AbstractTransplantingColumnFoundation : AbstractTransplantingColumnBase
    {
        /// <summary>
        /// 基礎X
        /// </summary>
        protected double L_A;

        /// <summary>
        /// 基礎Y
        /// </summary>
        protected double L_B;

        /// <summary>
        /// アンカーボルト位置X 1
        /// </summary>
        protected double L_C1;

        /// <summary>
        /// アンカーボルト位置X 2
        /// </summary>
        protected double L_C2;

        /// <summary>
        /// アンカーボルト位置X 3
        /// </summary>
        protected double L_C3;

        /// <summary>
        /// アンカーボルト位置Y 1
        /// </summary>
        protected double L_D1;

        /// <summary>
        /// アンカーボルト位置Y 2
        /// </summary>
        protected double L_D2;

        /// <summary>
        /// アンカーボルト位置Y 3
        /// </summary>
        protected double L_D3;

        /// <summary>
        /// 柱セット
        /// </summary>
        /// <param name="column"></param>
        public override void SetColumn(ColumnDatum column)
        {
            // base.SetColumn runs first. The first test reads the parameter, while the nested
            // tests read the Column property. Every branch sets L_A, L_B, L_C1, L_C2, L_D1 and
            // L_D2. L_C3 and L_D3 are assigned only in the non-Normal, non-clearbase branch;
            // otherwise they keep whatever value they held.
            base.SetColumn(column);

            // 引抜あり
            if (column.Base.AnchorBoltArrangement == AnchorBoltArrangementSpec.Normal)
            {
                if (Column.Base.CanRotate)
                {
                    if (Column.Column.Type == ColumnType.Universal)
                    {
                        // A rotatable universal column with unequal Foundation.A and B gets a 23
                        // by 16 footing, and equal values give 20 by 20. The horizontal bolt
                        // spacing is 14, and the vertical spacing is 8 for eco and 5 otherwise.
                        if (Column.Foundation.A != Column.Foundation.B)
                        {
                            L_A = 23;
                            L_B = 16;
                        }
                        else
                        {
                            L_A = 20;
                            L_B = 20;
                        }
                        L_C1 = 14;
                        L_C2 = 14;
                        if (Column.Base.Method.IsEco)
                        {
                            L_D1 = 8;
                            L_D2 = 8;
                        }
                        else
                        {
                            L_D1 = 5;
                            L_D2 = 5;
                        }
                    }
                    else
                    {
                        // A rotatable column of any other type uses a 19 by 22 footing with 10 by
                        // 13 bolt spacing.
                        L_A = 19;
                        L_B = 22;
                        L_C1 = 10;
                        L_C2 = 10;
                        L_D1 = 13;
                        L_D2 = 13;
                    }
                }
                else
                {
                    // A non-rotatable base gets a square 20 by 20 footing. The square bolt spacing
                    // is 10 for a clear base and 11 otherwise. C2 and D2 repeat C1 and D1, and the
                    // Normal path of DrawBolt reads only C1 and D1.
                    L_A = 20;
                    L_B = 20;

                    if (Column.Base.Method.IsClearbase)
                    {
                        // クリアベースの場合
                        L_C1 = 10.0;
                        L_D1 = 10.0;
                        L_C2 = 10.0;
                        L_D2 = 10.0;
                    }
                    else
                    {
                        // クリアベースではない場合: ベースかエコタイル
                        L_C1 = 11.0;
                        L_D1 = 11.0;
                        L_C2 = 11.0;
                        L_D2 = 11.0;
                    }
                }
            }
            else
            {
                // 引抜なし
                L_A = 20;
                // Non-Normal arrangements use a 20 by 20 footing. Each spacing pair gives both
                // coordinates of a mirrored bolt pair in DrawBolt: the non-clearbase values C1 =
                // 12 and D2 = 9 put a bolt at (-6, -4.5) and its partner at (-4.5, -6).
                L_B = 20;

                if (Column.Base.Method.IsClearbase)
                {
                    L_C1 = 11;
                    L_D1 = 11;
                    L_C2 = 6.5;
                    L_D2 = 6.5;
                }
                else
                {
                    // クリアベースではない場合: ベースかエコタイル
                    L_C1 = 12;
                    L_D1 = 12;
                    L_C2 = 9;
                    L_D2 = 9;
                    // These 11.5 spacings feed only the four corner bolts that DrawBolt adds when
                    // TensionAnchorBoltNumber is 4, placing them at (±5.75, ±5.75).
                    L_C3 = 11.5;
                    L_D3 = 11.5;
                }
            }
        }

        /// <summary>
        /// ボルト位置
        /// </summary>
        protected void DrawBolt(TransplantingDrawTools dt)
        {
            // The bolt radius is 0.8 for the pin and Normal layouts and 0.5 for the denser
            // non-Normal layout. It is assigned in every branch that draws.
            double r;

            // ピン柱
            if (Column.Base.Method.IsPIN)
            {
                // Name.Substring(0, 2) throws ArgumentOutOfRangeException for a name shorter than
                // two characters. A pin base whose name starts with neither "PB" nor "PH" draws no
                // bolts.
                if (Column.Base.Name.Substring(0, 2).Equals("PB"))
                {
                    // PB pins sit on the axes at half the spacings, for example (±5.5, 0) and (0,
                    // ±5.5) when L_C1 = L_D1 = 11.
                    r = 0.8;
                    dt.DrawCircles(
                        new[]
                        {
                            new PointD(-L_C1/2, 0),
                            new PointD(0, L_D1/2),
                            new PointD(L_C1/2, 0),
                            new PointD(0, -L_D1/2)
                        },
                        r);
                } else if (Column.Base.Name.Substring(0, 2).Equals("PH"))
                {
                    // PH pins use fixed corners (±3.5, ±3.5) whatever the L_ fields hold.
                    r = 0.8;
                    dt.DrawCircles(
                        new[]
                        {
                            new PointD(-3.5, -3.5),
                            new PointD(-3.5, 3.5),
                            new PointD(3.5, 3.5),
                            new PointD(3.5, -3.5)
                        },
                        r);
                }
            }
            else
            {
                if (Column.Base.AnchorBoltArrangement == AnchorBoltArrangementSpec.Normal)
                {
                    // 引抜あり
                    r = 0.8;
                    // The Normal arrangement puts one bolt at each corner of the L_C1 by L_D1
                    // rectangle.
                    dt.DrawCircles(
                        new[]
                        {
                            new PointD(-L_C1/2, -L_D1/2),
                            new PointD(-L_C1/2, L_D1/2),
                            new PointD(L_C1/2, L_D1/2),
                            new PointD(L_C1/2, -L_D1/2)
                        },
                        r);
                }
                else
                {
                    // 引抜なしの場合
                    r = 0.5;
                    // Eight bolts are placed, two near each corner: one at (C1/2, D2/2) and one at
                    // (C2/2, D1/2), mirrored across the diagonal. With clear-base values C1 = 11
                    // and C2 = 6.5, the first quadrant gets (5.5, 3.25) and (3.25, 5.5).
                    dt.DrawCircles(
                        new[]
                        {
                            new PointD(-L_C1/2, -L_D2/2),
                            new PointD(-L_C2/2, -L_D1/2),
                            new PointD(-L_C1/2, L_D2/2),
                            new PointD(-L_C2/2, L_D1/2),
                            new PointD(L_C1/2, L_D2/2),
                            new PointD(L_C2/2, L_D1/2),
                            new PointD(L_C1/2, -L_D2/2),
                            new PointD(L_C2/2, -L_D1/2),
                        },
                        r);
                    // Only counts 3 and 4 add tension bolts. A count of 3 adds four on the axes at
                    // (±C1/2, 0) and (0, ±D1/2). A count of 4 adds four at the L_C3 by L_D3
                    // corners. Any other count adds none.
                    switch (Column.Base.TensionAnchorBoltNumber)
                    {
                        case 3:
                            dt.DrawCircles(
                                new[]
                                {
                                    new PointD(-L_C1/2, 0),
                                    new PointD(0, L_D1/2),
                                    new PointD(L_C1/2, 0),
                                    new PointD(0, -L_D1/2)
                                },
                                r);
                            break;
                        case 4:
                            dt.DrawCircles(
                                new[]
                                {
                                    new PointD(-L_C3/2, -L_D3/2),
                                    new PointD(-L_C3/2, L_D3/2),
                                    new PointD(L_C3/2, L_D3/2),
                                    new PointD(L_C3/2, -L_D3/2)
                                },
                                r);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 中心線
        /// </summary>
        protected void DrawCenter(TransplantingDrawTools dt)
        {
            // The centre lines overshoot the footing by 1 unit at each end, for example to ±11 for
            // a 20-unit side.
            dt.Line(0, -L_B/2 - 1, 0, L_B/2 + 1);
            dt.Line(-L_A/2 - 1, 0, L_A/2 + 1, 0);
        }

        /// <summary>
        /// 寸法
        /// </summary>
        protected void DrawDimensionLine(TransplantingDrawTools dt)
        {
            // The X dimension sits on the -L_B/2 edge for angles above 90 up to 270, and on +L_B/2
            // otherwise. The Y dimension goes on the +x side only at exactly 0 or above 180. The
            // texts come from Column.Foundation, while the drawn lengths are L_A and L_B.
            if (dt.DispAngle > 90 && 270 >= dt.DispAngle)
            {
                dt.DrawDimensionX(-L_A/2, L_A/2, -L_B/2, -4, Font, Column.Foundation.X.ToString(), 0.5);
            }
            else
            {
                dt.DrawDimensionX(-L_A/2, L_A/2, L_B/2, 4, Font, Column.Foundation.X.ToString(), 0.5);
            }

            if (dt.DispAngle == 0 || 180 < dt.DispAngle)
            {
                dt.DrawDimensionY(-L_B/2, L_B/2, L_A/2, 4, Font, Column.Foundation.Y.ToString(), 0.5);
            }
            else
            {
                dt.DrawDimensionY(-L_B/2, L_B/2, -L_A/2, -4, Font, Column.Foundation.Y.ToString(), 0.5);
            }
        }

        /// <summary>
        /// 図形ラベル
        /// </summary>
        protected void DrawLabel(TransplantingDrawTools dt)
        {
            // The zone label is chosen by casting Column.Foundation.ReinforceArrange to an index
            // into these three strings, so only 0 through 2 are in range; any other value throws
            // IndexOutOfRangeException.
            string[] labels = {
                                  Properties.Resources.Zone1,
                                  Properties.Resources.Zone2,
                                  Properties.Resources.Zone3,
                              };
            using (var format = new StringFormat())
            {
                // MeasureTrailingSpaces makes the measured widths include trailing blanks, so
                // advancing pos.X by header.Width later places the detail text right after the
                // header.
                format.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
                var detail = string.Format(
                    Properties.Resources.FoundationDetail,
                    Column.Foundation.Rebar.ReinforceArrange.RebarTotal,
                    Column.Foundation.Rebar.ReinforceArrange.Rebar.Y,
                    Column.Foundation.Rebar.ReinforceArrange.Rebar.X,
                    Column.Foundation.Rebar.Name,
                    Column.Foundation.Rebar.ReinforceArrange.HoopSize,
                    Column.Foundation.Rebar.ReinforceArrange.HoopMaterial,
                    Column.Foundation.Rebar.ReinforceArrange.HoopPitch,
                    Column.Foundation.Rebar.FixLength
                );
                var header = dt.Graphics.MeasureString(Properties.Resources.FoundationHeader, Font);
                var size = dt.Graphics.MeasureString(detail, Font);

                var pos = dt.Point(0, 18, true, true, false); // フッターから直上にタイトルを配置  

                // 枠の四角表示
                var fontRate = 1f;
                // The zone box is a square as large as the biggest width or height of any zone
                // label at 1.5 times the base font, so whichever label is selected fits inside it.
                var bigFont = new Font(Font.FontFamily, Font.Size*1.5f, Font.Style);
                var zoneRectSize = 0f;
                foreach (var label in labels)
                {
                    var bigLabelSize = dt.Graphics.MeasureString(label, bigFont);
                    zoneRectSize = Math.Max(zoneRectSize, Math.Max(bigLabelSize.Width, bigLabelSize.Height));
                }
                // This centres the box, header and detail as one group across Size.Width. The
                // group's left edge is (W - zone - header - detail)/2, and pos.X lies one box
                // width to the right of it. The box is drawn left of pos.X, so pos.X is clamped to
                // at least zoneRectSize to keep the box from starting left of 0.
                pos.X = (Size.Width + zoneRectSize - header.Width - size.Width)/2f;
                pos.X = Math.Max(zoneRectSize, pos.X);
                // While the text overflows the right edge, the font shrinks by the overflow ratio
                // and everything is remeasured. For example, Size.Width 400 with pos.X 50, header
                // 150 and detail 250 needs 450, so fontRate becomes 400/450 ≈ 0.889. The rate
                // compounds across passes.
                while (pos.X + header.Width + size.Width > Size.Width)
                {
                    fontRate *= Size.Width/(pos.X + header.Width + size.Width);

                    var f = new Font(Font.FontFamily, bigFont.Size*fontRate, Font.Style);
                    var tempZoneRectSize = 0f;
                    foreach (var label in labels)
                    {
                        var bigLabelSize = dt.Graphics.MeasureString(label, f);
                        tempZoneRectSize = Math.Max(tempZoneRectSize, Math.Max(bigLabelSize.Width, bigLabelSize.Height));
                    }

                    // The header, detail and position are re-measured only when the box actually
                    // shrinks. If it does not, the loop exits, keeping the sizes from the last
                    // pass that did shrink.
                    if (tempZoneRectSize < zoneRectSize)
                    {
                        zoneRectSize = tempZoneRectSize;

                        var template = new Font(Font.FontFamily, Font.Size*fontRate, Font.Style);
                        header = dt.Graphics.MeasureString(Properties.Resources.FoundationHeader, template);
                        size = dt.Graphics.MeasureString(detail, template);
                        pos.X = (Size.Width + zoneRectSize - header.Width - size.Width)/2f;
                        pos.X = Math.Max(zoneRectSize, pos.X);
                    }
                    else
                    {
                        break;
                    }
                }
                // All drawn fonts use the final fontRate: the box label is drawn at 1.5 times the
                // base font size, and the header and detail at 1 times.
                var bigFontMotif = new Font(Font.FontFamily, bigFont.Size*fontRate, Font.Style);
                var motifSize = dt.Graphics.MeasureString(labels[(int) Column.Foundation.ReinforceArrange], bigFontMotif);
                // The box sits just left of pos.X and is vertically centred on the header line.
                // Adding 1 to each truncated side keeps the square at least as large as the
                // measured zoneRectSize.
                var zoneRect = new Rectangle((int) (pos.X - zoneRectSize), (int) (pos.Y + (header.Height - zoneRectSize)/2f),
                    (int) zoneRectSize + 1, (int) zoneRectSize + 1);
                using (var zoneFormat = new StringFormat())
                {
                    // The label is centred horizontally and aligned to the bottom of the box.
                    zoneFormat.Alignment = StringAlignment.Center;
                    zoneFormat.LineAlignment = StringAlignment.Far;
                    dt.Graphics.FillRectangle(InnerFrameBackBrush, zoneRect);
                    dt.Graphics.DrawRectangle(dt.DrawPen, zoneRect);
                    dt.Graphics.DrawString(labels[(int) Column.Foundation.ReinforceArrange], bigFontMotif, ForeBrush, zoneRect, zoneFormat);
                }

                var label2 = new Font(Font.FontFamily, Font.Size*fontRate, Font.Style);
                dt.Graphics.DrawString(Properties.Resources.FoundationHeader, label2, ForeBrush, pos, format);
                pos.X += header.Width;
                dt.Graphics.DrawString(detail, label2, ForeBrush, pos, format);
                // a and b are measured only to place the hoop-pattern square. The square is
                // centred inside the last b.Width of an a.Width span that starts at the detail
                // position, and in the bottom b.Height of an a.Height span, then nudged 1 right
                // and 1 up.
                var a = dt.Graphics.MeasureString(Properties.Resources.FoundationGuide, label2, 0, format);
                var b = dt.Graphics.MeasureString(Properties.Resources.FoundationReserve, label2, 0, format);
                // The square's side is the smaller of b's width and height, truncated, minus 2,
                // then rounded down to a multiple of 3 so the thirds used below are whole numbers.
                // For example, 17.6 by 15.9 gives 15 - 2 = 13, which rounds down to 12.
                var rect = (float) (int) Math.Min(b.Width, b.Height) - 2;
                rect = (int) (rect/3)*3;
                var posX = pos.X + a.Width - b.Width + (b.Width - rect)/2f + 1;
                var posY = pos.Y + a.Height - b.Height + (b.Height - rect)/2f + -1;
                dt.Graphics.DrawRectangle(dt.DrawPen, posX, posY, rect, rect);
                // A Hoop_A.X of exactly 1.5 adds a vertical midline, and exactly 2 adds two lines
                // at the thirds. Hoop_A.Y does the same with horizontal lines. Any other value
                // leaves that direction of the square empty.
                if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.X == 1.5)
                {
                    dt.Graphics.DrawLine(dt.DrawPen,
                        posX + (float) (rect*(1.0/2)), posY,
                        posX + (float) (rect*(1.0/2)), posY + rect);
                }
                if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.Y == 1.5)
                {
                    dt.Graphics.DrawLine(dt.DrawPen,
                        posX, posY + (float) (rect*(1.0/2)),
                        posX + rect, posY + (float) (rect*(1.0/2)));
                }
                if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.X == 2)
                {
                    dt.Graphics.DrawLine(dt.DrawPen,
                        posX + (float) (rect*(1.0/3)), posY,
                        posX + (float) (rect*(1.0/3)), posY + rect);
                    dt.Graphics.DrawLine(dt.DrawPen,
                        posX + (float) (rect*(2.0/3)), posY,
                        posX + (float) (rect*(2.0/3)), posY + rect);
                }
                if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.Y == 2)
                {
                    dt.Graphics.DrawLine(dt.DrawPen,
                        posX, posY + (float) (rect*(1.0/3)),
                        posX + rect, posY + (float) (rect*(1.0/3)));
                    dt.Graphics.DrawLine(dt.DrawPen,
                        posX, posY + (float) (rect*(2.0/3)),
                        posX + rect, posY + (float) (rect*(2.0/3)));
                }
            }
        }

        /// <summary>
        /// 基礎底盤
        /// </summary>
        protected void DrawFoundation(TransplantingDrawTools dt)
        {
            // The footing is an L_A by L_B rectangle centred on the origin, drawn as four
            // corner-to-corner lines.
            dt.Line(-L_A/2, -L_B/2, -L_A/2, L_B/2);
            dt.Line(-L_A/2, L_B/2, L_A/2, L_B/2);
            dt.Line(L_A/2, L_B/2, L_A/2, -L_B/2);
            dt.Line(L_A/2, -L_B/2, -L_A/2, -L_B/2);
        }

        /// <summary>
        /// 配筋図
        /// </summary>
        protected void DrawRainforce(TransplantingDrawTools dt)
        {
            // aInK is both the inset between the main bar and hoop outlines and the gap between
            // the two lines of an intermediate hoop. Each Ab entry is (inset from the footing
            // edge, corner radius): 1.5 and 2 for the main bars, 1.8 and 1.7 for the hoop. Both
            // outlines therefore share arc centres 3.5 in from each edge.
            var aInK = 0.3;

            var Ab = new[]
                     {
                          new Tuple<double, double>(1.5, 2d),     // 主筋
                          new Tuple<double, double>(1.5 + aInK, 2d - aInK),     // フープ
                     };

            foreach (var tuple in Ab)
            {
                var axk = tuple.Item1;
                var bb = tuple.Item2;

                // Each outline is a rounded rectangle inset axk from the footing edge, with
                // straight edges stopping bb short of the corners. For L_A = L_B = 20, the main
                // bar sides sit at ±8.5 and their straight parts span ±6.5.
                dt.Line(-(L_A/2 - axk), -(L_B/2 - axk - bb), -(L_A/2 - axk), (L_B/2 - axk - bb));
                dt.Circle(-(L_A/2 - axk - bb), L_B/2 - axk - bb, bb, 90, 90);
                dt.Line(-(L_A/2 - axk - bb), L_B/2 - axk, L_A/2 - axk - bb, L_B/2 - axk);
                dt.Circle(L_A/2 - axk - bb, L_B/2 - axk - bb, bb, 0, 90);
                dt.Line(L_A/2 - axk, L_B/2 - axk - bb, L_A/2 - axk, -(L_B/2 - axk - bb));
                dt.Circle(L_A/2 - axk - bb, -(L_B/2 - axk - bb), bb, 270, 90);
                dt.Line((L_A/2 - axk - bb), -(L_B/2 - axk), -(L_A/2 - axk - bb), -(L_B/2 - axk));
                dt.Circle(-(L_A/2 - axk - bb), -(L_B/2 - axk - bb), bb, 180, 90);
            }

            // bp is the bar radius. cxk places each corner bar on the diagonal, 1.7 - 0.3 = 1.4
            // from the hoop arc centre, so it touches the hoop from inside at 3.5 - 1.4/√2 ≈ 2.51
            // from the edge. sx = 2.1 keeps the side bars tangent to the hoop's straight edges at
            // 1.8.
            var bp = 0.3;
            var cxk = Ab[1].Item1 + Ab[1].Item2 - (Ab[1].Item2 - bp)/Math.Sqrt(2);
            var sx = Ab[1].Item1 + bp;

            // px and py start at a sixth of the span between the main bar lines, which marks the
            // third points. For L_A = 20, (20 - 3)/6 ≈ 2.83, and ±2.83 divides -8.5..8.5 into
            // thirds. These values position the paired lines drawn for a Hoop_A of 2.
            var px = (L_A - Ab[0].Item1*2)/6;
            var py = (L_B - Ab[0].Item1*2)/6;

            dt.DrawCircles(
                new[]
                {
                    new PointD(-(L_A/2 - cxk), -(L_B/2 - cxk)),
                    new PointD(-(L_A/2 - cxk), (L_B/2 - cxk)),
                    new PointD((L_A/2 - cxk), (L_B/2 - cxk)),
                    new PointD((L_A/2 - cxk), -(L_B/2 - cxk)),
                }, bp);

            // dx spaces Rebar.X bars evenly in y between the corner bars, using the L_B span. The
            // loop draws only the Rebar.X - 2 intermediate bars, on both x = ±(L_A/2 - sx), so a
            // Rebar.X of 2 or less adds none.
            var dx = (L_B - cxk*2)/(Column.Foundation.Rebar.ReinforceArrange.Rebar.X - 1);
            for (var i = 1; i <= Column.Foundation.Rebar.ReinforceArrange.Rebar.X - 2; ++i)
            {
                var x = -(L_B/2 - cxk) + dx*i;
                dt.DrawCircles(new[]
                               {
                                   new PointD((L_A/2 - sx), x),
                                   new PointD(-(L_A/2 - sx), x),
                               }, bp);
                // If a bar centre lies within bp + aInK/2 = 0.45 of py, py moves to 0.55 below
                // that bar, leaving a 0.1 gap. For L_B = 20 and Rebar.X = 7, the bar at about 2.50
                // is 0.34 from py = 2.83, so py becomes 1.95. Later bars are tested against the
                // moved value, and -py mirrors it.
                if (py > 0 && Math.Abs(x - py) < bp + aInK/2)
                {
                    py += (x - py) - (bp + aInK/2) + Math.Sign(x - py - (bp + aInK/2))*0.1;
                }
            }

            // The same spacing applies to Rebar.Y bars along x on the top and bottom edges, and px
            // is moved by the same rule.
            var dy = (L_A - cxk*2)/(Column.Foundation.Rebar.ReinforceArrange.Rebar.Y - 1);
            for (var i = 1; i <= Column.Foundation.Rebar.ReinforceArrange.Rebar.Y - 2; ++i)
            {
                var y = -(L_A/2 - cxk) + dy*i;
                dt.DrawCircles(new[]
                               {
                                   new PointD(y, L_B/2 - sx),
                                   new PointD(y, -(L_B/2 - sx)),
                               }, bp);
                if (px > 0 && Math.Abs(y - px) < bp + aInK/2)
                {
                    px += (y - px) - (bp + aInK/2) + Math.Sign(y - px - (bp + aInK/2))*0.1;
                }
            }

            // A Hoop_A.X of exactly 1.5 draws one central horizontal hoop as two lines aInK apart,
            // and exactly 2 draws two such hoops at ±py. Hoop_A.Y does the same vertically using
            // px. Each line ends at the hoop inset of 1.8 on both sides.
            if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.X == 1.5)
            {
                dt.Line(-(L_A/2 - Ab[1].Item1), -(aInK/2),
                    L_A/2 - Ab[1].Item1, -(aInK/2));
                dt.Line(-(L_A/2 - Ab[1].Item1), aInK/2,
                    L_A/2 - Ab[1].Item1, aInK/2);
            }
            if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.Y == 1.5)
            {
                dt.Line(-aInK/2, -(L_B/2 - Ab[1].Item1), -aInK/2,
                    L_B/2 - Ab[1].Item1);
                dt.Line(aInK/2, -(L_B/2 - Ab[1].Item1), aInK/2,
                    L_B/2 - Ab[1].Item1);
            }
            if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.X == 2)
            {
                dt.Line(-(L_A/2 - Ab[1].Item1), -(py + aInK/2),
                    L_A/2 - Ab[1].Item1, -(py + aInK/2));
                dt.Line(-(L_A/2 - Ab[1].Item1), -(py - aInK/2),
                    L_A/2 - Ab[1].Item1, -(py - aInK/2));
                dt.Line(-(L_A/2 - Ab[1].Item1), py + aInK/2,
                    L_A/2 - Ab[1].Item1, py + aInK/2);
                dt.Line(-(L_A/2 - Ab[1].Item1), py - aInK/2,
                    L_A/2 - Ab[1].Item1, py - aInK/2);
            }
            if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.Y == 2)
            {
                dt.Line(-(px + aInK/2), -(L_B/2 - Ab[1].Item1),
                    -(px + aInK/2), L_B/2 - Ab[1].Item1);
                dt.Line(-(px - aInK/2), -(L_B/2 - Ab[1].Item1),
                    -(px - aInK/2), L_B/2 - Ab[1].Item1);
                dt.Line(px + aInK/2, -(L_B/2 - Ab[1].Item1),
                    px + aInK/2, L_B/2 - Ab[1].Item1);
                dt.Line(px - aInK/2, -(L_B/2 - Ab[1].Item1),
                    px - aInK/2, L_B/2 - Ab[1].Item1);
            }
        }
    }
}
