namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 応力の方向
    /// </summary>
    public enum StressDir {
        /// <summary>
        /// X
        /// </summary>
        X,

        /// <summary>
        /// Y
        /// </summary>
        Y
    }
}
