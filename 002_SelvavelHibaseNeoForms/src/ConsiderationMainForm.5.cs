using System.Drawing;
using System.Drawing.Printing;
using System.Media;
using System.Windows.Forms;

using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using Selvavel.HibaseNeo.TransplantingCartoon;

using Alignment = System.Windows.Forms.DataGridViewContentAlignment;

using BRARERIX.Common.Utilities.Form.FormControlController;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class ConsiderationMainForm : Form
    {
        /// <summary>
        /// Grid columns in display order: number, name, size, base, judgement, reinforcement and
        /// concrete strength.
        /// </summary>
        private enum GrigColumn { Number, Name, Size, Base, Determine, Reber, Fc }

        /// <summary>
        /// Pairs a main menu entry with its linked toolbar item.
        /// </summary>
        private struct MenuStripLink
        {
            public ToolStripMenuItem Menu;
            public ToolStripItem Item;
        }
    }
}
