using System;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;
using Selvavel.HibaseNeo.TransplantingCartoon;

namespace Selvavel.HibaseNeo.Forms {
    internal class ColumnBaseCartoon : AbstractColumnBaseCartoon {
        protected override void DrawerFactory() {
            // Dig and RDig share one drawer, while any other column type throws, and the exception
            // escapes from the Column setter.
            switch (Column.Column.Type) {
                case ColumnType.Dig:
                case ColumnType.RDig:
                    Drawer = new CartoonBaseBoxRound();
                    break;

                case ColumnType.RoundFoundation:
                    Drawer = new CartoonBaseUniversal();
                    break;

                default:
                    throw new ArgumentException();
            }
        }
    }
}
