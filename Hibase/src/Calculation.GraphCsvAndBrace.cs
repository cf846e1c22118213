/*
 * Builds per-consideration graph and N-M CSV results for a column, and turns brace joint axial
 * forces into additions to the column's stresses. calcGraphData and calcNMCsv each walk every
 * ConsiderationKind value, sending columns whose Base.Method.IsPIN is set to pin helpers and other
 * columns to the general helpers. For braces, setBraceDataToStress runs two steps in order. First,
 * getBraceData visits every brace position, and getBraceDataForBraceListTbl with SetAxisForces
 * splits each joint's axial force into X, Y and Z loads with eccentricities in a fresh
 * ParmForBraceListTbl. Then setBraceData and setBraceDataAddition add those loads to the axial
 * force, moments and shears of each load case. Brace slot indexes and load-case counters on both
 * sides follow the same XY-outer, LR-inner order.
 */
using System;
using Selvavel.HibaseNeo.Models;
using BRARERIX.Common.Utilities;

namespace Hibase
{
    public partial class Calculation
    {
        /// <summary>
        /// グラフデータ取得
        /// </summary>
        /// <param name="DispDirection">表示方向(0:無し、1:X方向、2:Y方向、3:XY方向)</param>
        /// <param name="colDatum">基本データクラス</param>
        /// <param name="param">板厚の計算方向</param>
        /// <returns>グラフデータ</returns>
        public GraphDataResult calcGraphData(int DispDirection, ColumnDatum colDatum, CalculationParameter param)
        {
            // 計算クラスのインスタンスを生成
            Calculate calc = FCalc;
            // グラフデータ(OUT)
            GraphDataResult graphDataResult = new GraphDataResult();
            // The header naming the column is written to the response log before any consideration
            // is processed.
            string header = "calcGraphData,ColumnName = " + colDatum.Column.Name;

            FCalc.OutPutResponseLog(header);
            ParmForGraphTbl parm;
            int i = 0;
            // Enum.GetValues returns the ConsiderationKind values sorted by value, and each is
            // cast to int before it goes to the helpers, so they receive the numeric value.
            foreach (ConsiderationKind considerations in Enum.GetValues(typeof(ConsiderationKind)))
            {
                // A new ParmForGraphTbl is made for every consideration, so values written for one
                // consideration do not carry into the next; the pin path does not use it.
                parm = new ParmForGraphTbl();
                // getGraphResult is given the consideration and graphDataResult and returns the
                // OutputGraphData that the helpers below receive by ref to hold this
                // consideration's graph output.
                OutputGraphData slot = getGraphResult(considerations, graphDataResult);
                if (colDatum.Base.Method.IsPIN)
                {
                    getPinGraphData(calc, colDatum, param, (int)considerations, DispDirection, ref slot);
                }
                else
                {
                    // getGraphDataInit must run first: it fills parm and returns the maximum
                    // table, and both are then passed to getGraphData, so these two calls have to
                    // stay in this order.
                    ParmForMaxGraphTbl MaxParm = getGraphDataInit(calc, colDatum, (int)considerations, DispDirection, ref parm);
                    getGraphData(calc, colDatum, param, (int)considerations, DispDirection, MaxParm, ref parm, ref slot);
                }
                i++;
            }
            return graphDataResult;
        }

        /// <summary>
        /// NMcsvデータ取得
        /// </summary>
        /// <param name="divCount">分割数</param>
        /// <param name="colDatum">基本データクラス</param>
        /// <returns>NMcsvデータ(NMcsvデータクラスの配列を返す)</returns>
        public CsvNMDataResult calcNMCsv(int divCount, ColumnDatum colDatum)
        {
            // 分割区分数
            int dataLength = 1;
            // 分割数偶数の区分フラグ（0:等分、1:少）
            int divFlag = 0;
            // A rotatable base produces two categories, X and Y. Otherwise there is a
            // single one.
            if (colDatum.Base.CanRotate)
            {
                // With rotation the result holds an X and a Y slot, and divFlag starts at 1 so
                // that the toggle inside the loop yields 0 for the first slot and 1 for the
                // second.
                dataLength += 1;
                divFlag = 1;
            }

            // NMCSVの戻り値用配列を定義
            CsvNMDataResult outputNMCsvDatas = new CsvNMDataResult(dataLength);
            // 計算クラスのインスタンスを生成
            Calculate calc = FCalc;
            // Each consideration gets its own OutputCsvNMDatas from getCsvResult, taken out of
            // outputNMCsvDatas, which was created with dataLength.
            foreach (ConsiderationKind considerations in Enum.GetValues(typeof(ConsiderationKind)))
            {
                // 1考慮事項分のNMCSVデータ
                OutputCsvNMDatas outputNMCsvDataSlot = getCsvResult(considerations, outputNMCsvDatas);

                // 要素数分ループ
                for (int i = 0; i < dataLength; i++)
                {
                    // 1区分データ分
                    OutputCsvNMData csvNMDataSlot = outputNMCsvDataSlot.CsvNMData[i];
                    // Only rotatable bases reach this branch. divFlag is not reset between
                    // considerations, but two toggles per consideration bring it back to 1, so
                    // every consideration sees the same sequence: slot 0 (X) with divFlag 0, then
                    // slot 1 (Y) with divFlag 1.
                    if (dataLength >= 2)
                    {
                        // The first slot is always X and the second Y.
                        csvNMDataSlot.Category = i == 0 ? CategoryCsvNM.X : CategoryCsvNM.Y;
                        divFlag = 1 - divFlag;
                    }
                    // For a non-rotatable base divFlag stays 0 throughout; the division count and
                    // flag go to the pin or general strength-list builder, which is handed this
                    // slot's ListCsvNM to fill.
                    if (colDatum.Base.Method.IsPIN)
                    {
                        getPinStrengthList(calc, colDatum, (int)considerations, divFlag, divCount, csvNMDataSlot.ListCsvNM);
                    }
                    else
                    {
                        getStrengthList(calc, colDatum, (int)considerations, divFlag, divCount, csvNMDataSlot.ListCsvNM);
                    }
                }
            }
            return outputNMCsvDatas;
        }

