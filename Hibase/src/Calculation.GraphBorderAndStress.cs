/*
 * Builds the point lists that a column-base graph plots: the moment–axial-force strength curve,
 * the border lines and reinforcement zone points, and the stress points of each load condition.
 * The strength builders first fetch the curve's end forces and choose interior axial forces,
 * either evenly spaced or at fixed fractions through get_countForMuList. They then ask Calculate
 * for the moment at each force, calling calcPinBaseMu directly for the pin curve or going through
 * getdoCalcData, which branches on whether the base is a pin. Results go into caller-supplied
 * lists, or into lists held by the OutputGraphData passed by ref, through small set* helpers that
 * append one record each. Several of the builders log their inputs on failure and rethrow.
 */
using Selvavel.HibaseNeo.Models;
using System;
using System.Collections.Generic;
using BRARERIX.Common.Utilities;

namespace Hibase
{
    public  partial class Calculation
    {
        /// <summary>ピン 作図用P-δ曲線座標計算</summary>
        private List<TwoDirVar<decimal>> getPinStrengthList(Calculate calc, ColumnDatum colDatum, int condition, int DispDirection, int count, List<TwoDirVar<decimal>> list)
        {
            // Points run from (0, Nt) at the compression end, through count-1 interior points, to
            // (0, -Tt) at the tension end, so the list ends with count+1 points; the caller's list
            // is cleared first and returned as the same instance.
            try
            {
                decimal nu = 0.0m;
                List<decimal> listNuCount = new List<decimal>();
                list.Clear();
                listNuCount.Clear();
                int angDisDir = DispDirection;
                // For a toppled column the direction is mirrored: XMinus becomes XPlus and any
                // other value becomes XMinus, and only this copy is used for the moment calls.
                if (colDatum.Angle.IsTopple)
                {
                    angDisDir = DispDirection == (int)CalcDirKind.XMinus ? (int)CalcDirKind.XPlus : (int)CalcDirKind.XMinus;
                }
                decimal Nt = 0;
                decimal Tt = 0;
                calc.getNT(colDatum, condition, ref Nt, ref Tt);
                // Tt is doubled so the curve reaches the doubled value on the tension side, while
                // calcPinBaseMu below still receives the undoubled value as Tt / 2; getdoCalcData
                // reports the same doubled value as Tu for pins.
                Tt = Tt * 2;
                bool IsMuforCount = get_countForMuList(count, colDatum, Nt, Tt, ref listNuCount);
                setTwoDirVarList(0, Nt, list);
                for (int i = 1; i < count; i++)
                {
                    if (!IsMuforCount)
                    {
                        // Even spacing over the whole range, e.g. Nt = 100 and doubled Tt = 20
                        // with count = 4 give a step of 120 / 4 = 30 and interior forces 70, 40
                        // and 10.
                        nu = Nt - ((Nt + Tt) / (decimal)count * (decimal)i);
                    }
                    else
                    {
                        // Only reached when count is 4; indices 1 to 3 are read, and index 0 of
                        // the list is never used here.
                        nu = listNuCount[(int)i];
                    }
                    decimal latestMu = calc.calcPinBaseMu(condition, angDisDir, colDatum, nu, Nt, Tt / 2);
                    setTwoDirVarList(latestMu, nu, list);
                }
                setTwoDirVarList(0, -Tt, list);
            }
            catch (System.ArithmeticException e)
            {
                // Both catch blocks log the same context and rethrow with a bare throw, which
                // keeps the original stack trace.
                FCalc.OutPutSystemErrLog(new string[]
                       {"getPinStrengthList",
                            "colName = " + colDatum.Column.Name,
                            "condition = " + condition.ToString(),
                            "DispDirection = " + DispDirection.ToString(),
                            "count = " + count.ToString(),
                       }, e);
                throw;
            }
            catch (Exception e)
            {
                FCalc.OutPutSystemErrLog(new string[]
                       {"getPinStrengthList",
                            "colName = " + colDatum.Column.Name,
                            "condition = " + condition.ToString(),
                            "DispDirection = " + DispDirection.ToString(),
                            "count = " + count.ToString(),
                       }, e);
                throw;
            }
            return list;
        }

