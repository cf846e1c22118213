/*
 * Wraps a GDI+ Graphics to draw lines, arcs, circles and arrowed dimension lines given in model
 * coordinates. A coordinate first has OffsetX/Y added in model units, then Point rotates it by
 * DispAngle, scales it by DispScaleX/Y and adds DispOffsetX/Y in screen units. Line records the
 * screen end point in Last so a one-point Line can continue from it, while the Step methods build
 * up LastStepX/Y so each call is placed relative to the previous one. DrawPen has to be set before
 * drawing, and the display scales start at zero, so unscaled setup collapses every point onto the
 * display offset.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.TransplantingCartoon
{
    /// <summary>
    /// Double-precision model point, consumed by DrawCircles.
    /// </summary>
    public struct PointD
    {
        public PointD(double x, double y)
            : this()
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>
    /// 脚図描画オブジェクト
    /// </summary>
    public class TransplantingDrawTools
    {
        private Graphics gr;

        /// <summary>
        /// 初期化
        /// </summary>
        public TransplantingDrawTools(Graphics graphics)
        {
            gr = graphics;
            // Arrowheads default to barbs 10 screen units long at 30 degrees off the dimension
            // line.
            ArrowLen = 10;
            ArrowAngle = 30;
        }

        public Graphics Graphics { get { return gr; } }

        /// <summary>
        /// ペン
        /// </summary>
        public Pen DrawPen { get; set; }

        #region 表示変換用
        /// <summary>
        /// 表示角度
        /// 0, 90, 180, 270
        /// </summary>
        public int DispAngle { get; set; }

        /// <summary>
        /// 表示倍率
        /// </summary>
        public float DispScaleX { get; set; }

        /// <summary>
        /// 表示倍率
        /// </summary>
        public float DispScaleY { get; set; }

        /// <summary>
        /// 一律表示倍率の設定
        /// </summary>
        public void SetDispScale(float scale)
        {
            DispScaleX = DispScaleY = scale;
        }

        /// <summary>
        /// 表示座標オフセット
        /// </summary>
        public float DispOffsetX { get; set; }

        /// <summary>
        /// 表示座標オフセット
        /// </summary>
        public float DispOffsetY { get; set; }

        /// <summary>
        /// 表示座標オフセットの設定
        /// </summary>
        public void SetDispOffset(float x, float y)
        {
            DispOffsetX = x;
            DispOffsetY = y;
        }
        #endregion

        #region 座標系管理
        /// <summary>
        /// 座標オフセット
        /// </summary>
        public float OffsetX { get; set; }

        public float OffsetY { get; set; }

        /// <summary>
        /// 座標オフセットを設定
        /// </summary>
        public void SetOffset(float x, float y)
        {
            OffsetX = x;
            OffsetY = y;
        }

        /// <summary>
        /// 座標オフセットをリセット
        /// </summary>
        public void ResetOffset()
        {
            // Only the model offset is cleared; the display offset set by SetDispOffset stays.
            OffsetX = OffsetY = 0;
        }
        #endregion

        #region 座標系の計算
        /// <summary>
        /// 直前の座標
        /// 単位長さ計算を行った後の座標
        /// </summary>
        public PointF Last { get; set; }

        /// <summary>
        /// 歩度の計算に使用する終了座標
        /// </summary>
        public float LastStepX { get; set; }

        /// <summary>
        /// 歩度の計算に使用する終了座標
        /// </summary>
        public float LastStepY { get; set; }

        /// <summary>
        /// Sets the base point that the next LineStep or CircleStep adds to.
        /// </summary>
        public void SetStep(float x, float y)
        {
            LastStepX = x;
            LastStepY = y;
        }
        #endregion

        /// <summary>
        /// 角度が範囲外の時のアークとエリプスの表示分けに利用する
        /// </summary>
        public float ArcExtent { get; set; }

        /// <summary>
        /// 単位変換結果を取得する
        /// 計算式は 次の動きで処理して返す
        /// 計算順は 回転⇒ 倍率計算 ⇒ オフセット設定
        /// </summary>
        public PointF Point(double x, double y, bool offset = true, bool scale = true, bool rotate = true)
        {
            // The flags let callers skip stages; Circle passes (false, true, false) so a radius is
            // only scaled.
            double dispX;
            double dispY;
            if (rotate)
            {
                // Multiples of 90 use exact swaps with no trigonometry. The remainder keeps the
                // sign of DispAngle, so -90 gives -90 and falls to the default, drawing unrotated.
                if (DispAngle % 90 == 0)
                {
                    switch (DispAngle % 360)
                    {
                        case 0:
                            dispX = x;
                            dispY = y;
                            break;
                        case 90:
                            dispX = y;
                            dispY = -x;
                            break;
                        case 180:
                            dispX = -x;
                            dispY = -y;
                            break;
                        case 270:
                            dispX = -y;
                            dispY = x;
                            break;
                        default:
                            dispX = x;
                            dispY = y;
                            break;
                    }
                }
                else
                {
                    //回転係数計算
                    double rad = DispAngle * Math.PI / 180;
                    // Negating the angle makes the general formula match the switch: at 90, (x, y)
                    // becomes (y, -x), so (1, 0) maps to (0, -1).
                    double cos = Math.Cos(-rad);
                    double sin = Math.Sin(-rad);
                    //回転後の表示座標
                    dispX = (cos * x - sin * y);
                    dispY = (sin * x + cos * y);
                }
            }
            else
            {
                dispX = x;
                dispY = y;
            }
            //スケール（倍率設定）
            if (scale)
            {
                dispX *= DispScaleX;
                dispY *= DispScaleY;
            }
            //表示とオフセット
            if (offset)
            {
                // Applied after scaling, so the display offset is in screen units and is not
                // multiplied by DispScaleX/Y.
                dispX += DispOffsetX;
                dispY += DispOffsetY;
            }
            return new PointF((float)dispX, (float)dispY);
        }

        private void DrawLine(PointF end)
        {
            // Starts at Last, which is (0, 0) until some line has been drawn.
            gr.DrawLine(DrawPen, Last, end);
            Last = end;
        }

        private void DrawLine(PointF start, PointF end)
        {
            gr.DrawLine(DrawPen, start, end);
            // Both overloads store the screen end in Last so a following one-point Line continues
            // from here.
            Last = end;
        }

        /// <summary>
        /// Line to (x, y)
        /// </summary>
        public void Line(double x, double y)
        {
            // OffsetX/Y are added here in model units before Point.
            x = x + OffsetX;
            y = y + OffsetY;
            DrawLine(Point(x, y));
        }

        /// <summary>
        /// Line (x1, x2) to (y1, y2)
        /// </summary>
        public void Line(double x1, double y1, double x2, double y2)
        {
            x1 = x1 + OffsetX;
            y1 = y1 + OffsetY;
            x2 = x2 + OffsetX;
            y2 = y2 + OffsetY;
            DrawLine(Point(x1, y1), Point(x2, y2));
        }

        public void LineStep(double x1, double y1, double x2, double y2)
        {
            x1 = x1 + LastStepX + OffsetX;
            y1 = y1 + LastStepY + OffsetY;
            var p1 = Point(x1, y1);
            var p2 = Point(x1 + x2, y1 + y2);
            // The two points are relative: the start is shifted by the last step, and the end is
            // that start plus (x2, y2). Last is not updated here.
            gr.DrawLine(DrawPen, p1, p2);

            // この値はなぜOffsetを埋めた状態で持っているのか・・・
            LastStepX = (float)(x1 - OffsetX + x2);
            LastStepY = (float)(y1 - OffsetY + y2);

        }

        private void DrawCircle(PointF center, PointF radius, double start, double sweep)
        {
            // ArcExtent widens the arc at both ends. If the widened sweep would reach a full turn,
            // a closed ellipse is drawn instead; the default sweep of 360 therefore always gives
            // an ellipse.
            if (-360 < sweep - ArcExtent * 2 && sweep + ArcExtent * 2 < 360)
            {
                // Subtracting DispAngle turns the arc with the rotated points. With ArcExtent 5,
                // start 0 and sweep 90, the arc runs from -5 and sweeps 100.
                start -= DispAngle;
                if (0 <= sweep)
                {
                    start -= ArcExtent;
                    sweep += ArcExtent * 2;
                }
                else
                {
                    start += ArcExtent;
                    sweep -= ArcExtent * 2;
                }
                // DrawArc takes a bounding rectangle, so the corner is the center minus the radius
                // and the size is twice the radius.
                gr.DrawArc(DrawPen, center.X - radius.X, center.Y - radius.Y, radius.X * 2, radius.Y * 2, (float)start, (float)sweep);
            }
            else
            {
                gr.DrawEllipse(DrawPen, center.X - radius.X, center.Y - radius.Y, radius.X * 2, radius.Y * 2);
            }
        }

        /// <summary>
        /// Circle (x, y,) r		半径r（角度は上が90）
        /// </summary>
        public void Circle(double x, double y, double r, double start = 0, double sweep = 360)
        {
            x = x + OffsetX;
            y = y + OffsetY;
            var c = Point(x, y);
            // Offset and rotation are off, so the radius is only scaled; unequal X and Y scales
            // give an ellipse.
            var r2 = Point(r, r, false, true, false);
            DrawCircle(c, r2, start, sweep);
        }

        /// <summary>
        /// 始点・終点割合で表記された角度を度数法に変換する
        /// </summary>
        private double ToDegree(double source)
        {
            double degree = source * 180;
            // A ratio is taken as a fraction of 180 measured back from 360, so 0.5 gives 270, 1
            // gives 180 and 2 gives 0.
            return 360 - degree;
        }

        /// <summary>
        /// Sweep of an arc given by start and stop ratios, run from stop to start. For example,
        /// start 0.5 and stop 1 give 270 and 180, so the arc starts at 180 and sweeps 90. Ratios
        /// that differ by a whole turn, such as the defaults 0 and 2, give a full circle.
        /// </summary>
        private double RatSweep(double start, double stop)
        {
            double sweep = (ToDegree(start) + 360 - ToDegree(stop)) % 360;
            // The remainder turns a whole-turn difference into 0. Unequal ratios are then treated
            // as a full circle, while equal ratios keep a zero sweep.
            return (sweep == 0 && start != stop) ? 360 : sweep;
        }

        /// <summary>
        /// 始点終点割合の角度を渡せるCircle
        /// </summary>
        public void CircleRat(double x, double y, double r, double start = 0, double stop = 2)
        {
            // The arc starts at the angle of stop and sweeps toward start; the defaults 0 and 2
            // give start 0 and sweep 360.
            Circle(x, y, r, ToDegree(stop), RatSweep(start, stop));
        }

        public void CircleStep(double x, double y, double r, double start = 0, double sweep = 360)
        {
            // The center is moved by the last step, and that moved center becomes the new step.
            // Unlike Circle, OffsetX/Y is not added here.
            LastStepX = (float)(x = x + LastStepX);
            LastStepY = (float)(y = y + LastStepY);
            var c = Point(x, y);
            var r2 = Point(r, r, false, true, false);
            DrawCircle(c, r2, start, sweep);
        }

        public void CircleStepRat(double x, double y, double r, double start = 0, double stop = 2)
        {
            CircleStep(x, y, r, ToDegree(stop), RatSweep(start, stop));
        }

        #region 寸法線
        public double ArrowLen { get; set; }

        public double ArrowAngle { get; set; }

        public void DrawDimensionLine(double x1, double y1, double x2, double y2, Font font, string text)
        {
            x1 += OffsetX;
            y1 += OffsetY;
            x2 += OffsetX;
            y2 += OffsetY;
            var start = Point(x1, y1);
            var end = Point(x2, y2);
            // After the swap, start is the left point, or on a vertical line the one lower on
            // screen. This keeps Atan within -90 to 90 degrees, and a vertical line divides by
            // zero in float to give -90.
            if (end.X < start.X || (start.X == end.X && start.Y < end.Y))
            {
                Utilities.Swap(ref start, ref end);
            }
            double angle = Math.Atan((end.Y - start.Y) / (end.X - start.X));
            double lineLen = Math.Sqrt((end.X - start.X) * (end.X - start.X) + (end.Y - start.Y) * (end.Y - start.Y));
            var txtSize = gr.MeasureString(text, font);
            double angR = ArrowAngle * Math.PI / 180;

            var optX = Math.Cos(angle + angR) * ArrowLen;
            var optY = Math.Sin(angle + angR) * ArrowLen;
            var onnX = Math.Cos(angle - angR) * ArrowLen;
            var onnY = Math.Sin(angle - angR) * ArrowLen;

            // The text fits if the line is longer than its width plus the run of both barbs along
            // the line. With ArrowLen 10 and angle 30, each barb takes about 8.66, so a text 40
            // wide needs a line over about 57.3.
            bool isTextSizeOver = lineLen < txtSize.Width + ArrowLen * Math.Cos(angR) * 2;
            if (!isTextSizeOver)
            {
                //矢印
                gr.DrawLine(DrawPen, start, end);
                // The barbs run back along the line from each end, so the arrow tips point
                // outward.
                gr.DrawLine(DrawPen, start.X, start.Y, (float)(start.X + optX), (float)(start.Y + optY));
                gr.DrawLine(DrawPen, start.X, start.Y, (float)(start.X + onnX), (float)(start.Y + onnY));
                gr.DrawLine(DrawPen, end.X, end.Y, (float)(end.X - optX), (float)(end.Y - optY));
                gr.DrawLine(DrawPen, end.X, end.Y, (float)(end.X - onnX), (float)(end.Y - onnY));
            }
            else
            {
                //矢印
                double extX = Math.Cos(angle) * ArrowLen * 1.5;
                double extY = Math.Sin(angle) * ArrowLen * 1.5;
                gr.DrawLine(DrawPen, (float)(start.X - extX), (float)(start.Y - extY), (float)(end.X + extX), (float)(end.Y + extY));
                gr.DrawLine(DrawPen, start.X, start.Y, (float)(start.X - optX), (float)(start.Y - optY));
                gr.DrawLine(DrawPen, start.X, start.Y, (float)(start.X - onnX), (float)(start.Y - onnY));
                gr.DrawLine(DrawPen, end.X, end.Y, (float)(end.X + optX), (float)(end.Y + optY));
                gr.DrawLine(DrawPen, end.X, end.Y, (float)(end.X + onnX), (float)(end.Y + onnY));
            }
            //作成時の状態を覚えておく
            var orgMatrix = gr.Transform;

            using (var m = new Matrix())
            {
                m.Rotate((float)((angle / Math.PI) * 180));
                // The matrix rotates to the line angle, then the appended translation moves the
                // origin to the midpoint, so text coordinates are measured along the line from its
                // center.
                m.Translate((float)((end.X - start.X) / 2) + start.X, (float)((end.Y - start.Y) / 2) + start.Y, MatrixOrder.Append);
                //4.マトリックスを設定
                gr.Transform = m;
                //文字は矢印内に書けるなら上の線の中央
                if (!isTextSizeOver)
                {
                    //5.文字列を描画
                    gr.DrawString(text, font, new SolidBrush(Color.Black), (float)(-txtSize.Width / 2), (float)(-txtSize.Height));
                }
                else
                {
                    // Placed so the text ends at the start point and is lifted by the barbs'
                    // height above the line.
                    gr.DrawString(text, font, new SolidBrush(Color.Black), (float)-(lineLen / 2 + txtSize.Width), (float)-(txtSize.Height + Math.Sin(angR) * ArrowLen));
                }

                //6.座標系を元に戻す
                gr.Transform = orgMatrix;
            }
        }
        #endregion

        #region 寸法線生成
        /// <summary>
        /// Y 方向に引き出し X 方向に寸法線を引く
        /// </summary>
        public void DrawDimensionX(double x1, double x2, double y, double leader, Font font, string text, double through = 0.5)
        {
            // The inset takes the sign of the leader, so the dimension line sits just inside the
            // leader ends. Leader -3 with through 0.5 puts it at y - 2.5; a zero leader gives no
            // inset.
            through *= Math.Sign(leader);
            Line(x1, y, x1, y + leader);
            Line(x2, y, x2, y + leader);
            DrawDimensionLine(x1, y + leader - through, x2, y + leader - through, font, text);
        }

        /// <summary>
        /// X 方向に引き出し Y 方向に寸法線を引く
        /// </summary>
        public void DrawDimensionY( double y1,double y2,  double x, double leader,  Font font, string text, double through = 0.5)
        {
            // Same inset rule as DrawDimensionX, applied on the X axis.
            through *= Math.Sign(leader);
            Line(x, y1, x + leader, y1);
            Line(x, y2, x + leader, y2);
            DrawDimensionLine(x + leader - through, y1, x + leader - through, y2, font, text);
        }
        #endregion

        #region 複数描画
        /// <summary>
        /// 複数円描画
        /// </summary>
        public void DrawCircles(PointD[] centers, double radius)
        {
            foreach (var center in centers)
            {
                // Each center goes through Circle, so OffsetX/Y applies, the default sweep draws a
                // full ellipse and LastStep is left unchanged.
                Circle(center.X, center.Y, radius);
            }
        }
        #endregion
    }
}
