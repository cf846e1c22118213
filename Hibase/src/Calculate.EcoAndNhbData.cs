/*
 * Builds, for one column base, the rows of `table` used in the joint strength calculation, from
 * the base geometry and the loads in `formulTbl`. It first gets the lengths from `getHBLen`,
 * writes the derived values back into `formulTbl`, and then scales the lengths by `unitRate`. From
 * those it forms the axial shares `mu1` and the squared-length terms `mu2`. The
 * `AnchorBoltArrangement` value (`Normal` or `Special`) then fills the shear rows `p1` and the
 * pull-out rows `p2`. The `category` value picks which `table` arrays are resized to `resetValue`
 * and filled: 4 stops early, 1 fills `Coefficients`/`Quantity1`/`AQb`, 2 fills `QesMu`/`MuValues`,
 * and any other value fills `QesQuantityG`. Any exception is logged with the inputs and rethrown.
 */
using System;
using BRARERIX.Common.Utilities;
using Selvavel.HibaseNeo.Models;

namespace Hibase
{
    public partial class Calculate
    {
       private void getEcoAndNhbData(int category, ColumnDatum colDatum,
            int condition, int direction,
            ref FormularyTbl formulTbl, ref getDataTbl table)
        {
            // Every statement in this block runs under the two catches below, so a failure
            // anywhere is logged with the same 16 input strings before it propagates.
            try
            {
                /*柱梁接合部終局強度計算*/
                decimal[] mu1 = new decimal[] { 0.0M, 0.0M, 0.0M, 0.0M };
                // `p` holds the tension shares, `p1` the shear capacities, `p2` the pull-out
                // terms, and `mu2` the squared-length terms. All of them stay zero unless an
                // arrangement branch below fills them.
                decimal[] p = new decimal[] { 0.0M, 0.0M };
                decimal[] p1 = new decimal[] { 0.0M, 0.0M, 0.0M, 0.0M, 0.0M };
                decimal[] p2 = new decimal[] { 0.0M, 0.0M, 0.0M, 0.0M, 0.0M };
                decimal[] mu2 = new decimal[] { 0.0M, 0.0M, 0.0M, 0.0M };

                // `d` is dynamic, so `D`, `D1`, `D2` and `D3` are bound at run time. A missing
                // member throws at run time and is handled by the general catch.
                dynamic d = getHBLen(colDatum, direction);
                decimal dt_2 = d.D;
                decimal dt_d1 = d.D1;
                decimal dt_d2 = d.D2;
                decimal dt_d3 = d.D3;
                int nTp = colDatum.Base.TensionAnchorBoltNumber;
                AnchorBoltArrangementSpec AbV = colDatum.Base.AnchorBoltArrangement;
                // `resetValue` is the length of every `table` array filled below. Each fill block
                // writes exactly that many entries, so a row added or removed there must change
                // the matching `resetValue`.
                int resetValue = 5;                                                   //qesmu 、 mu Rest のサイズです。                     
                decimal rate = formulTbl.unitRate;                                    //単位換算率　N
                decimal Nu = formulTbl.Nu;
                decimal Tp1 = formulTbl.Tu1;
                decimal Tp = formulTbl.Tu;
                // `dTp` is half of `Tu`, `nTp1` is `Tu1` times the tension bolt count, and `sbNu`
                // is `Tu1` times (count + 4). Example: `Tu1` = 10 and 2 bolts give `nTp1` = 20 and
                // `sbNu` = 60.
                decimal dTp = Tp * 0.5M;
                decimal nTp1 = Tp1 * nTp;
                decimal sbNu = (nTp + 4.0M) * Tp1;
                decimal VerL = formulTbl.VerticalLoad;
                decimal beta = colDatum.Base.AnchorBolt.Beta;
                decimal bQ = formulTbl.bQ;
                decimal N0 = formulTbl.N0;
                decimal NRatio = formulTbl.NRatio;
                decimal dt = getdt(Calculate.COLUMN_TYPE.ECO_NHB, AbV, nTp, dt_d1, dt_d2, dt_d3, rate);
                // `formulTbl` is updated here from the unscaled lengths and `dt`. This happens
                // before the category 4 return, so even that category leaves `formulTbl` filled.
                setformulTbl(dt_2, dt_d1, dt_d2, dt_d3, dt, nTp1, ref formulTbl);
                if (category == 4)
                {
                    return;
                }
                // Only these scaled copies feed the formulas below. If `td` is zero, the decimal
                // divisions throw `DivideByZeroException`, which is caught as an
                // `ArithmeticException`.
                decimal td = dt_2 * rate;
                decimal td1 = dt_d1 * rate;
                decimal td2 = dt_d2 * rate;
                /*梁、柱引張側筋負担率*/
                mu1[0] = (td + td1) / 2.0M / td * Nu;
                // Entries 0 and 2 always sum to `Nu`, as do 1 and 3. Example: `td` = 400, `td1` =
                // 100 and `Nu` = 1000 give `mu1[0]` = 500/2/400*1000 = 625 and `mu1[2]` =
                // 300/2/400*1000 = 375.
                mu1[1] = (td + td2) / 2.0M / td * Nu;
                mu1[2] = (td - td1) / 2.0M / td * Nu;
                mu1[3] = (td - td2) / 2.0M / td * Nu;
                /*柱引張側引抜力負担率*/
                mu2[0] = MathExtend.DecimalPow(td + td1, 2) / 8.0M / td * Nu;
                // With the same numbers, `mu2[0]` = 500²/8/400*1000 = 78125 and `mu2[2]` =
                // 300²/8/400*1000 = 28125.
                mu2[1] = MathExtend.DecimalPow(td + td2, 2) / 8.0M / td * Nu;
                mu2[2] = MathExtend.DecimalPow(td - td1, 2) / 8.0M / td * Nu;
                mu2[3] = MathExtend.DecimalPow(td - td2, 2) / 8.0M / td * Nu;

                // `xd1` and `xd2` are half of the scaled `D` and `D1`. They are used as lever arms
                // in the `p2` and `MuValues` rows.
                decimal xd1 = (td / 2.0M);
                decimal xd2 = (td1 / 2.0M);
                // `p0` stays zero outside category 1. So in other categories the `condition == 2`
                // shear rows add nothing for it.
                decimal p0 = 0.0M;
                decimal p_m0 = 0.0M;

                if (category == 1)
                {
                    // This is the reduction from the ellipse (1 - x^2) under the square root. If
                    // |NRatio*(mu1[0]-N0)/nTp1| > 1 the root argument is negative, and DecimalSqrt
                    // gives 0 for it. The result
                    // is capped at beta so it never exceeds the full shear factor.
                    p0 = MathExtend.DecimalSqrt(1.0M - MathExtend.DecimalPow(NRatio * (mu1[0] - N0) / nTp1, 2));
                    // Capping at `beta` keeps `p0` within the `beta` multiplier used in every
                    // other shear row.
                    if (beta < p0)
                    {
                        p0 = beta;
                    }
                }

                // An arrangement other than `Normal` or `Special` leaves `p`, `p1` and `p2` all
                // zero and `resetValue` at 5.
                switch (AbV)
                {
                    /*梁、柱引張側筋負担率*/
                    /*1列配筋*/
                    case AnchorBoltArrangementSpec.Normal:
                        if (category == 2)
                        {
                            // Category 2 with `Normal` bolts fills six rows; every other category
                            // keeps five.
                            resetValue = 6;
                        }
                        //b 無次元化した引張力
                        p[0] = mu1[0];
                        //bQ 無次元化したせん断力
                        p1[0] = 4.0M * beta * bQ;
                        // With `bQ` = 10 and `beta` = 1, `p1[0]` = 40 and `p1[2]` = 20.
                        p1[2] = 2.0M * beta * bQ;
                        // `p_m0` applies the same ellipse reduction as `p0`, but at axial force
                        // `-dTp` and normalised by `dTp`. A zero `Tu` therefore divides by zero
                        // here.
                        p_m0 = MathExtend.DecimalSqrt(1.0M - MathExtend.DecimalPow(NRatio * (-dTp - N0) / dTp, 2));
                        if (beta < p_m0)
                        {
                            p_m0 = beta;
                        }
                        // `p1[3]` uses the reduced `p_m0` instead of `beta`, so it is never larger
                        // than `p1[2]`.
                        p1[3] = 2.0M * p_m0 * bQ;
                        //柱脚引抜力
                        p2[0] = td1 * (VerL + Tp) / 2.0M + mu2[2];
                        // `condition` 2 adds the reduced `p0` to the `beta` term; any other value
                        // uses `beta` twice.
                        switch (condition)
                        {
                            case 2:
                                p1[1] = 2.0M * (beta + p0) * bQ;
                                break;
                            default:
                                p1[1] = 2.0M * beta * bQ;
                                break;
                        }
                        break;
                    case AnchorBoltArrangementSpec.Special:

                        if (category == 2)
                        {
                            resetValue = 10;
                        }
                        else
                        {
                            // `Special` bolts use ten rows in category 2 and seven otherwise. The
                            // extra rows carry the second tension share `mu1[1]`.
                            resetValue = 7;
                        }
                        //梁、柱引張側筋負担率
                        p[0] = mu1[0];
                        // `p[1]` is written into `Coefficients` only on the seven-row path.
                        p[1] = mu1[1];
                        //無次元化したせん断力

                        p1[0] = nTp * 4.0M * beta * bQ;
                        // (4n − n − 2) reduces to 3n − 2. Example: `nTp` = 2, `beta` = 1 and `bQ`
                        // = 10 give `p1[0]` = 80 and `p1[2]` = 40.
                        p1[2] = (nTp * 4.0M - nTp - 2.0M) * beta * bQ;
                        p_m0 = 1.0M - MathExtend.DecimalPow(NRatio * (-dTp - N0) / dTp, 2);
                        // Arguments within 0.000001 of zero are set to exactly zero before the
                        // square root. A negative argument larger than that still goes to
                        // `DecimalSqrt`.
                        if (Math.Abs(p_m0) < 0.000001M)
                        {
                            p_m0 = 0.0M;
                        }
                        else
                        {
                            p_m0 = MathExtend.DecimalSqrt(p_m0);
                        }

                        if (beta < p_m0)
                        {
                            p_m0 = beta;
                        }

                        p1[3] = ((nTp + 2M) * p_m0) * bQ;
                        // With exactly three tension bolts, two full `beta` shear terms are added
                        // on top of the reduced term.
                        if (nTp == 3)
                        {
                            p1[3] = p1[3] + 2.0M * beta * bQ;
                        }

                        //柱脚引抜力
                        p2[0] = xd2 * VerL + dTp * td1 + mu2[2];
                        // `p2[1]` through `p2[4]` are used only on the ten-row category 2 path.
                        // `p2[0]` is written on both paths.
                        p2[1] = -td2 / 2.0M * VerL + (td1 - td2) / 2.0M * nTp1 + mu2[1];
                        //梁、周辺RC立上り部分引抜力

                        p2[2] = (nTp * td1 + 2.0M * td2) / 2M * Tp1 + (VerL + dTp) * td / 2M * (1.0M - (VerL + dTp) / Nu);

                        // `p2[2]` and `p2[4]` share the form (`N` × `td`/2)(1 − `N`/`Nu`), using
                        // `N` = `VerL`+`dTp` and `N` = `VerL`+`sbNu` respectively.
                        p2[3] = td2 / 2.0M * VerL + (nTp * td1 + (4.0M + nTp) * td2) / 2.0M * Tp1 + mu2[3];
                        p2[4] = xd2 * nTp1 + (VerL + sbNu) * td / 2.0M * (1.0M - (VerL + sbNu) / Nu);

                        // Per the case labels, `condition` 2 is the pull-out-first case and every
                        // other value is the failure-first case.
                        switch (condition)
                        {
                            /*引抜先行*/
                            case 2:
                                p1[1] = nTp * (3M * beta + p0) * bQ;
                                // This second reduction is evaluated at `mu1[1] - nTp1` and capped
                                // at `beta` in the same way as `p0`. It feeds `p1[4]` only in this
                                // case.
                                decimal p2_m0 = MathExtend.DecimalSqrt(1.0M - MathExtend.DecimalPow(NRatio * (mu1[1] - nTp1 - N0) / nTp1, 2));
                                if (beta < p2_m0)
                                {
                                    p2_m0 = beta;
                                }
                                p1[4] = ((nTp * 4.0M - nTp - 2.0M) * beta + 2.0M * p2_m0) * bQ;
                                break;
                            default:
                                /*破壊先行*/
                                p1[1] = (nTp * 4.0M - nTp) * beta * bQ;
                                // In the failure-first case, `p1[4]` equals `p1[2]`, while `p1[1]`
                                // is (3n) × `beta` × `bQ`. Example: n = 2, `beta` = 1 and `bQ` =
                                // 10 give 60.
                                p1[4] = (nTp * 4.0M - nTp - 2.0M) * beta * bQ;
                                break;
                        }
                        break;
                }
                // `table.value` receives `N0` with its sign kept.
                table.value = Math.Sign(N0) * (Math.Abs(N0) * 1000M) / 1000M;
                // `idx` is pre-incremented on each write, so starting at −1 places the first entry
                // at index 0.
                int idx = -1;
                /*柱引抜せん断力時*/
                if (category == 2)
                {
                    // Both `QesMu` lists start at `Nu` and end at `-Tp`. The inner entries are
                    // `mu1` shares less successive `Tu` deductions.
                    table.ResetQesMu(resetValue);
                    if (resetValue == 6)
                    {
                        table.QesMu[++idx] = Nu;
                        table.QesMu[++idx] = mu1[0];
                        table.QesMu[++idx] = mu1[0] - dTp;
                        table.QesMu[++idx] = mu1[2] - dTp;
                        table.QesMu[++idx] = mu1[2] - Tp;
                        table.QesMu[++idx] = -Tp;

                    }
                    else
                    {
                        // The ten-row list steps through `nTp1`, `dTp` and `sbNu` deductions,
                        // pairing each with the next `mu1` share.
                        table.QesMu[++idx] = Nu;
                        table.QesMu[++idx] = mu1[0];
                        table.QesMu[++idx] = mu1[0] - nTp1;
                        table.QesMu[++idx] = mu1[1] - nTp1;
                        table.QesMu[++idx] = mu1[1] - dTp;
                        table.QesMu[++idx] = mu1[3] - dTp;
                        table.QesMu[++idx] = mu1[3] - sbNu;
                        table.QesMu[++idx] = mu1[2] - sbNu;
                        table.QesMu[++idx] = mu1[2] - Tp;
                        table.QesMu[++idx] = -Tp;
                    }
                }
                else
                {
                    // Every category except 2 reaches this branch, so category 1 also fills
                    // `QesQuantityG` before its own rows below.
                    table.ResetqesQuG(resetValue);
                    // Five rows is the `Normal` (or unmatched) arrangement; seven rows is
                    // `Special`.
                    if (resetValue == 5)
                    {
                        table.QesQuantityG[++idx] = Nu;
                        table.QesQuantityG[++idx] = mu1[0];
                        table.QesQuantityG[++idx] = mu1[0] - dTp;
                        table.QesQuantityG[++idx] = -dTp;
                        table.QesQuantityG[++idx] = -Tp;
                    }
                    else
                    {
                        table.QesQuantityG[++idx] = Nu;
                        table.QesQuantityG[++idx] = mu1[0];
                        table.QesQuantityG[++idx] = mu1[0] - nTp1;
                        table.QesQuantityG[++idx] = mu1[1] - nTp1;
                        table.QesQuantityG[++idx] = mu1[1] - dTp;
                        table.QesQuantityG[++idx] = -dTp;
                        table.QesQuantityG[++idx] = -Tp;
                    }
                }

                // `idx` is reset because the next arrays are filled from index 0 again.
                idx = -1;
                /*梁せん断時、終局余力(1)より梁せん断終局耐力Qy０算出*/
                if (category == 1)
                {
                    // `Coefficients` starts and ends at zero. Between those, `NRatio` scales `N0`,
                    // the tension shares and the bolt forces.
                    table.Resetc(resetValue);
                    table.Coefficients[++idx] = 0.0M;
                    table.Coefficients[++idx] = NRatio * N0;
                    table.Coefficients[++idx] = NRatio * p[0];
                    table.Coefficients[++idx] = NRatio * (N0 + nTp1);
                    // The two extra rows appear only with `Special` bolts, matching `resetValue`
                    // 7.
                    if (resetValue == 7)
                    {
                        table.Coefficients[++idx] = NRatio * p[1];
                        table.Coefficients[++idx] = NRatio * (N0 + dTp);

                    }
                    table.Coefficients[++idx] = 0.0M;

                    idx = -1;
                    // `Quantity1` lines up index for index with `Coefficients`: the first row is
                    // zero, and the rest are the shear capacities from `p1`.
                    table.Resetqu1(resetValue);
                    table.Quantity1[++idx] = 0.0M;
                    table.Quantity1[++idx] = p1[0];
                    table.Quantity1[++idx] = p1[1];
                    // The inserted middle row is (3n) × `beta` × `bQ`, the same value as the
                    // failure-first `p1[1]`.
                    if (resetValue == 7)
                    {
                        table.Quantity1[++idx] = (nTp * 4.0M - nTp) * beta * bQ;
                        table.Quantity1[++idx] = p1[4];
                    }
                    table.Quantity1[++idx] = p1[2];
                    table.Quantity1[++idx] = p1[3];

                    // `AQb` is resized to the same length and filled with zeros.
                    table.ResetaQb(resetValue);
                    for (int i = 0; i < resetValue; i++)
                    {
                        table.AQb[i] = 0.0M;
                    }
                }
                /*柱引抜時、終局余力(2)より柱引抜終局耐力Qu1算出*/
                else if (category == 2)
                {
                    // `MuValues` uses the same `idx` reset as above. Its four fixed leading rows
                    // plus two trailing rows give 6, or 10 with the inserted `p2` rows.
                    table.Resetmu(resetValue);
                    table.MuValues[++idx] = 0.0M;
                    table.MuValues[++idx] = xd1 * VerL * (1.0M - (VerL / Nu));
                    table.MuValues[++idx] = -xd2 * VerL + mu2[0];
                    table.MuValues[++idx] = xd2 * nTp1 + (VerL + nTp1) * td / 2.0M * (1.0M - (VerL + nTp1) / Nu);

                    // The four `p2` rows computed in the `Special` branch are inserted here, ahead
                    // of the two closing rows.
                    if (resetValue == 10)
                    {
                        table.MuValues[++idx] = p2[1];
                        table.MuValues[++idx] = p2[2];
                        table.MuValues[++idx] = p2[3];
                        table.MuValues[++idx] = p2[4];
                    }
                    table.MuValues[++idx] = p2[0];
                    // The last row has the same (`N` × `td`/2)(1 − `N`/`Nu`) form, at `N` = `VerL`
                    // + `Tu`.
                    table.MuValues[++idx] = (VerL + Tp) * td / 2.0M * (1.0M - (VerL + Tp) / Nu);
                }
            }
            catch (ArithmeticException arithEx)
            {
                // The log records the method name, column, direction and the raw `formulTbl`
                // inputs. The derived `Tuh` and `nTu1` values are recomputed from them.
                string[] inArr = new string[16] {
                            "getEcoAndNhbData",
                            "colName = " + colDatum.Column.Name,
                            "condition = " + System.Convert.ToString(condition),
                            "direction = " + System.Convert.ToString(direction),
                            "AbN = " + System.Convert.ToString(colDatum.Base.TensionAnchorBoltNumber),
                            "AbV = " + System.Convert.ToString(colDatum.Base.AnchorBoltArrangement),
                            "VerL = " + System.Convert.ToString(formulTbl.VerticalLoad),
                            "Nu  = " + System.Convert.ToString(formulTbl.Nu),
                            "Tu1 = " + System.Convert.ToString(formulTbl.Tu1),
                            "Tu = " + System.Convert.ToString(formulTbl.Tu),
                            "Tuh = " + System.Convert.ToString(formulTbl.Tu * 0.5M),
                            "nTu1 = " + System.Convert.ToString(formulTbl.Tu1 * colDatum.Base.TensionAnchorBoltNumber),
                            "NRatio = " + System.Convert.ToString(formulTbl.NRatio),
                            "N0 = " + System.Convert.ToString(formulTbl.N0),
                            "rate = " + System.Convert.ToString(formulTbl.unitRate),
                            "bQ = " + System.Convert.ToString(formulTbl.bQ) };
                OutPutSystemErrLog(inArr, arithEx);
                // A bare `throw` rethrows the caught exception with its original stack trace after
                // logging.
                throw;
            }
            catch (Exception e)
            {
                // Identical logging for any non-arithmetic failure, such as a run-time binding
                // error on `d`.
                string[] inArr = new string[16] {
                            "getEcoAndNhbData",
                            "colName = " + colDatum.Column.Name,
                            "condition = " + System.Convert.ToString(condition),
                            "direction = " + System.Convert.ToString(direction),
                            "AbN = " + System.Convert.ToString(colDatum.Base.TensionAnchorBoltNumber),
                            "AbV = " + System.Convert.ToString(colDatum.Base.AnchorBoltArrangement),
                            "VerL = " + System.Convert.ToString(formulTbl.VerticalLoad),
                            "Nu  = " + System.Convert.ToString(formulTbl.Nu),
                            "Tu1 = " + System.Convert.ToString(formulTbl.Tu1),
                            "Tu = " + System.Convert.ToString(formulTbl.Tu),
                            "Tuh = " + System.Convert.ToString(formulTbl.Tu * 0.5M),
                            "nTu1 = " + System.Convert.ToString(formulTbl.Tu1 * colDatum.Base.TensionAnchorBoltNumber),
                            "NRatio = " + System.Convert.ToString(formulTbl.NRatio),
                            "N0 = " + System.Convert.ToString(formulTbl.N0),
                            "rate = " + System.Convert.ToString(formulTbl.unitRate),
                            "bQ = " + System.Convert.ToString(formulTbl.bQ) };
                OutPutSystemErrLog(inArr, e);
                throw;
            }
        }
    }
}
