/*
 * Paints text cells in a DataGridViewExt so that a block of merged cells looks like one cell, and
 * sizes the editing control to cover the same block. For a merged cell, Paint replaces the cell's
 * own bounds with the rectangle from GetMergedCellRect. It then adjusts borders and bounds near
 * the first displayed column and row. A cell whose NoDraw flag is false saves its formatted value,
 * font and style into its CellProperty record. A cell with NoDraw set reads that record back and
 * paints with the parent's value, style and state, or sets the parent's DrawChild flag if no style
 * has been saved yet. In any other grid, both overrides behave like a plain
 * DataGridViewTextBoxCell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <ref>
/// https://msdn.microsoft.com/ja-jp/library/system.windows.forms.datagridview.cellpainting%28v=vs.110%29.aspx
/// </ref>
namespace BRARERIX.Common.Utilities.Form {
    public class DataGridViewMergedTextBoxCell : DataGridViewTextBoxCell {

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {
            //DataGridViewExt以外の編集に対応
            if (!(DataGridView is DataGridViewExt)) {
                // In any other grid the cell paints exactly like DataGridViewTextBoxCell.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            var gridView = (DataGridViewExt)DataGridView;
            // The record is looked up by this cell's own ColumnIndex and RowIndex, not by the
            // rowIndex argument of Paint.
            var cell = gridView.CellProperty(ColumnIndex, RowIndex);
            if (cell.IsMerge) {
                // The background of a merged cell is never painted, so the background of a
                // neighbouring cell in the same merged block is not drawn over.
                paintParts &= ~DataGridViewPaintParts.Background;
                //罫線を描くため実際のセルサイズを取得
                cellBounds = gridView.GetMergedCellRect(ColumnIndex, RowIndex, cellBounds.Location);

                //スクロールで端が切れた場合への対応
                int sCol = DataGridView.FirstDisplayedScrollingColumnIndex;
                // This is the pixel width of the first scrolling column hidden past the left edge,
                // which is added to that column's bounds below.
                int sColOffset = DataGridView.FirstDisplayedScrollingColumnHiddenWidth;
                // (Mono leaves FirstDisplayedCell null until the grid has laid out its cells.)
                // When the block's parent column is the first one shown, the left border is forced
                // to a single line and the block is widened by 1px, so a block cut off by
                // horizontal scrolling still shows its left edge.
                if (DataGridView.FirstDisplayedCell != null && cell.ParentCol == DataGridView.FirstDisplayedCell.ColumnIndex) {
                    // Together with the 1px shift and widening below, this makes the block's left
                    // line coincide with the grid line: for a child column 3 of a block whose
                    // parent column 2 is shown first, X of 100 becomes 99 and width 80 becomes 81.
                    advancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.Single;
                    //1px左へ
                    if (ColumnIndex != DataGridView.FirstDisplayedCell.ColumnIndex) {
                        cellBounds.X -= 1;
                    }
                    //1pxはみ出す
                    cellBounds.Width += 1;
                }
                // For the first scrolling column, the width grows by the hidden part. For example,
                // a column with 60px scrolled out of view gets 60px more, so the merged rectangle
                // reaches across the clipped area.
                if (ColumnIndex == sCol) {
                    cellBounds.Width += sColOffset;
                }
                // Unlike the column test, this uses <=, so a block whose parent row has scrolled
                // above the first displayed row also gets the forced top border and the 1px
                // adjustments.
                if (DataGridView.FirstDisplayedCell != null && cell.ParentRow <= DataGridView.FirstDisplayedCell.RowIndex) {
                    advancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.Single;
                    //1px上へ
                    if (RowIndex != DataGridView.FirstDisplayedCell.RowIndex) {
                        cellBounds.Y -= 1;
                    }
                    //1pxはみ出す
                    cellBounds.Height += 1;
                }
                //親セル
                if (!cell.NoDraw) {
                    // The parent records what it draws so that the NoDraw cells of the same block
                    // can paint identical text.
                    cell.FormattedValue = formattedValue;
                    //スタイルを保存
                    cell.Font = cellStyle.Font;
                    // Style is created once and then overwritten field by field on every paint of
                    // the parent, so it follows the parent's latest style.
                    if (cell.Style == null) {
                        cell.Style = new DataGridViewCellStyle();
                    }
                    cell.Style.Alignment = cellStyle.Alignment;
                    cell.Style.BackColor = cellStyle.BackColor;
                    cell.Style.DataSourceNullValue = cellStyle.DataSourceNullValue;
                    cell.Style.ForeColor = cellStyle.ForeColor;
                    cell.Style.Format = cellStyle.Format;
                    cell.Style.FormatProvider = cellStyle.FormatProvider;
                    cell.Style.NullValue = cellStyle.NullValue;
                    cell.Style.Padding = cellStyle.Padding;
                    cell.Style.SelectionBackColor = cellStyle.SelectionBackColor;
                    cell.Style.SelectionForeColor = cellStyle.SelectionForeColor;
                    cell.Style.WrapMode = cellStyle.WrapMode;
                } else {
                    //親セルの値を子のセルから反映
                    cellState = gridView[cell.ParentCol, cell.ParentRow].State;
                    var parent = gridView.CellProperty(cell.ParentCol, cell.ParentRow);
                    if (parent.Style != null) {
                        cellStyle.Alignment = parent.Style.Alignment;
                        cellStyle.BackColor = parent.Style.BackColor;
                        cellStyle.DataSourceNullValue = parent.Style.DataSourceNullValue;
                        // Font comes from the record's separate Font field, which the parent fills
                        // from its own cellStyle.
                        cellStyle.Font = parent.Font;
                        cellStyle.ForeColor = parent.Style.ForeColor;
                        cellStyle.Format = parent.Style.Format;
                        cellStyle.FormatProvider = parent.Style.FormatProvider;
                        cellStyle.NullValue = parent.Style.NullValue;
                        cellStyle.Padding = parent.Style.Padding;
                        cellStyle.SelectionBackColor = parent.Style.SelectionBackColor;
                        cellStyle.SelectionForeColor = parent.Style.SelectionForeColor;
                        cellStyle.WrapMode = parent.Style.WrapMode;
                        // Value is assigned as well, so this child's stored value becomes the
                        // parent's value, not only the text that is drawn.
                        Value = value = gridView[cell.ParentCol, cell.ParentRow].Value;
                        formattedValue = parent.FormattedValue;
                    } else {
                        // With no saved parent style, the child paints with its own value and
                        // style for this pass, and only DrawChild is set on the parent record.
                        parent.DrawChild = true;
                    }
                }
            }
            // cellBounds, cellState, cellStyle, value and formattedValue may all have been
            // replaced above before the base cell draws them.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }

        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds,
            Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded,
            bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow) {

            // In a grid that is not a DataGridViewExt the editing control is placed like a
            // plain text cell, as in Paint.
            if (DataGridView is DataGridViewExt gridView) {
                // As in Paint, the record is found by the cell's own indexes.
                var cell = gridView.CellProperty(ColumnIndex, RowIndex);
                if (cell.IsMerge) {
                    //結合セルの場合は結合範囲を取得
                    cellClip = cellBounds = gridView.GetMergedCellRect(ColumnIndex, RowIndex, cellBounds.Location);
                    //結合セルのサイズ変更
                    setLocation = setSize = true;
                }
            }
            base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle,
                singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn,
                isFirstDisplayedRow);
        }

        public override void DetachEditingControl() {
            // This only forwards to the base class.
            base.DetachEditingControl();
        }

    }
}
