/*
 * Computes the capacity checks for a column base: moment capacity at a given axial load, the load
 * limits that capacity allows, shear capacity and its parts, and the moment judgement. calcMu
 * builds a FormularyTbl from HB.OutputData's Nu, Tu1 and Tu, reads a moment from a load table and
 * subtracts the eccentric moment. calcMuMax, getMaxNu and getMaxTu call calcMu, the last two
 * through the stepping search in getConditionMu. calcQu runs calcQuInit, then Type_Formulary
 * stages 0 and 1 with getN0_NRatio_calcQu around them, and copies the results into HB.OutputData.
 * HB is passed by ref and shared: calcQu2 writes Pu and punchQ, which calcQu and calcaQa later
 * read. Most methods log their failing inputs and rethrow.
 */
using Selvavel.HibaseNeo.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using BRARERIX.Common.Utilities;

namespace Hibase
{
    public partial class Calculate
    {
        /// <summary>
        /// 軸力に対するMuを計算する処理
        /// </summary>
        /// <param name="condition">条件値</param>
        /// <param name="datum">柱脚情報</param>
        private decimal calcMu(int condition, decimal VerticalLoad, ColumnDatum datum, int direction, ref HibaseOutput HB, Boolean isOutLog, bool isFirstTime)
        {
            // The tag holds the column name and condition and is logged before any work, so the
            // trace shows which call was running if the calculation later throws.
            string tmpMethodName = "calcMu";
            tmpMethodName += ",ColumnName = " + datum.Column.Name;
            tmpMethodName += ",condition = " + condition;
            //応答結果ログ出力（通常）
            OutPutResponseLog(tmpMethodName);

            // ret is returned only when the try block finishes, because both catch blocks rethrow.
            decimal ret = 0.0M;

            try
            {
                // A new table on each call keeps values from earlier loads out of this one;
                // Type_Formulary fills arrayPattern and arrayValue for this load.
                FormularyTbl WORKTBL = new FormularyTbl();
                // testNo receives the table index that getMuforN matched, or 999 if none matched,
                // and is only used for logging.
                int testNo = 0;

                // 中間で使用する計算書式テーブル
                WORKTBL.unitRate = 1.0M;
                WORKTBL.VerticalLoad = VerticalLoad;
                WORKTBL.Nu = HB.OutputData.Nu;
                WORKTBL.Tu1 = HB.OutputData.Tu1;
                WORKTBL.Tu = HB.OutputData.Tu;
                // Total anchor bolt tension is the per-bolt value times the tension bolt count,
                // e.g. Tu1 = 50 with 4 bolts gives nTu1 = 200.
                WORKTBL.nTu1 = WORKTBL.Tu1 * datum.Base.TensionAnchorBoltNumber;
                // The eccentricity is scaled by 10 here and divided by 1000 below, so HenshinE = 5
                // gives wuNY = 50 and a lever factor of 0.05.
                decimal wuNY = getHBLen(datum, direction).HenshinE * 10M;

                COLUMN_TYPE tmpType = getMethodType(datum);
                // Stage 2 of Type_Formulary builds the load/moment table; calcQu uses stages 0 and
                // 1 of the same routine.
                Type_Formulary(tmpType, 2, datum, condition, direction, ref WORKTBL);

                // The table moment is picked by the band the vertical load falls in, not
                // interpolated between bands.
                ret = getMuforN(VerticalLoad, WORKTBL.arrayPattern, WORKTBL.arrayValue, ref testNo);

                // Example: a table value of 12000 gives 120, and wuNY = 50 with a load of 400
                // deducts 0.05 × 400 = 20, leaving 100. Math.Abs makes the deduction positive for
                // tension (negative) loads too.
                ret = (ret / 100) - Math.Abs((wuNY / 1000) * VerticalLoad);

                // A negative result means the eccentric moment exceeds the capacity. It is clamped
                // to zero, and getConditionMu searches for the load where it turns positive.
                if (Math.Sign(ret) == -1)
                {
                    ret = 0;
                }


                // The log receives the clamped result, so a zero logged here may stand for a
                // negative raw value.
                OutPutLog_calcMu(condition, testNo, VerticalLoad, WORKTBL.D, WORKTBL.D1, WORKTBL.D2, WORKTBL.nTu1, wuNY, ret, ref HB, isOutLog, isFirstTime);
            }
            catch (ArithmeticException eA)
            {
                // Arithmetic errors get their own catch but are handled the same way as any other
                // exception: the inputs are logged, then rethrown.
                string[] eArray = {
                    "calcMu",
                    "colName = " + datum.Column.Name,
                    "condition = " + condition,
                    "VerticalLoad = " + VerticalLoad,
                    "direction = " + direction,
                    "Nu = " + HB.OutputData.Nu,
                    "Tu1 = " + HB.OutputData.Tu1,
                    "Tu = " + HB.OutputData.Tu,
                };

                // Base処理 / 異常終了ログ
                OutPutSystemErrLog(eArray, eA);
                // throw without an argument rethrows the original exception with its stack trace.
                throw;
            }
            catch (Exception ex)
            {
                string[] eArray = {
                    "calcMu",
                    "colName = " + datum.Column.Name,
                    "condition = " + condition,
                    "VerticalLoad = " + VerticalLoad,
                    "direction = " + direction,
                    "Nu = " + HB.OutputData.Nu,
                    "Tu1 = " + HB.OutputData.Tu1,
                    "Tu = " + HB.OutputData.Tu,
                };

                // Base処理 / 異常終了ログ
                OutPutSystemErrLog(eArray, ex);
                throw;
            }

            return ret;
        }

