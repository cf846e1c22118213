/*
 * Defines a grid column whose new instances start with a DataGridViewMergedTextBoxCell as the
 * template for their cells.
 */
using System;
using System.Windows.Forms;

namespace BRARERIX.Common.Utilities.Form {
    public class DataGridViewMergedTextColumn : DataGridViewColumn {
        public DataGridViewMergedTextColumn() : base(new DataGridViewMergedTextBoxCell()) {

        }
        public override DataGridViewCell CellTemplate {
            get {
                return base.CellTemplate;
            }
            set {
                // The test runs from the given type's side, so null, DataGridViewMergedTextBoxCell
                // and its base types pass, while its subclasses throw.
                if (value != null &&
                        !value.GetType().IsAssignableFrom(typeof(DataGridViewMergedTextBoxCell))) {
                    throw new InvalidCastException("Must be a DataGridViewMergedTextBoxCell");
                }
                base.CellTemplate = value;
            }
        }
    }
}
