/*
 * Judges the shear capacity of column base connections and supplies helpers for two-axis checks.
 * For one axis, calcQuInit fills a WorkQuTbl and a FormularyTbl from HB.OutputData.
 * getN0_NRatio_calcQu then searches those tables for the axial load at which moment capacity is
 * reached. getQuXX_calcQu and getQu00_calcQu derive the component strengths, and
 * getCalFormulaQuFor1 picks a formula code from the washer/cone state and the effective face.
 * getJudgeQ turns the resulting strength and codes into a verdict. The two tables are passed by
 * ref as shared state, so each step reads what the earlier ones stored.
 */
using System;
using System.Linq;

using Selvavel.HibaseNeo.Models;
using static Selvavel.HibaseNeo.Models.ColumnDatum;

namespace Hibase
{
    /// <summary>
    /// 計算クラス
    /// </summary>
    public partial class Calculate
    {
        /// <summary>
        /// せん断の判定を行う
        /// </summary>
        /// <param name="condition">荷重条件</param>
        /// <param name="ShearLoad">せん断力</param>
        /// <param name="colDatum">柱データ</param>
        /// <param name="HB">計算出力データ格納領域</param>
        /// <returns></returns>
        private CalcJudge getJudgeQ(int condition, decimal ShearLoad, ColumnDatum colDatum, ref HibaseOutput HB)
        {
            // Only the column name and condition are logged on entry; ShearLoad and the strength
            // do not appear in this line.
            string work = "getJudgeQ";
            work += ",ColumnName = " + colDatum.Column.Name;
            work += ",condition = " + condition.ToString();
            OutPutResponseLog(work);
            // The value read from HB is replaced in every branch below, so the verdict depends
            // only on the comparisons that follow.
            CalcJudge JudgeQ = HB.OutputData.JudgeQ;
            // Both sides are compared as magnitudes, so the sign of the shear is ignored: a load
            // of -12 against a strength of 10 gives NG, the same as +12.
            decimal q = Math.Abs(ShearLoad);
            decimal qu = Math.Abs(HB.OutputData.Qu);
            //終局の場合
            if (condition == 2)
            {
                // An ultimate check compares the shear directly. A non-ultimate check first
                // requires the moment not to be NG, and otherwise reports NoneByBending without
                // looking at shear.
                if (qu >= q)
                {
                    //計算式がNGと判定以外の場合はOK
                    if (HB.OutputData.CalFormulaQu != 0 && HB.OutputData.CalFormulaQu != 6)
                    {
                        // Formula codes 0 and 6 still pass, but only as OK_C; any other code with
                        // enough strength gives plain OK.
                        JudgeQ = CalcJudge.OK;
                    }
                    else
                    {
                        JudgeQ = CalcJudge.OK_C;
                    }
                }
                else
                {
                    JudgeQ = CalcJudge.NG;
                }
            }
            else
            {
                //曲げモーメントがOKの場合
                if (HB.OutputData.JudgeM != CalcJudge.NG)
                {
                    // Equal values pass: qu = 10 against q = 10 is not NG.
                    if (qu >= q)
                    {
                        //計算式がNGと判定以外の場合はOK
                        if (HB.OutputData.CalFormulaQu != 0 && HB.OutputData.CalFormulaQu != 6)
                        {
                            JudgeQ = CalcJudge.OK;
                        }
                        else
                        {
                            JudgeQ = CalcJudge.OK_C;
                        }
                    }
                    else
                    {
                        JudgeQ = CalcJudge.NG;
                    }
                }
                else
                {
                    // A moment NG in a non-ultimate check is reported as NoneByBending, never as a
                    // shear NG.
                    JudgeQ = CalcJudge.NoneByBending;
                }
            }
            return JudgeQ;
        }
        /// <summary>
        /// せん断の初期化処理
        /// </summary>
        /// <param name="colDatum"></param>
        /// <param name="condition"></param>
        /// <param name="direction"></param>
        /// <param name="Ms1"></param>
        /// <param name="HB"></param>
        private void calcQuInit(ColumnDatum colDatum, int condition, int direction, decimal Ms1, ref HibaseOutput HB, ref WorkQuTbl workQuTbl, ref FormularyTbl formulTbl)
        {
            try
            {
                // Qu0 stays zero when the method is none of Clearbase, Eco, Neo or G, so
                // masterQu01 is then 0.
                decimal Qu0 = 0.0M;
                if (colDatum.Base.Method.IsClearbase || colDatum.Base.Method.IsEco)
                {
                    // The strength table is indexed by condition cast to ConsiderationKind, and
                    // Topple is told whether this is direction 1; only its X component is used.
                    Qu0 = Topple(colDatum.Base.QEco[(ConsiderationKind)condition], direction == 1).X;
                }
                else if (colDatum.Base.Method.IsNeo || colDatum.Base.Method.IsG)
                {
                    Qu0 = Topple(colDatum.Base.QG[(ConsiderationKind)condition], direction == 1).X;
                }

                // E, the eccentricity length from getHBLen, is scaled by 10 and stored so that
                // later steps use the same value.
                formulTbl.E = getHBLen(colDatum, direction).HenshinE * 10;

                // The eccentric-load moment |Ns|·E/1000 is added with the sign of Ms1, which
                // enlarges the moment in its own direction. For example, Ms1 = -50, Ns = 200 and E
                // = 100 give -50 - 20 = -70. When Ms1 is 0, Math.Sign returns 0 and Ms stays 0.
                decimal Ms = Ms1 + Math.Sign(Ms1) * Math.Abs((decimal)HB.OutputData.VerticalLoad) * formulTbl.E / 1000;

                // The capacity moment gets the same eccentric term, always added because Mu is not
                // sign-adjusted here.
                decimal Ma = HB.OutputData.Mu + Math.Abs((decimal)HB.OutputData.VerticalLoad) * formulTbl.E / 1000;
                decimal Qs = HB.OutputData.ShearForce;

                formulTbl.Nu = HB.OutputData.Nu;
                formulTbl.Tu1 = HB.OutputData.Tu1;
                formulTbl.Tu = HB.OutputData.Tu;
                // Total tension capacity is the single-bolt value Tu1 times the number of tension
                // anchor bolts.
                formulTbl.nTu1 = formulTbl.Tu1 * colDatum.Base.TensionAnchorBoltNumber;
                formulTbl.Ns = HB.OutputData.VerticalLoad;
                formulTbl.Ma = Ma;
                formulTbl.bQ = colDatum.Base.AnchorBolt.Q[(ConsiderationKind)condition];
                // N0 and NRatio are reset here and are filled only by getN0_NRatio_calcQu, which
                // must run after this method.
                formulTbl.N0 = 0.0M;
                formulTbl.NRatio = 0.0M;

                workQuTbl.condition = condition;
                workQuTbl.Moment1 = Ms1;
                workQuTbl.Moment = Ms;
                workQuTbl.Quantity = Qs;
                // masterQu01 keeps the tabled strength; the later intermediate quantities are
                // zeroed so that values from a previous condition cannot leak in.
                workQuTbl.masterQu01 = Qu0;
                workQuTbl.Quantity0 = 0.0M;
                workQuTbl.Quantity1 = 0.0M;
                workQuTbl.Quantity2 = 0.0M;
                workQuTbl.AQa = 0.0M;
                workQuTbl.QuantityC = 0.0M;
                workQuTbl.AQb = 0.0M;
                workQuTbl.punchQ = 0.0M;

            }
            catch (ArithmeticException ex)
            {
                // Arithmetic failures, such as decimal overflow, are logged with the inputs that
                // produced them and rethrown unchanged.
                string[] strDetail =
                {
                    "calcQuInit",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition.ToString(),
                    "direction = " + direction.ToString(),
                    "Ms1 = " + Ms1.ToString(),
                    "Ns = " + HB.OutputData.VerticalLoad.ToString()
                };

                OutPutSystemErrLog(strDetail, ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            catch (Exception ex)
            {
                string[] strDetail =
                {
                    "calcQuInit",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition.ToString(),
                    "direction = " + direction.ToString(),
                    "Ms1 = " + Ms1.ToString(),
                    "Ns = " + HB.OutputData.VerticalLoad.ToString()
                };
                OutPutSystemErrLog(strDetail, ex);
                throw;
            }
        }
        /// <summary>
        /// N0とN比を求める。
        /// また、Msを補正する
        /// </summary>
        /// <param name="colDatum">柱データ</param>
        /// <param name="condition">荷重条件</param>
        /// <param name="direction">方向</param>
        /// <param name="HB">HB計算出力データ格納領域</param>
        private void getN0_NRatio_calcQu(ColumnDatum colDatum, int condition, int direction, Boolean initFlg, ref HibaseOutput HB, ref WorkQuTbl workQuTbl, ref FormularyTbl formulTbl, Boolean isOutLog, Boolean isFirstTime)
        {
            string work = "getN0_NRatio_calcQu";
            work += ",ColumnName = " + colDatum.Column.Name;
            work += ",condition = " + condition.ToString();
            OutPutResponseLog(work);

            try
            {
                // The search step starts at 10 load units and shrinks tenfold after each crossing.
                decimal n0Up = 0.0M;
                decimal wNRatio = 0.0M;
                decimal wMu = 0.0M;
                // The search starts from the uncorrected moment Moment1; the corrected Moment is
                // kept in wMs only for the ultimate fallback below.
                decimal Ms = workQuTbl.Moment1;
                decimal Ns = formulTbl.Ns;
                decimal Ma = formulTbl.Ma;
                decimal wMs = 0.0M;
                if (initFlg == true)
                {
                    wMs = workQuTbl.Moment;
                }

                // The eccentricity correction matches calcQuInit, so with initFlg true MsX
                // normally equals the Moment stored there.
                decimal MsX = Ms + Math.Sign(Ms) * Math.Abs(Ns) * formulTbl.E / 1000;
                decimal wN0 = Ns;
                // Near-zero axial load has no sign to follow, so the step defaults to positive.
                if (Math.Abs(Ns) < 0.01M)
                {
                    n0Up = 10.0M;
                }
                else
                {
                    n0Up = Math.Sign(Ns) * 10.0M;
                }
                // With no axial load, the ratio is simply moment over capacity. A zero Ma raises
                // DivideByZeroException, which the ArithmeticException handler logs and rethrows.
                if (Math.Abs(Ns) < 0.01M)
                {
                    wNRatio = Math.Abs(MsX) / Ma;
                }
                else if (Math.Abs(MsX) < 0.01M)
                {
                    // With no moment, the ratio is pure axial: compression is measured against Nu
                    // and tension against Tu, since 2·Tu/2 equals Tu. N0 is then set to the
                    // matching limit, for example Ns = -30 with Tu = 120 gives a ratio of 0.25 and
                    // N0 = -120.
                    if (Ns >= 0)
                    {
                        wNRatio = Math.Abs(Ns) / formulTbl.Nu;
                        wN0 = formulTbl.Nu;
                    }
                    else
                    {
                        wNRatio = Math.Abs(Ns) / (2.0M * formulTbl.Tu / 2.0M);
                        wN0 = (-2) * (formulTbl.Tu / 2.0M);
                    }
                    // The pure-axial ratio is capped at 1 whatever initFlg is.
                    if (wNRatio > 1.0M)
                    {
                        wNRatio = 1.0M;
                    }
                }
                else
                {
                    // Walks wN0 outward from Ns along the load line that keeps the moment-to-axial
                    // ratio constant, until the scaled moment reaches capacity. The only exit is
                    // the break once the step has shrunk to 0.0009 or less.
                    while (true)
                    {
                        wN0 = wN0 + n0Up;
                        // The moment is scaled in proportion to wN0/Ns, which stays positive
                        // because n0Up has the sign of Ns. For example, Ns = 200, MsX = 50 and wN0
                        // = 210 give wMu = 52.5.
                        wMu = Math.Abs(MsX) * (wN0 / Ns);
                        // Pin bases take capacity from calcPinBaseMu with half of Tu_; other bases
                        // add the eccentric term |wN0|·E/1000 to calcMu.
                        if (colDatum.Base.Method.IsPIN)
                        {
                            Ma = calcPinBaseMu(condition, direction, colDatum, wN0, HB.OutputData.Nu_, HB.OutputData.Tu_ / 2);
                        }
                        else
                        {
                            Ma = calcMu(condition, wN0, colDatum, direction, ref HB, isOutLog, isFirstTime) + Math.Abs(wN0) * formulTbl.E / 1000;
                        }

                        // The load line has reached or passed capacity, so the point just crossed
                        // is refined with a step ten times finer.
                        if (wMu >= Ma)
                        {
                            if (initFlg == false)
                            {
                                // Without initFlg, the search steps back until the scaled moment
                                // no longer exceeds capacity; the do-while always retreats at
                                // least one step.
                                do
                                {
                                    wN0 = wN0 - n0Up;
                                    wMu = Math.Abs(MsX) * (wN0 / Ns);
                                    if (colDatum.Base.Method.IsPIN)
                                    {
                                        Ma = calcPinBaseMu(condition, direction, colDatum, wN0, HB.OutputData.Nu_, HB.OutputData.Tu_ / 2);
                                    }
                                    else
                                    {
                                        Ma = calcMu(condition, wN0, colDatum, direction, ref HB, isOutLog, isFirstTime) + Math.Abs(wN0) * formulTbl.E / 1000;
                                    }
                                } while (wMu > Ma);
                            }
                            else
                            {
                                // With initFlg, the search retreats exactly one step, and Ma keeps
                                // the capacity computed at the overshoot point.
                                wN0 = wN0 - n0Up;
                            }

                            // The steps run 10, 1, 0.1, 0.01 and 0.001; when the step reaches
                            // 0.0001 the loop stops, so N0 is resolved to about 0.001.
                            n0Up = n0Up / 10.0M;
                            if (Math.Abs(n0Up) <= 0.0009M)
                            {
                                break;
                            }
                        }
                    }
                    // The leftover 0.0001 step is added in the direction of Ns, just past the last
                    // point that was below capacity.
                    wN0 = wN0 + n0Up;
                    // The axial ratio compares the applied load with the axial load at which the
                    // moment capacity is reached. For example, Ns = 200 reaching capacity at N0 =
                    // 250 gives 0.8.
                    wNRatio = Ns / wN0;
                }
                // With initFlg on an ultimate condition, the corrected moment becomes the capacity
                // found by the search. The moment from calcQuInit is restored only if that
                // capacity is more than 1% above Mu plus the eccentric term. For example, Ma = 100
                // gives a limit of 101, so a search capacity of 105 falls back to wMs.
                if (initFlg == true)
                {
                    //終局の場合は、下記処理を行う
                    if (condition == 2)
                    {
                        MsX = Ma;
                        Ma = HB.OutputData.Mu + Math.Abs(Ns) * formulTbl.E / 1000;

                        if ((Ma * 1.01M) * 1000 / 1000 < Math.Abs(MsX) * 1000 / 1000)
                        {
                            MsX = wMs;
                        }
                    }
                }
                else
                {
                    // The ratio is capped at 1 only when initFlg is false; the initFlg path keeps
                    // the uncapped value.
                    if (wNRatio > 1)
                    {
                        wNRatio = 1;
                    }
                }

                // These four values are the outputs of the search and are read by the later steps
                // through the shared tables.
                workQuTbl.Moment = MsX;
                formulTbl.Ma = Ma;
                formulTbl.N0 = wN0;
                formulTbl.NRatio = wNRatio;

            }
            catch (ArithmeticException wex)
            {
                string[] strDetail =
                {
                    "getN0_NRatio_calcQu",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition.ToString(),
                    "direction = " + direction.ToString(),
                    "initFlg = " + initFlg.ToString(),
                    "Ms1 = " + workQuTbl.Moment1.ToString(),
                    "Ns = " + formulTbl.Ns.ToString(),
                    "Ma = " + formulTbl.Ma.ToString()
                };
                OutPutSystemErrLog(strDetail, wex);
                throw;
            }
            catch (Exception wex)
            {
                string[] strDetail =
                {
                    "getN0_NRatio_calcQu",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition.ToString(),
                    "direction = " + direction.ToString(),
                    "initFlg = " + initFlg.ToString(),
                    "Ms1 = " + workQuTbl.Moment1.ToString(),
                    "Ns = " + formulTbl.Ns.ToString(),
                    "Ma = " + formulTbl.Ma.ToString()
                };
                OutPutSystemErrLog(strDetail, wex);
                throw;
            }
        }
        /// <summary>
        /// Qu1XX、Qu2、aQaを求める
        /// </summary>
        /// <param name="colDatum">柱データ</param>
        /// <param name="condition">荷重条件</param>
        /// <param name="direction">方向</param>
        /// <param name="Qu01">Qu01</param>
        /// <param name="HB">HB計算出力データ格納領域</param>
        private decimal getQuXX_calcQu(ColumnDatum colDatum, int condition, int direction, decimal Qu01, ref HibaseOutput HB, ref WorkQuTbl workQuTbl, ref FormularyTbl formulTbl)
        {
            string work = "getQuXX_calcQu";
            work += ",ColumnName = " + colDatum.Column.Name;
            work += ",condition = " + condition.ToString();
            OutPutResponseLog(work);

            decimal Qu00 = 0.0M;
            // The coefficient on C is 0.4 normally and 0.5 for the ultimate condition, so C = 100
            // gives 40 or 50.
            decimal dECorOne = 0.4M;
            decimal Qu1 = 0.0M;

            if (condition == 2)
            {
                //終局の場合
                dECorOne = 0.5M;
            }

            // A C magnitude of 0.001 or less is treated as zero, so Qu00 stays 0.
            if (Math.Abs(formulTbl.C) > 0.001M)
            {
                Qu00 = formulTbl.C * dECorOne;
            }

            Qu1 = formulTbl.Qu1;

            // Qu2 is recomputed from the column data here rather than read from the tables.
            decimal Qu2 = calcQu2(condition, direction, colDatum, ref HB);

            // Specially shaped bases with aQa keep Qu0 at the raw C-based value and return an aQa
            // of 0.
            if (colDatum.Base.Method.WithSpecShapeaQa)
            {
                workQuTbl.Quantity00 = Qu00;
                workQuTbl.Quantity0 = Qu00;
                workQuTbl.Quantity1 = Qu1;
                workQuTbl.Quantity2 = Qu2;
                return 0.0M;
            }
            else
            {
                // The raw value is kept in Quantity00 before Qu0 is raised to at least Qu01. For
                // example, Qu00 = 40 with Qu01 = 55 stores 40 and 55, and aQa becomes 55.
                workQuTbl.Quantity00 = Qu00;
                if (Qu00 < Qu01)
                {
                    Qu00 = Qu01;
                }
                decimal aQa = Qu00;
                workQuTbl.Quantity0 = Qu00;
                workQuTbl.Quantity1 = Qu1;
                workQuTbl.Quantity2 = Qu2;

                return aQa;
            }
        }

        /// <summary>
        /// Qu0、Qu0XX、Qu2を求める
        /// </summary>
        /// <param name="colDatum">柱データ</param>
        /// <param name="direction">方向</param>
        /// <param name="Qu00">Qu00</param>
        /// <param name="Qu01">Qu01</param>
        /// <param name="Pu">Pu</param>
        private decimal getQu00_calcQu(ColumnDatum colDatum, int direction, decimal Qu00, decimal Qu01, decimal Pu, ref WorkQuTbl workQuTbl)
        {
            string work = "getQu00_calcQu";
            work += ",ColumnName = " + colDatum.Column.Name;
            OutPutResponseLog(work);

            decimal Qu0 = workQuTbl.Quantity0;
            decimal Qu2 = workQuTbl.Quantity2;

            // For Eco, if Qu0 matches Qu01 within 0.001, meaning the floor from getQuXX_calcQu was
            // applied, Pu is subtracted from Qu2 and stored back.
            if (colDatum.Base.Method.IsEco)
            {
                if (Math.Abs(Qu0 - Qu01) < 0.001M)
                {
                    Qu2 = Qu2 - Pu;
                    workQuTbl.Quantity2 = Qu2;
                }
            }
            // The returned value comes only from the formula selection; the incoming Qu00 argument
            // does not affect the result.
            Qu00 = getCalFormulaQuFor1(colDatum, direction, ref workQuTbl);
            return Qu00;
        }

        private decimal getCalFormulaQuFor1(ColumnDatum colDatum, int direction, ref WorkQuTbl workQuTbl)
        {
            //ワッシャー、コーン伝達状態の取得
            int ws = getCalFormulaQuWasherSlab(colDatum);

            //ベース上の荷重有効面取得
            int qDirection = direction;
            // When the column is marked as toppled, the effective face is checked in the direction
            // at right angles to the analysed one.
            if (colDatum.Angle.IsTopple == true)
            {
                //倒れの場合は、直交する方向を設定する
                qDirection = direction == 0 ? 1 : 0;
            }
            // The face is chosen by the sign of the shear stored as Quantity by calcQuInit.
            int qs = getCalFormulaQuEffective(colDatum, qDirection, workQuTbl.Quantity);

            // Both codes travel together, and the base method decides which formula table
            // interprets them.
            return getQuFor1(colDatum, ws, qs, ref workQuTbl);
        }
        /// <summary>
        /// 「ワッシャー、コーン伝達状態」の取得
        /// </summary>
        /// <param name="colDatum"></param>
        /// <returns></returns>
        private int getCalFormulaQuWasherSlab(ColumnDatum colDatum)
        {
            bool[] qDirection = { colDatum.CalcParam.WeldingWasher,
                                  colDatum.CalcParam.EmbeddedSlab
                                };
            // The code is 2 for washer and cone, 0 for washer only, 1 for cone only, and -1 for
            // neither, following the paired flags.
            if ((qDirection[0] == true) && (qDirection[1] == true)) return 2;   //ワッシャー、コーン有り
            if ((qDirection[0] == true) && (qDirection[1] != true)) return 0;   //ワッシャー有り
            if ((qDirection[0] != true) && (qDirection[1] == true)) return 1;   //コーン有り
            return (-1);                            //ワッシャー、コーンなし
        }
        /// <summary>
        /// 「ベース上の荷重の有効面」の取得
        /// </summary>
        /// <param name="colDatum"></param>
        /// <param name="direction"></param>
        /// <param name="ShearForce"></param>
        /// <returns></returns>
        private int getCalFormulaQuEffective(ColumnDatum colDatum, int direction, decimal ShearForce)
        {
            bool[] qsfDirection = new bool[2];
            // A zero shear has sign 0 and matches neither face, so it falls through to -1.
            int signNum = Math.Sign(ShearForce);
            if (direction == 0)
            {
                qsfDirection[0] = colDatum.CalcParam.EffectiveXPlus;
                qsfDirection[1] = colDatum.CalcParam.EffectiveXMinus;
            }
            else
            {
                qsfDirection[0] = colDatum.CalcParam.EffectiveYPlus;
                qsfDirection[1] = colDatum.CalcParam.EffectiveYMinus;
            }
            // The face is effective (0) only if the flag on the side the shear pushes toward is
            // set. For example, in direction 0 a shear of -5 with EffectiveXMinus true gives 0.
            if ((qsfDirection[0] == true) && (signNum == 1)) return 0;
            if ((qsfDirection[1] == true) && (signNum == -1)) return 0;
            return (-1);
        }
        /// <summary>
        /// 長方向の場合のQu0XXの取得
        /// </summary>
        /// <param name="colDatum"></param>
        /// <param name="ws"></param>
        /// <param name="qs"></param>
        /// <returns></returns>
        private decimal getQuFor1(ColumnDatum colDatum, int ws, int qs, ref WorkQuTbl workQuTbl)
        {
            decimal Qu00 = 0;
            // Clearbase is tested first, so a Clearbase method never reaches the aQa variant even
            // if WithSpecShapeaQa is also set.
            if (colDatum.Base.Method.IsClearbase)
            {
                //クリアベースの場合の計算を実施
                Qu00 = getClearBaseQuFor1(ws, qs, ref workQuTbl);
            }
            else if (colDatum.Base.Method.WithSpecShapeaQa)
            {
                //クリアベース以外の計算でaQaを含んだ計算
                Qu00 = getEtcQuWithaQaFor1(ws, qs, ref workQuTbl);
            }
            else
            {
                //クリアベース以外の計算を実施
                Qu00 = getEtcQuFor1(ws, qs, ref workQuTbl);
            }
            return Qu00;
        }
        /// <summary>
        /// QaXXを含む引抜計算式
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="qs"></param>
        /// <returns></returns>
        private decimal getEtcQuWithaQaFor1(int ws, int qs, ref WorkQuTbl workQuTbl)
        {
            decimal Qu00 = 0;
            decimal Qu0 = workQuTbl.Quantity0;
            decimal aQa = workQuTbl.AQa;
            decimal Qu1 = workQuTbl.Quantity1;
            decimal Qu2 = workQuTbl.Quantity2;

            // Every ws/qs combination not listed, including any ineffective face, falls to code 6,
            // which getJudgeQ treats as OK_C when that code reaches HB.OutputData.CalFormulaQu.
            if ((ws == 2) && (qs == 0))
            {
                //引用番号(8):Qu = max(Qu0,Qu1)+Qu2
                Qu00 = Math.Max(Qu0, Qu1) + Qu2;
                workQuTbl.CalFormulaQu = 8;
            }
            else if ((ws == 0) && (qs == 0))
            {
                //引用番号(5):Qu = max(Qu0,Qa,Qu1)
                Qu00 = Math.Max(Math.Max(Qu0, aQa), Qu1);
                workQuTbl.CalFormulaQu = 5;
            }
            else if ((ws == 1) && (qs == 0))
            {
                //引用番号(2):Qu = Qu0+Qu2
                Qu00 = Qu0 + Qu2;
                workQuTbl.CalFormulaQu = 2;
            }
            else
            {
                //引用番号(6):Qu = max(Qu0,Qa)
                Qu00 = Math.Max(Qu0, aQa);
                // For example, Qu0 = 30 and aQa = 45 with ws = -1 give 45 under code 6.
                workQuTbl.CalFormulaQu = 6;
            }
            return Qu00;
        }

        #region "2軸用の計算"
        /// <summary>
        /// 応力と耐力から検定比を求める
        /// </summary>
        /// <param name="stress"></param>
        /// <param name="strength"></param>
        /// <returns></returns>
        public decimal getApproval(decimal stress, decimal strength)
        {
            decimal retVal = 0.0M;
            // A zero strength returns a ratio of 0 instead of dividing.
            if (strength == 0)
            {
                return retVal;
            }

            try
            {
                // The magnitude is returned, so stress -30 against strength 40 gives 0.75; a very
                // small strength can overflow, which the ArithmeticException handler logs.
                retVal = Math.Abs(stress / strength);
            }
            catch (ArithmeticException wex)
            {
                string[] strDetail =
                {
                    "getApproval",
                    "stress = " + stress.ToString(),
                    "strength = " + strength.ToString(),
                };
                // Failures are logged with both operands and rethrown.
                OutPutSystemErrLog(strDetail, wex);
                throw;
            }
            catch (Exception wex)
            {
                string[] strDetail =
                {
                    "getApproval",
                    "stress = " + stress.ToString(),
                    "strength = " + strength.ToString(),
                };
                OutPutSystemErrLog(strDetail, wex);
                throw;
            }

            return retVal;
        }

        /// <summary>
        /// 2軸の検定比の和を求める
        /// </summary>
        /// <param name="stressX"></param>
        /// <param name="strengthX"></param>
        /// <param name="stressY"></param>
        /// <param name="strengthY"></param>
        public decimal get2SpindleMApproval(
            decimal stressX,
            decimal strengthX,
            decimal stressY,
            decimal strengthY)
        {
            decimal retVal = 0.0M;
            decimal approvalX = 0.0M;
            decimal approvalY = 0.0M;
            try
            {
                // An axis whose strength is 0.001 or less, including any negative strength, adds
                // nothing to the sum.
                if (strengthX > 0.001M)
                {
                    approvalX = Math.Abs(stressX / strengthX);
                }
                if (strengthY > 0.001M)
                {
                    approvalY = Math.Abs(stressY / strengthY);
                }
                // The two axial ratios are added linearly. For example, 30/60 plus 20/80 gives
                // 0.75, which get2SpindleMJudge then grades.
                retVal = approvalX + approvalY;
            }
            catch (ArithmeticException wex)
            {
                string[] strDetail =
                {
                    "get2SpindleMApproval",
                    "stressX = " + stressX.ToString(),
                    "strengthX = " + strengthX.ToString(),
                    "stressY = " + stressY.ToString(),
                    "strengthY = " + strengthY.ToString(),
                    "Approval = " + retVal.ToString(),
                    "ApprovalX = " + approvalX.ToString(),
                    "ApprovalY = " + approvalY.ToString()
                };
                OutPutSystemErrLog(strDetail, wex);
                throw;
            }
            catch (Exception wex)
            {
                string[] strDetail =
                {
                    "get2SpindleMApproval",
                    "stressX = " + stressX.ToString(),
                    "strengthX = " + strengthX.ToString(),
                    "stressY = " + stressY.ToString(),
                    "strengthY = " + strengthY.ToString(),
                    "Approval = " + retVal.ToString(),
                    "ApprovalX = " + approvalX.ToString(),
                    "ApprovalY = " + approvalY.ToString()
                };
                OutPutSystemErrLog(strDetail, wex);
                throw;
            }

            return retVal;
        }

        /// <summary>
        /// 2軸の曲げモーメントの判定を行う
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="UltimateJadge"></param>
        /// <param name="Approval"></param>
        /// <param name="VerticalLoad"></param>
        /// <param name="Nu_"></param>
        /// <param name="Tu_"></param>
        public CalcJudge get2SpindleMJudge(int condition, Boolean UltimateJadge, decimal Approval, decimal VerticalLoad, decimal Nu_, decimal Tu_)
        {
            // The NG default is overwritten by every branch below.
            CalcJudge MJudge = CalcJudge.NG;
            // An ultimate check that was not flagged as judgeable returns NoneByInput. After that, axial
            // load outside -Tu_ to Nu_ gives NG before the ratio is looked at.
            if (condition == 2 && UltimateJadge == false)
            {
                MJudge = CalcJudge.NoneByInput;
            }
            else if (VerticalLoad > Nu_ || VerticalLoad < -Tu_)
            {
                // The bounds are inclusive: VerticalLoad equal to Nu_ or to -Tu_ goes on to the
                // ratio test, while with Nu_ = 500 and Tu_ = 200 a load of -250 is NG.
                MJudge = CalcJudge.NG;
            }
            else if (condition == 2)
            {
                // For ultimate loads, ratios above 1.02 give NG, above 1.00 OK_C, and
                // otherwise OK. The other conditions split only at 1.00.
                if (Approval > 1.02M)
                {
                    MJudge = CalcJudge.NG;
                }
                else if (Approval > 1.00M)
                {
                    MJudge = CalcJudge.OK_C;
                }
                else if (Approval > 0.98M)
                {
                    MJudge = CalcJudge.OK;
                }
                else
                {
                    MJudge = CalcJudge.OK;
                }
            }
            else
            {
                // A ratio of exactly 1.00 is still OK for non-ultimate conditions.
                if (Approval > 1.00M)
                {
                    MJudge = CalcJudge.NG;
                }
                else
                {
                    MJudge = CalcJudge.OK;
                }
            }
            return MJudge;
        }
        /// <summary>
        /// 2軸用のせん断の検定比の取得
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="colDatum"></param>
        /// <param name="stress"></param>
        /// <param name="list"></param>
        /// <param name="CalFormulaQu"></param>
        /// <param name="IsOK"></param>
        /// <returns></returns>
        public decimal get2SpindleQApproval(int condition, ColumnDatum colDatum, OutputStress stress, OutPutList list, ref int CalFormulaQu, ref Boolean IsOK)
        {

            //ワッシャー、コーン伝達状態の取得
            int ws = getCalFormulaQuWasherSlab(colDatum);

            //ベース上の荷重有効面取得
            int[] qs = new int[2];
            // Each axis is checked against its own face pair and its own shear sign, with no
            // topple swap as in the one-axis path.
            qs[0] = getCalFormulaQuEffective(colDatum, 0, stress.ShearForceX);
            qs[1] = getCalFormulaQuEffective(colDatum, 1, stress.ShearForceY);

            // CalFormulaQu and IsOK are passed through by reference and updated by the routine for
            // the base method.
            return getQuFor2(condition, colDatum, ws, qs, stress, list, ref CalFormulaQu, ref IsOK);
        }

        /// <summary>
        /// 2軸用のQuの取得
        /// </summary>
        /// <param name="colDatum">柱データ</param>
        /// <param name="ws">ワッシャー、コーン伝達状態</param>
        /// <param name="qs">ベース上に作用する荷重有効面</param>
        private decimal getQuFor2(int condition, ColumnDatum colDatum, int ws, int[] qs, OutputStress stress, OutPutList list, ref int CalFormulaQu, ref Boolean IsOK)
        {
            decimal Qu = 0;
            decimal[] Q = { stress.ShearForceX, stress.ShearForceY };
            // For methods that are neither PIN nor aQa-shaped, both Q0 strengths are reset to the
            // larger Q00 of the two axes, each raised to its own masterQ1. For example, Q00X = 30,
            // Q00Y = 40 and masterQ1X = 35 give Q0X = 40. This is written back into list before
            // the arrays are built.
            if (colDatum.Base.Method.IsPIN == false && colDatum.Base.Method.WithSpecShapeaQa == false)
            {
                list.Q0StrengthX = Math.Max(Math.Max(list.Q00StrengthX, list.Q00StrengthY), list.masterQ1X);
                list.Q0StrengthY = Math.Max(Math.Max(list.Q00StrengthX, list.Q00StrengthY), list.masterQ1Y);
            }
            decimal[] Q0 = { list.Q0StrengthX, list.Q0StrengthY };
            decimal[] aQa = { list.aQaStrengthX, list.aQaStrengthY };

            decimal[] Q1 = { list.Q1StrengthX, list.Q1StrengthY };
            decimal[] Q2 = { list.Q2StrengthX, list.Q2StrengthY };

            // A value of -1 is what the caller sees if the selected routine leaves the formula
            // code unset.
            CalFormulaQu = -1;
            try
            {
                // Dispatch order is Clearbase, then PIN, then aQa-shaped, then everything else;
                // only the aQa variant receives the aQa strengths.
                if (colDatum.Base.Method.IsClearbase)
                {
                    //クリアベースの場合の計算を実施
                    Qu = getClearBaseQuFor2(ws, qs, Q, Q0, Q1, Q2, ref CalFormulaQu, ref IsOK, ref list);
                }
                else if (colDatum.Base.Method.IsPIN)
                {
                    //ピンベースの場合の計算を実施
                    Qu = getPinBaseQuFor2(colDatum, Q, Q0, Q1, Q2, ref CalFormulaQu, ref IsOK, ref list);
                }
                else if (colDatum.Base.Method.WithSpecShapeaQa)
                {
                    //クリアベース以外の計算でaQaを含んだ計算
                    Qu = getEtcQuWithaQaFor2(ws, qs, Q, Q0, aQa, Q1, Q2, ref CalFormulaQu, ref IsOK, ref list);
                }
                else
                {
                    //クリアベース以外の計算を実施
                    Qu = getEtcQuFor2(ws, qs, Q, Q0, Q1, Q2, ref CalFormulaQu, ref IsOK, ref list);
                }
                // The inputs, the result and the formula code are logged on success; the catch
                // blocks log the same arrays, plus aQa, before rethrowing.
                OutPutLog_doCalcData2(condition, colDatum.Column.Name, Q, Q0, Q1, Q2, Qu, CalFormulaQu, isFirst);
            }
            catch (ArithmeticException wex)
            {
                string[] strDetail =
                {
                    "getQuFor2",
                    "colName = " + colDatum.Column.Name,
                    "Qx = " + Q[0].ToString(),
                    "Qy = " + Q[1].ToString(),
                    "Qu0x = " + Q0[0].ToString(),
                    "Qu0y = " + Q0[1].ToString(),
                    "aQux = " + aQa[0].ToString(),
                    "aQuy = " + aQa[1].ToString(),
                    "Qu1x = " + Q1[0].ToString(),
                    "Qu1y = " + Q1[1].ToString(),
                    "Qu2x = " + Q2[0].ToString(),
                    "Qu2y = " + Q2[1].ToString()
                };
                OutPutSystemErrLog(strDetail, wex);
                throw;
            }
            catch (Exception wex)
            {
                string[] strDetail =
                {
                    "getQuFor2",
                    "colName = " + colDatum.Column.Name,
                    "Qx = " + Q[0].ToString(),
                    "Qy = " + Q[1].ToString(),
                    "Qu0x = " + Q0[0].ToString(),
                    "Qu0y = " + Q0[1].ToString(),
                    "aQux = " + aQa[0].ToString(),
                    "aQuy = " + aQa[1].ToString(),
                    "Qu1x = " + Q1[0].ToString(),
                    "Qu1y = " + Q1[1].ToString(),
                    "Qu2x = " + Q2[0].ToString(),
                    "Qu2y = " + Q2[1].ToString()
                };
                OutPutSystemErrLog(strDetail, wex);
                throw;
            }
            return Qu;
        }
        #endregion
    }
}