        /// <summary>
        /// Computes Mu at one representative load built from Nu and Tu, not by searching.
        /// </summary>
        private decimal calcMuMax(int condition, ColumnDatum colDatum, int direction, ref HibaseOutput HB, Boolean isOutLog, bool isFirstTime)
        {
            string tmpMethodName = "calcMuMax";
            tmpMethodName += ",ColumnName = " + colDatum.Column.Name;
            tmpMethodName += ",condition = " + condition;
            //応答結果ログ出力（通常）
            OutPutResponseLog(tmpMethodName);

            decimal tmpNy = 0.0M;
            try


            {
                // The default load is the midpoint between Nu and -Tu, e.g. Nu = 1000 and Tu = 200
                // give 400.
                decimal tmpVerticalLoad = (HB.OutputData.Nu - HB.OutputData.Tu) / 2;
                if (colDatum.Base.Method.IsNeo || colDatum.Base.Method.IsClearbase || colDatum.Base.Method.IsGRevision(1, true))
                {
                    // For these methods, Nu is scaled by 0.4 to the power 2/3 (about 0.543) before
                    // half of Tu is subtracted. With Nu = 1000 and Tu = 200 that gives about 543 -
                    // 100 = 443.
                    tmpVerticalLoad = HB.OutputData.Nu * MathExtend.DecimalPow(0.4M, 0.6666666666666666666666666667M) - (HB.OutputData.Tu / 2);
                }

                tmpNy = calcMu(condition, tmpVerticalLoad, colDatum, direction, ref HB, isOutLog, isFirstTime);

            }
            catch (ArithmeticException eA)
            {
                string[] eArray = {
                    "calcMuMax",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition,
                    "direction = " + direction,
                    "Nu = " + HB.OutputData.Nu,
                    "Tu = " + HB.OutputData.Tu,
                };

                // Base処理 / 異常終了ログ
                OutPutSystemErrLog(eArray, eA);
                throw;
            }
            catch (Exception ex)
            {
                string[] eArray = {
                    "calcMuMax",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition,
                    "direction = " + direction,
                    "Nu = " + HB.OutputData.Nu,
                    "Tu = " + HB.OutputData.Tu,
                };

                // Base処理 / 異常終了ログ
                OutPutSystemErrLog(eArray, ex);
                throw;
            }

            return tmpNy;
        }