        /// <summary>
        /// ブラケット継手有無判定処理
        /// </summary>
        /// <param name="colDatum">基本データクラス</param>
        /// <returns>ブラケット継手有無(true: 有、false: 無)</returns>
        private bool IsBraceJoint(ColumnDatum colDatum)
        {
            // ブラケット継手有無判定
            for (int i = 0; i < Enum.GetNames(typeof(BraceDirXY)).Length; i++)
            {
                // The loops cast plain indexes to BraceDirXY and BraceDirLR, which assumes both
                // enums have members numbered 0 to count minus 1. The first joint found ends the
                // search, and false means that no position has a joint.
                for (int j = 0; j < Enum.GetNames(typeof(BraceDirLR)).Length; j++)
                {
                    // 継手有無判定
                    if (colDatum.Brace[(BraceDirXY)i, (BraceDirLR)j].Joint)
                    {
                        // 継手あり
                        return true;
                    }
                }
            }

            // 継手なし
            return false;
        }

        /// <summary>
        /// 入力設定画面の入力可否の設定
        /// </summary>
        /// <param name="brace">true: ブレース有り、false: ブレース無し</param>
        /// <returns>入力可否設定(true: 活性化、false: 非活性化)</returns>
        private bool IsIsEditable(bool brace, bool manual)
        {
            // 返す値
            bool result = false;

            // ブレース無し、かつ、手入力
            if ((!brace) && (manual))
            {
                // 活性化フラグをセット
                result = true;
            }
            // Editing is enabled for exactly one combination, no brace with manual input; a brace,
            // or non-manual input, disables it.
            return result;
        }

        /// <summary>
        /// 荷重無視判定処理
        /// </summary>
        /// <param name="param">計算条件構造体</param>
        /// <param name="type">考慮事項</param>
        /// <param name="xy">X方向正負</param>
        /// <param name="lr">Y方向正負</param>
        /// <returns>T: 無視、F: 無視しない</returns>
        private bool IsIgnore(CalculationParameter param, ConsiderationKind type, PressDirXY xy, PressDirLR lr)
        {
            // The flag starts false, so any consideration kind without a case here, and any case
            // whose conditions fail, keeps the load.
            bool flag = false;
            switch (type)
            {
                // Short-term loads are ignored only when the short load type is snowfall; every
                // other short load type keeps all direction pairs.
                case ConsiderationKind.Short:
                    // 短期荷重：Y荷重あり、X(0)Y(1)方向
                    if (param.ShortLoad.Type == LoadType.Snowfall)
                    {
                        // For snow short-term load, the R case of both axes is ignored.
                        if ((xy == PressDirXY.X && lr == PressDirLR.R) || (xy == PressDirXY.Y && lr == PressDirLR.R))
                            flag = true;
                        // ２軸設定で短期荷重かつY方向
                        if (param.Biaxial && xy == PressDirXY.Y && lr == PressDirLR.L)
                        {
                            // With the biaxial setting the Y-L case is also dropped, so for
                            // snowfall only the X-L pair survives; without it both L pairs are
                            // kept.
                            flag = true;
                        }
                    }
                    break;
                case ConsiderationKind.Long:
                    // 常時荷重あり、X(0)方向、＋(0)-(1)方向
                    if (param.Route.Route == CalculationRoute.RouteClass.ThickCalc)
                    {
                        // The four comparisons cover X and Y with both R and L, so on the
                        // thick-calculation route every long-term direction is ignored, and on
                        // other routes none is.
                        if ((xy == PressDirXY.X && lr == PressDirLR.R) || (xy == PressDirXY.X && lr == PressDirLR.L) || (xy == PressDirXY.Y && lr == PressDirLR.R) || (xy == PressDirXY.Y && lr == PressDirLR.L))
                            flag = true;
                    }
                    break;
            }

            return flag;
        }
        /// <summary>
        /// ブレースの軸力を応力に追加
        /// </summary>
        /// <param name="isBrace">ブレース有無</param>
        /// <param name="colDatum">基本データクラス</param>
        /// <param name="stress">応力データ</param>
        /// <param name="colStress">柱の応力データ</param>
        /// <param name="braceState">本検定ブラケット状態</param>
        /// <param name="isFirst">初回フラグ</param>
        private bool setBraceDataToStress(bool isBrace, ColumnDatum colDatum, InputStressParam stress, InputStressParam colStress, bool braceState, bool isFirst)
        {
            // A fresh table is built on every call, so brace loads from an earlier call are not
            // carried over; positions without a joint keep whatever defaults ParmForBraceListTbl
            // gives them.
            ParmForBraceListTbl parm = new ParmForBraceListTbl();
            getBraceData(colDatum, ref parm);
            // getBraceData must fill the table before setBraceData reads it. The method returns
            // true in every case, so its result carries no failure information.
            setBraceData(colDatum, ref stress, ref colStress, ref parm, braceState, isFirst);
            return true;
        }

