/*
 * Builds a column's formulary data for a chosen category and stores it in a FormularyTbl passed by
 * ref. Type_Formulary logs the request and sends it to a data builder picked by column type, which
 * fills a getDataTbl through ref. It then copies parts of that table into formulTbl, depending on
 * the category. getClearbaseData is the CLEARBASE builder. It reads lengths from getHBLen, derives
 * an offset with getdt and stores both through setformulTbl. Unless the category is 4, it then
 * builds a falling axial axis plus coefficient values (category 1) or moment values (category 2).
 * If it fails, it logs its inputs and rethrows the same exception.
 */
using Selvavel.HibaseNeo.Models;
using System;
using BRARERIX.Common.Utilities;

namespace Hibase
{
    public partial class Calculate
    {
        /// <summary>
        /// Category picks what is copied back: 0 gives the zone string, 1 gives C, Qu1, aQb and
        /// NList, 2 gives the moment pattern and values, 3 gives only the pattern, and 4 or any
        /// other value copies nothing beyond what the builder itself wrote.
        /// </summary>
        private void Type_Formulary(COLUMN_TYPE type, int category, ColumnDatum colDatum, int condition, int direction, ref FormularyTbl formulTbl)
        {
            string text = "Type_Formulary";
            text = text + ",ColumnName = " + colDatum.Column.Name;
            text = text + ",condition = " + condition.ToString();
            text = text + ",category = " + category.ToString();
            OutPutResponseLog(text);
            // The table starts at its default and is filled by the builder through ref. A type
            // outside the four cases below runs no builder, so the category step reads the default
            // contents.
            getDataTbl table = default(getDataTbl);
            switch (type)
            {
                case COLUMN_TYPE.CLEARBASE:
                    getClearbaseData(category, colDatum, condition, direction, ref formulTbl, ref table);
                    break;
                case COLUMN_TYPE.ECO_NHB:
                    getEcoAndNhbData(category, colDatum, condition, direction, ref formulTbl, ref table);
                    break;
                case COLUMN_TYPE.Grade:
                    getGData(category, colDatum, condition, direction, ref formulTbl, ref table);
                    break;
                case COLUMN_TYPE.NEO:
                    getNeoData(category, colDatum, condition, direction, ref formulTbl, ref table);
                    break;
            }
            // Category 3 is the only case that breaks out of the switch, so it alone reaches the
            // pattern assignment after the switch. Every other case returns inside the switch.
            switch (category)
            {
                default:
                    return;
                case 0:
                    // The zone string is derived from table.value and the threshold axis, which
                    // the builder leaves in QesQuantityG. formulTbl is passed as well, so the
                    // helper may also change it.
                    formulTbl.Zone = this.getZoneString(table.value, ref table.QesQuantityG, ref formulTbl);
                    return;
                case 1:
                    // The helper returns a dynamic object, so the three decimal casts below are
                    // bound at run time and fail there if a member is missing or can't be
                    // converted.
                    dynamic cAndQu1AndQ1a = this.getCAndQu1AndQ1a(table.value, ref table.QesQuantityG, ref table.Coefficients, ref table.Quantity1, ref table.AQb, ref formulTbl);
                    formulTbl.C = (decimal)cAndQu1AndQ1a.C;
                    formulTbl.Qu1 = (decimal)cAndQu1AndQ1a.Qu1;
                    formulTbl.aQb = (decimal)cAndQu1AndQ1a.aQb;
                    formulTbl.NList = table.QesQuantityG;
                    this.OutPutLog_Type_Formulary2(condition, direction, colDatum, table.QesQuantityG, "Thr", false);
                    this.OutPutLog_Type_Formulary2(condition, direction, colDatum, table.Coefficients, "C  ", false);
                    this.OutPutLog_Type_Formulary2(condition, direction, colDatum, table.Quantity1, "Qu1", true);
                    return;
                case 2:
                    formulTbl.arrayPattern = table.QesMu;
                    formulTbl.arrayValue = table.MuValues;
                    // The moment arrays are copied into formulTbl in every case. Only their
                    // logging depends on FormularyMu being 1.
                    if (this.FormularyMu != 1)
                    {
                        return;
                    }
                    this.OutPutLog_Type_Formulary2(condition, direction, colDatum, table.QesMu, "MuT", false);
                    this.OutPutLog_Type_Formulary2(condition, direction, colDatum, table.MuValues, "Mu ", false);
                    return;
                case 3:
                    break;
                case 4:
                    return;
            }
            // arrayValue is left as it was. Category 3 sets only the axis pattern.
            formulTbl.arrayPattern = table.QesQuantityG;
        }