        /// <summary>
        /// Returns Qu0, or the sentinel -9999.99 when the moment check fails; on success it also
        /// publishes every intermediate shear value to HB.OutputData.
        /// </summary>
        private decimal calcQu(int condition, int direction, decimal Ms1, ColumnDatum colDatum, ref HibaseOutput HB, Boolean isOutLog, bool isFirstTime)
        {
            string tmpMethodName = "calcQu";
            tmpMethodName += ",ColumnName = " + colDatum.Column.Name;
            tmpMethodName += ",condition = " + condition;
            //応答結果ログ出力（通常）
            OutPutResponseLog(tmpMethodName);

            FormularyTbl WORKTBL = new FormularyTbl();
            // workQuTbl collects the shear results through the steps below and is copied into HB
            // only at the end.
            WorkQuTbl workQuTbl = new WorkQuTbl();

            // 計算Init
            calcQuInit(colDatum, condition, direction, Ms1, ref HB, ref workQuTbl, ref WORKTBL);

            // For conditions other than 2, the method stops when Ma with a 1% margin is below the
            // absolute moment set by calcQuInit. For example, Ma = 100 allows up to 101, so a
            // moment of 101.5 returns the sentinel.
            if (condition != 2 && (WORKTBL.Ma * 1.01M * 1000 / 1000) < Math.Abs(workQuTbl.Moment) * 1000 / 1000)
            {
                // None of the HB.OutputData fields set at the end are written on this path.
                return -9999.99M;
            }

            // 支圧強度寸法からN0とN比率を計算
            getN0_NRatio_calcQu(colDatum, condition, direction, true, ref HB, ref workQuTbl, ref WORKTBL, isOutLog, isFirstTime);

            //Zoneデータ出力
            OutPutLog_Type_Formulary3("Zone", ref WORKTBL);

            // The column type is chosen once and reused for both Type_Formulary stages.
            COLUMN_TYPE tmpType = getMethodType(colDatum);
            // Stage 0 runs with unitRate 1; stage 1 below runs with 10.
            WORKTBL.unitRate = 1.0M;

            // The stages from here on use workQuTbl.condition, not the condition argument.
            Type_Formulary(tmpType, 0, colDatum, workQuTbl.condition, direction, ref WORKTBL);

            // 支圧強度寸法からN0とN比率を計算
            getN0_NRatio_calcQu(colDatum, condition, direction, false, ref HB, ref workQuTbl, ref WORKTBL, isOutLog, isFirstTime);

            //C-Qu
            OutPutLog_Type_Formulary3("C_Qu", ref WORKTBL);

            // This must follow the second getN0_NRatio_calcQu call so that stage 1 sees the N0 and
            // N ratio it computed.
            WORKTBL.unitRate = 10.0M;

            Type_Formulary(tmpType, 1, colDatum, workQuTbl.condition, direction, ref WORKTBL);

            decimal Qu0;

            decimal masterQu01 = workQuTbl.masterQu01;
            // masterQu01 is read once into a local and passed to both getQuXX_calcQu and
            // getQu00_calcQu.
            decimal QuXX = getQuXX_calcQu(colDatum, workQuTbl.condition, direction, masterQu01, ref HB, ref workQuTbl, ref WORKTBL);

            // The return value is discarded; this call matters for writing AQa and punchQ into
            // workQuTbl, which are copied into HB below.
            calcaQa(colDatum, workQuTbl.condition, direction, HB, ref workQuTbl, WORKTBL);

            // Pu here is the value HB holds, which calcQu2 writes.
            Qu0 = getQu00_calcQu(colDatum, direction, QuXX, masterQu01, HB.OutputData.Pu, ref workQuTbl);

            // All results are copied only after every step has finished, so HB never holds a
            // half-finished set from this call.
            HB.OutputData.Qu0 = workQuTbl.Quantity0;
            HB.OutputData.Qu1 = workQuTbl.Quantity1;
            HB.OutputData.Qu2 = workQuTbl.Quantity2;
            HB.OutputData.Qu00 = workQuTbl.Quantity00;
            HB.OutputData.masterQ1 = workQuTbl.masterQu01;
            HB.OutputData.Zone = WORKTBL.Zone;
            HB.OutputData.CalFormulaQu = workQuTbl.CalFormulaQu;
            HB.OutputData.aQa = workQuTbl.AQa;
            HB.OutputData.qc = workQuTbl.QuantityC;
            HB.OutputData.aQb = workQuTbl.AQb;
            HB.OutputData.punchQ = workQuTbl.punchQ;
            HB.OutputData.N0 = WORKTBL.N0;
            HB.OutputData.NList = WORKTBL.NList;
            HB.OutputData.NRatio = WORKTBL.NRatio;

            return Qu0;
        }

