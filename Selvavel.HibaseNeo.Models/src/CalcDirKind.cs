namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 計算方向 (表示方向 0/1 を倒す時の入れ替え)
    /// </summary>
    public enum CalcDirKind {
        /// <summary>
        /// X方向
        /// </summary>
        XPlus = 0,

        /// <summary>
        /// Y方向 (倒した X方向)
        /// </summary>
        XMinus = 1
    }
}
