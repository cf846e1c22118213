/*
 * Builds the calculation-sheet DataGridView and fills it for the selected column, in a one-axis or
 * two-axis layout chosen by DocModel.CalcParam.Biaxial. CreateGrid rebuilds the title rows, sets
 * colour bands, alignment and read-only header areas, resizes the surrounding panels, and calls
 * UpdateCalcGrid when a column is selected. UpdateCalcGrid calls CreateGrid when none is selected.
 * Otherwise it moves a column cursor left to right, tagging each data cell with a
 * FormUtilities.OutputBinder tied to a field of that column's results, then rewrites titles,
 * re-merges headers and calls UpdateGridData. The colour bands CreateGrid sets from
 * StartColumnUltimate line up with the columns UpdateCalcGrid fills only while the two agree on
 * column counts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;
using GrapeCity.ActiveReports;
using Selvavel.HibaseNeo.TransplantingCartoon;
using BRARERIX.Common.Utilities;
using BRARERIX.Common.Utilities.Form;
using Selvavel.HibaseNeo.Reports;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.CalcWrapper;
using Selvavel.HibaseNeo.Reports.Extensions;

namespace Selvavel.HibaseNeo.Forms {
    public partial class ConsiderationMainForm : Form {
        /// <summary>
        /// 計算書Gridを生成する
        /// </summary>
        private void CreateGrid() {
            // The grid starts empty: merge regions and all rows are removed, and the rows are
            // rebuilt from the title strings below, one grid row per string.
            gridCalculate.MergeClear();
            gridCalculate.Rows.Clear();

            // One-axis layout: columns 12 to 19, the extra width of the two-axis layout, are
            // hidden and the ultimate colour band starts at column 8.
            if (!DocModel.CalcParam.Biaxial) {
                for (int i = 12; i < 20; i++) {
                    gridCalculate.Columns[i].Visible = false;
                }

                // Each comma-separated title string becomes one grid row, its fields filling cells
                // from column 0 onward.
                foreach (string row in CalcTitles1Axis) {
                    gridCalculate.Rows.Add(row.Split(','));
                }

                MergeCells1Axis();

                // The colour loop further down reads this value, so it has to be set before that
                // loop runs.
                StartColumnUltimate = 8;

                // The lower-left panel takes the upper-left panel's width, and the upper-right
                // panel is stretched down to the bottom edge of the lower-right panel.
                panelLowerLeft.Size = new System.Drawing.Size(
                    panelUpperLeft.Size.Width,
                    panelLowerLeft.Size.Height
                );
                panelUpperRight.Size = new System.Drawing.Size(
                    panelUpperRight.Size.Width,
                    panelLowerRight.Location.Y + panelLowerRight.Size.Height - panelUpperRight.Location.Y
                );

                // Without the Right anchor, the narrowed lower-left panel keeps its width when the
                // form is resized instead of stretching with it.
                panelLowerLeft.Anchor &= ~AnchorStyles.Right;

                GridIsBiaxial = false;
            }
            else {
                // Two-axis layout: columns 12 to 19 are shown, and the ultimate band starts at
                // column 12, four columns further right than in the one-axis layout.
                for (int i = 12; i < 20; i++) {
                    gridCalculate.Columns[i].Visible = true;
                }

                foreach (string row in CalcTitles2Axis) {
                    gridCalculate.Rows.Add(row.Split(','));
                }

                MergeCells2Axis();

                StartColumnUltimate = 12;

                // The upper-right panel drops back to the upper-left panel's height. The
                // lower-left panel widens to reach the right edge of the lower-right panel, and
                // the Right anchor then lets it stretch with the form.
                panelUpperRight.Size = new System.Drawing.Size(
                    panelUpperRight.Size.Width,
                    panelUpperLeft.Size.Height
                );
                panelLowerLeft.Size = new System.Drawing.Size(
                    panelLowerRight.Location.X + panelLowerRight.Size.Width - panelLowerLeft.Location.X,
                    panelLowerLeft.Height
                );

                panelLowerLeft.Anchor |= AnchorStyles.Right;

                GridIsBiaxial = true;
            }

            // Rows 3–6 and 9–11 are right-aligned with two decimals (N2, so a numeric 1234.5 shows
            // as 1,234.50), and rows 7, 8 and 12 are centred. These indexes are fixed, so a title
            // list with fewer than 13 rows makes Rows[12] throw.
            foreach (int rowIdx in new int[] { 3, 4, 5, 6, 9, 10, 11 }) {
                gridCalculate.Rows[rowIdx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridCalculate.Rows[rowIdx].DefaultCellStyle.Format = "N2";
            }

            foreach (int rowIdx in new int[] { 7, 8, 12 }) {
                gridCalculate.Rows[rowIdx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // Cell-level styles take precedence over the row styles just set, so columns 0 and 1
            // stay left-aligned and centred in every row, including the N2 rows.
            for (int rowIdx = 0; rowIdx < gridCalculate.RowCount; rowIdx++) {
                gridCalculate[0, rowIdx].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gridCalculate[1, rowIdx].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // Columns fall into bands by index: grey before StartColumnLong, then long, short and
            // ultimate colours from the settings. Index 9 gets the ultimate colours in the
            // one-axis layout (StartColumnUltimate = 8). In the two-axis layout (12) it gets the
            // short colours, as long as StartColumnShort is at most 9.
            for (int colIdx = 0; colIdx < gridCalculate.ColumnCount; colIdx++) {
                // カラム番による応力毎の配色の決定
                Color colorDark, colorLight;
                if (colIdx < StartColumnLong) {
                    colorDark = colorLight = SystemColors.Control;
                }
                else if (colIdx < StartColumnShort) {
                    colorDark = Properties.Settings.Default.colorLongDark;
                    colorLight = Properties.Settings.Default.colorLongLight;
                }
                else if (colIdx < StartColumnUltimate) {
                    colorDark = Properties.Settings.Default.colorShortDark;
                    colorLight = Properties.Settings.Default.colorShortLight;
                }
                else {
                    colorDark = Properties.Settings.Default.colorUltimateDark;
                    colorLight = Properties.Settings.Default.colorUltimateLight;
                }

                // 列の背景色は応力毎で切り替わる
                gridCalculate.Columns[colIdx].DefaultCellStyle.BackColor = colorLight;

                // 見出し行は中央寄せで応力毎の配色。
                for (int rowIdx = 0; rowIdx < gridCalculate.FakeHeaderRow; rowIdx++) {
                    // Header cells above FakeHeaderRow get the dark shade at cell level, which
                    // overrides the light column default set just above.
                    DataGridViewCell cell = gridCalculate[colIdx, rowIdx];
                    cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    cell.Style.BackColor = colorDark;
                }
            }

            // Header columns and header rows are made read-only, so editing is only possible in
            // the data area to the right of and below them.
            foreach (int colIdx in Enumerable.Range(0, gridCalculate.FakeHeaderColumn)) {
                gridCalculate.Columns[colIdx].ReadOnly = true;
            }

            foreach (int rowIdx in Enumerable.Range(0, gridCalculate.FakeHeaderRow)) {
                gridCalculate.Rows[rowIdx].ReadOnly = true;
            }

            gridCalculate.ClearSelection();

            // Merged cells are drawn relative to FirstDisplayedCell, which Mono leaves null until
            // it is set.
            gridCalculate.FirstDisplayedCell = gridCalculate[0, 0];

            GridCreated = true;

            // Values are filled right away when a column is selected. UpdateCalcGrid calls back
            // into CreateGrid only when SelectedColumn is null, so the two do not recurse as long
            // as SelectedColumn reads the same both times.
            if (SelectedColumn != null) {
                UpdateCalcGrid();
            }

            // Focus moves to the first editable cell last, once the rows, styles and any values
            // are in place.
            gridCalculate.MoveToFirstEditCell();
        }

        /// <summary>
        /// 計算書Gridの各行タイトルは書き出し済みなので、
        /// 各列の値を書き出す
        /// </summary>
        private void UpdateCalcGrid() {
            // With no column selected the grid goes back to its titles (CreateGrid).
            ColumnListDatum column = SelectedColumn;
            if (column == null) {
                CreateGrid();
                return;
            }

            // 入力検討が一つでもＮＧならＱ検定結果表示をＮＧ表示にする
            Func<object, bool> checkQJudge = judge => {
                // This returns true only for CalcJudge.NG. A null argument throws when it is
                // unboxed to the enum.
                return (CalcJudge)judge == CalcJudge.NG;
            };

            // 軸力、応力度
            Func<int, int, PressDir, ConsiderationKind, OutPutList, OutputStress, InputStress, Color, Color, int> setOutputXY = (colIdx, rowIdx, pressDir, consider, output, stressOut, stressIn, colorNormal, colorReadonly) => {

                // Handles one case in two columns, X on the left and Y on the right. When the
                // output stress is flagged Ignore, both columns are hidden and no tags are set.
                // The lambda still returns 2, so the caller's colPos advances by the same width
                // and later cases land in fixed columns either way.
                if (stressOut.Ignore) {
                    gridCalculate.Columns[colIdx + 0].Visible = false;
                    gridCalculate.Columns[colIdx + 1].Visible = false;

                }
                else {
                    // Rows are offsets from rowIdx: 0 axial force, 1 moment, 2 moment strength, 3
                    // moment ratio, 4 moment judgement, 5 stress ratio, 6 shear force, 7 shear
                    // strength, 8 shear ratio, 9 shear judgement. Binders naming an OutputStress
                    // property get a caption. Binders naming an OutPutList property get none.
                    gridCalculate.Columns[colIdx + 0].Visible = true;
                    gridCalculate.Columns[colIdx + 1].Visible = true;

                    // 軸力
                    gridCalculate[colIdx + 0, rowIdx + 0].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, null, nameof(OutputStress.AxialForce), "軸力", colorNormal, colorReadonly);
                    // 曲げモーメント
                    gridCalculate[colIdx + 0, rowIdx + 1].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, null, nameof(OutputStress.BendingMomentX), "曲げモーメント", colorNormal, colorReadonly);
                    // Axial force is bound only in the X column. From the moment row down, each
                    // quantity has an X binder and a Y binder reading the X and Y properties of
                    // the same objects.
                    gridCalculate[colIdx + 1, rowIdx + 1].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, null, nameof(OutputStress.BendingMomentY), "曲げモーメント", colorNormal, colorReadonly);
                    // 曲げモーメント強度
                    gridCalculate[colIdx + 0, rowIdx + 2].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.MStrengthX), null, null, colorNormal, colorReadonly);
                    gridCalculate[colIdx + 1, rowIdx + 2].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.MStrengthY), null, null, colorNormal, colorReadonly);
                    // 曲げモーメント検定比
                    gridCalculate[colIdx + 0, rowIdx + 3].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.MApprovalX), null, null, colorNormal, colorReadonly);
                    gridCalculate[colIdx + 1, rowIdx + 3].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.MApprovalY), null, null, colorNormal, colorReadonly);
                    // 曲げモーメント判定
                    gridCalculate[colIdx + 0, rowIdx + 4].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.MJudgeX), null, null, colorNormal, colorReadonly);
                    gridCalculate[colIdx + 1, rowIdx + 4].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.MJudgeY), null, null, colorNormal, colorReadonly);
                    // 応力度比
                    gridCalculate[colIdx + 0, rowIdx + 5].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.ZoneX), null, null, colorNormal, colorReadonly);
                    gridCalculate[colIdx + 1, rowIdx + 5].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.ZoneY), null, null, colorNormal, colorReadonly);
                    // せん断力
                    gridCalculate[colIdx + 0, rowIdx + 6].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, null, nameof(OutputStress.ShearForceX), "せん断力", colorNormal, colorReadonly);
                    gridCalculate[colIdx + 1, rowIdx + 6].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, null, nameof(OutputStress.ShearForceY), "せん断力", colorNormal, colorReadonly);
                    // せん断強度
                    gridCalculate[colIdx + 0, rowIdx + 7].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.QStrengthX), null, null, colorNormal, colorReadonly, false, consider, pressDir, StressDir.X, nameof(OutPutList.QJudgeX), checkQJudge);
                    // Shear strength and shear ratio binders also carry the case kind, press
                    // direction, stress direction, the QJudge property of the same direction and
                    // checkQJudge. Their bool argument is false here and true on the judgement
                    // row.
                    gridCalculate[colIdx + 1, rowIdx + 7].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.QStrengthY), null, null, colorNormal, colorReadonly, false, consider, pressDir, StressDir.Y, nameof(OutPutList.QJudgeY), checkQJudge);
                    // せん断検定比
                    gridCalculate[colIdx + 0, rowIdx + 8].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.QApprovalX), null, null, colorNormal, colorReadonly, false, consider, pressDir, StressDir.X, nameof(OutPutList.QJudgeX), checkQJudge);
                    gridCalculate[colIdx + 1, rowIdx + 8].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.QApprovalY), null, null, colorNormal, colorReadonly, false, consider, pressDir, StressDir.Y, nameof(OutPutList.QJudgeY), checkQJudge);
                    // Ｑ検定判定
                    gridCalculate[colIdx + 0, rowIdx + 9].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.QJudgeX), null, null, colorNormal, colorReadonly, true, consider, pressDir, StressDir.X);
                    // The judgement row passes true with the case and direction data, but no judge
                    // property name and no predicate.
                    gridCalculate[colIdx + 1, rowIdx + 9].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, nameof(OutPutList.QJudgeY), null, null, colorNormal, colorReadonly, true, consider, pressDir, StressDir.Y);
                }

                return 2;
            };

            // 応力度
            Func<string, int, int, PressDir, StressDir, ConsiderationKind, OutPutList, OutputStress, InputStress, Color, Color, int> setOutput = (xy, colIdx, rowIdx, pressDir, stressDir, consider, output, stressOut, stressIn, colorNormal, colorReadonly) => {
                // Single-column variant. xy ("X" or "Y") is appended to base property names, so
                // "Y" binds BendingMomentY, MStrengthY, QJudgeY and so on. These names are built
                // at run time, so unlike the nameof calls in setOutputXY, the compiler does not
                // check them against the properties.
                if (stressOut.Ignore) {
                    gridCalculate.Columns[colIdx + 0].Visible = false;
                }
                else {
                    gridCalculate.Columns[colIdx + 0].Visible = true;

                    // 軸力
                    gridCalculate[colIdx + 0, rowIdx + 0].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, null, nameof(OutputStress.AxialForce), "軸力", colorNormal, colorReadonly);
                    // 曲げモーメント
                    gridCalculate[colIdx + 0, rowIdx + 1].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, null, "BendingMoment" + xy, "曲げモーメント", colorNormal, colorReadonly);
                    // 曲げモーメント強度
                    gridCalculate[colIdx + 0, rowIdx + 2].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, "MStrength" + xy, null, null, colorNormal, colorReadonly);
                    // 曲げモーメント検定比
                    gridCalculate[colIdx + 0, rowIdx + 3].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, "MApproval" + xy, null, null, colorNormal, colorReadonly);
                    // 曲げモーメント判定
                    gridCalculate[colIdx + 0, rowIdx + 4].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, "MJudge" + xy, null, null, colorNormal, colorReadonly);
                    // 応力度比
                    gridCalculate[colIdx + 0, rowIdx + 5].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, "Zone" + xy, null, null, colorNormal, colorReadonly);
                    // せん断力
                    gridCalculate[colIdx + 0, rowIdx + 6].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, null, "ShearForce" + xy, "せん断力", colorNormal, colorReadonly);
                    // せん断強度
                    gridCalculate[colIdx + 0, rowIdx + 7].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, "QStrength" + xy, null, null, colorNormal, colorReadonly, false, consider, pressDir, stressDir, "QJudge" + xy, checkQJudge);
                    // せん断検定比
                    gridCalculate[colIdx + 0, rowIdx + 8].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, "QApproval" + xy, null, null, colorNormal, colorReadonly, false, consider, pressDir, stressDir, "QJudge" + xy, checkQJudge);
                    // Ｑ検定判定
                    gridCalculate[colIdx + 0, rowIdx + 9].Tag = new FormUtilities.OutputBinder(output, stressIn, stressOut, "QJudge" + xy, null, null, colorNormal, colorReadonly, true, consider, pressDir, stressDir);
                }
                // Returns 1 whether or not the column was hidden, keeping later cases in fixed
                // columns.
                return 1;
            };

            // The cursor starts at the first cell right of the header columns and below the header
            // rows. Each setter call returns the number of columns it used.
            int colPos = gridCalculate.FakeHeaderColumn;
            int rowPos = gridCalculate.FakeHeaderRow;

            // One-axis: the long case takes an X/Y pair. Each of the four short and four ultimate
            // press directions takes one column (X for XL/XR, Y for YL/YR), ten columns in all.
            // With FakeHeaderColumn at 2, long fills 2–3, short 4–7 and ultimate 8–11, where
            // StartColumnUltimate = 8 puts the ultimate band.
            if (!DocModel.CalcParam.Biaxial) {
                // 1軸方向
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.XL, ConsiderationKind.Long,
                    column.CalcResult.OutputList.Long, column.CalcResult.OutputStress.Long, column.InputStress.Long,
                    Properties.Settings.Default.colorLongLight, Properties.Settings.Default.colorLong
                );
                colPos += setOutput(
                    "X", colPos, rowPos, PressDir.XL, StressDir.X, ConsiderationKind.Short,
                    column.CalcResult.OutputList.Short[PressDir.XL],
                    column.CalcResult.OutputStress.Short[PressDir.XL], column.InputStress.Short[PressDir.XL],
                    Properties.Settings.Default.colorShortLight, Properties.Settings.Default.colorShort
                );
                colPos += setOutput(
                    "X", colPos, rowPos, PressDir.XR, StressDir.X, ConsiderationKind.Short,
                    column.CalcResult.OutputList.Short[PressDir.XR],
                    column.CalcResult.OutputStress.Short[PressDir.XR], column.InputStress.Short[PressDir.XR],
                    Properties.Settings.Default.colorShortLight, Properties.Settings.Default.colorShort
                );
                colPos += setOutput(
                    "Y", colPos, rowPos, PressDir.YL, StressDir.Y, ConsiderationKind.Short,
                    column.CalcResult.OutputList.Short[PressDir.YL],
                    column.CalcResult.OutputStress.Short[PressDir.YL], column.InputStress.Short[PressDir.YL],
                    Properties.Settings.Default.colorShortLight, Properties.Settings.Default.colorShort
                );
                colPos += setOutput(
                    "Y", colPos, rowPos, PressDir.YR, StressDir.Y, ConsiderationKind.Short,
                    column.CalcResult.OutputList.Short[PressDir.YR],
                    column.CalcResult.OutputStress.Short[PressDir.YR], column.InputStress.Short[PressDir.YR],
                    Properties.Settings.Default.colorShortLight, Properties.Settings.Default.colorShort
                );
                // The ultimate cases repeat the short sequence XL, XR, YL, YR with the ultimate
                // results and colours.
                colPos += setOutput(
                    "X", colPos, rowPos, PressDir.XL, StressDir.X, ConsiderationKind.Ultimate,
                    column.CalcResult.OutputList.Ultimate[PressDir.XL],
                    column.CalcResult.OutputStress.Ultimate[PressDir.XL], column.InputStress.Ultimate[PressDir.XL],
                    Properties.Settings.Default.colorUltimateLight, Properties.Settings.Default.colorUltimate
                );
                colPos += setOutput(
                    "X", colPos, rowPos, PressDir.XR, StressDir.X, ConsiderationKind.Ultimate,
                    column.CalcResult.OutputList.Ultimate[PressDir.XR],
                    column.CalcResult.OutputStress.Ultimate[PressDir.XR], column.InputStress.Ultimate[PressDir.XR],
                    Properties.Settings.Default.colorUltimateLight, Properties.Settings.Default.colorUltimate
                );
                colPos += setOutput(
                    "Y", colPos, rowPos, PressDir.YL, StressDir.Y, ConsiderationKind.Ultimate,
                    column.CalcResult.OutputList.Ultimate[PressDir.YL],
                    column.CalcResult.OutputStress.Ultimate[PressDir.YL], column.InputStress.Ultimate[PressDir.YL],
                    Properties.Settings.Default.colorUltimateLight, Properties.Settings.Default.colorUltimate
                );
                colPos += setOutput(
                    "Y", colPos, rowPos, PressDir.YR, StressDir.Y, ConsiderationKind.Ultimate,
                    column.CalcResult.OutputList.Ultimate[PressDir.YR],
                    column.CalcResult.OutputStress.Ultimate[PressDir.YR], column.InputStress.Ultimate[PressDir.YR],
                    Properties.Settings.Default.colorUltimateLight, Properties.Settings.Default.colorUltimate
                );

                // 応力度比のための行の隠し具合を再指定
                gridCalculate.Rows[8].Visible = true;

                // Titles are written back cell by cell over the existing rows, j counting rows and
                // k columns. The grid needs at least one row per title string and enough columns
                // for each string's fields, or the cell indexer throws.
                int j = 0;
                foreach (string row in CalcTitles1Axis) {
                    int k = 0;
                    foreach (string column_label in row.Split(',')) {
                        gridCalculate[k++, j].Value = column_label;
                    }
                    j++;
                }

                // The one-axis header merges are reapplied over the rewritten titles. Unlike the
                // two-axis branch, this branch runs no MergeClear first.
                MergeCells1Axis();
            }
            else {
                // 2軸方向
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.XL, ConsiderationKind.Long,
                    column.CalcResult.OutputList.Long, column.CalcResult.OutputStress.Long, column.InputStress.Long,
                    Properties.Settings.Default.colorLongLight, Properties.Settings.Default.colorLong
                );
                // In the two-axis layout, each short and ultimate direction also takes an X/Y
                // pair, 18 columns in all with the long pair. With FakeHeaderColumn at 2, the
                // ultimate pairs start at column 12, matching StartColumnUltimate and the columns
                // 12–19 that CreateGrid shows.
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.XL, ConsiderationKind.Short,
                    column.CalcResult.OutputList.Short[PressDir.XL],
                    column.CalcResult.OutputStress.Short[PressDir.XL], column.InputStress.Short[PressDir.XL],
                    Properties.Settings.Default.colorShortLight, Properties.Settings.Default.colorShort
                );
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.XR, ConsiderationKind.Short,
                    column.CalcResult.OutputList.Short[PressDir.XR],
                    column.CalcResult.OutputStress.Short[PressDir.XR], column.InputStress.Short[PressDir.XR],
                    Properties.Settings.Default.colorShortLight, Properties.Settings.Default.colorShort
                );
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.YL, ConsiderationKind.Short,
                    column.CalcResult.OutputList.Short[PressDir.YL],
                    column.CalcResult.OutputStress.Short[PressDir.YL], column.InputStress.Short[PressDir.YL],
                    Properties.Settings.Default.colorShortLight, Properties.Settings.Default.colorShort
                );
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.YR, ConsiderationKind.Short,
                    column.CalcResult.OutputList.Short[PressDir.YR],
                    column.CalcResult.OutputStress.Short[PressDir.YR], column.InputStress.Short[PressDir.YR],
                    Properties.Settings.Default.colorShortLight, Properties.Settings.Default.colorShort
                );
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.XL, ConsiderationKind.Ultimate,
                    column.CalcResult.OutputList.Ultimate[PressDir.XL],
                    column.CalcResult.OutputStress.Ultimate[PressDir.XL], column.InputStress.Ultimate[PressDir.XL],
                    Properties.Settings.Default.colorUltimateLight, Properties.Settings.Default.colorUltimate
                );
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.XR, ConsiderationKind.Ultimate,
                    column.CalcResult.OutputList.Ultimate[PressDir.XR],
                    column.CalcResult.OutputStress.Ultimate[PressDir.XR], column.InputStress.Ultimate[PressDir.XR],
                    Properties.Settings.Default.colorUltimateLight, Properties.Settings.Default.colorUltimate
                );
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.YL, ConsiderationKind.Ultimate,
                    column.CalcResult.OutputList.Ultimate[PressDir.YL],
                    column.CalcResult.OutputStress.Ultimate[PressDir.YL], column.InputStress.Ultimate[PressDir.YL],
                    Properties.Settings.Default.colorUltimateLight, Properties.Settings.Default.colorUltimate
                );
                colPos += setOutputXY(
                    colPos, rowPos, PressDir.YR, ConsiderationKind.Ultimate,
                    column.CalcResult.OutputList.Ultimate[PressDir.YR],
                    column.CalcResult.OutputStress.Ultimate[PressDir.YR], column.InputStress.Ultimate[PressDir.YR],
                    Properties.Settings.Default.colorUltimateLight, Properties.Settings.Default.colorUltimate
                );

                // 応力度比のための行の隠し具合を再指定
                gridCalculate.Rows[8].Visible = false;

                // The title set written below depends on IsShortNondirectinal and can differ from
                // the CalcTitles2Axis rows CreateGrid added. The merges are therefore cleared and
                // rebuilt around the new titles.
                gridCalculate.MergeClear();

                int l = 0;
                // The title list is chosen by IsShortNondirectinal. As in the one-axis branch,
                // each string's fields fill columns from 0, and row l must already exist.
                foreach (string row in (DocModel.CalcParam.IsShortNondirectinal ? CalcTitles2AxisShortNondirectinal : CalcTitles2Axis)) {
                    int k = 0;
                    foreach (string columnLabel in row.Split(',')) {
                        gridCalculate[k++, l].Value = columnLabel;
                    }
                    l++;
                }

                // The merge regions are rebuilt only after every title cell holds its final text.
                MergeCells2Axis();
            }

            // UpdateGridData runs last, after every visible data cell has its binder tag and the
            // titles and merges are final.
            UpdateGridData();
        }
    }
}
