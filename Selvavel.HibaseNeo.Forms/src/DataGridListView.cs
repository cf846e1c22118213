using BRARERIX.Common.Utilities.Form;
using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 柱一覧のグリッド
    /// </summary>
    public class DataGridListView : DataGridViewExt
    {
        /// <summary>
        /// Mono runs the grid's own key handling after the KeyDown event even when a handler took
        /// the key, so Enter, which opens the column detail, also moved the current cell on (past
        /// the last row to the top, or out of the list). A handled key is left as handled.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.Handled || base.ProcessDataGridViewKey(e);
        }
    }
}