        /// <summary>
        /// ブレース継手全情報より、継手取得
        /// </summary>
        /// <param name="colDatum">基本データクラス</param>
        /// <param name="listTBL">継手情報(受け渡し)</param>
        private void getBraceData(ColumnDatum colDatum, ref ParmForBraceListTbl listTBL)
        {
            // i counts every brace position, with or without a joint, so it equals j times the
            // number of BraceDirLR values plus k. With two LR values the first BraceDirXY gives
            // indexes 0 and 1 and the second gives 2 and 3, which SetAxisForces and the
            // single-axis checks treat as the X-side and Y-side braces.
            int i = 0;
            // ブレース継手有無判定
            for (int j = 0; j < Enum.GetNames(typeof(BraceDirXY)).Length; j++)
            {
                for (int k = 0; k < Enum.GetNames(typeof(BraceDirLR)).Length; k++)
                {
                    BraceSingle brace = colDatum.Brace[(BraceDirXY)j, (BraceDirLR)k];
                    if (brace.Joint)
                    {
                        // 継手あり
                        getBraceDataForBraceListTbl(i, brace, ref listTBL, colDatum.IsDoubleAsix);
                    }
                    // The increment sits outside the joint test so that a position without a joint
                    // does not shift the index of later braces.
                    i++;
                }
            }
        }