        /// <summary>
        /// <para>機能：工法に応じたaQaを求め、workQuTblに設定して返す</para>
        /// <para>引数：colDatum    柱脚データ</para>
        /// <para>引数：condition   荷重条件</para>
        /// <para>引数：direction       方向</para>
        /// <para>戻値：aQa</para>
        /// </summary>
        private decimal calcaQa(ColumnDatum colDatum, int condition, int direction,
            HibaseOutput HB, ref WorkQuTbl workQuTbl, FormularyTbl formulTbl)
        {
            // Methods without the special-shape flag get 0 and leave workQuTbl unchanged.
            if (!colDatum.Base.Method.WithSpecShapeaQa)
            {
                return 0.0M;
            }

            decimal ret_aQa = 0.0M;
            decimal punchQ = HB.OutputData.punchQ;

            // The lambda checks the flags in order G, Eco, LB, KB, so a method with several flags
            // falls into the first matching case. Anything else maps to NEO, which keeps aQa at 0
            // but still stores punchQ.
            switch (new Func<ColumnBaseMethod, COLUMN_TYPE_FLAG>(m =>
            {
                if (m.IsG) return COLUMN_TYPE_FLAG.Grade;
                if (m.IsEco) return COLUMN_TYPE_FLAG.ECO;
                if (m.isLB) return COLUMN_TYPE_FLAG.LB;
                if (m.isKB) return COLUMN_TYPE_FLAG.KB;
                return COLUMN_TYPE_FLAG.NEO;
            })(colDatum.Base.Method))
            {
                case COLUMN_TYPE_FLAG.Grade:
                    ret_aQa = HB.OutputData.master_min_qc_aQab;
                    break;
                case COLUMN_TYPE_FLAG.ECO:
                    // ECO and KB add the punching value to the minimum; Grade and LB use the
                    // minimum alone.
                    ret_aQa = HB.OutputData.master_min_qc_aQab + punchQ;
                    break;
                case COLUMN_TYPE_FLAG.LB:
                    ret_aQa = HB.OutputData.master_min_qc_aQab;
                    break;
                case COLUMN_TYPE_FLAG.KB:
                    ret_aQa = HB.OutputData.master_min_qc_aQab + punchQ;
                    break;
                default:
                    break;
            }

            workQuTbl.punchQ = punchQ;
            workQuTbl.AQa = ret_aQa;

            return ret_aQa;
        }

        /// <summary>
        /// ＡＣⅠ種公式
        /// </summary>
        private decimal calcqc(ColumnDatum colDatum, int condition, int direction)
        {
            // The coefficient is 0.4, 0.6 or 0.8 by load case; any other condition leaves it at 0,
            // which makes the result 0.
            decimal ret = 0.0M;
            // 9.80665 is standard gravity.
            decimal powerD = 9.80665M;

            switch ((ConsiderationKind)condition)
            {
                case ConsiderationKind.Long:
                    ret = 0.4M;
                    break;
                case ConsiderationKind.Short:
                    ret = 0.6M;
                    break;
                case ConsiderationKind.Ultimate:
                    ret = 0.8M;
                    break;
                default:
                    break;
            }

            // The gravity terms reduce to the coefficient times sqrt(9.80665) / 10, about 0.3132,
            // so Long gives kDC ≈ 0.1253.
            decimal kDC = (ret * MathExtend.DecimalSqrt(100.0M / powerD) * powerD) / 100.0M;

            decimal B = colDatum.Foundation.A;
            decimal B_C = colDatum.Foundation.B;

            decimal bX1 = colDatum.Base.Dt1.X;
            // Second and third sizes fall back to the first when they are zero, so a single size
            // fills all three slots.
            decimal bX2 = colDatum.Base.Dt2.X == 0 ? colDatum.Base.Dt1.X : colDatum.Base.Dt2.X;
            decimal bX3 = colDatum.Base.Dt3.X == 0 ? colDatum.Base.Dt1.X : colDatum.Base.Dt3.X;

            decimal bY1 = colDatum.Base.Dt1.Y;
            decimal bY2 = colDatum.Base.Dt2.Y == 0 ? colDatum.Base.Dt1.Y : colDatum.Base.Dt2.Y;
            decimal bY3 = colDatum.Base.Dt3.Y == 0 ? colDatum.Base.Dt1.Y : colDatum.Base.Dt3.Y;

            // For a toppled column, X and Y sizes are swapped before use.
            if (colDatum.Angle.IsTopple)
            {
                bX1 = colDatum.Base.Dt1.Y;
                bX2 = colDatum.Base.Dt2.Y == 0 ? colDatum.Base.Dt1.Y : colDatum.Base.Dt2.Y;
                bX3 = colDatum.Base.Dt3.Y == 0 ? colDatum.Base.Dt1.Y : colDatum.Base.Dt3.Y;

                bY1 = colDatum.Base.Dt1.X;
                bY2 = colDatum.Base.Dt2.X == 0 ? colDatum.Base.Dt1.X : colDatum.Base.Dt2.X;
                bY3 = colDatum.Base.Dt3.X == 0 ? colDatum.Base.Dt1.X : colDatum.Base.Dt3.X;
            }

            List<decimal> dtXlist = new List<decimal>() { bX1, bX2, bX3 };
            List<decimal> bYList = new List<decimal>() { bY1, bY2, bY3 };

            //aの採用 (X)、bの採用 (Y)
            decimal a1 = 0.0M, b1 = 0.0M;
            //θh1 (X)
            Double radian1 = 0.0;

            decimal hei1 = 0.0M, side = 0.0M;
            Double radian11 = 0.0;
            decimal hei2 = 0.0M;
            decimal radian2 = 0.0M;

            // XOR with 1 turns direction 0 into 1 and 1 into 0 for a toppled column, matching the
            // swapped sizes.
            switch ((StressDir)(colDatum.Angle.IsTopple ? direction ^ 1 : direction))
            {
                case StressDir.X:
                    // a1 is half the gap between the foundation width and the smallest size in the
                    // loaded direction; b1 uses the largest size across. For example, B = 1000 and
                    // a minimum of 600 give a1 = 200.
                    a1 = (B - dtXlist.Min()) / 2;
                    b1 = (B_C - bYList.Max()) / 2;

                    // When b1 is at least a1 the ratio is 1, the angle is 0 and hei1 is 0. With a1
                    // = 200 and b1 = 100 the angle is π/3 and hei1 ≈ 173.2. An a1 of zero makes
                    // the decimal division throw DivideByZeroException.
                    radian1 = Math.Acos(Convert.ToDouble(Math.Min(a1, b1) / a1));
                    hei1 = a1 * (decimal)Math.Sin(radian1);

                    side = bYList.Max() / 2;

                    // The same construction is applied with half the largest crosswise size in
                    // place of b1.
                    radian11 = Math.Acos(Convert.ToDouble(Math.Min(a1, side) / a1));
                    hei2 = a1 * (decimal)Math.Sin(radian11);

                    // radian2 is the angle left from π after both corner angles.
                    radian2 = (decimal)(Math.PI - radian1 - radian11);
                    break;
                case StressDir.Y:
                    a1 = (B_C - bYList.Min()) / 2;
                    b1 = (B - dtXlist.Max()) / 2;

                    radian1 = Math.Acos(Convert.ToDouble(Math.Min(a1, b1) / a1));
                    hei1 = a1 * (decimal)Math.Sin(radian1);

                    side = dtXlist.Max() / 2;

                    radian11 = Math.Acos(Convert.ToDouble(Math.Min(a1, side) / a1));
                    hei2 = a1 * (decimal)Math.Sin(radian11);
                    radian2 = (decimal)(Math.PI - radian1 - radian11);
                    break;
                default:
                    break;
            }

            // xx adds a sector-like term radian2·a1² to the two rectangles b1·hei1 and side·hei2.
            decimal xx = radian2 * a1 * a1 + b1 * hei1 + side * hei2;

            // Result: kDC × sqrt(Fc) × xx / 1000.
            return kDC * MathExtend.DecimalSqrt((decimal)colDatum.Base.Fc.CalcFc) * xx / 1000;
        }

