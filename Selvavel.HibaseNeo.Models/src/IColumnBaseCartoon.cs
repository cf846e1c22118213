/*
 * Defines a disposable drawing for a column. Its style properties are marked Browsable so property
 * grids show them. SetColumn takes a ColumnDatum, IsSupport tests one, and Paint draws onto a
 * Graphics.
 */
using System.ComponentModel;
using System.Drawing;

namespace Selvavel.HibaseNeo.Models {
    public interface IColumnBaseCartoon : ICartoon, System.IDisposable {
        [Browsable(true)]
        Color ForeColor { get; set; }
        [Browsable(true)]
        Color BackColor { get; set; }
        [Browsable(true)]
        Color InnerFrameBackColor { get; set; }
        [Browsable(true)]
        Size Size { get; set; }
        [Browsable(true)]
        Font Font { get; set; }
        [Browsable(true)]
        float LineWeight { get; set; }
        void SetColumn(ColumnDatum column);
        void Paint(System.Drawing.Graphics graphics);
        bool IsSupport(ColumnDatum column);
    }
}
