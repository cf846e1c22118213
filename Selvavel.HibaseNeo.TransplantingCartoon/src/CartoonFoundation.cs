/*
 * Paints a column's foundation plan by running the footing drawing steps in a fixed order with
 * three pens, scaled so that 40 drawing units fit the smaller side.
 */
using System;
using System.Drawing;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.TransplantingCartoon
{
    /// <summary>
    /// 柱ベースの配置図
    /// </summary>
    public class CartoonFoundation : AbstractTransplantingColumnFoundation
    {
        /// <summary>
        /// Y変倍率を取得する
        /// </summary>
        /// <returns></returns>
        protected override float GetOffsetY()
        {
            // The vertical origin lies at 1/2.5 of the height, for example 120 for a
            // 300-pixel-high area.
            return Size.Height/2.5f;
        }

        /// <summary>
        /// スケールを取得する
        /// </summary>
        /// <returns></returns>
        protected override float GetScale()
        {
            // For a 400 by 300 area this gives 7.5 per drawing unit.
            return Math.Min(Size.Width, Size.Height)/40f;
        }

        /// <summary>
        /// 描画処理
        /// </summary>
        /// <param name="graphics"></param>
        public override void Paint(Graphics graphics)
        {
            // Nothing is drawn until a column is set. Each call draws with whatever dt.DrawPen
            // holds, so the pen is switched before each group: heavy for the bolts and footing,
            // light for the bars, and the dimension pen for the rest, including the label box
            // outline.
            if (null == Column) return;
            var dt = CreateDrawTool(graphics);

            dt.DrawPen = DrawHeavy;
            DrawBolt(dt); // ボルト配置

            DrawFoundation(dt); // 基礎底盤

            dt.DrawPen = DrawLight;
            DrawRainforce(dt); // 配筋図

            dt.DrawPen = DimensionPen;
            DrawCenter(dt); // 中心線
            DrawDimensionLine(dt); // 寸法線
            DrawLabel(dt); // ラベル
            DrawDirection(dt); // 方向示す
        }

        public override bool IsSupport(ColumnDatum column)
        {
            // Every column is accepted.
            return true;
        }
    }
}