        /// <summary>
        /// Qu2の計算処理
        /// </summary>
        private decimal calcQu2(int condition, int direction, ColumnDatum datum, ref HibaseOutput HB)
        {
            string tmpMethodName = "calcQu2";
            tmpMethodName += ",ColumnName = " + datum.Column.Name;
            tmpMethodName += ",condition = " + condition;
            //応答結果ログ出力（通常）
            OutPutResponseLog(tmpMethodName);

            decimal ret;
            ret = 0;

            try
            {
                // Index 0 of CalcSize is the X size and index 1 is the Y size.
                decimal B_C_X = datum.Column.Size.CalcSize[0];
                decimal B_C_Y = datum.Column.Size.CalcSize[1];
                decimal B_B_X = datum.Foundation.A;
                decimal B_B_Y = datum.Foundation.B;

                decimal SlabL_B1 = B_C_X;
                decimal SlabL_B2 = B_B_X;

                decimal SlabFc = (decimal)datum.CalcParam.SlabFc;

                // Y sizes are used for direction 0 of an upright column or direction 1 of a
                // toppled one; X sizes are used otherwise.
                if ((direction == 0 && !datum.Angle.IsTopple) || (direction == 1 && datum.Angle.IsTopple))
                {
                    SlabL_B1 = B_C_Y;
                    SlabL_B2 = B_B_Y;
                }

                // Clearbase returns the stored QG value for the condition and skips the Pu and
                // punchQ updates below.
                if (datum.Base.Method.IsClearbase)
                {
                    ret = Convert.ToDecimal(ColumnDatum.Topple<decimal>(datum.Base.QG[(ConsiderationKind)condition], direction == 1).X);
                    return ret;
                }
                else
                {
                    decimal SlabL_1;
                    decimal SlabL_2;
                    decimal SlabQ_C;
                    SlabQ_C = 0;
                    decimal coefficient;
                    coefficient = 0;

                    decimal B_1 = datum.Base.Slabd2;
                    decimal T = datum.Base.Slabd1;

                    // T is raised to at least 1 so that a zero or fractional slab value cannot
                    // divide by zero or inflate the square root.
                    if (T < 1)
                    {
                        T = 1;
                    }

                    SlabL_1 = SlabL_B1;
                    SlabL_2 = SlabL_B2;

                    // SlabQ_C = SlabFc × sqrt(L2·B_1 / L1 / T) × L1 × T / 1000.
                    SlabQ_C = SlabFc * MathExtend.DecimalSqrt((SlabL_2 * B_1) / SlabL_1 / T) * SlabL_1 * T / 1000;

                    // Long, Short and Ultimate take 1/3, 2/3 and 0.9 of SlabQ_C, with Pu
                    // coefficients 1/30, 1/15 and 0.1; any other condition leaves both at 0.
                    switch ((ConsiderationKind)condition)
                    {
                        case ConsiderationKind.Long:
                            coefficient = 0.0333333333333333333333333333M;
                            ret = 0.3333333333333333333333333333M * SlabQ_C;
                            break;
                        case ConsiderationKind.Short:
                            coefficient = 0.0666666666666666666666666667M;
                            ret = 0.6666666666666666666666666667M * SlabQ_C;
                            break;
                        case ConsiderationKind.Ultimate:
                            coefficient = 0.1M;
                            ret = 0.9M * SlabQ_C;
                            break;
                        default:
                            break;
                    }

                    // Pu uses the smaller of the X and Y gaps between foundation and column, so
                    // the tighter side governs.
                    HB.OutputData.Pu = coefficient * SlabFc * miniMumDbl(B_B_X - B_C_X, B_B_Y - B_C_Y) * 7 / 8 * (B_1 + 50) / 1000;
                    // punchQ is read from the stored Base.Pu table for the condition, not from the
                    // Pu computed on the line above.
                    HB.OutputData.punchQ = ColumnDatum.Topple<decimal>(datum.Base.Pu[(ConsiderationKind)condition], direction == 1).X;
                }
            }
            catch (ArithmeticException eA)
            {
                // The log lists L_C, L1 and t2 alongside the sizes used here.
                string[] eArray = {
                    "calcQu2",
                    "colName = " + datum.Column.Name,
                    "condition = " + condition,
                    "direction = " + direction,
                    "SlabQ_B1X = " + datum.Column.Size.CalcSize[0],
                    "SlabQ_B1Y = " + datum.Column.Size.CalcSize[1],
                    "SlabQ_B2X = " + datum.Foundation.A,
                    "SlabQ_B2Y = " + datum.Foundation.B,
                    "SlabFc = " + datum.CalcParam.SlabFc,
                    "L_C = " + datum.Base.L_C,
                    "L1 = " + datum.Base.L1,
                    "t2 = " + datum.Base.t2,
                };

                // Base処理 / 異常終了ログ
                OutPutSystemErrLog(eArray, eA);
                throw;
            }
            catch (Exception ex)
            {
                string[] eArray = {
                    "calcQu2",
                    "colName = " + datum.Column.Name,
                    "condition = " + condition,
                    "direction = " + direction,
                    "SlabQ_B1X = " + datum.Column.Size.CalcSize[0],
                    "SlabQ_B1Y = " + datum.Column.Size.CalcSize[1],
                    "SlabQ_B2X = " + datum.Foundation.A,
                    "SlabQ_B2Y = " + datum.Foundation.B,
                    "SlabFc = " + datum.CalcParam.SlabFc,
                    "L_C = " + datum.Base.L_C,
                    "L1 = " + datum.Base.L1,
                    "t2 = " + datum.Base.t2,
                };

                // Base処理 / 異常終了ログ
                OutPutSystemErrLog(eArray, ex);
                throw;
            }

            return ret;
        }

