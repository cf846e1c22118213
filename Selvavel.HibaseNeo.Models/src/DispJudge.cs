namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// DispJudge
    /// </summary>
    public enum DispJudge {
        /// <summary>
        /// NG_M
        /// </summary>
        NG_M = 0,

        /// <summary>
        /// NG_Q
        /// </summary>
        NG_Q = -1,

        /// <summary>
        /// OK_C
        /// </summary>
        OK_C = 1,

        /// <summary>
        /// OK
        /// </summary>
        OK = 2
    }
}
