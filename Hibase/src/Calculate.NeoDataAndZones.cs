/*
 * Builds zone thresholds and per-zone coefficient tables from column-base data, then maps values
 * onto those zones. getNeoData reads the lengths from getHBLen and gets the bolt-line offset dt
 * from getdt. It writes both into the shared FormularyTbl through setformulTbl, then fills the
 * getDataTbl arrays its category selects. getZoneString, getPinZoneString and the getCAndQu1
 * lookups scan a threshold array from its first entry for the first one the value passes, and
 * return a zone or the matching entries of parallel arrays. The remaining helpers pick or combine
 * strength quantities by the ws and qs flags and record the formula used; getNeoData and getdt log
 * their inputs on any exception and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BRARERIX.Common.Utilities;

using Selvavel.HibaseNeo.Models;


namespace Hibase
{
    public partial class Calculate
    {
        private void getNeoData(int category, ColumnDatum colDatum, int condition, int direction, ref FormularyTbl formulTbl, ref getDataTbl table)
        {
            try
            {
                decimal farThreshold = 0.0M;
                decimal nearThreshold = 0.0M;
                decimal lastQu1 = 0.0M;
                decimal lastAQbFactor = 0.0M;
                // hbLen is dynamic, so D, D1, D2 and D3 are bound at run time; a missing member
                // throws a binder exception, which lands in the general catch below.
                dynamic hbLen = getHBLen(colDatum, direction);
                decimal D = hbLen.D;
                decimal D1 = hbLen.D1;
                decimal D2 = hbLen.D2;
                decimal D3 = hbLen.D3;
                int thresholdCount = 5;
                decimal unitRate = formulTbl.unitRate;
                decimal nu = formulTbl.Nu;
                decimal tu = formulTbl.Tu;
                decimal tu1 = formulTbl.Tu1;
                // halfTu is half of Tu. For example, Tu = 100 gives halfTu = 50. It marks the
                // middle tension threshold.
                decimal halfTu = formulTbl.Tu * 0.5M;
                // nTu is Tu1 multiplied by the tension bolt count, so Tu1 = 25 with 4 bolts gives
                // 100; it is stored as formulTbl.nTu1.
                decimal nTu = tu1 * colDatum.Base.TensionAnchorBoltNumber;
                decimal verticalLoad = formulTbl.VerticalLoad;
                decimal beta = colDatum.Base.AnchorBolt.Beta;
                decimal bQ = formulTbl.bQ;
                decimal n0 = formulTbl.N0;
                decimal nRatio = formulTbl.NRatio;
                // dt comes back already multiplied by unitRate, while D1 to D3 stay unscaled; for
                // a Special arrangement with a bolt count other than 2 or 4 it is 0.
                decimal dt = getdt(COLUMN_TYPE.NEO, colDatum.Base.AnchorBoltArrangement, colDatum.Base.TensionAnchorBoltNumber, D1, D2, D3, unitRate);
                // formulTbl is updated before the category check, so category 4 callers still
                // receive D, D1 to D3, dt and nTu1.
                setformulTbl(D, D1, D2, D3, dt, nTu, ref formulTbl);
                // For category 4 the method ends here and leaves table untouched.
                if (category == 4)
                {
                    return;
                }
                // scaledD must be non-zero: both branches below divide by it, and a zero raises
                // DivideByZeroException, which the ArithmeticException handler logs and rethrows.
                decimal scaledD = D * unitRate;
                decimal halfScaledD = scaledD / 2.0M;
                decimal shearBoltCount = 0.0M;
                // shearBoltCount is the number of bolts that resist shear. A Full arrangement
                // counts two more bolts than the tension bolts, so 4 tension bolts give 6. Any
                // other arrangement leaves it at 0.
                switch (colDatum.Base.AnchorBoltArrangement)
                {
                    // Normal counts the tension bolts only; Special is the arrangement that adds
                    // two.
                    case Selvavel.HibaseNeo.Models.AnchorBoltArrangementSpec.Normal:
                        shearBoltCount = colDatum.Base.TensionAnchorBoltNumber;
                        break;
                    case Selvavel.HibaseNeo.Models.AnchorBoltArrangementSpec.Special:
                        shearBoltCount = (colDatum.Base.TensionAnchorBoltNumber + 2);
                        break;
                }
                // farDistance and nearDistance are the distances from the centroid to each bolt
                // line, in scaled units. For example, D·rate = 400 and dt = 150 give farDistance =
                // 350 and nearDistance = 50.
                decimal farDistance = (scaledD / 2.0M) + dt;
                // nearDistance turns negative when dt exceeds half of scaledD, so D·rate = 200 and
                // dt = 150 give -50; only category 2 uses it.
                decimal nearDistance = (scaledD / 2.0M) - dt;
                if (category == 2)
                {
                    thresholdCount = 6;
                    farThreshold = (farDistance / scaledD) * nu;
                    nearThreshold = (nearDistance / scaledD) * nu;
                }
                else
                {
                    // This is the same ratio as farDistance / scaledD. With the numbers above,
                    // farThreshold = 350 / 400 · Nu = 0.875 Nu.
                    farThreshold = (((scaledD + (2M * dt)) / 2.0M) / scaledD) * nu;
                    // This expression and lastAQbFactor differ only by Math.Abs. Squaring makes them
                    // equal, so the DecimalSqrt argument is the same for both. A ratio whose
                    // magnitude is above 1 makes that argument negative, and DecimalSqrt then gives 0.
                    decimal interactionFactor = MathExtend.DecimalSqrt(1.0M - MathExtend.DecimalPow((nRatio * (-halfTu - n0)) / halfTu, 2));
                    lastAQbFactor = MathExtend.DecimalSqrt(1.0M - MathExtend.DecimalPow(Math.Abs(nRatio * (-halfTu - n0) / halfTu), 2));
                    // The interaction factor is capped at Beta, so lastQu1 never uses more than the
                    // Beta value.
                    if (beta < interactionFactor)
                    {
                        interactionFactor = beta;
                    }
                    // With 6 shear bolts, a factor of 0.8, Beta = 0.9 and bQ = 10, lastQu1 = 6 ·
                    // 0.8 · 10 = 48; Beta = 0.7 would cap it at 6 · 0.7 · 10 = 42.
                    lastQu1 = (shearBoltCount * interactionFactor) * bQ;
                }
                // Multiplying by 1000 and dividing back leaves N0's value unchanged, so N0 = -12.5
                // stores -12.5; an |N0| too large for decimal after ×1000 throws
                // OverflowException, which is an ArithmeticException.
                table.value = (decimal)Math.Sign(n0) * (Math.Abs(n0) * 1000M) / 1000M;
                decimal[] values;
                // Category 2 has six thresholds and the other categories have five. ResetQesMu and
                // ResetqesQuG must size the arrays to thresholdCount, or the ++index writes below
                // overrun them.
                if (category == 2)
                {
                    table.ResetQesMu(thresholdCount);
                    values = table.QesMu;
                }
                else
                {
                    table.ResetqesQuG(thresholdCount);
                    values = table.QesQuantityG;
                }
                // Thresholds are written from Nu down to -Tu. With Nu = 1000, Tu = 100 and
                // farThreshold = 875, the five-entry table is [1000, 875, 825, -50, -100].
                int index = -1;
                values[++index] = nu;
                values[++index] = farThreshold;
                values[++index] = farThreshold - halfTu;
                // Category 2 replaces the single -halfTu entry with two near-line entries, which
                // gives six in all.
                if (category == 2)
                {
                    values[++index] = nearThreshold - halfTu;
                    values[++index] = nearThreshold - tu;
                }
                else
                {
                    values[++index] = -halfTu;
                }
                values[++index] = -tu;
                index = -1;
                // Only categories 1 and 2 fill coefficient tables; any other category that reaches
                // here ends with just value and QesQuantityG set.
                if (category == 1)
                {
                    table.Resetc(thresholdCount);
                    // Coefficients, Quantity1 and AQb each run parallel to the five thresholds,
                    // which is how getCAndQu1AndQ1a reads them: entry i goes with threshold i. The
                    // first and last C entries are zero.
                    table.Coefficients[++index] = 0.0M;
                    table.Coefficients[++index] = nRatio * n0;
                    table.Coefficients[++index] = nRatio * farThreshold;
                    table.Coefficients[++index] = nRatio * (n0 + (shearBoltCount * tu1));
                    table.Coefficients[++index] = 0.0M;
                    index = -1;
                    table.Resetqu1(thresholdCount);
                    table.Quantity1[++index] = 0.0M;
                    // This zone doubles the shear bolt count, so 6 bolts with Beta = 0.9 and bQ =
                    // 10 give 108, against 54 for the next two zones.
                    table.Quantity1[++index] = ((2M * shearBoltCount) * beta) * bQ;
                    table.Quantity1[++index] = (shearBoltCount * beta) * bQ;
                    table.Quantity1[++index] = (shearBoltCount * beta) * bQ;
                    table.Quantity1[++index] = lastQu1;
                    index = -1;
                    table.ResetaQb(thresholdCount);
                    table.AQb[++index] = 0.0M;
                    table.AQb[++index] = shearBoltCount * bQ;
                    table.AQb[++index] = shearBoltCount * bQ;
                    table.AQb[++index] = shearBoltCount * bQ;
                    // Only the last zone scales aQb by the interaction factor lastAQbFactor. The other
                    // zones use the full shearBoltCount · bQ.
                    table.AQb[++index] = (shearBoltCount * bQ) * lastAQbFactor;
                }
                else if (category == 2)
                {
                    table.Resetmu(thresholdCount);
                    table.MuValues[++index] = 0.0M;
                    // With verticalLoad = 200, Nu = 1000 and scaledD = 400, this moment is 200 ·
                    // 200 · (1 - 0.2) = 32000.
                    table.MuValues[++index] = ((halfScaledD * verticalLoad) * (1.0M - (verticalLoad / nu)));
                    // With the same numbers plus dt = 150 and farDistance = 350, this gives -200 ·
                    // 150 + 122500 / 800 · 1000 = 123125.
                    table.MuValues[++index] = ((-verticalLoad * dt) + ((MathExtend.DecimalPow(farDistance, 2) / (2.0M * scaledD)) * nu));
                    table.MuValues[++index] = ((halfTu * dt) + (((verticalLoad + halfTu) * halfScaledD) * (1.0M - ((verticalLoad + halfTu) / nu))));
                    table.MuValues[++index] = (((verticalLoad + tu) * dt) + ((MathExtend.DecimalPow(nearDistance, 2) / (2.0M * scaledD)) * nu));
                    table.MuValues[++index] = (((verticalLoad + tu) * halfScaledD) * (1.0M - ((verticalLoad + tu) / nu)));
                }
            }
            catch (ArithmeticException exception)
            {
                // Both handlers log the same snapshot of inputs and rethrow with throw;, so the
                // caller still sees the original exception and stack trace.
                string[] msgs = new string[] { "getNeoData", "colName = " + colDatum.Column.Name, "condition = " + condition, "direction = " + direction, "AbN = " + colDatum.Base.TensionAnchorBoltNumber, "AbV = " + colDatum.Base.AnchorBoltArrangement.ToString(), "VerL = " + formulTbl.VerticalLoad, "Nu  = " + formulTbl.Nu, "Tu1 = " + formulTbl.Tu1, "Tu = " + formulTbl.Tu, "Tuh = " + ((formulTbl.Tu * 0.5M)), "nTu1 = " + (formulTbl.Tu1 * colDatum.Base.TensionAnchorBoltNumber), "NRatio = " + formulTbl.NRatio, "N0 = " + formulTbl.N0, "rate = " + formulTbl.unitRate, "bQ = " + formulTbl.bQ };
                OutPutSystemErrLog(msgs, exception);
                throw;
            }
            catch (Exception exception)
            {
                string[] msgs = new string[] { "getNeoData", "colName = " + colDatum.Column.Name, "condition = " + condition, "direction = " + direction, "AbN = " + colDatum.Base.TensionAnchorBoltNumber, "AbV = " + colDatum.Base.AnchorBoltArrangement.ToString(), "VerL = " + formulTbl.VerticalLoad, "Nu  = " + formulTbl.Nu, "Tu1 = " + formulTbl.Tu1, "Tu = " + formulTbl.Tu, "Tuh = " + ((formulTbl.Tu * 0.5M)), "nTu1 = " + (formulTbl.Tu1 * colDatum.Base.TensionAnchorBoltNumber), "NRatio = " + formulTbl.NRatio, "N0 = " + formulTbl.N0, "rate = " + formulTbl.unitRate, "bQ = " + formulTbl.bQ };
                OutPutSystemErrLog(msgs, exception);
                throw;
            }
        }

        /// <summary>
        /// Returns dt in scaled units (D values times rate), chosen by arrangement, column type and
        /// bolt count; a combination not handled below falls through to 0.
        /// </summary>
        private decimal getdt(COLUMN_TYPE type, AnchorBoltArrangementSpec AbV, int AbN, decimal D1, decimal D2, decimal D3, decimal rate)
        {
            try
            {
                decimal scaledD1 = D1 * rate;
                decimal scaledD2 = D2 * rate;
                decimal scaledD3 = D3 * rate;
                decimal d = AbN;
                if (AbV == AnchorBoltArrangementSpec.Normal)
                {
                    // Normal takes half of D1, so D1 = 300 and rate = 1 give 150.
                    return (scaledD1 / 2.0M);
                }
                if (AbV == AnchorBoltArrangementSpec.Special)
                {
                    switch (type)
                    {
                        case COLUMN_TYPE.CLEARBASE:
                            return ((scaledD1 + scaledD2) / 4.0M);

                        case COLUMN_TYPE.ECO_NHB:
                        case COLUMN_TYPE.Grade:
                            // This is a weighted mean of D1 over AbN bolts and D2 over two bolts,
                            // halved: AbN = 4, D1 = 300 and D2 = 360 give (1200 + 720) / 6 / 2 =
                            // 160.
                            return (((((d * scaledD1) + (2.0M * scaledD2)) / (d + 2.0M)) / 2.0M));

                        case COLUMN_TYPE.NEO:
                            // NEO handles 2 bolts (mean of D1 and D2, halved) and 4 bolts (mean of
                            // D1 to D3, halved); any other count breaks out and returns 0.
                            if (AbN != 2)
                            {
                                if (AbN == 4)
                                {
                                    return ((scaledD1 + scaledD2 + scaledD3) / 6.0M);
                                }
                                break;
                            }
                            return ((scaledD1 + scaledD2) / 4.0M);
                    }
                }
            }
            catch (ArithmeticException exception)
            {
                string[] msgs = new string[] { "getdt", "type = " + type.ToString(), "AbV = " + AbV.ToString(), "AbN = " + AbN, "D1 = " + D1, "D2 = " + D2, "D3 = " + D3, "rate = " + rate };
                OutPutSystemErrLog(msgs, exception);
                throw;
            }
            catch (Exception exception)
            {
                string[] msgs = new string[] { "getdt", "type = " + type.ToString(), "AbV = " + AbV.ToString(), "AbN = " + AbN, "D1 = " + D1, "D2 = " + D2, "D3 = " + D3, "rate = " + rate };
                OutPutSystemErrLog(msgs, exception);
                throw;
            }
            // Reached by any arrangement other than Normal or Special and by unhandled Special
            // cases, so callers get 0 rather than an exception.
            return 0.0M;
        }

        /// <summary>
        /// D to D3 are stored unscaled while dt is already scaled by the rate, and the nTu1
        /// argument receives getNeoData's nTu.
        /// </summary>
        private void setformulTbl(decimal D, decimal D1, decimal D2, decimal D3, decimal dt, decimal nTu1, ref FormularyTbl formulTbl)
        {
            formulTbl.D = D;
            formulTbl.D1 = D1;
            formulTbl.D2 = D2;
            formulTbl.D3 = D3;
            formulTbl.dt = dt;
            formulTbl.nTu1 = nTu1;
        }

        /// <summary>
        /// Frames wkQuG with Nu in front and -Tu at the end, so qes needs wkQuG.Length + 2 slots or
        /// the writes throw IndexOutOfRangeException. wkQuG [800, 300, -50] gives [Nu, 800, 300,
        /// -50, -Tu], and the array returned is the same qes passed in.
        /// </summary>
        private decimal[] getqesQuG(int qesCount, decimal Nu, decimal Tu, ref decimal[] wkQuG, ref decimal[] qes)
        {
            int index = -1;
            qes[++index] = Nu;
            foreach (decimal num2 in wkQuG)
            {
                index++;
                qes[index] = num2;
            }
            qes[++index] = 0M - Tu;
            return qes;
        }

        public QuZone getZoneString(decimal value, ref decimal[] arrayQus, ref FormularyTbl formulTbl)
        {
            decimal Ma = formulTbl.Ma;
            decimal ns = formulTbl.Ns;
            decimal nu = formulTbl.Nu;
            decimal tu = formulTbl.Tu;
            // Enum.GetValues lists QuZone members ordered by their underlying values, so list
            // positions follow those values rather than declaration order.
            List<QuZone> zoneArray = (from QuZone zone in Enum.GetValues(typeof(QuZone))
                                      select zone).ToList();
            int thresholdCount = arrayQus.Length;
            // With five thresholds, positions 4 and 5 are dropped before reversing, so five- and
            // six-threshold tables map onto different zone sets; QuZone needs at least six members
            // for RemoveRange not to throw.
            if (thresholdCount == 5)
            {
                zoneArray.RemoveRange(4, 2);
            }
            zoneArray.Reverse();
            int index = 0;
            // Returns the zone at the position of the first threshold the value strictly exceeds:
            // with [1000, 875, 825, -50, -100], 900 gives position 1 and exactly 875 gives
            // position 2.
            for (index = 0; index < thresholdCount; index++)
            {
                if (value > arrayQus[index])
                {
                    return zoneArray[index];
                }
            }
            // index is 0 here only for an empty threshold array; after a full pass it equals
            // thresholdCount. A value at or below every threshold gets the last zone only when
            // |Ma| < 0.0001 and Ns > -Tu, and every other miss returns default(QuZone), the value
            // 0.
            if (index == 0)
            {
                if ((Math.Abs(Ma) < 0.0001M) && (ns < nu))
                {
                    return zoneArray[index];
                }
            }
            else if ((index == thresholdCount) && ((Math.Abs(Ma) < 0.0001M) && (ns > -tu)))
            {
                return zoneArray[index - 1];
            }
            return default(QuZone);
        }

        public QuZone getPinZoneString(decimal value, decimal[] arrayQus, FormularyTbl formulTbl)
        {
            // Multiplying by 1000 and dividing back leaves the value unchanged, so -3.25 stays
            // -3.25; a value too large to multiply by 1000 throws OverflowException.
            value = Convert.ToDecimal(((Math.Sign(value) * Math.Abs(value)) * 1000M) / 1000M);
            decimal Ma = formulTbl.Ma;
            decimal ns = formulTbl.Ns;
            decimal nu = formulTbl.Nu;
            decimal tu = formulTbl.Tu;
            List<QuZone> zoneArray = (from QuZone zone in Enum.GetValues(typeof(QuZone))
                                      select zone).ToList<QuZone>();
            int thresholdCount = arrayQus.Length;
            // Positions 3 to 5 are always dropped, whatever the threshold count, before the same
            // search as getZoneString runs.
            zoneArray.RemoveRange(3, 3);
            zoneArray.Reverse();
            int index = 0;
            for (index = 0; index < thresholdCount; index++)
            {
                if (value > arrayQus[index])
                {
                    return zoneArray[index];
                }
            }
            if (index == 0)
            {
                if ((Math.Abs(Ma) < 0.0001M) && (ns < nu))
                {
                    return zoneArray[index];
                }
            }
            else if ((index == thresholdCount) && ((Math.Abs(Ma) < 0.0001M) && (ns > -tu)))
            {
                return zoneArray[index - 1];
            }
            return default(QuZone);
        }

        /// <summary>
        /// Picks C and Qu1 at the position of the first matching threshold, so arrayC and arrayQu1
        /// need at least arrayQus.Length entries.
        /// </summary>
        public object getCAndQu1(decimal value, ref decimal[] arrayQus, ref decimal[] arrayC, ref decimal[] arrayQu1, ref FormularyTbl formulTbl)
        {
            decimal c = 0.0M;
            decimal qU1 = 0.0M;
            decimal Ma = formulTbl.Ma;
            decimal ns = formulTbl.Ns;
            decimal nu = formulTbl.Nu;
            decimal tu = formulTbl.Tu;
            int index = 0;
            int length = arrayQus.Length;
            for (index = 0; index < length; index++)
            {
                // Ns does not change in the loop, so the match rule is fixed: for Ns > 0 the value
                // must exceed the threshold, otherwise reaching it is enough. With [1000, 875,
                // 825, -50, -100] and value 825, Ns > 0 picks index 3 and Ns <= 0 picks index 2.
                if (ns > 0M)
                {
                    if (value <= arrayQus[index])
                    {
                        continue;
                    }
                    c = arrayC[index];
                    qU1 = arrayQu1[index];
                    break;
                }
                if (value >= arrayQus[index])
                {
                    c = arrayC[index];
                    qU1 = arrayQu1[index];
                    break;
                }
            }
            // With no match and at least one threshold, index ends at length, neither branch runs,
            // and the result stays (0, 0).
            if (index == 0)
            {
                if ((Math.Abs(Ma) < 0.0001M) && (ns < nu))
                {
                    c = arrayC[index];
                    qU1 = arrayQu1[index];
                }
            }
            else if ((index == (length - 1)) && ((Math.Abs(Ma) < 0.0001M) && (ns > -tu)))
            {
                c = arrayC[index];
                qU1 = arrayQu1[index];
            }
            // Boxed as object; the Pair holds C first and Qu1 second.
            return new Pair<decimal, decimal>(c, qU1);
        }

        /// <summary>
        /// Same search as getCAndQu1, but arrayaQb must be at least as long as arrayQus. The result
        /// has the members C, Qu1 and aQb.
        /// </summary>
        public object getCAndQu1AndQ1a(decimal value, ref decimal[] arrayQus, ref decimal[] arrayC, ref decimal[] arrayQu1, ref decimal[] arrayaQb, ref FormularyTbl formulTbl)
        {
            decimal c = 0.0M;
            decimal qU1 = 0.0M;
            decimal QA1 = 0.0M;
            decimal Ma = formulTbl.Ma;
            decimal ns = formulTbl.Ns;
            decimal nu = formulTbl.Nu;
            decimal tu = formulTbl.Tu;
            int index = 0;
            int length = arrayQus.Length;
            for (index = 0; index < length; index++)
            {
                if (ns > 0M)
                {
                    if (value <= arrayQus[index])
                    {
                        continue;
                    }
                    c = arrayC[index];
                    qU1 = arrayQu1[index];
                    QA1 = arrayaQb[index];
                    break;
                }
                if (value >= arrayQus[index])
                {
                    c = arrayC[index];
                    qU1 = arrayQu1[index];
                    QA1 = arrayaQb[index];
                    break;
                }
            }
            if (index == 0)
            {
                if ((Math.Abs(Ma) < 0.0001M) && (ns < nu))
                {
                    c = arrayC[index];
                    qU1 = arrayQu1[index];
                    QA1 = arrayaQb[index];
                }
            }
            else if ((index == (length - 1)) && ((Math.Abs(Ma) < 0.0001M) && (ns > -tu)))
            {
                c = arrayC[index];
                qU1 = arrayQu1[index];
                QA1 = arrayaQb[index];
            }
            // The anonymous type is returned as object, so callers read C, Qu1 and aQb through
            // dynamic or reflection; no match leaves all three 0.
            return new { C = c, Qu1 = qU1, aQb = QA1 };
        }

        private decimal getClearBaseQuFor1(int ws, int qs, ref WorkQuTbl workQuTbl)
        {
            decimal num;
            num = 0M;
            // CalFormulaQu records which formula produced the result: 1 for Quantity2 when ws is 1
            // and qs is 0, otherwise 0 for Quantity0.
            if ((ws == 1) && (qs == 0))
            {
                num = workQuTbl.Quantity2;
                workQuTbl.CalFormulaQu = 1;
                return num;
            }
            num = workQuTbl.Quantity0;
            workQuTbl.CalFormulaQu = 0;
            return num;
        }

        private decimal getEtcQuFor1(int ws, int qs, ref WorkQuTbl workQuTbl)
        {
            decimal num;
            num = 0M;
            decimal qu = workQuTbl.Quantity0;
            decimal qu2 = workQuTbl.Quantity1;
            decimal num4 = workQuTbl.Quantity2;
            // The checks run in order and set CalFormulaQu to 8, 7 or 2 for the three qs = 0
            // cases: Quantity0 = 30, Quantity1 = 45 and Quantity2 = 10 give 55 for ws = 2, 45 for
            // ws = 0 and 40 for ws = 1. Any nonzero qs gives Quantity0 and formula 0.
            if ((ws == 2) && (qs == 0))
            {
                num = Math.Max(qu, qu2) + num4;
                workQuTbl.CalFormulaQu = 8;
                return num;
            }
            if ((ws == 0) && (qs == 0))
            {
                num = Math.Max(qu, qu2);
                workQuTbl.CalFormulaQu = 7;
                return num;
            }
            if ((ws == 1) && (qs == 0))
            {
                num = qu + num4;
                workQuTbl.CalFormulaQu = 2;
                return num;
            }
            num = workQuTbl.Quantity0;
            workQuTbl.CalFormulaQu = 0;
            return num;
        }

        /// <summary>
        /// Index 0 is the X direction and 1 the Y direction. Demand magnitudes |Q| are divided by
        /// each direction's strength, which is Qu0 plus Qu2 where ws is 1 and that direction's qs
        /// is 0, and the strengths used are written to list.
        /// </summary>
        private decimal getClearBaseQuFor2(int ws, int[] qs, decimal[] Q, decimal[] Qu0, decimal[] Qu1, decimal[] Qu2, ref int CalFormulaQu, ref bool IsOK, ref OutPutList list)
        {
            decimal num;
            num = 0M;
            // IsOK starts true and is passed to JudgeZeroDivide by reference, so that call may
            // change it.
            IsOK = true;
            decimal num2 = Math.Abs(Q[0]);
            decimal num3 = Math.Abs(Q[1]);
            decimal num4 = Qu0[0] + Qu2[0];
            decimal num5 = Qu0[1] + Qu2[1];
            decimal num6 = Math.Max(Qu0[0], Qu0[1]);
            string str = string.Empty;
            if (((ws == 1) && (qs[0] == 0)) && (qs[1] == 0))
            {
                list.QStrengthX = Qu0[0] + Qu2[0];
                list.QStrengthY = Qu0[1] + Qu2[1];
                // The returned code picks the terms: "10" uses only X, "01" only Y and "11" both,
                // while any other code leaves the result 0. With Q = [30, -20], strengths 120 and
                // 100, and "11", the result is 0.25 + 0.2 = 0.45.
                str = this.JudgeZeroDivide(num4, num5, ref IsOK);
                switch (str)
                {
                    case "01":
                        num = num3 / num5;
                        break;

                    case "10":
                        num = num2 / num4;
                        break;

                    case "11":
                        num = (num2 / num4) + (num3 / num5);
                        break;
                }
                CalFormulaQu = 3;
                return num;
            }
            // Reached only when qs[1] is nonzero, so Y keeps bare Qu0 and the formula number is 1.
            if ((ws == 1) && (qs[0] == 0))
            {
                list.QStrengthX = Qu0[0] + Qu2[0];
                list.QStrengthY = Qu0[1];
                str = this.JudgeZeroDivide(num4, Qu0[1], ref IsOK);
                switch (str)
                {
                    case "01":
                        num = num3 / Qu0[1];
                        break;

                    case "10":
                        num = num2 / num4;
                        break;

                    case "11":
                        num = (num2 / num4) + (num3 / Qu0[1]);
                        break;
                }
                CalFormulaQu = 1;
                return num;
            }
            // Likewise only a nonzero qs[0] reaches here; X keeps bare Qu0 and the formula number
            // is 2.
            if ((ws == 1) && (qs[1] == 0))
            {
                list.QStrengthX = Qu0[0];
                list.QStrengthY = Qu0[1] + Qu2[1];
                str = this.JudgeZeroDivide(Qu0[0], num5, ref IsOK);
                switch (str)
                {
                    case "01":
                        num = num3 / num5;
                        break;

                    case "10":
                        num = num2 / Qu0[0];
                        break;

                    case "11":
                        num = (num2 / Qu0[0]) + (num3 / num5);
                        break;
                }
                CalFormulaQu = 2;
                return num;
            }
            // No Qu2 applies here: both demands are summed over the larger Qu0 when the code is
            // "10" or "11". Q = [30, -20] with Qu0 = [100, 80] gives 50 / 100 = 0.5.
            list.QStrengthX = Qu0[0];
            list.QStrengthY = Qu0[1];
            str = this.JudgeZeroDivide(num6, 0M, ref IsOK);
            if ((str == "10") || (str == "11"))
            {
                num = (num2 + num3) / num6;
            }
            CalFormulaQu = 0;
            return num;
        }
    }
}
