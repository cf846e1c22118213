/*
 * Draws the plan symbol of an H-section column on its base plate: the column outline, the plate
 * for the standard, eco-tile and pin variants, bolt holes, centre lines and dimension lines.
 * SetColumn must run first because it fixes D1, the vertical bolt offset that DrawBolt and
 * DrawDimensionLine both read. Every drawing method takes the same TransplantingDrawTools.
 * DrawColumn, DrawBase and DrawBolt first reset the step position to OriginX, OriginY with
 * SetStep, while the pin, eco and centre-line methods use only absolute Line and Circle calls.
 * None of the drawing methods calls another, so the caller picks which ones to combine.
 */
using System;
using System.Drawing;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.TransplantingCartoon
{
    /// <summary>
    /// H形鋼ベース
    /// </summary>
    public class AbstractTransplantingColumnBaseH : AbstractTransplantingColumnBase
    {
        /// <summary>
        /// ボルト位置Y
        /// </summary>
        protected float D1;

        /// <summary>
        /// 柱セット
        /// </summary>
        /// <param name="column"></param>
        public override void SetColumn(ColumnDatum column)
        {
            // base.SetColumn runs before D1 is chosen. Bolts end up at y = ±D1 in drawing units:
            // ±4.0 for an eco-tile base and ±2.5 otherwise.
            base.SetColumn(column);
            if (column.Base.Method.IsEco)
            {
                D1 = 4.0f;
            }
            else
            {
                D1 = 2.5f;
            }
        }

        /// <summary>
        /// 柱描画
        /// </summary>
        /// <param name="dt"></param>
        protected internal void DrawColumn(TransplantingDrawTools dt)
        {
            // Each group begins with SetStep(OriginX, OriginY) so its step calls do not depend on
            // where the previous group left the step position. The second group mirrors the first
            // across the x axis: the y signs are flipped and the arcs start at 180 and 270 instead
            // of 90 and 0.
            dt.SetStep(OriginX, OriginY);
            dt.LineStep(-3.5, -4.5, 0, 3);
            dt.CircleStep(1, 0, 1, 90, 90);
            dt.LineStep(0, 1, 5, 0);
            dt.CircleStep(0, -1, 1, 0, 90);
            dt.LineStep(1, 0, 0, -3);

            dt.SetStep(OriginX, OriginY);
            dt.LineStep(-3.5, 4.5, 0, -3);
            dt.CircleStep(1, 0, 1, 180, 90);
            dt.LineStep(0, -1, 5, 0);
            dt.CircleStep(0, 1, 1, 270, 90);
            dt.LineStep(1, 0, 0, 3);

            // フランジ部
            dt.SetStep(OriginX, OriginY);
            // The two flange edges each start from a fresh SetStep, one at x = -5 and one at x =
            // 5, and each is 9 units tall to match the ±4.5 height the rib lines use.
            dt.LineStep(-5.0, -4.5, 0, 9);
            dt.SetStep(OriginX, OriginY);
            dt.LineStep(5.0, -4.5, 0, 9);

            // リブ部
            dt.Line(3.5, 4.5, 5, 4.5);
            dt.Line(3.5, -4.5, 5, -4.5);
            dt.Line(-3.5, 4.5, -5, 4.5);
            dt.Line(-3.5, -4.5, -5, -4.5);
        }

        /// <summary>
        /// ボルト配置
        /// </summary>
        protected void DrawBolt(TransplantingDrawTools dt)
        {
            // Four bolts of radius 0.8 are placed at x = ±7, y = ±D1, that is at (±7, ±4.0) for
            // eco and (±7, ±2.5) otherwise, so D1 must already be set.
            var r = 0.8;

            dt.SetStep(OriginX, OriginY);

            dt.Circle(-7, D1, r, 0, 360);
            dt.Circle(7, D1, r, 0, 360);
            dt.Circle(-7, -D1, r, 0, 360);
            dt.Circle(7, -D1, r, 0, 360);
        }

        /// <summary>
        /// ボルト配置
        /// </summary>
        protected void DrawBoltPin(TransplantingDrawTools dt)
        {
            var r = 0.8;

            // The pin layout uses fixed positions (±3.5, ±3) that do not depend on D1, and it
            // issues no SetStep.
            dt.Circle(-3.5, 3, r, 0, 360);
            dt.Circle(-3.5, -3, r, 0, 360);
            dt.Circle(3.5, -3, r, 0, 360);
            dt.Circle(3.5, 3, r, 0, 360);
        }

        /// <summary>
        /// 柱の土台描画
        /// </summary>
        protected void DrawBase(TransplantingDrawTools dt)
        {
            //外枠線
            dt.SetStep(OriginX, OriginY);
            // The outer plate outline is a rounded rectangle: first the four radius-2 corner arcs,
            // then the straight edges after another SetStep. Together they span x = -9..9 and y =
            // -6..6, the same extent that DrawBaseEco draws as a plain rectangle and that the
            // outer dimensions measure.
            dt.CircleStep(-7, -4, 2, 180, 90);
            dt.CircleStep(0, 8, 2, 90, 90);
            dt.CircleStep(14, 0, 2, 0, 90);
            dt.CircleStep(0, -8, 2, 270, 90);

            dt.SetStep(OriginX, OriginY);
            dt.LineStep(-9, -4, 0, 8);
            dt.LineStep(2, 2, 14, 0);
            dt.LineStep(2, -2, 0, -8);
            dt.LineStep(-2, -2, -14, 0);

            //内枠線
            dt.SetStep(OriginX, OriginY);
            dt.CircleStepRat(-7, -2.5, 2, 0.5, 1.313);
            dt.CircleStepRat(0, 5, 2, 0.686, 1.500);
            dt.CircleStepRat(14, 0, 2, 1.500, 2.000);
            dt.CircleStepRat(0, 0, 2, 0.000, 0.314);
            dt.CircleStepRat(0, -5, 2, 1.686, 2.000);
            dt.CircleStepRat(0, 0, 2, 0.000, 0.500);

            dt.SetStep(OriginX, OriginY);
            dt.CircleStepRat(-8.658, 0, 1, 1.686, 2);
            dt.CircleStepRat(0, 0, 1, 0, 0.314);

            dt.SetStep(OriginX, OriginY);
            dt.CircleStepRat(8.586, 0, 1, 0.686, 1.314);

            dt.SetStep(OriginX, OriginY);
            // These two steps draw lines at y = -4.5 and y = 4.5 between x = ±7, matching the
            // flange height used in DrawColumn.
            dt.LineStep(-7.0, -4.5, 14.0, 0);
            dt.LineStep(0, 9, -14.0, 0);
        }

        // エコタイルの特殊形状
        protected void DrawBaseEco(TransplantingDrawTools dt)
        {
            // The eco-tile plate is a plain 18 by 12 rectangle centred on the origin, with half
            // extents 9 and 6.
            var x = 9.0;
            var y = 6.0;

            dt.Line(-x, -y, x, -y);
            dt.Line(-x, y, x, y);
            dt.Line(-x, -y, -x, y);
            dt.Line(x, -y, x, y);
        }

        /// <summary>
        /// 柱の土台描画 PIN版
        /// </summary>
        protected void DrawBasePin(TransplantingDrawTools dt)
        {
            //外枠線
            dt.Line(-7, 5, -7, -5);
            dt.Line(-7, -5, 7, -5);
            dt.Line(7, -5, 7, 5);
            dt.Line(7, 5, -7, 5);

            // Each L-shaped notch runs from an edge at y = ±5 in to y = ±1 at x = ±2, then out to
            // x = ±5. This encloses one pin bolt per quadrant, matching DrawBoltPin's (±3.5, ±3).
            dt.Line(-2, 5, -2, 1);
            dt.Line(-2, 1, -5, 1);

            dt.Line(-2, -5, -2, -1);
            dt.Line(-2, -1, -5, -1);

            dt.Line(2, -5, 2, -1);
            dt.Line(2, -1, 5, -1);

            dt.Line(2, 5, 2, 1);
            dt.Line(2, 1, 5, 1);
        }

        /// <summary>
        /// 柱の芯を描画
        /// </summary>
        protected void DrawCenterLine(TransplantingDrawTools dt)
        {
            // The centre lines overshoot the 18 by 12 plate: ±8 vertically against its ±6, and ±11
            // horizontally against its ±9.
            dt.Line(0, -8, 0, 8);
            dt.Line(-11, 0, 11, 0);
        }

        /// <summary>
        /// 寸法線を表示
        /// </summary>
        protected void DrawDimensionLine(TransplantingDrawTools dt)
        {
            // For angles 0 to 90 and 270 upward, the X dimensions go on the +y side; otherwise
            // they are mirrored to -y. In the inner call the third and fourth arguments always sum
            // to ±10.5: with D1 = 2.5 they are 2.5 and 8, and with 4.0 they are 4.0 and 6.5.
            if (dt.DispAngle <= 90 || 270 <= dt.DispAngle)
            {
                dt.DrawDimensionX(-9, 9, 4, 9, Font, Column.Base.External.X.ToString(), 0.5);
                dt.DrawDimensionX(-7, 7, D1, 10.5 - D1, Font, Column.Base.Dt1.X.ToString(), 0.5);
            }
            else
            {
                dt.DrawDimensionX(-9, 9, -4, -9, Font, Column.Base.External.X.ToString(), 0.5);
                dt.DrawDimensionX(-7, 7, -D1, -10.5 + D1, Font, Column.Base.Dt1.X.ToString(), 0.5);
            }
            // The Y dimensions go on the +x side only at exactly 0 degrees or above 180. The texts
            // come from Column.Base.External and Column.Base.Dt1, while the drawn geometry stays
            // fixed.
            if (dt.DispAngle == 0 || 180 < dt.DispAngle)
            {
                dt.DrawDimensionY(-6.0, 6.0, 7, 9, Font, Column.Base.External.Y.ToString(), 0.5);
                dt.DrawDimensionY(-D1, D1, 7, 6.5, Font, Column.Base.Dt1.Y.ToString(), 0.5);
            }
            else
            {
                dt.DrawDimensionY(-6, 6, -7, -9, Font, Column.Base.External.Y.ToString(), 0.5);
                dt.DrawDimensionY(-D1, D1, -7, -6.5, Font, Column.Base.Dt1.Y.ToString(), 0.5);
            }
        }

        /// <summary>
        /// 寸法線を表示
        /// </summary>
        protected void DrawDimensionPinLine(TransplantingDrawTools dt)
        {
            // Both helpers pass l - y (or l - x) as the fourth argument, so the two position
            // arguments add up to l, with signs mirrored on the other side. For example, the outer
            // X call (-7, 5, 17) becomes DrawDimensionX(7, -7, 5, 12).
            Action<double, double, double, string> dimensionX = (x, y, l, text) =>
            {
                if (dt.DispAngle <= 90 || 270 < dt.DispAngle)
                {
                    dt.DrawDimensionX(-x, x, y, l - y, Font, text, 0.5);
                }
                else
                {
                    dt.DrawDimensionX(-x, x, -y, -(l - y), Font, text, 0.5);
                }
            };
            Action<double, double, double, string> dimensionY = (x, y, l, text) =>
            {
                if (dt.DispAngle == 0 || 180 < dt.DispAngle)
                {
                    dt.DrawDimensionY(-y, y, x, l - x, Font, text, 0.5);
                }
                else
                {
                    dt.DrawDimensionY(-y, y, -x, -(l - x), Font, text, 0.5);
                }
            };

            // X方向 外（外枠）
            dimensionX(-7, 5, 17, Column.Base.External.X.ToString());

            // Y方向 外（外枠）
            dimensionY(7, 5, 17, Column.Base.External.Y.ToString());

            // X方向 内（ボルト位置）
            dimensionX(-3.5, 3, 13, Column.Base.Dt1.X.ToString());

            // Y方向 内（ボルト位置）
            dimensionY(3.5, 3, 13, Column.Base.Dt1.Y.ToString());
        }
    }
}
