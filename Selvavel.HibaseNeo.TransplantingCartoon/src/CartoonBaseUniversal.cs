/*
 * Draws the column-base diagram for columns whose type is Universal, choosing pin, eco or standard
 * routines from the flags on Column.Base.Method. Paint does nothing without a column. Otherwise it
 * draws the column, bolts and base with the heavy pen, then switches to the dimension pen for the
 * center line, dimension lines and direction mark.
 */
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.TransplantingCartoon
{
    public class CartoonBaseUniversal : AbstractTransplantingColumnBaseH
    {
        protected override float GetOffsetX()
        {
            // Width divided by 2.5; a width of 250 gives 100. GetOffsetY does the same with the
            // height.
            return Size.Width / 2.5f;
        }

        protected override float GetOffsetY()
        {
            return Size.Height / 2.5f;
        }

        public override void Paint(System.Drawing.Graphics graphics)
        {
            if (Column == null)
            {
                return;
            }
            var dt = CreateDrawTool(graphics);
            dt.DrawPen = DrawHeavy;
            //柱
            PaintColumn(dt);
            //ボルト
            PaintBolt(dt);
            //柱脚
            PaintColumnBase(dt);
            //寸法線
            dt.DrawPen = DimensionPen;
            DrawCenterLine(dt);
            PaintDimensionLine(dt);
            DrawDirection(dt);
        }

        public override bool IsSupport(ColumnDatum column)
        {
            // Reads column.Column without a null check, so the datum passed in needs its Column
            // set.
            return column.Column.Type == ColumnType.Universal;
        }

        protected void PaintColumn(TransplantingDrawTools dt)
        {
            // With a pin base no column outline is drawn; only the pin bolts, base and dimensions
            // appear.
            if (Column.Base.Method.IsPIN)
            {
                return;
            }
            DrawColumn(dt);
        }

        protected void PaintBolt(TransplantingDrawTools dt)
        {
            if (Column.Base.Method.IsPIN)
            {
                DrawBoltPin(dt);
            }
            else
            {
                DrawBolt(dt);
            }
        }

        protected void PaintColumnBase(TransplantingDrawTools dt)
        {
            // IsEco is tested before IsPIN, so a method with both flags gets the eco base while
            // its bolts and dimension lines still take their pin forms.
            if (Column.Base.Method.IsEco)
            {
                //ECO
                DrawBaseEco(dt);
            }
            else if (Column.Base.Method.IsPIN)
            {
                //ピン柱脚
                DrawBasePin(dt);
            }
            else
            {
                // ノンエコ工法
                DrawBase(dt);
            }
        }

        protected void PaintDimensionLine(TransplantingDrawTools dt)
        {
            if (Column.Base.Method.IsPIN)
            {
                DrawDimensionPinLine(dt);
            }
            else
            {
                DrawDimensionLine(dt);
            }
        }
    }
}