        #region "モジュール変数参照用"

        /// <summary>
        /// Nの持ち上げ値を返す
        /// </summary>
        /// <param name="condition">条件値</param>
        /// <param name="colDatum">柱脚情報</param>
        /// <param name="direction">方向</param>
        /// <returns>Nの持ち上げ値</returns>
        private decimal getMaxNu(int condition, ColumnDatum colDatum, int direction, ref HibaseOutput HB, Boolean isOutLog, bool isFirstTime)
        {
            string tmpMethodName = "getMaxNu";
            tmpMethodName += ",ColumnName = " + colDatum.Column.Name;
            tmpMethodName += ",condition = " + condition;
            //応答結果ログ出力（通常）
            OutPutResponseLog(tmpMethodName);

            decimal baseNu = 0.0M;
            decimal ret = 0.0M;

            decimal ecc;
            // The eccentricity for this direction is read through ColumnDatum.Topple.
            ecc = ColumnDatum.Topple<decimal>(colDatum.Base.Eccentric, direction == 1).X;

            baseNu = HB.OutputData.Nu;
            ret = baseNu;

            // Only an eccentricity above 0.001 in size triggers the search; otherwise Nu is
            // returned as is.
            if (Math.Abs(ecc) > 0.001M)
            {
                // multiply = 1 makes the search lower the load from Nu in steps starting at 10.
                ret = getConditionMu(ret, 10.0M, 1, 0.0001M, condition, colDatum, direction, ref HB, isOutLog, isFirstTime);
            }

            OutPutLog_getMaxNu(condition, baseNu, ret, isOutLog, isFirstTime);

            return ret;
        }

