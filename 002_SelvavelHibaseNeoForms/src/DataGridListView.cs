using BRARERIX.Common.Utilities.Form;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 柱一覧のグリッド
    /// </summary>
    public class DataGridListView : DataGridViewExt
    {
    }
}
