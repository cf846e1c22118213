/*
 * Names the X, Y and XY category parts of default file names.
 */
namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// デフォルトファイルのカテゴリ名部分(GetCategoryNameCsv)
    /// </summary>
    public enum CategoryCsvNM {
        X,
        Y,
        XY
    }
}
