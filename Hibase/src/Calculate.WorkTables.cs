/*
 * Computes a combined X/Y demand-to-capacity ratio for a column: each of the two calculation
 * methods builds an X and a Y capacity from base values plus optional add-on terms, stores them in
 * the caller's OutPutList, and divides the absolute demands by them. getPinBaseQuFor2 picks its
 * add-ons from the two-character code returned by GetSlab, while getEtcQuFor2 picks them from its
 * ws and qs arguments. Both then pass the chosen capacities to JudgeZeroDivide, whose flag string
 * decides which axes are divided, so an axis whose capacity is below ApprovalThreshold drops out
 * instead of dividing by a near-zero value. In every array, index 0 is the X axis and index 1 is
 * the Y axis, and CalFormulaQu reports which branch produced the result.
 */
using System;
using System.Linq;
using Selvavel.HibaseNeo.Models;
using BRARERIX.Common.Utilities;

namespace Hibase
{
#pragma warning disable CS0162
    public partial class Calculate
    {
        private static readonly System.Threading.ReaderWriterLock logWriteLock = new System.Threading.ReaderWriterLock();
        private enum COLUMN_TYPE
        {
            CLEARBASE = 0,
            ECO_NHB = 1,
            Grade = 2,
            NEO = 3
        }
        private enum COLUMN_TYPE_FLAG
        {
            CLEARBASE = 0,
            ECO = 1,
            NEO = 2,
            Grade = 3,
            NHB = 4,
            PIN = 5,
            LB = 6,
            KB = 7
        }
        /// <summary>
        /// Each Reset method replaces one array with a new zero-filled array of length i,
        /// discarding the old contents; because this is a struct, calling a Reset method on a copy,
        /// such as a by-value parameter or a value read from a collection, changes only that copy's
        /// field.
        /// </summary>
        private struct getDataTbl
        {
            public decimal value;
            public decimal[] QesQuantityG;
            public decimal[] Quantity1;
            public decimal[] Coefficients;
            public decimal[] QesMu;
            public decimal[] MuValues;
            public decimal[] AQb;
            public void ResetqesQuG(int i)
            {
                this.QesQuantityG = new decimal[i];
            }

            public void Resetqu1(int i)
            {
                this.Quantity1 = new decimal[i];
            }

            public void Resetc(int i)
            { 
                this.Coefficients = new decimal[i];
            }

            public void ResetQesMu(int i)
            {
                this.QesMu = new decimal[i];
            }

            public void Resetmu(int i)
            {
                this.MuValues = new decimal[i];
            }

            public void ResetaQb(int i)
            {
                this.AQb = new decimal[i];
            }
        }
        private struct WorkQuTbl
        {
            public int condition;
            public decimal Moment1;
            public decimal Moment;
            public decimal Quantity;
            public int CalFormulaQu;
            public decimal masterQu01;
            public decimal Quantity0;
            public decimal Quantity1;
            public decimal Quantity2;
            public decimal Quantity00;
            public decimal AQa;
            public decimal QuantityC;
            public decimal AQb;
            public decimal punchQ;
        }
        /// <summary>
        /// Capacities strictly below 0.001 count as zero in JudgeZeroDivide; a capacity of exactly
        /// 0.001 still counts as usable, because the comparison is a strict less-than.
        /// </summary>
        private const decimal ApprovalThreshold = 0.001m;

