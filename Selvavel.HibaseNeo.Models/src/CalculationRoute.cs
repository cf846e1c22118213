/*
 * Stores the selected calculation route and one regional coefficient for each of three routes, and
 * exposes views over them that depend on the route. Gamma and UltimateDetermination hold no values
 * themselves: each switches on Route to one of the backing properties, so Route must be set before
 * they are read or written. Changing Route leaves every stored coefficient intact, so switching
 * back restores the earlier value. The Is...Available properties report the routes for which Gamma
 * can be set and UltimateDetermination can be used without an exception.
 */
using System;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// 計算ルートに関する情報
    /// </summary>
    [Serializable]
    public class CalculationRoute : ICloneable
    {
        /// <summary>
        /// 計算ルート
        /// </summary>
        public enum RouteClass
        {
            /// <summary>ルート 1-1</summary>
            Route1_1,
            /// <summary>ルート 1-2</summary>
            Route1_2,
            /// <summary>ルート 2</summary>
            Route2,
            /// <summary>ルート 3</summary>
            Route3,
            /// <summary>長期を無視するルート (001 IsIgnore)</summary>
            ThickCalc,
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalculationRoute()
        {
            // Route3 is the starting route, so a fresh instance's Gamma reads GammaRoute3, which
            // is 2.00.
            Route = RouteClass.Route3;
            // Each route keeps its own coefficient; for example, switching Route from Route3 to
            // Route1_2 makes Gamma read 1.67 while GammaRoute3 stays 2.00.
            GammaRoute1_2 = 1.67M;
            GammaRoute2 = 2.00M;
            GammaRoute3 = 2.00M;
            Route2UltimateDetermination = true;
        }

        /// <summary>
        /// 計算ルート
        /// </summary>
        public RouteClass Route { get; set; }

        /// <summary>
        /// 地域係数を使用可能か
        /// </summary>
        public bool IsGammaAvailable
        {
            // False for Route1_1 and ThickCalc, the two routes where the Gamma getter returns 1
            // and the setter throws.
            get { return Route == RouteClass.Route1_2 || Route == RouteClass.Route2 || Route == RouteClass.Route3; }
        }

        /// <summary>
        /// 地域係数
        /// </summary>
        /// <remarks>
        /// ルートによって地域係数の有無が異なるため、
        /// ルート1-1場合はゲッタで常に 1 を返し、セッタでは例外をスローします。
        /// </remarks>
        public decimal Gamma
        {
            get
            {
                switch (Route)
                {
                    case RouteClass.Route1_2:
                        return GammaRoute1_2;
                    case RouteClass.Route2:
                        return GammaRoute2;
                    case RouteClass.Route3:
                        return GammaRoute3;
                    // Route1_1 and ThickCalc land here and get the neutral value 1, not any stored
                    // coefficient.
                    default:                    
                        return 1M;
                }
            }
            set
            {
                switch (Route)
                {
                    case RouteClass.Route1_2:
                        GammaRoute1_2 = value;
                        break;
                    case RouteClass.Route2:
                        GammaRoute2 = value;
                        break;
                    case RouteClass.Route3:
                        GammaRoute3 = value;
                        break;
                    default:
                        // Writing Gamma under Route1_1 or ThickCalc throws, so callers check
                        // IsGammaAvailable first; the 1 the getter returns there cannot be written
                        // back.
                        throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// ルート1-2の地域係数
        /// </summary>
        public decimal GammaRoute1_2 { get; set; }

        /// <summary>
        /// ルート2の地域係数
        /// </summary>
        public decimal GammaRoute2 { get; set; }

        /// <summary>
        /// ルート3の地域係数
        /// </summary>
        public decimal GammaRoute3 { get; set; }

        /// <summary>
        /// 検定有無設定が有効かどうか（ルート2選択時）
        /// </summary>
        public bool IsUltimateDeterminationAvailable
        {
            get { return Route == RouteClass.Route2; }
        }

        /// <summary>
        /// （ルート2時の）崩壊限界地震層せん断力係数自動算出指標に対する偏心率の検定を行うか
        /// </summary>
        /// <remarks>
        /// このプロパティも使用可能かは Route によって決まるため、
        /// Route によって処理を変えるプロパティと考えてください。
        /// ルート2以外の場合は、ゲッタ・セッタともに例外をスローします。
        /// 
        /// also see <seealso cref="CalculationParameter.UltimateAutoIncludeDetermination"/>
        /// </remarks>
        public bool UltimateDetermination
        {
            get
            {
                // Only Route2 exposes the flag; under any other route both accessors throw, which
                // IsUltimateDeterminationAvailable lets callers check first.
                if (Route == RouteClass.Route2)
                {
                    return Route2UltimateDetermination;
                }
                else
                {
                    throw new ArgumentException();
                }
            }
            set
            {
                if (Route == RouteClass.Route2)
                {
                    Route2UltimateDetermination = value;
                }
                else
                {
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// 崩壊限界の検定を行うか
        /// Route1-1 以外
        /// </summary>
        public bool CalcUltimate { get { return Route != RouteClass.Route1_1; } }

        /// <summary>
        /// 剛性率／偏心率の検定を行うか
        /// </summary>
        /// <remarks>
        /// Route2　では Route2UltimateDeterminationの値による。
        /// その他は行う。
        /// </remarks>
        public bool CalcUltimateDetermination
        {
            get
            {
                // Only Route2 consults the stored flag: Route2 with Route2UltimateDetermination
                // false gives false, while Route3 gives true whatever the flag holds.
                return Route != RouteClass.Route2 || Route2UltimateDetermination;
            }
        }

        /// <summary>
        /// （ルート2時の）崩壊限界地震層せん断力係数自動算出指標に対する偏心率の検定を行うか
        /// XMLSerialize対応のため、UltimateDeterminationから使われれているがpublicプロパティとする
        /// </summary>
        /// <see cref="UltimateDetermination"/>
        public bool Route2UltimateDetermination { get; set; }

        #region ICloneable メンバ
        /// <summary>
        /// このインスタンスのクローンを作成します。
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return Utilities.DeepCopyBySerialize(this);
        }
        #endregion
    }
}
