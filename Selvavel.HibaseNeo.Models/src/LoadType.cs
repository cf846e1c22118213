namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 荷重区分
    /// </summary>
    public enum LoadType {
        /// <summary>
        /// 地震
        /// </summary>
        Seismic,

        /// <summary>
        /// 暴風
        /// </summary>
        Windstorm,

        /// <summary>
        /// 積雪
        /// </summary>
        Snowfall,
    }
}
