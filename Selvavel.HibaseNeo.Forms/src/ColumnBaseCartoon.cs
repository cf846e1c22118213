using System;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;
using Selvavel.HibaseNeo.TransplantingCartoon;

namespace Selvavel.HibaseNeo.Forms {
    internal class ColumnBaseCartoon : AbstractColumnBaseCartoon {
        protected override void DrawerFactory() {
            // Square and Round share one drawer, while any other column type throws, and the exception
            // escapes from the Column setter.
            switch (Column.Column.Type) {
                case ColumnType.Square:
                case ColumnType.Round:
                    Drawer = new CartoonBaseBoxRound();
                    break;

                case ColumnType.Universal:
                    Drawer = new CartoonBaseUniversal();
                    break;

                default:
                    throw new ArgumentException();
            }
        }
    }
}
