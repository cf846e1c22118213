using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRARERIX.Common.Utilities;
using Selvavel.HibaseNeo.Models;
using static Selvavel.HibaseNeo.Models.Master;
using static Selvavel.HibaseNeo.Models.CalculationRoute;
using static Selvavel.HibaseNeo.Models.ShortLoadHandling;

namespace Selvavel.HibaseNeo.Forms
{
	public partial class ConsiderationMainForm : Form
	{
		// コラム一覧データを保存する
		private void StoreColumns()
		{
			// Rebuilds the list from the grid in row order, so grid sorting becomes file order and
			// DispNo is renumbered from 1; rows without a ColumnListDatum tag are skipped.
			DocModel.Columns.Clear();
			foreach (DataGridViewRow row in gridColumns.Rows)
			{
				var column = row.Tag as ColumnListDatum;
				if (column != null)
				{
					column.DispNo = DocModel.Columns.Count + 1;
					DocModel.Columns.Add(column);
				}
			}
		}

		// コラム一覧にコラムデータを表示する
		private void ExtractColumns(bool isFirst = false)
		{
			gridColumns.Rows.Clear();
			// Ends any pending edit after the rows are cleared, so no edit is committed to a
			// removed row.
			GridEditComplete(true);
			foreach (ColumnListDatum column in DocModel.Columns)
			{
				var i = gridColumns.Rows.Add();
				DataGridViewRow row = gridColumns.Rows[i];
				row.Tag = column;
				// コラムチェックと可否フラグ（行の再計算前に初期化しておく）
				column.CheckColumn();
				// Only rows on screen are calculated now; the rest go to the background processor
				// by row index.
				if (row.Displayed)
				{
					// 設計計算が必要なコラムは計算する
					column.RunCalc(DocModel.CalcParam, isFirst, DocModel.CalcParamGeneration);
					// After an import the results count as fresh, so the recalculation flag is
					// cleared.
					if (isFirst)
					{
						column.HasReCalculated = false;
					}
				}
				else
				{
					// 非表示コラムは計算プロセッサに登録
					AddCalcColumn(i, column);
				}
				UpdateRow(i);
			}
			UpdateDetail();
			CalcParamUpdate(false, true);
			CurrentColumnUpdate();
		}

		/// <summary>
		/// Same as ExtractColumns, but a column is calculated as first-time only if the saved file
		/// says it was never recalculated.
		/// </summary>
		private void ExtractColumnsForOpen()   // 開いたファイル用
		{
			gridColumns.Rows.Clear();
			GridEditComplete(true);
			foreach (ColumnListDatum column in DocModel.Columns)
			{
				var i = gridColumns.Rows.Add();
				DataGridViewRow row = gridColumns.Rows[i];
				row.Tag = column;
				// コラムチェックと可否フラグ（行の再計算前に初期化しておく）
				column.CheckColumn();
				if (row.Displayed)
				{
					// 設計計算が必要なコラムは計算する
					column.RunCalc(DocModel.CalcParam, !column.HasReCalculated, DocModel.CalcParamGeneration);
				}
				else
				{
					// 非表示コラムは計算プロセッサに登録
					AddCalcColumn(i, column);
				}
				UpdateRow(i);
			}
			UpdateDetail();
			CalcParamUpdate(false, true);
			CurrentColumnUpdate();
		}

		// 表示データを反映する
		private bool GridEditComplete(bool cancel = false)
		{
			// Each grid must commit its edit; a failed validation cancels the whole operation.
			if (!gridCalculate.EditComplete(false))
			{
				return false;
			}

			if (!gridColumns.EditComplete(false))
			{
				return false;
			}

			return true;
		}

		// 新規作成
		private void New(bool noModifyCheck = false)
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;

			// The modify flag is cleared so NewModel does not ask to save unsaved changes again.
			if (noModifyCheck)
			{
				// 崩壊機構のパスワード確認による新規作成の場合
				DocModel.ModifyFlag = false;
			}
			// ファイル→新規作成
			StoreColumns();
			if (DocModel.NewModel())
			{
				ExtractColumns();
				CurrentColumnUpdate();
			}
		}

