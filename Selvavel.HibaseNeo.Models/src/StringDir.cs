namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 文字の方向
    /// </summary>
    public enum StringDir {
        /// <summary>
        /// 横向
        /// </summary>
        X,

        /// <summary>
        /// 縦向
        /// </summary>
        Y
    }
}
