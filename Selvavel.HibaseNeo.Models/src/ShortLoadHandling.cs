/*
 * Describes how short-term loads are checked: a load type, a snow category and two snow
 * coefficients that apply only under heavy snow. SnowAlpha1 and SnowAlpha2 guard their fields,
 * throwing unless Snow is Heavy and forcing Snow to Heavy when written. The NoCheck pair reads and
 * writes the same fields with no check and no side effect.
 */
using System;
using Selvavel.HibaseNeo.Models.Properties;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// 短期荷重時の検定方法に関するクラス
    /// </summary>
    [Serializable]
    public class ShortLoadHandling : ICloneable
    {
        public enum SnowType
        {
            None,       // 一般または積雪表=0
            General,    // 積雪＜標準
            Heavy,      // 積雪≧標準
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ShortLoadHandling()
        {
            // Snow still holds its default None here, so these values can be read through the
            // NoCheck accessors, but the checked getters throw until Snow becomes Heavy.
            ValSnowAlpha1 = 0.70M;
            ValSnowAlpha2 = 0.35M;
        }

        /// <summary>
        /// 検討方法
        /// </summary>
        public LoadType Type { get; set; }

        /// <summary>
        /// 積雪時の検温方法
        /// </summary>
        public SnowType Snow { get; set; }

        /// <summary>
        /// 積雪時の係数について 積雪≧標準のとき使用する
        /// </summary>
        public bool IsSnowAlphaAvailable
        {
            get { return Snow == SnowType.Heavy; }
        }

        /// <summary>
        /// 積雪時の係数1
        /// </summary>
        public decimal SnowAlpha1
        {
            get
            {
                if (Snow != SnowType.Heavy)
                {
                    throw new InvalidOperationException(Resources.SnowLoadExceptionAlpha);
                }

                return ValSnowAlpha1;
            }
            set
            {
                ValSnowAlpha1 = value;
                // Writing a coefficient switches the category to Heavy, so the next checked read
                // succeeds; setting Snow to General afterwards makes that read throw again while
                // the stored value stays.
                Snow = SnowType.Heavy;
            }
        }

        public decimal SnowAlpha1NoCheck
        {
            get { return ValSnowAlpha1; }
            set { ValSnowAlpha1 = value; }
        }

        /// <summary>
        /// 積雪時の係数2
        /// </summary>
        public decimal SnowAlpha2
        {
            get
            {
                if (Snow != SnowType.Heavy)
                {
                    throw new InvalidOperationException(Resources.SnowLoadExceptionAlpha);
                }

                return ValSnowAlpha2;
            }
            set
            {
                ValSnowAlpha2 = value;
                Snow = SnowType.Heavy;
            }
        }

        public decimal SnowAlpha2NoCheck
        {
            get { return ValSnowAlpha2; }
            set { ValSnowAlpha2 = value; }
        }

        /// <summary>
        /// Shared by the checked and NoCheck accessors, so a value written through either one is
        /// seen by both.
        /// </summary>
        private decimal ValSnowAlpha1;  // 積雪時の係数1のValue保持用
        private decimal ValSnowAlpha2;  // 積雪時の係数2のValue保持用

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