		// 開く
		private void Open()
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;

			try
			{
				// ファイル→開く
				StoreColumns();
				if (DocModel.Open())
				{
					// Files without a calculation program type ask the user for one; cancelling
					// keeps the type unset.
					if (DocModel.HNDSoftType == SoftType.NONE)
					{
						BraceDiscussionParameter = new BraceDiscussionParam();
						var dialog = new CalcSoftSelectForm(false);
						if (dialog.ShowDialog() == DialogResult.OK)
						{
							BraceDiscussionParameter = dialog.BraceDiscussionParam;
							DocModel.SetSoftType(BraceDiscussionParameter.DiscussionSoftType);
						}
					}
					ExtractColumnsForOpen();
					CurrentColumnUpdate();
				}
			}
			catch (FileNotFoundException)
			{
				MessageBox.Show(Properties.Resources.ErrorFileNotFound,
					Properties.Resources.ErrorTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				// A failed open leaves the model in an unknown state, so a blank document replaces
				// it without a save prompt.
				New(true);
			}
			catch (Exception)
			{
				MessageBox.Show(Properties.Resources.ErrorFileDeserialize,
					Properties.Resources.ErrorTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				New(true);
			}
		}

		// 上書き保存
		private void Save()
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;

			// ファイル→上書き保存
			StoreColumns();
			DocModel.Save();
		}

		// 名前をつけて保存
		private void SaveAs()
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;

