namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// アンカーボルトの配置種別
    /// </summary>
    public enum AnchorBoltArrangementSpec {
        /// <summary>
        /// 通常
        /// </summary>
        Normal,

        /// <summary>
        /// 特殊
        /// </summary>
        Special
    }
}