        /// <summary>
        /// Q holds the X/Y demands, Qu0 the base capacities, and Qu1 and Qu2 two add-on capacities.
        /// In the slab code, the first character picks the X add-on and the second picks the Y
        /// add-on: 2 adds Qu2, 1 adds Qu1 and 0 adds nothing. Example: Q = {-50, 0}, code "20", Qu0
        /// = {100, 80} and Qu2[0] = 25 give X = 125 and Y = 80, flags "11", and 50/125 + 0/80 =
        /// 0.4, with CalFormulaQu set to 6.
        /// </summary>
        private decimal getPinBaseQuFor2(ColumnDatum colDatum, decimal[] Q, decimal[] Qu0, decimal[] Qu1, decimal[] Qu2, ref int CalFormulaQu, ref bool IsOK, ref OutPutList list)
        {
            decimal dValue = 0;
            decimal M = Q[0];
            decimal M_y = Q[1];
            decimal Mu00 = Qu0[0];
            decimal Mu00_y = Qu0[1];
            decimal Mu01 = Qu1[0];
            decimal Mu01_y = Qu1[1];
            decimal Mu02 = Qu2[0];
            decimal Mu02_y = Qu2[1];

            // GetSlab reads only the signs of the demands and the slab flags, so the same column
            // can get different codes for different load directions.
            string slabCode = GetSlab(colDatum, Q);

            switch (slabCode)
            {
                case "22":// SlabCode 22
                    list.QStrengthX = Mu00 + Mu02;
                    list.QStrengthY = Mu00_y + Mu02_y;
                    CalFormulaQu = 4;
                    break;
                case "21":// SlabCode 21
                    list.QStrengthX = Mu00 + Mu02;
                    list.QStrengthY = Mu00_y + Mu01_y;
                    CalFormulaQu = 5;
                    break;
                case "20":// SlabCode 20
                    list.QStrengthX = Mu00 + Mu02;
                    list.QStrengthY = Mu00_y;
                    CalFormulaQu = 6;
                    break;
                case "12":// SlabCode 12
                    list.QStrengthX = Mu00 + Mu01;
                    list.QStrengthY = Mu00_y + Mu02_y;
                    CalFormulaQu = 7;
                    break;
                case "11":// SlabCode 11
                    list.QStrengthX = Mu00 + Mu01;
                    list.QStrengthY = Mu00_y + Mu01_y;
                    CalFormulaQu = 8;
                    break;
                case "10":// SlabCode 10
                    list.QStrengthX = Mu00 + Mu01;
                    list.QStrengthY = Mu00_y;
                    CalFormulaQu = 9;
                    break;
                case "02":// SlabCode 02
                    list.QStrengthX = Mu00;
                    list.QStrengthY = Mu00_y + Mu02_y;
                    CalFormulaQu = 10;
                    break;
                case "01":// SlabCode 01
                    list.QStrengthX = Mu00;
                    list.QStrengthY = Mu00_y + Mu01_y;
                    CalFormulaQu = 11;
                    break;
                case "00":// SlabCode 00
                    list.QStrengthX = Mu00;
                    list.QStrengthY = Mu00_y;
                    CalFormulaQu = 0;
                    break;
                default:

                    break;
            }
            // The ratios are taken from the capacities just stored in list. An axis whose capacity
            // is below the threshold is left out of the sum, and the result is 0 when both axes
            // are. Math.Abs is applied here because M and M_y keep their signs for GetSlab.
            switch (JudgeZeroDivide(list.QStrengthX, list.QStrengthY, ref IsOK))
            {
                case "01":
                    dValue = Math.Abs(M_y) / list.QStrengthY;
                    break;
                case "10":
                    dValue = Math.Abs(M) / list.QStrengthX;
                    break;
                case "11":
                    dValue = Math.Abs(M) / list.QStrengthX + Math.Abs(M_y) / list.QStrengthY;
                    break;
                default:
                    dValue = 0;
                    break;
            }
            return dValue;
        }

        /// <summary>
        /// Returns one digit per axis, X first. A digit is 2 when the demand's sign matches an
        /// enabled effective flag for that same axis and direction. It is 1 when the demand is
        /// nonzero and any of the four flags is set, and 0 otherwise. Without an embedded slab the
        /// code is always "00". Example: QX = 30 and QY = -10 with only EffectiveYPlus set gives X
        /// = 1 (nonzero, a flag is set) and Y = 1 (no matching minus flag), so the code is "11".
        /// </summary>
        private string GetSlab(ColumnDatum colDatum, decimal[] Q)
        {
            if (!colDatum.CalcParam.EmbeddedSlab)
            {
                return "00";
            }
            string slabXCode = "";
            string slabYCode = "";
            decimal QX = Q[0];
            decimal QY = Q[1];

            // X方向
            if ((QX > 0 && colDatum.CalcParam.EffectiveXPlus)
                || (QX < 0 && colDatum.CalcParam.EffectiveXMinus))
            {
                slabXCode = "2";
            }
            else
            {
                // This fallback checks all four flags, including those for the other axis, so a
                // flag on either axis can raise a nonzero demand from 0 to 1.
                if (Math.Abs(QX) > 0
                    && (colDatum.CalcParam.EffectiveXPlus
                        || colDatum.CalcParam.EffectiveXMinus
                        || colDatum.CalcParam.EffectiveYPlus
                        || colDatum.CalcParam.EffectiveYMinus)
                )
                {
                    slabXCode = "1";
                }
                else
                {
                    slabXCode = "0";
                }
            }

            // Y方向
            if ((QY > 0 && colDatum.CalcParam.EffectiveYPlus)
                || (QY < 0 && colDatum.CalcParam.EffectiveYMinus))
            {
                slabYCode = "2";
            }
            else
            {
                if (Math.Abs(QY) > 0
                    && (colDatum.CalcParam.EffectiveXPlus
                        || colDatum.CalcParam.EffectiveXMinus
                        || colDatum.CalcParam.EffectiveYPlus
                        || colDatum.CalcParam.EffectiveYMinus)
                )
                {
                    slabYCode = "1";
                }
                else
                {
                    slabYCode = "0";
                }
            }
            return slabXCode + slabYCode;
        }

