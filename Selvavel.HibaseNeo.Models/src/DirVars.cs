namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 傾斜材の方向
    /// </summary>
    public enum BraceDirLR {
        /// <summary>
        /// 左向き
        /// </summary>
        L,

        /// <summary>
        /// 右向き
        /// </summary>
        R
    }

    /// <summary>
    /// 傾斜材の方向
    /// </summary>
    public enum BraceDirXY {
        /// <summary>
        /// X向き
        /// </summary>
        X,

        /// <summary>
        /// Y向き
        /// </summary>
        Y
    }

    /// <summary>
    /// 垂れ壁の方向
    /// </summary>
    public enum DirVarDirLR {
        /// <summary>
        /// 左向き
        /// </summary>
        L,

        /// <summary>
        /// 右向き
        /// </summary>
        R
    }

    /// <summary>
    /// 垂れ壁の方向
    /// </summary>
    public enum DirVarDirXY {
        /// <summary>
        /// X向き
        /// </summary>
        X,

        /// <summary>
        /// Y向き
        /// </summary>
        Y
    }

    /// <summary>
    /// 垂れ壁の方向
    /// </summary>
    public enum DirVarDirPlusMinus {
        /// <summary>
        /// 正の方向
        /// </summary>
        Plus,

        /// <summary>
        /// 負の方向
        /// </summary>
        Minus
    }

    /// <summary>
    /// 押込の方向
    /// </summary>
    public enum PressDir {
        /// <summary>
        /// 水平左向き
        /// </summary>
        XL,

        /// <summary>
        /// 水平右向き
        /// </summary>
        XR,

        /// <summary>
        /// 立上り左向き
        /// </summary>
        YL,

        /// <summary>
        /// 立上り右向き
        /// </summary>
        YR
    }

    /// <summary>
    /// 押込の方向
    /// </summary>
    public enum PressDirLR {
        /// <summary>
        /// L
        /// </summary>
        L,

        /// <summary>
        /// R
        /// </summary>
        R
    }

    /// <summary>
    /// 押込の方向
    /// </summary>
    public enum PressDirXY {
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
