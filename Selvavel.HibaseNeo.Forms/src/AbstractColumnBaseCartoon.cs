/*
 * Displays a column datum by handing all painting to a drawer object chosen per datum. Assigning
 * Column keeps the current drawer when it supports the datum; otherwise it disposes that drawer
 * and has the subclass factory build a new one. It then copies this control's colors, size, font
 * and line weight into the drawer before passing it the datum and repainting. Styling changed
 * later reaches the drawer only on the next Column assignment.
 */
using System.Drawing;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms {
    internal abstract class AbstractColumnBaseCartoon : System.Windows.Forms.Control {
        private ColumnDatum varColumn;

        [System.ComponentModel.Browsable(false)]
        public ColumnDatum Column {
            get { return varColumn; }
            set {
                varColumn = value;

                // When there is no drawer or it rejects the new datum, the old drawer is disposed
                // and a replacement is built only for a non-null datum.
                if (Drawer == null || !Drawer.IsSupport(varColumn)) {
                    if (Drawer != null) {
                        Drawer.Dispose();
                        Drawer = null;
                    }

                    if (varColumn != null) {
                        DrawerFactory();
                    }
                }

                if (Drawer != null) {
                    CopyProperties();
                    Drawer.SetColumn(varColumn);
                    Invalidate();
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public IColumnBaseCartoon Drawer {
            get; protected set;
        }

        [System.ComponentModel.Browsable(true)]
        public Color InnerFrameBackColor {
            get; set;
        }

        [System.ComponentModel.Browsable(true)]
        public float LineWeight {
            set; get;
        }

        public AbstractColumnBaseCartoon() {
            SetStyle(ControlStyles.ResizeRedraw, true);         // リサイズ時に再描画
            SetStyle(ControlStyles.DoubleBuffer, true);         // ダブルバッファリング有効
            SetStyle(ControlStyles.UserPaint, true);            // ユーザーペイント有効
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); // WM_PAINT 内で描画

            LineWeight = 1.0f;
        }

        protected void CopyProperties() {
            if (Drawer == null) {
                return;
            }

            Drawer.ForeColor = ForeColor;
            Drawer.BackColor = BackColor;
            Drawer.InnerFrameBackColor = InnerFrameBackColor;
            Drawer.Size = Size;
            Drawer.Font = Font;
            Drawer.LineWeight = LineWeight;
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (Drawer != null) {
                Drawer.Paint(e.Graphics);
            }
        }

        /// <summary>
        /// Called only from the Column setter, with a non-null datum; implementations must set
        /// Drawer, or nothing is painted.
        /// </summary>
        protected abstract void DrawerFactory();
    }
}
