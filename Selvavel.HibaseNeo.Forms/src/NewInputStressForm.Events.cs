/*
 * Event handlers and grid helpers for a form that edits a column's stress and brace inputs in
 * three grids (gridCalculate, stressGrid, braceGrid) and a set of brace check boxes and numeric
 * boxes. Edits flow from a control or grid cell into the Column model, then through Column.RunCalc
 * and UpdateMainGrid back into the main result grid, so every accepted edit is recalculated right
 * away. Cell_Validating and Cell_Validated share the HasChangedCellValue flag and run in that
 * order for each cell commit. GridLeave and radioDown_Click share LastGrid to return focus to the
 * grid last left. The load handler builds and fills every grid before it wires the validation and
 * check-change handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;
using BRARERIX.Common.Utilities.Form;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class NewInputStressForm : System.Windows.Forms.Form
    {
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-style disposal: the components container is released only on an explicit
            // dispose, never from the finalizer path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Grid
        /// <summary>
        /// Sets up the header merges and column visibility of gridCalculate for the one-axis
        /// layout, chosen by ShortCalcType; load types other than Seismic, Windstorm and Snowfall
        /// change neither merges nor columns.
        /// </summary>
        private void MergeCells1Axis()
        {
            // Seismic and Windstorm share one layout; Snowfall uses a layout with more two-high
            // merges in the first columns. Each branch clears earlier merges first, so calling
            // this again does not stack merges.
            switch (ShortCalcType)
            {
                case Models.LoadType.Seismic:
                case Models.LoadType.Windstorm:
                    gridCalculate.MergeClear();
                    gridCalculate.Merge(0, 0, 2, 3);
                    gridCalculate.Merge(2, 0, 2, 1);
                    gridCalculate.Merge(4, 0, 4, 1);
                    gridCalculate.Merge(8, 0, 4, 1);
                    gridCalculate.Merge(12, 0, 4, 1);
                    gridCalculate.Merge(2, 1, 1, 2);
                    gridCalculate.Merge(3, 1, 1, 2);
                    gridCalculate.Merge(0, 3, 2, 1);
                    gridCalculate.Merge(0, 4, 2, 1);
                    gridCalculate.Merge(0, 5, 2, 1);
                    gridCalculate.Merge(2, 3, 2, 1);
                    // Applies the same Merge(i, 1, 2, 1) call at each start index from 4 to 14 in
                    // steps of two, six calls in all.
                    var merges = new[] { 4, 6, 8, 10, 12, 14 };
                    foreach (var i in merges)
                    {
                        gridCalculate.Merge(i, 1, 2, 1);

                    }
                    break;
                case Models.LoadType.Snowfall:
                    gridCalculate.MergeClear();
                    gridCalculate.Merge(0, 0, 2, 3);
                    gridCalculate.Merge(2, 0, 2, 1);
                    gridCalculate.Merge(4, 0, 2, 1);
                    gridCalculate.Merge(6, 0, 2, 1);
                    gridCalculate.Merge(10, 0, 4, 1);
                    gridCalculate.Merge(2, 1, 1, 2);
                    gridCalculate.Merge(3, 1, 1, 2);
                    gridCalculate.Merge(4, 1, 1, 2);
                    gridCalculate.Merge(5, 1, 1, 2);
                    gridCalculate.Merge(6, 1, 1, 2);
                    gridCalculate.Merge(7, 1, 1, 2);
                    gridCalculate.Merge(0, 3, 2, 1);
                    gridCalculate.Merge(0, 4, 2, 1);
                    gridCalculate.Merge(0, 5, 2, 1);
                    gridCalculate.Merge(2, 3, 2, 1);
                    gridCalculate.Merge(4, 3, 2, 1);
                    var replace1 = new[] { 6, 8, 10, 12 };
                    foreach (var i in replace1)
                    {
                        gridCalculate.Merge(i, 1, 2, 1);
                    }
                    break;
            }
            // sa1 switches the column group tied to ShortAuto: columns 8 to 11 for Seismic or
            // Windstorm, columns 6 and 7 for Snowfall. For Snowfall, columns 8 and 9 are hidden
            // whatever the flag is.
            System.Action<bool> sa1 = (bool flag) =>
            {
                switch (ShortCalcType)
                {
                    case Models.LoadType.Seismic:
                    case Models.LoadType.Windstorm:
                        for (int i = 8; i < 12; i++)
                        {
                            gridCalculate.Columns[i].Visible = flag;
                        }
                        break;
                    case Models.LoadType.Snowfall:
                        gridCalculate.Columns[6].Visible = flag;
                        gridCalculate.Columns[7].Visible = flag;
                        gridCalculate.Columns[8].Visible = false;
                        gridCalculate.Columns[9].Visible = false;
                        break;
                }
            };
            // The group is hidden when ShortAuto is set and shown otherwise. For example, Seismic
            // with ShortAuto true hides columns 8 to 11.
            if (Parameter.ShortAuto)
            {
                sa1(false);
            }
            else
            {
                sa1(true);
            }
            // sa2 switches the column group tied to UltimateAuto and the route. It always hides
            // the trailing columns up to 27: 16 to 27 for Seismic or Windstorm, 14 to 27 for
            // Snowfall.
            System.Action<bool> sa2 = (bool flag) =>
            {
                switch (ShortCalcType)
                {
                    case Models.LoadType.Seismic:
                    case Models.LoadType.Windstorm:
                        for (int i = 12; i < 16; i++)
                        {
                            gridCalculate.Columns[i].Visible = flag;
                        }
                        for (int i = 16; i < 28; i++)
                        {
                            gridCalculate.Columns[i].Visible = false;
                        }
                        break;
                    case Models.LoadType.Snowfall:
                        for (int i = 10; i < 14; i++)
                        {
                            gridCalculate.Columns[i].Visible = flag;
                        }
                        for (int i = 14; i < 28; i++)
                        {
                            gridCalculate.Columns[i].Visible = false;
                        }
                        break;
                }
            };
            // The group is hidden when UltimateAuto is set or the route is Route1_1. For example,
            // Seismic with both ShortAuto and UltimateAuto true leaves columns 8 to 27 hidden.
            if (Parameter.UltimateAuto ||
                Parameter.Route.Route == Selvavel.HibaseNeo.Models.CalculationRoute.RouteClass.Route1_1)
            {
                sa2(false);
            }
            else
            {
                sa2(true);
            }
        }

        /// <summary>
        /// Two-axis counterpart of MergeCells1Axis. The header spans are wider (eight-wide blocks
        /// from 4, 12 and 20 for Seismic or Windstorm), and it does not call MergeClear before
        /// merging.
        /// </summary>
        private void MergeCells2Axis()
        {
            switch (ShortCalcType)
            {
                case Models.LoadType.Seismic:
                case Models.LoadType.Windstorm:
                    gridCalculate.Merge(0, 0, 2, 3);
                    gridCalculate.Merge(2, 0, 2, 1);
                    gridCalculate.Merge(4, 0, 8, 1);
                    gridCalculate.Merge(12, 0, 8, 1);
                    gridCalculate.Merge(20, 0, 8, 1);
                    gridCalculate.Merge(0, 3, 2, 1);
                    gridCalculate.Merge(0, 4, 2, 1);
                    gridCalculate.Merge(0, 5, 2, 1);
                    gridCalculate.Merge(2, 1, 1, 2);
                    gridCalculate.Merge(3, 1, 1, 2);
                    // Index 2 gets only the Merge(2, 3, 2, 1) call, because its row-1 cells are
                    // already covered by the two-high merges at 2 and 3 above. Every other index
                    // gets both the row-1 and the row-3 merge.
                    var merges = new[] { 2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26 };
                    foreach (var i in merges)
                    {
                        if (i != 2)
                        {
                            gridCalculate.Merge(i, 1, 2, 1);
                        }
                        gridCalculate.Merge(i, 3, 2, 1);
                    }
                    break;
                case Models.LoadType.Snowfall:
                    gridCalculate.Merge(0, 0, 2, 3);
                    gridCalculate.Merge(2, 0, 2, 1);
                    gridCalculate.Merge(4, 0, 2, 1);
                    gridCalculate.Merge(6, 0, 2, 1);
                    gridCalculate.Merge(14, 0, 8, 1);
                    gridCalculate.Merge(0, 3, 2, 1);
                    gridCalculate.Merge(0, 4, 2, 1);
                    gridCalculate.Merge(0, 5, 2, 1);
                    gridCalculate.Merge(2, 1, 1, 2);
                    gridCalculate.Merge(3, 1, 1, 2);
                    gridCalculate.Merge(4, 1, 1, 2);
                    gridCalculate.Merge(5, 1, 1, 2);
                    gridCalculate.Merge(6, 1, 1, 2);
                    gridCalculate.Merge(7, 1, 1, 2);
                    // Same pattern as the Seismic branch, over start indices 2 to 20. Index 2
                    // skips the row-1 merge for the same reason.
                    var replace1 = new[] { 2, 4, 6, 8, 10, 12, 14, 16, 18, 20 };
                    foreach (var i in replace1)
                    {
                        if (i != 2)
                        {

                            gridCalculate.Merge(i, 1, 2, 1);
                        }
                        gridCalculate.Merge(i, 3, 2, 1);

                    }
                    break;
            }
            // Two-axis short group: columns 12 to 19 for Seismic or Windstorm. For Snowfall it is
            // columns 6 and 7, and columns 8 to 13 are always hidden.
            System.Action<bool> sa1 = (bool flag) =>
            {
                switch (ShortCalcType)
                {
                    case Models.LoadType.Seismic:
                    case Models.LoadType.Windstorm:
                        for (int i = 12; i < 20; i++)
                        {
                            gridCalculate.Columns[i].Visible = flag;
                        }
                        break;
                    case Models.LoadType.Snowfall:
                        gridCalculate.Columns[6].Visible = flag;
                        gridCalculate.Columns[7].Visible = flag;
                        for (int i = 8; i < 14; i++)
                        {
                            gridCalculate.Columns[i].Visible = false;
                        }
                        break;
                }
            };
            if (Parameter.ShortAuto)
            {

                sa1(false);
            }
            else
            {
                sa1(true);
            }
            // Two-axis ultimate group: columns 20 to 27 for Seismic or Windstorm, or 14 to 21 for
            // Snowfall, where columns 22 to 27 are always hidden.
            System.Action<bool> sa2 = (bool flag) =>
            {
                switch (ShortCalcType)
                {
                    case Models.LoadType.Seismic:
                    case Models.LoadType.Windstorm:
                        for (int i = 20; i < 28; i++)
                        {
                            gridCalculate.Columns[i].Visible = flag;
                        }
                        break;
                    case Models.LoadType.Snowfall:
                        for (int i = 14; i < 22; i++)
                        {
                            gridCalculate.Columns[i].Visible = flag;
                        }
                        for (int i = 22; i < 28; i++)
                        {
                            gridCalculate.Columns[i].Visible = false;
                        }
                        break;
                }
            };
            // Same rule as the one-axis layout: the group is hidden when UltimateAuto is set or
            // the route is Route1_1.
            if (Parameter.UltimateAuto ||
                Parameter.Route.Route == Selvavel.HibaseNeo.Models.CalculationRoute.RouteClass.Route1_1)
            {
                sa2(false);
            }
            else
            {
                sa2(true);
            }
        }

        /// <summary>
        /// Copies a brace numeric box's value into the matching field of Column.Brace, keyed by the
        /// control's Name. Vertical eccentricity and holding angle are stored per axis and per
        /// side; horizontal eccentricity is stored per axis only. A name not listed here changes
        /// nothing.
        /// </summary>
        private void ReserveColumnBraceData(String controlName, decimal controlValue)
        {
            switch (controlName)
            {
                case "numericBraceXRVerticalEccentricity":
                    Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.R].RawVerticalEccentric = controlValue;
                    break;
                case "numericBraceXLVerticalEccentricity":
                    Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.L].RawVerticalEccentric = controlValue;
                    break;
                case "numericBraceYRVerticalEccentricity":
                    Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.R].RawVerticalEccentric = controlValue;
                    break;
                case "numericBraceYLVerticalEccentricity":
                    Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.L].RawVerticalEccentric = controlValue;
                    break;
                case "numericBraceXRVerticalAngle":
                    Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.R].RawHoldingAngle = controlValue;
                    break;
                case "numericBraceXLVerticalAngle":
                    Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.L].RawHoldingAngle = controlValue;
                    break;
                case "numericBraceYRVerticalAngle":
                    Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.R].RawHoldingAngle = controlValue;
                    break;
                case "numericBraceYLVerticalAngle":
                    Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.L].RawHoldingAngle = controlValue;
                    break;
                case "numericBraceYHorizontalEccentricity":
                    Column.Brace[Models.BraceDirXY.Y].RawEccentricHorizontal = controlValue;
                    break;
                case "numericBraceXHorizontalEccentricity":
                    Column.Brace[Models.BraceDirXY.X].RawEccentricHorizontal = controlValue;
                    break;
            }
        }

        /// <summary>
        /// 主グリッド計算結果取得
        /// </summary>
        private void ReCalculateMainGridData()
        {
            // Recomputes the column's results from DocModel.CalcParam. It only updates the model;
            // callers follow it with UpdateMainGrid to show the new values.
            Column.RunCalc(DocModel.CalcParam, false, -1);
        }

        /// <summary>
        /// クリップボードからGridに貼り付ける
        /// </summary>
        private void Paste(DataGridViewExt grid)
        {
            // Before pasting, the text of every editable cell is set back to black, so red or blue
            // marks that Cell_Validating left from an earlier paste do not carry over. Read-only
            // cells keep their colour.
            for (int nRow = 0; nRow < grid.RowCount; nRow++)
            {
                for (int nCol = 0; nCol < grid.ColumnCount; nCol++)
                {
                    if (grid[nCol, nRow].ReadOnly == false)
                    {
                        grid[nCol, nRow].Style.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            grid.PasteFromClipborad();
            // A non-zero PastingError triggers a warning, with its value formatted into the
            // ErrorGridPaste message.
            if (grid.PastingError != 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(Properties.Resources.ErrorGridPaste, grid.PastingError),
                    Properties.Resources.ErrorTitle,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region EVENT
        private void NewInputStressForm_Load(object sender, EventArgs e)
        {
            // Without a Column there is nothing to edit, so the form shows an error, closes with
            // Cancel and skips all setup.
            if (Column == null)
            {
                // 不正
                System.Windows.Forms.MessageBox.Show(Properties.Resources.InvalidColumnData);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // Alpha2 takes the snow alpha only for heavy snow and is zero for any other snow type.
            // It is set before the grids are built so their first calculation uses it.
            if (this.Parameter.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy)
            {
                Column.Alpha2 = this.Parameter.ShortLoad.SnowAlpha2NoCheck;
            }
            else
            {
                Column.Alpha2 = decimal.Zero;
            }

            // 各グリッドに計算表示データ
            CreateMainGrid();
            // Each grid is created and then filled. The brace steps come after the brace grid
            // exists: stored eccentricity values are restored, control enabling is applied, then
            // the drawing is made.
            UpdateMainGrid();
            // 応力度・検討報告
            CreateStressGrid();
            UpdateGridData(stressGrid);
            // ブレース部材情報
            CreateBraceGrid();
            UpdateGridData(braceGrid);
            RecoverBraceDeviationData();
            SetBraceControlsAvailability();
            DrawBraceData();

            // Clears the default first-cell selection that each grid has after being filled.
            gridCalculate.ClearSelection();
            stressGrid.ClearSelection();
            braceGrid.ClearSelection();

            // Editor text is forced to black, so a cell marked red or blue from a paste is edited
            // in normal colour.
            stressGrid.EditingControlShowing +=
                (s, ev) =>
                {
                    ev.CellStyle.ForeColor = Color.Black;
                };
            braceGrid.EditingControlShowing +=
                (s, ev) =>
                {
                    ev.CellStyle.ForeColor = Color.Black;
                };
            // These handlers are wired only after the setup calls above, so check or cell changes
            // made during setup do not trigger recalculation or validation.
            checkBraceXL.CheckStateChanged += new System.EventHandler(this.checkBrace_CheckedChanged);
            checkBraceXR.CheckStateChanged += new System.EventHandler(this.checkBrace_CheckedChanged);
            checkBraceYL.CheckStateChanged += new System.EventHandler(this.checkBrace_CheckedChanged);
            checkBraceYR.CheckStateChanged += new System.EventHandler(this.checkBrace_CheckedChanged);
            stressGrid.CellValidated += Cell_Validated;
            stressGrid.CellValidating += Cell_Validating;
            braceGrid.CellValidated += Cell_Validated;
            braceGrid.CellValidating += Cell_Validating;
            stressGrid.DataError += Cell_DataError;
            braceGrid.DataError += Cell_DataError;
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 右へ移動 ON
        /// </summary>
        private void radioRight_CheckedChanged(object sender, EventArgs e)
        {
            // Both editable grids share the Enter direction: rightward when this radio is checked,
            // otherwise the grid's other mode.
            stressGrid.MoveRightByEnter = this.radioRight.Checked;
            braceGrid.MoveRightByEnter = this.radioRight.Checked;
        }

        /// <summary>
        /// 下へ移動 クリック時
        /// </summary>
        private void radioDown_Click(object sender, EventArgs e)
        {
            // Clicking the radio takes focus away from the grid. Focus goes back to the grid
            // recorded in GridLeave, and the record is cleared so a later click does not refocus a
            // stale grid.
            if (LastGrid != null)
            {
                LastGrid.Focus();
                LastGrid = null;
            }
        }

        /// <summary>
        /// ブレース偏心確定時
        /// </summary>
        private void BraceDeviation_Validated(object sender, EventArgs e)
        {
            // Runs after BraceDeviation_Validating has accepted the value. The model is updated
            // before the drawing and the recalculation, so both see the new eccentricity or angle.
            if (sender is DecimalTextBox numeric)
            {
                String name = numeric.Name;
                Decimal value = numeric.Value;
                ReserveColumnBraceData(name, value);

                DrawBraceData();
                ReCalculateMainGridData();
                UpdateMainGrid();
            }
        }

        /// <summary>
        /// ブレース偏心値検証
        /// </summary>
        private void BraceDeviation_Validating(object sender, CancelEventArgs e)
        {
            // sa checks the control's text against the validator rule named by the tag. On failure
            // it shows the message and cancels validation, which keeps focus on the box. A null
            // tag skips validation.
            Action<String, Control> sa = (String tag, Control ctrl) =>
            {
                if (tag != null)
                {
                    String errorMessage;
                    var objValue = (Object)ctrl.Text;
                    if (!FormUtilities.Validator(tag, ref objValue, out errorMessage))
                    {
                        System.Windows.Forms.MessageBox.Show(
                            errorMessage, Properties.Resources.ValidateTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                }
            };
            if (sender is DecimalTextBox numeric)
            {
                var name = numeric.Tag.ToString();
                // When the tag is the angle tag string, the angle is rounded to one decimal before
                // validation, e.g. 30.26 becomes 30.3. BraceDeviation_Validated then stores the
                // rounded value.
                if (name.CompareTo("ブレース取り付け角") == 0)
                {
                    numeric.Value = Math.Round(numeric.Value, 1);
                }
                sa(numeric.Tag as string, numeric);
            }
        }

        /// <summary>
        /// セル入力時
        /// </summary>
        private void Cell_Validating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (sender is DataGridViewExt grid)
            {
                // 変更したかのチェック
                try
                {
                    decimal oldDec;
                    decimal newDec;
                    // Old and new values are compared after rounding to two decimals, e.g. 1.234
                    // against 1.23 counts as unchanged. In that case the binder is not called, and
                    // Cell_Validated skips saving and recalculating.
                    if (Decimal.TryParse(grid[e.ColumnIndex, e.RowIndex].Value.ToString(), out oldDec) &&
                        Decimal.TryParse(e.FormattedValue.ToString(), out newDec) &&
                        Math.Round(oldDec, 2) == Math.Round(newDec, 2))
                    {
                        HasChangedCellValue = false;
                        return;
                    }

                    HasChangedCellValue = true;
                }
                catch { }
                var binder = grid[e.ColumnIndex, e.RowIndex].Tag as FormUtilities.Binder;
                if (binder != null)
                {
                    // A rejected value cancels the edit and keeps the cell's old value. During a
                    // paste the cell is marked red instead of showing the usual validation
                    // feedback, since the third argument is false while pasting.
                    if (!binder.SetValue(e.FormattedValue, true, !grid.Pasting))
                    {
                        grid.CancelEdit();
                        e.Cancel = true;
                        if (grid.Pasting)
                        {
                            // 貼り付け エラー
                            grid[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        // バリデートしたら
                        if (grid.Pasting)
                        {
                            // 貼り付けは青
                            grid[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Blue;
                        }
                        // This check runs after the blue marking. During a paste that is neither a
                        // recovery pass nor a leave, the cell ends up black rather than blue.
                        if (!grid.PastingRecovery && !grid.Leaving)
                        {
                            // 途中セット
                            grid[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// セル値の変換エラー時
        /// </summary>
        private void Cell_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono parses the typed text before CellValidating runs, so an empty or non-numeric
            // text ends here: it gets the validator's message and the cell goes back to its value.
            if (sender is DataGridViewExt grid && grid[e.ColumnIndex, e.RowIndex].Tag is FormUtilities.Binder binder)
            {
                // The binder is called only for its validation feedback on the text that failed to
                // parse; its result is not checked, because the edit is cancelled either way.
                binder.SetValue(grid[e.ColumnIndex, e.RowIndex].EditedFormattedValue, true, !grid.Pasting);
                grid.CancelEdit();
            }
        }

        /// <summary>
        /// セル検証時
        /// </summary>
        private void Cell_Validated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after Cell_Validating for the same cell and acts only when that handler saw a
            // real change.
            if (HasChangedCellValue)
            {
                if (sender is DataGridViewExt grid)
                {
                    var binder = grid[e.ColumnIndex, e.RowIndex].Tag as FormUtilities.Binder;
                    if (binder != null)
                    {
                        // ValueとTextを同期させる
                        var value = binder.GetValue();
                        // Writing the binder's value back makes the cell hold the normalized value
                        // rather than the raw typed text.
                        grid[e.ColumnIndex, e.RowIndex].Value = value;

                        // Saving and refreshing the main grid happen only for a visible grid. A
                        // hidden grid still gets its cell value synced, but nothing is saved or
                        // recalculated.
                        if (grid.Visible)
                        {
                            SaveGridData(grid, e.RowIndex, e.ColumnIndex, value);
                            UpdateMainGrid();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// グリッド移動前の保持
        /// </summary>
        private void GridLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Remembers the grid being left so radioDown_Click can return focus to it.
            LastGrid = sender as Control;
        }

        /// <summary>
        /// ブレースにチェックがある
        /// </summary>
        private void checkBrace_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the joint flag for the toggled brace side, then updates that side's vertical
            // eccentricity and angle boxes. Each box is enabled only when the check box is both
            // checked and enabled, and is reloaded from the model, so a box shows its stored value
            // even when it is disabled.
            if (sender is CheckBox checkBrace)
            {
                DecimalTextBox targetNumber;
                bool targetEnable;

                switch (checkBrace.Name)
                {
                    case "checkBraceXL":
                        Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.L].RawJoint = checkBrace.Checked;
                        targetNumber = numericBraceXLVerticalEccentricity;
                        targetEnable = checkBrace.Checked ? checkBrace.Enabled : false;
                        targetNumber.Enabled = targetEnable;
                        numericBraceXLVerticalEccentricity.Value = Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.L].RawVerticalEccentric;
                        numericBraceXLVerticalAngle.Enabled = checkBrace.Checked && checkBrace.Enabled;
                        numericBraceXLVerticalAngle.Value = Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.L].RawHoldingAngle;

                        break;
                    case "checkBraceXR":
                        Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.R].RawJoint = checkBrace.Checked;
                        targetNumber = numericBraceXRVerticalEccentricity;
                        targetEnable = checkBrace.Checked ? checkBrace.Enabled : false;
                        targetNumber.Enabled = targetEnable;
                        numericBraceXRVerticalEccentricity.Value = Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.R].RawVerticalEccentric;
                        numericBraceXRVerticalAngle.Enabled = checkBrace.Checked && checkBrace.Enabled;
                        numericBraceXRVerticalAngle.Value = Column.Brace[Models.BraceDirXY.X][Models.BraceDirLR.R].RawHoldingAngle;
                        break;
                    case "checkBraceYL":
                        Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.L].RawJoint = checkBrace.Checked;
                        targetNumber = numericBraceYLVerticalEccentricity;
                        targetEnable = checkBrace.Checked ? checkBrace.Enabled : false;
                        targetNumber.Enabled = targetEnable;
                        numericBraceYLVerticalEccentricity.Value = Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.L].RawVerticalEccentric;
                        numericBraceYLVerticalAngle.Enabled = checkBrace.Checked && checkBrace.Enabled;
                        numericBraceYLVerticalAngle.Value = Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.L].RawHoldingAngle;
                        break;
                    case "checkBraceYR":
                        Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.R].RawJoint = checkBrace.Checked;
                        targetNumber = numericBraceYRVerticalEccentricity;
                        targetEnable = checkBrace.Checked ? checkBrace.Enabled : false;
                        targetNumber.Enabled = targetEnable;
                        numericBraceYRVerticalEccentricity.Value = Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.R].RawVerticalEccentric;
                        numericBraceYRVerticalAngle.Enabled = checkBrace.Checked && checkBrace.Enabled;
                        numericBraceYRVerticalAngle.Value = Column.Brace[Models.BraceDirXY.Y][Models.BraceDirLR.R].RawHoldingAngle;
                        break;
                    default:
                        break;
                }

                // Horizontal eccentricity is per axis, so for a base that is not round it is
                // enabled when either side of that axis is checked. For a round base these boxes
                // are left as they are.
                if (IsRoundColumnBase() == false)
                {
                    numericBraceYHorizontalEccentricity.Enabled = checkBraceYL.Checked || checkBraceYR.Checked;
                    numericBraceXHorizontalEccentricity.Enabled = checkBraceXL.Checked || checkBraceXR.Checked;
                }
                // For a base whose name starts with "PH", every eccentricity box is disabled
                // whatever the check boxes say; the angle boxes are not affected. This runs after
                // the per-side enabling, so it takes precedence.
                if (Column.Base.Name.Substring(0, 2).Equals("PH"))
                {
                    numericBraceXLVerticalEccentricity.Enabled = false;
                    numericBraceXRVerticalEccentricity.Enabled = false;
                    numericBraceXHorizontalEccentricity.Enabled = false;
                    numericBraceYLVerticalEccentricity.Enabled = false;
                    numericBraceYRVerticalEccentricity.Enabled = false;
                    numericBraceYHorizontalEccentricity.Enabled = false;
                }

                // The brace drawing and visibility are refreshed, then the main grid is
                // recalculated from the new joint flags and redrawn.
                DrawBraceData();
                ShowBrace();
                ReCalculateMainGridData();
                UpdateMainGrid();
            }
        }

        /// <summary>
        /// OKボタン押下時
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// ブレース特記 Enterでフォーカス移動
        /// </summary>
        private void BraceHenshin_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Tab so it moves focus to the next control. Every key, not
            // only Enter, is marked handled.
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            e.Handled = true;
        }

        /// <summary>
		/// ブレースタブの場合、ブレース情報はすべてクリップボードにコピー
		/// </summary>
		private void toolStripMenuItemCopyAll_Click(object sender, EventArgs e)
        {
            // Copies the whole brace grid when it has focus, otherwise the whole stress grid.
            var grid = braceGrid.Focused ? braceGrid : stressGrid;
            grid.CopyToClipboradAll();
        }

        /// <summary>
        /// 選択セルをコピー
        /// </summary>
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            // Targets the brace grid only when it has focus; in every other case the stress grid
            // is used.
            DataGridViewExt grid;
            if (braceGrid.Focused)
            {
                grid = braceGrid;
            }
            else
            {
                grid = stressGrid;
            }
            try
            {
                // When no cell is being edited, the current cell's value text is copied; a null
                // cell or null value copies nothing. While editing, the text box editor copies its
                // own selection.
                if (grid.IsCurrentCellInEditMode == false)
                {
                    if (grid.CurrentCell != null && grid.CurrentCell.Value != null)
                    {
                        Clipboard.SetText(grid.CurrentCell.Value.ToString(), TextDataFormat.UnicodeText);
                    }
                }
                else
                {
                    Control ctrl = grid.EditingControl;
                    if (ctrl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                    {
                        (ctrl as DataGridViewTextBoxEditingControl).Copy();
                    }
                }
            }
            catch (System.Exception)
            {
                // Any clipboard failure is reported with the grid error title and the
                // ErrorGridPaste text, used here without a format argument.
                System.Windows.Forms.MessageBox.Show(
                    Properties.Resources.ErrorGridPaste,
                    Properties.Resources.ErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 貼り付け
        /// </summary>
        private void toolStripMenuItemPaste_Click(object sender, EventArgs e)
        {
            // A focused grid is pasted cell by cell through Paste, with validation and colouring.
            // Otherwise, while a cell editor has focus, the text goes into that editor only. With
            // neither, nothing happens.
            if (stressGrid.Focused)
            {
                Paste(stressGrid);
                return;
            }
            else if (braceGrid.Focused)
            {
                Paste(braceGrid);
                return;
            }
            else
            {
                // 編集中か
                if (stressGrid.EditingControl != null && stressGrid.EditingControl.Focused &&
                    stressGrid.EditingControl is DataGridViewTextBoxEditingControl)
                {
                    (stressGrid.EditingControl as DataGridViewTextBoxEditingControl).Paste();
                    return;
                }
                if (braceGrid.EditingControl != null && braceGrid.EditingControl.Focused &&
                    braceGrid.EditingControl is DataGridViewTextBoxEditingControl)
                {
                    (braceGrid.EditingControl as DataGridViewTextBoxEditingControl).Paste();
                    return;
                }
            }
        }
        #endregion
    }
}
