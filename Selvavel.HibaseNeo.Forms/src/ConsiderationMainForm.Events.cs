/*
 * Handles the consideration main form's events: editing and committing column-grid cells, checking
 * and recalculating design-stress cells, opening the shear form from a stress cell, CSV import and
 * export of columns, the blinking limit-break label, brace override import, and the load, show and
 * close lifecycle. Grid handlers put the accepted input in ValidatingObject, and the stress edits
 * rerun the selected column's calculation, drop it from graphData and refresh the views. Load runs
 * before Shown: Load starts the background calculation thread, sets Loaded, restores window bounds
 * and opens native files, while Shown runs the start screen and loads the v1/v2 files Load kept
 * only the path for. FormClosing clears BackgroundCalcEnable and briefly joins that thread, and
 * FormClosed saves the settings.
 */
using System;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Text;
using System.Drawing.Printing;
using System.Drawing;
using BRARERIX.Common.Utilities;
using BRARERIX.Common.Utilities.Form;
using Selvavel.HibaseNeo.Forms.Properties;
using static Selvavel.HibaseNeo.Forms.FormUtilities;
using Settings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class ConsiderationMainForm : System.Windows.Forms.Form
    {
        #region イベント


        /// <summary>
        /// DataGridView can reuse one editing control for many cells, so the handler is removed
        /// before it is added to keep one subscription per combo box; editors that are not combo
        /// boxes match no case and are ignored.
        /// </summary>
        private void gridColumns_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            switch (e.Control as ComboBox)
            {
                case ComboBox Combo:
                    Combo.SelectionChangeCommitted -= Combo_SelectionChangeCommitted;
                    Combo.SelectionChangeCommitted += Combo_SelectionChangeCommitted;
                    break;
            }
        }

        /// <summary>
        /// Commits a combo choice as soon as it is picked instead of when the cell is left: the
        /// box's text goes into ValidatingObject, then CellUpdate gets the current cell's column
        /// and row.
        /// </summary>
        private void Combo_SelectionChangeCommitted(object senderCommit, EventArgs eventCommit)
        {
            ValidatingObject = ((Control)senderCommit).Text;
            CellUpdate(gridColumns.CurrentCell.ColumnIndex, gridColumns.CurrentCell.RowIndex);
        }

        /// <summary>
        /// The column index is cast to GrigColumn; columns other than Name, Base and Fc leave
        /// ValidatingObject as it was.
        /// </summary>
        private void gridColumns_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            switch ((GrigColumn)e.ColumnIndex)
            {
                case GrigColumn.Name:
                    // A rejected name shows the validator's message, reverts the edit, clears
                    // ValidatingObject and sets e.Cancel so focus stays in the cell.
                    if (!FormUtilities.Validator("柱名称", e.FormattedValue, out var msg))
                    {
                        _ = MessageBox.Show(msg, Resources.ValidateTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        gridColumns.CancelEdit();
                        ValidatingObject = null;
                        e.Cancel = true;
                    }
                    else
                    {
                        ValidatingObject = e.FormattedValue;
                    }
                    break;
                // Base and Fc values are taken without any check.
                case GrigColumn.Base:
                case GrigColumn.Fc:
                    ValidatingObject = e.FormattedValue;
                    break;
            }
        }

        /// <summary>
        /// Runs the selected column's stress calculation and discards the result; the button is
        /// shown only when the debugMode setting is on.
        /// </summary>
        private void buttonCalcTest_Click(object sender, EventArgs e)
        {
            switch (SelectedColumn)
            {
                case null:
                    return;
                case ColumnListDatum Column:
                    _ = Column.Calculator.calcStressData(Column, DocModel.CalcParam, false);
                    break;
            }
        }

        private void flowLayout_Resize(object sender, EventArgs e)
        {
            // Resize events that arrive before ConsiderationMainForm_Load sets Loaded skip the
            // chart layout.
            if (Loaded)
            {
                // １度でも読み込めると行う
                ChartLayout(null);
            }
        }

        /// <summary>
        /// 設計応力におけるセルの編集確認。
        /// ユーザーの入力値を暫定検証し、入力の確定を行う。
        /// </summary>
        private void gridStress_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var Column = SelectedColumn;
            // The cell comes from gridCalculate; only editable cells whose Tag is an OutputBinder
            // are handled, any other cell passes validation untouched.
            var Cell = gridCalculate[e.ColumnIndex, e.RowIndex];
            if (Cell.ReadOnly == false)
            {
                switch (Cell.Tag as OutputBinder)
                {
                    case OutputBinder Output:
                        // The old value is read before SetValue so it can be compared with the
                        // stored value afterwards.
                        var oldValue = Output.GetValue();
                        // The third argument is false while a paste is in progress; a false result
                        // means the input was refused and leads to the else branch.
                        if (Output.SetValue(e.FormattedValue, true, !gridCalculate.Pasting))
                        {
                            // During paste recovery the value is stored but no colour change or
                            // recalculation happens.
                            if (gridCalculate.PastingRecovery == false)
                            {
                                if (gridCalculate.Leaving == false)
                                {
                                    // Black is set unless the grid is being left; a paste then
                                    // overrides it with blue, so pasted cells stay marked.
                                    Cell.Style.ForeColor = Color.Black;
                                }
                                if (gridCalculate.Pasting)
                                {
                                    Cell.Style.ForeColor = Color.Blue;
                                }
                                if (gridCalculate.Pasting == false)
                                {
                                    // The flag is set when old and new values both unbox to equal
                                    // decimals; recalculation runs only while it stays false.
                                    // Example: 1.5 to 1.5 skips it, 1.5 to 2 runs it, and a value
                                    // that is not a boxed decimal throws InvalidCastException,
                                    // which is caught, so it runs as well.
                                    var valueChanged = false;
                                    try
                                    {
                                        decimal prevValue = (decimal)oldValue;
                                        decimal newValue = (decimal)Output.GetValue();
                                        if (prevValue == newValue)
                                        {
                                            valueChanged = true;
                                        }
                                    }
                                    catch (InvalidCastException) { }

                                    if (valueChanged == false)
                                    {
                                        var defaultStress = Column.ColumnStress;
                                        // ColumnStress is replaced by what InputStress.Clone
                                        // returns before RunCalc recalculates the column; the
                                        // column is then removed from graphData and the grid and
                                        // current-column views are refreshed.
                                        Column.ColumnStress = Column.InputStress.Clone() as InputStressParam;
                                        Column.RunCalc(DocModel.CalcParam, false, -1);
                                        _ = graphData.Remove(Column);
                                        UpdateGridData();

                                        CurrentColumnUpdate();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A refused value reverts the edit and keeps focus in the cell; during
                            // a paste the cell is coloured red to mark the refusal.
                            gridCalculate.CancelEdit();
                            e.Cancel = true;
                            if (gridCalculate.Pasting)
                            {
                                Cell.Style.ForeColor = Color.Red;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// After validation the cell shows the binder's value passed by ref through
        /// StressFormatter, right-aligned when StressFormatter returns true and with alignment
        /// NotSet otherwise.
        /// </summary>
        private void gridStress_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            switch (gridCalculate[e.ColumnIndex, e.RowIndex].Tag as OutputBinder)
            {
                case OutputBinder Output:
                    var value = Output.GetValue();
                    gridCalculate[e.ColumnIndex, e.RowIndex].Style.Alignment = StressFormatter(ref value) ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.NotSet;
                    gridCalculate[e.ColumnIndex, e.RowIndex].Value = value;
                    break;
            }
        }

        /// <summary>
        /// Reads a CSV through AutoManager and opens one ColumnDetailForm per record, filled from a
        /// clone of the default column data plus that record; each OK adds a calculated row, and a
        /// cancel skips only that record.
        /// </summary>
        private void buttonColInput_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                Filter = Resources.CSVFileFilter,
                RestoreDirectory = true
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                AutoManager manager = new AutoManager();
                manager.Load(dialog.FileName);
                foreach (AutoInputs it in manager)
                {
                    ColumnDetailForm detail = new ColumnDetailForm();
                    detail.Data = (ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false);
                    detail.CalcParam = DocModel.CalcParam;
                    detail.AutoInput = it;
                    if (detail.ShowDialog() == DialogResult.OK)
                    {
                        // Rows.Add returns the new row's index, which is used to fetch the row
                        // itself.
                        DataGridViewRow Row = gridColumns.Rows[gridColumns.Rows.Add()];
                        detail.Data.RunCalc(DocModel.CalcParam, false, -1);
                        Row.Tag = detail.Data;
                        if (SelectedColumn != null)
                        {
                            // The previously selected column is removed from graphData before the
                            // selection moves to the new row.
                            _ = graphData.Remove(SelectedColumn);
                        }
                        Modify(true);
                        UpdateRow(Row.Index, false);
                        // The selection keeps the current column index and moves to the new row,
                        // so gridColumns.CurrentCell must be set when this line runs.
                        gridColumns.CurrentCell = gridColumns[gridColumns.CurrentCell.ColumnIndex, Row.Index];
                        CurrentColumnUpdate();
                    }
                }
            }
        }

        private void gridCalculate_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedColumn == null)
            {
                return;
            }
            // Only cells tagged with an OutputBinder react, and only when a column is selected.
            switch (gridCalculate[e.ColumnIndex, e.RowIndex].Tag as OutputBinder)
            {
                case OutputBinder Binder:
                    Func<bool> FuncForErrorType = () =>
                    {
                        // QJudge is indexed by the binder's StressDir. Only OK, NG and OK_C
                        // open the shear form. NoneByInput, NoneByBending and OK_Skip do nothing,
                        // and any other value throws.
                        switch ((CalcJudge)Binder.Output.QJudge[Binder.StressDir])
                        {
                            case CalcJudge.NoneByInput:
                            case CalcJudge.NoneByBending:
                            case CalcJudge.OK_Skip:
                                return false;
                            case CalcJudge.OK:
                            case CalcJudge.NG:
                            case CalcJudge.OK_C:
                                return true;
                        }
                        throw new SystemException();
                    };
                    if (Binder != null)
                    {
                        // Only binders flagged ShearInput whose judgement is OK, NG or OK_C open
                        // the shear form.
                        if (Binder.ShearInput)
                        {
                            // セル画面内の表示条件
                            if (FuncForErrorType())
                            {
                                // In biaxial mode the form always gets StressDir.X, otherwise the
                                // binder's direction; OK refreshes the current column and marks
                                // the document modified, and any other result changes nothing.
                                switch (new ConsiderationShearForm() { Data = SelectedColumn, Building = DocModel.Building, CalcParam = DocModel.CalcParam, Consider = Binder.Consider, PressDir = Binder.PressDir, StressDir = DocModel.CalcParam.Biaxial ? StressDir.X : Binder.StressDir }.ShowDialog())
                                {
                                    case DialogResult.OK:
                                        CurrentColumnUpdate();
                                        Modify(true);
                                        break;
                                }
                            }
                        }
                    }
                    break;
            }
        }

        private void buttonColOutput_Click(object sender, EventArgs e)
        {
            // The control names are written as the CSV header and the same array is given to each
            // ColumnDetailForm as AutoInputControls.
            string[] AutoInputControls =
            {
                "textColName",
                "comboColShape",
                "comboColMaterial",
                "comboWidth",
                "comboTickness",
                "comboUniversalSize",
                "textUniversalBeamHeight",
                "textUniversalFlangeThickness",
                "textUniversalWebThickness",
                "textUniversalFlangeWidth",
                "buttonColPerfCalc",
                "checkBraceXL",
                "checkBraceXR",
                "numericBraceXLVerticalEccentricity",
                "numericBraceXLVerticalAngle",
                "numericBraceXRVerticalEccentricity",
                "numericBraceXRVerticalAngle",
                "numericBraceXHorizontalEccentricity",
                "checkBraceYL",
                "checkBraceYR",
                "numericBraceYLVerticalEccentricity",
                "numericBraceYLVerticalAngle",
                "numericBraceYRVerticalEccentricity",
                "numericBraceYRVerticalAngle",
                "numericBraceYHorizontalEccentricity",
                "comboMethod",
                "comboModel",
                "comboFc",
                "comboAnchorBolt",
                "checkAnotherPattern",
                "checkInnerColumn",
                "comboAngle",
                "comboASize",
                "comboBSize",
                "comboRebar"
            };
            SaveFileDialog dialog = new SaveFileDialog
            {
                Filter = Resources.CSVFileFilter,
                RestoreDirectory = true
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // A field containing any of these characters is enclosed in double quotes.
                char[] needEscapeChars = new char[] { '"', ',', '\r', '\n' };
                // The file is overwritten, not appended to, and written in Shift_JIS.
                using (StreamWriter writer = new StreamWriter(dialog.FileName, false, Encoding.GetEncoding("Shift_JIS")))
                {
                    // Joins one record with commas, quoting only fields that contain a listed
                    // character; for example the fields A, "b,c" and D give the line A,"b,c",D.
                    Action<string[]> FuncStringWrite = strings =>
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        foreach (string s in strings)
                        {
                            if (stringBuilder.Length != 0)
                            {
                                _ = stringBuilder.Append(",");
                            }
                            if (s.IndexOfAny(needEscapeChars) != -1)
                            {
                                _ = stringBuilder.AppendFormat("\"{0}\"", s);
                            }
                            else
                            {
                                _ = stringBuilder.Append(s);
                            }
                        }
                        writer.WriteLine(stringBuilder.ToString());
                    };
                    // write for header
                    FuncStringWrite(AutoInputControls);
                    for (int index = 0; index < gridColumns.RowCount; ++index)
                    {
                        // Rows whose Tag is not a ColumnListDatum, such as an empty new row, write
                        // no line.
                        switch (gridColumns.Rows[index].Tag)
                        {
                            case ColumnListDatum Column:
                                ColumnDetailForm Detail = new ColumnDetailForm
                                {
                                    Data = Column,
                                    CalcParam = DocModel.CalcParam,
                                    AutoInputControls = AutoInputControls
                                };
                                // For each row a detail form is shown without blocking,
                                // CreateAutoInput supplies the fields, and the form is closed
                                // before the next row.
                                Detail.Show();
                                FuncStringWrite(Detail.CreateAutoInput());
                                Detail.Close();
                                break;
                        }
                    }
                }
            }
        }

        private void timerLimitBreak_Tick(object sender, EventArgs e)
        {
            if (Settings.Default.limitBreak)
            {
                labelLimitBreak.Visible = true;
                // Equal foreground and background colours mean the label's own colours have not
                // been captured yet; the first tick records them.
                if (LimitBreakDefaultFore == LimitBreakDefaultBack)
                {
                    LimitBreakDefaultFore = labelLimitBreak.ForeColor;
                    LimitBreakDefaultBack = labelLimitBreak.BackColor;
                }
                // Bit 1024 of Environment.TickCount flips every 1024 ms, so the colours swap about
                // once a second; for example 5000 has the bit clear and shows swapped colours,
                // while 6000 has it set and shows the captured ones.
                if ((Environment.TickCount & 1024) != 0)
                {
                    labelLimitBreak.ForeColor = LimitBreakDefaultFore;
                    labelLimitBreak.BackColor = LimitBreakDefaultBack;

                }
                else
                {
                    labelLimitBreak.ForeColor = LimitBreakDefaultBack;
                    labelLimitBreak.BackColor = LimitBreakDefaultFore;
                }
            }
            else
            {
                // When the setting is off the label is hidden and the timer stops; this handler
                // never turns it back on.
                labelLimitBreak.Visible = timerLimitBreak.Enabled = false;
            }
        }

        private void menuBraceOverride_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog()
            {
                Filter = Resources.FilterImport,
                Title = Resources.FileDialogBraceCSVImport,
                RestoreDirectory = true
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(dialog.FileName))
                {
                    // An import error is only shown as a message box; ExtractColumns and
                    // CurrentColumnUpdate still run afterwards.
                    try
                    {
                        DocModel.BraceOverridedImport(dialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        _ = MessageBox.Show(ex.Message);
                    }
                    ExtractColumns(true);
                    CurrentColumnUpdate();
                }
            }
        }

        private void ConsiderationMainForm_Load(object sender, EventArgs e)
        {
            // The background calculation thread starts first and runs until FormClosing clears
            // BackgroundCalcEnable.
            BackgroundCalcEnable = true;
            BackgroundCalc = new Thread(BackgroundCalcMethod);
            BackgroundCalc.Start();

            // Loaded is set before the bounds change below, so flowLayout_Resize is no longer
            // skipped from this point on.
            Loaded = true;

            // ウインドウカスタム位置（SHIFTキー押下のとき続行しない）
            if ((ModifierKeys & Keys.Shift) == 0)
            {
                // The saved bounds are used only when they are at least MinimumSize in both width
                // and height; Maximized is applied after Bounds, so Bounds is the size the window
                // restores to.
                if (Settings.Default.MainWindowNormalPosition.Width >= MinimumSize.Width)
                {
                    if (Settings.Default.MainWindowNormalPosition.Height >= MinimumSize.Height)
                    {
                        Bounds = Settings.Default.MainWindowNormalPosition;
                        if (Settings.Default.MainWindowState == FormWindowState.Maximized)
                        {
                            WindowState = FormWindowState.Maximized;
                        }
                    }
                }
            }
            // Called even when nothing was restored, so the stored size matches the window as it
            // now is.
            StoreWindowSize();

            // グリッドの作製
            CreateGrid();

            // An empty path starts a new document; otherwise IsVBFile decides whether the file is
            // loaded here or in ConsiderationMainForm_Shown.
            if (string.IsNullOrEmpty(DocModel.SerializePath))
            {
                New(false);
            }
            else
            {
                switch (DocModel.IsVBFile(DocModel.SerializePath))
                {
                    case Model.VBFileVersion.v1:
                    case Model.VBFileVersion.v2:
                        {
                            // 骨組計算書ファイルを開く際は、既存の処理を使用する。
                            // 読み込みを行うとパスが消えるので、開いた段階のパスを一時保持しておく。
                            var serializePath = DocModel.SerializePath;
                            New(false);
                            // 一時保持したパスを戻す。
                            DocModel.SerializePath = serializePath;
                        }
                        break;
                    // Native files are loaded here, after the splash is closed, so any error box
                    // shows over the main window.
                    case Model.VBFileVersion.No:
                        // メインフォームが表示されたタイミングで、プログレスを閉じる。
                        if (Splash != null)
                        {
                            Splash.CloseSplash();
                            Splash = null;
                        }

                        Activate();
                        try
                        {
                            // The second argument is false in recovery mode.
                            DocModel.Load(DocModel.SerializePath, !RecoveryMode);
                            toolStripTextBoxBuildingName.TextBox.Text = DocModel.Building.Name;
                            ExtractColumns(false);
                            if (RecoveryMode)
                            {
                                // リカバリ状態が過ぎればパスを消して以降通常起動ならリカバリモード起動が動くように
                                // モデルの変更の有りを保存
                                DocModel.SerializePath = null;
                                Modify(false);
                            }
                        }
                        catch (FileNotFoundException)
                        {
                            // A missing file and any other load error both end in New(true); the
                            // message depends on the error type and on RecoveryMode.
                            if (RecoveryMode == false)
                            {
                                _ = MessageBox.Show(Resources.ErrorFileNotFound, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                _ = MessageBox.Show(Resources.ErrorNonRecovery, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            New(true);
                        }
                        catch (Exception)
                        {
                            if (RecoveryMode == false)
                            {
                                _ = MessageBox.Show(Resources.ErrorFileDeserialize, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            else
                            {
                                _ = MessageBox.Show(Resources.ErrorNonRecovery, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            New(true);
                        }
                        break;
                }
            }
            // Panels is indexed by each Model.Chart value, and each panel's visibility comes from
            // the matching DispCharts entry.
            foreach (Model.Chart Id in Enum.GetValues(typeof(Model.Chart)))
            {
                Panels[(int)Id].Visible = DocModel.DispCharts[(int)Id];
            }
            // ChartStateStore is turned on before the first layout, which then runs and is
            // followed by the chart update.
            ChartStateStore = true;
            ChartLayout(null);

            UpdateCharts();

            // The three test buttons share the debugMode setting.
            buttonCalcTest.Visible = buttonColInput.Visible = buttonColOutput.Visible = Settings.Default.debugMode;

        }

        private void ConsiderationMainForm_LocationChanged(object sender, EventArgs e)
        {
            // Every move records the window position through StoreWindowSize.
            StoreWindowSize();
        }

        private void ConsiderationMainForm_SizeChanged(object sender, EventArgs e)
        {
            // Every resize records the window size through StoreWindowSize.
            StoreWindowSize();
        }

        private void ConsiderationMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If ConfirmClose returns false, the close is cancelled and the window carries on
            // as it was (background calculation included).
            e.Cancel = DocModel.ConfirmClose() == false;
            if (e.Cancel) return;

            BackgroundCalcEnable = false;

            // Waits at most 200 ms for the thread; closing goes on even if it is still running.
            _ = BackgroundCalc.Join(200);

            // These values are only set in memory here and are written to disk by
            // Settings.Default.Save in ConsiderationMainForm_FormClosed.
            Settings.Default.recentFiles = DocModel.Recents;
            Settings.Default.MainWindowState = WindowState;
        }

        private void ConsiderationMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after FormClosing was not cancelled, so it saves the recent files and window
            // state set there.
            Settings.Default.Save();
        }

        private void ConsiderationMainForm_Shown(object sender, EventArgs e)
        {
            // メインフォームが表示されたタイミングで、プログレスを閉じる。
            if (Splash != null)
            {
                Splash.CloseSplash();
                Splash = null;
            }

            Activate();
            // The start form is always created, but because of short-circuiting ShowDialog runs
            // only when neither RecoveryMode nor EULASkipMode is set; a result other than OK
            // clears ModifyFlag before closing the form.
            var startForm = new StartForm(this) { DocModel = DocModel };
            // リカバリか再実行の起動では開始画面を表示せずに本品を継続
            if (RecoveryMode == false && EULASkipMode == false && startForm.ShowDialog() != DialogResult.OK)
            {
                DocModel.ModifyFlag = false;
                Close();
                return;
            }
            // When the start screen loaded a document its columns are extracted; otherwise a v1/v2
            // path kept by ConsiderationMainForm_Load is loaded here, and a native file already
            // loaded there matches no case.
            switch (startForm.Loaded)
            {
                case true:
                    ExtractColumns(true);
                    CurrentColumnUpdate();
                    break;
                case false:
                    if (false == string.IsNullOrEmpty(DocModel.SerializePath))
                    {
                        try
                        {
                            switch (DocModel.IsVBFile(DocModel.SerializePath))
                            {
                                case Model.VBFileVersion.v1:
                                case Model.VBFileVersion.v2:
                                    DocModel.Load(DocModel.SerializePath, true);
                                    ExtractColumns(false);
                                    CurrentColumnUpdate();
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            // Any load failure shows the deserialize error and starts a new
                            // document with New(true).
                            _ = MessageBox.Show(Resources.ErrorFileDeserialize, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            New(true);
                        }
                    }
                    break;
            }

            // The recovery notice comes after the document handling above has finished.
            if (RecoveryMode == true)
            {
                _ = MessageBox.Show(Resources.RecoveryMessage, Resources.RecoveryTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion


        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, before
            // the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }



}