        /// <summary>
        /// Tの持ち上げ値を返す
        /// </summary>
        /// <param name="condition">条件値</param>
        /// <param name="colDatum">柱脚情報</param>
        /// <param name="direction">方向</param>
        /// <returns>Tの持ち上げ値</returns>
        private decimal getMaxTu(int condition, ColumnDatum colDatum, int direction, ref HibaseOutput HB, Boolean isOutLog, bool isFirstTime)
        {
            string tmpMethodName = "getMaxTu";
            tmpMethodName += ",ColumnName = " + colDatum.Column.Name;
            tmpMethodName += ",condition = " + condition;
            //応答結果ログ出力（通常）
            OutPutResponseLog(tmpMethodName);

            decimal baseTu = 0.0M;
            decimal ret = 0.0M;
            decimal ecc = ColumnDatum.Topple<decimal>(colDatum.Base.Eccentric, direction == 1).X;

            // Tension is treated as a negative load, e.g. Tu = 200 starts the search at -200.
            baseTu = -HB.OutputData.Tu;
            ret = baseTu;

            if (Math.Abs(ecc) > 0.001M)
            {
                // multiply = -1 makes each step raise the load toward zero, e.g. -200, -190, -180.
                ret = getConditionMu(ret, 10.0M, -1, 0.0001M, condition, colDatum, direction, ref HB, isOutLog, isFirstTime);
            }

            OutPutLog_getMaxTu(condition, baseTu, ret, isOutLog, isFirstTime);

            // The sign is flipped back so the result reads like Tu, as a positive tension value.
            return (-1) * ret;
        }

        private decimal miniMumDbl(decimal a, decimal b)
        {
            // Returns a when the two values are equal.
            return a <= b ? a : b;
        }

        #endregion "モジュール変数参照用"
        private decimal getMaxFC(FcSpec fcSpec, Boolean clearbase)
        {
            decimal ret = Convert.ToDecimal(fcSpec.CalcFc);

            // The strength is capped at FfcMax except for Clearbase, which keeps the full value.
            if (ret > FfcMax && !clearbase)
            {
                ret = FfcMax;
            }

            return ret;
        }

        private decimal getMuforN(decimal N, decimal[] NuPattern, decimal[] MuValue, ref int testNo)
        {
            // The array is scanned in order and the value for the first pattern the load is
            // strictly above is returned. With pattern {500, 200, 0} and N = 300 the result is
            // MuValue[1] with testNo = 1. An empty array, or a load not above any entry, gives 0
            // and testNo 999.
            testNo = 0;

            for (int i = 0; i < NuPattern.Length; i++)
            {
                if (N > NuPattern[i])
                {
                    return MuValue[i];
                }
                testNo += 1;
            }
            testNo = 999;
            return 0M;
        }

