/*
 * Part of the main form that sets up the calculation grid headings, shows rows of the column list,
 * and runs each column's calculation. A calculation runs either at once on the UI thread or
 * through a queue that a background thread drains. CalcParamUpdate advances
 * DocModel.CalcParamGeneration, so RunCalc redoes columns calculated under older conditions.
 * Visible rows are calculated immediately and the rest are queued, with CalcWaiting marking
 * pending work. Both threads lock a ColumnListDatum around RunCalc and RunGraph, and lock
 * CalcQueue around queue access. NM graph results are cached per column and dropped when
 * conditions change or a column is replaced.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 計算書グリッド・背景計算・チャート・柱詳細／応力入力／物件情報の画面呼び出し
	/// </summary>
	public partial class ConsiderationMainForm : Form
	{
		#region 計算書グリッドのタイトル

		/// <summary>計算書タイトル（1軸）: 見出し3行と値10行、1行をカンマ区切りで12列</summary>
		private readonly string[] CalcTitles1Axis =
		{
			"柱脚検定表,,長期,長期,短期,短期,短期,短期,終局,終局,終局,終局",
			",,X,Y,X,X,Y,Y,X,X,Y,Y",
			",,X,Y,L,R,L,R,L,R,L,R",
			"軸力,N(kN)",
			"曲げモーメント,M(kN・m)",
			"曲げ耐力,Mu(kN・m)",
			"曲げ検定比,M/Mu",
			"曲げ判定,",
			"応力度比,",
			"せん断力,Q(kN)",
			"せん断耐力,Qu(kN)",
			"せん断検定比,Q/Qu",
			"せん断判定,",
		};

		/// <summary>計算書タイトル（2軸）: 見出し3行と値10行、1行をカンマ区切りで20列</summary>
		private readonly string[] CalcTitles2Axis =
		{
			"柱脚検定表,,長期,長期,短期,短期,短期,短期,短期,短期,短期,短期,終局,終局,終局,終局,終局,終局,終局,終局",
			",,X,Y,X-L,X-L,X-R,X-R,Y-L,Y-L,Y-R,Y-R,X-L,X-L,X-R,X-R,Y-L,Y-L,Y-R,Y-R",
			",,X,Y,X,Y,X,Y,X,Y,X,Y,X,Y,X,Y,X,Y,X,Y",
			"軸力,N(kN)",
			"曲げモーメント,M(kN・m)",
			"曲げ耐力,Mu(kN・m)",
			"曲げ検定比,M/Mu",
			"曲げ判定,",
			"応力度比,",
			"せん断力,Q(kN)",
			"せん断耐力,Qu(kN)",
			"せん断検定比,Q/Qu",
			"せん断判定,",
		};

		/// <summary>計算書タイトル（2軸・短期が方向なし（積雪時））: 短期の方向見出しを積雪とする</summary>
		private readonly string[] CalcTitles2AxisShortNondirectinal =
		{
			"柱脚検定表,,長期,長期,短期,短期,短期,短期,短期,短期,短期,短期,終局,終局,終局,終局,終局,終局,終局,終局",
			",,X,Y,積雪,積雪,積雪,積雪,積雪,積雪,積雪,積雪,X-L,X-L,X-R,X-R,Y-L,Y-L,Y-R,Y-R",
			",,X,Y,X,Y,X,Y,X,Y,X,Y,X,Y,X,Y,X,Y,X,Y",
			"軸力,N(kN)",
			"曲げモーメント,M(kN・m)",
			"曲げ耐力,Mu(kN・m)",
			"曲げ検定比,M/Mu",
			"曲げ判定,",
			"応力度比,",
			"せん断力,Q(kN)",
			"せん断耐力,Qu(kN)",
			"せん断検定比,Q/Qu",
			"せん断判定,",
		};

		#endregion

		/// <summary>長期の先頭列（見出し2列の次）</summary>
		private int StartColumnLong = 2;

		/// <summary>短期の先頭列（長期2列の次）</summary>
		private int StartColumnShort = 4;

		/// <summary>終局の先頭列（CreateGrid が軸数に合わせて設定する）</summary>
		private int StartColumnUltimate = 8;

		/// <summary>計算書グリッドを2軸用に作成済みか</summary>
		private bool GridIsBiaxial;

		/// <summary>計算書グリッドを作成済みか</summary>
		private bool GridCreated;

		/// <summary>NM曲線の計算結果（X, Y）のキャッシュ</summary>
		private readonly Dictionary<ColumnListDatum, GraphDataResult[]> graphData = new Dictionary<ColumnListDatum, GraphDataResult[]>();

		/// <summary>背景計算の待ち行列</summary>
		private readonly Queue<ColumnListDatum> CalcQueue = new Queue<ColumnListDatum>();

		/// <summary>背景計算を続けるか（フォームを閉じると false）</summary>
		private volatile bool BackgroundCalcEnable;

		/// <summary>背景計算スレッド</summary>
		private Thread BackgroundCalc;

		#region 計算書グリッドのセル結合

		/// <summary>
		/// 1軸の見出しを結合する（長期2列、短期・終局は X/Y を L/R の2列に）
		/// </summary>
		private void MergeCells1Axis()
		{
			// Read against CalcTitles1Axis, the Merge arguments are column, row, column span and
			// row span. The first two heading columns cover rows 0–2, 長期 spans columns 2–3, 短期
			// spans 4–7 and 終局 spans 8–11.
			gridCalculate.MergeClear();
			gridCalculate.Merge(0, 0, 2, 3);
			gridCalculate.Merge(2, 0, 2, 1);
			gridCalculate.Merge(4, 0, 4, 1);
			gridCalculate.Merge(8, 0, 4, 1);
			// The long-term X and Y headings each merge down over rows 1–2, because those columns
			// have no L/R split.
			gridCalculate.Merge(2, 1, 1, 2);
			gridCalculate.Merge(3, 1, 1, 2);
			// Row 1 pairs columns 4–5, 6–7, 8–9 and 10–11, joining the repeated X,X and Y,Y
			// headings over their L and R cells.
			foreach (var i in new[] { 4, 6, 8, 10 })
			{
				gridCalculate.Merge(i, 1, 2, 1);
			}
			// 長期の軸力は X/Y 共通
			gridCalculate.Merge(2, 3, 2, 1);
		}

		/// <summary>
		/// 2軸の見出しを結合する（各方向 X/Y の2列、軸力は2列で共通）
		/// </summary>
		private void MergeCells2Axis()
		{
			gridCalculate.MergeClear();
			gridCalculate.Merge(0, 0, 2, 3);
			gridCalculate.Merge(2, 0, 2, 1);
			// In the 2-axis layout, short-term covers columns 4–11 and ultimate covers 12–19,
			// eight columns each.
			gridCalculate.Merge(4, 0, 8, 1);
			gridCalculate.Merge(12, 0, 8, 1);
			gridCalculate.Merge(2, 1, 1, 2);
			gridCalculate.Merge(3, 1, 1, 2);
			for (int i = 4; i < 20; i += 2)
			{
				gridCalculate.Merge(i, 1, 2, 1);
			}
			// Row 3 is the axial-force row; each column pair from 2 to 19 shares one value for X
			// and Y.
			for (int i = 2; i < 20; i += 2)
			{
				gridCalculate.Merge(i, 3, 2, 1);
			}
		}

		#endregion

		#region 柱一覧

		/// <summary>
		/// 柱一覧の1行を柱データから表示する。
		/// updateCombos が false のときはベース型式・Fc の候補（マスタ検索）を更新しない（背景計算からの更新）。
		/// </summary>
		private void UpdateRow(int row, bool updateCombos = true)
		{
			if (row < 0 || gridColumns.RowCount <= row)
				return;
			var column = gridColumns.Rows[row].Tag as ColumnListDatum;
			if (column == null)
				return;

			// 表示番号は行順（保存時の StoreColumns と同じ番号）
			column.DispNo = row + 1;
			var cells = gridColumns.Rows[row].Cells;
			var baseCell = (DataGridViewComboBoxCell)cells[(int)GrigColumn.Base];
			var fcCell = (DataGridViewComboBoxCell)cells[(int)GrigColumn.Fc];
			// The combos are still filled when the cell has no data source yet, so a first display
			// triggered by the background thread also gets its candidates.
			if (updateCombos || baseCell.DataSource == null)
			{
				SetComboCell(baseCell, column.GridColBaseModels, column.ColBase);
				SetComboCell(fcCell, column.GridCompressiveStrengths, column.ColFc);
			}
			cells[(int)GrigColumn.Number].Value = column.ColDispNo;
			cells[(int)GrigColumn.Name].Value = column.ColName;
			cells[(int)GrigColumn.Size].Value = column.ColSize;
			cells[(int)GrigColumn.Determine].Value = column.ColDispJudge;
			cells[(int)GrigColumn.Reber].Value = column.ColReinforceZone;
		}

		/// <summary>
		/// コンボセルに候補を設定し、表示名で選択する（候補にない値は選択なし）
		/// </summary>
		private static void SetComboCell(DataGridViewComboBoxCell cell, List<GeneralComboItem> items, string display)
		{
			cell.DisplayMember = "Display";
			cell.ValueMember = "Display";
			cell.DataSource = items;
			// Display and value are both the Display string, so the cell value is matched by name.
			// A name not in items leaves the cell unselected.
			cell.Value = items.Exists(item => item.Display == display) ? display : null;
		}

		/// <summary>
		/// 選択中の柱の柱性能・柱脚性能のラベルを表示する
		/// </summary>
		private void UpdateDetail()
		{
			var column = SelectedColumn;
			// ColumnInfo: [0]名称 [1]サイズ [2]断面積 [3][4]断面係数X/Y [5][6]塑性断面係数X/Y
			var info = column?.ColumnInfo;
			labelColumnDetail1.Text = info != null ? info[0] : string.Empty;
			labelColumnDetail2.Text = info != null ? info[1] : string.Empty;
			labelColumnDetail3.Text = info != null ? info[2] : string.Empty;
			// The X and Y values share one label, on two lines.
			labelColumnDetail4.Text = info != null ? info[3] + Environment.NewLine + info[4] : string.Empty;
			labelColumnDetail5.Text = info != null ? info[5] + Environment.NewLine + info[6] : string.Empty;

			var baseInfo = column?.ColumnBaseInfo;
			labelColumnBaseDetail1.Text = baseInfo != null ? baseInfo[0] : string.Empty;
			labelColumnBaseDetail2.Text = baseInfo != null ? baseInfo[1] : string.Empty;
			labelColumnBaseDetail3.Text = baseInfo != null ? baseInfo[2] : string.Empty;
		}

		#endregion

		#region 計算

		/// <summary>
		/// 計算条件の変更を反映する。
		/// modify: 計算条件の世代を進めて変更ありとする。recalc: 全柱を再計算する（表示外の行は背景計算）。
		/// </summary>
		private void CalcParamUpdate(bool modify, bool recalc)
		{
			if (modify)
			{
				// Advancing the generation makes each column's earlier result stale, so the next
				// RunCalc with this generation recomputes it.
				DocModel.CalcParamGeneration++;
				Modify(true);
			}
			// NM曲線は計算条件で変わる
			graphData.Clear();
			if (recalc)
			{
				for (int i = 0; i < gridColumns.RowCount; i++)
				{
					var column = gridColumns.Rows[i].Tag as ColumnListDatum;
					if (column == null)
						continue;
					// Visible rows are calculated now, under the same column lock the background
					// thread takes, so the screen shows current results; hidden rows are queued
					// instead.
					if (gridColumns.Rows[i].Displayed)
					{
						lock (column)
						{
							column.RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration);
						}
					}
					else
					{
						AddCalcColumn(i, column);
					}
					// Passing false keeps the master lookups for the combos from running for every
					// row.
					UpdateRow(i, false);
				}
			}
			UpdateStrip();
			CurrentColumnUpdate();
		}

		/// <summary>
		/// 選択中の柱を現在の計算条件で計算し、計算書グリッド・柱詳細・チャートを更新する
		/// </summary>
		private void CurrentColumnUpdate()
		{
			var column = SelectedColumn;
			if (column != null)
			{
				// 計算済みの世代なら RunCalc は何もしない
				lock (column)
				{
					column.RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration);
				}
				// Clearing CalcWaiting makes the background thread skip this column if it is still
				// in the queue.
				column.CalcWaiting = false;
				if (gridColumns.CurrentRow != null)
					UpdateRow(gridColumns.CurrentRow.Index, false);
			}
			// The calculation grid is updated only after it has been created.
			if (GridCreated)
			{
				// 1軸・2軸が切り替わったときはグリッドを作り直す（値も書き出される）
				if (GridIsBiaxial != DocModel.CalcParam.Biaxial)
					CreateGrid();
				else
					UpdateCalcGrid();
			}
			UpdateDetail();
			ChartLayout(null);
			SetStatusMessage();
		}

		/// <summary>
		/// 柱を背景計算の待ち行列に入れる。計算が済むまで判定は空欄になる。
		/// </summary>
		private void AddCalcColumn(int row, ColumnListDatum column)
		{
			// RowIndex lets the background thread find the row later; it is checked again on the
			// UI thread before use.
			column.RowIndex = row;
			column.CalcWaiting = true;
			lock (CalcQueue)
			{
				CalcQueue.Enqueue(column);
			}
		}

		/// <summary>
		/// 背景計算スレッド：待ち行列の柱を順に計算し、終わった行を表示し直す
		/// </summary>
		private void BackgroundCalcMethod()
		{
			// BackgroundCalcEnable is volatile, so this loop sees the form clearing it. An empty
			// queue is polled every 50 ms.
			while (BackgroundCalcEnable)
			{
				ColumnListDatum column = null;
				lock (CalcQueue)
				{
					if (CalcQueue.Count != 0)
						column = CalcQueue.Dequeue();
				}
				if (column == null)
				{
					Thread.Sleep(50);
					continue;
				}
				// A column calculated elsewhere, or queued twice, already has CalcWaiting false
				// here and is dropped.
				if (!column.CalcWaiting)
					continue;
				try
				{
					lock (column)
					{
						column.RunCalc(DocModel.CalcParam, !column.HasReCalculated, DocModel.CalcParamGeneration);
					}
				}
				catch (Exception)
				{
					// RunCalc は CalcException を立ててから投げる。行にはその状態を表示する。
				}
				// This is cleared even after a failure, so the row stops showing as pending.
				column.CalcWaiting = false;
				try
				{
					// BeginInvoke runs the refresh on the UI thread without waiting, so this
					// thread moves on to the next column.
					BeginInvoke((Action)(() =>
					{
						var row = column.RowIndex;
						// The row must still exist and still hold this same object. ColumnEdit
						// replaces the tag, so results for a replaced object are not shown.
						if (row < gridColumns.RowCount && gridColumns.Rows[row].Tag == column)
							UpdateRow(row, false);
					}));
				}
				catch (InvalidOperationException)
				{
					// 画面が閉じられた後
				}
			}
		}

		#endregion

		#region チャート

		/// <summary>
		/// 選択中の柱のNM曲線・柱脚図・基礎図を表示する
		/// </summary>
		private void UpdateCharts()
		{
			var column = SelectedColumn;
			GraphDataResult[] graphs = null;
			// NM graphs are computed only while a graph panel is visible. They are then cached per
			// column until graphData is cleared or the entry is removed.
			if (column != null && (panelNMX.Visible || panelNMY.Visible))
			{
				if (!graphData.TryGetValue(column, out graphs))
				{
					// The column lock keeps RunGraph from running alongside a background RunCalc
					// on the same column.
					lock (column)
					{
						graphs = new[]
						{
							column.RunGraph(DirVarDirXY.X, DocModel.CalcParam),
							column.RunGraph(DirVarDirXY.Y, DocModel.CalcParam),
						};
					}
					graphData[column] = graphs;
				}
			}
			graphX.CalcParam = graphY.CalcParam = DocModel.CalcParam;
			graphX.State = graphY.State = DocModel.State;
			graphX.Direction = Properties.Resources.GraphLegendX;
			graphY.Direction = Properties.Resources.GraphLegendY;
			// graphs is null when there is no column or both panels are hidden, which clears both
			// charts.
			graphX.Graph = graphs?[0];
			graphY.Graph = graphs?[1];
			graphX.Invalidate();
			graphY.Invalidate();

			// 図の描画クラスは柱なしを扱えない（IsSupport(null)）ので、柱があるときだけ渡し、柱なしは図を隠す
			if (column != null)
			{
				baseCartoon.Column = column;
				foundationCartoon.Column = column;
			}
			baseCartoon.Visible = foundationCartoon.Visible = column != null;
			baseCartoon.Invalidate();
			foundationCartoon.Invalidate();
		}

		#endregion

		#region 画面呼び出し

		/// <summary>
		/// 柱詳細画面で選択中の柱を編集する（写しを編集し、OKのときだけ置き換える）
		/// </summary>
		private void ColumnEdit()
		{
			// Pending grid edits must commit first; if they fail, nothing opens.
			if (!GridEditComplete(false))
				return;
			var row = gridColumns.CurrentRow;
			var column = row?.Tag as ColumnListDatum;
			if (column == null)
				return;

			// The dialog edits a clone, so cancelling leaves the original column untouched.
			var detail = new ColumnDetailForm
			{
				Data = (ColumnListDatum)column.Clone(false),
				CalcParam = DocModel.CalcParam
			};
			if (detail.ShowDialog() == DialogResult.OK)
			{
				// The cache entry belongs to the old object, which the edited clone replaces in
				// the row tag.
				graphData.Remove(column);
				row.Tag = detail.Data;
				detail.Data.RunCalc(DocModel.CalcParam, false, -1);
				Modify(true);
				UpdateRow(row.Index);
				CurrentColumnUpdate();
			}
		}

		/// <summary>
		/// 応力・ブレース条件入力画面（モードレス）を開く。閉じると全柱を再計算する。
		/// </summary>
		private void InputStress()
		{
			if (!GridEditComplete(false))
				return;
			// Show(this) returns at once, so this method does no recalculation itself.
			var form = new NewInputStressForm(CrypticLevel)
			{
				Parameter = DocModel.CalcParam,
				Column = SelectedColumn,
				DocModel = DocModel
			};
			form.FormClosed += ModelessInputForm_FormClosed;
			form.Show(this);
		}

		/// <summary>
		/// 物件情報・計算条件の画面を開き、OKなら計算条件の変更を反映する
		/// </summary>
		private void Build()
		{
			if (!GridEditComplete(false))
				return;
			// CalcParamUpdate → UpdateStrip shows the building name too.
			if (ShowBuildingForm())
				CalcParamUpdate(true, true);
		}

		/// <summary>
		/// 物件情報・計算条件の画面を開く
		/// </summary>
		private bool ShowBuildingForm()
		{
			// No ImportDoc is set, so the import group stays hidden and the gravity box is not
			// validated.
			var dialog = new BuildingCalculationForm { BuildInfo = DocModel.Building, CalcParam = DocModel.CalcParam };
			return dialog.ShowDialog(this) == DialogResult.OK;
		}

		/// <summary>
		/// ルート変更時：崩壊限界時の層せん断力係数を自動算出するルートではγを入力する
		/// </summary>
		private void RouteGammaInput()
		{
			// This only opens the dialog; unlike Build, it does not call CalcParamUpdate with the
			// result.
			if (DocModel.CalcParam.UltimateAuto && DocModel.CalcParam.Route.IsGammaAvailable)
				ShowBuildingForm();
		}

		/// <summary>
		/// 積雪区分変更時：多雪区域ではα1, α2を入力する
		/// </summary>
		private void SnowAlphaInput()
		{
			if (DocModel.CalcParam.ShortLoad.IsSnowAlphaAvailable)
				ShowBuildingForm();
		}

		/// <summary>
		/// 崩壊限界時の層せん断力係数を自動算出にしたとき：ルートのγを入力する
		/// </summary>
		private void UltimateAutoAppendixInput()
		{
			if (DocModel.CalcParam.Route.IsGammaAvailable)
				ShowBuildingForm();
		}

		#endregion
	}
}
