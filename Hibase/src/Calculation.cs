/*
 * Computes the stress checks for one column element. A Calculation instance builds one Calculate
 * engine from the static settings, which must be set before construction. calcStressData first
 * prepares the element: it sets the snow factor, corrects brace data and repairs zero foundation
 * sizes. It then goes through every ConsiderationKind, filling the display stresses, running the
 * judgement and pruning snow zones. Last, it fills the column's result lists and refreshes
 * foundation data if setColumnDispResult reports a change. The long and short display stresses are
 * built from input stresses by adding snow, seismic or wind terms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvavel.HibaseNeo.Models;

namespace Hibase
{
    public partial class Calculation
    {
        /// <summary>
        /// Built once in the constructor and reused for every calcStressData call on this instance.
        /// </summary>
        private Calculate FCalc {get;set;}

        /// <summary>
        /// Unlike the other static settings, this one is copied into the engine again at the start
        /// of each calcStressData call, so later changes still take effect.
        /// </summary>
        public static decimal FfcMax { get; set;}

        /// <summary>
        /// LogPath and the three flags below are read only by the constructor, so changing them
        /// afterwards does not affect an engine already built.
        /// </summary>
        public static string LogPath {
            get;
            set;
        }

        public static bool CalcDataFlg {
            get;
            set;
        }
        public static bool ErrorLogFlg
        {
            get;
            set;
        }
        public static bool ResponseFlg
        {
            get;
            set;
        }

        public Calculation()
        {
            // The static settings are captured here, so they must be assigned before any
            // Calculation is created.
            FCalc = new Calculate(LogPath, CalcDataFlg, ErrorLogFlg, ResponseFlg, FfcMax);
        }

        /// <summary>要素計算処理</summary>
        /// <param name="datum">要素データ</param>
        /// <param name="param">計算パラメータ</param>
        /// <param name="isFirst">[HF35CalcResult]の初回フラグ</param>
        public CalculationResult calcStressData(ColumnDatum datum, CalculationParameter param,bool isFirst)
        {
            // Alpha2 is rewritten on every call and set to zero for non-heavy snow, so a value
            // from an earlier call cannot carry over.
            if (param.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
            {
                datum.Alpha2 = param.ShortLoad.SnowAlpha2NoCheck;
            }
            else
            {
                datum.Alpha2 = decimal.Zero;
            }
            Calculate calc = FCalc;
            // The result object already held by the element is filled in place through dispStress
            // and listResult, and the same reference is returned.
            CalculationResult calcResult = datum.CalcResult;
            datum.CalcResult = calcResult;
            InputStressParam stress = datum.InputStress;
            InputStressParam column = datum.ColumnStress;

            OutputStressParam dispStress = calcResult.OutputStress;
            // The judge rows and zones are new for each call and pass by ref through the loop, so
            // each kind adds to what earlier kinds left.
            List<DispResultJudgeTbl> dispJudge = new List<DispResultJudgeTbl>();

            List<ReinforceArrangeZone> zoneList = new List<ReinforceArrangeZone>();
            OutputListResult listResult = calcResult.OutputList;

            // Keeps the engine's FfcMax in step with the static value in case it changed since
            // construction.
            calc.FfcMax = FfcMax;

            string debugTxt = "calcStressData,ColumnName = " + datum.Column.Name;
            
            // Writes the element's column name through the engine's response log before any
            // calculation.
            FCalc.OutPutResponseLog(debugTxt);

            // ブレース条件(存在している 又は 不整形の8.1.3.2)
            bool isBraceType = (datum.HasBrace || (datum.SoftType != SoftType.NONE));
            // Both route flags go to the judgement step; note that the snow pruning below receives
            // CalcUltimate, not CalcUltimateDetermination.
            bool ultJadge = param.Route.CalcUltimateDetermination;
            bool ult = param.Route.CalcUltimate;
            // The brace-joint result decides which brace rows setDispStress and
            // setBraceDataToStress use.
            bool isBraceJoint =(IsBraceJoint(datum));
            // NOTE:デフォルト以外で作成した場合のデータの補正
            setBraceDataToStress(isBraceJoint, datum, stress, column, isBraceType, isFirst);
            // 基礎サイズ異常値補正
            if (datum.Foundation.AMin == 0 || datum.Foundation.BMin == 0)
            {
                // 配置変更エラーの場合
                Master.Instance.UpdateColumnFoundationDetail(datum);
            }
            // Kinds are visited in enum declaration order, and each step runs in sequence: display
            // stresses, then judgement, then pruning. The index-based pruning depends on how many
            // zones the earlier kinds have appended.
            foreach (ConsiderationKind kind in Enum.GetValues(typeof(ConsiderationKind)))
            {
                /* ==============================================================
                 * 要素算定NO  |   入力  |    長期   |  短期   |       終局
                 * ==============================================================
                 *長期圧縮        長期軸力    長期軸力    軸力*還元   応力*還元
                 *長期引張        長期軸力    長期軸力    軸力*還元   応力*還元
                 *短期圧縮        短期軸力    長期軸力    軸力*還元   応力*還元
                 *短期引張        短期軸力    長期軸力    軸力*還元   応力*還元
                 * ==============================================================
                 * ブレース算定NO  |   入力      |    長期   |    短期   |  終局
                 * ======================================================================
                 *可とう長期圧縮        長期応力軸力  長期応力軸力 算定なし   算定なし
                 *可とう長期引張        長期応力軸力  長期応力軸力 算定なし   算定なし
                 *可とう短期圧縮        短期応力軸力  長期応力軸力 算定なし   算定なし
                 *可とう短期引張        短期応力軸力  長期応力軸力 算定なし   算定なし
                 * ======================================================================
                 * ブレース算定NO  |   入力      |   長期   |    短期   |   終局
                 * ====================================================================
                 * 存短長期圧縮       長期応力軸力    長期強度  偏心突合せ ★注意1
                 * 存短長期引張       長期応力軸力    長期強度  偏心突合せ ★注意1    
                 * 存短短期圧縮       短期応力軸力    短期強度  偏心突合せ ★注意1
                 * 存短短期引張       短期応力軸力    短期強度  偏心突合せ ★注意1
                 * 
                 *figure1-1 柱脚偏心突合せの検定P206 附4203（附14）, 附4205（附15）
                 */
                setDispStress(datum, kind, stress, dispStress, param, isBraceJoint);
                // Reads the display stresses just set for this kind and appends to dispJudge and
                // zoneList.
                setStressJadge(kind, calc, datum, dispStress, listResult
                    , param.Biaxial, ultJadge, ult
                    , ref dispJudge ,  ref zoneList);

                // NOTE:24/01/29 ダイレクト対応のため、積雪ゾーンを削除
                setSnowfallZoneList(kind, param, ult, ref zoneList);


            }
            // 座屈防止補剛ゾーン,出力仕様書:HF10.5、HF11.5、HF14.4のリストに出力される値
            if (setColumnDispResult(ref calcResult,ref dispJudge,ref zoneList))
            {
                // 基礎データが書き換わった場合
                UpdateFoundationData(datum);
            }
            // This is the same object as datum.CalcResult, now filled for every kind.
            return calcResult;
        }

        /// <summary>
        /// The flag parameter receives CalcUltimate from the caller. Removal happens only for the
        /// Short pass under a snowfall short load when that flag is false.
        /// </summary>
        private void setSnowfallZoneList(ConsiderationKind data,CalculationParameter param, bool ultJadge, ref List<ReinforceArrangeZone> zoneList)
        {
            if ( ultJadge == false && data == ConsiderationKind.Short && param.ShortLoad.Type == LoadType.Snowfall)
            {
                // 長期・短期のdataの平12号のLIST
                zoneList.RemoveAt(3);
                // Index 3 is removed before index 1 so the first removal does not shift the
                // second. For example, [z0,z1,z2,z3,z4] becomes [z0,z1,z2,z4] and then [z0,z2,z4].
                // The list needs at least four entries here, or RemoveAt throws.
                zoneList.RemoveAt(1);
            }
        }

        /// <summary>要素基礎データ更新</summary>
        private void UpdateFoundationData(ColumnDatum column)
        {
            // 配置変更エラーの場合
            List<decimal> aSizes = Master.Instance.GetASizes(column);
            // A null or empty size list leaves A unchanged; otherwise an A not in the allowed list
            // falls back to the first entry. For example, sizes [1000,1200] with A=900 gives
            // A=1000.
            if (aSizes != null && aSizes.Count > 0 && !aSizes.Contains(column.Foundation.A))
            {
                column.Foundation.A = aSizes[0];
            }
            List<decimal> bSizes = Master.Instance.GetBSizes(column);
            if (bSizes != null && bSizes.Count > 0 && !bSizes.Contains(column.Foundation.B))
            {
                column.Foundation.B = bSizes[0];
            }
            List<string> rebars = Master.Instance.GetRebars(column);
            // The rebar name follows the same fallback rule as the A and B sizes.
            if (rebars != null && rebars.Count > 0 && !rebars.Contains(column.Foundation.Rebar.Name))
            {
                column.Foundation.Rebar.Name = rebars[0];
            }
            // Runs after all three corrections so the foundation detail is recomputed from the
            // final A, B and rebar.
            Master.Instance.UpdateColumnFoundationDetail(column);
        }

        /// <summary>
        /// 下表に従い入力部応力の表示を行う。
        /// ブレース条件(存在している 又は 不整形の8.1.3.2はブレース算定欄とするように修正する)
        /// 応力図出力を長期、短期共に行ってください
        /// </summary>
        /// <param name="inpStress">入力応力</param>
        /// <param name="param">計算パラメータ</param>
        /// <param name="brace">ブレース条件</param>
        /// <returns>出力用応力</returns>
        ///    要素算定NO   |   入力    |   長期   |   短期  
        /// |  1  長期圧縮    |  長期応力 |  長期応力 |  長期応力 |
        /// |  2   長期引張   |  長期応力 |  長期応力 |  長期応力 |
        /// |  3   短期圧縮   |  短期応力 |  長期応力 |  短期応力 |
        /// |  4   短期引張   |  短期応力 |  長期応力 |  短期応力 |
        /// ||---------------|----------|-----------|-----------|
        /// | b1   可とう長期圧縮   |  長期応力 |  長期応力 |  長期応力 |
        /// | b2   可とう長期引張   |  長期応力 |  長期応力 |  長期応力 |
        /// | b3   可とう短期圧縮   |  短期応力 |  長期応力 |  短期応力 |
        /// | b4   可とう短期引張   |  短期応力 |  長期応力 |  短期応力 |
        /// ||---------------|----------|-----------|-----------|
        /// | b5   存短長期圧縮    |  長期応力 |  長期応力 |  長期応力 |
        /// | b6   存短長期引張   |  長期応力 |  長期応力 |  長期応力 |
        /// | b7   存短短期圧縮    |  短期応力 |  長期応力 |  短期応力 |
        /// | b8   存短短期引張   |  短期応力 |  長期応力 |  短期応力 |
        private OutputStressParam setDispStress(ColumnDatum datum , ConsiderationKind type, InputStressParam inpStress, OutputStressParam outStress,
            CalculationParameter param,  bool brace)
        {
            // A kind other than these three leaves outStress untouched and still returns it.
            switch (type)
            {
                case ConsiderationKind.Long:
                    setDispStressLong(datum, inpStress, outStress, param, brace);
                    break;
                case ConsiderationKind.Short:
                    setDispStressShort(datum, inpStress, outStress, param, brace);
                    break;
                case ConsiderationKind.Ultimate:
                    setDispStressUltima(datum, inpStress, outStress, param, brace);
                    break;
            }
            return outStress;
        }

        private OutputStressParam setDispStressLong(ColumnDatum datum, InputStressParam input,
            OutputStressParam output, CalculationParameter param, bool brace)
        {
            // Stays true unless heavy snow adds terms; together with the brace flag it sets
            // IsEditable.
            bool ignore = true;
            // Long input is copied first so the snow terms add to it. For example, an axial force
            // of 100 with SnowAlpha1 0.35 and snow axial 40 gives 114.
            output.setStressInfo(input.Long, output.Long);
            if (param.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
            {
                ignore = false;
                //「積雪時計算」で「仰臥判定を行わない」を選択した場合
                output.Long.AxialForce += param.ShortLoad.SnowAlpha1 * input.Snowfall.AxialForce;
                output.Long.BendingMomentX += param.ShortLoad.SnowAlpha1 * input.Snowfall.BendingMomentX;
                output.Long.BendingMomentY += param.ShortLoad.SnowAlpha1 * input.Snowfall.BendingMomentY;
                output.Long.ShearForceX += param.ShortLoad.SnowAlpha1 * input.Snowfall.ShearForceX;
                output.Long.ShearForceY += param.ShortLoad.SnowAlpha1 * input.Snowfall.ShearForceY;
            }
            output.Long.IsEditable = IsIsEditable(brace, ignore);
            // The long case is always checked with the X and R direction arguments.
            output.Long.Ignore = IsIgnore(param, ConsiderationKind.Long, PressDirXY.X, PressDirLR.R);
            return output;
        }

        private OutputStressParam setDispStressShort(ColumnDatum datum, InputStressParam input,
            OutputStressParam output, CalculationParameter param,  bool brace)
        {
            // Stays true in the specified branch, so only the automatic branch changes
            // editability.
            bool ignore = true;
            //自動の場合
            if (param.ShortAuto)
            {
                // サイクル時のみ
                decimal snowFallRatio;
                // The ratio stays zero unless the snow is heavy and the short load is not
                // snowfall. In the snowfall case, snow enters once through input.Snowfall below
                // instead.
                snowFallRatio = default(decimal);
                if (param.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy && param.ShortLoad.Type != LoadType.Snowfall)
                {
                    snowFallRatio = param.ShortLoad.SnowAlpha2;
                }
                InputStress mSnowStresses = (InputStress)input.Snowfall.Clone();
                InputStress mLongStresses = (InputStress)input.Long.Clone();
                // mLongStresses becomes long plus ratio times snow. For example, long 100, snow 40
                // and ratio 0.2 give 108, which is the base for every short direction below.
                mSnowStresses.MultiMe(snowFallRatio);
                mLongStresses.AddMe(mSnowStresses);
                switch (param.ShortLoad.Type)
                {
                    case LoadType.Seismic:
                        // The L side of each axis is the base plus the matching L load; false is
                        // passed here, and true only for the mirrored R sides.
                        output.Short[PressDirXY.X, PressDirLR.L].SumStressInfo(mLongStresses, input.Seismic[PressDirXY.X, PressDirLR.L], false);
                        output.Short[PressDirXY.Y, PressDirLR.L].SumStressInfo(mLongStresses, input.Seismic[PressDirXY.Y, PressDirLR.L], false);
                        // When symmetrical, the R sides use the negated L loads instead of the R
                        // input, so the R input is not read at all.
                        if (param.Symmetrical)
                        {
                            InputStress minusSeismicXC = (InputStress)input.Seismic[PressDirXY.X, PressDirLR.L].Clone();
                            minusSeismicXC.MultiMe(-1);
                            InputStress minusSeismicYC = (InputStress)input.Seismic[PressDirXY.Y, PressDirLR.L].Clone();
                            minusSeismicYC.MultiMe(-1);
                            output.Short[PressDirXY.X, PressDirLR.R].SumStressInfo(mLongStresses, minusSeismicXC, true);
                            output.Short[PressDirXY.Y, PressDirLR.R].SumStressInfo(mLongStresses, minusSeismicYC, true);
                        }
                        else
                        {
                            output.Short[PressDirXY.X, PressDirLR.R].SumStressInfo(mLongStresses, input.Seismic[PressDirXY.X, PressDirLR.R], false);
                            output.Short[PressDirXY.Y, PressDirLR.R].SumStressInfo(mLongStresses, input.Seismic[PressDirXY.Y, PressDirLR.R], false);
                        }
                        break;
                    // Same pattern as the seismic case, applied to the wind loads; the
                    // minusSeismic names are reused.
                    case LoadType.Windstorm:
                        output.Short[PressDirXY.X, PressDirLR.L].SumStressInfo(mLongStresses, input.Windstorm[PressDirXY.X, PressDirLR.L], false);
                        output.Short[PressDirXY.Y, PressDirLR.L].SumStressInfo(mLongStresses, input.Windstorm[PressDirXY.Y, PressDirLR.L], false);
                        if (param.Symmetrical)
                        {
                            InputStress minusSeismicXC = (InputStress)input.Windstorm[PressDirXY.X, PressDirLR.L].Clone();
                            minusSeismicXC.MultiMe(-1);
                            InputStress minusSeismicYC = (InputStress)input.Windstorm[PressDirXY.Y, PressDirLR.L].Clone();
                            minusSeismicYC.MultiMe(-1);
                            output.Short[PressDirXY.X, PressDirLR.R].SumStressInfo(mLongStresses, minusSeismicXC, true);
                            output.Short[PressDirXY.Y, PressDirLR.R].SumStressInfo(mLongStresses, minusSeismicYC, true);
                        }
                        else
                        {
                            output.Short[PressDirXY.X, PressDirLR.R].SumStressInfo(mLongStresses, input.Windstorm[PressDirXY.X, PressDirLR.R], false);
                            output.Short[PressDirXY.Y, PressDirLR.R].SumStressInfo(mLongStresses, input.Windstorm[PressDirXY.Y, PressDirLR.R], false);
                        }
                        break;
                    // For snowfall only the L side of each axis gets values, since the ratio is
                    // zero and the base is pure long; the R sides are zeroed.
                    case LoadType.Snowfall:
                        output.Short[PressDirXY.X, PressDirLR.L].SumStressInfo(mLongStresses, input.Snowfall, false);
                        output.Short[PressDirXY.X, PressDirLR.R].zeroStressInfo();
                        output.Short[PressDirXY.Y, PressDirLR.L].SumStressInfo(mLongStresses, input.Snowfall, false);
                        output.Short[PressDirXY.Y, PressDirLR.R].zeroStressInfo();
                        break;
                }
                // Set only after one of the load cases has filled the outputs.
                ignore = false;
            }
            //指定の場合
            else
            {
                // In the specified case, all four short inputs are copied as given, with no snow
                // or load combination.
                output.setStressInfo(input.Short[PressDirXY.X, PressDirLR.L], output.Short[PressDirXY.X, PressDirLR.L]);
                output.setStressInfo(input.Short[PressDirXY.X, PressDirLR.R], output.Short[PressDirXY.X, PressDirLR.R]);
                output.setStressInfo(input.Short[PressDirXY.Y, PressDirLR.L], output.Short[PressDirXY.Y, PressDirLR.L]);
                output.setStressInfo(input.Short[PressDirXY.Y, PressDirLR.R], output.Short[PressDirXY.Y, PressDirLR.R]);
            }

            // One editability value is worked out once and applied to all four direction pairs.
            bool editable = IsIsEditable(brace, ignore);

            // The casts assume PressDirXY and PressDirLR values run 0, 1, … without gaps, matching
            // the counts from GetNames.
            for( int xyIndex = 0; xyIndex < Enum.GetNames(typeof(PressDirXY)).Length;xyIndex++) {
                for (int lrIndex = 0; lrIndex < Enum.GetNames(typeof(PressDirLR)).Length  ; lrIndex++  ) {
                    output.Short[(PressDirXY)xyIndex, (PressDirLR)lrIndex].IsEditable = editable;
                    output.Short[(PressDirXY)xyIndex, (PressDirLR)lrIndex].Ignore = IsIgnore(param, ConsiderationKind.Short, (PressDirXY)xyIndex, (PressDirLR)lrIndex);
                }
            }
            return output;
        }
    }
}
