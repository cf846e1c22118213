namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 検討種別
    /// </summary>
    public enum ConsiderationKind {
        /// <summary>
        /// 長期
        /// </summary>
        Long,

        /// <summary>
        /// 短期
        /// </summary>
        Short,

        /// <summary>
        /// 保有水平
        /// </summary>
        Ultimate,
    }
}
