/*
 * Holds the building name and calculation date for one calculation. A new instance starts with a
 * default name from the resources and today's date, and Clone passes the whole object to
 * Utilities.DeepCopyBySerialize.
 */
using System;
using Selvavel.HibaseNeo.Models.Properties;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// 計算建物情報
    /// </summary>
    [Serializable]
    public class BuildingInfo : ICloneable
    {
        public BuildingInfo()
        {
            Name = Resources.BuildingInfoDefaultName;
            // Today has no time part, so the stored date is midnight of the current local day.
            Date = DateTime.Today;
        }

        /// <summary>
        /// 建物名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 計算日
        /// </summary>
        public DateTime Date { get; set; }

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