			// ファイル→名前をつけて保存
			StoreColumns();
			DocModel.SaveAs();
		}

		// ファイルから読み込み
		private void Import()
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;

			// Import replaces the document, so the user confirms closing it first.
			if (!DocModel.ConfirmClose())
			{
				return;
			}

			try
			{
				// ファイル→ファイルから読み込み
				StoreColumns();
				BraceDiscussionParameter = new BraceDiscussionParam();
				var dialog = new CalcSoftSelectForm(true);
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					BraceDiscussionParameter = dialog.BraceDiscussionParam;
					// An empty stress data path means nothing to import; the current document is
					// kept.
					if (!String.IsNullOrEmpty(BraceDiscussionParameter.StressDataPath))
					{
						if (DocModel.ImportFile(BraceDiscussionParameter))
						{
							// ImportFile has calculated the columns with their brace forces; they keep
							// HasReCalculated, so a saved and reopened document is not taken as first-time.
							ExtractColumns();
							CurrentColumnUpdate();
						}
					}
				}

			}
			catch (FileNotFoundException)
			{
				MessageBox.Show(Properties.Resources.ErrorFileNotFound,
					Properties.Resources.ErrorTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				New(true);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message,
					Properties.Resources.ErrorTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				New(true);
			}
		}

		// CSVエクスポート
		private void Export()
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;
			try
			{
				// ファイル→エクスポート
				StoreColumns();
				DocModel.Export();
			}
			catch (Exception)
			{
				MessageBox.Show(Properties.Resources.ErrorCSVExportFail,
					Properties.Resources.ErrorTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		// 印刷
		private void Print()
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;

			// ファイル→印刷
			StoreColumns();
			var dialog = new PrintForm { DocModel = DocModel };

			dialog.ShowDialog();
		}

		// NM曲線出力
		private void NMExport()
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;

			// ファイル→NM曲線出力
			StoreColumns();
			var dialog = new NMExportForm { DocModel = DocModel };

			dialog.ShowDialog();
		}

		// デフォルト設定
		// ファイル→デフォルト設定
		private void DefaultColumnDelete()
		{
			// 編集中の表示データを確定
			if (!GridEditComplete(false))
				return;

			var result = MessageBox.Show(Properties.Resources.ConfirmDefaultColumnDeleteMessage,
				Properties.Resources.ConfirmDefaultColumnDeleteTitle,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				try
				{
					ColumnListDatum.DeleteDefault();
				}
				catch (Exception)
				{
					MessageBox.Show(Properties.Resources.ErrorDefaultColumnDeleteMessage,
						Properties.Resources.ErrorTitle,
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
			}
		}

		// 表示情報の更新
#if false
		enum GrigColumn
		{
			Select, Route, Name, Base, Fc, ColumnSize, Foundation, CheckColumn, BraceStory
		}
#endif

		private void CellUpdate(int column, int row)
		{
			// ValidatingObject holds the value being committed; without it, or on a read-only
			// cell, there is nothing to apply.
			if (ValidatingObject == null || gridColumns[column, row].ReadOnly)
				return;

			bool modify = false;
			var columnData = (ColumnListDatum)gridColumns.Rows[row].Tag;
			string message = null;
			switch ((GrigColumn)column)
			{
				case GrigColumn.Name:
					if (columnData.Column.Name != (string)ValidatingObject)
					{   // コラム名
						columnData.Column.Name = (string)ValidatingObject;
						modify = true;
					}
					break;
				case GrigColumn.Base:
					// 柱脚/コラムベース
					GeneralComboItem baseSelect = ((List<GeneralComboItem>)((DataGridViewComboBoxCell)gridColumns[column, row]).DataSource).Find(item => item.Display == (string)ValidatingObject);
					if (baseSelect != null)
					{
						var modelSpec = (BaseModelSpec)BRARERIX.Common.Utilities.Utilities.DeepCopyBySerialize(baseSelect.Value);
						if (columnData.Base.Model.Name != modelSpec.Model.Name || columnData.Base.AnchorBolt.Name != modelSpec.Anchor.Name)
						{   // 変更時
							// Keeps an unmodified copy so the row can be restored when the new
							// base fails the combination check.
							var temp = (ColumnListDatum)columnData.Clone(false);
							columnData.Base.Method = modelSpec.Method;
							columnData.Base.Model = modelSpec.Model;
							columnData.Base.AnchorBolt = modelSpec.Anchor;
							// Any foundation value outside the candidate lists of the new base
							// resets all three to the first candidates, and the user is told.
							if (!columnData.MasASizes.Contains(columnData.Foundation.A) || !columnData.MasBSizes.Contains(columnData.Foundation.B) || !columnData.MasRebars.Contains(columnData.Foundation.Rebar.Name))
							{   // 基礎サイズ(master.neemdbにて定まる）の候補から外れる場合は変更する
								columnData.Foundation.A = columnData.MasASizes.First();
								columnData.Foundation.B = columnData.MasBSizes.First();
								columnData.Foundation.Rebar = new RebarSpec { Name = columnData.MasRebars.First() };
								message = Properties.Resources.StatusMessageResetFoundation;
							}
							columnData.UpdateColBase();
							columnData.UpdateColFoundation();
							columnData.CheckColumn();
							if (columnData.WarningColumnSize)
							{
								MessageBox.Show(string.Format(Properties.Resources.ErrorCombinationMessage, columnData.WarningColumnSizeMessage),
									Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								// Rejected combination: the copy replaces the row's datum, so
								// later recalculation runs on the restored data and the reset
								// message is cleared.
								gridColumns.Rows[row].Tag = columnData = temp;
								message = null;
							}
							else
							{
								// A changed angle also changes the foundation, so the reset
								// message is shown even when sizes stayed within the lists.
								if (columnData.Angle.Angle != temp.Angle.Angle)
									message = Properties.Resources.StatusMessageResetFoundation;
							}
							modify = true;
						}
					}
					else
					{   // "特殊指定"選択後のキャンセルは再評価とする
						// Null match means a value not in the list was chosen; it is still treated
						// as a change so the row is re-evaluated.
						modify = true;
					}
					break;
				case GrigColumn.Fc:
					GeneralComboItem fcSelect = ((List<GeneralComboItem>)((DataGridViewComboBoxCell)gridColumns[column, row]).DataSource).Find(item => item.Display == (string)ValidatingObject);
					if (fcSelect != null)
					{
						if (columnData.Base.Fc.DispFc != ((FcSpec)fcSelect.Value).DispFc)
						{
							columnData.Base.Fc = (FcSpec)fcSelect.Value;
							columnData.UpdateColBase();
							columnData.UpdateColFoundation();
							modify = true;
						}
					}
					break;
			}
			// Cleared before recalculation so a later validation without a new value returns at
			// the top guard.
			ValidatingObject = null;
			if (modify)
			{
				if (!string.IsNullOrEmpty(message)) ShowStatusMessage(message);
				else ResetStatusMessage();
				// Drops the cached graph for this column so charts are rebuilt from the new
				// result.
				graphData.Remove(columnData);
				columnData.RunCalc(DocModel.CalcParam, false);
				Modify(true);
				CurrentColumnUpdate();
			}
		}

		// チャートのサイズ・配置
		private void ChartLayout(Panel priority = null)
		{
			DispNMGraph = !DocModel.CalcParam.Biaxial;
			// The Y-direction NM chart needs a selected column whose base can rotate.
			DispNMGraphY = SelectedColumn != null && SelectedColumn.Base.CanRotate;
			panelNMX.Visible = DocModel.DispCharts[(int)Model.Chart.NMX] && DispNMGraph;
			panelNMY.Visible = DocModel.DispCharts[(int)Model.Chart.NMY] && DispNMGraph && DispNMGraphY;
			panelBase.Visible = DocModel.DispCharts[(int)Model.Chart.Base];
			panelFoundation.Visible = DocModel.DispCharts[(int)Model.Chart.Foundation];
			// 優先表示設定時、PanelNMのGraph無しの場合はチャート優先を無効にする
			if (priority != null && !priority.Visible)
				priority = null;
			// 最適な組合せでチャートを表示（同サイズになるように配置）
			void ChartLayoutSub()
			{
				// 表示チャート数
				var dispCount = 0;
				// フローパネルサイズ
				var sizeW = Math.Max(flowLayout.Size.Width, flowLayout.Size.Height);
				// sizeW is the longer side of the flow panel and sizeH the shorter, so rows always
				// run along the short side whatever the orientation.
				var sizeH = Math.Min(flowLayout.Size.Width, flowLayout.Size.Height);
				foreach (Panel pnl in Panels)
				{
					if (pnl.Visible)
						dispCount++;
				}
				// 表示チャート数に合わせたチャート最適サイズ
				var rowsPadding = 1;
				var colsPadding = 1;
				// Shrinks the chart count until a grid fits: each pass tries row counts 1..n with
				// enough columns to hold every chart, e.g. 5 charts give 1x5, 2x3; the row/column
				// pair whose per-cell height and width differ least wins.
				while (1 < dispCount)
				{
					// 現在のチャートサイズ
					var sizeMinPadding = Int32.MaxValue;
					// 高さを基準にチャートの最適なグリッド数を探索
					// 残りグリッド数（各列で計算する、末列が欠落しないように調整する）
					for (int rows = 1, cols = dispCount; rows <= cols; rows++, cols = dispCount / rows * rows < dispCount ? dispCount / rows + 1 : dispCount / rows)
					{
						// 高さ基準のチャートサイズ − 幅基準のチャートサイズ
						var sizePadding = Math.Abs(sizeH / rows - sizeW / cols);
						// 基準のチャートサイズが小さい時は最適グリッド数に更新
						if (sizePadding < sizeMinPadding)
						{
							sizeMinPadding = sizePadding;
							rowsPadding = rows;
							colsPadding = cols;
						}
					}
					// 最小サイズ ≦ 高さ・幅基準の最小サイズ
					if (ChartMinimum <= sizeH / rowsPadding & ChartMinimum <= sizeW / colsPadding)
						break;  // 最適化チャート数確定
					dispCount--;
					rowsPadding = 1;
					colsPadding = 1;
				}
				// 表示調整用：サイズ資料
				int sizeX; int sizeY;
				// Maps the rows/columns chosen against the long and short sides back onto the
				// panel's real width and height.
				if (flowLayout.Size.Width < flowLayout.Size.Height)
				{
					sizeX = flowLayout.Size.Width / rowsPadding;
					sizeY = flowLayout.Size.Height / colsPadding;
				}
				else
				{
					sizeX = flowLayout.Size.Width / colsPadding;
					sizeY = flowLayout.Size.Height / rowsPadding;
				}
				// 表示チャート数が０の時
				if (dispCount == 0)
				{
					if (!DocModel.CalcParam.Biaxial)
					{
						panelNMX.Visible = DocModel.DispCharts[(int)Model.Chart.NMX] = true;
					}
					else
					{
						panelBase.Visible = DocModel.DispCharts[(int)Model.Chart.Base] = true;
					}
					ChartLayoutSub();
					return;
				}
				// （確定）優先表示チャートの表示確保
				if (priority != null)
					dispCount--;
				// チャート表示確定
				foreach (int chart in Enum.GetValues(typeof(Model.Chart)))
				{
					var pnl = Panels[chart];
					pnl.Size = new Size(sizeX - pnl.Margin.Left - pnl.Margin.Right,
								sizeY - pnl.Margin.Top - pnl.Margin.Bottom);
					// チャート表示可否
					var dispChart = priority == pnl || pnl.Visible && 1 <= (dispCount--);
					// Only panels going from visible to hidden are touched, so a hidden panel is
					// never turned on here.
					if (!dispChart && pnl.Visible != dispChart)
					{
						pnl.Visible = dispChart;
						// チャート表示による表示調整（チャートのサイズ変更＆チャート表示・非表示）時は表示状態の保存をしない
						if (ChartStateStore)
						{
							DocModel.DispCharts[chart] = dispChart;
						}
					}
				}
			}
			ChartLayoutSub();
			UpdateCharts();
			Controller.Update();
		}

		// フォーマッター
		private bool StressFormatter(ref object value)
		{
			// Returns true only for CalcJudge values, which are centred in the grid; zone and
			// judge names are converted but keep default alignment.
			if (value is QuZone)
			{
				value = FormUtilities.GetZoneName((QuZone)value);
			}
			else if (value is DispJudge)
			{
				value = FormUtilities.GetDispJudgeString((DispJudge)value);
			}
			else if (value is CalcJudge)
			{
				value = FormUtilities.GetCalcJudgeString((CalcJudge)value);
				return true;
			}
			return false;
		}

		// グリッドデータの更新
		private void UpdateGridData()
		{
			for (int i = 0; i < gridCalculate.Rows.Count; i++)
				for (int j = 0; j < gridCalculate.Columns.Count; j++)
				{
					var bind = gridCalculate[j, i].Tag as FormUtilities.OutputBinder;
					if (bind != null)
					{
						var value = bind.GetValue();
						gridCalculate[j, i].Style.Alignment = StressFormatter(ref value)
							? DataGridViewContentAlignment.MiddleCenter
							: DataGridViewContentAlignment.NotSet;
						gridCalculate[j, i].Value = value;
						if (bind.IsEditable())
						{
							gridCalculate[j, i].ReadOnly = false;
							gridCalculate[j, i].Style.BackColor = bind.BackColorEditable;
						}
						else
						{
							gridCalculate[j, i].ReadOnly = true;
							gridCalculate[j, i].Style.BackColor = bind.BackColorReadonly;
						}
					}
				}
		}

		// Input画面を閉じた時
		private void ModelessInputForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			((Form)sender).Dispose();
			// Input changes may affect every column, so parameters are reapplied after the form
			// closes.
			CalcParamUpdate(true, true);
		}

		private void toolStripRouteMenuItem1_1_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Route.Route = RouteClass.Route1_1;
			this.RouteGammaInput();
			this.CalcParamUpdate(true, true);
		}

		private void toolStripRouteMenuItem1_2_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Route.Route = RouteClass.Route1_2;
			this.RouteGammaInput();
			this.CalcParamUpdate(true, true);
		}

		private void toolStripRouteMenuItem2_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Route.Route = RouteClass.Route2;
			this.RouteGammaInput();
			this.CalcParamUpdate(true, true);
		}

		/// <summary>
		/// Unlike the other route items, pending grid edits are not committed first.
		/// </summary>
		private void toolStripRouteMenuItem3_Click(object sender, EventArgs e)
		{
			DocModel.CalcParam.Route.Route = RouteClass.Route3;
			this.RouteGammaInput();
			this.CalcParamUpdate(true, true);
		}

		private void toolStripBiaxialMenuItemBiaxial_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Biaxial = true;
			SetColumnBiaxial();
			this.CalcParamUpdate(true, false);
		}

		private void toolStripBiaxialMenuItemUniaxial_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Biaxial = false;
			SetColumnBiaxial();
			this.CalcParamUpdate(true, false);
		}

		private void toolStripShortLoadingItemSeismic_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortLoad.Type = LoadType.Seismic;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripShortLoadingItemWindstorm_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortLoad.Type = LoadType.Windstorm;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripShortLoadingItemSnowfall_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortLoad.Type = LoadType.Snowfall;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripItemSnowVolumeNone_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortLoad.Snow = SnowType.None;
			SnowAlphaInput();
			this.CalcParamUpdate(true, true);
		}

		private void toolStripItemSnowVolumeGeneral_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortLoad.Snow = SnowType.General;
			SnowAlphaInput();
			this.CalcParamUpdate(true, true);
		}

		private void toolStripItemSnowVolumeHeavy_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortLoad.Snow = SnowType.Heavy;
			SnowAlphaInput();
			this.CalcParamUpdate(true, true);
		}

		private void toolStripShortModeMenuItemAuto_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortAuto = true;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripShortModeMenuItemManual_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortAuto = false;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripUltimateModeMenuItemAuto_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.UltimateAuto = true;
			UltimateAutoAppendixInput();
			this.CalcParamUpdate(true, true);
		}

		private void toolStripUltimateModeMenuItemManual_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.UltimateAuto = false;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripBiaxial_ButtonClick(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Biaxial = !DocModel.CalcParam.Biaxial;
			SetColumnBiaxial();
			this.CalcParamUpdate(true, true);
		}

		private void SetColumnBiaxial()
		{
			for (int i = 0; i < gridColumns.RowCount; i++)
			{
				// Rows are tagged with ColumnListDatum; this cast assumes it derives from
				// ColumnDatum, otherwise no row is updated.
				var column = gridColumns.Rows[i].Tag as ColumnDatum;
				if (column != null)
				{
					column.IsDoubleAsix = DocModel.CalcParam.Biaxial;
				}
			}
		}

		private void toolStripShortMode_ButtonClick(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.ShortAuto = !DocModel.CalcParam.ShortAuto;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripUltimateMode_ButtonClick(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.UltimateAuto = !DocModel.CalcParam.UltimateAuto;
			if (DocModel.CalcParam.UltimateAuto)
				UltimateAutoAppendixInput();
			this.CalcParamUpdate(true, true);
		}

		private void timerToolStripDateTime_Tick(object sender, EventArgs e)
		{
			UpdateStripDateTime();
		}

		private void toolStripTextBoxBuildingName_TextChanged(object sender, EventArgs e)
		{
			// 物件名
			string message;
			if (!FormUtilities.Validator("物件名", toolStripTextBoxBuildingName.Text,  out message))
			{
				MessageBox.Show(message, Properties.Resources.ValidateTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// An invalid name is reverted to the stored one, which raises this handler again
				// with a valid value.
				toolStripTextBoxBuildingName.TextBox.Text = DocModel.Building.Name;
			}
			else
			{
				if (DocModel.Building.Name != toolStripTextBoxBuildingName.Text)
				{
					DocModel.Building.Name = toolStripTextBoxBuildingName.Text;
					Modify(false);
				}
				// Case-insensitive compare; any other name resets CrypticLevel to 0.
				if (string.Compare(toolStripTextBoxBuildingName.Text, Properties.Resources.Cryptic2Password, true) == 0)
					CrypticLevel = 2;
				else if (string.Compare(toolStripTextBoxBuildingName.Text, Properties.Resources.Cryptic1Password, true) == 0)
					CrypticLevel = 1;
				else
					CrypticLevel = 0;
				UpdateWindowTitle();
			}
			// 名称が変わったら表示を更新する
			UpdateStrip();
		}

		private void gridColumns_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Double clicks only open the editor for the current row, not header or other rows,
			// and not when the list is empty and has no current cell.
			if (gridColumns.CurrentCell != null && e.RowIndex == gridColumns.CurrentCell.RowIndex)
			{
				ColumnEdit();
			}
		}

		private void gridColumns_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Marks Return as an input key, with any modifier, so the grid sends it to KeyDown
			// instead of moving to the next row.
			if ((e.KeyData & ~(Keys.Shift | Keys.Control | Keys.Alt)) == Keys.Return) e.IsInputKey = true;
		}

		private void gridColumns_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyData & ~(Keys.Shift | Keys.Control | Keys.Alt)) == Keys.Return)
			{
				// While a cell is being edited, Return is left to the editor.
				if (gridColumns.EditingControl == null) ColumnEdit();
				e.Handled = true;
			}
		}

		private void gridColumns_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			CellUpdate(e.ColumnIndex, e.RowIndex);
		}

		private void toolStripSymmetricItemSymmetry_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Symmetrical = true;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripSymmetricItemAsymmetry_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Symmetrical = false;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripSymmetric_ButtonClick(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.Symmetrical = !DocModel.CalcParam.Symmetrical;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripColumnUltimateMenuItem10_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.UltimateColumnStrengthCoefficient = 1.0M;
			this.CalcParamUpdate(true, true);
		}

		private void toolStripColumnUltimateMenuItem11_Click(object sender, EventArgs e)
		{
			if (!GridEditComplete(false)) return;
			DocModel.CalcParam.UltimateColumnStrengthCoefficient = 1.1M;
			this.CalcParamUpdate(true, true);
		}

		private void gridColumns_SelectionChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < gridCalculate.RowCount; i++)
			{
				for (int j = 0; j < gridCalculate.ColumnCount; j++)
				{
					if (!gridCalculate[j, i].ReadOnly)
					{
						gridCalculate[j, i].Style.ForeColor = Color.Black;
					}
				}
			}
			// The cached graph for the previously selected column is dropped before the selection
			// is updated.
			if (SelectedColumn != null) graphData.Remove(SelectedColumn);
			CurrentColumnUpdate();
			Controller.Update();
		}

		private void SetStatusMessage()
		{
			DataGridViewRow row = gridColumns.CurrentRow;
			StringBuilder message = new StringBuilder(Properties.Resources.StatusMessageBlank);
			if (row != null)
			{
				ColumnListDatum column = row.Tag as ColumnListDatum;
				if (column != null)
				{
					// The note is appended if any long, short or ultimate output in any direction
					// has a conditional bending judge (OK_C, the filtered M or Fc judges, shown with
					// ※) on either axis; NG is also the judge of a case never calculated.
					if (new[] {
						column.CalcResult.OutputList.Long,
						column.CalcResult.OutputList.Short[PressDir.XL],
						column.CalcResult.OutputList.Short[PressDir.XR],
						column.CalcResult.OutputList.Short[PressDir.YL],
						column.CalcResult.OutputList.Short[PressDir.YR],
						column.CalcResult.OutputList.Ultimate[PressDir.XL],
						column.CalcResult.OutputList.Ultimate[PressDir.XR],
						column.CalcResult.OutputList.Ultimate[PressDir.YL],
						column.CalcResult.OutputList.Ultimate[PressDir.YR],
					}.Count(output => output.MJudgeX == CalcJudge.OK_C || output.MJudgeY == CalcJudge.OK_C) > 0)
						message.Append(Properties.Resources.PrintGraphNotes2);
				}
			}
			ShowStatusMessage(message.ToString());
		}

		private void toolStripMenuItemViewStatusBar_Click(object sender, EventArgs e)
		{
			var menuItem = (ToolStripMenuItem)sender;
			menuItem.CheckState = menuItem.CheckState != CheckState.Unchecked ? CheckState.Unchecked : CheckState.Checked;
			// 表示状態を設定に保存する
			Properties.Settings.Default.GetType().GetProperty(menuItem.Name).SetValue(Properties.Settings.Default, menuItem.CheckState, null);
			UpdateStrip();
		}

		private void buttonStressInput_Click(object sender, EventArgs e)
		{
			InputStress();
		}

		private void ToolStripItem_Click(object sender, EventArgs e)
		{
			Controller.Click(sender, e);
			UpdateWindowTitle();
		}
	}
}
