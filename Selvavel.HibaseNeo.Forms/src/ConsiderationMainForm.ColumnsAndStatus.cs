/*
 * Drives the main form's toolbar and menu commands, column-list editing, chart and consideration
 * toggles, status strip and window title from the document model. The constructor registers each
 * command tag with the controller. The first lambda runs the action. The optional second lambda
 * sets the item's Enabled, Checked or Visible from the current selection, model state or settings.
 * Column edits follow a fixed order: finish the grid edit, change rows whose Tag holds a
 * ColumnListDatum, call Modify(true) so the document's columns are re-read in grid order, then
 * redraw rows from the first affected index. Modify also marks the document changed, rebuilds the
 * title and calls Controller.Update.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using Selvavel.HibaseNeo.TransplantingCartoon;

using Alignment = System.Windows.Forms.DataGridViewContentAlignment;

using static BRARERIX.Common.Utilities.Form.FormControlController;
using BRARERIX.Common.Utilities.Form;
using Settings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class ConsiderationMainForm : Form
    {
        /// <summary>
        /// Values are cast to int and used as grid column indexes, as AddColumn does with Name, so
        /// their order must match the column order of gridColumns.
        /// </summary>
        private enum GrigColumn { Number, Name, Size, Base, Determine, Reber, Fc }

        /// <summary>
        /// Pairs a view-menu item with the status-strip item it controls; UpdateStrip sets
        /// Item.Visible from Menu.Checked.
        /// </summary>
        private struct MenuStripLink
        {
            public ToolStripMenuItem Menu;
            public ToolStripItem Item;
        }

        /// <summary>
        /// ツールバー・メニューの操作（Tag で振り分ける）
        /// </summary>
        private FormControlController Controller;

        /// <summary>
        /// 検討データ
        /// </summary>
        public Model DocModel { get; set; }

        /// <summary>
        /// 起動時のスプラッシュ（表示後に閉じる）
        /// </summary>
        public SplashThread Splash { get; set; }

        /// <summary>
        /// リカバリ起動
        /// </summary>
        public bool RecoveryMode { get; set; }

        /// <summary>
        /// 利用規約の確認を省略する起動（/noeula）
        /// </summary>
        public bool EULASkipMode { get; set; }

        /// <summary>
        /// 選択中の柱（選択なしは null）
        /// </summary>
        private ColumnListDatum SelectedColumn
        {
            // Gives null both when no row is current and when the row's Tag is not a
            // ColumnListDatum, and the enable callbacks for edit, copy, delete and move test
            // exactly this.
            get { return gridColumns.CurrentRow?.Tag as ColumnListDatum; }
        }

        private BraceDiscussionParam BraceDiscussionParameter;
        private object ValidatingObject;
        private bool DispNMGraph;
        private bool DispNMGraphY;
        private Panel[] Panels;
        private const int ChartMinimum = 150;
        private bool ChartStateStore;
        private int CrypticLevel;
        private bool Loaded;
        private Color LimitBreakDefaultFore;
        private Color LimitBreakDefaultBack;
        /// <summary>
        /// Holds the designer's caption so UpdateWindowTitle can rebuild the title from it on every
        /// change instead of appending to an already built title.
        /// </summary>
        private readonly string WindowTitle;
        private readonly MenuStripLink[] StatusStripLinks;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConsiderationMainForm()
        {
            InitializeComponent();
            // Mono creates the form's BindingContext when the first combo editor of the column list
            // binds its candidates; the column list then rebinds and ends that edit with the
            // editor's text before its DisplayMember is set (the cell showed the item's type name).
            _ = BindingContext;
            // Read before anything changes Text, so it is the bare caption.
            WindowTitle = Text;
            DocModel = new Model();
            // Model.Chart の順
            Panels = new Panel[] { panelNMX, panelNMY, panelBase, panelFoundation };

            // 表示メニューのステータスバー項目（設定から復元）
            StatusStripLinks = new MenuStripLink[] {
                new MenuStripLink { Menu = toolStripMenuItemViewSymmetric, Item = toolStripSymmetric },
                new MenuStripLink { Menu = toolStripMenuItemViewRoute, Item = toolStripRoute },
                new MenuStripLink { Menu = toolStripMenuItemViewBiaxial, Item = toolStripBiaxial },
                new MenuStripLink { Menu = toolStripMenuItemViewUltimateColumn, Item = toolStripColumnUltimate },
                new MenuStripLink { Menu = toolStripMenuItemViewShortLoad, Item = toolStripShortLoading },
                new MenuStripLink { Menu = toolStripMenuItemViewSnowVolume, Item = toolStripSnowVolume },
                new MenuStripLink { Menu = toolStripMenuItemViewShortAuto, Item = toolStripShortMode },
                new MenuStripLink { Menu = toolStripMenuItemViewUltimateAuto, Item = toolStripUltimateMode },
                new MenuStripLink { Menu = toolStripMenuItemViewDatetime, Item = toolStripDateTime },
            };
            // Each menu's Name must be a settings property holding a CheckState, because the
            // settings indexer looks the value up by that name.
            foreach (var link in StatusStripLinks)
            {
                link.Menu.CheckState = (CheckState)Settings.Default[link.Menu.Name];
            }

            // 最近使ったファイル
            DocModel.Recents = Settings.Default.recentFiles ?? new RecentList();

            // Commands are looked up by tag; an update callback, when given, recomputes the item's
            // state from the current data.
            Controller = new FormControlController(this);
            Controller.Add("New", (s, e) => New());
            Controller.Add("Open", (s, e) => Open());
            // Save stays disabled until a change sets ModifyFlag.
            Controller.Add("Save", (s, e) => Save(), a => a.Enabled = DocModel.ModifyFlag);
            Controller.Add("SaveAs", (s, e) => SaveAs());
            Controller.Add("Import", (s, e) => Import());
            Controller.Add("Export", (s, e) => Export());
            Controller.Add("Print", (s, e) => Print());
            Controller.Add("NMExport", (s, e) => NMExport());
            Controller.Add("DefaultColumnDelete", (s, e) => DefaultColumnDelete());
            Controller.Add("Exit", (s, e) => Close());
            Controller.Add("Build", (s, e) => Build());
            Controller.Add("ColumnEdit", (s, e) => ColumnEdit(), a => a.Enabled = SelectedColumn != null);
            Controller.Add("ColumnAdd", (s, e) => ColumnAdd());
            Controller.Add("ColumnCopy", (s, e) => ColumnCopy(), a => a.Enabled = SelectedColumn != null);
            Controller.Add("ColumnDelete", (s, e) => ColumnDelete(), a => a.Enabled = SelectedColumn != null);
            // Up is disabled on the first row and down on the last, which keeps index + offset in
            // ColumnMove inside the grid; with 3 rows, index 2 fails 2 < 2 and cannot move down.
            Controller.Add("ColumnMoveUp", (s, e) => ColumnMove(-1), a => a.Enabled = SelectedColumn != null && 0 < gridColumns.CurrentRow.Index);
            Controller.Add("ColumnMoveDown", (s, e) => ColumnMove(1), a => a.Enabled = SelectedColumn != null && gridColumns.CurrentRow.Index < gridColumns.RowCount - 1);
            Controller.Add("DispLong", (s, e) => DispConsideration(ConsiderationKind.Long), a => a.Checked = DocModel.State.ConsiderationKind.Long);
            Controller.Add("DispShort", (s, e) => DispConsideration(ConsiderationKind.Short), a => a.Checked = DocModel.State.ConsiderationKind.Short);
            Controller.Add("DispUltimate", (s, e) => DispConsideration(ConsiderationKind.Ultimate), a => a.Checked = DocModel.State.ConsiderationKind.Ultimate);
            // This toggle has no helper method; it flips the flag and redraws the charts directly.
            Controller.Add("DispColumn", (s, e) => { DocModel.State.ColumnPerformance = !DocModel.State.ColumnPerformance; UpdateCharts(); }, a => a.Checked = DocModel.State.ColumnPerformance);
            // 回転できない柱脚は N-M 関係１つ、回転できる柱脚は X・Y 方向の２つ
            Controller.Add("DispNMGraph", (s, e) => DispChart(Model.Chart.NMX), a => { a.Visible = DispNMGraph && !DispNMGraphY; a.Checked = DocModel.DispCharts[(int)Model.Chart.NMX]; });
            // DispNMGraph and DispNMGraphX both toggle the NMX chart, and their Visible conditions
            // differ only in DispNMGraphY, so exactly one of them shows when DispNMGraph is set.
            Controller.Add("DispNMGraphX", (s, e) => DispChart(Model.Chart.NMX), a => { a.Visible = DispNMGraph && DispNMGraphY; a.Checked = DocModel.DispCharts[(int)Model.Chart.NMX]; });
            Controller.Add("DispNMGraphY", (s, e) => DispChart(Model.Chart.NMY), a => { a.Visible = DispNMGraph && DispNMGraphY; a.Checked = DocModel.DispCharts[(int)Model.Chart.NMY]; });
            Controller.Add("DispPunchBase", (s, e) => DispChart(Model.Chart.Base), a => a.Checked = DocModel.DispCharts[(int)Model.Chart.Base]);
            Controller.Add("DispPunchFoundation", (s, e) => DispChart(Model.Chart.Foundation), a => a.Checked = DocModel.DispCharts[(int)Model.Chart.Foundation]);
            Controller.Add("ClipCopyAll", (s, e) => gridCalculate.CopyToClipboradAll());
            Controller.Add("ClipCopy", (s, e) => ClipCopy());
            Controller.Add("LimitBreak", (s, e) => LimitBreak(), a => a.Checked = Settings.Default.limitBreak);
            Controller.Add("HomePage", (s, e) => HomePage());
            Controller.Add("About", (s, e) => MessageBox.Show(string.Format("{0} {1}", Application.ProductName, Application.ProductVersion), WindowTitle));
            // 画面・マニュアル・連絡先・パスワードの無い項目は使えない
            foreach (var tag in new[] { "CrypticDialog", "HelpFunction", "HelpShear", "EULA", "ContactUs" })
            {
                // These tags get no click action; the callback keeps them disabled.
                Controller.Add(tag, null, a => a.Enabled = false);
            }
            // Fills the status strip and its visibility before the first Controller.Update, so
            // every item starts in step with the model.
            UpdateStrip();
            Controller.Update();
            // Mono leaves the hosted text box of the building name 1 pixel wide after the
            // designer's layout; its size is given again.
            toolStripTextBoxBuildingName.Size = new Size(100, 43);
        }

        /// <summary>
        /// 変更あり（columns: 柱一覧が変わった → ドキュメントの柱を一覧の順に取り直す）
        /// </summary>
        private void Modify(bool columns)
        {
            // Modify(false) is for changes that leave the column list alone and only need the
            // changed mark, title and command states.
            if (columns)
            {
                StoreColumns();
            }
            DocModel.ModifyFlag = true;
            UpdateWindowTitle();
            Controller.Update();
        }

        // 柱の追加
        private void ColumnAdd()
        {
            // When the pending edit in the list cannot be completed, nothing is added.
            if (!GridEditComplete(false)) return;
            AddColumn((ColumnListDatum)ColumnListDatum.DefaultColumnData.Clone(false));
        }

        // 柱のコピー
        private void ColumnCopy()
        {
            if (!GridEditComplete(false)) return;
            AddColumn((ColumnListDatum)SelectedColumn.Clone(false));
        }

        // 一覧の最後に柱を加えて選択する
        private void AddColumn(ColumnListDatum column)
        {
            // Rows.Add() returns the new row's index, which is used at once to get the row.
            DataGridViewRow row = gridColumns.Rows[gridColumns.Rows.Add()];
            // The datum is calculated before it is attached, so UpdateRow can show its results.
            column.RunCalc(DocModel.CalcParam, false, -1);
            row.Tag = column;
            // Must follow the Tag assignment, since StoreColumns reads the columns back from the
            // grid rows in order.
            Modify(true);
            UpdateRow(row.Index);
            // Puts the caret on the new row's name cell, ready for entry.
            gridColumns.CurrentCell = gridColumns[(int)GrigColumn.Name, row.Index];
            CurrentColumnUpdate();
        }

        // 柱の削除
        private void ColumnDelete()
        {
            if (!GridEditComplete(false)) return;
            var index = gridColumns.CurrentRow.Index;
            // Uses SelectedColumn before the row goes; after RemoveAt the current row is a
            // different one, and the wrong datum would leave the chart.
            graphData.Remove(SelectedColumn);
            gridColumns.Rows.RemoveAt(index);
            Modify(true);
            // Rows below the deleted one shift up, so they are renumbered from the old index;
            // deleting index 1 of 4 redraws the new rows 1 and 2.
            UpdateRows(index);
            CurrentColumnUpdate();
        }

        // 柱の移動（offset: -1 上へ、1 下へ）
        private void ColumnMove(int offset)
        {
            if (!GridEditComplete(false)) return;
            var index = gridColumns.CurrentRow.Index;
            // The current grid column is kept, so the caret stays in the same field after the row
            // moves.
            var column = gridColumns.CurrentCell.ColumnIndex;
            DataGridViewRow row = gridColumns.CurrentRow;
            // The row object itself is taken out and put back at the new index, so its Tag and
            // cells travel with it.
            gridColumns.Rows.RemoveAt(index);
            gridColumns.Rows.Insert(index + offset, row);
            gridColumns.CurrentCell = gridColumns[column, index + offset];
            Modify(true);
            // Only rows from the smaller of the two indexes change position; moving index 2 up
            // redraws from row 1 to the end.
            UpdateRows(Math.Min(index, index + offset));
            CurrentColumnUpdate();
        }

        // 番号が変わった行の表示を更新
        private void UpdateRows(int first)
        {
            // Redraws every row from first to the end, since all of their positions may have
            // changed.
            for (int i = first; i < gridColumns.RowCount; i++)
            {
                UpdateRow(i);
            }
        }

        // 長期・短期・終局の表示切替
        private void DispConsideration(ConsiderationKind kind)
        {
            // Each kind is an independent on/off flag, so several can be shown at once.
            DocModel.State.ConsiderationKind[kind] = !DocModel.State.ConsiderationKind[kind];
            UpdateCharts();
        }

        // チャートの表示切替（表示にしたチャートを優先する）
        private void DispChart(Model.Chart chart)
        {
            DocModel.DispCharts[(int)chart] = !DocModel.DispCharts[(int)chart];
            // Passes the panel just turned on so ChartLayout can favour it; hiding a chart passes
            // null.
            ChartLayout(DocModel.DispCharts[(int)chart] ? Panels[(int)chart] : null);
        }

        // 選択範囲をコピー
        private void ClipCopy()
        {
            // GetClipboardContent gives null with no selection, and SetDataObject rejects null, so
            // an empty selection copies nothing.
            if (gridCalculate.GetCellCount(DataGridViewElementStates.Selected) > 0)
            {
                Clipboard.SetDataObject(gridCalculate.GetClipboardContent());
            }
        }

        // Fc上限の解除・設定
        private void LimitBreak()
        {
            if (!GridEditComplete(false)) return;
            Settings.Default.limitBreak = !Settings.Default.limitBreak;
            // decimal.MaxValue makes the Fc cap unreachable; turning the limit back on restores
            // the configured fcMax.
            Hibase.Calculation.FfcMax = Settings.Default.limitBreak ? decimal.MaxValue : Settings.Default.fcMax;
            timerLimitBreak.Enabled = true;
            CalcParamUpdate(true, true);
        }

        // ホームページ
        private void HomePage()
        {
            try
            {
                // Any failure to open the configured address is caught and reported in a message
                // box instead of escaping the click handler.
                System.Diagnostics.Process.Start(Settings.Default.uriHomePage);
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.ErrorHomePage,
                                Properties.Resources.ErrorTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void ShowStatusMessage(string message)
        {
            toolStripMessage.Text = message;
        }

        private void ResetStatusMessage()
        {
            ShowStatusMessage(Properties.Resources.StatusMessageBlank);
        }

        private void UpdateStripDateTime()
        {
            // In a custom format "/" is the current culture's date separator, so the shown
            // separator can differ from a slash.
            toolStripDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
        }

        // 物件名とステータスバー（計算条件の表示、表示メニューによる表示・非表示）
        private void UpdateStrip()
        {
            var param = DocModel.CalcParam;
            // Each group below checks the submenu item matching the parameter and shows that
            // item's text on the strip button.
            toolStripTextBoxBuildingName.TextBox.Text = DocModel.Building.Name;
            toolStripSymmetricItemSymmetry.Checked = param.Symmetrical;
            toolStripSymmetricItemAsymmetry.Checked = !param.Symmetrical;
            toolStripSymmetric.Text = param.Symmetrical ? toolStripSymmetricItemSymmetry.Text : toolStripSymmetricItemAsymmetry.Text;
            // A route outside these four leaves every route item unchecked.
            toolStripRouteMenuItem1_1.Checked = param.Route.Route == CalculationRoute.RouteClass.Route1_1;
            toolStripRouteMenuItem1_2.Checked = param.Route.Route == CalculationRoute.RouteClass.Route1_2;
            toolStripRouteMenuItem2.Checked = param.Route.Route == CalculationRoute.RouteClass.Route2;
            toolStripRouteMenuItem3.Checked = param.Route.Route == CalculationRoute.RouteClass.Route3;
            toolStripRoute.Text = FormUtilities.GetRouteString(param.Route, param.UltimateAuto);
            toolStripBiaxialMenuItemBiaxial.Checked = param.Biaxial;
            toolStripBiaxialMenuItemUniaxial.Checked = !param.Biaxial;
            toolStripBiaxial.Text = param.Biaxial ? toolStripBiaxialMenuItemBiaxial.Text : toolStripBiaxialMenuItemUniaxial.Text;
            // Only exactly 1.0 and 1.1 check an item; any other coefficient leaves both unchecked,
            // while the text still shows it with one decimal, such as 1.1 giving "…:1.1".
            toolStripColumnUltimateMenuItem10.Checked = param.UltimateColumnStrengthCoefficient == 1.0M;
            toolStripColumnUltimateMenuItem11.Checked = param.UltimateColumnStrengthCoefficient == 1.1M;
            toolStripColumnUltimate.Text = "柱の終局耐力算定係数:" + param.UltimateColumnStrengthCoefficient.ToString("0.0");
            toolStripShortLoadingItemSeismic.Checked = param.ShortLoad.Type == LoadType.Seismic;
            toolStripShortLoadingItemWindstorm.Checked = param.ShortLoad.Type == LoadType.Windstorm;
            toolStripShortLoadingItemSnowfall.Checked = param.ShortLoad.Type == LoadType.Snowfall;
            // Any type other than seismic or windstorm is shown as snowfall.
            toolStripShortLoading.Text = param.ShortLoad.Type == LoadType.Seismic ? "地震" : param.ShortLoad.Type == LoadType.Windstorm ? "暴風" : "積雪";
            toolStripItemSnowVolumeNone.Checked = param.ShortLoad.Snow == ShortLoadHandling.SnowType.None;
            toolStripItemSnowVolumeGeneral.Checked = param.ShortLoad.Snow == ShortLoadHandling.SnowType.General;
            toolStripItemSnowVolumeHeavy.Checked = param.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy;
            toolStripSnowVolume.Text = FormUtilities.GetSnowfallString(param.ShortLoad);
            toolStripShortModeMenuItemAuto.Checked = param.ShortAuto;
            toolStripShortModeMenuItemManual.Checked = !param.ShortAuto;
            toolStripShortMode.Text = param.ShortAuto ? toolStripShortModeMenuItemAuto.Text : toolStripShortModeMenuItemManual.Text;
            toolStripUltimateModeMenuItemAuto.Checked = param.UltimateAuto;
            toolStripUltimateModeMenuItemManual.Checked = !param.UltimateAuto;
            toolStripUltimateMode.Text = param.UltimateAuto ? toolStripUltimateModeMenuItemAuto.Text : toolStripUltimateModeMenuItemManual.Text;
            foreach (var link in StatusStripLinks)
            {
                // Status items follow the view menu, so unchecking a menu hides its item.
                link.Item.Visible = link.Menu.Checked;
            }
            UpdateWindowTitle();
        }

        // 物件名 - ファイル名（変更ありは *） - 柱脚検討
        private void UpdateWindowTitle()
        {
            // Empty parts are dropped before joining: an unnamed, unsaved, unchanged document
            // shows only the caption, and a named one saved as b.dat with edits shows "name -
            // b.dat* - caption"; a changed document with no path keeps "*" as its own part.
            Text = string.Join(" - ", new[] {
                DocModel.Building.Name,
                Path.GetFileName(DocModel.SerializePath ?? string.Empty) + (DocModel.ModifyFlag ? "*" : string.Empty),
                WindowTitle
            }.Where(part => !string.IsNullOrEmpty(part)));
        }

        // 通常表示時の位置・サイズを保存
        private void StoreWindowSize()
        {
            // Only the normal state is stored, so maximized or minimized bounds never overwrite
            // the saved normal position.
            if (WindowState == FormWindowState.Normal)
            {
                Settings.Default.MainWindowNormalPosition = Bounds;
            }
        }
    }
}
