namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 柱の形状
    /// </summary>
    public enum ColumnType {
        /// <summary>
        /// 角形
        /// </summary>
        Square,

        /// <summary>
        /// 丸形
        /// </summary>
        Round,

        /// <summary>
        /// 通し長方形
        /// </summary>
        Universal
    }
}
