/*
 * Works out one direction's base anchor-bolt values for a column and stores them in the two tables
 * passed by reference. It reads bolt lengths, bolt count and arrangement from the column data and
 * loads from formulTbl, then derives dt and writes the lengths back into formulTbl. Unless the
 * category is 4, it fills table with category-specific arrays: QesMu and MuValues for category 2,
 * QesQuantityG otherwise, plus Coefficients, Quantity1 and AQb for category 1. Any exception is
 * logged with the inputs and rethrown.
 */
#nullable disable
using System;
using BRARERIX.Common.Utilities;

using Selvavel.HibaseNeo.Models;

namespace Hibase
{
    public partial class Calculate
    {
        /// <summary>
        /// Both tables are ref so setformulTbl and the table Reset calls change the caller's
        /// copies. Category picks the output set: 4 updates formulTbl only, 2 builds seven-point
        /// QesMu/MuValues, and other values build five-point QesQuantityG, with category 1 adding
        /// three more arrays.
        /// </summary>
        private void getGData(int category, ColumnDatum colDatum, int condition, int direction, ref FormularyTbl formulTbl, ref getDataTbl table)
        {
            try
            {
                decimal[] sigTby = new decimal[3] { 0.0m, 0.0m, 0.0m };
                decimal sigTby_max = 0.0m;
                decimal[] sigTc = new decimal[2] { 0.0m, 0.0m };
                decimal sigTby_minG = 0.0m;

                // hbLen is dynamic, so D to D3 are bound at run time; a result lacking one of them
                // throws a binder exception, which the general catch logs.
                dynamic hbLen = getHBLen(colDatum, direction);
                decimal D = hbLen.D;
                decimal D1 = hbLen.D1;
                decimal D2 = hbLen.D2;
                decimal D3 = hbLen.D3;
                int count = colDatum.Base.TensionAnchorBoltNumber;
                AnchorBoltArrangementSpec abv = colDatum.Base.AnchorBoltArrangement;
                // Default point count for the non-category-2 tables; category 2 raises it to 7.
                int no = 5;
                decimal exRate = formulTbl.unitRate;
                decimal Nu = formulTbl.Nu;
                decimal Tu1 = formulTbl.Tu1;
                decimal Tu = formulTbl.Tu;
                decimal Tu1h = Tu * 0.5m;
                decimal nTu1 = Tu1 * count;
                decimal verticalLoad = formulTbl.VerticalLoad;
                decimal beta = colDatum.Base.AnchorBolt.Beta;
                decimal bQ = formulTbl.bQ;
                decimal No = formulTbl.N0;
                decimal NRatio = formulTbl.NRatio;
                // dt comes from the arrangement, bolt count and lengths, scaled by the same unit
                // rate applied to D below.
                decimal dt = getdt(COLUMN_TYPE.Grade, abv, count, D1, D2, D3, exRate);

                setformulTbl(D, D1, D2, D3, dt, nTu1, ref formulTbl);
                // Returning here still leaves formulTbl updated by setformulTbl, but table is not
                // touched.
                if (category == 4)
                {
                    return;
                }

                decimal Fby = D * exRate;
                decimal sy1 = D1 * exRate;
                decimal sy2 = D2 * exRate;

                decimal qrborder = Fby / 2.0m;
                // Each row is a pair of multipliers picked by coef_abv; column 0 feeds
                // Quantity1[1], and column 1 feeds sigTc and Quantity1[3]. Row 0 is used for every
                // non-Special arrangement and for a Special one whose count is not 2, 3 or 4.
                int[,] coef = new int[,] { { 4, 2 }, { 8, 4 }, { 12, 7 }, { 12, 6 } };
                int coef_abv = 0;
                if (abv == AnchorBoltArrangementSpec.Special)
                {
                    switch (count)
                    {
                        case 2:
                            coef_abv = 1;
                            break;
                        case 3:
                            coef_abv = 2;
                            break;
                        case 4:
                            coef_abv = 3;
                            break;
                        default:
                            break;
                    }
                }
                // lT1 and lC split Fby about an offset dt from its centre. For example, Fby = 400
                // and dt = 50 give lT1 = 250 and lC = 150. A zero Fby makes the division below
                // throw DivideByZeroException, which the first catch logs.
                decimal lT1 = Fby / 2.0m + dt;
                decimal lC = Fby / 2.0m - dt;
                // The 2/3 power of lT1 / Fby needs lT1 >= 0, so dt must not be less than -Fby / 2.
                sigTby[0] = MathExtend.DecimalPow(lT1 / Fby, 2m / 3m) * Nu;
                sigTby_max = sigTby[0];
                sigTby_minG = sigTby[0];
                // Category 2 adds two more bending points: Nu / 2.25, and 1.5 * lC / Fby * Nu.
                // With lC = 150 and Fby = 400, that second point is 0.5625 * Nu.
                if (category == 2)
                {
                    no = 7;
                    sigTby[1] = Nu / 2.25m;
                    sigTby[2] = 3.0m * lC / 2.0m / Fby * Nu;
                }
                else
                {
                    sigTc[0] = coef[coef_abv, 1] * beta * bQ;
                    if (condition == 2)
                    {
                        // Under condition 2, zigma is capped at beta and the count-dependent step
                        // (5 for three bolts, 6 for four, else 1) raises the column-1 multiplier's
                        // factor from beta to beta + addStep * zigma.
                        decimal f = sigTby[0];
                        decimal zigma = MathExtend.DecimalSqrt(1.0m - MathExtend.DecimalPow(NRatio * (f - No) / Tu1h, 2));
                        if (beta < zigma)
                            zigma = beta;
                        decimal addStep = 1.0m;
                        if (count == 3)
                            addStep = 5.0m;
                        else if (count == 4)
                            addStep = 6.0m;
                        sigTc[0] = coef[coef_abv, 1] * (beta + addStep * zigma) * bQ;
                    }
                    // fc is found the same way at a load of -Tu1h and is also capped at beta.
                    decimal fc = MathExtend.DecimalSqrt(1.0m - MathExtend.DecimalPow(NRatio * (-Tu1h - No) / Tu1h, 2));
                    if (beta < fc)
                    {
                        fc = beta;
                    }

                    if (count == 3)
                    {
                        // bQ multiplies the whole sum, as in every other sigTc entry.
                        sigTc[1] = (2.0m * beta + 5.0m * fc) * bQ;
                    }
                    else
                        sigTc[1] = coef[coef_abv, 1] * fc * bQ;
                }
                // Math.Sign(No) returns an int, so the product is computed in decimal.
                table.value = Math.Sign(No) * (Math.Abs(No) * 1000) / 1000;
                if (category == 2)
                {
                    // QesMu steps from Nu down through the sigTby points, each shifted by -Tu1h or
                    // -Tu, to -Tu. MuValues below is built on the same seven indices.
                    table.ResetQesMu(no);
                    table.QesMu[0] = Nu;
                    table.QesMu[1] = sigTby[0];
                    table.QesMu[2] = sigTby[0] - Tu1h;
                    table.QesMu[3] = sigTby[1] - Tu1h;
                    table.QesMu[4] = sigTby[2] - Tu1h;
                    table.QesMu[5] = sigTby[2] - Tu;
                    table.QesMu[6] = -Tu;
                }
                else
                {
                    // QesQuantityG keeps only the Nu, sigTby[0] and pure tension points. This runs
                    // for every category other than 2.
                    table.ResetqesQuG(no);
                    table.QesQuantityG[0] = Nu;
                    table.QesQuantityG[1] = sigTby[0];
                    table.QesQuantityG[2] = sigTby[0] - Tu1h;
                    table.QesQuantityG[3] = - Tu1h;
                    table.QesQuantityG[4] = - Tu;
                }

                if (category == 1)
                {
                    table.Resetc(no);
                    table.Coefficients[0] = 0.0m;
                    table.Coefficients[1] = NRatio * No;
                    // sigTby_max is assigned only from sigTby[0], so this entry is NRatio *
                    // sigTby[0].
                    table.Coefficients[2] = NRatio * sigTby_max;
                    table.Coefficients[3] = NRatio * (No + Tu1h);
                    table.Coefficients[4] = 0.0m;

                    table.Resetqu1(no);
                    table.Quantity1[0] = 0.0m;
                    table.Quantity1[1] = coef[coef_abv, 0] * beta * bQ;
                    table.Quantity1[2] = sigTc[0];
                    table.Quantity1[3] = coef[coef_abv, 1] * beta * bQ;
                    table.Quantity1[4] = sigTc[1];
                    // AQb is sized to the same five points and explicitly zeroed.
                    table.ResetaQb(no);
                    for (int i = 0; i < no; i++)
                    {
                        table.AQb[i] = 0.0m;
                    }
                }
                else if (category == 2)
                {
                    table.Resetmu(no);
                    table.MuValues[0] = 0.0m;
                    // The moment shrinks by (V / Nu)^1.5. For example, V / Nu = 0.25 gives 0.125,
                    // so the factor is 0.875 of qrborder * V.
                    table.MuValues[1] = qrborder * verticalLoad * (1.0m - MathExtend.DecimalPow(verticalLoad / Nu, 1.5m));
                    table.MuValues[2] = -verticalLoad * dt + lT1 / 2.0m * sigTby_minG;
                    table.MuValues[3] = Tu1h * dt + qrborder * (verticalLoad + Tu1h) * (1.0m - MathExtend.DecimalPow((verticalLoad + Tu1h) / Nu, 1.5m));
                    // Same load as the previous entry, but the reduction is linear, (V + Tu1h) /
                    // (1.5 * Nu), instead of the 1.5 power.
                    table.MuValues[4] = Tu1h * dt + qrborder * (verticalLoad + Tu1h) * (1.0m - (verticalLoad + Tu1h) / 1.5m / Nu);
                    table.MuValues[5] = (verticalLoad + Tu) * dt + 3.0m * MathExtend.DecimalPow(lC, 2) / 4.0m / Fby * Nu;
                    table.MuValues[6] = qrborder * (verticalLoad + Tu) * (1m - (verticalLoad + Tu) / 1.5m / Nu);
                }
            }
            catch (ArithmeticException e0)
            {
                // Collects the inputs that feed the formulas, recomputing Tuh and nTu1 from
                // formulTbl, so the log shows the state at failure. ArithmeticException (divide by
                // zero, overflow) is matched before the general handler.
                string[] s0 = new string[16]{
                    "getGData",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition.ToString(),
                    "direction = " + direction.ToString(),
                    "AbN = " + colDatum.Base.TensionAnchorBoltNumber.ToString(),
                    "AbV = " + colDatum.Base.AnchorBoltArrangement.ToString(),
                    "VerL = " + formulTbl.VerticalLoad.ToString(),

                    "Nu  = " + formulTbl.Nu.ToString(),
                    "Tu1 = " + formulTbl.Tu1.ToString(),
                    "Tu = " + formulTbl.Tu.ToString(),
                    "Tuh = " + (formulTbl.Tu * 0.5m).ToString(),
                    "nTu1 = " + (formulTbl.Tu1 * colDatum.Base.TensionAnchorBoltNumber).ToString(),
                    "NRatio = " + formulTbl.NRatio.ToString(),
                    "N0 = " + formulTbl.N0.ToString(),
                    "rate = " + formulTbl.unitRate.ToString(),
                    "bQ = " + formulTbl.bQ.ToString()
                };
                this.OutPutSystemErrLog(s0, e0);
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers still see the failure after it is logged.
                throw;
            }
            catch (Exception e1)
            {
                // Same log contents as the arithmetic handler, used for any other exception type,
                // such as a run-time binding failure on hbLen.
                string[] s1 = new string[16]{
                    "getGData",
                    "colName = " + colDatum.Column.Name,
                    "condition = " + condition.ToString(),
                    "direction = " + direction.ToString(),
                    "AbN = " + colDatum.Base.TensionAnchorBoltNumber.ToString(),
                    "AbV = " + colDatum.Base.AnchorBoltArrangement.ToString(),
                    "VerL = " + formulTbl.VerticalLoad.ToString(),

                    "Nu  = " + formulTbl.Nu.ToString(),
                    "Tu1 = " + formulTbl.Tu1.ToString(),
                    "Tu = " + formulTbl.Tu.ToString(),
                    "Tuh = " + (formulTbl.Tu * 0.5m).ToString(),
                    "nTu1 = " + (formulTbl.Tu1 * colDatum.Base.TensionAnchorBoltNumber).ToString(),
                    "NRatio = " + formulTbl.NRatio.ToString(),
                    "N0 = " + formulTbl.N0.ToString(),
                    "rate = " + formulTbl.unitRate.ToString(),
                    "bQ = " + formulTbl.bQ.ToString()
                };
                this.OutPutSystemErrLog(s1, e1);
                throw;
            }
        }
    }
}
