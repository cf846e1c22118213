/*
 * Holds the display settings for column results: one on/off flag per consideration kind and a
 * column-performance flag. The constructor creates the flag set and then resets it through
 * Initialize. Clone builds a fresh instance and then replaces its flag set with the result of
 * ConsiderationKind.Clone().
 */
using Selvavel.HibaseNeo.Models;
using System;
using System.Linq;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 表示状態
    /// </summary>
    [Serializable]
    public class DispState : ICloneable
    {
        #region - 内部変数 -

        private ConsiderationKindVar<bool> varConsiderationKind;

        #endregion

        #region - プロパティ -

        /// <summary>
        /// 検討種類毎表示フラグ
        /// </summary>
        public ConsiderationKindVar<bool> ConsiderationKind
        {
            get { return varConsiderationKind; }
            set { varConsiderationKind = value; }
        }

        #endregion

        #region + 共有プロパティ +

        /// <summary>
        /// 柱性能表示フラグ
        /// </summary>
        public bool ColumnPerformance { get; set; }

        /// <summary>
        /// 柱計算結果の表示数
        /// </summary>
        public int DispConsiderationCount
        {
            // Counts the true entries in the flag set; with the defaults from Initialize (Ultimate
            // off, Long and Short on) this gives 2.
            get { return ConsiderationKind.Count(value => value); }
        }
        /// <summary>
        /// 柱計算結果の表示数
        /// </summary>
        public int DispConsiderationCountWithoutUltimate
        {
            get
            {
                // Counts only the Long and Short flags, so Ultimate never adds; with all three on
                // this gives 2 where DispConsiderationCount gives 3.
                return (ConsiderationKind.Long ? 1 : 0)
                    + (ConsiderationKind.Short ? 1 : 0);
            }
        }

        #endregion

        #region + コンストラクタ +

        /// <summary>    
        /// コンストラクタ
        /// </summary>    
        public DispState()
        {
            // Must come before Initialize, which writes through this object's indexer.
            varConsiderationKind = new ConsiderationKindVar<bool>();
            Initialize();
        }

        #endregion

        #region + メソッド +

        /// <summary>    
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            this.ConsiderationKind[Models.ConsiderationKind.Ultimate] = false;
            this.ConsiderationKind[Models.ConsiderationKind.Long] = true;
            this.ConsiderationKind[Models.ConsiderationKind.Short] = true;
            ColumnPerformance = false;
        }

        #endregion

        public object Clone()
        {
            // The constructor first runs Initialize, then the initializer overwrites both values
            // with this instance's.
            return new DispState()
            {
                varConsiderationKind = (ConsiderationKindVar<bool>)this.ConsiderationKind.Clone(),
                ColumnPerformance = this.ColumnPerformance
            };
        }
    }
}