        /// <summary>対称型配筋 グラフ作成　D領域、上げ下げ線切断吊り上げ線作図のための計算</summary>
        private void getGraphData_Border(Calculate calc, ColumnDatum colDatum, int condition, int DispDirection, decimal al, decimal Tu, decimal maxMu,
            ref OutputGraphData GraphResult)
        {
            try
            {
                if (colDatum.Angle.IsTopple)//孤立柱である場合
                {
                    // Toggles the direction between 0 and 1, unlike the XMinus/XPlus mirroring
                    // used for the strength lists; the toggled value is also what gets logged on
                    // failure.
                    DispDirection = (DispDirection + 1) % 2;
                }
                // The border and zone lists belong to GraphResult and are cleared and refilled in
                // place, so any earlier contents are lost.
                List<TwoDirVar<TwoDirVar<decimal>>> MyList_BorderLine = GraphResult.List_BorderLine;
                MyList_BorderLine.Clear();
                List<EnumAndTwoDirVar<ReinforceArrangeZone, decimal>> ListDZone = GraphResult.List_BorderZone;
                ListDZone.Clear();

                dynamic DZone = getDZoneMN(calc, colDatum, condition, DispDirection, al, Tu);
                decimal DZoneN = DZone.DZoneN;
                decimal DZoneM = DZone.DZoneM;

                // Scales the maximum moment by 188/158; e.g. maxMu = 158 gives myLatestMu = 188,
                // and with DZoneM = 100 the ratio myMu is 1.88. A DZoneM of zero throws
                // DivideByZeroException, which the first catch logs.
                decimal myLatestMu = maxMu * 188 / 158;
                decimal myMu = (myLatestMu / DZoneM);

                //暫定処置
                setTwo2DirVarList(0, 0, DZoneM, DZoneN, MyList_BorderLine);

                // The second border line runs from the origin along the same direction as the
                // first, stretched by myMu so its moment coordinate equals myLatestMu; it uses the
                // ratio before the 2.3 cap below.
                setTwo2DirVarList(0, 0, DZoneM * myMu, DZoneN * myMu, MyList_BorderLine);

                //補正値
                if (myMu > 2.3m)
                {
                    myMu = 2.3m;//暫定処置
                }

                //grTui
                myMu = (DZoneM * myMu - 0.15m * myLatestMu) / DZoneM;
                setEnumAndTwoList(ReinforceArrangeZone.Zone1, DZoneM * myMu, DZoneN * (myMu - 0.25m) + 0.1m * myLatestMu, ListDZone);
                setEnumAndTwoList(ReinforceArrangeZone.Zone2, DZoneM * myMu - 0.15m * myLatestMu, DZoneN * (myMu + 0.15m), ListDZone);

            }
            catch (System.ArithmeticException e)
            {
                FCalc.OutPutSystemErrLog(new string[]
                       {"getGraphData_Border",
                            "colName = " + colDatum.Column.Name,
                            "condition = " + condition.ToString(),
                            "DispDirection = " + DispDirection.ToString(),
                            "al = " + al.ToString(),
                            "Tu = " + Tu.ToString(),
                            "maxMu = " + maxMu.ToString(),
                       }, e);
                throw;
            }
            catch (Exception e)
            {
                FCalc.OutPutSystemErrLog(new string[]
                       {"getGraphData_Border",
                            "colName = " + colDatum.Column.Name,
                            "condition = " + condition.ToString(),
                            "DispDirection = " + DispDirection.ToString(),
                            "al = " + al.ToString(),
                            "Tu = " + Tu.ToString(),
                            "maxMu = " + maxMu.ToString(),
                       }, e);
                throw;
            }
        }

        /// <summary>
        /// Returns the axial force -Tu * al and the moment capacity at that force as an anonymous
        /// object; callers read DZoneN and DZoneM through dynamic binding, so a misspelt member
        /// name only fails at run time. For example Tu = 50 and al = 0.5 give DZoneN = -25.
        /// </summary>
        private dynamic getDZoneMN(Calculate calc,　ColumnDatum colDatum, int condition, int DispDirection, decimal al, decimal Tu)
        {

            decimal N = -1 * Tu * al;
            decimal VerticalLoad = N;
            dynamic perData = getdoCalcData(calc, colDatum, condition, DispDirection, VerticalLoad, false);
            decimal MaxMu = perData.Mu;

            return new { DZoneN = N, DZoneM = MaxMu };
        }