        private decimal getConditionMu(decimal VerticalLoad, decimal inc, decimal multiply, decimal incMinimum, int condition, ColumnDatum colDatum, int direction, ref HibaseOutput HB, Boolean isOutLog, bool isFirstTime)
        {
            try
            {
                decimal mu = 0.0M;
                // Stepwise search that walks the load in steps of inc until calcMu turns
                // positive (calcMu clamps negative values to zero), then backs off one step and refines with a step ten times smaller.
                // It stops once the step is at or below incMinimum. With inc 10 and a minimum of
                // 0.0001 it refines through 10, 1, 0.1, 0.01 and 0.001, stopping when inc reaches
                // 0.0001. The loop has no other exit, so it only ends if calcMu eventually returns
                // a positive value at each step size.
                while (true)
                {
                    VerticalLoad -= inc * multiply;
                    mu = calcMu(condition, VerticalLoad, colDatum, direction, ref HB, isOutLog, isFirstTime);
                    if (mu > 0.0M)
                    {
                        // Undoing the step that produced mu > 0 leaves the returned load on the
                        // last value whose mu was negative. Each finer pass then restarts from
                        // that point.
                        VerticalLoad += inc * multiply;
                        inc = inc / 10.0M;
                        if (inc <= incMinimum)
                            break;
                    }
                }
            }
            catch (ArithmeticException eA)
            {
                string[] eArray = {
                    "getConditionMu",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition,
                    "direction = " + direction,
                    "VerticalLoad = " + VerticalLoad,
                    "inc = " + inc,
                    "multiply = " + multiply,
                    "incMinimum = " + incMinimum,
                };

                // Base処理 / 異常終了ログ
                OutPutSystemErrLog(eArray, eA);
                throw;
            }
            catch (Exception ex)
            {
                string[] eArray = {
                    "getConditionMu",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition,
                    "direction = " + direction,
                    "VerticalLoad = " + VerticalLoad,
                    "inc = " + inc,
                    "multiply = " + multiply,
                    "incMinimum = " + incMinimum,
                };

                // Base処理 / 異常終了ログ
                OutPutSystemErrLog(eArray, ex);
                throw;
            }

            // The returned load is the last one tried whose calcMu was zero.
            return VerticalLoad;
        }

        private CalcJudge getJudgeM(int condition, decimal MomentLoad, bool UltimateJadge, ref HibaseOutput HB)
        {
            string tmpMethodName = "getJudgeM";
            tmpMethodName += ",condition = " + condition;
            //応答結果ログ出力（通常）
            OutPutResponseLog(tmpMethodName);

            // The previous JudgeM is the starting value because the near-zero Mu branch below
            // depends on it.
            CalcJudge Ret = HB.OutputData.JudgeM;

            // Absolute values make the check independent of the moment's sign.
            decimal Ms1 = Math.Abs(MomentLoad);
            decimal Mu = Math.Abs(HB.OutputData.Mu);

            // Condition 2 without the ultimate check yields NoneByInput before any load or moment
            // test.
            if (condition == 2 && !UltimateJadge)
            {
                Ret = CalcJudge.NoneByInput;
            }
            else if (HB.OutputData.VerticalLoad > HB.OutputData.Nu_ || HB.OutputData.VerticalLoad < -HB.OutputData.Tu_)
            {
                // A load outside the range from -Tu_ to Nu_ is NG whatever the moment.
                Ret = CalcJudge.NG;
            }
            else
            if (Mu < 0.001M)
            {
                // With Mu near zero, the result becomes OK if the prior judge was NG and the load
                // sits on a limit, or was OK_C and the load lies strictly inside; otherwise NG.
                // Loads beyond the limits were caught above, so the NG case matches only when the
                // load equals Nu_ or -Tu_.
                if ((Ret == CalcJudge.NG && (HB.OutputData.VerticalLoad >= HB.OutputData.Nu_ || HB.OutputData.VerticalLoad <= -HB.OutputData.Tu_)) || (Ret == CalcJudge.OK_C && HB.OutputData.VerticalLoad < HB.OutputData.Nu_ && HB.OutputData.VerticalLoad > -HB.OutputData.Tu_))
                {
                    Ret = CalcJudge.OK;
                }
                else
                {
                    Ret = CalcJudge.NG;
                }
            }
            else if (condition == 2)
            {
                // Condition 2 uses the ratio rounded to 2 places, with bands below 0.99 for OK,
                // [0.99, 1.01) also OK, [1.01, 1.02) for
                // OK_C, and above that NG. For example, Ms1 / Mu = 1.005 rounds
                // to 1.00 (banker's rounding) and is OK.
                decimal rtoMu = Math.Round(Ms1 / Mu, 2);

                if (rtoMu < 0.99M)
                {
                    Ret = CalcJudge.OK;
                }
                else if (rtoMu < 1.01M)
                {
                    Ret = CalcJudge.OK;
                }
                else if (rtoMu < 1.02M)
                {
                    Ret = CalcJudge.OK_C;
                }
                else
                {
                    Ret = CalcJudge.NG;
                }
            }
            else
            if (Mu >= Ms1)
            {
                // Other conditions compare directly, e.g. Mu = 120 is OK for a moment of 120 and
                // NG for 120.01.
                Ret = CalcJudge.OK;
            }
            else
            {
                Ret = CalcJudge.NG;
            }

            return Ret;
        }
    }
}
