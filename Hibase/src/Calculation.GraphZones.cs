/*
 * Builds the point tables behind a strength graph for a column base. getGraphDataInit computes
 * base strengths with an N of 0 and stores the N limits in a ParmForGraphTbl. Through ZoneCrit, it
 * then has Calculate produce a list of N values, and setZoneTbl pairs each interior value with a
 * moment. getPinGraphData fills one OutputGraphData in a fixed sequence of steps. One of those
 * steps, getPinGraphData_Border, derives border and zone points from the MuMax already held in
 * that result. When the angle is a topple, the display direction is swapped between 0 and 1 before
 * calculating.
 */
using System;
using System.Collections.Generic;
using Selvavel.HibaseNeo.Models;

namespace Hibase
{
    public partial class Calculation
    {
        /// <summary>
        /// Get Graph Table
        /// </summary>
        /// <param name="calc"></param>
        /// <param name="colDatum"></param>
        /// <param name="condition"></param>
        /// <param name="DispDirection"></param>
        /// <param name="zoneTbl"></param>
        /// <returns></returns>
        private ParmForMaxGraphTbl getGraphDataInit(Calculate calc, Selvavel.HibaseNeo.Models.ColumnDatum colDatum, int condition, int DispDirection, ref ParmForGraphTbl zoneTbl)
        {
            ParmForMaxGraphTbl getGraphDataInit = new ParmForMaxGraphTbl();
            FormularyTbl parmTbl = new FormularyTbl();

            // For a topple the other axis is used: 1 becomes 0, and any other value becomes 1.
            int iDirection = DispDirection;
            if (colDatum.Angle.IsTopple)
            {
                // 転倒方向は X⇔Y と逆なので、補正します。
                iDirection = (DispDirection == 1 ? 0 : 1);
            }

            // Called with an N of 0 and the flag true, unlike the per-point calls in setZoneTbl,
            // which pass each N with false.
            dynamic dCalcData = getdoCalcData(calc, colDatum, condition, iDirection, 0, true);

            getGraphDataInit.type = (ConsiderationKind)condition;
            getGraphDataInit.Nu_ = dCalcData.Nu_;
            getGraphDataInit.Tu = dCalcData.Tu;
            getGraphDataInit.Tu_ = dCalcData.Tu_;
            getGraphDataInit.Mu = dCalcData.Mu;
            getGraphDataInit.MuMax = dCalcData.MuMax;

            zoneTbl.AbN = colDatum.Base.TensionAnchorBoltNumber;

            // maxNu and maxTu must be set before ZoneCrit, because setZoneTbl clamps the end
            // points to them and moves failed interior points onto them.
            zoneTbl.maxNu = dCalcData.Nu_;
            zoneTbl.maxTu = dCalcData.Tu_;
            parmTbl.Nu = dCalcData.Nu;
            parmTbl.Tu1 = dCalcData.Tu1;
            parmTbl.Tu = dCalcData.Tu;

            // 主筋量入力値から強度を算出し、Nc表の中での範囲（曲線・平面）を求める。
            ZoneCrit(calc, colDatum, condition, iDirection, ref zoneTbl, ref parmTbl);

            return getGraphDataInit;
        }

