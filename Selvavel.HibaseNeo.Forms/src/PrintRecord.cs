/*
 * Flattens one column's design inputs and calculation results into per-field values and strings
 * for printed report templates. A caller sets RecordNo, CalcParam, Column and PrintType, and the
 * template then reads the getters. Each getter recomputes its value from Column and CalcParam on
 * every read, so those two must be assigned before any getter runs. The composite texts are built
 * from resource format strings: DesignSituation merges route, snow, load and brace eccentricity
 * lines, and Notes picks footnotes from the judgement codes. Judgement strings gain a "1" (moment)
 * or "2" (shear) suffix only when PrintType is Base.
 */
using System.Collections.Generic;
using System.Linq;
using Selvavel.HibaseNeo.Models;
using System;
using System.Text;
using Selvavel.HibaseNeo.Forms.Properties;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 印刷用レコード
    /// </summary>
    public class PrintRecord
    {
        /// <summary>
        /// モーメント検定結果の付加文字
        /// </summary>
        public const string M_JUDGE_C = "1";
        /// <summary>
        /// せん断力検定結果の付加文字
        /// </summary>
        public const string Q_JUDGE_C = "2";

        /// <summary>
        /// Builds one direction's brace eccentricity detail from two joint flags, two vertical
        /// eccentricities and one horizontal eccentricity. A vertical value counts only when its
        /// own flag is set and the value is nonzero. The horizontal value counts when at least one
        /// flag is set and ey is nonzero. The branches then choose among five resource formats (V1,
        /// V1V2, V1H, V1V2H, H) or produce nothing. DesignSituation calls it once for X and once
        /// for Y, and it treats an empty return as "no eccentricity in this direction".
        /// </summary>
        private string getBraceGridEccentricityEdit(bool checkP1, bool checkP2, decimal ez1, decimal ez2, decimal ey)
        {
            // Starts empty. Each branch below appends at most one formatted piece, so the result
            // is either one resource-formatted phrase or empty.
            StringBuilder result = new StringBuilder(string.Empty);
            // Side P1 (the R brace, in DesignSituation's call) contributes only when its joint
            // flag is on and ez1 is not zero. A set flag with ez1 = 0 is handled as if P1 were
            // absent.
            if (checkP1 && ez1 != decimal.Zero)
            {
                // Both sides have a usable vertical eccentricity, so the text can show one shared
                // value or two distinct values.
                if (checkP2 && ez2 != decimal.Zero)
                {
                    // checkP1 is already true in this branch, so the test reduces to ey being
                    // nonzero. For example, ez1 = 50, ez2 = 30, ey = 20 reaches the
                    // horizontal-plus-vertical formats.
                    if ((checkP1 || checkP2) && ey != decimal.Zero)
                    {
                        // Equal vertical values collapse to the single-value format. With ez1 =
                        // ez2 = 50 and ey = 20, the output is BraceGridEccentricityV1H formatted
                        // with 50 and 20, and 50 appears once.
                        if (ez1 == ez2)
                        {
                            result.Append(string.Format(Properties.Resources.BraceGridEccentricityV1H, ez1, ey));
                        }
                        else
                        {
                            // Different vertical values are printed as a pair. With ez1 = 50, ez2
                            // = 30 and ey = 20, BraceGridEccentricityV1V2H receives 50, 30 and 20
                            // in that order.
                            result.Append(string.Format(Properties.Resources.BraceGridEccentricityV1V2H, ez1, ez2, ey));
                        }
                    }
                    else
                    {
                        // No horizontal eccentricity applies, so only vertical values print. Equal
                        // values use the one-value V1 format, and unequal values use V1V2 with ez1
                        // first.
                        if (ez1 == ez2)
                        {
                            result.Append(string.Format(Properties.Resources.BraceGridEccentricityV1, ez1));
                        }
                        else
                        {
                            result.Append(string.Format(Properties.Resources.BraceGridEccentricityV1V2, ez1, ez2));
                        }
                    }
                }
                else
                {
                    // Only P1 has a usable vertical value here. ez2 is not printed, either because
                    // checkP2 is off or because ez2 is zero. ey is added when nonzero, since
                    // checkP1 already satisfies the flag test.
                    if ((checkP1 || checkP2) && ey != decimal.Zero)
                    {
                        result.Append(string.Format(Properties.Resources.BraceGridEccentricityV1H, ez1, ey));
                    }
                    else
                    {
                        result.Append(string.Format(Properties.Resources.BraceGridEccentricityV1, ez1));
                    }
                }
            }
            else
            {
                // P1 does not contribute, because its flag is off or ez1 is zero. A usable ez2 is
                // placed into the same one-value formats P1 would use, so the printed phrase does
                // not say which side the value came from.
                if (checkP2 && ez2 != decimal.Zero)
                {
                    if ((checkP1 || checkP2) && ey != decimal.Zero)
                    {
                        // Example: checkP1 false, checkP2 true, ez2 = 40, ey = 10 gives
                        // BraceGridEccentricityV1H formatted with 40 and 10.
                        result.Append(string.Format(Properties.Resources.BraceGridEccentricityV1H, ez2, ey));
                    }
                    else
                    {
                        result.Append(string.Format(Properties.Resources.BraceGridEccentricityV1, ez2));
                    }
                }
                else
                {
                    // Neither side has a usable vertical value, but the horizontal value still
                    // prints if either flag is set. For example, checkP1 true with ez1 = 0 and ey
                    // = 15 gives BraceGridEccentricityH with 15. With both flags off, a nonzero ey
                    // prints nothing.
                    if ((checkP1 || checkP2) && ey != decimal.Zero)
                    {
                        result.Append(string.Format(Properties.Resources.BraceGridEccentricityH, ey));
                    }
                    else
                    {
                        // Appending an empty string leaves the builder empty, so this path returns
                        // "" and the caller skips the direction.
                        result.Append(string.Empty);
                    }
                }
            }

            // Trim removes any leading or trailing whitespace from the formatted phrase before
            // DesignSituation tests the result with IsNullOrEmpty and concatenates it after a
            // direction label.
            return result.ToString().Trim();
        }

        #region レコード番号
        /// <summary>
        /// レコード番号
        /// </summary>
        public int RecordNo { get; set; }
        #endregion

        #region 計算条件
        /// <summary>計算条件</summary>
        public CalculationParameter CalcParam { get; set; }
        #endregion

        #region 柱情報
        /// <summary>
        /// 柱情報
        /// </summary>
        public ColumnListDatum Column { get; set; }
        #endregion

        #region 柱梁一覧印刷雛型用

        /// <summary>
        /// 柱名
        /// </summary>
        public string ColName
        {
            get
            {
                // Every getter in this class dereferences Column, so reading one before Column is
                // assigned throws a NullReferenceException. The name comes from the nested column
                // definition, not from the base or the foundation.
                return Column.Column.Name;
            }
        }

        /// <summary>
        /// コンクリート設計基準強度[N/mm2]
        /// </summary>
        public decimal ColFc
        {
            get
            {
                // The value goes through an int cast before it becomes decimal, so any fractional
                // part is dropped toward zero. For instance, a strength of 20.7 would print as 20.
                return (decimal)(int)Column.Base.Fc;
            }
        }

        /// <summary>
        /// 工法
        /// </summary>
        public string ColBaseMethod
        {
            get
            {
                // Reads the method's Name through the base definition, so both Base and its Method
                // must be set.
                return Column.Base.Method.Name;
            }
        }

        /// <summary>
        /// 柱脚名
        /// </summary>
        public string ColBaseName
        {
            get
            {
                // The base name is read directly from the base definition. ColBase, which Notes
                // uses for its prefix test, is a separate member on Column.
                return Column.Base.Name;
            }
        }

        /// <summary>
        /// 柱サイズ
        /// </summary>
        public string ColSize
        {
            get
            {
                // Returns the size's prepared Info text as stored, with no further formatting
                // here.
                return Column.Column.Size.Info;
            }
        }

        /// <summary>
        /// 柱材料
        /// </summary>
        public string ColMaterial
        {
            get
            {
                // The material name of the column itself. It is read separately from the rebar and
                // hoop materials used in the reinforcement strings.
                return Column.Column.Material.Name;
            }
        }

        /// <summary>
        /// 柱係数（係数項名を含んだもの）図１用
        /// </summary>
        public string ColFactor
        {
            get
            {
                // The resource format consumes indexes 0 through 6, so ColumnInfo must hold at
                // least seven entries. A shorter array throws IndexOutOfRangeException here.
                string[] colInfo = Column.ColumnInfo;
                return string.Format(Properties.Resources.PrintGraphColumnFactor, colInfo[0], colInfo[1], colInfo[2], colInfo[3], colInfo[4], colInfo[5], colInfo[6]);
            }
        }

        /// <summary>
        /// 柱脚係数（係数項名を含んだもの）図１用
        /// </summary>
        public string ColBaseFactor
        {
            get
            {
                // The base format uses indexes 0 to 2, so ColumnBaseInfo needs at least three
                // entries. Extra entries are ignored.
                string[] baseInfo = Column.ColumnBaseInfo;
                return string.Format(Properties.Resources.PrintGraphBaseFactor, baseInfo[0], baseInfo[1], baseInfo[2]);
            }
        }

        /// <summary>
        /// 基礎補強筋配置ゾーン
        /// </summary>
        public string ColReinForceZone
        {
            get
            {
                // The foundation's reinforcement arrangement value is turned into a display name
                // by FormUtilities, so the text shown depends on that helper's mapping.
                return FormUtilities.GetReinforceArrangeZoneName(Column.Foundation.ReinforceArrange);
            }
        }

        /// <summary>
        /// 基礎補強筋寸法ａ
        /// </summary>
        public string ColASize
        {
            get
            {
                // Dimension a is printed with a plain ToString, with none of the composite
                // formatting used by the neighbouring reinforcement strings.
                return Column.Foundation.A.ToString();
            }
        }

        /// <summary>
        /// 基礎補強筋1
        /// </summary>
        public string ColReinForce1
        {
            get
            {
                // Four values fill the PrintCalcReinforce1 placeholders in this order: total bar
                // count, the X and Y entries of the arrangement's Rebar, then the rebar name.
                // Reordering the arguments changes which number lands in which slot of the printed
                // text.
                return string.Format(Properties.Resources.PrintCalcReinforce1, Column.Foundation.Rebar.ReinforceArrange.RebarTotal, Column.Foundation.Rebar.ReinforceArrange.Rebar.X, Column.Foundation.Rebar.ReinforceArrange.Rebar.Y, Column.Foundation.Rebar.Name);
            }
        }

        /// <summary>
        /// 基礎補強筋2
        /// </summary>
        public string ColReinForce2
        {
            get
            {
                // Fills PrintCalcReinforce2 with the hoop size, hoop material and hoop pitch, in
                // that order, all taken from the same reinforcement arrangement as ColReinForce1.
                return string.Format(Properties.Resources.PrintCalcReinforce2, Column.Foundation.Rebar.ReinforceArrange.HoopSize, Column.Foundation.Rebar.ReinforceArrange.HoopMaterial, Column.Foundation.Rebar.ReinforceArrange.HoopPitch);
            }
        }

        /// <summary>
        /// 基礎補強筋3
        /// </summary>
        public string ColReinForce3
        {
            get
            {
                // Only the fixing length goes into PrintCalcReinforce3, read from the foundation
                // rebar rather than from its arrangement.
                return string.Format(Properties.Resources.PrintCalcReinforce3, Column.Foundation.Rebar.FixLength);
            }
        }

        /// <summary>
        /// ダブルフープ
        /// </summary>
        public bool DoubleHoopX
        {
            get
            {
                // True only when Hoop_A.X equals exactly 2. Counts of 1, 3 or any other value all
                // report false, so this is not a "two or more" test.
                return Column.Foundation.Rebar.ReinforceArrange.Hoop_A.X == 2;
            }
        }

        /// <summary>
        /// ダブルフープ
        /// </summary>
        public bool DoubleHoopY
        {
            get
            {
                // The Y counterpart uses the same exact-2 test on Hoop_A.Y and is independent of
                // the X result.
                return Column.Foundation.Rebar.ReinforceArrange.Hoop_A.Y == 2;
            }
        }

        /// <summary>
        /// ダブルフープ
        /// </summary>
        public int DoubleHoopIX
        {
            get
            {
                // An integer form of DoubleHoopX for template fields that need a number. It uses
                // the same exact-2 test and returns 1 or 0, so the bool and int versions always
                // agree.
                if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.X == 2)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// ダブルフープ
        /// </summary>
        public int DoubleHoopIY
        {
            get
            {
                // Mirrors DoubleHoopY as 1 or 0, with the same exact-2 test on Hoop_A.Y.
                if (Column.Foundation.Rebar.ReinforceArrange.Hoop_A.Y == 2)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 設計状態
        /// </summary>
        public string DesignSituation
        {
            // Assembles the design-situation text for the graph sheet. Four local functions
            // produce the long-term, short-term, ultimate and brace eccentricity pieces, and all
            // four run on every read. PrintGraphDesignSituation then receives six arguments in
            // this order: route text, snowfall text, long, short, ultimate, and eccentricity
            // summary. Any piece that does not apply arrives as an empty string, not a skipped
            // slot.
            get
            {
                // The long-term label depends only on the snow type. Heavy snow selects the
                // heavy-snow variant, and every other snow type selects the normal label.
                var long1 = new Func<string>(() =>
                {
                    if (CalcParam.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
                    {
                        //長期荷重状態 + 多雪
                        return Properties.Resources.PrintGraphSituationLongHeavySnow;
                    }
                    else
                    {
                        //長期荷重状態
                        return Properties.Resources.PrintGraphSituationLongNormal;
                    }
                });

                // The short-term label is chosen first by load type and then by heavy snow. Each
                // of the three load types has a plain label and a heavy-snow label.
                var short1 = new Func<string>(() =>
                {
                    switch (CalcParam.ShortLoad.Type)
                    {
                        case LoadType.Seismic:
                            //短期荷重（地震） + 多雪
                            if (CalcParam.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
                            {
                                return Properties.Resources.PrintGraphSituationShortSeismicWithHeavySnow;
                            }
                            else
                            {
                                return Properties.Resources.PrintGraphSituationShortSeismic;
                            }

                        case LoadType.Windstorm:
                            //短期荷重（風圧） + 多雪
                            if (CalcParam.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
                            {
                                return Properties.Resources.PrintGraphSituationShortWindstormWithHeavySnow;
                            }
                            else
                            {
                                return Properties.Resources.PrintGraphSituationShortWindstorm;
                            }

                        case LoadType.Snowfall:
                            //短期荷重（積雪）
                            if (CalcParam.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
                            {
                                return Properties.Resources.PrintGraphSituationShortHeavySnow;
                            }
                            else
                            {
                                return Properties.Resources.PrintGraphSituationShortSnow;
                            }
                    }

                    // A load type outside Seismic, Windstorm and Snowfall falls out of the switch
                    // and leaves the short-term slot empty.
                    return string.Empty;
                });

                // The ultimate label is empty for route Route1_1 or when automatic ultimate
                // calculation is off. Otherwise it is chosen from four resources by heavy snow and
                // by whether determination is included.
                var ultimate1 = new Func<string>(() =>
                {
                    // Either condition alone empties the slot. For example, a Route1_1 calculation
                    // with UltimateAuto on still prints no ultimate label.
                    if (CalcParam.Route.Route == CalculationRoute.RouteClass.Route1_1 || !CalcParam.UltimateAuto)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        // Heavy snow is checked before the determination flag.
                        // UltimateAutoIncludeDetermination therefore selects within the heavy or
                        // normal pair, never across them.
                        if (CalcParam.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
                        {
                            if (CalcParam.UltimateAutoIncludeDetermination)
                            {
                                return Properties.Resources.PrintGraphSituationUltimateAutoIncludeDeterminationWithHeavySnow;
                            }
                            else
                            {
                                return Properties.Resources.PrintGraphSituationUltimateAutoWithHeavySnow;
                            }
                        }
                        else
                        {
                            if (CalcParam.UltimateAutoIncludeDetermination)
                            {
                                return Properties.Resources.PrintGraphSituationUltimateAutoIncludeDetermination;
                            }
                            else
                            {
                                return Properties.Resources.PrintGraphSituationUltimateAuto;
                            }
                        }
                    }
                });

                // Builds the brace eccentricity lines. Both directions are formatted by
                // getBraceGridEccentricityEdit, and the result is prefixed with the eccentricity
                // title and direction labels only when at least one direction produced text.
                var summary = new Func<string>(() =>
                {
                    // The R brace is passed as P1 and the L brace as P2. The X pair feeds the
                    // first call and the Y pair the second, so swapping R and L here would change
                    // which eccentricity takes the single-value slot when only one side counts.
                    var braceP1j1Check = Column.Brace[BraceDirXY.X][BraceDirLR.R].RawJoint;
                    var braceP2j1Check = Column.Brace[BraceDirXY.X][BraceDirLR.L].RawJoint;
                    var braceP1j2Check = Column.Brace[BraceDirXY.Y][BraceDirLR.R].RawJoint;
                    var braceP2j2Check = Column.Brace[BraceDirXY.Y][BraceDirLR.L].RawJoint;

                    // Vertical eccentricities are read per side from the same brace entries as the
                    // joint flags, so each flag stays paired with its own value.
                    var ez11 = Column.Brace[BraceDirXY.X][BraceDirLR.R].RawVerticalEccentric;
                    var ez21 = Column.Brace[BraceDirXY.X][BraceDirLR.L].RawVerticalEccentric;
                    var ez12 = Column.Brace[BraceDirXY.Y][BraceDirLR.R].RawVerticalEccentric;
                    var ez22 = Column.Brace[BraceDirXY.Y][BraceDirLR.L].RawVerticalEccentric;

                    // Horizontal eccentricity is held per direction, not per side, so both braces
                    // in a direction share one ey.
                    var ey1 = Column.Brace[BraceDirXY.X].RawEccentricHorizontal;
                    var ey2 = Column.Brace[BraceDirXY.Y].RawEccentricHorizontal;

                    var dtl1 = getBraceGridEccentricityEdit(braceP1j1Check, braceP2j1Check, ez11, ez21, ey1);
                    var dtl2 = getBraceGridEccentricityEdit(braceP1j2Check, braceP2j2Check, ez12, ez22, ey2);

                    // The title appears once, before whichever direction comes first. If both
                    // detail strings are empty, the summary stays empty.
                    var result1 = new StringBuilder(string.Empty);
                    if (!String.IsNullOrEmpty(dtl1))
                    {
                        // X has text, so the block opens with the title, the X label and the X
                        // detail. Y is then added on its own line when it has text too.
                        result1.Append(Properties.Resources.BraceGridEccentricity);
                        result1.Append(Properties.Resources.BraceGridEccentricityX);
                        result1.Append(dtl1);
                        if (!string.IsNullOrEmpty(dtl2))
                        {
                            result1.Append(Environment.NewLine);
                            // "{0,19}" right-aligns the Y label in a field of 19 characters by
                            // padding spaces on the left, so the Y line is indented relative to
                            // the margin. A label longer than 19 characters is printed in full,
                            // not cut.
                            result1.Append(String.Format("{0,19}", Properties.Resources.BraceGridEccentricityY));
                            result1.Append(dtl2);
                        }
                    }
                    else if (!string.IsNullOrEmpty(dtl2))
                    {
                        // Only Y has text. It takes the title and Y label directly, with no
                        // padding, because it is on the first line.
                        result1.Append(Properties.Resources.BraceGridEccentricity);
                        result1.Append(Properties.Resources.BraceGridEccentricityY);
                        result1.Append(dtl2);
                    }

                    // Trim removes surrounding whitespace. The title always starts the text, so
                    // the left padding of a second Y line is inside the string and is kept.
                    return result1.ToString().Trim();
                });
                //計算ルート / 積雪 / 長期 / 短期 / 終局 / 偏心
                return string.Format(Properties.Resources.PrintGraphDesignSituation, FormUtilities.GetRouteString(CalcParam.Route, CalcParam.UltimateAuto), FormUtilities.GetSnowfallString(CalcParam.ShortLoad), long1(), short1(), ultimate1(), summary());
            }
        }

        /// <summary>
        /// 長期荷重名
        /// </summary>
        public string LongName
        {
            get
            {
                // An ignored long-term result yields null rather than an empty string. The
                // template thus receives no label for that column.
                if (Column.CalcResult.OutputStress.Long.Ignore)
                {
                    return null;
                }

                return Properties.Resources.PrintCalc1AxisLong;
            }
        }

        /// <summary>
        /// 短期荷重名（L側）
        /// </summary>
        public string ShortLName
        {
            get
            {
                // The left-side short label follows the load type. Each case returns null when the
                // XL short stress is marked ignored.
                switch (CalcParam.ShortLoad.Type)
                {
                    case LoadType.Seismic:
                        // Each load type checks the XL Ignore flag, so the left label depends on
                        // the X-direction left case even though the name only says L.
                        if (Column.CalcResult.OutputStress.Short.XL.Ignore)
                        {
                            return null;
                        }

                        return Properties.Resources.PrintCalc1AxisShortSeismicL;

                    case LoadType.Windstorm:
                        if (Column.CalcResult.OutputStress.Short.XL.Ignore)
                        {
                            return null;
                        }

                        return Properties.Resources.PrintCalc1AxisShortWindstormL;

                    case LoadType.Snowfall:
                        if (Column.CalcResult.OutputStress.Short.XL.Ignore)
                        {
                            return null;
                        }

                        return Properties.Resources.PrintCalc1AxisShortSnowfallL;
                }

                // Reached only for a load type outside the three handled cases. Unlike
                // CalcShortTitle, which returns an empty string in that case, this returns null.
                return null;
            }
        }

        /// <summary>
        /// 短期荷重名（R側）
        /// </summary>
        public string ShortRName
        {
            get
            {
                // The right-side short label uses the same load-type switch as ShortLName but
                // tests the XR Ignore flag. The left and right labels can therefore be shown or
                // hidden independently.
                switch (CalcParam.ShortLoad.Type)
                {
                    case LoadType.Seismic:
                        if (Column.CalcResult.OutputStress.Short.XR.Ignore)
                        {
                            return null;
                        }

                        return Properties.Resources.PrintCalc1AxisShortSeismicR;

                    case LoadType.Windstorm:
                        if (Column.CalcResult.OutputStress.Short.XR.Ignore)
                        {
                            return null;
                        }

                        return Properties.Resources.PrintCalc1AxisShortWindstormR;

                    case LoadType.Snowfall:
                        if (Column.CalcResult.OutputStress.Short.XR.Ignore)
                        {
                            return null;
                        }

                        return Properties.Resources.PrintCalc1AxisShortSnowfallR;
                }

                // A load type outside the three cases yields null, matching ShortLName.
                return null;
            }
        }

        /// <summary>
        /// 終局荷重名（L側）
        /// </summary>
        public string UltimateLName
        {
            get
            {
                // The ultimate left label ignores the load type. It is null only when the XL
                // ultimate stress is marked ignored.
                if (Column.CalcResult.OutputStress.Ultimate.XL.Ignore)
                {
                    return null;
                }

                return Properties.Resources.PrintCalc1AxisUltimateL;
            }
        }

        /// <summary>
        /// 終局荷重名（R側）
        /// </summary>
        public string UltimateRName
        {
            get
            {
                // The right ultimate label is null only when the XR ultimate stress is marked
                // ignored.
                if (Column.CalcResult.OutputStress.Ultimate.XR.Ignore)
                {
                    return null;
                }

                return Properties.Resources.PrintCalc1AxisUltimateR;
            }
        }

        /// <summary>
        /// 短期計算結果の表題
        /// </summary>
        public string CalcShortTitle
        {
            get
            {
                // The title of the short-term calculation block follows the same three load types
                // as the short labels but does not look at any Ignore flag.
                switch (CalcParam.ShortLoad.Type)
                {
                    case LoadType.Seismic:
                        return Properties.Resources.PrintGraphCalcShortTitleSeismic;

                    case LoadType.Windstorm:
                        return Properties.Resources.PrintGraphCalcShortTitleWindstorm;

                    case LoadType.Snowfall:
                        return Properties.Resources.PrintGraphCalcShortTitleSnowfall;
                }

                // An unmatched load type gives an empty title, not null.
                return string.Empty;
            }
        }

        /// <summary>
        /// 備考
        /// </summary>
        public string Notes
        {
            get
            {
                // Nine results are gathered in this order: long, short XL/XR/YL/YR, then ultimate
                // XL/XR/YL/YR. Only this array feeds the moment-note test below, while the shear
                // test builds its own per-axis lists.
                OutPutList[] outputs = new OutPutList[]
                {
                    Column.CalcResult.OutputList.Long,
                    Column.CalcResult.OutputList.Short[PressDir.XL],
                    Column.CalcResult.OutputList.Short[PressDir.XR],
                    Column.CalcResult.OutputList.Short[PressDir.YL],
                    Column.CalcResult.OutputList.Short[PressDir.YR],
                    Column.CalcResult.OutputList.Ultimate[PressDir.XL],
                    Column.CalcResult.OutputList.Ultimate[PressDir.XR],
                    Column.CalcResult.OutputList.Ultimate[PressDir.YL],
                    Column.CalcResult.OutputList.Ultimate[PressDir.YR]
                };

                // The builder is seeded with note 1, so every Notes text begins with it. Later
                // notes are appended after a line break.
                StringBuilder result = new StringBuilder(Properties.Resources.PrintGraphNotes1);
                // A moment NG of a calculated case (the column's judgement NG_M) or a Warning in
                // either axis of any result adds note 2. An axis that is not calculated (the Y
                // axis of an X direction in a one-axis calculation) keeps its default NG, so NG is
                // taken from the column's judgement.
                if (Column.CalcResult.DispJudgement == DispJudge.NG_M || outputs.Any(output => output.MJudgeX == CalcJudge.OK_C || output.MJudgeY == CalcJudge.OK_C))
                {
                    // Adding the line break just before the note keeps each note on its own line.
                    // It also means the text never ends in a dangling newline.
                    result.Append(Environment.NewLine);
                    result.Append(Properties.Resources.PrintGraphNotes2);
                }

                // Only a shear NG of a calculated case adds a shear note, beside a moment NG too:
                // the X cases on X and the Y cases on Y, as the sheet's table shows them, so the
                // axis a one-axis calculation leaves at NG is not read. A shear Warning adds nothing.
                var list = Column.CalcResult.OutputList;
                if (new[] { list.Long, list.Short[PressDir.XL], list.Short[PressDir.XR], list.Ultimate[PressDir.XL], list.Ultimate[PressDir.XR] }.Any(output => output.QJudgeX == CalcJudge.NG) ||
                    new[] { list.Long, list.Short[PressDir.YL], list.Short[PressDir.YR], list.Ultimate[PressDir.YL], list.Ultimate[PressDir.YR] }.Any(output => output.QJudgeY == CalcJudge.NG))
                {
                    // The first two characters of ColBase pick the shear note. A prefix found in
                    // the listed codes gives note 4, and any other prefix gives note 3. The check
                    // is a plain substring test on the comma-joined list, and ColBase must have at
                    // least two characters or Substring throws ArgumentOutOfRangeException.
                    if ("EB,EH,EM,EJ,EP,ER,CB".Contains(Column.ColBase.Substring(0, 2)))
                    {
                        result.Append(Environment.NewLine);
                        result.Append(Properties.Resources.PrintGraphNotes4);
                    }
                    else
                    {
                        // Note 3 is the default shear note for base codes outside the list. It is
                        // added after note 2 when both apply, so moment notes always come first.
                        result.Append(Environment.NewLine);
                        result.Append(Properties.Resources.PrintGraphNotes3);
                    }
                }

                // Trim removes whitespace at the ends only. The line breaks between notes are
                // kept.
                return result.ToString().Trim();
            }
        }

        #endregion

        /// <summary>
        /// 出力タイプ
        /// </summary>
        public PrintRecord.Type PrintType { get; set; }

        #region 長期

        /// <summary>
        /// 長期せん断力判定X省略
        /// </summary>
        public bool LongQJudgeXSkip
        {
            get
            {
                // True when the long-term X shear check was skipped (OK_Skip). The template can
                // then show a skip mark instead of the numeric check.
                return Column.CalcResult.OutputList.Long.QJudgeX == CalcJudge.OK_Skip;
            }
        }

        /// <summary>
        /// 長期せん断力判定Y省略
        /// </summary>
        public bool LongQJudgeYSkip
        {
            get
            {
                // Same skip test for the long-term Y-axis shear judgement, independent of the X
                // result.
                return Column.CalcResult.OutputList.Long.QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 短期

        #region 短期XL

        /// <summary>
        /// 短期せん断力判定X省略
        /// </summary>
        public bool ShortXLQJudgeXSkip
        {
            get
            {
                // Skip flag for the X-axis shear judgement of the short-term XL case, read from
                // OutputList.Short indexed by PressDir.
                return Column.CalcResult.OutputList.Short[PressDir.XL].QJudgeX == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 短期XR

        /// <summary>
        /// 短期せん断力判定X省略
        /// </summary>
        public bool ShortXRQJudgeXSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].QJudgeX == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 短期YL

        /// <summary>
        /// 短期せん断力判定X省略
        /// </summary>
        public bool ShortYLQJudgeXSkip
        {
            get
            {
                // For the Y-direction short cases the X-axis shear judgement is still tested. Each
                // of the eight short flags reads one direction and one axis, so each combination
                // can be marked separately.
                return Column.CalcResult.OutputList.Short[PressDir.YL].QJudgeX == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 短期YR

        /// <summary>
        /// 短期せん断力判定X省略
        /// </summary>
        public bool ShortYRQJudgeXSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].QJudgeX == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 短期XL

        /// <summary>
        /// 短期せん断力判定Y省略
        /// </summary>
        public bool ShortXLQJudgeYSkip
        {
            get
            {
                // The Y-axis skip flag for the X-direction left short case is true only when
                // QJudgeY is exactly OK_Skip. Any other judgement, NG included, gives false.
                return Column.CalcResult.OutputList.Short[PressDir.XL].QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 短期XR

        /// <summary>
        /// 短期せん断力判定Y省略
        /// </summary>
        public bool ShortXRQJudgeYSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 短期YL

        /// <summary>
        /// 短期せん断力判定Y省略
        /// </summary>
        public bool ShortYLQJudgeYSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 短期YR

        /// <summary>
        /// 短期せん断力判定Y省略
        /// </summary>
        public bool ShortYRQJudgeYSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #endregion

        #region 終局

        #region 終局XL

        /// <summary>
        /// 終局せん断力判定X省略
        /// </summary>
        public bool UltimateXLQJudgeXSkip
        {
            get
            {
                // Ultimate skip flags mirror the short ones but read OutputList.Ultimate. There
                // are again eight combinations of direction XL/XR/YL/YR and axis X/Y.
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].QJudgeX == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 終局XR

        /// <summary>
        /// 終局せん断力判定X省略
        /// </summary>
        public bool UltimateXRQJudgeXSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].QJudgeX == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 終局YL

        /// <summary>
        /// 終局せん断力判定X省略
        /// </summary>
        public bool UltimateYLQJudgeXSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].QJudgeX == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 終局YR

        /// <summary>
        /// 終局せん断力判定X省略
        /// </summary>
        public bool UltimateYRQJudgeXSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].QJudgeX == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 終局XL

        /// <summary>
        /// 終局せん断力判定Y省略
        /// </summary>
        public bool UltimateXLQJudgeYSkip
        {
            get
            {
                // The Y-axis skip flag for the ultimate XL case. As with every skip flag here, it
                // is false for OK, OK_C or NG.
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 終局XR

        /// <summary>
        /// 終局せん断力判定Y省略
        /// </summary>
        public bool UltimateXRQJudgeYSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 終局YL

        /// <summary>
        /// 終局せん断力判定Y省略
        /// </summary>
        public bool UltimateYLQJudgeYSkip
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #region 終局YR

        /// <summary>
        /// 終局せん断力判定Y省略
        /// </summary>
        public bool UltimateYRQJudgeYSkip
        {
            get
            {
                // The last ultimate skip flag, YR on the Y axis. It is read from the same ultimate
                // list that Notes scans for shear NG.
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].QJudgeY == CalcJudge.OK_Skip;
            }
        }

        #endregion

        #endregion

        #region 一次設計用長期荷重一覧用

        #region 長期 N

        /// <summary>
        /// 長期応力 N[kN]
        /// </summary>
        public decimal LongNX
        {
            get
            {
                // Axial force comes from OutputStress, the stress side of the results, while
                // strengths and judgements come from OutputList.
                return Column.CalcResult.OutputStress.Long.AxialForce;
            }
        }

        /// <summary>
        /// 長期応力 N[kN]
        /// </summary>
        public decimal LongNY
        {
            get
            {
                // LongNY reads the same single long-term AxialForce as LongNX, so the X and Y
                // columns of the sheet always show the same axial value.
                return Column.CalcResult.OutputStress.Long.AxialForce;
            }
        }

        #endregion

        #region 長期モーメント Mx

        /// <summary>
        /// 長期モーメント Mx[kNm]
        /// </summary>
        public decimal LongMX
        {
            get
            {
                // Long-term bending moment about X from the stress results. Its matching strength
                // and check values are LongMaX and LongMApprovalX from the output list.
                return Column.CalcResult.OutputStress.Long.BendingMomentX;
            }
        }

        /// <summary>
        /// 長期モーメント My[kNm]
        /// </summary>
        public decimal LongMY
        {
            get
            {
                return Column.CalcResult.OutputStress.Long.BendingMomentY;
            }
        }

        /// <summary>
        /// 長期モーメント Ma[kNm]
        /// </summary>
        public decimal LongMaX
        {
            get
            {
                // MStrengthX is the moment strength from the output list, printed beside the
                // stress moment. It is a separate value from MApprovalX, the strength used for the
                // check after the moment increase.
                return Column.CalcResult.OutputList.Long.MStrengthX;
            }
        }

        /// <summary>
        /// 長期モーメント Ma[kNm]
        /// </summary>
        public decimal LongMaY
        {
            get
            {
                return Column.CalcResult.OutputList.Long.MStrengthY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal LongMApprovalX
        {
            get
            {
                // Reads the check strength after the moment increase, so it may differ from
                // LongMaX for the same case.
                return Column.CalcResult.OutputList.Long.MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal LongMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Long.MApprovalY;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列
        /// </summary>
        public string LongMJudgeX
        {
            get
            {
                // Converts the judgement enum to display text. The suffix test below compares that
                // text with the CalcJudgementOK_C resource, so it relies on GetCalcJudgeString
                // returning exactly that resource for the matching judgement.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Long.MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    // On the Base sheet an OK_C moment result gets "1" appended, the same text as
                    // M_JUDGE_C. Other print types, and all other judgement texts, are returned
                    // unchanged.
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列
        /// </summary>
        public string LongMJudgeY
        {
            get
            {
                // The Y-axis long moment judgement receives the same "1" suffix rule as
                // LongMJudgeX.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Long.MJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string LongZoneX
        {
            get
            {
                // The zone used in the calculation is turned into its display name by
                // FormUtilities. The Y-axis zone is handled separately in LongZoneY.
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Long.ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string LongZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Long.ZoneY);
            }
        }
        #endregion 長期モーメント

        #region 長期せん断

        /// <summary>
        /// 長期応力せん断力[kN]
        /// </summary>
        public decimal LongQX
        {
            get
            {
                // Long-term shear about X from the stress results, paired with LongQaX (strength)
                // and LongQApprovalX (check strength).
                return Column.CalcResult.OutputStress.Long.ShearForceX;
            }
        }

        /// <summary>
        /// 長期応力せん断力[kN]
        /// </summary>
        public decimal LongQY
        {
            get
            {
                return Column.CalcResult.OutputStress.Long.ShearForceY;
            }
        }

        /// <summary>
        /// 長期せん断力 Qa[kN]
        /// </summary>
        public decimal LongQaX
        {
            get
            {
                // The shear strength read from the output list for the long-term case. It is kept
                // apart from QApprovalX, the value the check uses.
                return Column.CalcResult.OutputList.Long.QStrengthX;
            }
        }

        /// <summary>
        /// 長期せん断力 Qa[kN]
        /// </summary>
        public decimal LongQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Long.QStrengthY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal LongQApprovalX
        {
            get
            {
                // The check strength for long-term shear on X, shown next to the stress and
                // strength columns.
                return Column.CalcResult.OutputList.Long.QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal LongQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Long.QApprovalY;
            }
        }

        /// <summary>
        /// せん断力の検定結果文字列
        /// </summary>
        public string LongQJudgeX
        {
            get
            {
                // Shear judgement text, with "2" appended on the Base sheet when the text equals
                // the OK_C resource, matching Q_JUDGE_C. Moment judgements use "1", so the two
                // suffixes tell a shear OK_C from a moment OK_C on the same sheet.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Long.QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// せん断力の検定結果文字列
        /// </summary>
        public string LongQJudgeY
        {
            get
            {
                // The Y-axis long shear judgement follows the same "2" suffix rule.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Long.QJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        #endregion 長期せん断

        #endregion 一次設計用長期荷重一覧用

        #region 一次設計用短期荷重一覧用

        #region 短期 N

        /// <summary>
        /// 短期応力N[kN]XL
        /// </summary>
        public decimal ShortXLN
        {
            get
            {
                // Each short-term stress getter reads one named case (XL, XR, YL or YR) from
                // OutputStress.Short, so the four axial values can all differ.
                return Column.CalcResult.OutputStress.Short.XL.AxialForce;
            }
        }

        /// <summary>
        /// 短期応力N[kN]XR
        /// </summary>
        public decimal ShortXRN
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.XR.AxialForce;
            }
        }

        /// <summary>
        /// 短期応力N[kN]YL
        /// </summary>
        public decimal ShortYLN
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YL.AxialForce;
            }
        }

        /// <summary>
        /// 短期応力N[kN]YR
        /// </summary>
        public decimal ShortYRN
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YR.AxialForce;
            }
        }

        #endregion

        #region 短期モーメント Mx

        /// <summary>
        /// 短期モーメント 応力Mx[kNm]XL
        /// </summary>
        public decimal ShortXLMX
        {
            get
            {
                // The short-term moment about X for the XL case. The X-axis moment for the
                // Y-direction cases is read the same way from YL and YR below.
                return Column.CalcResult.OutputStress.Short.XL.BendingMomentX;
            }
        }

        /// <summary>
        /// 短期モーメント 応力Mx[kNm]XR
        /// </summary>
        public decimal ShortXRMX
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.XR.BendingMomentX;
            }
        }

        /// <summary>
        /// 短期モーメント 応力Mx[kNm]YL
        /// </summary>
        public decimal ShortYLMX
        {
            get
            {
                // For a Y-direction case the X-axis moment is still taken from that case's own
                // stress entry, not from the X-direction cases.
                return Column.CalcResult.OutputStress.Short.YL.BendingMomentX;
            }
        }

        /// <summary>
        /// 短期モーメント 応力Mx[kNm]YR
        /// </summary>
        public decimal ShortYRMX
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YR.BendingMomentX;
            }
        }

        #endregion

        #region 短期モーメント My

        /// <summary>
        /// 短期モーメント 応力My[kNm]XL
        /// </summary>
        public decimal ShortXLMY
        {
            get
            {
                // The Y-axis moments of the short cases follow the same one-case-per-getter
                // pattern as the X-axis group above.
                return Column.CalcResult.OutputStress.Short.XL.BendingMomentY;
            }
        }

        /// <summary>
        /// 短期モーメント 応力My[kNm]XR
        /// </summary>
        public decimal ShortXRMY
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.XR.BendingMomentY;
            }
        }

        /// <summary>
        /// 短期モーメント 応力My[kNm]YL
        /// </summary>
        public decimal ShortYLMY
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YL.BendingMomentY;
            }
        }

        /// <summary>
        /// 短期モーメント 応力My[kNm]YR
        /// </summary>
        public decimal ShortYRMY
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YR.BendingMomentY;
            }
        }

        #endregion

        #region 短期モーメント Ma

        /// <summary>
        /// 短期モーメント Ma[kNm]XL
        /// </summary>
        public decimal ShortXLMaX
        {
            get
            {
                // Short strengths are looked up in OutputList.Short by PressDir, unlike the
                // stresses, which use the named members of OutputStress.Short.
                return Column.CalcResult.OutputList.Short[PressDir.XL].MStrengthX;
            }
        }

        /// <summary>
        /// 短期モーメント Ma[kNm]XR
        /// </summary>
        public decimal ShortXRMaX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].MStrengthX;
            }
        }

        /// <summary>
        /// 短期モーメント Ma[kNm]YL
        /// </summary>
        public decimal ShortYLMaX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].MStrengthX;
            }
        }

        /// <summary>
        /// 短期モーメント Ma[kNm]YR
        /// </summary>
        public decimal ShortYRMaX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].MStrengthX;
            }
        }

        /// <summary>
        /// 短期モーメント Ma[kNm]XL
        /// </summary>
        public decimal ShortXLMaY
        {
            get
            {
                // The Y-axis moment strengths of the four short cases, read from the same indexed
                // list as the X-axis group.
                return Column.CalcResult.OutputList.Short[PressDir.XL].MStrengthY;
            }
        }

        /// <summary>
        /// 短期モーメント Ma[kNm]XR
        /// </summary>
        public decimal ShortXRMaY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].MStrengthY;
            }
        }

        /// <summary>
        /// 短期モーメント Ma[kNm]YL
        /// </summary>
        public decimal ShortYLMaY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].MStrengthY;
            }
        }

        /// <summary>
        /// 短期モーメント Ma[kNm]YR
        /// </summary>
        public decimal ShortYRMaY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].MStrengthY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal ShortXLMApprovalX
        {
            get
            {
                // Check strength after the moment increase for the short XL case on X. There is
                // one getter per case and axis, eight in all.
                return Column.CalcResult.OutputList.Short[PressDir.XL].MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal ShortXRMApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal ShortYLMApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal ShortYRMApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal ShortXLMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XL].MApprovalY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal ShortXRMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].MApprovalY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal ShortYLMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].MApprovalY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal ShortYRMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].MApprovalY;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列XL
        /// </summary>
        public string ShortXLMJudgeX
        {
            get
            {
                // The "1" suffix on OK_C applies on the Base sheet to all four short cases on the
                // X axis, both directions included.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.XL].MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列XR
        /// </summary>
        public string ShortXRMJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.XR].MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列YL
        /// </summary>
        public string ShortYLMJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.YL].MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列YR
        /// </summary>
        public string ShortYRMJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.YR].MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列XL
        /// </summary>
        public string ShortXLMJudgeY
        {
            get
            {
                // The X-direction short cases on the Y axis return the plain judgement text with
                // no suffix, even on the Base sheet. Only the YL and YR cases add "1" on the Y
                // axis.
                return FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.XL].MJudgeY);
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列XR
        /// </summary>
        public string ShortXRMJudgeY
        {
            get
            {
                return FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.XR].MJudgeY);
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列YL
        /// </summary>
        public string ShortYLMJudgeY
        {
            get
            {
                // The Y-direction left short case on the Y axis adds "1" to an OK_C text on the
                // Base sheet, like the X-axis getters.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.YL].MJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列YR
        /// </summary>
        public string ShortYRMJudgeY
        {
            get
            {
                // Same suffix rule for the YR short case on the Y axis.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.YR].MJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string ShortXLZoneX
        {
            get
            {
                // Zone display names for the short cases come through FormUtilities.GetZoneName,
                // one getter per case and axis.
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Short[PressDir.XL].ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string ShortXRZoneX
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Short[PressDir.XR].ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string ShortYLZoneX
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Short[PressDir.YL].ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string ShortYRZoneX
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Short[PressDir.YR].ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string ShortXLZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Short[PressDir.XL].ZoneY);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string ShortXRZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Short[PressDir.XR].ZoneY);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string ShortYLZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Short[PressDir.YL].ZoneY);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string ShortYRZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Short[PressDir.YR].ZoneY);
            }
        }
        #endregion 短期モーメント

        #region 短期せん断力

        /// <summary>
        /// 短期応力せん断力[kN]XL
        /// </summary>
        public decimal ShortXLQX
        {
            get
            {
                // Short shear stresses on X for each case, read from the named members of
                // OutputStress.Short.
                return Column.CalcResult.OutputStress.Short.XL.ShearForceX;
            }
        }

        /// <summary>
        /// 短期応力せん断力[kN]XR
        /// </summary>
        public decimal ShortXRQX
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.XR.ShearForceX;
            }
        }

        /// <summary>
        /// 短期応力せん断力[kN]YL
        /// </summary>
        public decimal ShortYLQX
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YL.ShearForceX;
            }
        }

        /// <summary>
        /// 短期応力せん断力[kN]YR
        /// </summary>
        public decimal ShortYRQX
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YR.ShearForceX;
            }
        }


        /// <summary>
        /// 短期応力せん断力[kN]XL
        /// </summary>
        public decimal ShortXLQY
        {
            get
            {
                // The Y-axis shear stresses of the four short cases follow the same pattern.
                return Column.CalcResult.OutputStress.Short.XL.ShearForceY;
            }
        }

        /// <summary>
        /// 短期応力せん断力[kN]XR
        /// </summary>
        public decimal ShortXRQY
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.XR.ShearForceY;
            }
        }

        /// <summary>
        /// 短期応力せん断力[kN]YL
        /// </summary>
        public decimal ShortYLQY
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YL.ShearForceY;
            }
        }

        /// <summary>
        /// 短期応力せん断力[kN]YR
        /// </summary>
        public decimal ShortYRQY
        {
            get
            {
                return Column.CalcResult.OutputStress.Short.YR.ShearForceY;
            }
        }

        /// <summary>
        /// 短期せん断力 Qa[kN]XL
        /// </summary>
        public decimal ShortXLQaX
        {
            get
            {
                // Shear strengths of the short cases are read from the indexed output list, one
                // per case and axis.
                return Column.CalcResult.OutputList.Short[PressDir.XL].QStrengthX;
            }
        }

        /// <summary>
        /// 短期せん断力 Qa[kN]XR
        /// </summary>
        public decimal ShortXRQaX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].QStrengthX;
            }
        }

        /// <summary>
        /// 短期せん断力 Qa[kN]YL
        /// </summary>
        public decimal ShortYLQaX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].QStrengthX;
            }
        }

        /// <summary>
        /// 短期せん断力 Qa[kN]YR
        /// </summary>
        public decimal ShortYRQaX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].QStrengthX;
            }
        }

        /// <summary>
        /// 短期せん断力 Qa[kN]XL
        /// </summary>
        public decimal ShortXLQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XL].QStrengthY;
            }
        }

        /// <summary>
        /// 短期せん断力 Qa[kN]XR
        /// </summary>
        public decimal ShortXRQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].QStrengthY;
            }
        }

        /// <summary>
        /// 短期せん断力 Qa[kN]YL
        /// </summary>
        public decimal ShortYLQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].QStrengthY;
            }
        }

        /// <summary>
        /// 短期せん断力 Qa[kN]YR
        /// </summary>
        public decimal ShortYRQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].QStrengthY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal ShortXLQApprovalX
        {
            get
            {
                // Shear check strengths for the short cases, taken from the same list entries as
                // the strengths.
                return Column.CalcResult.OutputList.Short[PressDir.XL].QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal ShortXRQApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal ShortYLQApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal ShortYRQApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal ShortXLQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XL].QApprovalY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal ShortXRQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.XR].QApprovalY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal ShortYLQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YL].QApprovalY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal ShortYRQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Short[PressDir.YR].QApprovalY;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列XL
        /// </summary>
        public string ShortXLQJudgeX
        {
            get
            {
                // Short shear judgements on the X axis add "2" to an OK_C text on the Base sheet
                // for all four cases.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.XL].QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列XR
        /// </summary>
        public string ShortXRQJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.XR].QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列YL
        /// </summary>
        public string ShortYLQJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.YL].QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列YR
        /// </summary>
        public string ShortYRQJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.YR].QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列XL
        /// </summary>
        public string ShortXLQJudgeY
        {
            get
            {
                // The X-direction short cases on the Y axis return the shear judgement with no
                // suffix, matching the moment counterparts.
                return FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.XL].QJudgeY);
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列XR
        /// </summary>
        public string ShortXRQJudgeY
        {
            get
            {
                return FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.XR].QJudgeY);
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列YL
        /// </summary>
        public string ShortYLQJudgeY
        {
            get
            {
                // The Y-direction short shear judgements on the Y axis do get the "2" suffix on
                // the Base sheet.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.YL].QJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列YR
        /// </summary>
        public string ShortYRQJudgeY
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Short[PressDir.YR].QJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        #endregion 短期せん断力

        #endregion

        #region 一次設計用終局荷重一覧用

        #region 終局 N

        /// <summary>
        /// 終局応力N[kN]XL
        /// </summary>
        public decimal UltimateXLN
        {
            get
            {
                // Ultimate-case axial forces come from OutputStress.Ultimate by named member,
                // parallel to the short group.
                return Column.CalcResult.OutputStress.Ultimate.XL.AxialForce;
            }
        }

        /// <summary>
        /// 終局応力N[kN]XR
        /// </summary>
        public decimal UltimateXRN
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.XR.AxialForce;
            }
        }

        /// <summary>
        /// 終局応力N[kN]YL
        /// </summary>
        public decimal UltimateYLN
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YL.AxialForce;
            }
        }

        /// <summary>
        /// 終局応力N[kN]YR
        /// </summary>
        public decimal UltimateYRN
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YR.AxialForce;
            }
        }

        #endregion

        #region 終局モーメント Mx

        /// <summary>
        /// 終局モーメント 応力Mx[kNm]XL
        /// </summary>
        public decimal UltimateXLMX
        {
            get
            {
                // Ultimate moments about X for each case, in the same XL/XR/YL/YR order as the
                // short getters.
                return Column.CalcResult.OutputStress.Ultimate.XL.BendingMomentX;
            }
        }

        /// <summary>
        /// 終局モーメント 応力Mx[kNm]XR
        /// </summary>
        public decimal UltimateXRMX
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.XR.BendingMomentX;
            }
        }

        /// <summary>
        /// 終局モーメント 応力Mx[kNm]YL
        /// </summary>
        public decimal UltimateYLMX
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YL.BendingMomentX;
            }
        }

        /// <summary>
        /// 終局モーメント 応力Mx[kNm]YR
        /// </summary>
        public decimal UltimateYRMX
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YR.BendingMomentX;
            }
        }

        #endregion

        #region 終局モーメント My

        /// <summary>
        /// 終局モーメント 応力My[kNm]XL
        /// </summary>
        public decimal UltimateXLMY
        {
            get
            {
                // Ultimate moments about Y, one getter per case.
                return Column.CalcResult.OutputStress.Ultimate.XL.BendingMomentY;
            }
        }

        /// <summary>
        /// 終局モーメント 応力My[kNm]XR
        /// </summary>
        public decimal UltimateXRMY
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.XR.BendingMomentY;
            }
        }

        /// <summary>
        /// 終局モーメント 応力My[kNm]YL
        /// </summary>
        public decimal UltimateYLMY
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YL.BendingMomentY;
            }
        }

        /// <summary>
        /// 終局モーメント 応力My[kNm]YR
        /// </summary>
        public decimal UltimateYRMY
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YR.BendingMomentY;
            }
        }

        #endregion

        #region 終局モーメント Ma

        /// <summary>
        /// 終局モーメント Ma[kNm]XL
        /// </summary>
        public decimal UltimateXLMaX
        {
            get
            {
                // Ultimate moment strengths are read from OutputList.Ultimate indexed by PressDir.
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthX;
            }
        }

        /// <summary>
        /// 終局モーメント Ma[kNm]XR
        /// </summary>
        public decimal UltimateXRMaX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthX;
            }
        }

        /// <summary>
        /// 終局モーメント Ma[kNm]YL
        /// </summary>
        public decimal UltimateYLMaX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthX;
            }
        }

        /// <summary>
        /// 終局モーメント Ma[kNm]YR
        /// </summary>
        public decimal UltimateYRMaX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthX;
            }
        }

        /// <summary>
        /// 終局モーメント Ma[kNm]XL
        /// </summary>
        public decimal UltimateXLMaY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthY;
            }
        }

        /// <summary>
        /// 終局モーメント Ma[kNm]XR
        /// </summary>
        public decimal UltimateXRMaY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthY;
            }
        }

        /// <summary>
        /// 終局モーメント Ma[kNm]YL
        /// </summary>
        public decimal UltimateYLMaY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthY;
            }
        }

        /// <summary>
        /// 終局モーメント Ma[kNm]YR
        /// </summary>
        public decimal UltimateYRMaY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal UltimateXLMApprovalX
        {
            get
            {
                // Ultimate check strengths after the moment increase, one per case and axis.
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal UltimateXRMApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal UltimateYLMApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal UltimateYRMApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].MApprovalX;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal UltimateXLMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].MApprovalY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal UltimateXRMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].MApprovalY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal UltimateYLMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].MApprovalY;
            }
        }

        /// <summary>
        /// モーメント割り増し後の検定用終局強度
        /// </summary>
        public decimal UltimateYRMApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].MApprovalY;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列XL
        /// </summary>
        public string UltimateXLMJudgeX
        {
            get
            {
                // Ultimate moment judgements on the X axis add "1" to an OK_C text on the Base
                // sheet for every case.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.XL].MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列XR
        /// </summary>
        public string UltimateXRMJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.XR].MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列YL
        /// </summary>
        public string UltimateYLMJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.YL].MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列YR
        /// </summary>
        public string UltimateYRMJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.YR].MJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列XL
        /// </summary>
        public string UltimateXLMJudgeY
        {
            get
            {
                // As in the short group, the X-direction ultimate cases on the Y axis return the
                // plain text with no suffix.
                return FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.XL].MJudgeY);
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列XR
        /// </summary>
        public string UltimateXRMJudgeY
        {
            get
            {
                return FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.XR].MJudgeY);
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列YL
        /// </summary>
        public string UltimateYLMJudgeY
        {
            get
            {
                // The YL ultimate moment judgement on the Y axis takes the "1" suffix on the Base
                // sheet.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.YL].MJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// モーメントの検定結果文字列YR
        /// </summary>
        public string UltimateYRMJudgeY
        {
            get
            {
                // The same rule applies to the YR ultimate case on the Y axis.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.YR].MJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "1";
                }

                return result;
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string UltimateXLZoneX
        {
            get
            {
                // Ultimate zone names for each case and axis, converted through
                // FormUtilities.GetZoneName.
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Ultimate[PressDir.XL].ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string UltimateXRZoneX
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Ultimate[PressDir.XR].ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string UltimateYLZoneX
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Ultimate[PressDir.YL].ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string UltimateYRZoneX
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Ultimate[PressDir.YR].ZoneX);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string UltimateXLZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Ultimate[PressDir.XL].ZoneY);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string UltimateXRZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Ultimate[PressDir.XR].ZoneY);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string UltimateYLZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Ultimate[PressDir.YL].ZoneY);
            }
        }

        /// <summary>
        /// 計算で使用した主筋配筋情報ゾーン名
        /// </summary>
        public string UltimateYRZoneY
        {
            get
            {
                return FormUtilities.GetZoneName(Column.CalcResult.OutputList.Ultimate[PressDir.YR].ZoneY);
            }
        }
        #endregion 終局モーメント

        #region 終局せん断力

        /// <summary>
        /// 終局応力せん断力[kN]XL
        /// </summary>
        public decimal UltimateXLQX
        {
            get
            {
                // Ultimate shear stresses on X, one per case.
                return Column.CalcResult.OutputStress.Ultimate.XL.ShearForceX;
            }
        }

        /// <summary>
        /// 終局応力せん断力[kN]XR
        /// </summary>
        public decimal UltimateXRQX
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.XR.ShearForceX;
            }
        }

        /// <summary>
        /// 終局応力せん断力[kN]YL
        /// </summary>
        public decimal UltimateYLQX
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YL.ShearForceX;
            }
        }

        /// <summary>
        /// 終局応力せん断力[kN]YR
        /// </summary>
        public decimal UltimateYRQX
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YR.ShearForceX;
            }
        }


        /// <summary>
        /// 終局応力せん断力[kN]XL
        /// </summary>
        public decimal UltimateXLQY
        {
            get
            {
                // Ultimate shear stresses on Y for the four cases.
                return Column.CalcResult.OutputStress.Ultimate.XL.ShearForceY;
            }
        }

        /// <summary>
        /// 終局応力せん断力[kN]XR
        /// </summary>
        public decimal UltimateXRQY
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.XR.ShearForceY;
            }
        }

        /// <summary>
        /// 終局応力せん断力[kN]YL
        /// </summary>
        public decimal UltimateYLQY
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YL.ShearForceY;
            }
        }

        /// <summary>
        /// 終局応力せん断力[kN]YR
        /// </summary>
        public decimal UltimateYRQY
        {
            get
            {
                return Column.CalcResult.OutputStress.Ultimate.YR.ShearForceY;
            }
        }

        /// <summary>
        /// 終局せん断力 Qa[kN]XL
        /// </summary>
        public decimal UltimateXLQaX
        {
            get
            {
                // Ultimate shear strengths from the indexed output list.
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].QStrengthX;
            }
        }

        /// <summary>
        /// 終局せん断力 Qa[kN]XR
        /// </summary>
        public decimal UltimateXRQaX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].QStrengthX;
            }
        }

        /// <summary>
        /// 終局せん断力 Qa[kN]YL
        /// </summary>
        public decimal UltimateYLQaX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].QStrengthX;
            }
        }

        /// <summary>
        /// 終局せん断力 Qa[kN]YR
        /// </summary>
        public decimal UltimateYRQaX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].QStrengthX;
            }
        }

        /// <summary>
        /// 終局せん断力 Qa[kN]XL
        /// </summary>
        public decimal UltimateXLQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].QStrengthY;
            }
        }

        /// <summary>
        /// 終局せん断力 Qa[kN]XR
        /// </summary>
        public decimal UltimateXRQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].QStrengthY;
            }
        }

        /// <summary>
        /// 終局せん断力 Qa[kN]YL
        /// </summary>
        public decimal UltimateYLQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].QStrengthY;
            }
        }

        /// <summary>
        /// 終局せん断力 Qa[kN]YR
        /// </summary>
        public decimal UltimateYRQaY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].QStrengthY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal UltimateXLQApprovalX
        {
            get
            {
                // Ultimate shear check strengths, shown beside stress and strength for each case.
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal UltimateXRQApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal UltimateYLQApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal UltimateYRQApprovalX
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].QApprovalX;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal UltimateXLQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XL].QApprovalY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal UltimateXRQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.XR].QApprovalY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal UltimateYLQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YL].QApprovalY;
            }
        }

        /// <summary>
        /// せん断力の検定用強度
        /// </summary>
        public decimal UltimateYRQApprovalY
        {
            get
            {
                return Column.CalcResult.OutputList.Ultimate[PressDir.YR].QApprovalY;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列XL
        /// </summary>
        public string UltimateXLQJudgeX
        {
            get
            {
                // Ultimate shear judgements on the X axis append "2" to an OK_C text on the Base
                // sheet.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.XL].QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列XR
        /// </summary>
        public string UltimateXRQJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.XR].QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列YL
        /// </summary>
        public string UltimateYLQJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.YL].QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列YR
        /// </summary>
        public string UltimateYRQJudgeX
        {
            get
            {
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.YR].QJudgeX);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列XL
        /// </summary>
        public string UltimateXLQJudgeY
        {
            get
            {
                // The X-direction ultimate cases on the Y axis return the shear text with no
                // suffix.
                return FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.XL].QJudgeY);
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列XR
        /// </summary>
        public string UltimateXRQJudgeY
        {
            get
            {
                return FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.XR].QJudgeY);
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列YL
        /// </summary>
        public string UltimateYLQJudgeY
        {
            get
            {
                // The YL ultimate shear judgement on the Y axis gets "2" on the Base sheet.
                // PrintType defaults to Graph, the enum's zero value, so no suffix appears until
                // Base is assigned.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.YL].QJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        /// <summary>
        /// 面内せん断力の検定結果文字列YR
        /// </summary>
        public string UltimateYRQJudgeY
        {
            get
            {
                // The last suffixed getter, for the YR ultimate case. Its suffix depends both on
                // the print type and on the text matching the OK_C resource.
                string result = FormUtilities.GetCalcJudgeString(Column.CalcResult.OutputList.Ultimate[PressDir.YR].QJudgeY);
                if (PrintType == PrintRecord.Type.Base && result.Equals(Properties.Resources.CalcJudgementOK_C))
                {
                    result += "2";
                }

                return result;
            }
        }

        #endregion 終局せん断力

        #endregion

        #region 出力タイプ

        /// <summary>
        /// 出力タイプ
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// 図１
            /// </summary>
            Graph = 0,

            /// <summary>
            /// モーメント検定
            /// </summary>
            Base = 1,

            /// <summary>
            /// せん断力検定
            /// </summary>
            Shear = 2,

            /// <summary>
            /// 柱梁一覧
            /// </summary>
            List = 3
        }

        #endregion

    }
}
