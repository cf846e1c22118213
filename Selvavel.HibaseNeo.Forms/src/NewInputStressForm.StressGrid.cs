/*
 * Builds the stress input grid from the column's stress data and the calculation parameters,
 * clearing and rebuilding every row on each call. A frozen header row comes first. Then, for each
 * load category in OrderClass order, one block of rows is added for each branch (direction and/or
 * side) times each force (axial, bending, shear). The branch layout is picked by a StressInputType
 * value that indexes the branch table. Each input cell's Tag gets a Binder naming an InputStress
 * object and one of its properties, or null where input is not allowed.
 */
using static Selvavel.HibaseNeo.Forms.FormUtilities;
using Selvavel.HibaseNeo.Forms.Properties;
using Selvavel.HibaseNeo.Models;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRARERIX.Common.Utilities.Form;
using Settings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class NewInputStressForm : Form
    {
        /// <summary>
        /// 応力度入力グリッドを作成する
        /// </summary>
        private void CreateStressGrid()
        {
            // Merges are cleared before the rows so that no merged range from an earlier build is
            // left over the rebuilt rows.
            stressGrid.MergeClear();

            stressGrid.Rows.Clear();
            // row is the index of the next row to fill. It advances once for the header and once
            // for every force row, so blocks are laid out strictly in loop order.
            int row = 0;

            // Read once so every category in this build sees the same value. When true, it makes
            // Seismic, Windstorm and Snowfall visible whatever the short-term load type is.
            bool isShortKeyDown = ShortKeyDownState();

            //根った幹
            string[] strCategory = new string[] {
                Resources.StressGridLong,
                Resources.StressGridSeismic,
                Resources.StressGridWindstorm,
                Resources.StressGridSnowfall,
                Resources.StressGridShort,
                Resources.StressGridUltimate,
            };

            //枝
            StressType[][] strEdge = new StressType[][] {
                new StressType[] { new StressType(false) },
                new StressType[] {
                    new StressType(PressDirLR.L, Resources.StressGridDirL),
                    new StressType(PressDirLR.R, Resources.StressGridDirR),
                },
                new StressType[] { new StressType(true) },
                new StressType[] {
                    new StressType(PressDirLR.L, PressDirXY.X, Resources.StressGridDirXL),
                    new StressType(PressDirLR.R, PressDirXY.X, Resources.StressGridDirXR),
                    new StressType(PressDirLR.L, PressDirXY.Y, Resources.StressGridDirYL),
                    new StressType(PressDirLR.R, PressDirXY.Y, Resources.StressGridDirYR),
                },
                new StressType[] {
                    new StressType(PressDirXY.X, Resources.StressGridDirX),
                    new StressType(PressDirXY.Y, Resources.StressGridDirY),
                },
            };

            //葉っぱ
            string[] strLeaf = new string[] {
                Resources.StressGridAxialForce,
                Resources.StressGridBendingMoment,
                Resources.StressGridShearForce,
            };

            //縦見出し
            stressGrid.Rows.Add();
            // Doubled because the title cell holds two lines joined by a newline.
            stressGrid.Rows[row].Height *= 2;
            SetTitleCell(stressGrid[0, row], Resources.StressGridTitle1 + System.Environment.NewLine + Resources.StressGridTitle2);
            SetTitleCell(stressGrid[3, row], Resources.StressGridDirX);
            SetTitleCell(stressGrid[4, row], Resources.StressGridDirY);
            // The title spans columns 0 to 2 of the header, leaving columns 3 and 4 for the X and
            // Y captions.
            stressGrid.Merge(0, row, 3, 1);
            // Frozen keeps the header in view while the rows below it scroll.
            stressGrid.Rows[row].ReadOnly = stressGrid.Rows[row].Frozen = true;
            SetRowCellBackColor(stressGrid, row++, System.Drawing.SystemColors.Control);

            // 長期,地震,暴風,積雪,短期,終局
            for (OrderClass roost = 0; roost < (OrderClass)Enum.GetNames(typeof(OrderClass)).Length; roost++)
            {
                // Long and Snowfall set only stressX, one InputStress reused for every branch. The
                // other categories set stresses and pick an object for each branch later.
                bool isVisible = true;
                InputStress stressX = null;
                InputStress stressY = null;
                InputStresses stresses = null;
                System.Drawing.Color darkColor, color, lightColor;
                StressInputType type;
                bool isInput;
                switch (roost)
                {
                    case OrderClass.Long:
                        stressX = Column.ColumnStress.Long;
                        darkColor = Settings.Default.colorLongDark;
                        color = Settings.Default.colorLong;
                        lightColor = Settings.Default.colorLongLight;
                        type = StressInputType.DisableDir;
                        break;
                    case OrderClass.Short:
                        stresses = Column.ColumnStress.Short;
                        // Short rows are hidden when the short-term stress is calculated
                        // automatically.
                        isVisible = !Parameter.ShortAuto;
                        darkColor = Settings.Default.colorShortDark;
                        color = Settings.Default.colorShort;
                        lightColor = Settings.Default.colorShortLight;
                        // Short and Ultimate never use the merged layouts, so they do not depend on
                        // the Symmetrical setting.
                        type = Parameter.Biaxial ? StressInputType.EnableDir : StressInputType.EnableDirBiaxial;
                        break;
                    case OrderClass.Ultimate:
                        stresses = Column.ColumnStress.Ultimate;
                        // Ultimate input is shown only when it is not calculated automatically and
                        // the route is not Route1_1.
                        isVisible = !Parameter.UltimateAuto ? Parameter.Route.Route != CalculationRoute.RouteClass.Route1_1 : false;
                        darkColor = Settings.Default.colorUltimateDark;
                        color = Settings.Default.colorUltimate;
                        lightColor = Settings.Default.colorUltimateLight;
                        type = Parameter.Biaxial ? StressInputType.EnableDir : StressInputType.EnableDirBiaxial;
                        break;
                    case OrderClass.Seismic:
                        stresses = Column.ColumnStress.Seismic;
                        // Of Seismic, Windstorm and Snowfall, only the block matching the
                        // short-term load type is shown, unless the key state forces all three.
                        isVisible = Parameter.ShortLoad.Type == LoadType.Seismic || isShortKeyDown;
                        darkColor = Settings.Default.colorSeismicDark;
                        color = Settings.Default.colorSeismic;
                        lightColor = Settings.Default.colorSeismicLight;
                        // With Symmetrical set, the merged layouts are chosen, which keep only the
                        // left side; the calculation mirrors it for the right.
                        type = Parameter.Biaxial ? Parameter.Symmetrical ? StressInputType.MergeDir : StressInputType.EnableDir : Parameter.Symmetrical ? StressInputType.MergeDirDirBiaxial : StressInputType.EnableDirBiaxial;
                        break;
                    case OrderClass.Windstorm:
                        stresses = Column.ColumnStress.Windstorm;
                        isVisible = Parameter.ShortLoad.Type == LoadType.Windstorm || isShortKeyDown;
                        darkColor = Settings.Default.colorWindstromDark;
                        color = Settings.Default.colorWindstrom;
                        lightColor = Settings.Default.colorWindstromLight;
                        type = Parameter.Biaxial ? Parameter.Symmetrical ? StressInputType.MergeDir : StressInputType.EnableDir : Parameter.Symmetrical ? StressInputType.MergeDirDirBiaxial : StressInputType.EnableDirBiaxial;
                        break;
                    case OrderClass.Snowfall:
                        stressX = Column.ColumnStress.Snowfall;
                        isVisible = Parameter.ShortLoad.Type == LoadType.Snowfall || isShortKeyDown;
                        darkColor = Settings.Default.colorSnowfallDark;
                        color = Settings.Default.colorSnowfall;
                        lightColor = Settings.Default.colorSnowfallLight;
                        type = StressInputType.DisableDir;
                        break;
                    default:
                        // Reached only if OrderClass has a member not handled above.
                        throw new SystemException();
                }

                //ブレース付きで偏心のないものは入力を許可しない
                isInput = true;
                // Input is blocked for braced columns without eccentricity, except for the two
                // BraceFrame soft types. Colours switch to the not-used colour, and isInput false
                // makes every Tag set below null. darkColor is kept, so the heading columns still
                // show the category colour.
                if (Column.SoftType != SoftType.BraceFrame19 &&
                    Column.SoftType != SoftType.BraceFrameStr &&
                    Column.HasBrace &&
                    Column.HasDeviation == false)
                {
                    color = Settings.Default.colorCellNotUse;
                    lightColor = Settings.Default.colorCellNotUse;
                    isInput = false;
                }

                // strEdge is indexed by the StressInputType value, so its order must follow that
                // enum, and strCategory is indexed by OrderClass in the same way. Rows added =
                // branches × forces: a four-branch layout gives 4 × 3 = 12 rows, a single-branch
                // layout 3.
                stressGrid.Rows.Add(strEdge[(int)type].Length * strLeaf.Length);
                stressGrid[0, row].Value = strCategory[(int)roost];
                // The category cell spans all rows of the block. With a single branch it also
                // spans column 1 (width 2), since there is no separate branch to label.
                stressGrid.Merge(0, row, strEdge[(int)type].Length != 1 ? 1 : 2, strEdge[(int)type].Length * strLeaf.Length);
                foreach (StressType edge in strEdge[(int)type])
                {
                    // With no stresses collection, stressX from the switch is used as is and
                    // stressY stays null.
                    if (stresses != null)
                    {
                        if (edge.MergeXY)
                        {
                            // A DirLR of -1 means the branch has no left/right side, and the left
                            // entry is used instead.
                            if (edge.DirLR != -1)
                            {
                                stressX = stresses[PressDirXY.X, (PressDirLR)edge.DirLR];
                                stressY = stresses[PressDirXY.Y, (PressDirLR)edge.DirLR];
                            }
                            else
                            {
                                stressX = stresses[PressDirXY.X, PressDirLR.L];
                                stressY = stresses[PressDirXY.Y, PressDirLR.L];
                            }
                        }
                        else
                        {
                            // A single-direction branch with a side binds one object. stressY is
                            // null, so the Y column falls back to stressX below. Without a side,
                            // both variables refer to the same left entry of that direction.
                            if (edge.DirLR != -1)
                            {
                                stressX = stresses[(PressDirXY)edge.DirXY, (PressDirLR)edge.DirLR];
                                stressY = null;
                            }
                            else
                            {
                                stressX = stresses[(PressDirXY)edge.DirXY, PressDirLR.L];
                                stressY = stresses[(PressDirXY)edge.DirXY, PressDirLR.L];
                            }
                        }
                    }

                    stressGrid[1, row].Value = edge.Title;
                    if (strEdge[(int)type].Length != 1)
                    {
                        // With several branches, each branch title spans its three force rows.
                        stressGrid.Merge(1, row, 1, strLeaf.Length);
                    }
                    // strLeaf is indexed by OrderInput, so the two must stay in the same order.
                    // Each pass fills one row and moves row on.
                    for (OrderInput leaf = 0; leaf < (OrderInput)Enum.GetNames(typeof(OrderInput)).Length; leaf++)
                    {
                        stressGrid[2, row].Value = strLeaf[(int)leaf];
                        stressGrid[1, row].Style.BackColor = stressGrid[2, row].Style.BackColor = stressGrid[0, row].Style.BackColor = darkColor;
                        switch (leaf)
                        {
                            case OrderInput.AxialForce:
                                // Axial force has one value per direction. For an X branch, column
                                // 4 is cleared, made read-only and unbound; for a Y branch, column
                                // 3 is. A branch with IsMergeXY set enables both. Example: branch
                                // XL binds column 3 to stresses[X, L].AxialForce and disables
                                // column 4.
                                if (edge.DirXY != (int)PressDirXY.Y || edge.IsMergeXY)
                                {
                                    // The full colour marks the branch's own direction, the light
                                    // colour the other one.
                                    stressGrid[3, row].Style.BackColor = edge.DirXY != (int)PressDirXY.Y ? color : lightColor;
                                    stressGrid[3, row].Tag = isInput ? new Binder(stressX, nameof(stressX.AxialForce), "軸力") : null;
                                }
                                else
                                {
                                    stressGrid[3, row].Value = string.Empty;
                                    stressGrid[3, row].Tag = null;
                                    stressGrid[3, row].ReadOnly = true;
                                    stressGrid[3, row].Style.BackColor = Settings.Default.colorCellNotUse;
                                }

                                if (edge.DirXY == (int)PressDirXY.Y || edge.IsMergeXY)
                                {
                                    stressGrid[4, row].Style.BackColor = edge.DirXY != (int)PressDirXY.X ? color : lightColor;
                                    // When the branch resolved only one object, stressY is null
                                    // and the Y column binds to that same object.
                                    stressGrid[4, row].Tag = isInput ? new Binder(stressY ?? stressX, nameof(stressX.AxialForce), "軸力") : null;
                                }
                                else
                                {
                                    stressGrid[4, row].Value = string.Empty;
                                    stressGrid[4, row].Tag = null;
                                    stressGrid[4, row].ReadOnly = true;
                                    stressGrid[4, row].Style.BackColor = Settings.Default.colorCellNotUse;
                                }
                                break;
                            case OrderInput.BendingMoment:
                                // Bending and shear are bound in both columns for every branch:
                                // column 3 to the X component of stressX, column 4 to the Y
                                // component of stressY ?? stressX. Example: branch YR has stressX
                                // = stresses[Y, R] and stressY null. Both columns then edit
                                // BendingMomentX and BendingMomentY of that one object, and column
                                // 3 gets the light colour.
                                stressGrid[3, row].Style.BackColor = edge.DirXY != (int)PressDirXY.Y ? color : lightColor;
                                stressGrid[4, row].Style.BackColor = edge.DirXY != (int)PressDirXY.X ? color : lightColor;
                                stressGrid[3, row].Tag = isInput ? new Binder(stressX, nameof(stressX.BendingMomentX), "曲げモーメント") : null;
                                stressGrid[4, row].Tag = isInput ? new Binder(stressY ?? stressX, nameof(stressX.BendingMomentY), "曲げモーメント") : null;
                                break;
                            case OrderInput.ShearForce:
                                stressGrid[3, row].Style.BackColor = edge.DirXY != (int)PressDirXY.Y ? color : lightColor;
                                stressGrid[4, row].Style.BackColor = edge.DirXY != (int)PressDirXY.X ? color : lightColor;
                                stressGrid[3, row].Tag = isInput ? new Binder(stressX, nameof(stressX.ShearForceX), "せん断力") : null;
                                stressGrid[4, row].Tag = isInput ? new Binder(stressY ?? stressX, nameof(stressX.ShearForceY), "せん断力") : null;
                                break;
                        }
                        // Hidden rows are still bound; only their visibility depends on isVisible.
                        // The header row is never hidden here.
                        stressGrid.Rows[row++].Visible = isVisible;
                    }
                }
            }
            // Removes the default selection so no cell appears selected after the rebuild.
            stressGrid.ClearSelection();
        }
    }
}
