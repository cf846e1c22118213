namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 応力を読み込むソフトの種類
    /// </summary>
    public enum SoftType {
        /// <summary>
        /// NONE
        /// </summary>
        NONE = 0,

        /// <summary>
        /// SS
        /// </summary>
        SS = 1,

        /// <summary>
        /// BUILD
        /// </summary>
        BUILD = 2,

        /// <summary>
        /// ASCAL
        /// </summary>
        ASCAL = 3,

        /// <summary>
        /// MIDAS
        /// </summary>
        MIDAS = 4,

        /// <summary>
        /// BUS
        /// </summary>
        BUS = 5,

        /// <summary>
        /// BUS4
        /// </summary>
        BUS4 = 6,

        /// <summary>
        /// SEIN
        /// </summary>
        SEIN = 7,

        /// <summary>
        /// BRAIN
        /// </summary>
        BRAIN = 8,

        /// <summary>
        /// 応力の出所 (001 Calculation.GraphCsvAndBrace.cs のブレース加算で使う種別)
        /// </summary>
        KajimaCorporation, Taisei, MitsuiSB, JaSa, JaSaNoSlab, Shimizu, KobeSteelAuto,

        /// <summary>
        /// 柱の応力・ブレースデータの種類 (002 NewInputStressForm.StressGrid.cs/.GridDataAndBrace.cs が使う種類)
        /// </summary>
        BraceFrame19, BraceFrameStr, Soft, Pin, InCorePin,

        /// <summary>
        /// ブレース検討用データの種類 (002 CalcSoftSelectForm.cs で選ぶ種類)
        /// </summary>
        KIHON, ONE_LAYER_TALL
    }
}
