/*
 * Draws outline sketches of a column base through a TransplantingDrawTools instance: the base
 * outline, the column section on it, anchor bolts, centre lines and dimension text. SetColumn
 * reads the column data once and sets the protected size fields (A, B, C1–C3, D1–D3), the offsets
 * (BaseEcX/Y, ColEcX/Y) and the BCFlag and Eccentric switches. Each Draw method then only reads
 * those fields, so SetColumn must run before any of them. Base figures are shifted by the base
 * offset and column figures by the column offset, either inside SetOffset/ResetOffset pairs or by
 * adding the offset to coordinates. Step-based methods start a chain with SetStep at
 * OriginX/OriginY, and each later CircleStep or LineStep is placed relative to the previous one.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using BRARERIX.Common.Utilities.Extends;

namespace Selvavel.HibaseNeo.TransplantingCartoon
{
    /// <summary>
    /// Every Draw method reads the fields set by SetColumn. Where a method calls SetOffset or
    /// changes DispAngle, it puts the tool back before returning.
    /// </summary>
    public class AbstractTransplantingColumnBaseBoxRound : AbstractTransplantingColumnBase
    {
        /// <summary>
        /// True only when both eccentric distances exceed 1. The column is then drawn at (-1, -1)
        /// from the base centre, the lower-left bolt and column corner take their special shapes,
        /// and the column eccentricity dimensions are drawn.
        /// </summary>
        protected bool BCFlag = false;
        /// <summary>
        /// Set from CanRotate only when BCFlag is false. In the Normal arrangement it selects the
        /// 13 by 16 outline shifted by BaseEcX = 1.
        /// </summary>
        protected bool Eccentric = false;
        /// <summary>
        /// Column offset handed to SetOffset by the column outline methods and DrawCenter: -1 on
        /// both axes under BCFlag, otherwise 0.
        /// </summary>
        protected float ColEcX = 0;
        protected float ColEcY = 0;
        /// <summary>
        /// Base offset. SetColumn makes BaseEcX 1 only in the eccentric Normal case and sets
        /// BaseEcY to 0 on every path.
        /// </summary>
        protected float BaseEcX = 0;
        protected float BaseEcY = 0;
        /// <summary>
        /// Outer base width (A, along X) and height (B, along Y), read by the eco outlines, the
        /// fringe, the centre lines and the outer dimensions.
        /// </summary>
        protected float A = 0;
        protected float B = 0;
        /// <summary>
        /// C1/D1 size the first bolt line and C2/D2 the second. C3/D3 size the third line, which is
        /// drawn or dimensioned only by the four-bolt Special code.
        /// </summary>
        protected float C1 = 0;
        protected float C2 = 0;
        protected float C3 = 0;
        protected float D1 = 0;
        protected float D2 = 0;
        protected float D3 = 0;

        /// <summary>
        /// Calls the base method first, then derives every size field from the arrangement, the
        /// clearbase setting and the eccentric distances. Example: Special arrangement without
        /// clearbase gives A = B = 14, C1 = D1 = 12, C2 = D2 = 9, C3 = D3 = 11.5 and no base
        /// offset.
        /// </summary>
        public override void SetColumn(Selvavel.HibaseNeo.Models.ColumnDatum column)
        {
            base.SetColumn(column);

            // Both components must exceed 1. A column eccentric on only one axis, or by exactly 1,
            // takes the else path.
            if (1 < column.Base.Eccentric.X && 1 < column.Base.Eccentric.Y)
            {
                BCFlag = true;
                // Under BCFlag the column is drawn one unit off on both axes, and the base is
                // treated as not rotatable.
                ColEcX = ColEcY = -1;
                Eccentric = false;
            }
            else
            {
                BCFlag = false;
                ColEcX = ColEcY = 0;
                // This is the only place Eccentric can become true, and only when CanRotate is
                // set.
                Eccentric = column.Base.CanRotate;
            }

            // Any arrangement other than Normal takes the else branch and gets the four outer bolt
            // sizes.
            if (column.Base.AnchorBoltArrangement == Selvavel.HibaseNeo.Models.AnchorBoltArrangementSpec.Normal)
            {
                //引き抜き（内側５本）
                if (Eccentric)
                {
                    //外側
                    A = 13;
                    B = 16;
                    //Dt1
                    C1 = 10;
                    D1 = 13;
                    //Dt2
                    C2 = 10;
                    D2 = 13;
                    // The eccentric outline is 13 wide and 16 high and is shifted 1 along X.
                    BaseEcX = 1;
                    BaseEcY = 0;
                }
                else
                {
                    //外側
                    A = 14;
                    B = 14;

                    //Dt1
                    if (column.Base.Method.IsClearbase)
                    {
                        // Clearbase pulls both bolt lines in from 11 to 10.
                        C1 = 10;
                        D1 = 10;
                        //Dt2
                        C2 = 10;
                        D2 = 10;
                    }
                    else
                    {
                        C1 = 11;
                        D1 = 11;
                        //Dt2
                        C2 = 11;
                        D2 = 11;
                    }
                    C3 = 0;
                    D3 = 0;
                    BaseEcX = 0;
                    BaseEcY = 0;
                }
            }
            else
            {
                //引抜き（外側４本）
                A = 14;
                B = 14;

                if (column.Base.Method.IsClearbase)
                {
                    //Dt1
                    C1 = 11;
                    D1 = 11;
                    //Dt2
                    C2 = 6.5f;
                    D2 = 6.5f;
                    // Only the non-clearbase Special case gets a non-zero third line, 11.5.
                    C3 = 0;
                    D3 = 0;
                }
                else
                {
                    //Dt1
                    C1 = 12;
                    D1 = 12;
                    //Dt2
                    C2 = 9;
                    D2 = 9;
                    C3 = 11.5f;
                    D3 = 11.5f;
                }

                BaseEcX = 0;
                BaseEcY = 0;
            }
        }

        /// <summary>
        /// Draws four straight edge segments of the A by B outline and leaves the corners open. The
        /// left and right edges span D1, the top and bottom span C1. Example A = 14, D1 = 11:
        /// vertical segments at x = ±7 from y = -5.5 to 5.5.
        /// </summary>
        protected void DrawBaseExternelBaseFringe(TransplantingDrawTools dt)
        {
            float dA = A / 2;
            float dB = B / 2;
            float dC1 = C1 / 2;
            float dD1 = D1 / 2;

            dt.SetOffset(BaseEcX, BaseEcY);
            dt.Line(-dA, -dD1, -dA, dD1);
            dt.Line(-dC1, dB, dC1, dB);
            dt.Line(dA, dD1, dA, -dD1);
            dt.Line(dC1, -dB, -dC1, -dB);
            dt.ResetOffset();

        }

        /// <summary>
        /// Four quarter arcs of radius 1.5 centred at (±5.5, ±5.5). Each start angle (180, 90, 0,
        /// 270) pairs with its corner in the same way as the rounded column squares below.
        /// </summary>
        protected void DrawBaseExternelSuperHibaseBC(TransplantingDrawTools dt)
        {
            double x = 5.5;
            double y = 5.5;
            double d = 1.5;
            dt.Circle(-x, -y, d, 180, 90);
            dt.Circle(-x, y, d, 90, 90);
            dt.Circle(x, y, d, 0, 90);
            dt.Circle(x, -y, d, 270, 90);
        }

        /// <summary>
        /// Only the four corner arcs follow C1, D1 and the base offset. The four arcs and eight
        /// lines after ResetOffset are fixed geometry and are not shifted.
        /// </summary>
        protected void DrawBaseExternelSuperHibaseBS(TransplantingDrawTools dt)
        {
            float fC1 = C1 / 2;
            float fD1 = D1 / 2;

            double d = 1.5;

            //LDTデフォルトオフセット
            dt.SetOffset(BaseEcX, BaseEcY);
            // Arc centres are the corners of the C1 by D1 rectangle, for example (±5.5, ±5.5) when
            // C1 = D1 = 11.
            dt.CircleRat(-fC1, -fD1, d, 0.24353, 1.04547);
            dt.CircleRat(-fC1, fD1, d, 0.95053, 1.75646);
            dt.CircleRat(fC1, fD1, d, 1.21025, 2.14388);
            dt.CircleRat(fC1, -fD1, d, 1.85611, 2.67864);
            dt.ResetOffset();

            dt.CircleRat(-6.018, 0, d, 1.95053, 2.04947);
            dt.CircleRat(0.263, 6.42, d, 0.32136, 0.75646);
            dt.CircleRat(6.169, 0, d, 0.85562, 1.14438);
            dt.CircleRat(0.263, -6.42, d, 1.24354, 1.67864);

            dt.Line(1.0432, 5.1501, 5.2017, 7.7699);
            dt.Line(1.0432, -5.1501, 5.2017, -7.7699);
            dt.Line(4.8204, 0.6572, 7.3483, 5.8427);
            dt.Line(4.8204, -0.6572, 7.3483, -5.8427);
            dt.Line(-0.8461, 5.3811, -2.918, 7.5389);
            dt.Line(-0.8461, -5.3811, -2.918, -7.5389);
            dt.Line(-4.5364, 0.2322, -5.4819, 6.2679);
            dt.Line(-4.5364, -0.2322, -5.4819, -6.2679);
        }

        /// <summary>
        /// The first chain places arcs at (-5.5, -5.5), (-5.5, 5.5), (5.5, 5.5) and (5.5, -5.5),
        /// since each centre adds its offset to the previous one.
        /// </summary>
        protected void DrawBaseExternelBolt2(TransplantingDrawTools dt)
        {
            dt.SetStep(OriginX, OriginY);
            dt.CircleStepRat(-5.5, -5.5, 1.5, 0.33563, 1.1437);
            dt.CircleStepRat(0, 11, 1.5, 0.8563, 1.6437);
            dt.CircleStepRat(11, 0, 1.5, 1.3567, 0.1437);
            dt.CircleStepRat(0, -11, 1.5, 1.8563, 0.6437);

            // Each SetStep restarts the chain at the origin, so the next offset is absolute and
            // each arc lies on an axis at distance 6.17.
            dt.SetStep(OriginX, OriginY);
            dt.CircleStepRat(-6.17, 0, 1.5, 1.8563, 0.1437);
            dt.SetStep(OriginX, OriginY);
            dt.CircleStepRat(0, 6.17, 1.5, 0.3563, 0.6437);
            dt.SetStep(OriginX, OriginY);
            dt.CircleStepRat(6.17, 0, 1.5, 0.8573, 1.1426);
            dt.SetStep(OriginX, OriginY);
            dt.CircleStepRat(0, -6.17, 1.5, 1.3574, 1.6426);

            // Eight lines mirrored in both axes. They use Line rather than LineStep, so the step
            // chain does not move them.
            dt.Line(0.6545, 4.8174, 4.8455, 6.8497);
            dt.Line(0.6545, -4.8174, 4.8455, -6.8497);
            dt.Line(4.8174, 0.6545, 6.8497, 4.8455);
            dt.Line(4.8174, -0.6545, 6.8497, -4.8455);

            dt.Line(-0.6545, 4.8174, -4.8455, 6.8497);
            dt.Line(-0.6545, -4.8174, -4.8455, -6.8497);
            dt.Line(-4.8174, 0.6545, -6.8497, 4.8455);
            dt.Line(-4.8174, -0.6545, -6.8497, -4.8455);
        }

        /// <summary>
        /// Draws a 14 wide rounded square (sides at ±7, radius-2 corners centred at ±5), then
        /// TensionAnchorBoltNumber picks a bolt layout of radius 0.8. Any count other than 3, 4 or
        /// 5 draws no bolts.
        /// </summary>
        protected void DrawBaseExternel(TransplantingDrawTools dt)
        {
            // 円
            dt.SetStep(OriginX - 5, OriginY - 5);
            // The chain starts at the lower-left corner centre and moves 10 per call: (-5, -5),
            // (-5, 5), (5, 5), (5, -5).
            dt.CircleStep(0, 0, 2, 180, 90);
            dt.CircleStep(0, 10, 2, 90, 90);
            dt.CircleStep(10, 0, 2, 0, 90);
            dt.CircleStep(0, -10, 2, 270, 90);
            // 直線
            dt.SetStep(OriginX, OriginY);
            // Each LineStep start is relative to the previous line's end. Left side (-7, -5) to
            // (-7, 5); +(2, 2) gives (-5, 7) to (5, 7); then (7, 5) to (7, -5); then (5, -7) to
            // (-5, -7).
            dt.LineStep(-7, -5, 0, 10);
            dt.LineStep(2, 2, 10, 0);
            dt.LineStep(2, -2, 0, -10);
            dt.LineStep(-2, -2, -10, 0);

            double d = 0.8;
            switch (Column.Base.TensionAnchorBoltNumber)
            {
                case 3:
                    dt.SetStep(OriginX, OriginY);
                    // Because the centres are chained, the three-bolt case lands at the middle of
                    // each side: (-C1/2, 0), (0, D1/2), (C1/2, 0) and (0, -D1/2).
                    dt.CircleStep(-C1 / 2, 0, d, 0, 360);
                    dt.CircleStep(C1 / 2, D1 / 2, d, 0, 360);
                    dt.CircleStep(C1 / 2, -D1 / 2, d, 0, 360);
                    dt.CircleStep(-C1 / 2, -D1 / 2, d, 0, 360);
                    break;
                case 4:
                    // Two bolts per side, a third of the side apart. With C1 = D1 = 11 the left
                    // side gets (-5.5, -1.83) then (-5.5, 1.83); re-anchoring repeats the pattern
                    // for the top, right and bottom.
                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStep(-C1 / 2, -D1 / 6, d, 0, 360);
                    dt.CircleStep(0, D1 / 3, d, 0, 360);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStep(-C1 / 6, D1 / 2, d, 0, 360);
                    dt.CircleStep(C1 / 3, 0, d, 0, 360);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStep(C1 / 2, -D1 / 6, d, 0, 360);
                    dt.CircleStep(0, D1 / 3, d, 0, 360);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStep(-C1 / 6, -D1 / 2, d, 0, 360);
                    dt.CircleStep(C1 / 3, 0, d, 0, 360);
                    break;
                case 5:
                    // Three bolts per side at -1/4, 0 and +1/4 of the side, since each later call
                    // adds D1/4 (or C1/4) to the previous centre: twelve bolts in all.
                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStep(-C1 / 2, -D1 / 4, d, 0, 360);
                    dt.CircleStep(0, D1 / 4, d, 0, 360);
                    dt.CircleStep(0, D1 / 4, d, 0, 360);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStep(-C1 / 4, D1 / 2, d, 0, 360);
                    dt.CircleStep(C1 / 4, 0, d, 0, 360);
                    dt.CircleStep(C1 / 4, 0, d, 0, 360);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStep(C1 / 2, -D1 / 4, d, 0, 360);
                    dt.CircleStep(0, D1 / 4, d, 0, 360);
                    dt.CircleStep(0, D1 / 4, d, 0, 360);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStep(-C1 / 4, -D1 / 2, d, 0, 360);
                    dt.CircleStep(C1 / 4, 0, d, 0, 360);
                    dt.CircleStep(C1 / 4, 0, d, 0, 360);
                    break;
            }
        }

        /// <summary>
        /// Draws a 14 wide rounded square with radius-1 corners centred at ±6. Counts 2, 3 and 4
        /// then add their bolt and arc patterns; other counts draw only the outline.
        /// </summary>
        protected void DrawBaseExternelExt(TransplantingDrawTools dt)
        {
            // 円
            dt.SetStep(OriginX - 6, OriginY - 6);
            dt.CircleStep(0, 0, 1, 180, 90);
            dt.CircleStep(0, 12, 1, 90, 90);
            dt.CircleStep(12, 0, 1, 0, 90);
            dt.CircleStep(0, -12, 1, 270, 90);
            // 直線
            dt.SetStep(OriginX, OriginY);
            dt.LineStep(-7, -6, 0, 12);
            dt.LineStep(1, 1, 12, 0);
            dt.LineStep(1, -1, 0, -12);
            dt.LineStep(-1, -1, -12, 0);



            // Bolt radius 0.5, smaller than the 0.8 used by DrawBaseExternel.
            double d = 0.5f;

            // Shared by cases 2 and 4. Its chain places arcs at (0, 6.24), (6.24, 0), (0, -6.24)
            // and (-6.24, 0).
            Action DrawBaseExternelExt5 = () =>
            {
                dt.SetStep(OriginX, OriginY);
                // 円
                dt.CircleStepRat(0, 6.24, 1.5, 0.3299, 0.67);
                dt.CircleStepRat(6.24, -6.24, 1.5, 0.8299, 1.17);
                dt.CircleStepRat(-6.24, -6.24, 1.5, 1.3299, 1.67);
                dt.CircleStepRat(-6.24, 6.24, 1.5, 1.8299, 0.17);

                // 線
                dt.Line(-0.7637, -4.9517, -3.9909, -6.8607);
                dt.Line(0.7637, -4.9517, 3.9909, -6.8607);
                dt.Line(-4.9517, -0.7637, -6.8607, -3.9909);
                dt.Line(-4.9517, 0.7637, -6.8607, 3.9909);
                dt.Line(-0.7637, 4.9517, -3.9909, 6.8607);
                dt.Line(0.7637, 4.9517, 3.9909, 6.8607);
                dt.Line(4.9517, -0.7637, 6.8607, -3.9909);
                dt.Line(4.9517, 0.7637, 6.8607, 3.9909);
            };

            switch (Column.Base.TensionAnchorBoltNumber)
            {
                case 2:
                    DrawBaseExternelExt5();

                    // Chain of radius-1 arcs hugging the corners: (-4.5, -6), (-6, -4.5), (-6,
                    // 4.5), (-4.5, 6), (4.5, 6), (6, 4.5), (6, -4.5), (4.5, -6).
                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStepRat(-4.5, -6, 1, 0.3299, 0.75);
                    dt.CircleStepRat(-1.5, 1.5, 1, 0.75, 1.17);
                    dt.CircleStepRat(0, 9, 1, 0.8299, 1.25);
                    dt.CircleStepRat(1.5, 1.5, 1, 1.25, 1.67);
                    dt.CircleStepRat(9, 0, 1, 1.3299, 1.75);
                    dt.CircleStepRat(1.5, -1.5, 1, 1.75, 0.17);
                    dt.CircleStepRat(0, -9, 1, 1.8299, 0.25);
                    dt.CircleStepRat(-1.5, -1.5, 1, 0.25, 0.67);

                    // 線
                    dt.Line(-5.2078, -6.7071, -6.7071, -5.2078);
                    // Corner diagonals; the same four lines close case 3.
                    dt.Line(-5.2078, 6.7071, -6.7071, 5.2078);
                    dt.Line(5.2078, 6.7071, 6.7071, 5.2078);
                    dt.Line(5.2078, -6.7071, 6.7071, -5.2078);

                    break;

                case 3:
                    // Uses C1 on both axes, so the chained bolts land at (-C1/2, 0), (0, C1/2),
                    // (C1/2, 0) and (0, -C1/2) whatever D1 holds.
                    dt.SetStep(OriginX, OriginY);
                    // 円
                    dt.CircleStep(-C1 / 2, 0, d, 0, 360);
                    dt.CircleStep(C1 / 2, C1 / 2, d, 0, 360);
                    dt.CircleStep(C1 / 2, -C1 / 2, d, 0, 360);
                    dt.CircleStep(-C1 / 2, -C1 / 2, d, 0, 360);

                    // Each block draws two arcs 4.5 apart on one side, for example (-7.647, -2.25)
                    // and (-7.647, 2.25).
                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStepRat(-7.647, -2.25, 1.5, 1.8534, 0.1466);
                    dt.CircleStepRat(0, 4.5, 1.5, 1.8534, 0.1466);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStepRat(-2.25, 7.647, 1.5, 0.3534, 0.6466);
                    dt.CircleStepRat(4.5, 0, 1.5, 0.3534, 0.6466);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStepRat(7.647, 2.25, 1.5, 0.8534, 1.1466);
                    dt.CircleStepRat(0, -4.5, 1.5, 0.8534, 1.1466);

                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStepRat(2.25, -7.647, 1.5, 1.3534, 1.6466);
                    dt.CircleStepRat(-4.5, 0, 1.5, 1.3534, 1.6466);

                    // One chain of twelve arcs: (-6, -4.5), (-6, 0), (-6, 4.5), (-4.5, 6), (0, 6),
                    // (4.5, 6), (6, 4.5), (6, 0), (6, -4.5), (4.5, -6), (0, -6), (-4.5, -6).
                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStepRat(-6, -4.5, 1, 0.75, 1.1466);
                    dt.CircleStepRat(0, 4.5, 1, 0.8534, 1.1466);
                    dt.CircleStepRat(0, 4.5, 1, 0.8534, 1.25);
                    dt.CircleStepRat(1.5, 1.5, 1, 1.25, 1.6466);
                    dt.CircleStepRat(4.5, 0, 1, 1.3534, 1.6466);
                    dt.CircleStepRat(4.5, 0, 1, 1.3534, 1.75);
                    dt.CircleStepRat(1.5, -1.5, 1, 1.8534, 0.25);
                    dt.CircleStepRat(0, -4.5, 1, 1.8534, 0.1466);
                    dt.CircleStepRat(0, -4.5, 1, 1.8534, 0.25);
                    dt.CircleStepRat(-1.5, -1.5, 1, 0.25, 0.6466);
                    dt.CircleStepRat(-4.5, 0, 1, 0.3534, 0.6466);
                    dt.CircleStepRat(-4.5, 0, 1, 0.3534, 0.75);

                    // 線
                    dt.Line(-6.8958, -4.0556, -6.3308, -2.9167);
                    dt.Line(-6.8958, -0.4444, -6.3308, -1.5833);
                    dt.Line(-6.8958, 4.0556, -6.3308, 2.9167);
                    dt.Line(-6.8958, 0.4444, -6.3308, 1.5833);
                    dt.Line(-4.0556, 6.8958, -2.9167, 6.3308);
                    dt.Line(-0.4444, 6.8958, -1.5833, 6.3308);
                    dt.Line(4.0556, 6.8958, 2.9167, 6.3308);
                    dt.Line(0.4444, 6.8958, 1.5833, 6.3308);
                    dt.Line(6.8958, 4.0556, 6.3308, 2.9167);
                    dt.Line(6.8958, 0.4444, 6.3308, 1.5833);
                    dt.Line(6.8958, -4.0556, 6.3308, -2.9167);
                    dt.Line(6.8958, -0.4444, 6.3308, -1.5833);
                    dt.Line(4.0556, -6.8958, 2.9167, -6.3308);
                    dt.Line(0.4444, -6.8958, 1.5833, -6.3308);
                    dt.Line(-4.0556, -6.8958, -2.9167, -6.3308);
                    dt.Line(-0.4444, -6.8958, -1.5833, -6.3308);
                    dt.Line(-5.2078, -6.7071, -6.7071, -5.2078);
                    dt.Line(-5.2078, 6.7071, -6.7071, 5.2078);
                    dt.Line(5.2078, 6.7071, 6.7071, 5.2078);
                    dt.Line(5.2078, -6.7071, 6.7071, -5.2078);

                    break;

                case 4:
                    DrawBaseExternelExt5();

                    // Bolts at the corners of the C3 by D3 rectangle; Special without clearbase
                    // (11.5) gives (±5.75, ±5.75).
                    dt.SetStep(OriginX, OriginY);
                    // 円
                    dt.CircleStep(C3 / 2, D3 / 2, d, 0, 360);
                    dt.CircleStep(-C3, 0, d, 0, 360);
                    dt.CircleStep(0, -D3, d, 0, 360);
                    dt.CircleStep(C3, 0, d, 0, 360);

                    // Same eight arc centres as case 2, with different arc limits.
                    dt.SetStep(OriginX, OriginY);
                    dt.CircleStepRat(-4.5, -6, 1, 0.3299, 0.5);
                    dt.CircleStepRat(-1.5, 1.5, 1, 1, 1.17);
                    dt.CircleStepRat(0, 9, 1, 0.8299, 1);
                    dt.CircleStepRat(1.5, 1.5, 1, 1.5, 1.67);
                    dt.CircleStepRat(9, 0, 1, 1.3299, 1.5);
                    dt.CircleStepRat(1.5, -1.5, 1, 0, 0.17);
                    dt.CircleStepRat(0, -9, 1, 1.8299, 2);
                    dt.CircleStepRat(-1.5, -1.5, 1, 0.5, 0.67);

                    break;
            }
        }

        /// <summary>
        /// Draws an A by B rectangle about the origin as one LineStep chain: from (-A/2, -B/2) to
        /// (-A/2, B/2), then across A, back B and across -A. Example A = 13, B = 16 gives x = ±6.5,
        /// y = ±8.
        /// </summary>
        protected void DrawBaseExternelEco(TransplantingDrawTools dt)
        {
            dt.SetStep(OriginX, OriginY);
            dt.LineStep(-A / 2, -B / 2, 0, B);
            dt.LineStep(0, 0, A, 0);
            dt.LineStep(0, 0, 0, -B);
            dt.LineStep(0, 0, -A, 0);
        }

        /// <summary>
        /// Draws one corner figure in the positive quadrant and repeats it with DispAngle raised by
        /// 90 per pass. It then restores the saved angle so later drawing is unchanged. fA and fB
        /// sit half a unit inside the outer size: A = 14 gives 6.5.
        /// </summary>
        protected void DrawBaseExternelClearbase(TransplantingDrawTools dt)
        {
            float fA = (A - 1) / 2;
            float fB = (B - 1) / 2;

            int disp = dt.DispAngle;
            for (int i = 0; i < 4; i++)
            {
                //１つ目
                dt.Line(fA - 3.5, fB - 2, fA - 5.5, fB - 2);
                dt.Line(fA - 5.5, fB - 2, fA - 5.5, fB);

                //２つ目
                dt.Line(fA - 5.5, fB, fA, fB);

                //３つ目
                dt.Line(fA, fB, fA, fB - 5.5);
                dt.Line(fA, fB - 5.5, fA - 2, fB - 5.5);
                dt.Line(fA - 2, fB - 5.5, fA - 2, fB - 3.5);

                //４つ目
                dt.Line(fA, fB - 2, fA + 0.5, fB - 2);
                // This piece spans the side from fB - 2 to -(fB - 2), 0.5 outside fA; with B = 14
                // that is 4.5 to -4.5.
                dt.Line(fA + 0.5, fB - 2, fA + 0.5, -(fB - 2));
                dt.Line(fA + 0.5, -(fB - 2), fA, -(fB - 2));

                // Radius 1.5 arc centred at (fA - 3.5, fB - 3.5). It joins the open ends of the
                // first and third pieces at (fA - 3.5, fB - 2) and (fA - 2, fB - 3.5).
                dt.Circle(fA - 3.5, fB - 3.5, 1.5, 0, 90);

                dt.DispAngle += 90;
            }
            dt.DispAngle = disp;
        }

        /// <summary>
        /// Each pass draws a rectangle 1.8 wide centred on x = D1/2 and reaching ±(D2/2 + 0.9), a
        /// narrower tab outside it, and a diagonal whose end swaps the coordinates, mirroring the
        /// corner across y = x. DispAngle then turns 90 and is restored at the end. Example D1 = D2
        /// = 10: rectangle x 4.1 to 5.9, y -5.9 to 5.9.
        /// </summary>
        protected void DrawBaseExternelClearbaseExt(TransplantingDrawTools dt)
        {
            float fP = D1 / 2;
            float fQ = D2 / 2;

            int disp = dt.DispAngle;
            for (int i = 0; i < 4; i++)
            {
                // Ｌ字
                dt.Line(fP + 0.9, fQ + 0.9, fP + 0.9, -(fQ + 0.9));
                dt.Line(fP + 0.9, -(fQ + 0.9), fP - 0.9, -(fQ + 0.9));
                dt.Line(fP - 0.9, -(fQ + 0.9), fP - 0.9, fQ + 0.9);
                dt.Line(fP - 0.9, fQ + 0.9, fP + 0.9, fQ + 0.9);

                // モーゲージ部
                dt.Line(fP + 0.9, fQ - 0.9, fP + 1.5, fQ - 1.5);
                dt.Line(fP + 1.5, fQ - 1.5, fP + 1.5, -(fQ - 1.5));
                dt.Line(fP + 1.5, -(fQ - 1.5), fP + 0.9, -(fQ - 0.9));

                // 横倒し

                dt.Line(fP - 0.9, fQ + 0.9, fQ + 0.9, fP - 0.9);

                dt.DispAngle += 90;
            }
            dt.DispAngle = disp;
        }

        /// <summary>
        /// Fixed 14 by 14 square with one L-shaped mark per side, each a quarter turn of the
        /// others. It reads no size fields.
        /// </summary>
        protected void DrawBaseExternelPin(TransplantingDrawTools dt)
        {
            dt.Line(-7, 7, -7, -7);
            dt.Line(-7, -7, 7, -7);
            dt.Line(7, -7, 7, 7);
            dt.Line(7, 7, -7, 7);

            dt.Line(-7.0, 1.5, -4.0, 1.5);
            dt.Line(-4.0, 1.5, -4.0, -3.0);

            dt.Line(-1.5, -7.0, -1.5, -4.0);
            dt.Line(-1.5, -4.0, 3.0, -4.0);

            dt.Line(7.0, -1.5, 4.0, -1.5);
            dt.Line(4.0, -1.5, 4.0, 3.0);

            dt.Line(1.5, 7.0, 1.5, 4.0);
            dt.Line(1.5, 4.0, -3.0, 4.0);
        }

        /// <summary>
        /// 9 by 9 column square with radius-2 corners: straight parts between ±2.5 and arcs centred
        /// at (±2.5, ±2.5), all inside the column offset.
        /// </summary>
        protected void DrawColumnExternalEco(TransplantingDrawTools dt)
        {
            dt.SetOffset(ColEcX, ColEcY);
            dt.Line(-4.5, -2.5, -4.5, 2.5);
            dt.Line(-2.5, 4.5, 2.5, 4.5);
            dt.Line(4.5, 2.5, 4.5, -2.5);
            dt.Line(2.5, -4.5, -2.5, -4.5);

            dt.Circle(-2.5, -2.5, 2, 180, 90);
            dt.Circle(-2.5, 2.5, 2, 90, 90);
            dt.Circle(2.5, 2.5, 2, 0, 90);
            dt.Circle(2.5, -2.5, 2, 270, 90);
            dt.ResetOffset();
        }

        /// <summary>
        /// Same A by B rectangle as DrawBaseExternelEco. Exactly four tension bolts add the four C3
        /// by D3 corner bolts of radius 0.5.
        /// </summary>
        protected void DrawColumnExternalEcoExt(TransplantingDrawTools dt)
        {
            dt.SetStep(OriginX, OriginY);
            dt.LineStep(-A / 2, -B / 2, 0, B);
            dt.LineStep(0, 0, A, 0);
            dt.LineStep(0, 0, 0, -B);
            dt.LineStep(0, 0, -A, 0);

            if (Column.Base.TensionAnchorBoltNumber == 4)
            {
                double d = 0.5;
                dt.SetStep(OriginX, OriginY);
                dt.CircleStep(C3 / 2, D3 / 2, d, 0, 360);
                dt.CircleStep(-C3, 0, d, 0, 360);
                dt.CircleStep(0, -D3, d, 0, 360);
                dt.CircleStep(C3, 0, d, 0, 360);
            }
        }

        /// <summary>
        /// 8 by 8 square with radius-2 corners; the arcs meet the sides at ±2.
        /// </summary>
        protected void DrawColumnExternalClearbase(TransplantingDrawTools dt)
        {
            dt.SetOffset(ColEcX, ColEcY);
            dt.Line(-4, -2, -4, 2);
            dt.Line(-2, 4, 2, 4);
            dt.Line(4, 2, 4, -2);
            dt.Line(2, -4, -2, -4);

            dt.Circle(-2, -2, 2, 180, 90);
            dt.Circle(-2, 2, 2, 90, 90);
            dt.Circle(2, 2, 2, 0, 90);
            dt.Circle(2, -2, 2, 270, 90);
            dt.ResetOffset();
        }

        /// <summary>
        /// 9 by 9 square with radius-0.5 corners centred at (±4, ±4).
        /// </summary>
        protected void DrawColumnExternal(TransplantingDrawTools dt)
        {
            dt.SetOffset(ColEcX, ColEcY);
            dt.Line(-4.5, -4, -4.5, 4);
            dt.Line(-4, 4.5, 4, 4.5);
            dt.Line(4.5, 4, 4.5, -4);
            dt.Line(4, -4.5, -4, -4.5);

            dt.Circle(-4, -4, 0.5, 180, 90);
            dt.Circle(-4, 4, 0.5, 90, 90);
            dt.Circle(4, 4, 0.5, 0, 90);
            dt.Circle(4, -4, 0.5, 270, 90);
            dt.ResetOffset();
        }

        /// <summary>
        /// 7 by 7 square with radius-1.5 corners centred at (±2, ±2).
        /// </summary>
        protected void DrawColumnInternalClearbase(TransplantingDrawTools dt)
        {
            dt.SetOffset(ColEcX, ColEcY);
            dt.Line(-3.5, -2, -3.5, 2);
            dt.Line(-2, 3.5, 2, 3.5);
            dt.Line(3.5, 2, 3.5, -2);
            dt.Line(2, -3.5, -2, -3.5);

            dt.Circle(-2, 2, 1.5, 90, 90);
            dt.Circle(2, 2, 1.5, 0, 90);
            dt.Circle(2, -2, 1.5, 270, 90);
            dt.Circle(-2, -2, 1.5, 180, 90);
            dt.ResetOffset();
        }

        /// <summary>
        /// 8 by 8 square with radius-1.5 corners centred at (±2.5, ±2.5).
        /// </summary>
        protected void DrawColumnInternal(TransplantingDrawTools dt)
        {
            dt.SetOffset(ColEcX, ColEcY);
            dt.Line(-4, -2.5, -4, 2.5);
            dt.Line(-2.5, 4, 2.5, 4);
            dt.Line(4, 2.5, 4, -2.5);
            dt.Line(2.5, -4, -2.5, -4);

            dt.Circle(-2.5, 2.5, 1.5, 90, 90);
            dt.Circle(2.5, 2.5, 1.5, 0, 90);
            dt.Circle(2.5, -2.5, 1.5, 270, 90);
            // Under BCFlag the lower-left arc is centred on the corner point (-4, -4) and swept
            // from 0. It replaces the rounded corner at (-2.5, -2.5).
            if (BCFlag)
            {
                dt.Circle(-4, -4, 1.5, 0, 90);
            }
            else
            {
                dt.Circle(-2.5, -2.5, 1.5, 180, 90);
            }
            dt.ResetOffset();
        }

        /// <summary>
        /// Two concentric circles of radius 4.5 and 4 at the step origin; the column offset is not
        /// applied.
        /// </summary>
        protected void DrawColumnRound(TransplantingDrawTools dt)
        {
            dt.SetStep(OriginX, OriginY);
            dt.CircleStep(0, 0, 4.5, 0, 360);
            dt.CircleStep(0, 0, 4, 0, 360);
        }

        /// <summary>
        /// Four bolts of radius 0.8 at (±C1/2, ±D1/2), moved along X by BaseEcX only. BaseEcY is 0
        /// on every SetColumn path.
        /// </summary>
        protected void DrawBolt(TransplantingDrawTools dt)
        {
            double dC1 = C1 / 2;
            double dD1 = D1 / 2;

            double d = 0.8;

            if (BCFlag)
            {
                // 引き抜き5本で柱外側抜きのデータの時は
                // 下の2本を反対にくっつけて書く
                dt.Circle(-dC1 + BaseEcX, -dD1, d, 90, 270);
            }
            else
            {
                dt.Circle(-dC1 + BaseEcX, -dD1, d, 0, 360);
            }
            dt.Circle(-dC1 + BaseEcX, dD1, d, 0, 360);    // 左上
            dt.Circle(dC1 + BaseEcX, dD1, d, 0, 360);     // 右上
            dt.Circle(dC1 + BaseEcX, -dD1, d, 0, 360);    // 右下
        }

        /// <summary>
        /// Eight bolts, two near each corner of a square of side C1. The chain gives (C1/2, C2/2),
        /// (C2/2, C1/2), (-C2/2, C1/2), (-C1/2, C2/2), (-C1/2, -C2/2), (-C2/2, -C1/2), (C2/2,
        /// -C1/2), (C1/2, -C2/2). Example C1 = 11, C2 = 6.5: sides at ±5.5, bolts at ±3.25.
        /// </summary>
        protected void DrawBoltExt(TransplantingDrawTools dt)
        {
            double d = 0.5;
            dt.SetStep(OriginX, OriginY);
            dt.CircleStep(C1 / 2, C2 / 2, d, 0, 360);
            dt.CircleStep(-(C1 - C2) / 2, (C1 - C2) / 2, d, 0, 360);
            dt.CircleStep(-C2, 0, d, 0, 360);
            dt.CircleStep(-(C1 - C2) / 2, -(C1 - C2) / 2, d, 0, 360);
            dt.CircleStep(0, -C2, d, 0, 360);
            dt.CircleStep((C1 - C2) / 2, -(C1 - C2) / 2, d, 0, 360);
            dt.CircleStep(C2, 0, d, 0, 360);
            dt.CircleStep((C1 - C2) / 2, (C1 - C2) / 2, d, 0, 360);
        }

        /// <summary>
        /// Four radius-1 bolts on the axes at distance 5.5, the same points DrawDimension measures
        /// for the PIN Dt1 dimensions.
        /// </summary>
        protected void DrawBoltPin(TransplantingDrawTools dt)
        {
            double d = 1;
            dt.Circle(-5.5, 0.0, d, 0, 360);
            dt.Circle(0.0, -5.5, d, 0, 360);
            dt.Circle(5.5, 0.0, d, 0, 360);
            dt.Circle(0.0, 5.5, d, 0, 360);
        }

        /// <summary>
        /// First corner trace: (4.5, 4) to (4.8, 4.8), then (4.0, 4.5) to (4.8, 4.8), then back
        /// along the diagonal by 0.8 - 0.5/√2 ≈ 0.446 to about (4.354, 4.354). That point is 0.5
        /// from (4, 4), on the radius-0.5 corner arc of DrawColumnExternal.
        /// </summary>
        protected void DrawCornerG(TransplantingDrawTools dt)
        {
            dt.SetStep(OriginX, OriginY);
            dt.LineStep(4.5, 4, 0.3, 0.8);
            dt.LineStep(-0.8, -0.3, 0.8, 0.3);
            dt.LineStep(0, 0, -(0.8 - 0.5 / Math.Sqrt(2)), -(0.8 - 0.5 / Math.Sqrt(2)));

            dt.SetStep(OriginX, OriginY);
            dt.LineStep(-4.5, 4, -0.3, 0.8);
            dt.LineStep(0.8, -0.3, -0.8, 0.3);
            dt.LineStep(0, 0, 0.8 - 0.5 / Math.Sqrt(2), -(0.8 - 0.5 / Math.Sqrt(2)));

            dt.SetStep(OriginX, OriginY);
            dt.LineStep(4.5, -4, 0.3, -0.8);
            dt.LineStep(-0.8, 0.3, 0.8, -0.3);
            dt.LineStep(0, 0, -(0.8 - 0.5 / Math.Sqrt(2)), 0.8 - 0.5 / Math.Sqrt(2));

            dt.SetStep(OriginX, OriginY);
            dt.LineStep(-4.5, -4, -0.3, -0.8);
            dt.LineStep(0.8, 0.3, -0.8, -0.3);
            dt.LineStep(0, 0, 0.8 - 0.5 / Math.Sqrt(2), 0.8 - 0.5 / Math.Sqrt(2));

            // 3.75 only for the Normal arrangement with two tension bolts, otherwise 2.75.
            float y = Column.Base.AnchorBoltArrangement == Selvavel.HibaseNeo.Models.AnchorBoltArrangementSpec.Normal && Column.Base.TensionAnchorBoltNumber == 2 ? 3.75f : 2.75f;
           
            // Right side: a wedge from (4.5, y) out to (5, y - 0.5) and back to (4.5, 0), then its
            // mirror from (4.5, -y). The chain continues, so the -9 in x moves to the left side at
            // -4.5.
            dt.SetStep(OriginX, OriginY);
            dt.LineStep(4.5, y, 0.5, -0.5);
            dt.LineStep(-0.5, 0, 0.5, 0);
            dt.LineStep(0, 0, -0.5, -(y - 0.5));
            dt.LineStep(0, -y, 0.5, 0.5);
            dt.LineStep(-0.5, 0, 0.5, 0);
            dt.LineStep(0, 0, -0.5, (y - 0.5));

            dt.LineStep(-9, y, -0.5, -0.5);
            dt.LineStep(0.5, 0, -0.5, 0);
            dt.LineStep(0, 0, 0.5, -(y - 0.5));
            dt.LineStep(0, -y, -0.5, 0.5);
            dt.LineStep(0.5, 0, -0.5, 0);
            dt.LineStep(0, 0, 0.5, (y - 0.5));

            // Same marks on the top and bottom with x and y swapped; the -9 in y moves from the
            // top side to the bottom.
            dt.SetStep(OriginX, OriginY);
            dt.LineStep(y, 4.5, -0.5, 0.5);
            dt.LineStep(0, -0.5, 0, 0.5);
            dt.LineStep(0, 0, -(y - 0.5), -0.5);
            dt.LineStep(-y, 0, 0.5, 0.5);
            dt.LineStep(0, -0.5, 0, 0.5);
            dt.LineStep(0, 0, (y - 0.5), -0.5);

            dt.LineStep(y, -9, -0.5, -0.5);
            dt.LineStep(0, 0.5, 0, -0.5);
            dt.LineStep(0, 0, -(y - 0.5), 0.5);
            dt.LineStep(-y, 0, 0.5, -0.5);
            dt.LineStep(0, 0.5, 0, -0.5);
            dt.LineStep(0, 0, (y - 0.5), 0.5);
        }

        /// <summary>
        /// Centre lines through the base centre reach 2 beyond each side of A by B. Under BCFlag
        /// column centre lines are added; under Eccentric one vertical line is added.
        /// </summary>
        protected void DrawCenter(TransplantingDrawTools dt)
        {
            dt.Line(-(A / 2 + 2) + BaseEcX, BaseEcY, A / 2 + 2 + BaseEcX, BaseEcY);
            dt.Line(BaseEcX, -(B / 2 + 2) + BaseEcY, BaseEcX, B / 2 + 2 + BaseEcY);

            if (BCFlag)
            {
                dt.SetOffset(ColEcX, ColEcY);
                // Subtracting ColEcY cancels the offset at the far end. With B = 14 and ColEcY =
                // -1, -7 - 2 + 1 = -8 plus the offset -1 gives -9, level with the base line.
                dt.Line(0, -B / 2 - 2 - ColEcY, 0, B / 2 - 0.5);
                dt.Line(-A / 2 - 2 - ColEcX, 0, A / 2 - 0.5, 0);
                dt.ResetOffset();
            }
            else if (Eccentric)
            {
                // A vertical line through the column centre at x = 0, while the base centre lines
                // sit at BaseEcX = 1.
                dt.Line(0, -6, 0, 6);
            }
        }

        /// <summary>
        /// Draws the outer and Dt1 dimensions, the Dt2/Dt3 dimensions for the Special arrangement,
        /// then the eccentricity dimensions. DispAngle decides which side each one goes on.
        /// </summary>
        protected void DrawDimension(TransplantingDrawTools dt)
        {
            // Example: DispAngle 0 gives revX and revY true; 90 gives revX false, revY true; 180
            // gives both false; 270 gives revX true, revY false.
            bool revX = dt.DispAngle == 0 || 180 < dt.DispAngle;
            bool revY = dt.DispAngle <= 90 || 270 < dt.DispAngle;

            // The fourth argument is width - y, so the feature position plus that argument always
            // equals width (17, 15, 13 or 11 below). When revY is false, both are negated to the
            // other side.
            Action<double, double, double, string> drawX = (x, y, width, text) =>
            {
                if (revY)
                {
                    dt.DrawDimensionX(-x + BaseEcX, x + BaseEcX, y + BaseEcY, width - y, Font, text, 0.5);
                }
                else
                {
                    dt.DrawDimensionX(-x + BaseEcX, x + BaseEcX, -y + BaseEcY, -(width - y), Font, text, 0.5);
                }
            };

            Action<double, double, double, string> drawY = (x, y, width, text) =>
            {
                if (revX)
                {
                    dt.DrawDimensionY(-y + BaseEcY, y + BaseEcY, x + BaseEcX, width - x, Font, text, 0.5);
                }
                else
                {
                    dt.DrawDimensionY(-y + BaseEcY, y + BaseEcY, -x + BaseEcX, -(width - x), Font, text, 0.5);
                }
            };

            // 外側
            drawX(A / 2, D2 / 2, 17, Column.Base.External.X.ToString());
            drawY(C2 / 2, B / 2, 17, Column.Base.External.Y.ToString());

            // Dt1
            var xPos = new { x = C1 / 2, y = D2 / 2 };
            // PIN measures between the axis bolts at ±5.5 drawn by DrawBoltPin instead of the C1
            // bolt line.
            if (Column.Base.Method.IsPIN)
            {
                // The replacement must keep float members named x and y in the same order to match
                // the anonymous type, hence 5.5f and 0f.
                xPos = new { x = 5.5f, y = 0f };
            }
            drawX(xPos.x, xPos.y, 13, Column.Base.Dt1.X.ToString());

            // Dt1
            var yPos = new { x = C2 / 2, y = D1 / 2 };
            if (Column.Base.Method.IsPIN)
            {
                yPos = new { x = 0f, y = 5.5f };
            }
            drawY(yPos.x, yPos.y, 13, Column.Base.Dt1.Y.ToString());

            // Only the Special arrangement gets second-line dimensions; counts other than 2, 3 and
            // 4 add none.
            if (Column.Base.AnchorBoltArrangement == Selvavel.HibaseNeo.Models.AnchorBoltArrangementSpec.Special)
            {
                switch (Column.Base.TensionAnchorBoltNumber)
                {
                    case 2:
                    case 3:
                        //Dt2
                        drawX(C2 / 2, D1 / 2, 11, Column.Base.Dt2.X.ToString());
                        drawY(C1 / 2, D2 / 2, 11, Column.Base.Dt2.Y.ToString());
                        break;
                    // With four bolts, Dt2 measures the C3/D3 corner bolts at level 15 and Dt3 the
                    // C2 line at level 11.
                    case 4:
                        drawX(C3 / 2, D3 / 2, 15, Column.Base.Dt2.X.ToString());
                        drawX(C2 / 2, D1 / 2, 11, Column.Base.Dt3.X.ToString());
                        drawY(C3 / 2, D3 / 2, 15, Column.Base.Dt2.Y.ToString());
                        drawY(C1 / 2, D2 / 2, 11, Column.Base.Dt3.Y.ToString());
                        break;
                }
            }

            // Dimensions run from the base centre to the column centre (ColEcX, ColEcY), placed 7
            // to one side or 5.5 to the other depending on DispAngle. Their text is the column's
            // eccentric distances.
            if (BCFlag)
            {
                if (revY)
                {
                    dt.DrawDimensionX(0, ColEcX, 0 + ColEcY - 7, 0, Font, Column.Base.Eccentric.X.ToString(), 0.5);
                }
                else
                {
                    dt.DrawDimensionX(0, ColEcX, 0 + ColEcY + 5.5, 0, Font, Column.Base.Eccentric.X.ToString(), 0.5);
                }

                if (revX)
                {
                    dt.DrawDimensionY(0, ColEcY, 0 + ColEcX - 7, 0, Font, Column.Base.Eccentric.Y.ToString(), 0.5);
                }
                else
                {
                    dt.DrawDimensionY(0, ColEcY, 0 + ColEcX + 5.5, 0, Font, Column.Base.Eccentric.Y.ToString(), 0.5);
                }
            }
            else if (Eccentric)
            {
                // Only an X dimension from 0 to BaseEcX, placed 2.5 to one side or the other.
                if (revY)
                {
                    dt.DrawDimensionX(0, BaseEcX, 0 + BaseEcY, 2.5, Font, Column.Base.Eccentric.X.ToString(), 0.5);
                }
                else
                {
                    dt.DrawDimensionX(0, BaseEcX, 0 + BaseEcY, -2.5, Font, Column.Base.Eccentric.X.ToString(), 0.5);
                }
            }
        }
    }
}
