using System;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// 建物特有の計算パラメータ
    /// </summary>
    [Serializable]
    public class CalculationParameter : ICloneable
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalculationParameter()
        {
            // Defaults for a new building: symmetric, non-biaxial, column index 1.0, short-term
            // shear coefficient set automatically.
            Symmetrical = true;         // 対称建物
            // A fresh route starts at Route3, so Gamma reads GammaRoute3 (2.00) until the route is
            // changed.
            Route = new CalculationRoute(); // 計算ルート
            Biaxial = false;            // 二軸建物
            UltimateColumnStrengthCoefficient = 1.0M;   // 柱材指数(崩壊限界)
            ShortAuto = true;           // 短期地震層せん断力係数設定自動化
            // UltimateAuto starts off while UltimateAutoIncludeDetermination below starts on; the
            // second only matters once the first is turned on.
            UltimateAuto = false;       // 崩壊限界地震層せん断力係数Auto化

            // [短期地震層せん断力係数設定自動化] 初期値変更
            UltimateAutoIncludeDetermination = true;

            // ShortLoad must never be null, because IsShortNondirectinal dereferences it without a
            // check.
            ShortLoad = new ShortLoadHandling();         // 短期荷重時の検定方法
        }

        /// <summary>
        /// 対称建物か
        /// </summary>
        public bool Symmetrical { get; set; }

        /// <summary>
        /// 計算ルート
        /// </summary>
        public CalculationRoute Route { get; set; }

        /// <summary>
        /// 二軸建物か
        /// </summary>
        public bool Biaxial { get; set; }

        /// <summary>
        /// 柱材指数(崩壊限界)
        /// </summary>
        public decimal UltimateColumnStrengthCoefficient { get; set; }

        /// <summary>
        /// 短期荷重時の検討のしかた
        /// </summary>
        public ShortLoadHandling ShortLoad { get; set; }

        /// <summary>
        /// 短期荷重時の層せん断力係数を自動的に仮定するか
        /// </summary>
        public bool ShortAuto { get; set; }

        /// <summary>
        /// 崩壊限界時の層せん断力係数 α の片寄りを考慮して設定するか
        /// </summary>
        public bool UltimateAuto { get; set; }

        /// <summary>
        /// （旧）崩壊限界時の地震層せん断力係数自動算出時の地域係数 γ
        /// V2.0.0 で棚詳細画面に移動されたプロパティ
        /// ビルド通すために dummy のようなものです。
        /// JSONモデルデータ移行処理時に値を移行できるように残しています。
        /// </summary>
        [Obsolete("CalculationRoute.Route.Gammaを使用してください", true)]
        public decimal UltimateAutoSeismicCoefficient { get; set; }

        /// <summary>
        /// （崩壊限界時の地震層せん断力係数自動算出時の）偏心率の検定を省略するか
        /// </summary>
        /// <remarks>
        /// ルート1-1をUltimateAuto=Trueで計算しているときに Route を Route2,Route3 に変更すると次のような処理が実行されるべき
        /// 1. 検定省略チェックボックスのチェック状態は保持しておく
        /// 2. 検定省略チェックボックスをチェックを入れる
        /// 3. ルート2,3で計算
        /// 4. 計算後に検定省略チェックボックスを保持した値で更新する
        /// 
        /// 変更されるPropと変更条件は以下の通り
        /// * CalculationParameter.UltimateAutoIncludeDetermination -> Route2/3,Symmetrical=False,UltimateAuto=True
        /// * CalculationRoute.Route2UltimateDetermination -> Route2
        /// </remarks>
        public bool UltimateAutoIncludeDetermination { get; set; }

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

        /// <summary>
        /// True のとき 短期荷重時の検定が 必要保有・剛性率・偏心率のチェックが不要となることを表す
        /// </summary>
        public bool IsShortNondirectinal
        {
            // Only the Snowfall load type counts; every other LoadType returns false.
            get { return ShortLoad.Type == LoadType.Snowfall; }
        }

        /// <summary>
        /// True のとき Route に関連する条件で崩壊限界安全性検定が検定不可能なることを表す
        /// </summary>
        public bool IsUltimateNotAvailable
        {
            // Route must be non-null. This is always the inverse of Route.CalcUltimate.
            get { return Route.Route == CalculationRoute.RouteClass.Route1_1; }
        }
    }
}