        /// <summary>
        /// ws chooses the add-on rule. With ws 2 the add-on is the larger of Qu0 and Qu1, plus Qu2;
        /// with ws 0 it is only the larger of Qu0 and Qu1; with ws 1 it is Qu0 plus Qu2. An axis
        /// gets the add-on only when its qs entry is 0; otherwise it uses Qu0 alone. Example: ws =
        /// 1, qs = {0, 3}, Q = {-40, 20}, Qu0 = {100, 50} and Qu2[0] = 60 give X = 160 and Y = 50,
        /// so 40/160 + 20/50 = 0.65, with CalFormulaQu set to 24.
        /// </summary>
        private decimal getEtcQuFor2(Int32 ws, Int32[] qs, decimal[] Q, decimal[] Qu0, decimal[] Qu1, decimal[] Qu2, ref int CalFormulaQu, ref bool IsOK, ref OutPutList list)
        {
            decimal dValue = 0;
            IsOK = true;

            // The absolute values are taken once here, so every branch below divides magnitudes
            // regardless of the demand's sign.
            decimal M = Math.Abs(Q[0]);
            decimal M_y = Math.Abs(Q[1]);

            // Despite the shared names with the other method, the Mu01 values take the larger of
            // the base and the first add-on rather than their sum, while the Mu02 values add the
            // second add-on to the base.
            decimal Mu01 = Math.Max(Qu0[0], Qu1[0]);
            decimal Mu01_y = Math.Max(Qu0[1], Qu1[1]);
            decimal Mu02 = Qu0[0] + Qu2[0];
            decimal Mu02_y = Qu0[1] + Qu2[1];

            // For each ws value, the test for both qs entries being zero must come before the
            // single-axis tests; otherwise the qs[0] == 0 branch would catch that case and leave
            // the Y axis on Qu0 alone.
            if (ws == 2 && qs[0] == 0 && qs[1] == 0)
            {
                list.QStrengthX = Mu01 + Qu2[0];
                list.QStrengthY = Mu01_y + Qu2[1];
                switch (JudgeZeroDivide((Mu01 + Qu2[0]), (Mu01_y + Qu2[1]), ref IsOK))
                {
                    case "01":
                        dValue = M_y / (Mu01_y + Qu2[1]);
                        break;
                    case "10":
                        dValue = M / (Mu01 + Qu2[0]);
                        break;
                    case "11":
                        dValue = M / (Mu01 + Qu2[0]) + M_y / (Mu01_y + Qu2[1]);
                        break;
                    default:
                        dValue = 0;
                        break;
                }
                CalFormulaQu = 29;
            }

            else if (ws == 2 && qs[0] == 0)
            {
                list.QStrengthX = Mu01 + Qu2[0];
                list.QStrengthY = Qu0[1];
                switch (JudgeZeroDivide((Mu01 + Qu2[0]), Qu0[1], ref IsOK))
                {
                    case "01":
                        dValue = M_y / Qu0[1];
                        break;
                    case "10":
                        dValue = M / (Mu01 + Qu2[0]);
                        break;
                    case "11":
                        dValue = M / (Mu01 + Qu2[0]) + M_y / Qu0[1];
                        break;
                    default:
                        dValue = 0;
                        break;
                }

                CalFormulaQu = 27;
            }
            else if (ws == 2 && qs[1] == 0)
            {
                list.QStrengthX = Qu0[0];
                list.QStrengthY = Mu01_y + Qu2[1];
                switch (JudgeZeroDivide(Qu0[0], (Mu01_y + Qu2[1]), ref IsOK))
                {
                    case "01":
                        dValue = M_y / (Mu01_y + Qu2[1]);
                        break;
                    case "10":
                        dValue = M / Qu0[0];
                        break;
                    case "11":
                        dValue = M / Qu0[0] + M_y / (Mu01_y + Qu2[1]);
                        break;
                    default:
                        dValue = 0;
                        break;
                }

                CalFormulaQu = 28;
            }

            else if (ws == 0 && qs[0] == 0 && qs[1] == 0)
            {
                list.QStrengthX = Mu01;
                list.QStrengthY = Mu01_y;
                switch (JudgeZeroDivide(Mu01, Mu01_y, ref IsOK))
                {
                    case "01":
                        dValue = M_y / Mu01_y;
                        break;
                    case "10":
                        dValue = M / Mu01;
                        break;
                    case "11":
                        dValue = M / Mu01 + M_y / Mu01_y;
                        break;
                    default:
                        dValue = 0;
                        break;
                }
                CalFormulaQu = 23;
            }
            else if (ws == 0 && qs[0] == 0)
            {
                list.QStrengthX = Mu01;
                list.QStrengthY = Qu0[1];
                switch (JudgeZeroDivide(Mu01, Qu0[1], ref IsOK))
                {
                    case "01":
                        dValue = M_y / Qu0[1];
                        break;
                    case "10":
                        dValue = M / Mu01;
                        break;
                    case "11":
                        dValue = M / Mu01 + M_y / Qu0[1];
                        break;
                    default:
                        dValue = 0;
                        break;
                }

                CalFormulaQu = 21;
            }
            else if (ws == 0 && qs[1] == 0)
            {
                list.QStrengthX = Qu0[0];
                list.QStrengthY = Mu01_y;
                switch (JudgeZeroDivide(Qu0[0], Mu01_y, ref IsOK))
                {
                    case "01":
                        dValue = M_y / Mu01_y;
                        break;
                    case "10":
                        dValue = M / Qu0[0];
                        break;
                    case "11":
                        dValue = M / Qu0[0] + M_y / Mu01_y;
                        break;
                    default:
                        dValue = 0;
                        break;
                }
                CalFormulaQu = 22;
            }
            else if (ws == 1 && qs[0] == 0 && qs[1] == 0)
            {
                list.QStrengthX = Mu02;
                list.QStrengthY = Mu02_y;
                switch (JudgeZeroDivide(Mu02, Mu02_y, ref IsOK))
                {
                    case "01":
                        dValue = M_y / Mu02_y;
                        break;
                    case "10":
                        dValue = M / Mu02;
                        break;
                    case "11":
                        dValue = M / Mu02 + M_y / Mu02_y;
                        break;
                    default:
                        dValue = 0;
                        break;
                }
                CalFormulaQu = 26;
            }
            else if (ws == 1 && qs[0] == 0)
            {
                list.QStrengthX = Mu02;
                list.QStrengthY = Qu0[1];
                switch (JudgeZeroDivide(Mu02, Qu0[1], ref IsOK))
                {
                    case "01":
                        dValue = M_y / Qu0[1];
                        break;
                    case "10":
                        dValue = M / Mu02;
                        break;
                    case "11":
                        dValue = M / Mu02 + M_y / Qu0[1];
                        break;
                    default:
                        dValue = 0;
                        break;
                }
                CalFormulaQu = 24;
            }
            else if (ws == 1 && qs[1] == 0)
            {
                list.QStrengthX = Qu0[0];
                list.QStrengthY = Mu02_y;
                switch (JudgeZeroDivide(Qu0[0], Mu02_y, ref IsOK))
                {
                    case "01":
                        dValue = M_y / Mu02_y;
                        break;
                    case "10":
                        dValue = M / Qu0[0];
                        break;
                    case "11":
                        dValue = M / Qu0[0] + M_y / Mu02_y;
                        break;
                    default:
                        dValue = 0;
                        break;
                }

                CalFormulaQu = 25;
            }
            else
            {
                list.QStrengthX = Qu0[0];
                list.QStrengthY = Qu0[1];
                switch (JudgeZeroDivide(Qu0[0], Qu0[1], ref IsOK))
                {
                    case "01":
                        dValue = M_y / Qu0[1];
                        break;
                    case "10":
                        dValue = M / Qu0[0];
                        break;
                    case "11":
                        dValue = M / Qu0[0] + M_y / Qu0[1];
                        break;
                    default:
                        dValue = 0;
                        break;
                }
                CalFormulaQu = 0;
            }
            return dValue;
        }

        /// <summary>
        /// Builds a two-character flag, X first, where each character is 1 when that capacity is at
        /// least ApprovalThreshold and 0 otherwise; negative capacities therefore also give 0. isOk
        /// is reset to false and becomes true if either axis passes. Example: (0.0005, 12) gives
        /// "01" with isOk true, and (0, 0) gives "00" with isOk false, which both callers turn into
        /// a result of 0.
        /// </summary>
        private string JudgeZeroDivide(decimal axisXPart, decimal axisYPart, ref bool isOk)
        {
            string colFlg = string.Empty;
            isOk = false;
            if (axisXPart < ApprovalThreshold)
            {
                colFlg = colFlg + "0";
            }
            else
            {
                colFlg = colFlg + "1";
                isOk = true;
            }

            if (axisYPart < ApprovalThreshold)
            {
                colFlg = colFlg + "0";
            }
            else
            {
                colFlg = colFlg + "1";
                isOk = true;
            }

            return colFlg;
        }
    }
}
