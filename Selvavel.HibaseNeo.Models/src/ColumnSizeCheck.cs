namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// Plain holder of size limits; no relation between the minimum and maximum values is enforced
    /// here.
    /// </summary>
    public class ColumnSizeCheck {
        /// <summary>柱の径(初期部材厚)</summary>
        /// <remarks>片側の値。</remarks>
        public decimal BaseThickness { get; set; }

        /// <summary>溶接部材の部材厚 最大値</summary>
        /// <remarks>片側の値。</remarks>
        public decimal MaxThickness { get; set; }

        /// <summary>溶接部材の部材厚 最小値</summary>
        /// <remarks>片側の値。</remarks>
        public decimal MinThickness { get; set; }

        /// <summary>溶接部材の外径 最大値</summary>
        /// <remarks>片側の値。</remarks>
        public decimal MaxOutside { get; set; }

        /// <summary>溶接部材の内径 最小値</summary>
        /// <remarks>片側の値。</remarks>
        public decimal MinInside { get; set; }

        /// <summary>溶接部材の幅厚比 鋼材規定の最大値に相当</summary>
        public decimal MaxWebThickness { get; set; }

        /// <summary>溶接部材の板幅厚比 鋼材規定の最大値に相当</summary>
        public decimal MaxFlangeWidth { get; set; }

    }
}