        /// <summary>限界耐力グラフ作図用の応力座標計算(第一限界・第二限界の座標作成)</summary>
        private void getGraphData_Stress(ColumnDatum colDatum, CalculationParameter param, int condition, int DispDirection,
            ref OutputGraphData GraphResult)
        {
            // Points are appended to GraphResult.List_Stress without clearing it, each as (bending
            // moment, axial force).
            List<TwoDirVar<decimal>> list = GraphResult.List_Stress;
            OutputStress stress = null;

            // A base that can rotate plots only the displayed direction; otherwise points for both
            // X and Y are added.
            bool IsRotate = colDatum.Base.CanRotate;

            if (condition == (int)ConsiderationKind.Long)
            {
                // The long-term case has a single stress record; getOutputStress ignores the
                // direction arguments for it, and that record's X and Y moments give up to two
                // points.
                stress = getOutputStress(colDatum, condition, (int)PressDirXY.X, (int)PressDirLR.R);
                if ((IsRotate && DispDirection == (int)PressDirXY.X) || (!IsRotate))
                {
                    setTwoDirVarList(stress.BendingMomentX, stress.AxialForce, list);
                }
                if ((IsRotate && (int)PressDirXY.Y == DispDirection) || (!IsRotate))
                {
                    setTwoDirVarList(stress.BendingMomentY, stress.AxialForce, list);
                }
            }
            else
            {
                // Enum.GetValues returns values in ascending order of their underlying numbers,
                // which fixes the order in which the X/Y and L/R points are appended.
                foreach (int i1 in Enum.GetValues(typeof(PressDirXY)))
                {
                    if ((IsRotate && i1 == DispDirection) || (!IsRotate))
                    {
                        foreach (int i2 in Enum.GetValues(typeof(PressDirLR)))
                        {
                            // For a short-term check under snow load, only the L side is plotted
                            // (the R side is zeroed or ignored, see setDispStressShort/IsIgnore).
                            if (condition == (int)ConsiderationKind.Short && param.ShortLoad.Type == LoadType.Snowfall && i2 == (int)PressDirLR.R)
                            {
                                continue;
                            }
                            stress = getOutputStress(colDatum, condition, i1, i2);
                            if (i1 == (int)PressDirXY.X)
                            {
                                setTwoDirVarList(stress.BendingMomentX, stress.AxialForce, list);
                            }
                            else
                            {
                                setTwoDirVarList(stress.BendingMomentY, stress.AxialForce, list);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the stress record for the condition, indexing the short and ultimate tables by
        /// direction; for a condition outside the three kinds it returns null.
        /// </summary>
        private OutputStress getOutputStress(ColumnDatum colDatum, int condition, int dirXY, int dirLR)
        {
            OutputStressParam outStress = colDatum.CalcResult.OutputStress;
            OutputStress stress = null;
            switch ((ConsiderationKind)condition)
            {
                case ConsiderationKind.Long: stress = outStress.Long; break;
                case ConsiderationKind.Short: stress = outStress.Short[(PressDirXY)dirXY, (PressDirLR)dirLR]; break;
                case ConsiderationKind.Ultimate: stress = outStress.Ultimate[(PressDirXY)dirXY, (PressDirLR)dirLR]; break;
            }
            return stress;
        }

        /// <summary>
        /// Returns seven values (Mu, Nu, Nu_, Tu, Tu_, Tu1, MuMax) as an anonymous object read
        /// through dynamic; VerticalLoad is the axial force at which Mu is evaluated.
        /// </summary>
        private dynamic getdoCalcData(Calculate calc ,ColumnDatum colDatum, int condition, int DispDirection, decimal VerticalLoad, bool IsMuMax)
        {
            HibaseOutput Output = new HibaseOutput();
            Output.OutputData.VerticalLoad = VerticalLoad;

            // Pin bases skip doCalcDataSub and ignore IsMuMax; Nu and Nu_ both equal Nt, Tu and
            // Tu_ both equal 2 * Tt, and Tu1 is zero.
            if (colDatum.Base.Method.IsPIN)
            {
                decimal Nt = 0;
                decimal Tt = 0;
                decimal TLatestMu = 0;
                calc.getNT(colDatum, condition, ref Nt, ref Tt);
                decimal LatestMu = calc.calcPinBaseMu(condition, DispDirection, colDatum, VerticalLoad, Nt, Tt);
                // MuMax is the pin moment at (Nt - 2 * Tt) / 2, e.g. Nt = 100 and Tt = 10 give an
                // axial force of 40.
                TLatestMu = calc.calcPinBaseMu(condition, DispDirection, colDatum, (Nt - 2 * Tt) / 2, Nt, Tt);
                return new { Mu = LatestMu, Nu = Nt, Nu_ = Nt, Tu = 2.0m * Tt, Tu_ = 2.0m * Tt, Tu1 = 0.0m, MuMax = TLatestMu };
            }

            // Other bases fill the HibaseOutput created above, whose VerticalLoad was set before
            // the call.
            calc.doCalcDataSub(condition, DispDirection, colDatum, IsMuMax, ref Output, true, calc.IsFirst);

            return new { Mu = Output.OutputData.Mu, Nu = Output.OutputData.Nu, Nu_ = Output.OutputData.Nu_, Tu = Output.OutputData.Tu, Tu_ = Output.OutputData.Tu_, Tu1 = Output.OutputData.Tu1, MuMax = Output.OutputData.MuMax };
        }

            /// <summary>対称配筋型　限界耐力曲線用座標計算</summary>
            private List<TwoDirVar<decimal>> getStrengthList(Calculate calc, ColumnDatum colDatum, int condition, int DispDirection, int count, List<TwoDirVar<decimal>> list)
        {
            try
            {
                decimal nu = 0.0m;
                List<decimal> listNuCount = new List<decimal>();
                list.Clear();
                listNuCount.Clear();
                int angDisDir = DispDirection;
                if (colDatum.Angle.IsTopple)
                {
                    angDisDir = DispDirection == (int)CalcDirKind.XMinus ? (int)CalcDirKind.XPlus : (int)CalcDirKind.XMinus;
                }

                // This first call at zero axial force only serves to read the curve's end values
                // Nu_ and Tu_; its moment is not plotted.
                dynamic Output = getdoCalcData(calc, colDatum, condition, angDisDir, nu, false);
                decimal latestNu = Output.Nu_;
                decimal latestTu = Output.Tu_;
                bool IsMuforCount = get_countForMuList(count, colDatum, latestNu, latestTu, ref listNuCount);
                setTwoDirVarList(0.0m, latestNu, list);
                for (int i = 1; i < count; i++)
                {
                    if (!IsMuforCount)
                    {
                        // Same spacing as the pin curve, but each interior point costs a full
                        // getdoCalcData call, so count sets how many calculations run.
                        nu = latestNu - (((latestNu + latestTu) / (decimal)count) * (decimal)i);
                    }
                    else
                    {
                        nu = listNuCount[i];
                    }
                    Output = getdoCalcData(calc, colDatum, condition, angDisDir, nu, false);
                    // Passing the dynamic Output.Mu makes this call bind at run time.
                    setTwoDirVarList(Output.Mu, nu, list);
                }
                setTwoDirVarList(0.0m, -latestTu, list);
            }
            catch (System.ArithmeticException e)
            {
                FCalc.OutPutSystemErrLog(new string[]
                       {"getStrengthList",
                            "colName = " + colDatum.Column.Name,
                            "condition = " + condition.ToString(),
                            "DispDirection = " + DispDirection.ToString(),
                            "count = " + count.ToString(),
                       }, e);
                throw;
            }
            catch (Exception e)
            {
                FCalc.OutPutSystemErrLog(new string[]
                       {"getStrengthList",
                            "colName = " + colDatum.Column.Name,
                            "condition = " + condition.ToString(),
                            "DispDirection = " + DispDirection.ToString(),
                            "count = " + count.ToString(),
                       }, e);
                throw;
            }
            return list;
        }

        /// <summary>限界耐力曲線用　各直線及び曲線取得用軸力(N),引抜力(T)計算</summary>
        private bool get_countForMuList(int count, ColumnDatum colDatum, decimal maxNu, decimal maxTu, ref List<decimal> list)
        {
            // Returns false and leaves the list empty for any count other than 4, so callers fall
            // back to even spacing.
            bool retNuSet = false;
            list.Clear();
            if (count != 4)
            {
                return retNuSet;
            }
            try
            {
                // Index 0 only keeps the indices aligned with the callers' loop counter, which
                // starts at 1.
                list.Add(0);//直線１の座標１のN
                if (colDatum.Base.Method.IsGRevision(1, true))
                {
                    // With maxNu = 100 and maxTu = 20 the first interior force is 100 - 120 / 30 =
                    // 96.
                    list.Add(maxNu - ((maxNu + maxTu) / 30.0m));//直線１の座標２のN
                    // This branch places the second interior force at -maxTu + maxNu * 0.4^(2/3) +
                    // maxTu / 20; 0.4^(2/3) is about 0.543, so the example gives about -20 + 54.3
                    // + 1 = 35.3.
                    list.Add(-maxTu + (maxNu * MathExtend.DecimalPow(0.4m, (2m / 3m))) + (maxTu / 20.0m));//直線２の座標１のN
                    // The division by 30 runs before the multiplication by 20, so this is maxNu -
                    // (maxNu + maxTu) * 2/3, giving 100 - 80 = 20 in the example.
                    list.Add(maxNu - ((maxNu + maxTu) / 30.0m) * 20.0m);//直線２の座標２のN
                }
                else
                {
                    list.Add(maxNu - ((maxNu + maxTu) / 30.0m));//直線１の座標２のN
                    // Without the revision check the second force is maxNu - (maxNu + maxTu) / 20,
                    // i.e. 94 in the example, just below the first at 96.
                    list.Add(maxNu - ((maxNu + maxTu) / 20.0m));//直線２の座標１のN
                    list.Add(maxNu - ((maxNu + maxTu) / 30.0m) * 20.0m);//直線２の座標２のN
                }
                retNuSet = true;
            }
            catch (System.ArithmeticException e)
            {
                // The log evaluates IsGRevision again rather than reusing the earlier result.
                FCalc.OutPutSystemErrLog(new string[]
                       {"get_countForMuList",
                            "colName = " + colDatum.Column.Name,
                            "IsGRevision = " + colDatum.Base.Method.IsGRevision(1, true).ToString(),
                            "maxNu = " + maxNu.ToString(),
                            "maxTu = " + maxTu.ToString(),
                       }, e);
                throw;
            }
            catch (Exception e)
            {
                FCalc.OutPutSystemErrLog(new string[]
                       {"get_countForMuList",
                            "colName = " + colDatum.Column.Name,
                            "IsGRevision = " + colDatum.Base.Method.IsGRevision(1, true).ToString(),
                            "maxNu = " + maxNu.ToString(),
                            "maxTu = " + maxTu.ToString(),
                       }, e);
                throw;
            }
            return retNuSet;
        }

        /// <summary>座標登録用(一方向)</summary>
        private List<TwoDirVar<decimal>> setTwoDirVarList(decimal X, decimal Y, List<TwoDirVar<decimal>> list)
        {
            // Callers pass the moment as X and the axial force as Y; the same list is returned so
            // calls can be chained.
            TwoDirVar<decimal> var = new TwoDirVar<decimal>();
            var.X = X;
            var.Y = Y;
            list.Add(var);
            return list;
        }

        /// <summary>座標登録用(二方向)</summary>
        private List<TwoDirVar<TwoDirVar<decimal>>> setTwo2DirVarList(decimal X1, decimal Y1, decimal X2, decimal Y2, List<TwoDirVar<TwoDirVar<decimal>>> list)
        {
            TwoDirVar<TwoDirVar<decimal>> var = new TwoDirVar<TwoDirVar<decimal>>();
            // L is the line's start and R its end; in getGraphData_Border the start is always the
            // origin.
            var.L.X = X1;
            var.L.Y = Y1;
            var.R.X = X2;
            var.R.Y = Y2;
            list.Add(var);
            return list;
        }

        /// <summary>座標登録用(列挙型)</summary>
        private List<EnumAndTwoDirVar<t, decimal>> setEnumAndTwoList<t>(t value, decimal X, decimal Y, List<EnumAndTwoDirVar<t, decimal>> list) where t : new()
        {
            // The new() constraint admits the enum type ReinforceArrangeZone as t; the zone tag
            // and its point are appended together as one record.
            EnumAndTwoDirVar<t, decimal> Z = new EnumAndTwoDirVar<t, decimal>();
            Z.EnumValue = value;
            Z.TwoDirVarValue.X = X;
            Z.TwoDirVarValue.Y = Y;
            list.Add(Z);
            return list;
        }

        /// <summary>基礎部剛性低下　プラマイ２箇所計５点</summary>
        private List<FourDirVar<decimal>> setFourDirVarList(decimal X1, decimal Y1, decimal X2, decimal Y2, List<FourDirVar<decimal>> list)
        {
            // Packs two points into one record and appends it to the caller's list, which is
            // returned for chaining.
            FourDirVar<decimal> fourVar = new FourDirVar<decimal>();
            fourVar.X1 = X1;
            fourVar.Y1 = Y1;
            fourVar.X2 = X2;
            fourVar.Y2 = Y2;
            list.Add(fourVar);
            return list;
        }
    }
}
