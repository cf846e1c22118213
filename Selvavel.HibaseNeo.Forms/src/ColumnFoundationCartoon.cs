/*
 * Uses a foundation drawer for each column datum, whatever its type.
 */
using System.Windows.Forms;
using Selvavel.HibaseNeo.TransplantingCartoon;

namespace Selvavel.HibaseNeo.Forms {
    internal class ColumnFoundationCartoon : AbstractColumnBaseCartoon {
        protected override void DrawerFactory() {
            Drawer = new CartoonFoundation();
        }
    }
}