        /// <summary>
        /// GetListGraphData has to run first: it fills formulTbl.arrayPattern, the list of N values
        /// that setZoneTbl turns into graph points.
        /// </summary>
        private void ZoneCrit(Calculate calc, Selvavel.HibaseNeo.Models.ColumnDatum colDatum, int condition, int DispDirection, ref ParmForGraphTbl zoneTbl, ref FormularyTbl formulTbl)
        {
            // 算出表を確定
            calc.GetListGraphData(colDatum, condition, DispDirection, ref formulTbl);
            setZoneTbl(calc, colDatum, condition, DispDirection, formulTbl.arrayPattern, ref zoneTbl);
        }
        /// <summary>
        /// Make graph table
        /// </summary>
        /// <param name="calc"></param>
        /// <param name="colDatum"></param>
        /// <param name="condition"></param>
        /// <param name="DispDirection"></param>
        /// <param name="list"></param>
        /// <param name="zoneTbl"></param>
        private void setZoneTbl(Calculate calc, Selvavel.HibaseNeo.Models.ColumnDatum colDatum, int condition, int DispDirection, decimal[] list, ref ParmForGraphTbl zoneTbl)
        {
            int iCnt;
            int iLimit;

            iCnt = 0;
            // Interior points are indexes 1 to length-2. For example, a 5-entry list gives iLimit
            // 3, so points 1 to 3 get a calculated moment and points 0 and 4 are pinned to M = 0.
            iLimit = list.Length - 2;
            // The table gets two rows and one column more than the list; only row 0 and the first
            // list.Length columns are written here.
            zoneTbl.ResetNM(2, list.Length + 1);
            foreach (decimal n in list)
            {
                zoneTbl.NValues[0, iCnt] = n;
                iCnt++;
            }

            // The first value is capped at maxNu.
            if (zoneTbl.NValues[0, 0] > zoneTbl.maxNu)
            {
                zoneTbl.NValues[0, 0] = zoneTbl.maxNu;
            }
            // iCnt now equals list.Length, so the list must hold at least one entry. The last
            // value is replaced by -maxTu whenever its magnitude exceeds maxTu, whatever its sign.
            if (Math.Abs(zoneTbl.NValues[0, iCnt - 1]) > zoneTbl.maxTu)
            {
                zoneTbl.NValues[0, iCnt - 1] = -zoneTbl.maxTu;
            }
            for (int i = 1; i <= iLimit; i++)
            {
                dynamic dCalcData = getdoCalcData(calc, colDatum, condition, DispDirection, zoneTbl.NValues[0, i], false);

                zoneTbl.MValues[0, i] = dCalcData.Mu;
                // A negative moment means this N gives no usable point. M becomes 0, and N moves
                // to maxNu for positive N, or to -maxTu for zero or negative N.
                if (zoneTbl.MValues[0, i] < 0.0M)
                {
                    zoneTbl.MValues[0, i] = 0.0M;
                    if (zoneTbl.NValues[0, i] > 0.0M)
                    {
                        zoneTbl.NValues[0, i] = zoneTbl.maxNu;
                    }
                    else
                    {
                        zoneTbl.NValues[0, i] = -zoneTbl.maxTu;
                    }
                }
            }

            // The ends are set after the loop, so both carry M = 0; for a one-entry list, both
            // lines write column 0.
            zoneTbl.MValues[0, 0] = 0.0M;
            zoneTbl.MValues[0, iLimit + 1] = 0.0M;
        }
        /// <summary>
        /// Get Graph Data
        /// </summary>
        /// <param name="calc"></param>
        /// <param name="colDatum"></param>
        /// <param name="condition"></param>
        /// <param name="DispDirection"></param>
        /// <param name="GraphResult"></param>
        private void getPinGraphData(Calculate calc, Selvavel.HibaseNeo.Models.ColumnDatum colDatum, CalculationParameter param, int condition, int DispDirection, ref OutputGraphData GraphResult)
        {
            // Only NyF of this dynamic value is used here. The steps below run in this order on
            // the same GraphResult, so the border step reads whatever MuMax the earlier steps left
            // in it.
            dynamic controlValue = getGraphData_ControlValue(colDatum, (ConsiderationKind)condition);

            // Nc
            getPinGraphData_Base(calc, colDatum, condition, DispDirection, ref GraphResult);

            // 計算条件出力
            getGraphData_Performance(colDatum, param, condition, DispDirection, controlValue.NyF, ref GraphResult);

            // 強度エリア
            getPinGraphData_Areas(calc, colDatum, condition, DispDirection, ref GraphResult);

            // 柱・杭強度
            getGraphData_Strength(calc, colDatum, condition, DispDirection, ref GraphResult);

            // 境界線
            getPinGraphData_Border(calc, colDatum, condition, DispDirection, 0.4M, ref GraphResult);

            // 照査結果
            getGraphData_Stress(colDatum, param, condition, DispDirection, ref GraphResult);
        }
        /// <summary>
        /// PileReflection Border Calculation global変数使わずに中で計算する
        /// </summary>
        /// <param name="calc"></param>
        /// <param name="colDatum"></param>
        /// <param name="condition"></param>
        /// <param name="DispDirection"></param>
        /// <param name="GraphResult"></param>
        private void getPinGraphData_Border(Calculate calc, Selvavel.HibaseNeo.Models.ColumnDatum colDatum, int condition, int DispDirection, decimal al, ref OutputGraphData GraphResult)
        {
            decimal Nt = 0.0M;
            decimal Tu = 0.0M;

            // getNT runs outside the try, so a failure there is not logged by this method.
            calc.getNT(colDatum, condition, ref Nt, ref Tu);
            try
            {
                //転倒方向はX⇔Yを逆さまにする
                if (colDatum.Angle.IsTopple)
                {
                    // (d + 1) % 2 swaps 0 and 1, matching the swap in getGraphDataInit.
                    DispDirection = (DispDirection + 1) % 2;
                }

                //強度限界線　上部にpush
                List<TwoDirVar<TwoDirVar<decimal>>> listBorder = GraphResult.List_BorderLine;
                // Both lists are cleared so that each call replaces the border rather than adding
                // to it.
                listBorder.Clear();

                List<EnumAndTwoDirVar<ReinforceArrangeZone, decimal>> listBorderZone = GraphResult.List_BorderZone;
                listBorderZone.Clear();

                //インバートからけんしを求める
                decimal Tu2 = -Tu * 2 * al;
                // With the al of 0.4 passed by getPinGraphData, Tu2 is -0.8 times Tu.
                decimal iNu = calc.calcPinBaseMu(condition, DispDirection, colDatum, Tu2, Nt, Tu);
                decimal MuMax = GraphResult.MuMax;
                decimal pp = MuMax * 188.0M / 158.0M;
                // ratio scales the first point so that its first coordinate reaches pp. Example:
                // MuMax 158 gives pp 188; with iNu 100 and Tu 10, Tu2 is -8, ratio is 1.88, and
                // the scaled point is (188, -15.04). An iNu of 0 throws DivideByZeroException,
                // which is caught below as an ArithmeticException.
                decimal ratio = pp / iNu;
                setTwo2DirVarList(0, 0, iNu, Tu2, listBorder);

                // 倍率をかける
                setTwo2DirVarList(0, 0, iNu * ratio, Tu2 * ratio, listBorder);

                // Nuと全強度の比率が2.3を超える場合には、上限の2.3にしておく。
                if (ratio > 2.3M)
                {
                    ratio = 2.3M;
                }

                // 平面領域最下部の強度を曲げT=0の強度にあわせる。
                ratio = (iNu * ratio - 0.15M * pp) / iNu;
                // Continuing the example, ratio becomes (188 - 28.2) / 100 = 1.598, so Zone1 gets
                // (159.8, 8.016) and Zone2 gets (131.6, -13.984).
                setEnumAndTwoList<ReinforceArrangeZone>(ReinforceArrangeZone.Zone1, iNu * ratio, Tu2 * (ratio - 0.25M) + 0.1M * pp, listBorderZone);
                setEnumAndTwoList<ReinforceArrangeZone>(ReinforceArrangeZone.Zone2, iNu * ratio - 0.15M * pp, Tu2 * (ratio + 0.15M), listBorderZone);
            }
            catch (ArithmeticException e)
            {
                // Both handlers log the same context and rethrow. The logged Tu is twice Tu,
                // without al, and DispDirection is the value after any topple swap.
                FCalc.OutPutSystemErrLog(new string[] {
                      "getPinGraphData_Border"
                    , "colName = " + colDatum.Column.Name
                    , "condition = " + condition
                    , "DispDirection = " + DispDirection
                    , "al = " + al
                    , "Tu = " + Tu * 2
                    , "maxMu = " + GraphResult.MuMax }
                    , e);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            catch (Exception e)
            {
                FCalc.OutPutSystemErrLog(new string[] {
                      "getPinGraphData_Border"
                    , "colName = " + colDatum.Column.Name
                    , "condition = " + condition
                    , "DispDirection = " + DispDirection
                    , "al = " + al
                    , "Tu = " + Tu * 2
                    , "maxMu = " + GraphResult.MuMax }
                    , e);
                throw;
            }
        }

    }
}
