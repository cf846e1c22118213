/*
 * Draws a plan-view cartoon of a round or square column and its base plate, scaled from the
 * control size. Paint runs the passes in a fixed order: PaintColumn draws the column section,
 * PaintColumnBase draws the bolts and plate outline, then the centre lines, dimensions and
 * direction mark are added with the dimension pen. Both painting passes branch first on pin, then
 * on a Neo method whose model name starts with "LB", then on the column type and on eco or
 * clearbase method. The base pass also branches on the anchor bolt arrangement. All passes read
 * the Column set on the instance and share one draw tool.
 */
using System.Drawing;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.TransplantingCartoon
{
    /// <summary>
    /// 角形鋼ベース
    /// </summary>
    public class CartoonBaseBoxRound : AbstractTransplantingColumnBaseBoxRound
    {
        /// <summary>
        /// X変倍率を取得する
        /// </summary>
        /// <returns></returns>
        protected override float GetOffsetX()
        {
            // Returns the control width divided by 2.4, so a width of 240 gives 100.
            return Size.Width/2.4f;
        }

        /// <summary>
        /// Y変倍率を取得する
        /// </summary>
        /// <returns></returns>
        protected override float GetOffsetY()
        {
            // Returns the control height divided by 2.6, so a height of 260 gives 100.
            return Size.Height/2.6f;
        }

        public override void Paint(Graphics graphics)
        {
            // Nothing is drawn until a column has been set.
            if (null == Column) return;
            // One draw tool is created per paint and passed to every step, so pen changes made by
            // one step carry into the next.
            var dt = CreateDrawTool(graphics);

            // The column and base are drawn with the heavy pen; the pen switches to the dimension
            // pen only afterwards, so annotations stay light.
            PaintColumn(dt);
            PaintColumnBase(dt);

            dt.DrawPen = DimensionPen;
            DrawCenter(dt);
            DrawDimension(dt);
            DrawDirection(dt);
        }

        public override bool IsSupport(ColumnDatum column)
        {
            // Only round and square columns are accepted. Paint does not repeat this check.
            return column.Column.Type == ColumnType.Round ||
                column.Column.Type == ColumnType.Square;
        }

        /// <summary>
        /// 柱の描画処理
        /// </summary>
        protected void PaintColumn(TransplantingDrawTools dt)
        {
            // The heavy pen is set here and again in PaintColumnBase, so each pass draws heavy
            // whatever pen an earlier call left behind.
            dt.DrawPen = DrawHeavy;

            // ピン柱は何も表示しない
            if (Column.Base.Method.IsPIN) return;

            // 化粧柱
            if (Column.Base.Method.IsNeo && Column.Base.Model.Name.StartsWith("LB"))
            {
                // The "LB" Neo case is tested before the column type, so it applies to round
                // columns too, and it never adds the G mark.
                DrawColumnExternalEco(dt);
                DrawColumnInternal(dt);
            }
            else
            {
                if (Column.Column.Type == ColumnType.Square)
                {
                    if (Column.Base.Method.IsEco)
                    {
                        DrawColumnExternalEco(dt);
                    }
                    else if (Column.Base.Method.IsClearbase)
                    {
                        DrawColumnExternalClearbase(dt);
                    }
                    else
                    {
                        DrawColumnExternal(dt);
                    }

                    // The inner outline is chosen separately from the outer one. Eco gets the eco
                    // outer outline but the ordinary inner outline, because only clearbase has its
                    // own inner drawing.
                    if (Column.Base.Method.IsClearbase)
                    {
                        DrawColumnInternalClearbase(dt);
                    }
                    else
                    {
                        DrawColumnInternal(dt);
                    }

                    if (Column.Base.Method.IsG)
                    {
                        // Gマークを付ける樹脂を描画
                        DrawCornerG(dt);
                    }
                }
                else
                {
                    // Any type other than Square lands here.
                    DrawColumnRound(dt);
                }
            }
        }

        /// <summary>
        /// 柱のベース部分描画処理
        /// </summary>
        protected void PaintColumnBase(TransplantingDrawTools dt)
        {
            dt.DrawPen = DrawHeavy;

            // ピン柱
            if (Column.Base.Method.IsPIN)
            {
                // ボルトを作る
                DrawBoltPin(dt);
                DrawBaseExternelPin(dt);
            }
            // 化粧柱
            else if (Column.Base.Method.IsNeo && Column.Base.Model.Name.StartsWith("LB"))
            {
                // A Normal arrangement is the pull-out case. In every branch the bolts are drawn
                // before the plate outline.
                if (Column.Base.AnchorBoltArrangement == AnchorBoltArrangementSpec.Normal)
                {
                    // ボルトを作る
                    DrawBolt(dt);
                    DrawBaseExternelEco(dt);
                }
                else
                {
                    DrawBoltExt(dt);
                    DrawColumnExternalEcoExt(dt);
                }
            }
            else
            {
                // Apart from the "LB" case, pull-out bases pick their outline by method, and only
                // the plain method looks at the tension bolt count.
                if (Column.Base.AnchorBoltArrangement == AnchorBoltArrangementSpec.Normal)
                {
                    // 引抜あり
                    // ボルトを作る
                    DrawBolt(dt);

                    if (Column.Base.Method.IsEco)
                    {
                        DrawBaseExternelEco(dt);
                    }
                    else if (Column.Base.Method.IsClearbase)
                    {
                        DrawBaseExternelClearbase(dt);
                    }
                    else
                    {
                        // With pull-out and exactly two tension bolts, the outline depends on
                        // Eccentric first, then BCFlag, and a fringe is added in all three cases.
                        if (Column.Base.TensionAnchorBoltNumber == 2)
                        {
                            // 引抜指定あり＋引抜２本
                            if (Eccentric)
                            {
                                DrawBaseExternelSuperHibaseBS(dt);
                            }
                            else if (BCFlag)
                            {
                                DrawBaseExternelSuperHibaseBC(dt);
                            }
                            else
                            {
                                DrawBaseExternelBolt2(dt);
                            }

                            DrawBaseExternelBaseFringe(dt);
                        }
                        else
                        {
                            DrawBaseExternel(dt);
                        }
                    }
                }
                else
                {
                    // 引抜なし
                    DrawBoltExt(dt);

                    // Without pull-out, eco reuses the same eco outline drawing as the "LB" case,
                    // while clearbase and plain have their own variants.
                    if (Column.Base.Method.IsEco)
                    {
                        DrawColumnExternalEcoExt(dt);
                    }
                    else if (Column.Base.Method.IsClearbase)
                    {
                        DrawBaseExternelClearbaseExt(dt);
                    }
                    else
                    {
                        DrawBaseExternelExt(dt);
                    }
                }
            }
        }
    }
}