        private void getClearbaseData(int category, ColumnDatum colDatum, int condition, int direction, ref FormularyTbl formulTbl, ref getDataTbl table)
        {
            try
            {
                // getHBLen returns a dynamic object whose D, D1, D2, D3 and C members are cast to
                // decimal. D is the base length used below, and C is used only by the Special
                // arrangement.
                dynamic hBLen = this.getHBLen(colDatum, direction);
                decimal HbLen = (decimal)hBLen.D;
                decimal d2 = (decimal)hBLen.D1;
                decimal d3 = (decimal)hBLen.D2;
                decimal d4 = (decimal)hBLen.D3;
                decimal c = (decimal)hBLen.C;
                int tensionBoltCount = colDatum.Base.TensionAnchorBoltNumber;
                AnchorBoltArrangementSpec anchorBoltArrangement = colDatum.Base.AnchorBoltArrangement;
                // Five points is the default. It becomes six only for the Special arrangement in
                // category 2.
                int axisNum = 5;
                decimal verticalLoad = formulTbl.VerticalLoad;
                decimal nu = formulTbl.Nu;
                decimal tu1 = formulTbl.Tu1;
                decimal tu = formulTbl.Tu;
                // halfTu is half of the total Tu. nTu is the per-bolt Tu1 times the tension bolt
                // count, so Tu1 = 10 with 4 bolts gives 40.
                decimal halfTu = tu * 0.5m;
                decimal nTu = tu1 * tensionBoltCount;
                decimal nRatio = formulTbl.NRatio;
                decimal n = formulTbl.N0;
                decimal unitRate = formulTbl.unitRate;
                decimal dt = 0m;
                decimal dt2 = this.getdt(COLUMN_TYPE.CLEARBASE, anchorBoltArrangement, tensionBoltCount, d2, d3, d4, unitRate);
                this.setformulTbl(HbLen, d2, d3, d4, dt2, nTu, ref formulTbl);
                // Category 4 needs only the values setformulTbl has just written, so the table is
                // left untouched.
                if (category == 4)
                {
                    return;
                }
                decimal threshold = 0m;
                decimal[] thresholdPoints = new decimal[]
                {
                0m,
                0m
                };
                decimal[] qu = new decimal[]
                {
                0m
                };
                decimal[] momentPoints = new decimal[]
                {
                0m,
                0m,
                0m,
                0m
                };
                decimal loadFactor = 0m;
                decimal halfTuLoadFactor = 0m;
                // Condition 2 squares the load ratio, and every other condition uses it linearly.
                // With verticalLoad = 30, Nu = 100 and halfTu = 20, the linear factors are 0.7 and
                // 0.5 and the squared ones are 0.91 and 0.75. A zero Nu throws
                // DivideByZeroException, which is an ArithmeticException and so reaches the first
                // handler.
                if (condition == 2)
                {
                    loadFactor = 1 - MathExtend.DecimalPow(verticalLoad / nu, 2);
                    halfTuLoadFactor = 1.0m - MathExtend.DecimalPow((verticalLoad + halfTu) / nu, 2);
                }
                else
                {
                    loadFactor = 1m - verticalLoad / nu;
                    halfTuLoadFactor = 1m - (verticalLoad + halfTu) / nu;
                }
                // An arrangement other than Normal or Special leaves dt, threshold and all moment
                // points at zero.
                switch (anchorBoltArrangement)
                {
                    case AnchorBoltArrangementSpec.Normal:
                        {
                            // Normal adds dt2 to half the scaled length. With HbLen = 400,
                            // unitRate = 1 and dt2 = 50, dt = 250 and the linear threshold is 250
                            // / 400 × Nu = 0.625 Nu. Under condition 2 it is √0.625 × Nu, about
                            // 0.79 Nu.
                            dt = HbLen * unitRate / 2m + dt2;
                            decimal num8 = verticalLoad * HbLen * unitRate / 2m;
                            if (condition == 2)
                            {
                                threshold = MathExtend.DecimalSqrt(dt / (HbLen * unitRate)) * nu;
                                momentPoints[0] = num8 * loadFactor;
                                momentPoints[1] = dt / 2m * MathExtend.DecimalSqrt(dt / (HbLen * unitRate)) * nu;
                                momentPoints[2] = HbLen * unitRate / 2m * (verticalLoad + halfTu) * halfTuLoadFactor;
                            }
                            else
                            {
                                threshold = dt / (HbLen * unitRate) * nu;
                                momentPoints[0] = num8 * loadFactor;
                                momentPoints[1] = MathExtend.DecimalPow(dt, 2) / 2m / (HbLen * unitRate) * nu;
                                momentPoints[2] = HbLen * unitRate / 2m * (verticalLoad + halfTu) * halfTuLoadFactor;
                            }
                            break;
                        }
                    case AnchorBoltArrangementSpec.Special:
                        {
                            // Only the moment table for this arrangement gets a sixth point, which
                            // is thresholdPoints[1] in the thresholds and momentPoints[3] in the
                            // moments.
                            if (category == 2)
                            {
                                axisNum = 6;
                            }
                            // num11 = √((c·r)² − (√2·c·r − H·r)²) and num12 = √2·num11. With c =
                            // 100, H = 100 and r = 1: 10000 − 41.42² ≈ 8284.3, so num11 ≈ 91.02
                            // and num12 ≈ 128.7.
                            decimal num9 = MathExtend.DecimalPow(c * unitRate, 2);
                            decimal num10 = MathExtend.DecimalPow(MathExtend.DecimalSqrt(2m) * c * unitRate - HbLen * unitRate, 2);
                            decimal num11 = MathExtend.DecimalSqrt(num9 - num10);
                            decimal num12 = MathExtend.DecimalSqrt(2m) * num11;
                            // Here dt2 is subtracted from half of num12, unlike in Normal. num14
                            // below adds it back to give the other offset.
                            dt = num12 / 2m - dt2;
                            decimal num13 = MathExtend.DecimalPow(dt / num11, 2);
                            decimal num14 = num12 / 2m + dt2;
                            decimal num15 = MathExtend.DecimalPow(num12, 2);
                            decimal num16 = MathExtend.DecimalPow(num12, 3);
                            decimal num17 = 0m;
                            // The square roots take loadFactor and halfTuLoadFactor, and both are
                            // negative once verticalLoad, or verticalLoad plus halfTu, goes past
                            // Nu.
                            decimal num18 = num12 - num11 * MathExtend.DecimalSqrt(loadFactor);
                            decimal num19 = MathExtend.DecimalPow(num12 - num18, 2.0m);
                            decimal num20 = MathExtend.DecimalPow(num12 - num14, 2);
                            decimal num21 = num12 - num11 * MathExtend.DecimalSqrt(halfTuLoadFactor);
                            decimal num22 = MathExtend.DecimalPow(num12 - num21, 2.0m);
                            decimal num23 = 0m;
                            // num17 ends up equal to threshold in both branches. Condition 2 uses
                            // √2 where the linear branch uses 2 for the extra threshold point.
                            if (condition == 2)
                            {
                                threshold = MathExtend.DecimalSqrt(1.0m - num13) * nu;
                                thresholdPoints[1] = nu / MathExtend.DecimalSqrt(2.0m) - halfTu;
                                num23 = num11 * (verticalLoad + halfTu) / nu;
                                num17 = MathExtend.DecimalSqrt(1m - num13) * nu;
                            }
                            else
                            {
                                threshold = (1.0m - num13) * nu;
                                thresholdPoints[1] = nu / 2.0m - halfTu;
                                num23 = num11 * MathExtend.DecimalSqrt((verticalLoad + halfTu) / nu);
                                num17 = threshold;
                            }
                            // The first three moment points share one form, num12/2 − (num12³/4 −
                            // (num12 + 2x)(num12 − x)²/3) / (num12²/2 − (num12 − x)²), with x =
                            // num18, num14 or num21. A denominator of zero throws
                            // DivideByZeroException into the first handler.
                            momentPoints[0] = (num12 / 2m - (num16 / 4m - (num12 + 2m * num18) * num19 / 3m) / (num15 / 2m - num19)) * verticalLoad;
                            momentPoints[1] = (num14 - (num16 / 4m - (num12 + 2m * num14) * num20 / 3m) / (num15 / 2m - num20)) * num17;
                            momentPoints[2] = (verticalLoad + halfTu) * (num12 / 2m - (num16 / 4m - (num12 + 2m * num21) * num22 / 3m) / (num15 / 2m - num22));
                            momentPoints[3] = halfTu * dt2 + (verticalLoad + halfTu) * (num12 / 2m - 2m * num23 / 3m);
                            break;
                        }
                }
                thresholdPoints[0] = threshold;
                qu[0] = threshold;
                // Arithmetically this is N0 again: the sign times |N0|·1000/1000, with no rounding
                // step in between.
                table.value = (decimal)Math.Sign(formulTbl.N0) * (Math.Abs(formulTbl.N0) * 1000m) / 1000m;
                decimal[] values;
                // Category 2 writes the axis into QesMu, while categories 0, 1 and 3 write it into
                // QesQuantityG, which Type_Formulary reads afterwards.
                if (category == 2)
                {
                    table.ResetQesMu(axisNum);
                    values = table.QesMu;
                }
                else
                {
                    table.ResetqesQuG(axisNum);
                    values = table.QesQuantityG;
                }
                // The index starts at -1 and is pre-incremented, so the writes land at 0, 1, 2 and
                // so on. The order must match the axis count: 5 points, or 6 when category 2 adds
                // thresholdPoints[1].
                int index = -1;
                // Thresholds fall from Nu to -Tu. Example with Nu = 100, Qu = 60 and Tu = 40: 100,
                // 60, 40, (thresholdPoints[1]), -20, -40.
                values[index += 1] = nu;
                values[index += 1] = thresholdPoints[0];
                values[index += 1] = thresholdPoints[0] - halfTu;
                if (category == 2 && axisNum == 6)
                {
                    values[index += 1] = thresholdPoints[1];
                }
                values[index += 1] = -halfTu;
                values[index += 1] = -tu;
                // The index is reset so that the value arrays below start again at slot 0 and line
                // up point by point with the axis.
                index = -1;
                // Category 1 leaves Quantity1 and AQb as five zeros. Coefficients get 0,
                // NRatio·N0, NRatio·Qu, NRatio·(N0 + halfTu) and 0. axisNum is always 5 here.
                // Example with NRatio = 0.5, N0 = 40, Qu = 60 and halfTu = 20: 0, 20, 30, 30, 0.
                if (category == 1)
                {
                    table.Resetqu1(5);
                    for (int i = 0; i < 5; i++)
                    {
                        table.Quantity1[i] = 0m;
                    }
                    table.ResetaQb(5);
                    for (int j = 0; j < 5; j++)
                    {
                        table.AQb[j] = 0m;
                    }
                    table.Resetc(axisNum);
                    table.Coefficients[index += 1] = 0m;
                    table.Coefficients[index += 1] = nRatio * n;
                    table.Coefficients[index += 1] = nRatio * qu[0];
                    table.Coefficients[index += 1] = nRatio * (n + halfTu);
                    table.Coefficients[index += 1] = 0m;
                    return;
                }
                // Categories 0 and 3 need only the axis, so they stop here.
                if (category != 2)
                {
                    return;
                }
                // Moment values follow the axis order, starting at 0 and ending at (verticalLoad +
                // Tu)·dt2. With verticalLoad = 30, Tu = 40 and dt2 = 50, the last value is 3500.
                // The optional sixth value is written only when axisNum is 6, which matches the
                // extra axis point.
                table.Resetmu(axisNum);
                table.MuValues[index += 1] = 0m;
                table.MuValues[index += 1] = momentPoints[0];
                table.MuValues[index += 1] = -verticalLoad * dt2 + momentPoints[1];
                table.MuValues[index += 1] = halfTu * dt2 + momentPoints[2];
                if (axisNum == 6)
                {
                    table.MuValues[index += 1] = momentPoints[3];
                }
                table.MuValues[index += 1] = (verticalLoad + tu) * dt2;
            }
            catch (ArithmeticException ex)
            {
                // Sixteen slots hold exactly the sixteen entries below. Adding a field means
                // growing the thresholdPoints as well.
                string[] msgs = new string[16];
                // The log records the method name, column, condition, direction, bolt data and
                // every formulTbl input, recomputing Tuh and nTu1 from formulTbl.
                int index = -1;
                msgs[index += 1] = "getClearbaseData";
                msgs[index += 1] = "colName = " + colDatum.Column.Name;
                msgs[index += 1] = "condition = " + condition.ToString();
                msgs[index += 1] = "direction = " + direction.ToString();
                msgs[index += 1] = "AbN = " + colDatum.Base.TensionAnchorBoltNumber.ToString();
                msgs[index += 1] = "AbV = " + colDatum.Base.AnchorBoltArrangement.ToString();
                msgs[index += 1] = "VerL = " + formulTbl.VerticalLoad.ToString();
                msgs[index += 1] = "Nu  = " + formulTbl.Nu.ToString();
                msgs[index += 1] = "Tu1 = " + formulTbl.Tu1.ToString();
                msgs[index += 1] = "Tu = " + formulTbl.Tu.ToString();
                msgs[index += 1] = "Tuh = " + (formulTbl.Tu * 0.5m).ToString();
                msgs[index += 1] = "nTu1 = " + (formulTbl.Tu1 * (decimal)colDatum.Base.TensionAnchorBoltNumber).ToString();
                msgs[index += 1] = "NRatio = " + formulTbl.NRatio.ToString();
                msgs[index += 1] = "N0 = " + formulTbl.N0.ToString();
                msgs[index += 1] = "rate = " + formulTbl.unitRate.ToString();
                msgs[index += 1] = "bQ = " + formulTbl.bQ.ToString();
                this.OutPutSystemErrLog(msgs, ex);
                // A bare throw rethrows the same exception with its stack trace, so the caller of
                // Type_Formulary sees the original failure.
                throw;
            }
            catch (global::System.Exception ex2)
            {
                string[] msgs = new string[16];
                int index = -1;
                msgs[index += 1] = "getClearbaseData";
                msgs[index += 1] = "colName = " + colDatum.Column.Name;
                msgs[index += 1] = "condition = " + condition.ToString();
                msgs[index += 1] = "direction = " + direction.ToString();
                msgs[index += 1] = "AbN = " + colDatum.Base.TensionAnchorBoltNumber.ToString();
                msgs[index += 1] = "AbV = " + colDatum.Base.AnchorBoltArrangement.ToString();
                msgs[index += 1] = "VerL = " + formulTbl.VerticalLoad.ToString();
                msgs[index += 1] = "Nu  = " + formulTbl.Nu.ToString();
                msgs[index += 1] = "Tu1 = " + formulTbl.Tu1.ToString();
                msgs[index += 1] = "Tu = " + formulTbl.Tu.ToString();
                msgs[index += 1] = "Tuh = " + (formulTbl.Tu * 0.5m).ToString();
                msgs[index += 1] = "nTu1 = " + (formulTbl.Tu1 * (decimal)colDatum.Base.TensionAnchorBoltNumber).ToString();
                msgs[index += 1] = "NRatio = " + formulTbl.NRatio.ToString();
                msgs[index += 1] = "N0 = " + formulTbl.N0.ToString();
                msgs[index += 1] = "rate = " + formulTbl.unitRate.ToString();
                msgs[index += 1] = "bQ = " + formulTbl.bQ.ToString();
                this.OutPutSystemErrLog(msgs, ex2);
                throw;
            }
        }
    }
}
