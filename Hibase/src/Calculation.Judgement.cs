/*
 * Builds the ultimate-capacity stresses for a column base, runs strength checks for each load case
 * and computes section properties for round and universal steel shapes. setStressJadge sends the
 * long-term case to setStressJadgeLong, which covers two directions, and the short and ultimate
 * cases to setStressJadgeOther, which covers four. In each pass getParmFordoCalcData fills a
 * shared ParmFordoCalcDataTbl, calc.doCalcData writes into one HibaseOutput held by ref, and
 * setResultFordoCalcData copies that output into the X or Y slots of the result. In the biaxial
 * case a combined approval and judgment is recomputed and copied from X into Y. The judgment list
 * and the zone list passed by ref are appended to across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvavel.HibaseNeo.Models;
using BRARERIX.Common.Utilities;

namespace Hibase
{
    /// <summary>
    /// 耐震診断 : 保有水平耐力計算の解析部分
    /// DLL化前の「Hibase」プロジェクトに存在していた処理を移植する。
    /// </summary>
    public partial class Calculation
    {

        #region Motion8月限定の保有水平耐力計算用の変更関連

        /// <summary>
        /// SetDispStressUltima用の保存領域 計算結果保存用
        /// </summary>
        /// <param name="datum"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <param name="param"></param>
        /// <param name="brace"></param>
        /// <returns></returns>
        private OutputStressParam setDispStressUltima(ColumnDatum datum, InputStressParam input, OutputStressParam output,
                                                      CalculationParameter param, bool brace)
        {
            // Becomes false only when the four ultimate combinations are built in this method;
            // true means they were copied from input.Ultimate. Together with brace it is passed to
            // IsIsEditable.
            bool flg = true;
            // UltimateAuto chooses between combining long-term, snow and seismic stresses here and
            // taking the ultimate stresses given in input.Ultimate as they are.
            if (param.UltimateAuto)// Motion8月より計算方法の変更を反映する場合
            {
                // 軸力1
                decimal snow = 0;
                // For any snow type other than Heavy the factor stays 0, so the snowfall stress is
                // multiplied by zero before it enters the long-term sum.
                if (param.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
                {
                    snow = param.ShortLoad.SnowAlpha2;
                }

                // MultiMe, AddMe and AddMeAxial act on the object they are called on, so each
                // stress is cloned before it is scaled, negated or summed below.
                InputStress seismic0 = (InputStress)input.Seismic[PressDirXY.X, PressDirLR.L].Clone();
                InputStress seismic1 = (InputStress)input.Seismic[PressDirXY.X, PressDirLR.R].Clone();
                InputStress seismic2 = (InputStress)input.Seismic[PressDirXY.Y, PressDirLR.L].Clone();
                InputStress seismic3 = (InputStress)input.Seismic[PressDirXY.Y, PressDirLR.R].Clone();
                InputStress snow1 = (InputStress)input.Snowfall.Clone();
                InputStress _long1 = (InputStress)input.Long.Clone();

                snow1.MultiMe(snow);
                // The same Route.Gamma factor scales all four seismic cases. For example, a gamma
                // of 1.5 turns a seismic moment of 20 into 30 before it is summed.
                decimal gamma1 = param.Route.Gamma;
                seismic0.MultiMe(gamma1);
                seismic1.MultiMe(gamma1);
                seismic2.MultiMe(gamma1);
                seismic3.MultiMe(gamma1);
                // 保有水平耐力 辷り時
                // 長.Max + 積雪.保有水平 + 地震
                if (param.UltimateAutoIncludeDetermination)
                {
                    // This branch adds the whole snow stress with AddMe. The else branch uses
                    // AddMeAxial instead, and that is the only difference between the two
                    // branches.
                    _long1.AddMe(snow1);
                    output.Ultimate[PressDirXY.X, PressDirLR.L].SumStressInfo(_long1, seismic0, true);
                    output.Ultimate[PressDirXY.Y, PressDirLR.L].SumStressInfo(_long1, seismic2, true);
                    if (param.Symmetrical)
                    {
                        // When the layout is symmetrical, the right-hand case reuses the left
                        // seismic stress with its sign flipped, and seismic1 and seismic3 are not
                        // read. The left sum above must come first, because MultiMe(-1) changes
                        // seismic0 in place.
                        seismic0.MultiMe(-1);
                        output.Ultimate[PressDirXY.X, PressDirLR.R].SumStressInfo(_long1, seismic0, true);

                        seismic2.MultiMe(-1);
                        output.Ultimate[PressDirXY.Y, PressDirLR.R].SumStressInfo(_long1, seismic2, true);
                    }

                    else
                    {
                        // Without symmetry, the separately given right-hand seismic cases are
                        // combined with the same long-term stress.
                        output.Ultimate[PressDirXY.X, PressDirLR.R].SumStressInfo(_long1, seismic1, true);
                        output.Ultimate[PressDirXY.Y, PressDirLR.R].SumStressInfo(_long1, seismic3, true);
                    }
                }

                else
                {
                    // Same combination as the branch above, except that the snow stress is added
                    // through AddMeAxial.
                    _long1.AddMeAxial(snow1);
                    output.Ultimate[PressDirXY.X, PressDirLR.L].SumStressInfo(_long1, seismic0, true);
                    output.Ultimate[PressDirXY.Y, PressDirLR.L].SumStressInfo(_long1, seismic2, true);
                    if (param.Symmetrical)
                    {
                        seismic0.MultiMe(-1);
                        output.Ultimate[PressDirXY.X, PressDirLR.R].SumStressInfo(_long1, seismic0, true);

                        seismic2.MultiMe(-1);
                        output.Ultimate[PressDirXY.Y, PressDirLR.R].SumStressInfo(_long1, seismic2, true);

                    }

                    else
                    {
                        output.Ultimate[PressDirXY.X, PressDirLR.R].SumStressInfo(_long1, seismic1, true);
                        output.Ultimate[PressDirXY.Y, PressDirLR.R].SumStressInfo(_long1, seismic3, true);
                    }
                }
                flg = false;
            }

            else
            {
                // Each of the four direction and side entries is copied one by one from
                // input.Ultimate into the matching output entry.
                output.setStressInfo(input.Ultimate[PressDirXY.X, PressDirLR.L], output.Ultimate[PressDirXY.X, PressDirLR.L]);
                output.setStressInfo(input.Ultimate[PressDirXY.X, PressDirLR.R], output.Ultimate[PressDirXY.X, PressDirLR.R]);
                output.setStressInfo(input.Ultimate[PressDirXY.Y, PressDirLR.L], output.Ultimate[PressDirXY.Y, PressDirLR.L]);
                output.setStressInfo(input.Ultimate[PressDirXY.Y, PressDirLR.R], output.Ultimate[PressDirXY.Y, PressDirLR.R]);
            }
            // Worked out once and applied to all four ultimate entries.
            var editable = IsIsEditable(brace, flg);
            // Casting the loop indexes to PressDirXY and PressDirLR depends on both enums being
            // numbered from 0 with no gaps.
            for (int i = 0; i < Enum.GetNames(typeof(PressDirXY)).Length; i++)
            {
                for (int j = 0; j < Enum.GetNames(typeof(PressDirLR)).Length; j++)
                {
                    output.Ultimate[(PressDirXY)i, (PressDirLR)j].IsEditable = editable;
                    // Ignore is decided separately for each direction and side by IsIgnore for the
                    // Ultimate consideration.
                    output.Ultimate[(PressDirXY)i, (PressDirLR)j].Ignore = IsIgnore(param, ConsiderationKind.Ultimate, (PressDirXY)i, (PressDirLR)j);
                }
            }
            // The output object passed in is changed in place and then returned.
            return output;
        }

        #endregion


        /// <summary>
        /// 保有水平耐力計算の解析部分
        /// </summary>
        /// <param name="type"></param>
        /// <param name="calc"></param>
        /// <param name="datum"></param>
        /// <param name="outStress"></param>
        /// <param name="result"></param>
        /// <param name="isBiaxial"></param>
        /// <param name="UltimateJadge"></param>
        /// <param name="UltJadge"></param>
        /// <param name="list"></param>
        /// <param name="ZoneList"></param>
        private void setStressJadge(ConsiderationKind type, Calculate calc, Selvavel.HibaseNeo.Models.ColumnDatum datum,
                       OutputStressParam outStress, OutputListResult result, bool isBiaxial, bool UltimateJadge, 
                       bool UltJadge, ref List<DispResultJudgeTbl> list, ref List<ReinforceArrangeZone> ZoneList)
        {
            // Long goes to the two-direction routine. Short and Ultimate share setStressJadgeOther
            // and pass their own stress and result sets, with (int)type as the condition. Any
            // other kind returns with nothing changed and nothing added to list or ZoneList.
            switch (type)
            {
                case ConsiderationKind.Long:   // 長期
                    this.setStressJadgeLong(calc, datum, outStress.Long, result.Long, isBiaxial, UltimateJadge, UltJadge, ref list);
                    break;

                case ConsiderationKind.Short:  // 短期
                    // The enum value is passed as the integer condition that doCalcData and the
                    // judgment helpers take.
                    this.setStressJadgeOther(calc, datum, outStress.Short, result.Short, isBiaxial, (int)type, UltimateJadge, UltJadge, ref list, ref ZoneList);
                    break;

                case ConsiderationKind.Ultimate: // 保有水平耐力
                    this.setStressJadgeOther(calc, datum, outStress.Ultimate, result.Ultimate, isBiaxial, (int)type, UltimateJadge, UltJadge, ref list, ref ZoneList);
                    break;

                default:
                    return;
            }
        }


        /// <summary>
        /// 長期にて最大応力度から強度を求める計算を行います。
        /// </summary>
        /// <param name="calc"></param>
        /// <param name="datum"></param>
        /// <param name="output"></param>
        /// <param name="result"></param>
        /// <param name="isBiaxial"></param>
        /// <param name="UltimateJadge"></param>
        /// <param name="list"></param>
        private void setStressJadgeLong(Calculate calc, ColumnDatum datum, OutputStress output, OutPutList result, bool isBiaxial, 
                                        bool UltimateJadge, bool UltJadge, ref List<DispResultJudgeTbl> list)
        {
            // The long-term routine always runs with condition 0.
            int condition = 0;
            ParmFordoCalcDataTbl data = new ParmFordoCalcDataTbl();

            // data carries the stress being checked and the result being filled.
            // getParmFordoCalcData fills in direction, pressDir and the loads for each index.
            data.stress = output;
            data.result = result;

            // calc keeps state between calls. IsFirst is set before the first doCalcData here and
            // is set again before the biaxial step.
            calc.IsFirst = true;

            // One HB is reused for both directions. After the loop it holds the output of the last
            // direction, and the biaxial step reads VerticalLoad, Nu_ and Tu_ from it.
            HibaseOutput HB = new HibaseOutput();

            // XY2方向
            for (int i = 0; i < 2; i++)
            {
                // Index 0 and then 1 selects the two directions, with state 0.
                this.getParmFordoCalcData(condition, 0, i, datum, true, ref data);

                // 計算
                calc.doCalcData(condition, data.direction, data.pressDir, datum, data.AxialForce, data.MomentLoad, data.ShearForce, UltimateJadge, ref HB);

                // 計算結果を呼出し元へ設定
                this.setResultFordoCalcData(calc, data.direction, data.MomentLoad, data.ShearForce, datum, ref HB, data.result);
            }

            // Without biaxial checking, the per-direction judgments from setResultFordoCalcData
            // stand, and only the displayed shear ratios are clamped.
            if (!isBiaxial)
            {
                // 片方のみピン仕口の場合に両明みになるのを解決する為のルーチン
                if (data.result.QJudgeX == CalcJudge.NG ||
                    data.result.QJudgeX == CalcJudge.OK_C)
                {
                    // An NG or OK_C shear judgment whose ratio would display as 1.00 is pulled
                    // down to 0.99. This keeps the shown ratio from reading as exactly at the
                    // limit while the judgment says it fails.
                    if (Math.Round(data.result.QApprovalX, 2) == 1.0M)
                    {
                        data.result.QApprovalX = 0.99M;
                    }
                }

                // Same clamp as for X, applied to the Y shear ratio.
                if (data.result.QJudgeY == CalcJudge.NG ||
                    data.result.QJudgeY == CalcJudge.OK_C)
                {
                    if (Math.Round(data.result.QApprovalY, 2) == 1.0M)
                    {
                        data.result.QApprovalY = 0.99M;
                    }
                }
            }

            // 2軸時の処理
            if (isBiaxial)
            {
                // XとYの大きい方の検定比
                calc.IsFirst = true;
                // sign and ResultQIndex are filled by reference in get2SpindleQApproval and then
                // passed on to the shear judgment and the formula fields. -1 is the value they
                // hold before that call.
                bool sign = false;
                int ResultQIndex = -1;
                // A single approval is computed from both bending moments and both strengths. That
                // value and the judgments that follow are written to X and then copied to Y, so
                // both directions report the same combined check.
                result.MApprovalX = calc.get2SpindleMApproval(output.BendingMomentX, result.MStrengthX, output.BendingMomentY, result.MStrengthY);
                result.QApprovalX = calc.get2SpindleQApproval(condition, datum, output, result, ref ResultQIndex, ref sign);
                // The same shear-formula index is recorded for both directions.
                result.CalFormulaQuX = ResultQIndex;
                result.CalFormulaQuY = ResultQIndex;

                result.MApprovalY = result.MApprovalX;
                result.QApprovalY = result.QApprovalX;

                // The moment judgment takes its load values from HB as the last direction in the
                // loop left it.
                result.MJudgeX = calc.get2SpindleMJudge(condition, UltimateJadge, result.MApprovalX
                                                           , HB.OutputData.VerticalLoad, HB.OutputData.Nu_, HB.OutputData.Tu_);
                result.QJudgeX = calc.get2SpindleQJudge(condition, sign, result.MJudgeX, result.QApprovalX, ResultQIndex);
                result.MJudgeY = result.MJudgeX;
                result.QJudgeY = result.QJudgeX;
                // The flag is cleared once the combined check is done.
                calc.IsFirst = false;

                // 2軸時同一向きの強度バラバラ問題の対処
                if (!datum.Base.Method.IsPIN && !datum.Base.Method.WithSpecShapeaQa)
                {
                    // Each direction's Q0 strength becomes the largest of both Q00 strengths and
                    // its own masterQ1. For example, Q00X 120, Q00Y 150 and masterQ1X 130 give
                    // Q0StrengthX 150. Pin bases and bases with WithSpecShapeaQa keep their
                    // per-direction values.
                    data.result.Q0StrengthX = Math.Max(data.result.Q00StrengthX, Math.Max(data.result.Q00StrengthY, data.result.masterQ1X));
                    data.result.Q0StrengthY = Math.Max(data.result.Q00StrengthX, Math.Max(data.result.Q00StrengthY, data.result.masterQ1Y));
                }

                // 片方のみピン仕口の場合に両明みになるのを解決する為のルーチン
                if (data.result.QJudgeX == CalcJudge.NG ||
                    data.result.QJudgeX == CalcJudge.OK_C)
                {
                    // The clamp is applied after QApprovalY has been copied from X, so only the X
                    // value is changed here.
                    if (Math.Round(data.result.QApprovalX, 2) == 1.0M)
                    {
                        data.result.QApprovalX = 0.99M;
                    }
                }
            }
            // Two judgment entries are always appended, one for X and one for Y, whether or not
            // the check is biaxial.
            getDispJudgeData(condition, UltJadge, result.MJudgeX, result.QJudgeX, ref list);
            getDispJudgeData(condition, UltJadge, result.MJudgeY, result.QJudgeY, ref list);
        }

        /// <summary>
        /// 長期以外にて最大応力度から強度を求める計算を行います。
        /// </summary>
        /// <param name="calc"></param>
        /// <param name="datum"></param>
        /// <param name="oStresess"></param>
        /// <param name="oResults"></param>
        /// <param name="isBiaxial"></param>
        /// <param name="condition"></param>
        /// <param name="UltimateJadge"></param>
        /// <param name="list"></param>
        /// <param name="Zonelist"></param>
        private void setStressJadgeOther(Calculate calc, Selvavel.HibaseNeo.Models.ColumnDatum datum, OutputStresess oStresess, OutPutLists oResults, bool isBiaxial,
                                         int condition, bool UltimateJadge, bool UltJadge, ref List<DispResultJudgeTbl> list, ref List<ReinforceArrangeZone> Zonelist)
        {
            // Here data is given the whole stress and result sets. data.stress and data.result,
            // which are read below, are not assigned in this method, so they must come from
            // getParmFordoCalcData for each index.
            ParmFordoCalcDataTbl data = new ParmFordoCalcDataTbl();

            data.iStress = oStresess;
            data.iResult = oResults;

            // One HB is shared by both passes and overwritten by each doCalcData call.
            HibaseOutput HB = new HibaseOutput();

            // XY4方向
            for (int i = 0; i < 4; i++)
            {
                // The first pass uses state 0 and indexes 0 to 3, which cover the X and Y
                // directions on the L and R sides.
                this.getParmFordoCalcData(condition, 0, i, datum, true, ref data);

                // 計算
                calc.doCalcData(condition, data.direction, data.pressDir, datum, data.AxialForce, data.MomentLoad, data.ShearForce, UltimateJadge, ref HB);

                // 計算結果を呼出し元へ設定
                this.setResultFordoCalcData(calc, data.direction, data.MomentLoad, data.ShearForce, datum, ref HB, data.result);

                // In the uniaxial case each of the four cases adds its own judgment straight from
                // HB, so list gets four entries from this pass.
                if (!isBiaxial)
                {
                    this.getDispJudgeData(condition, UltJadge, HB.OutputData.JudgeM, HB.OutputData.JudgeQ, ref list);

                    // Moment ratios are clamped only for NG. Shear ratios below are also clamped
                    // for OK_C.
                    if (data.result.MJudgeX == CalcJudge.NG)
                    {
                        if (Math.Round(data.result.MApprovalX, 2) == 1.0M)
                        {
                            data.result.MApprovalX = 0.99M;
                        }
                    }

                    if (data.result.MJudgeY == CalcJudge.NG)
                    {
                        if (Math.Round(data.result.MApprovalY, 2) == 1.0M)
                        {
                            data.result.MApprovalY = 0.99M;
                        }
                    }

                    // 片方のみピン仕口の場合に両明みになるのを解決する為のルーチン
                    if (data.result.QJudgeX == CalcJudge.NG ||
                        data.result.QJudgeX == CalcJudge.OK_C)
                    {
                        if (Math.Round(data.result.QApprovalX, 2) == 1.0M)
                        {
                            data.result.QApprovalX = 0.99M;
                        }
                    }

                    // 片方のみピン仕口の場合に両明みになるのを解決する為のルーチン
                    if (data.result.QJudgeY == CalcJudge.NG ||
                        data.result.QJudgeY == CalcJudge.OK_C)
                    {
                        if (Math.Round(data.result.QApprovalY, 2) == 1.0M)
                        {
                            data.result.QApprovalY = 0.99M;
                        }
                    }

                }
                // Zone data is collected for every case of the first pass, whether or not the
                // check is biaxial. It uses the Tu from this case's HB.
                this.getDispZoneData(calc, datum, condition, data.direction, UltJadge, data.AxialForce, data.MomentLoad, HB.OutputData.Tu, ref Zonelist);
            }

            // 2軸時の処理
            if (isBiaxial)
            {
                // XとYの大きい方の検定比
                bool sign = false;
                // sign is cleared before each case inside the loop. The index is passed by ref
                // along with it.
                int ResultQIndex = -1;

                // XY4方向
                for (int i = 0; i < 4; i++)
                {
                    // The second pass repeats the four cases with state 1, then replaces each
                    // case's ratios and judgments with the combined biaxial values.
                    this.getParmFordoCalcData(condition, 1, i, datum, true, ref data);
                    // 計算
                    calc.doCalcData(condition, data.direction, data.pressDir, datum, data.AxialForce, data.MomentLoad, data.ShearForce, UltimateJadge, ref HB);

                    // 計算結果を呼出し元へ設定
                    this.setResultFordoCalcData(calc, data.direction, data.MomentLoad, data.ShearForce, datum, ref HB, data.result);

                    // XとYの大きい方の検定比
                    sign = false;
                    // data.stress and data.result point at the entry chosen for this index, so
                    // each case gets its own combined approval.
                    data.result.MApprovalX = calc.get2SpindleMApproval(data.stress.BendingMomentX, data.result.MStrengthX, data.stress.BendingMomentY, data.result.MStrengthY);
                    data.result.QApprovalX = calc.get2SpindleQApproval(condition, datum, data.stress, data.result, ref ResultQIndex, ref sign);
                    data.result.CalFormulaQuX = ResultQIndex;
                    data.result.CalFormulaQuY = ResultQIndex;

                    data.result.MJudgeX = calc.get2SpindleMJudge(condition, UltimateJadge, data.result.MApprovalX,
                                                                    HB.OutputData.VerticalLoad, HB.OutputData.Nu_, HB.OutputData.Tu_);
                    data.result.QJudgeX = calc.get2SpindleQJudge(condition, sign, data.result.MJudgeX, data.result.QApprovalX, ResultQIndex);

                    data.result.MApprovalY = data.result.MApprovalX;
                    data.result.QApprovalY = data.result.QApprovalX;

                    data.result.MJudgeY = data.result.MJudgeX;
                    data.result.QJudgeY = data.result.QJudgeX;

                    // One judgment entry is added per case, so the biaxial pass appends four
                    // entries on top of the zone data from the first pass.
                    getDispJudgeData(condition, UltJadge, data.result.MJudgeX, data.result.QJudgeX, ref list);

                    if (data.result.MJudgeX == CalcJudge.NG)
                    {
                        if (Math.Round(data.result.MApprovalX, 2) == 1.0M)
                        {
                            data.result.MApprovalX = 0.99M;
                        }
                    }

                    // 片方のみピン仕口の場合に両明みになるのを解決する為のルーチン
                    if (data.result.QJudgeX == CalcJudge.NG ||
                        data.result.QJudgeX == CalcJudge.OK_C)
                    {
                        if (Math.Round(data.result.QApprovalX, 2) == 1.0M)
                        {
                            data.result.QApprovalX = 0.99M;
                        }
                    }

                }

                // -------------------
                // Y方向値設定
                // -------------------
                this.setValYDirection(oResults);
            }
        }

        /// <summary>
        /// 計算条件・状態・インデックスから方向、加力方向、左右、XY、転倒の組を取得する。
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="state"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private dynamic getEnumFordoCalcData(int condition, int state, int index)
        {
            // The returned fields start as direction 0, X, L, 0 and 0 and are then overwritten
            // from the lookup tables for the given index.
            int direction = 0;
            PressDirXY pressDir = PressDirXY.X;
            PressDirLR lr = PressDirLR.L;
            int xy = 0;
            int topple = 0;

            int[] _direction = { 0, 0 };
            int[] _xy = { 1, 0 };
            int[] _topple = { 0, 1 };
            int[] _direction2 = { 0, 1, 0, 1 };
            PressDirXY[] _pressDir = { PressDirXY.X, PressDirXY.X, PressDirXY.Y, PressDirXY.Y };
            PressDirLR[] _lr = { PressDirLR.L, PressDirLR.R, PressDirLR.L, PressDirLR.R };
            int[] _xy2 = { 1, 1, 0, 0 };
            int[] _topple2 = { 0, 0, 1, 1 };
            int[] _xy3 = { 0, 0, 1, 1 };
            int[] _topple3 = { 1, 1, 0, 0 };

            // Condition 0 has only two cases. Index 0 gives direction 0 with directX 1 and directY
            // 0, and index 1 gives direction 0 with directX 0 and directY 1. outputXY and outputLR
            // stay X and L, state is ignored, and any index above 1 throws
            // IndexOutOfRangeException.
            if (condition == 0)
            {
                direction = _direction[index];
                xy = _xy[index];
                topple = _topple[index];
            }
            else
            {
                // For other conditions index runs from 0 to 3. For example, index 2 gives
                // direction 0, Y, L, directX 0 and directY 1.
                direction = _direction2[index];
                pressDir = _pressDir[index];
                lr = _lr[index];
                xy = _xy2[index];
                topple = _topple2[index];

                // With state 1, directX and directY come from _xy3 and _topple3, which are _xy2
                // and _topple2 swapped. Index 2 then gives directX 1 and directY 0.
                if (state == 1)
                {
                    xy = _xy3[index];
                    topple = _topple3[index];
                }
            }

            // An anonymous object returned as dynamic is read by member name when the code runs.
            // Renaming press, outputXY, outputLR, directX or directY fails only at run time.
            return new
            {
                press = direction,
                outputXY = pressDir,
                outputLR = lr,
                directX = xy,
                directY = topple
            };


        }


        /// <summary>
        /// [doCalcData]の実行後の計算結果を計算結果構造体へ設定
        /// </summary>
        /// <param name="direction"></param>
        /// <param name="MomentLoad"></param>
        /// <param name="ShearForce"></param>
        /// <param name="datum"></param>
        /// <param name="HB"></param>
        /// <param name="result"></param>
        private void setResultFordoCalcData(Calculate calc, int direction, decimal MomentLoad, decimal ShearForce, ColumnDatum datum,
                                           ref HibaseOutput HB, OutPutList result)
        {
            // The toppling flag reverses the mapping. Without toppling, direction 0 fills the X
            // fields. With toppling, direction 1 fills X and direction 0 fills Y. Any other
            // direction value goes to Y.
            if ((direction == 0 && datum.Angle.IsTopple == false) ||
                 (direction == 1 && datum.Angle.IsTopple == true))
            {
                result.NStrengthX = HB.OutputData.Nu;
                result.MStrengthX = HB.OutputData.Mu;
                result.QStrengthX = HB.OutputData.Qu;
                result.Q0StrengthX = HB.OutputData.Qu0;

                result.qcStrengthX = HB.OutputData.qc;
                result.aQbStrengthX = HB.OutputData.aQb;
                result.punchQStrengthX = HB.OutputData.punchQ;
                result.PuX = HB.OutputData.Pu;
                result.aQaStrengthX = HB.OutputData.aQa;
                result.N0X = HB.OutputData.N0;
                result.NRatioX = HB.OutputData.NRatio;
                result.NListX = HB.OutputData.NList;
                result.Q1StrengthX = HB.OutputData.Qu1;
                result.Q2StrengthX = HB.OutputData.Qu2;
                result.Q00StrengthX = HB.OutputData.Qu00;
                result.masterQ1X = HB.OutputData.masterQ1;

                // The judgments are taken as doCalcData produced them. The callers may replace
                // them later with the combined biaxial values or clamp their ratios.
                result.MJudgeX = HB.OutputData.JudgeM;
                result.QJudgeX = HB.OutputData.JudgeQ;

                // The ratios are computed by calc.getApproval from the load given to this call and
                // the strength just computed, not read from HB.
                result.MApprovalX = calc.getApproval(MomentLoad, HB.OutputData.Mu);
                result.QApprovalX = calc.getApproval(ShearForce, HB.OutputData.Qu);

                result.ZoneX = HB.OutputData.Zone;
                result.CalFormulaQuX = HB.OutputData.CalFormulaQu;
            }
            else
            {
                // This mirrors the X branch field for field, so a new output field has to be added
                // to both branches.
                result.NStrengthY = HB.OutputData.Nu;
                result.MStrengthY = HB.OutputData.Mu;
                result.QStrengthY = HB.OutputData.Qu;
                result.Q0StrengthY = HB.OutputData.Qu0;

                result.qcStrengthY = HB.OutputData.qc;
                result.aQbStrengthY = HB.OutputData.aQb;
                result.punchQStrengthY = HB.OutputData.punchQ;
                result.PuY = HB.OutputData.Pu;
                result.aQaStrengthY = HB.OutputData.aQa;
                result.N0Y = HB.OutputData.N0;
                result.NRatioY = HB.OutputData.NRatio;
                result.NListY = HB.OutputData.NList;
                result.Q1StrengthY = HB.OutputData.Qu1;
                result.Q2StrengthY = HB.OutputData.Qu2;
                result.Q00StrengthY = HB.OutputData.Qu00;
                result.masterQ1Y = HB.OutputData.masterQ1;

                result.MJudgeY = HB.OutputData.JudgeM;
                result.QJudgeY = HB.OutputData.JudgeQ;

                result.MApprovalY = calc.getApproval(MomentLoad, HB.OutputData.Mu);
                result.QApprovalY = calc.getApproval(ShearForce, HB.OutputData.Qu);

                result.ZoneY = HB.OutputData.Zone;
                result.CalFormulaQuY = HB.OutputData.CalFormulaQu;
            }
        }


        /// <summary>
        /// Y方向の部材応力度を設定する。
        /// </summary>
        /// <param name="res"></param>
        private void setValYDirection(OutPutLists res)
        {
            // Copies the X ratios and judgments into Y for every direction and side pair. After
            // the biaxial pass the X fields hold the combined values, so Y ends up reporting the
            // same check.
            for (int pd = 0; pd < Enum.GetNames(typeof(PressDirXY)).Length; pd++)
            {
                PressDirXY dir = (PressDirXY)pd;

                for (int lr = 0; lr < Enum.GetNames(typeof(PressDirLR)).Length; lr++)
                {
                    PressDirLR l_r = (PressDirLR)lr;

                    res[dir, l_r].MApprovalY = res[dir, l_r].MApprovalX;
                    res[dir, l_r].QApprovalY = res[dir, l_r].QApprovalX;

                    res[dir, l_r].MJudgeY = res[dir, l_r].MJudgeX;
                    res[dir, l_r].QJudgeY = res[dir, l_r].QJudgeX;
                }
            }

        }


        /// <summary>
        /// 断面積などの計算
        /// </summary>
        /// <param name="type"></param>
        /// <param name="H"></param>
        /// <param name="B"></param>
        /// <param name="T1"></param>
        /// <param name="T2"></param>
        /// <returns></returns>
        private object calcColSpec(ColumnType type, decimal H, decimal B, decimal T1, decimal T2)
        {
            //円周率
            const decimal PI = 3.1415926535897932384626433833M;
            //小数点数
            int[] P = { 100, 1000, 1000, 1000, 1000 };
            //有効桁数
            int[] K = { 4, 3, 3, 3, 3 };
            //固定長配列では要素数で初期化する必要がある
            decimal[] temp = new decimal[5];

            //小数点以下で切り捨てる
            decimal[] result = new decimal[5];

            try
            {
                switch (type)
                {
                    case ColumnType.Round:
                        // For a round section H is the outer diameter and T1 the wall thickness,
                        // so d is the inner diameter.
                        decimal d = H - 2M * T1;
                        decimal IX = PI * (MathExtend.DecimalPow(H, 4) - MathExtend.DecimalPow(d, 4)) / 64;
                        decimal ZP = (MathExtend.DecimalPow(H, 3) - MathExtend.DecimalPow(d, 3)) / 6M;

                        temp[0] = PI * (H - T1) * T1;
                        temp[1] = IX / (H / 2);
                        temp[2] = IX / (H / 2);
                        // The plastic modulus of a hollow circle is (H³−d³)/6, and it is the same
                        // about both axes.
                        temp[3] = ZP;
                        temp[4] = ZP;
                        break;
                    case ColumnType.Universal:
                        // For the universal shape H is the depth, B the flange width, T1 the web
                        // and T2 the flange thickness. x is the clear web height, and Y is the
                        // flange width outside the web.
                        decimal x = H - 2M * T2;
                        decimal Y = B - T1;

                        // The area is two flanges plus the web. For example, H 200, B 100, T1 5.5
                        // and T2 8 give x 184 and an area of 1600 + 1012 = 2612, which becomes
                        // 26.12 after dividing by 100.
                        temp[0] = (2M * B * T2) + (x * T1);
                        temp[1] = ((B * MathExtend.DecimalPow(H, 3)) - Y * MathExtend.DecimalPow(x, 3)) / 12M / (H / 2);
                        temp[2] = ((x * MathExtend.DecimalPow(T1, 3)) + 2M * T2 * MathExtend.DecimalPow(B, 3)) / 12 / (B / 2);
                        // The plastic moduli sum area times lever arm: the flanges at H−T2 plus
                        // the web term for X, and half the flange and web contributions for Y.
                        temp[3] = B * T2 * (H - T2) + (T1 * MathExtend.DecimalPow(x, 2)) / 4;
                        temp[4] = (T2 * MathExtend.DecimalPow(B, 2)) / 2 + (MathExtend.DecimalPow(T1, 2) * x) / 4;
                        break;
                }
                for (int i = 0; i < temp.Length; i++)
                {
                    // Each value is divided by its scale in P (100 for the area, 1000 for the
                    // moduli) and then rounded to K significant digits. A type other than Round or
                    // U leaves temp all zero, so every result is zero.
                    result[i] = MathExtend.RoundEffectiveDigit(temp[i] / P[i], K[i]);
                }

                // The result is an anonymous type, so callers can only read A..Zpy through
                // dynamic or reflection (PropertyCopy into ColumnPerformance). Renaming these
                // members breaks those readers silently.
                return new { A = result[0], Zx = result[1], Zy = result[2], Zpx = result[3], Zpy = result[4] };

            }
            catch (ArgumentException)
            {
                // Each catch rethrows the exception unchanged, so errors reach the caller with
                // their original stack. A zero H or B, for example, raises DivideByZeroException,
                // which is caught by the ArithmeticException clause and rethrown.
                throw;
            }
            catch (ArithmeticException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        

        /// <summary>
        /// 断面積その他をラウンドOR角型で算出
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public object calcColSpec(Selvavel.HibaseNeo.Models.RoundColumnSize size)
        {
            // Only the diameter and wall thickness are used. B and T2 are passed as 0, which the
            // round branch never reads.
            return this.calcColSpec(ColumnType.Round, size.Diameter, 0, size.Thickness, 0);
        }


        /// <summary>
        /// 断面積その他をU型鋼材で算出
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public object calcColSpec(Selvavel.HibaseNeo.Models.UniversalColumnSize size)
        {
            // Maps the shape's dimensions in order: BeamHeight to H, FlangeWidth to B,
            // WebThickness to T1 and FlangeThickness to T2.
            return this.calcColSpec(ColumnType.Universal, size.BeamHeight, size.FlangeWidth, size.WebThickness, size.FlangeThickness);
        }
    }
}
