/*
 * Builds the point sets for the column-base interaction graphs and writes them into an
 * OutputGraphData passed by ref. It covers the axial and moment maxima, the column-strength
 * envelope, the territory lines with their zone-label points, and the pedestal strength curve.
 * getGraphData runs the main sequence: it derives control values from the base method and column
 * type, copies the maxima from the max-graph table, then fills each list in turn.
 * getPinGraphData_Areas reads maxNu and maxTu, which getPinGraphData_Base writes, so Base has to
 * run first. getPinGraphData_Areas, getGraphData_Performance, getGraphData_Areas and
 * getGraphData_Strength each clear their target list before adding points, and their catch blocks
 * log the inputs through FCalc.OutPutSystemErrLog before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvavel.HibaseNeo.Models;

namespace Hibase
{
    public partial class Calculation
    {
        /// <param name="calc">é•·æœŸãƒ»çŸ­æœŸã®å€¤ã‚’è¿”ã™ãŸã‚ã®ã‚¯ãƒ©ã‚¹</param>
        /// <param name="colDatum">åŸºç¤Žå½¢å¼é…ç½®æƒ…å ±</param>
        /// <param name="condition">è€ƒæ…®å›žæ•°(0:é•·æœŸã€1:çŸ­æœŸã€2:ä¿æœ‰æ°´å¹³æ™‚)</param>
        /// <param name="GraphResult">å‡ºåŠ›çµæžœ</param>
        private void getPinGraphData_Areas(Calculate calc, ColumnDatum colDatum, int condition, int DispDirection, ref OutputGraphData GraphResult)
        {
            // The moment is sampled at four axial levels, which give three segments of territory
            // boundary.
            int cnt = 4;
            decimal[] nu = new decimal[cnt];
            decimal[] mu = new decimal[cnt];

            // The levels step from full compression down to full tension. For example, maxNu = 100
            // and maxTu = 40 give nu = {100, 80, -20, -40}.
            nu[0] = GraphResult.maxNu;
            nu[1] = GraphResult.maxNu - GraphResult.maxTu / 2.0M;
            nu[2] = 0 - GraphResult.maxTu / 2.0M;
            nu[3] = 0 - GraphResult.maxTu;

            // A toppled column (90° or 270°) swaps direction 0 and 1 with XOR. This only works
            // when the incoming direction is 0 or 1.
            if (colDatum.Angle.IsTopple)
                DispDirection ^= 1;

            for (int i = 0; i < cnt; i++)
            {
                // maxTu / 2 is passed as the tension argument, which undoes the doubling that
                // getPinGraphData_Base applies when it stores maxTu.
                mu[i] = calc.calcPinBaseMu(condition, DispDirection, colDatum, nu[i], GraphResult.maxNu, GraphResult.maxTu / 2);
            }

            try
            {
                // m and n are the result object's own lists, so the Clear calls and later adds
                // change GraphResult directly.
                List<TwoDirVar<TwoDirVar<decimal>>> m = GraphResult.List_TerritoryLine;
                m.Clear();

                List<EnumAndTwoDirVar<QuZone, decimal>> n = GraphResult.List_TerritoryZone;
                n.Clear();

                List<QuZone> lstQu = new List<QuZone>();
                // lstQu holds the QuZone values in declaration order, and the index into it
                // chooses the label for each zone.
                lstQu = Enum.GetValues(typeof(QuZone)).Cast<QuZone>().ToList();

                // The loop starts at 1 because each zone label needs the previous sample point. A
                // point whose moment is 0.01 or less gets neither a line nor a label.
                for (int i = 1; i < cnt; i++)
                {
                    if (mu[i] > 0.01M)
                    {
                        // In the pin case every boundary line runs from the sample point (mu[i],
                        // nu[i]) to the origin.
                        setTwo2DirVarList(mu[i], nu[i], 0, 0, m);
                        // nKey counts down as i rises: i = 1, 2, 3 gives 2, 1, 0, so the
                        // compression-side zone takes the third QuZone value.
                        int nKey = cnt - 1 - i;
                        // The label sits at 70% of the midpoint of the two neighbouring sample
                        // points, which pulls it toward the origin. For example, mu 10 and 20 with
                        // nu 100 and 80 give (10.5, 63).
                        this.setEnumAndTwoList<QuZone>(lstQu[nKey],
                            (mu[i - 1] + mu[i]) / 2 * 0.7M, (nu[i - 1] + nu[i]) / 2 * 0.7M, n);
                    }
                }
            }
            catch (ArithmeticException err)
            {
                // The m[1] and n[1] rows are filled with zeros because the pin lines end at the
                // origin. The bare throw rethrows the original exception with its stack trace.
                string[] strArrExc = new string[5] { "getPinGraphData_Areas", "m[0] = ", "m[1] = ", "n[0] = ", "n[1] = " };
                for (int i = 0; i < cnt; i++)
                {
                    strArrExc[1] += mu[i].ToString() + ",";
                    strArrExc[2] += "0,";
                    strArrExc[3] += nu[i].ToString() + ",";
                    strArrExc[4] += "0,";
                }
                FCalc.OutPutSystemErrLog(strArrExc, err);
                throw;
            }
            catch (Exception err)
            {
                // This has the same logging as the arithmetic branch, for every other exception
                // type.
                string[] strArrExc = new string[5] { "getPinGraphData_Areas", "m[0] = ", "m[1] = ", "n[0] = ", "n[1] = " };
                for (int i = 0; i < cnt; i++)
                {
                    strArrExc[1] += mu[i].ToString() + ",";
                    strArrExc[2] += "0,";
                    strArrExc[3] += nu[i].ToString() + ",";
                    strArrExc[4] += "0,";
                }
                FCalc.OutPutSystemErrLog(strArrExc, err);
                throw;
            }
        }
        /// <param name="calc">é•·æœŸãƒ»çŸ­æœŸã®å€¤ã‚’è¿”ã™ãŸã‚ã®ã‚¯ãƒ©ã‚¹</param>
        /// <param name="colDatum">åŸºç¤Žå½¢å¼é…ç½®æƒ…å ±</param>
        /// <param name="condition">è€ƒæ…®å›žæ•°(0:é•·æœŸã€1:çŸ­æœŸã€2:ä¿æœ‰æ°´å¹³æ™‚)</param>
        /// <param name="GraphResult">å‡ºåŠ›çµæžœ</param>
        private void getPinGraphData_Base(Calculate calc, ColumnDatum colDatum, int condition, int direction, ref OutputGraphData GraphResult)
        {
            decimal nu = 0;
            decimal tu = 0;
            decimal mu = 0;

            // getNT fills nu and tu through its ref arguments.
            calc.getNT(colDatum, condition, ref nu, ref tu);
            // This is the midpoint between compression nu and tension -2·tu. For example, nu = 100
            // and tu = 20 give 30, and MuMax is evaluated at that axial force.
            decimal i = (nu - 2 * tu) / 2.0M;

            if (colDatum.Angle.IsTopple)
                direction ^= 1;
            mu = calc.calcPinBaseMu(condition, direction, colDatum, i, nu, tu);

            GraphResult.maxNu = nu;
            // Storing twice tu makes -maxTu the full-tension level that getPinGraphData_Areas
            // samples, and maxTu / 2 there recovers tu.
            GraphResult.maxTu = 2 * tu;
            GraphResult.MuMax = mu;
        }
        /// <param name="calc">é•·æœŸãƒ»çŸ­æœŸã®å€¤ã‚’è¿”ã™ãŸã‚ã®ã‚¯ãƒ©ã‚¹</param>
        /// <param name="colDatum">åŸºç¤Žå½¢å¼é…ç½®æƒ…å ±</param>
        /// <param name="condition">è€ƒæ…®å›žæ•°(0:é•·æœŸã€1:çŸ­æœŸã€2:ä¿æœ‰æ°´å¹³æ™‚)</param>
        /// <param name="GraphResult">å‡ºåŠ›çµæžœ</param>
        private void getGraphData(Calculate calc, ColumnDatum colDatum, CalculationParameter param,
            int condition, int DispDirection, ParmForMaxGraphTbl maxGraph, ref ParmForGraphTbl zoneTbl, ref OutputGraphData GraphResult)
        {
            // getGraphData_ControlValue returns an anonymous type typed as object, so dynamic is
            // needed to read its members. A misspelled member name would fail only at run time,
            // with a binder exception.
            dynamic controlValue = getGraphData_ControlValue(colDatum, maxGraph.type);
            // The maxima are copied from the table first. getGraphData_Border receives maxGraph.Tu
            // and maxGraph.MuMax directly rather than reading them from GraphResult.
            getGraphData_Base(maxGraph, ref GraphResult);
            this.getGraphData_Performance(colDatum, param, condition, DispDirection, controlValue.NyF, ref GraphResult);
            // CritCount comes from the base method. When it is 0 the territory lists stay empty.
            this.getGraphData_Areas(controlValue.CritCount, ref zoneTbl, ref GraphResult);
            this.getGraphData_Strength(calc, colDatum, condition, DispDirection, ref GraphResult);
            this.getGraphData_Border(calc, colDatum, condition, DispDirection, controlValue.alpha, maxGraph.Tu, maxGraph.MuMax, ref GraphResult);
            this.getGraphData_Stress(colDatum, param, condition, DispDirection, ref GraphResult);
        }

        /// <summary>
        /// Here condition is a ConsiderationKind, not the 0/1/2 integer used by the other methods.
        /// The result is an anonymous object with NyF, CritCount and alpha.
        /// </summary>
        private object getGraphData_ControlValue(ColumnDatum colDatum, ConsiderationKind condition)
        {
            var anc = colDatum.Base.AnchorBoltArrangement;
            var ct = colDatum.Column.Type;

            // The factors are matched to ColumnType by enum declaration order: the first value
            // gets 0.250, the second 0.200 and the third 0.125. NyF is set only for Ultimate and
            // stays 0 otherwise.
            decimal[] arr_NyF = new decimal[3] { 0.250M, 0.200M, 0.125M };

            decimal NyF = 0;
            int CritCount = 0;
            decimal alpha = 0;

            if (condition == ConsiderationKind.Ultimate)
            {
                int i = 0;
                foreach (ColumnType enu in Enum.GetValues(typeof(ColumnType)))
                {
                    if (enu == ct)
                        NyF = arr_NyF[i];
                    i++;
                }
            }

            // Clearbase, G, Neo and PIN give 4 divisions. Eco and Nhb give 6 with the Special
            // anchor arrangement and 4 otherwise. Any other method leaves CritCount and alpha at
            // 0.
            if ((colDatum.Base.Method.IsClearbase) || (colDatum.Base.Method.IsG) ||
                (colDatum.Base.Method.IsNeo) || (colDatum.Base.Method.IsPIN))
            {
                alpha = colDatum.Base.NAlpha;
                CritCount = 4;
            }
            else if ((colDatum.Base.Method.IsEco) || (colDatum.Base.Method.IsNhb))
            {
                alpha = colDatum.Base.NAlpha;
                if (anc == AnchorBoltArrangementSpec.Special)
                {
                    CritCount = 6;
                }
                else
                {
                    CritCount = 4;
                }
            }

            return new
            {
                NyF = NyF,
                CritCount = CritCount,
                alpha = alpha
            };
        }

        private void getGraphData_Base(ParmForMaxGraphTbl maxPack, ref OutputGraphData GraphResult)
        {
            // The Nu_ and Tu_ fields of the table become the graph's maxNu and maxTu.
            GraphResult.maxNu = maxPack.Nu_;
            GraphResult.maxTu = maxPack.Tu_;
            GraphResult.MuMax = maxPack.MuMax;
        }
        /// <param name="colDatum">åŸºç¤Žå½¢å¼é…ç½®æƒ…å ±</param>
        /// <param name="param">è¨ˆç®—æ›¸ãƒ‘ãƒ©ãƒ¡ãƒ¼ã‚¿</param>
        /// <param name="condition">è€ƒæ…®å›žæ•°(0:é•·æœŸã€1:çŸ­æœŸã€2:ä¿æœ‰æ°´å¹³æ™‚)</param>
        /// <param name="DispDirection">å¤‰å½¢æ–¹å‘(0:çŸ­æœŸ,1:é•·æœŸ)</param>
        /// <param name="NyF">ä¿æœ‰æ°´å¹³æ™‚ã®å¤‰æ•°(M/Mc)</param>
        /// <param name="GraphResult">å‡ºåŠ›çµæžœ</param>
        private void getGraphData_Performance(ColumnDatum colDatum, CalculationParameter param,
            int condition, int DispDirection, decimal NyF, ref OutputGraphData GraphResult)
        {
            try
            {
                decimal ColF = colDatum.Column.Material.F;
                // F is capped at 325 for non-KB methods and at 385 for KB methods before scaling.
                if ((!colDatum.Base.Method.isKB) && (ColF > 325)) ColF = 325;
                if ((colDatum.Base.Method.isKB) && (ColF > 385)) ColF = 385;
                // This amounts to F / 10. For example, F = 400 on a non-KB base is capped to 325
                // and gives fcN = 32.5.
                decimal fcN = ColF / 1000 * 100;
                decimal Mc0 = 0.0M;
                decimal My0 = 0.0M;
                List<TwoDirVar<decimal>> m = GraphResult.List_ColStrength;
                m.Clear();

                // A toppled column uses the other direction for its section moduli. The catch
                // blocks log the unflipped DispDirection.
                int tempDispDirection = DispDirection;
                if (colDatum.Angle.IsTopple)
                {
                    tempDispDirection = DispDirection == 1 ? 0 : 1;
                }

                // Condition 0 takes 2/3 of the condition 1 values. Condition 2 uses the plastic
                // modulus scaled by UltimateColumnStrengthCoefficient. Any other condition leaves
                // the list empty.
                switch (condition)
                {
                    case 0:
                        // For example, A = 50 and fcN = 32.5 give My0 = 50 × 32.5 × 2/3 ≈ 1083.3.
                        // The three points trace a triangle from (0, My0) out to (Mc0, 0) and back
                        // to (0, -My0).
                        Mc0 = getColSpec(colDatum, 1, tempDispDirection) * fcN * 2.0M / 3.0M / 100.0M;
                        My0 = getColSpec(colDatum, 0, tempDispDirection) * fcN * 2.0M / 3.0M;
                        setTwoDirVarList(0.0M, My0, m);
                        setTwoDirVarList(Mc0, 0.0M, m);
                        setTwoDirVarList(0.0M, -My0, m);
                        break;
                    case 1:
                        Mc0 = getColSpec(colDatum, 1, tempDispDirection) * fcN / 100.0M;
                        My0 = getColSpec(colDatum, 0, tempDispDirection) * fcN;
                        setTwoDirVarList(0.0M, My0, m);
                        setTwoDirVarList(Mc0, 0.0M, m);
                        setTwoDirVarList(0.0M, -My0, m);
                        break;
                    case 2:
                        // The ultimate envelope has four points. It is flat at Mc0 between
                        // ±My0·NyF, so with NyF = 0 both middle points fall on (Mc0, 0).
                        Mc0 = getColSpec(colDatum, 2, tempDispDirection) * fcN / 100.0M * param.UltimateColumnStrengthCoefficient;
                        My0 = getColSpec(colDatum, 0, tempDispDirection) * fcN * param.UltimateColumnStrengthCoefficient;
                        setTwoDirVarList(0.0M, My0, m);
			            setTwoDirVarList(Mc0, My0 * NyF, m);
			            setTwoDirVarList(Mc0, -My0 * NyF, m);
                        setTwoDirVarList(0.0M, -My0, m);
                        break;
                }
            }
            catch (ArithmeticException err)
            {
                // The log calls getColSpec again for each mode with the unflipped direction, so
                // these values can differ from the ones used above for a toppled column.
                string[] strArrExc = new string[8] { "getGraphData_Performance",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition.ToString(),
                    "ColF = " + colDatum.Column.Material.F.ToString(),
                    "DispDirection = " + DispDirection.ToString(),
                    "getColSpec0 = " + this.getColSpec(colDatum, 0, DispDirection).ToString(),
                    "getColSpec1 = " + this.getColSpec(colDatum, 1, DispDirection).ToString(),
                    "getColSpec2 = " + this.getColSpec(colDatum, 2, DispDirection).ToString()
                };
                FCalc.OutPutSystemErrLog(strArrExc, err);
                throw;
            }
            catch (Exception err)
            {
                string[] strArrExc = new string[8] { "getGraphData_Performance",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition.ToString(),
                    "ColF = " + colDatum.Column.Material.F.ToString(),
                    "DispDirection = " + DispDirection.ToString(),
                    "getColSpec0 = " + this.getColSpec(colDatum, 0, DispDirection).ToString(),
                    "getColSpec1 = " + this.getColSpec(colDatum, 1, DispDirection).ToString(),
                    "getColSpec2 = " + this.getColSpec(colDatum, 2, DispDirection).ToString()
                };
                FCalc.OutPutSystemErrLog(strArrExc, err);
                throw;
            }
        }

        /// <summary>
        /// Mode 0 returns the area A. Mode 1 returns Zx or Zy, and mode 2 returns Zpx or Zpy,
        /// chosen by direction. Any other mode or direction returns 0.
        /// </summary>
        private decimal getColSpec(ColumnDatum colDatum, int mode, int DispDirection)
        {
            decimal spec = 0.0M;

            switch (mode)
            {
                case 0:
                    spec = colDatum.Column.Performance.A;
                    break;
                case 1:
                    if (DispDirection == 0)
                        spec = colDatum.Column.Performance.Zx;
                    else if (DispDirection == 1)
                        spec = colDatum.Column.Performance.Zy;
                    break;
                case 2:
                    if (DispDirection == 0)
                        spec = colDatum.Column.Performance.Zpx;
                    else if (DispDirection == 1)
                        spec = colDatum.Column.Performance.Zpy;
                    break;
            }

            return spec;
        }
        /// <param name="CritCount">åˆ†å‰²æ•°(åŸºç¤Žå½¢å¼ã«ä¾å­˜)</param>
        /// <param name="zoneTbl">é ˜åŸŸã”ã¨ã®ã‚½ãƒªãƒƒãƒ‰ãƒœãƒ¼ãƒ‰ã®Xãƒ»Xyåº§æ¨™æ ¼ç´é…åˆ—</param>
        /// <param name="GraphResult">å‡ºåŠ›çµæžœ</param>
        private void getGraphData_Areas(int CritCount, ref ParmForGraphTbl zoneTbl, ref OutputGraphData GraphResult)
        {
            // The line and zone lists are emptied first. With one division or fewer there is no
            // boundary to draw, and they stay empty.
            GraphResult.List_TerritoryLine.Clear();
            GraphResult.List_TerritoryZone.Clear();
            if (CritCount <= 1)
                return;

            try
            {
                List<TwoDirVar<TwoDirVar<decimal>>> m = GraphResult.List_TerritoryLine;

                List<EnumAndTwoDirVar<QuZone, decimal>> n = GraphResult.List_TerritoryZone;

                List<QuZone> lstQu = new List<QuZone>();
                lstQu = Enum.GetValues(typeof(QuZone)).Cast<QuZone>().ToList();

                // Each step reads columns i-1 and i of rows 0 and 1, so MValues and NValues need
                // at least CritCount columns and two rows.
                for (int i = 1; i < CritCount; i++)
                {
                    if (zoneTbl.MValues[0, i] > 0.01M)
                    {
                        // Unlike the pin version, each line runs between two table points, from
                        // row 0 to row 1, not to the origin.
                        setTwo2DirVarList(zoneTbl.MValues[0, i], zoneTbl.NValues[0, i], zoneTbl.MValues[1, i], zoneTbl.NValues[1, i], m);
                        // CritCount 4 gives keys 3, 2, 1, and CritCount 6 gives 5 down to 1.
                        // QuZone therefore needs at least CritCount values, and its first value is
                        // never used here.
                        int nKey = CritCount - i;
                        // The label position comes from row 0 only, at 70% of the midpoint of the
                        // neighbouring points, the same as in the pin case.
                        this.setEnumAndTwoList<QuZone>(lstQu[nKey],
                            (zoneTbl.MValues[0, i - 1] + zoneTbl.MValues[0, i]) / 2 * 0.7M, (zoneTbl.NValues[0, i - 1] + zoneTbl.NValues[0, i]) / 2 * 0.7M, n);
                    }
                }
            }
            catch (ArithmeticException err)
            {
                // All four table rows are dumped for each division, whether or not a line was
                // drawn for it.
                string[] strArrExc = new string[5] { "getGraphData_Areas", "m[0] = ", "m[1] = ", "n[0] = ", "n[1] = " };
                for (int i = 0; i < CritCount; i++)
                {
                    strArrExc[1] += zoneTbl.MValues[0, i].ToString() + ",";
                    strArrExc[2] += zoneTbl.MValues[1, i].ToString() + ",";
                    strArrExc[3] += zoneTbl.NValues[0, i].ToString() + ",";
                    strArrExc[4] += zoneTbl.NValues[1, i].ToString() + ",";
                }
                FCalc.OutPutSystemErrLog(strArrExc, err);
                throw;
            }
            catch (Exception err)
            {
                string[] strArrExc = new string[5] { "getGraphData_Areas", "m[0] = ", "m[1] = ", "n[0] = ", "n[1] = " };
                for (int i = 0; i < CritCount; i++)
                {
                    strArrExc[1] += zoneTbl.MValues[0, i].ToString() + ",";
                    strArrExc[2] += zoneTbl.MValues[1, i].ToString() + ",";
                    strArrExc[3] += zoneTbl.NValues[0, i].ToString() + ",";
                    strArrExc[4] += zoneTbl.NValues[1, i].ToString() + ",";
                }
                FCalc.OutPutSystemErrLog(strArrExc, err);
                throw;
            }
        }
        /// <param name="calc">é•·æœŸãƒ»çŸ­æœŸã®å€¤ã‚’è¿”ã™ãŸã‚ã®ã‚¯ãƒ©ã‚¹</param>
        /// <param name="colDatum">åŸºç¤Žå½¢å¼é…ç½®æƒ…å ±</param>
        /// <param name="condition">è€ƒæ…®å›žæ•°(0:é•·æœŸã€1:çŸ­æœŸã€2:ä¿æœ‰æ°´å¹³æ™‚)</param>
        /// <param name="GraphResult">å‡ºåŠ›çµæžœ</param>
        private void getGraphData_Strength(Calculate calc, ColumnDatum colDatum, int condition, int DispDirection, ref OutputGraphData GraphResult)
        {
            // The pedestal list is cleared before either builder appends to it. Both builders
            // receive the same fixed argument of 100.
            List<TwoDirVar<decimal>> list = GraphResult.List_PedestalStrength;
            list.Clear();

            // PIN bases have their own strength builder, and every other method uses the common
            // one.
            if (colDatum.Base.Method.IsPIN)
            {
                getPinStrengthList(calc, colDatum, condition, DispDirection, 100, list);
            }
            else
            {
                getStrengthList(calc, colDatum, condition, DispDirection, 100, list);
            }
        }
    }
}