        /// <summary>
        /// ブレース継手情報より、継手取得計算実処理
        /// </summary>
        /// <param name="index">ブレースインデックス</param>
        /// <param name="brace">ブレースシングルデータ</param>
        /// <param name="listTBL">継手情報(受け渡し)</param>
        private void getBraceDataForBraceListTbl(int index, BraceSingle brace, ref ParmForBraceListTbl listTBL, bool isDoubleAsix)
        {
            // Eccentricities are divided by 1000, so an input of 150 becomes 0.15.
            decimal ez = (decimal)brace.VerticalEccentric / 1000;
            decimal ex = (decimal)brace.HorizontalEccentric / 1000;
            // ex and ey both come from HorizontalEccentric; SetAxisForces stores ey for X-side
            // braces and ex for Y-side braces.
            decimal ey = (decimal)brace.HorizontalEccentric / 1000;

            // ブレース入力値
            decimal angle = (decimal)brace.HoldingAngle;
            // ブレース角度換算[度→ラジアン]
            MathExtend.AngleValue braceAngle = new MathExtend.AngleValue() { Degree = angle };
            // The holding angle is entered in degrees and converted to radians before
            // SetAxisForces takes its cosine and sine; 30 degrees becomes about 0.5236.
            decimal radAngle = braceAngle.Radian;
            // Long and snowfall loads have one table each and take the brace force with no
            // direction split.
            SetAxisForces(index, brace.AxialForce.Long, radAngle, ez, ex, ey, ref listTBL.braceLong);
            SetAxisForces(index, brace.AxialForce.Snowfall, radAngle, ez, ex, ey, ref listTBL.braceSnowfall);

            // Pxyz
            // 短期方向分ループ[X+、X-、Y+、Y-]
            int cnt = 0;
            // cnt advances once per PressDirXY and PressDirLR pair, in the same XY-outer, LR-inner
            // order that setBraceData uses to read braceShort, braceUltimate, braceSeismic and
            // braceWindstorm back.
            for (int i = 0; i < Enum.GetNames(typeof(PressDirXY)).Length; i++)
            {
                // 2軸の場合
                if (isDoubleAsix)
                {
                    for (int j = 0; j < Enum.GetNames(typeof(PressDirLR)).Length; j++)
                    {
                        // In the two-axis setting every brace takes the force stored for the
                        // current loading direction and side.
                        SetAxisForces(index, brace.AxialForce.Short[(PressDirXY)i, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceShort[cnt]);
                        SetAxisForces(index, brace.AxialForce.Ultimate[(PressDirXY)i, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceUltimate[cnt]);
                        SetAxisForces(index, brace.AxialForce.Seismic[(PressDirXY)i, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceSeismic[cnt]);
                        SetAxisForces(index, brace.AxialForce.Windstorm[(PressDirXY)i, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceWindstorm[cnt]);
                        cnt++;
                    }
                }
                else
                {
                    // 1軸設定時：加力方向と同じ方向のブレースのみ軸力を設定
                    if (i == 0)
                    {
                        // In the single-axis setting, while loading in the first direction (X),
                        // braces 2 and 3 carry nothing. Zero is passed instead of skipping the
                        // call, so the slot still receives zero loads and its eccentricities.
                        if (index == 2 || index == 3)
                        {
                            for (int j = 0; j < Enum.GetNames(typeof(PressDirLR)).Length; j++)
                            {
                                SetAxisForces(index, 0, radAngle, ez, ex, ey, ref listTBL.braceShort[cnt]);
                                SetAxisForces(index, 0, radAngle, ez, ex, ey, ref listTBL.braceUltimate[cnt]);
                                SetAxisForces(index, 0, radAngle, ez, ex, ey, ref listTBL.braceSeismic[cnt]);
                                SetAxisForces(index, 0, radAngle, ez, ex, ey, ref listTBL.braceWindstorm[cnt]);
                                cnt++;
                            }
                        }
                        else
                        {
                            for (int j = 0; j < Enum.GetNames(typeof(PressDirLR)).Length; j++)
                            {
                                // Braces 0 and 1 take the X-direction forces; since i is 0 here,
                                // PressDirXY.X matches the loop index.
                                SetAxisForces(index, brace.AxialForce.Short[PressDirXY.X, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceShort[cnt]);
                                SetAxisForces(index, brace.AxialForce.Ultimate[PressDirXY.X, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceUltimate[cnt]);
                                SetAxisForces(index, brace.AxialForce.Seismic[PressDirXY.X, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceSeismic[cnt]);
                                SetAxisForces(index, brace.AxialForce.Windstorm[PressDirXY.X, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceWindstorm[cnt]);
                                cnt++;
                            }
                        }
                    }
                    else
                    {
                        // Loading in any later direction is the mirror case: braces 0 and 1 get
                        // zero force and braces 2 and 3 take the Y-direction forces.
                        if (index == 0 || index == 1)
                        {
                            for (int j = 0; j < Enum.GetNames(typeof(PressDirLR)).Length; j++)
                            {
                                SetAxisForces(index, 0, radAngle, ez, ex, ey, ref listTBL.braceShort[cnt]);
                                SetAxisForces(index, 0, radAngle, ez, ex, ey, ref listTBL.braceUltimate[cnt]);
                                SetAxisForces(index, 0, radAngle, ez, ex, ey, ref listTBL.braceSeismic[cnt]);
                                SetAxisForces(index, 0, radAngle, ez, ex, ey, ref listTBL.braceWindstorm[cnt]);
                                cnt++;
                            }
                        }
                        else
                        {
                            for (int j = 0; j < Enum.GetNames(typeof(PressDirLR)).Length; j++)
                            {
                                SetAxisForces(index, brace.AxialForce.Short[PressDirXY.Y, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceShort[cnt]);
                                SetAxisForces(index, brace.AxialForce.Ultimate[PressDirXY.Y, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceUltimate[cnt]);
                                SetAxisForces(index, brace.AxialForce.Seismic[PressDirXY.Y, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceSeismic[cnt]);
                                SetAxisForces(index, brace.AxialForce.Windstorm[PressDirXY.Y, (PressDirLR)j], radAngle, ez, ex, ey, ref listTBL.braceWindstorm[cnt]);
                                cnt++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取得データをブレース継手情報に設定
        /// </summary>
        /// <param name="AxialForce">軸力</param>
        /// <param name="angle">ブレース角度</param>
        /// <param name="ez">縦方向離反距離</param>
        /// <param name="ex">左右方向スラブ幅</param>
        /// <param name="ey">前後方向スラブ幅</param>
        /// <param name="BraceTbl">各Pxyz</param>
        private void SetAxisForces(int index, decimal AxialForce, decimal angle, decimal ez, decimal ex, decimal ey, ref ParmForBraceTbl BraceTbl)
        {
            try
            {
                // 軸力の符号を反転
                AxialForce *= -1.0m;
                // After the sign flip, index picks the slot to write: 0 and 1 resolve the force
                // into X and Z, 2 and 3 into Y and Z, and any other index writes nothing. Each
                // case writes only its own array entry, so the four braces share one table.
                switch (index)
                {
                    case 0:
                        // Worked case: a force of 100 at 30 degrees is flipped to -100, giving
                        // LoadX[0] about -86.6 and LoadZ[0] -50; for index 1 the horizontal part
                        // is negated again, so LoadX[1] is about +86.6 while LoadZ[1] stays -50.
                        BraceTbl.LoadX[0] = AxialForce * MathExtend.Cos(angle);
                        BraceTbl.LoadY[0] = 0.0m;
                        BraceTbl.LoadZ[0] = AxialForce * MathExtend.Sin(angle);
                        BraceTbl.ez[0] = ez;
                        // EccentricityY is a single value for the whole table, so when both X-side
                        // braces have joints the one written last, index 1, is kept; EccentricityX
                        // works the same way for indexes 2 and 3.
                        BraceTbl.EccentricityY = ey;
                        break;
                    case 1:
                        BraceTbl.LoadX[1] = -AxialForce * MathExtend.Cos(angle);
                        BraceTbl.LoadY[1] = 0.0m;
                        BraceTbl.LoadZ[1] = AxialForce * MathExtend.Sin(angle);
                        BraceTbl.ez[1] = ez;
                        BraceTbl.EccentricityY = ey;
                        break;
                    case 2:
                        BraceTbl.LoadX[2] = 0.0m;
                        BraceTbl.LoadY[2] = AxialForce * MathExtend.Cos(angle);
                        BraceTbl.LoadZ[2] = AxialForce * MathExtend.Sin(angle);
                        BraceTbl.ez[2] = ez;
                        BraceTbl.EccentricityX = ex;
                        break;
                    case 3:
                        BraceTbl.LoadX[3] = 0.0m;
                        // Index 3 mirrors index 2 along Y, just as index 1 mirrors index 0 along
                        // X.
                        BraceTbl.LoadY[3] = -AxialForce * MathExtend.Cos(angle);
                        BraceTbl.LoadZ[3] = AxialForce * MathExtend.Sin(angle);
                        BraceTbl.ez[3] = ez;
                        BraceTbl.EccentricityX = ex;
                        break;
                }
            }
            catch (ArithmeticException exception)
            {
                // The negation has already run when this handler is reached, so the logged
                // AxialForce has the flipped sign.
                string[] values = { "getPxyz",
                                    "AxialForce = " + AxialForce.ToString(),
                                    "angle = " + angle.ToString(),
                                    "ez = " + ez.ToString(),
                                    "ex = " + ex.ToString(),
                                    "ey = " + ey.ToString()
                };
                FCalc.OutPutSystemErrLog(values, exception);
                // The bare throw rethrows the original exception with its stack trace after
                // logging, so callers still see the failure.
                throw;
            }
            catch (Exception exception)
            {
                string[] values = { "getPxyz",
                                    "AxialForce = " + AxialForce.ToString(),
                                    "angle = " + angle.ToString(),
                                    "ez = " + ez.ToString(),
                                    "ex = " + ex.ToString(),
                                    "ey = " + ey.ToString()
                };
                FCalc.OutPutSystemErrLog(values, exception);
                // Same logging and rethrow as above, for any non-arithmetic exception.
                throw;
            }
        }

        /// <summary>
        /// 応力＋ブレース継手PxPyPz
        /// </summary>
        /// <param name="colDatum">基本データクラス</param>
        /// <param name="stress">応力データ</param>
        /// <param name="colStress">柱の応力データ</param>
        /// <param name="listTBL">継手情報</param>
        /// <param name="braceState">本検定ブレース状態</param>
        /// <param name="isFirst">初回フラグ</param>
        private void setBraceData(ColumnDatum colDatum, ref InputStressParam stress, ref InputStressParam colStress, ref ParmForBraceListTbl listTBL, bool braceState, bool isFirst)
        {
            int i = 0;
            // Long and snowfall have no loading direction; X and L are passed only to fill the
            // direction arguments for the first-check lookup in setBraceDataAddition.
            setBraceDataAddition(colDatum, ref listTBL.braceLong, stress.Long, colStress.Long, "Long", PressDirXY.X, PressDirLR.L, braceState, isFirst);
            setBraceDataAddition(colDatum, ref listTBL.braceSnowfall, stress.Load.Snowfall, colStress.Load.Snowfall, "Snowfall", PressDirXY.X, PressDirLR.L, braceState, isFirst);
            // i advances in the same XY-outer, LR-inner order as cnt in
            // getBraceDataForBraceListTbl, so each table slot is paired with the stresses of the
            // same direction and side.
            for (int j = 0; j < Enum.GetNames(typeof(PressDirXY)).Length; j++)
            {
                for (int k = 0; k < Enum.GetNames(typeof(PressDirLR)).Length; k++)
                {
                    // Each direction pair is processed once per load kind, and the additionKind
                    // string selects which GetBraceAdditionData values apply on the first check.
                    setBraceDataAddition(colDatum, ref listTBL.braceShort[i], stress.Short[(PressDirXY)j, (PressDirLR)k], colStress.Short[(PressDirXY)j, (PressDirLR)k], "Short", (PressDirXY)j, (PressDirLR)k, braceState, isFirst);
                    setBraceDataAddition(colDatum, ref listTBL.braceUltimate[i], stress.Ultimate[(PressDirXY)j, (PressDirLR)k], colStress.Ultimate[(PressDirXY)j, (PressDirLR)k], "Ultimate", (PressDirXY)j, (PressDirLR)k, braceState, isFirst);
                    setBraceDataAddition(colDatum, ref listTBL.braceSeismic[i], stress.Load.Seismic[(PressDirXY)j, (PressDirLR)k], colStress.Load.Seismic[(PressDirXY)j, (PressDirLR)k], "Seismic", (PressDirXY)j, (PressDirLR)k, braceState, isFirst);
                    setBraceDataAddition(colDatum, ref listTBL.braceWindstorm[i], stress.Load.Windstorm[(PressDirXY)j, (PressDirLR)k], colStress.Load.Windstorm[(PressDirXY)j, (PressDirLR)k], "Windstorm", (PressDirXY)j, (PressDirLR)k, braceState, isFirst);
                    i++;
                }
            }
        }

        /// <summary>
        /// 応力変数にブレース力を加算
        /// </summary>
        /// <param name="colDatum">基本データクラス</param>
        /// <param name="BraceTbl">各Pxyz</param>
        /// <param name="stress">応力データ(受け渡し)</param>
        /// <param name="columnStress">柱の応力データ(受け渡し)</param>
        /// <param name="additionKind">加算種類("Short", "Ultimate", "Seismic", "Windstorm", "Snowfall")</param>
        /// <param name="xy">X方向正負</param>
        /// <param name="lr">Y方向正負</param>
        /// <param name="braceState">本検定ブレース状態</param>
        /// <param name="isFirst">初回フラグ</param>
        /// <returns>応力データ</returns>
        private InputStress setBraceDataAddition(ColumnDatum colDatum, ref ParmForBraceTbl BraceTbl, InputStress stress, InputStress columnStress, string additionKind, PressDirXY xy, PressDirLR lr, bool braceState, bool isFirst)
        {
            try
            {
                Calculate calc = FCalc;
                decimal[] effectiveSlab = { 0, 0 };
                decimal[] serushi = { 0, 0, 0 };
                // ブレース継手有無判定
                bool[] isJoint = new bool[2] { false, false };
                // slotNumber is 1 plus one per enabled option, welding washer and embedded slab,
                // so it ranges from 1 to 3 and sizes length; isJoint[0] marks the washer and
                // isJoint[1] the slab.
                int slotNumber = 1;

                // 並行ブレース加算判定

                // ① 溶接ワッシャー
                if (colDatum.CalcParam.WeldingWasher)
                {
                    isJoint[0] = true;
                    slotNumber++;
                }
                // ② 埋込スラブ
                if (colDatum.CalcParam.EmbeddedSlab)
                {
                    isJoint[1] = true;
                    slotNumber++;
                }
                decimal[] length = new decimal[slotNumber];
                decimal braceWidth = 0;
                decimal calWidthX = 0;
                decimal completeSlbWidth = 0;
                // pPx[0] sums the horizontal loads of the two X-side braces and pPx[1] those of
                // the two Y-side braces. In the 100 at 30 degrees example with both X braces
                // loaded, +86.6 and -86.6 cancel to 0.
                decimal[] pPx = { BraceTbl.LoadX[0] + BraceTbl.LoadX[1], BraceTbl.LoadY[2] + BraceTbl.LoadY[3] };
                // Each direction uses the cross-axis eccentricity: X loads use |EccentricityY| and
                // Y loads use |EccentricityX|, matching what SetAxisForces stores for each brace
                // side.
                decimal[] ep = { Math.Abs(BraceTbl.EccentricityY), Math.Abs(BraceTbl.EccentricityX) };
                for (int i = 0; i < Enum.GetNames(typeof(PressDirXY)).Length; i++)
                {
                    // GetBraceData fills the three widths for direction i. A width of zero makes
                    // the decimal division below throw DivideByZeroException, which the
                    // ArithmeticException handler logs and rethrows, even when no option is
                    // enabled.
                    calc.GetBraceData(colDatum, i, ref braceWidth, ref calWidthX, ref completeSlbWidth);
                    // The candidates scale the summed load by 1 + 6e/width for the brace width and
                    // calWidthX, and by 1 + 2e/width for the complete slab width. Example: e 0.1,
                    // braceWidth 0.6 and P -50 give (1 + 1) x -50 = -100; completeSlbWidth 0.4
                    // gives 1.5 x -50 = -75.
                    serushi[0] = (1 + 6 * ep[i] / braceWidth) * pPx[i];
                    serushi[1] = (1 + 2 * ep[i] / completeSlbWidth) * pPx[i];
                    serushi[2] = (1 + 6 * ep[i] / calWidthX) * pPx[i];
                    length[0] = serushi[0];
                    int idx = 1;
                    // effectiveSlab starts at the brace-width value, so with neither option
                    // enabled the shear added for this direction is serushi[0].
                    effectiveSlab[i] = length[0];

                    // ブレースへのせん断力負担比率の判定
                    for (int j = 1; j < 3; j++)
                    {
                        // j 1 (washer) compares serushi[1], the complete-slab-width value, and j 2
                        // (embedded slab) compares serushi[2], the calWidthX value. idx advances
                        // only for enabled options, so it stays below slotNumber.
                        if (isJoint[j - 1])
                        {
                            // x方向
                            if (i == 0)
                            {
                                // A candidate can replace the brace-width value only when the sign
                                // of serushi[0] matches an enabled X effective flag, and only if
                                // its magnitude is larger; in the example -75 does not replace
                                // -100. A serushi[0] of exactly zero passes neither sign test.
                                if ((serushi[0] > 0 && colDatum.CalcParam.EffectiveXPlus) || (serushi[0] < 0 && colDatum.CalcParam.EffectiveXMinus))
                                {
                                    if (Math.Abs(serushi[j]) > Math.Abs(effectiveSlab[i]))
                                    {
                                        effectiveSlab[i] = serushi[j];
                                    }
                                }
                                else
                                {
                                    length[idx] = serushi[0];
                                }
                                idx++;
                                // ShearForceXInit is set to the column shear plus the brace-width
                                // value for each enabled option, whatever the sign test decided,
                                // so repeated writes store the same value.
                                stress.ShearForceXInit = columnStress.ShearForceX + serushi[0];
                            }
                            // Y方向
                            else
                            {
                                if ((serushi[0] > 0 && colDatum.CalcParam.EffectiveYPlus) || (serushi[0] < 0 && colDatum.CalcParam.EffectiveYMinus))
                                {
                                    if (Math.Abs(serushi[j]) > Math.Abs(effectiveSlab[i]))
                                    {
                                        effectiveSlab[i] = serushi[j];
                                    }
                                }
                                else
                                {
                                    length[idx] = serushi[0];
                                }
                                idx++;
                                // Same rules for Y, using the Y effective flags and
                                // ShearForceYInit.
                                stress.ShearForceYInit = columnStress.ShearForceY + serushi[0];
                            }
                        }
                    }
                }
                // ブレース状態フラグ判定
                if (braceState)
                {
                    // 初回検定時
                    if (!(isFirst))
                    {
                        // [本検定時]
                        // 軸力加算
                        stress.AxialForce = columnStress.AxialForce + BraceTbl.LoadZ[0] + BraceTbl.LoadZ[1] + BraceTbl.LoadZ[2] + BraceTbl.LoadZ[3];
                        // 建築協会判定タイプ以外は曲げ
                        if (colDatum.SoftType != SoftType.JaSa)
                            // X方向曲げモーメント加算
                            stress.BendingMomentX = columnStress.BendingMomentX + (BraceTbl.LoadX[0] * BraceTbl.ez[0] + BraceTbl.LoadX[1] * BraceTbl.ez[1]) + (BraceTbl.LoadZ[2] + BraceTbl.LoadZ[3]) * BraceTbl.EccentricityX;
                        else
                            // JSA鉄骨(ブレース接合は細柱でモーメント取らない)
                            stress.BendingMomentX = columnStress.BendingMomentX;

                        // Y方向曲げモーメント加算
                        stress.BendingMomentY = columnStress.BendingMomentY + (BraceTbl.LoadY[2] * BraceTbl.ez[2] + BraceTbl.LoadY[3] * BraceTbl.ez[3]) + (BraceTbl.LoadZ[0] + BraceTbl.LoadZ[1]) * BraceTbl.EccentricityY;

                        // せん断力加算
                        stress.ShearForceX = columnStress.ShearForceX + effectiveSlab[0];
                        // On this not-first path, the axial force gains all four vertical loads.
                        // Each moment adds its horizontal loads times ez plus the cross-axis
                        // vertical loads times the stored eccentricity. The shears add
                        // effectiveSlab, and JaSa keeps the column X moment.
                        stress.ShearForceY = columnStress.ShearForceY + effectiveSlab[1];
                    }
                    else
                    {
                        // [初回検定時]
                        Tuple<decimal, decimal, decimal, decimal, decimal> pFirst = GetBraceAdditionData(colDatum, additionKind, xy, lr, colDatum.IsDoubleAsix);
                        // On the first check the brace tables are not used: GetBraceAdditionData
                        // supplies values for this load kind, direction and side, and only axial
                        // and shear forces change, while moments are left as they are.
                        switch (colDatum.SoftType)
                        {
                            // 軸力加算
                            case SoftType.NONE:
                            case SoftType.KajimaCorporation:
                            case SoftType.Taisei:
                            case SoftType.MitsuiSB:
                            case SoftType.JaSa:
                            case SoftType.JaSaNoSlab:
                                // These types work backwards: the column stress is derived by
                                // subtracting the brace share from the given total stress, so here
                                // stress is read and columnStress is written.
                                columnStress.AxialForce = stress.AxialForce - pFirst.Item1;
                                columnStress.ShearForceX = stress.ShearForceX - pFirst.Item4;
                                columnStress.ShearForceY = stress.ShearForceY - pFirst.Item5;
                                break;
                            case SoftType.Shimizu:
                            case SoftType.KobeSteelAuto:
                                // These two types add forward instead, building stress from the
                                // column stress plus Item1, Item4 and Item5; neither branch reads
                                // Item2 or Item3.
                                stress.AxialForce = columnStress.AxialForce + pFirst.Item1;
                                stress.ShearForceX = columnStress.ShearForceX + pFirst.Item4;
                                stress.ShearForceY = columnStress.ShearForceY + pFirst.Item5;
                                break;
                            // Soft types not listed leave both stresses unchanged on the first
                            // check.
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // 軸力加算
                    stress.AxialForce = columnStress.AxialForce + BraceTbl.LoadZ[0] + BraceTbl.LoadZ[1] + BraceTbl.LoadZ[2] + BraceTbl.LoadZ[3];
                    // X方向曲げモーメント加算
                    stress.BendingMomentX = columnStress.BendingMomentX + (BraceTbl.LoadX[0] * BraceTbl.ez[0] + BraceTbl.LoadX[1] * BraceTbl.ez[1]) + (BraceTbl.LoadZ[2] + BraceTbl.LoadZ[3]) * BraceTbl.EccentricityX;
                    // Y方向曲げモーメント加算
                    stress.BendingMomentY = columnStress.BendingMomentY + (BraceTbl.LoadY[2] * BraceTbl.ez[2] + BraceTbl.LoadY[3] * BraceTbl.ez[3]) + (BraceTbl.LoadZ[0] + BraceTbl.LoadZ[1]) * BraceTbl.EccentricityY;
                    // せん断力加算
                    stress.ShearForceX = columnStress.ShearForceX + effectiveSlab[0];
                    // With braceState false the same sums as the not-first path are applied,
                    // except that the X moment always includes the brace terms, JaSa included.
                    stress.ShearForceY = columnStress.ShearForceY + effectiveSlab[1];
                }
            }
            catch (ArithmeticException exception)
            {
                string[] values = { "setBraceDataAddition",
                                    "colName = " + colDatum.Column.Name,
                                    "ex = " + BraceTbl.EccentricityX.ToString(),
                                    "ey = " + BraceTbl.EccentricityY.ToString(),
                                    "ez = ",
                                    "Px = ",
                                    "Py = ",
                                    "Pz = "
                                    };
                // values has eight entries, so the loop runs four times and appends the four
                // slots' ez, LoadX, LoadY and LoadZ to entries 4 to 7 as comma-separated lists,
                // for example "Px = -86.6,86.6,0,0,".
                for (int i = 0; i < values.Length - 4; i++)
                {
                    values[4] += BraceTbl.ez[i].ToString() + ",";
                    values[5] += BraceTbl.LoadX[i].ToString() + ",";
                    values[6] += BraceTbl.LoadY[i].ToString() + ",";
                    values[7] += BraceTbl.LoadZ[i].ToString() + ",";
                }

                FCalc.OutPutSystemErrLog(values, exception);
                // Rethrown after logging; the general handler below builds the same log for any
                // other exception type.
                throw;
            }
            catch (Exception exception)
            {
                string[] values = { "setBraceDataAddition",
                                    "colName = " + colDatum.Column.Name,
                                    "ex = " + BraceTbl.EccentricityX.ToString(),
                                    "ey = " + BraceTbl.EccentricityY.ToString(),
                                    "ez = ",
                                    "Px = ",
                                    "Py = ",
                                    "Pz = "
                                    };
                for (int i = 0; i < values.Length - 4; i++)
                {
                    values[4] += BraceTbl.ez[i].ToString() + ",";
                    values[5] += BraceTbl.LoadX[i].ToString() + ",";
                    values[6] += BraceTbl.LoadY[i].ToString() + ",";
                    values[7] += BraceTbl.LoadZ[i].ToString() + ",";
                }

                FCalc.OutPutSystemErrLog(values, exception);
                throw;
            }
            // On the first-check path for the backward soft types this method changes columnStress
            // and leaves stress as it was passed in.
            return stress;
        }
    }
}
