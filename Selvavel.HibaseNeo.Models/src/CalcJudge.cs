namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// CalcJudge
    /// </summary>
    public enum CalcJudge {
        /// <summary>
        /// NG
        /// </summary>
        NG = 0,

        /// <summary>
        /// OK
        /// </summary>
        OK = -1,

        /// <summary>
        /// OK_C
        /// </summary>
        OK_C = 1,

        /// <summary>
        /// OK_Skip
        /// </summary>
        OK_Skip = 2,

        /// <summary>
        /// NoneByInput
        /// </summary>
        NoneByInput = -2,

        /// <summary>
        /// NoneByBending
        /// </summary>
        NoneByBending = -3
    }
}
