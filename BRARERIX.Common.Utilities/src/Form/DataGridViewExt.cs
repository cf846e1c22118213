/*
 * Extends the grid with merged cells, custom keyboard navigation, tab-separated clipboard copy and
 * paste, and deferred actions run from a timer. Merges are kept as rectangles in MergeList, and
 * UpdateProperties rebuilds a per-cell cache from them so painting, selection, editing and
 * navigation can tell a merge's top-left parent cell from the child cells it covers. Navigation
 * keys are routed to four directional searches that step cell by cell and let CheckAndMoveCell
 * accept a target. The grid keeps its own current coordinates, which may name a child cell while
 * the real CurrentCell is that merge's parent. A timer drains queued click actions and watches
 * focus so edits are committed when focus leaves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Microsoft.VisualBasic.FileIO;
using System.IO;

////////////////////////////////////////////////////////////////////////////////////////////////////
////
//// 結合を含めた不完全な実装につき使用する際は注意が必要です
////
////////////////////////////////////////////////////////////////////////////////////////////////////

namespace BRARERIX.Common.Utilities.Form
{
	/// <summary>
	/// Grid whose merge state lives in MergeList and CellProperties; every painting, editing and
	/// navigation handler below reads that cache through CellProperty.
	/// </summary>
	public class DataGridViewExt : DataGridView
	{
		/// <summary>
		/// One merge rectangle: Col and Row are the top-left parent cell, and MergeCols and
		/// MergeRows give its size in cells. UpdateProperties expands each entry into per-cell
		/// properties.
		/// </summary>
		internal class DataGridViewExtMergeSet
		{
			public int Col { get; internal set; }
			public int Row { get; internal set; }
			public int MergeCols { get; internal set; }
			public int MergeRows { get; internal set; }
		}

		/// <summary>
		/// Cached merge state of one cell. For an unmerged cell or a parent cell, ParentCol and
		/// ParentRow equal its own coordinates; for a child cell they point at the merge's top-left
		/// cell.
		/// </summary>
		internal class DataGridViewExtCellProperty
		{
			internal object FormattedValue;
			internal Font Font;
			internal DataGridViewCellStyle Style;

			/// <summary>
			/// A new entry starts as an unmerged 1x1 cell that is its own parent.
			/// </summary>
			internal DataGridViewExtCellProperty(int col, int row)
			{
				this.Col = this.ParentCol = col;
				this.Row = this.ParentRow = row;
				this.MergeCols = this.MergeRows = 1;
				this.Reset();
			}

			internal int Col { get; private set; }
			internal int Row { get; private set; }
			internal int ParentCol { get; private set; }
			internal int ParentRow { get; private set; }
			internal int MergeCols { get; set; }
			internal int MergeRows { get; set; }
			/// <summary>
			/// True for every cell of a merge larger than one cell, the parent included; NoDraw is
			/// what separates children from the parent.
			/// </summary>
			public bool IsMerge { get { return 1 < this.MergeCols || 1 < this.MergeRows; } }
			/// <summary>
			/// Set only by SetParentCell and cleared by Reset; handlers treat a cell with NoDraw as
			/// a covered child that is neither edited nor given its own value.
			/// </summary>
			public bool NoDraw { get; private set; }
			/// <summary>
			/// When set on a parent cell, the next paint of that parent invalidates its children
			/// and then clears the flag.
			/// </summary>
			public bool DrawChild { get; internal set; }

			/// <summary>
			/// Clears the child mark and clamps spans below 1 back to 1, so a span of 0 or -3
			/// becomes 1; parent coordinates are left as they are.
			/// </summary>
			internal void Reset()
			{
				this.NoDraw = false;
				if (this.MergeCols < 1)
				{
					this.MergeCols = 1;
				}
				if (this.MergeRows < 1)
				{
					this.MergeRows = 1;
				}
			}

			/// <summary>
			/// Marks this cell as a child covered by the merge whose top-left cell is (col, row).
			/// </summary>
			internal void SetParentCell(int col, int row)
			{
				this.ParentCol = col;
				this.ParentRow = row;
				this.NoDraw = true;
			}
		}

		/// <summary>
		/// Action queued in TimerOperations and run later by TimerOperation, one operation per tick
		/// in the order queued.
		/// </summary>
		protected abstract class AbstractOperation
		{
			public abstract void Run(DataGridViewExt grid);
		}

		/// <summary>
		/// Moves both the internal coordinates and the real CurrentCell to a given cell when the
		/// queued action runs.
		/// </summary>
		protected class OperationCurrentChange : AbstractOperation
		{
			private int ColumnIndex;
			private int RowIndex;

			public OperationCurrentChange(int column, int row)
				: base()
			{
				this.ColumnIndex = column;
				this.RowIndex = row;
			}

			public override void Run(DataGridViewExt grid)
			{
				// The grid may have lost rows or columns between queueing and this tick, so
				// indices out of range make the action do nothing.
				if (this.ColumnIndex < 0 || grid.ColumnCount <= this.ColumnIndex || this.RowIndex < 0 || grid.RowCount <= this.RowIndex)
				{
					return;
				}
				grid.CurrentCellColumn = this.ColumnIndex;
				grid.CurrentCellRow = this.RowIndex;
				grid.CurrentCell = grid[this.ColumnIndex, this.RowIndex];
			}
		}

		/// <summary>
		/// Puts a given cell into edit mode with its text selected, but only while the grid has
		/// focus and is not already editing.
		/// </summary>
		protected class OperationBeginEdit : AbstractOperation
		{
			private int ColumnIndex;
			private int RowIndex;

			public OperationBeginEdit(int column, int row)
				: base()
			{
				this.ColumnIndex = column;
				this.RowIndex = row;
			}

			public override void Run(DataGridViewExt grid)
			{
				if (grid.Focused && grid.IsCurrentCellInEditMode == false)
				{
					try
					{
						// Exceptions from changing CurrentCell or starting the edit are swallowed
						// so a failed deferred action does not escape the timer tick.
						if (0 <= this.ColumnIndex && this.ColumnIndex < grid.ColumnCount && 0 <= this.RowIndex && this.RowIndex < grid.RowCount)
						{
							grid.CurrentCell = grid[this.ColumnIndex, this.RowIndex];
							grid.BeginEdit(true);
						}
					}
					catch (IndexOutOfRangeException) { }
					catch (InvalidOperationException) { }
				}
			}
		}

		/// <summary>
		/// The grid's own idea of the current position. After a move onto a merged child cell these
		/// hold the child's coordinates while CurrentCell is the parent, so the next step continues
		/// from the child's row or column.
		/// </summary>
		private int CurrentCellColumn;
		private int CurrentCellRow;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Ticks drive both the deferred operation queue and focus tracking in TimerOperation.
		/// </summary>
		private Timer OperationTimer = new Timer();
		/// <summary>
		/// Merge rectangles added by Merge; the source from which UpdateProperties rebuilds
		/// CellProperties.
		/// </summary>
		internal List<DataGridViewExtMergeSet> MergeList = new List<DataGridViewExtMergeSet>();
		/// <summary>
		/// Cache keyed by column, then row. CellProperty creates entries on demand, so cells get an
		/// entry only once asked about.
		/// </summary>
		private Dictionary<int, Dictionary<int, DataGridViewExtCellProperty>> CellProperties = new Dictionary<int, Dictionary<int, DataGridViewExtCellProperty>>();

		/// <summary>
		/// Cell whose edit was just parsed, set in CellParsing and reset to -1 at each Paint; while
		/// it names a merge parent, that merge's child cells paint only their borders.
		/// </summary>
		private int EditLeaveCellColumn = -1;
		private int EditLeaveCellRow = -1;

		/// <summary>
		/// FIFO queue of deferred operations; TimerOperation removes and runs the first entry each
		/// tick.
		/// </summary>
		List<AbstractOperation> TimerOperations = new List<AbstractOperation>();

		/// <summary>
		/// CurrentCell as it was when the mouse went down, compared in CellClick to decide whether
		/// a click on a merge starts an edit.
		/// </summary>
		private DataGridViewCell MouseDownPreviewCell;

		/// <summary>
		/// Leading columns that the navigation searches treat as outside the grid; a negative value
		/// acts as 0.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Category("Design")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("ヘッダ列として見せかける列数を設定します。")]
		public int FakeHeaderColumn { get; set; }

		/// <summary>
		/// Leading rows that the navigation searches treat as outside the grid; a negative value
		/// acts as 0.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Category("Design")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("ヘッダ行として見せかける行数を設定します。")]
		public int FakeHeaderRow { get; set; }

		/// <summary>
		/// When true, Enter and Shift+Enter move right and left like Tab instead of down and up.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Enterキーで右に移動させる。")]
		public bool MoveRightByEnter { get; set; }

		/// <summary>
		/// When true, losing focus commits the edit but puts CurrentCell back afterwards; when
		/// false, the current cell is cleared.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("フォーカスがなくっても選択を残したままにする。")]
		public bool LeaveSelection { get; set; }

		/// <summary>
		/// Focus state seen on the previous timer tick; TimerOperation acts only when it differs
		/// from the present state.
		/// </summary>
		private bool LastFocused;

		/// <summary>
		/// True while PasteFromClipborad writes a pasted value and commits it; reset in a finally
		/// block.
		/// </summary>
		public bool Pasting { get; private set; }
		/// <summary>
		/// True only while PasteFromClipborad restores a cell's old value after its commit failed.
		/// </summary>
		public bool PastingRecovery { get; private set; }
		/// <summary>
		/// Number of cells whose pasted value could not be committed in the last paste; reset to 0
		/// at the start of each paste.
		/// </summary>
		public int PastingError { get; private set; }

		/// <summary>
		/// True only during the focus-leaving branch of TimerOperation, while the edit is being
		/// committed.
		/// </summary>
		public bool Leaving { get; private set; }

		/// <summary>
		/// セル結合のもと
		/// </summary>
		public void Merge(int col, int row, int colCount, int rowCount)
		{
			// Every cell of the requested area is checked first; if any already belongs to a merge
			// the call returns without adding anything, so merges never overlap. No check against
			// the grid's size is made, so a merge may extend past the last row or column. Example:
			// Merge(1, 2, 3, 2) covers columns 1 to 3 and rows 2 and 3 with parent (1, 2).
			for (int i = 0; i < rowCount; i++)
			{
				for (int j = 0; j < colCount; j++)
				{
					if (this.CellProperty(col + j, row + i).IsMerge)
					{
						return;
					}
				}
			}
			this.MergeList.Add(new DataGridViewExtMergeSet() { Col = col, Row = row, MergeCols = colCount, MergeRows = rowCount });
			// The cache is rebuilt from the whole list rather than patched, so every cell of the
			// new area gets its span and parent.
			this.UpdateProperties();
		}

		/// <summary>
		/// 結合を解除する
		/// </summary>
		public void UnMerge(int col, int row)
		{
			// Matches on the parent coordinates only; passing the coordinates of a child cell
			// removes nothing.
			this.MergeList.RemoveAll(merge => merge.Col == col && merge.Row == row);
			this.UpdateProperties();
		}

		/// <summary>
		/// 結合をオールクリア
		/// </summary>
		public void MergeClear()
		{
			this.MergeList.Clear();
			// With no merges left, an empty cache is equivalent to every cell being unmerged,
			// since CellProperty recreates default entries on demand.
			this.ResetProperties();
		}

		/// <summary>
		/// Get-or-create lookup: a missing column dictionary or row entry is created as an unmerged
		/// cell, so this never returns null and works for any coordinates, including negative
		/// header indices.
		/// </summary>
		internal DataGridViewExtCellProperty CellProperty(int col, int row)
		{
			Dictionary<int, DataGridViewExtCellProperty> colProps = null;
			if (this.CellProperties.ContainsKey(col))
			{
				colProps = this.CellProperties[col];
			}
			else
			{
				this.CellProperties[col] = colProps = new Dictionary<int, DataGridViewExtCellProperty>();
			}
			if (!colProps.ContainsKey(row))
			{
				colProps[row] = new DataGridViewExtCellProperty(col, row);
			}
			return colProps[row];
		}

		private void ResetProperties()
		{
			this.CellProperties.Clear();
		}

		/// <summary>
		/// Clears the cache and, for each merge, gives every covered cell the merge's span; every
		/// cell except the top-left one is then marked as a child of it. Example: a 2x2 merge at
		/// (0, 0) makes (1, 0), (0, 1) and (1, 1) children of (0, 0).
		/// </summary>
		private void UpdateProperties()
		{
			this.ResetProperties();
			foreach (DataGridViewExtMergeSet merge in this.MergeList)
			{
				for (int j = 0; j < merge.MergeRows; j++)
				{
					for (int i = 0; i < merge.MergeCols; i++)
					{
						DataGridViewExtCellProperty prop = this.CellProperty(merge.Col + i, merge.Row + j);
						prop.MergeCols = merge.MergeCols;
						prop.MergeRows = merge.MergeRows;
						if (0 != i || 0 != j)
						{
							prop.SetParentCell(merge.Col, merge.Row);
						}
					}
				}
			}
		}

		public DataGridViewExt()
			: base()
		{
			this.InitializeComponent();
			// The designer writes LeaveSelection only when it differs from its DefaultValue(true).
			this.LeaveSelection = true;

			// The grid paints every cell itself through CellPainting; double buffering and
			// full-paint-in-WM_PAINT keep those repaints from flickering, and ResizeRedraw
			// repaints everything on resize.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// A merged area's painting depends on cells around it, so any scroll repaints the
			// whole grid instead of only the newly exposed strip.
			this.Scroll += (sender, e) => {
				this.Invalidate();
			};

			this.OperationTimer.Tick += this.TimerOperation;
			// The interval is the smallest allowed; the message loop and the system timer
			// resolution decide how often ticks really arrive.
			this.OperationTimer.Interval = 1;
			this.OperationTimer.Enabled = true;

			// Starts opposite to the current focus state, so the first tick always sees a change
			// and runs one branch of the focus handling.
			this.LastFocused = !this.Focused && !this.IsCurrentCellInEditMode;
		}

		/// <summary>
		/// True only for a cell inside the grid; header coordinates such as -1 fail.
		/// </summary>
		private bool ValidateIndex(int col, int row)
		{
			return 0 <= col && col < this.ColumnCount && 0 <= row && row < this.RowCount;
		}

		/// <summary>
		/// Builds the rectangle of the whole merge seen from cell (col, row), whose own top-left
		/// corner is origin. Widths of the merge's columns are summed along this row, and the
		/// widths of columns left of col are subtracted from X; rows are handled the same way.
		/// Example: parent (2, 5) with column widths 40, 50 and 60, asked for column 3 at origin X
		/// 100, gives X 60 and width 150. A cell not on screen has an empty display rectangle and
		/// adds nothing.
		/// </summary>
		internal Rectangle GetMergedCellRect(int col, int row, Point origin)
		{
			DataGridViewExtCellProperty prop = this.CellProperty(col, row);
			Rectangle result = new Rectangle(origin, new Size(0, 0));
			for (int i = prop.ParentCol; i < prop.ParentCol + prop.MergeCols; i++)
			{
				Rectangle rect = this.GetCellDisplayRectangle(i, row, false);
				if (i < col)
				{
					result.X -= rect.Width; // origin + gab of cols from Parent
				}
				result.Width += rect.Width;
			}
			for (int j = prop.ParentRow; j < prop.ParentRow + prop.MergeRows; j++)
			{
				Rectangle rect = this.GetCellDisplayRectangle(col, j, false);
				if (j < row)
				{
					result.Y -= rect.Height; // origin + gab of rows from Parent
				}
				result.Height += rect.Height;
			}
			return result;
		}

		/// <summary>
		/// Every cell is painted here and the event is marked handled, so the default painting
		/// never runs. A parent cell with DrawChild set first invalidates its children. A child
		/// cell is painted clipped to its own rectangle, and only its border right after its
		/// merge's edit was parsed.
		/// </summary>
		private void DataGridViewExt_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridViewExtCellProperty prop = this.CellProperty(e.ColumnIndex, e.RowIndex);

			DataGridViewPaintParts parts = e.PaintParts;
			Rectangle rect = e.ClipBounds;

			if (prop.IsMerge)
			{
				if (prop.NoDraw == false)
				{
					if (prop.DrawChild)
					{
						this.InvalidateChildren(e.ColumnIndex, e.RowIndex);
						prop.DrawChild = false;
					}
				}
				else
				{
					if (EditLeaveCellColumn == prop.ParentCol && EditLeaveCellRow == prop.ParentRow)
					{
						// Keeps the border bit only if it was requested, dropping the content and
						// background.
						parts &= DataGridViewPaintParts.Border;
					}
					// The clip bounds of the event can span many cells; painting a child is
					// limited to its own display rectangle.
					rect = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				}
			}
			e.Paint(rect, parts);
			e.Handled = true;
		}
		/// <summary>
		/// For a child cell, repaints the merge's parent; does nothing for other cells.
		/// </summary>
		protected void InvalidateParent(int col, int row)
		{
			DataGridViewExtCellProperty prop = this.CellProperty(col, row);
			if (prop.IsMerge && prop.NoDraw)
			{
				this.InvalidateCell(prop.ParentCol, prop.ParentRow);
			}
		}
		/// <summary>
		/// For a parent cell, repaints every other cell of its merge that lies inside the grid.
		/// Example: a 2x2 merge at (0, 0) invalidates (1, 0), (0, 1) and (1, 1).
		/// </summary>
		protected void InvalidateChildren(int col, int row)
		{
			DataGridViewExtCellProperty prop = this.CellProperty(col, row);
			if (prop.IsMerge && prop.NoDraw == false)
			{
				for (int j = 0; j < prop.MergeRows; j++)
				{
					for (int i = 0; i < prop.MergeCols; i++)
					{
						int col2 = col + i;
						int row2 = row + j;
						if (!(0 == i && 0 == j))
						{
							if (ValidateIndex(col2, row2))
							{
								this.InvalidateCell(col2, row2);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// For a child cell, repaints all children of its merge through the parent.
		/// </summary>
		protected void InvalidateSiblings(int col, int row)
		{
			DataGridViewExtCellProperty prop = this.CellProperty(col, row);
			if (prop.IsMerge && prop.NoDraw == true)
			{
				this.InvalidateChildren(prop.ParentCol, prop.ParentRow);
			}
		}

		/// <summary>
		/// A selection change on a child cell also selects the merge's parent when the parent is
		/// visible, so the merge is shown as one selected block.
		/// </summary>
		private void DataGridViewExt_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
		{
			if (e.StateChanged == DataGridViewElementStates.Selected)
			{
				DataGridViewExtCellProperty prop = this.CellProperty(e.Cell.ColumnIndex, e.Cell.RowIndex);
				if (prop.NoDraw && this[prop.ParentCol, prop.ParentRow].Visible)
				{
					this[prop.ParentCol, prop.ParentRow].Selected = true;
				}
			}
			// Whatever state changed, the three calls together repaint the rest of any merge the
			// cell belongs to, whether it is a parent or a child.
			this.InvalidateParent(e.Cell.ColumnIndex, e.Cell.RowIndex);
			this.InvalidateChildren(e.Cell.ColumnIndex, e.Cell.RowIndex);
			this.InvalidateSiblings(e.Cell.ColumnIndex, e.Cell.RowIndex);
		}

		private void DataGridViewExt_CellStyleChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.InvalidateParent(e.ColumnIndex, e.RowIndex);
			this.InvalidateChildren(e.ColumnIndex, e.RowIndex);
			this.InvalidateSiblings(e.ColumnIndex, e.RowIndex);
		}

		/// <summary>
		/// Only value changes of parent or unmerged cells trigger repaints; a child's value is not
		/// shown.
		/// </summary>
		private void DataGridViewExt_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (this.CellProperty(e.ColumnIndex, e.RowIndex).NoDraw == false)
			{
				this.InvalidateParent(e.ColumnIndex, e.RowIndex);
				this.InvalidateChildren(e.ColumnIndex, e.RowIndex);
				this.InvalidateSiblings(e.ColumnIndex, e.RowIndex);
			}
		}

		private void DataGridViewExt_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Editing a child cell is refused, so only the parent of a merge can be edited.
			if (this.CellProperty(e.ColumnIndex, e.RowIndex).NoDraw == true)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Marks the parsed cell for border-only child painting until the next Paint and repaints
		/// the cell and its merged area.
		/// </summary>
		private void DataGridViewExt_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			this.InvalidateCell(e.ColumnIndex, e.RowIndex);
			this.InvalidateChildren(e.ColumnIndex, e.RowIndex);
			this.EditLeaveCellColumn = e.ColumnIndex;
			this.EditLeaveCellRow = e.RowIndex;
		}

		/// <summary>
		/// Sets only the internal coordinates and leaves CurrentCell alone; MoveToFirstEditCell and
		/// MoveToLastEditCell use it to start a search from outside the grid.
		/// </summary>
		public void SetInternalCurrent(int col, int row)
		{
			this.CurrentCellColumn = col;
			this.CurrentCellRow = row;
		}

		/// <summary>
		/// そこにカレントを移動してよい場合は移動して <c>True</c> を返す
		/// </summary>
		/// <param name="newCol">移動先の列</param>
		/// <param name="newRow">移動先の行</param>
		/// <param name="readOnly"><c>False</c> だと空欄（入力セル）のみ移動、<c>True</c> だと空欄以外にも移動</param>
		/// <param name="child"><c>False</c> だと部分的に隠されたセルへの移動を拒否、<c>True</c> だと部分的に隠されたセルに移動しようとすると部分的に隠されていない親セルに移動</param>
		private bool CheckAndMoveCell(bool readOnly, bool child, int newCol, int newRow)
		{
			// The target must lie past the fake header rows and columns and inside the grid.
			if (Math.Max(0, this.FakeHeaderColumn) <= newCol && newCol < this.ColumnCount && Math.Max(0, this.FakeHeaderRow) <= newRow && newRow < this.RowCount)
			{
				DataGridViewCell cell = this[newCol, newRow];
				DataGridViewExtCellProperty prop = this.CellProperty(newCol, newRow);
				DataGridViewExtCellProperty current = this.CellProperty(this.CurrentCellColumn, this.CurrentCellRow);
				// Accepts a target that is visible, editable unless readOnly allows otherwise, not
				// a child unless child allows it, and not in the same merge as the current
				// position. Example: the current position is (1, 1) inside a 2x2 merge at (0, 0);
				// target (1, 0) has the same parent, is rejected, and the search moves on.
				if (cell.Visible && (!cell.ReadOnly || readOnly) && (prop.NoDraw == false || child) && (current.ParentCol != prop.ParentCol || current.ParentRow != prop.ParentRow))
				{
					// The internal coordinates are set before CurrentCell, so the callers'
					// exception handlers restore them when changing CurrentCell fails.
					this.CurrentCellColumn = newCol;
					this.CurrentCellRow = newRow;
					// A child target moves the real CurrentCell to the parent while the internal
					// coordinates keep the child cell.
					if (prop.NoDraw)
					{
						cell = this[prop.ParentCol, prop.ParentRow];
					}
					this.CurrentCell = cell;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Searches upward from the internal row for a cell CheckAndMoveCell accepts. Past the top,
		/// loop wraps to the last row; loopMoveLeft also steps one column left, and past the first
		/// column movePrevCtrl tries the previous control and firstToLast wraps to the last column.
		/// hasCircle lets each kind of wrap happen only once per call, ending the search. Returns
		/// true on a move or when focus passed to another control.
		/// </summary>
		public bool CurrentMoveUp(bool readOnly, bool child, bool loop, bool loopMoveLeft, bool firstToLast, bool movePrevCtrl)
		{
			bool hasCircle = false;
			int oldCol = this.CurrentCellColumn;
			int oldRow = this.CurrentCellRow;
			int newCol = this.CurrentCellColumn;
			int newRow = this.CurrentCellRow - 1;

			try
			{
				while (true)
				{
					#region 最初のRowまで来ちゃった時の処理
					// An internal row beyond the grid, as set by MoveToLastEditCell, starts the
					// search from the last row.
					if (this.RowCount <= newRow) { newRow = this.RowCount - 1; }
					if (newRow < 0 || newRow < this.FakeHeaderRow)
					{
						if (loop)
						{
							newRow = this.RowCount - 1;
							if (loopMoveLeft)
							{
								newCol--;
								#region 最初のColまで来ちゃった時の処理
								if (0 <= newCol && this.FakeHeaderColumn <= newCol)
								{
									// これは何もしない
								}
								else if (movePrevCtrl)
								{
									// Setting CurrentCell to null and back commits a pending edit
									// before focus is handed on; a failed commit throws
									// InvalidOperationException, caught at the end.
									DataGridViewCell tmpCell = this.CurrentCell;
									this.CurrentCell = null;
									this.CurrentCell = tmpCell;
									// Counted as success only if focus really left the grid and no
									// cell is still in edit mode.
									if (this.Parent.SelectNextControl(this, false, true, true, true) && this.Focused == false && this.IsCurrentCellInEditMode == false)
									{
										return true;
									}
									else if (firstToLast)
									{
										//これはこれでそのまま使う
										newCol = this.ColumnCount - 1;
										if (hasCircle)
										{
											return false;
										}
										hasCircle = true;
									}
									else
									{
										return false;
									}
								}
								else if (firstToLast)
								{
									//これはこれでそのまま使う
									newCol = this.ColumnCount - 1;
									if (hasCircle)
									{
										return false;
									}
									hasCircle = true;
								}
								else
								{
									return false;
								}
								#endregion
							}
							else
							{
								// Wrapping without changing column is allowed once; a second wrap
								// means the whole column was searched.
								if (hasCircle)
								{
									return false;
								}
								hasCircle = true;
							}
						}
						else
						{
							return false;
						}
					}
					#endregion
					// Having come back to the starting cell means no acceptable cell exists along
					// the search path.
					if (newCol == this.CurrentCellColumn && newRow == this.CurrentCellRow)
					{
						// 行も列も見つからなかった
						return false;
					}
					// なんかセルを見つけた
					else if (this.CheckAndMoveCell(readOnly, child, newCol, newRow))
					{
						return true;
					}
					else
					{
						newRow--;
					}
				}
			}
			catch (InvalidOperationException)
			{
				this.CurrentCellColumn = oldCol;
				this.CurrentCellRow = oldRow;
				return false;
			}
		}
		/// <summary>
		/// The shorter overloads pass false for every omitted flag.
		/// </summary>
		public bool CurrentMoveUp(bool readOnly, bool child, bool loop, bool loopMoveLeft)
		{
			return this.CurrentMoveUp(readOnly, child, loop, loopMoveLeft, false, false);
		}
		public bool CurrentMoveUp(bool readOnly, bool child, bool loop)
		{
			return this.CurrentMoveUp(readOnly, child, loop, false, false, false);
		}
		public bool CurrentMoveUp(bool readOnly, bool child)
		{
			return this.CurrentMoveUp(readOnly, child, false, false, false, false);
		}

		/// <summary>
		/// Mirror of CurrentMoveUp along a row: searches leftward, wraps to the last column when
		/// loop is set, and with loopMoveUp steps one row up, falling back on movePrevCtrl and
		/// firstToLast past the first row.
		/// </summary>
		public bool CurrentMoveLeft(bool readOnly, bool child, bool loop, bool loopMoveUp, bool firstToLast, bool movePrevCtrl)
		{
			bool hasCircle = false;
			int oldCol = this.CurrentCellColumn;
			int oldRow = this.CurrentCellRow;
			int newCol = this.CurrentCellColumn - 1;
			int newRow = this.CurrentCellRow;

			try
			{
				while (true)
				{
					#region 最初のColumnまで来ちゃった時の処理
					// An internal column beyond the grid, as set by MoveToLastEditCell, starts the
					// search from the last column.
					if (this.ColumnCount <= newCol) { newCol = this.ColumnCount - 1; }
					if (newCol < 0 || newCol < this.FakeHeaderColumn)
					{
						if (loop)
						{
							newCol = this.ColumnCount - 1;
							if (loopMoveUp)
							{
								newRow--;
								#region 最初のRowまで来ちゃった時の処理
								if (0 <= newRow && this.FakeHeaderRow <= newRow)
								{
									// これは何もしない
								}
								else if (movePrevCtrl)
								{
									DataGridViewCell tmpCell = this.CurrentCell;
									this.CurrentCell = null;
									this.CurrentCell = tmpCell;
									if (this.Parent.SelectNextControl(this, false, true, true, true) && this.Focused == false && this.IsCurrentCellInEditMode == false)
									{
										return true;
									}
									else if (firstToLast)
									{
										//これはこれでそのまま使う
										newRow = this.RowCount - 1;
										if (hasCircle)
										{
											return false;
										}
										hasCircle = true;
									}
									else
									{
										return false;
									}
								}
								else if (firstToLast)
								{
									//これはこれでそのまま使う
									newRow = this.RowCount - 1;
									if (hasCircle)
									{
										return false;
									}
									hasCircle = true;
								}
								else
								{
									return false;
								}
								#endregion
							}
							else
							{
								if (hasCircle)
								{
									return false;
								}
								hasCircle = true;
							}
						}
						else
						{
							return false;
						}
					}
					#endregion
					if (newCol == this.CurrentCellColumn && newRow == this.CurrentCellRow)
					{
						// 行も列も見つからなかった
						return false;
					}
					// なんかセルを見つけた
					else if (this.CheckAndMoveCell(readOnly, child, newCol, newRow))
					{
						return true;
					}
					else
					{
						newCol--;
					}
				}
			}
			catch (InvalidOperationException)
			{
				this.CurrentCellColumn = oldCol;
				this.CurrentCellRow = oldRow;
				return false;
			}
		}
		public bool CurrentMoveLeft(bool readOnly, bool child, bool loop, bool loopMoveUp)
		{
			return this.CurrentMoveLeft(readOnly, child, loop, loopMoveUp, false, false);
		}
		public bool CurrentMoveLeft(bool readOnly, bool child, bool loop)
		{
			return this.CurrentMoveLeft(readOnly, child, loop, false, false, false);
		}
		public bool CurrentMoveLeft(bool readOnly, bool child)
		{
			return this.CurrentMoveLeft(readOnly, child, false, false, false, false);
		}

		/// <summary>
		/// Mirror of CurrentMoveUp in the other direction: searches downward and wraps to the first
		/// row after the fake header rows, with loopMoveRight stepping one column right and
		/// moveNextCtrl and lastToFirst handling the last column.
		/// </summary>
		public bool CurrentMoveDown(bool readOnly, bool child, bool loop, bool loopMoveRight, bool lastToFirst, bool moveNextCtrl)
		{
			bool hasCircle = false;
			int oldCol = this.CurrentCellColumn;
			int oldRow = this.CurrentCellRow;
			int newCol = this.CurrentCellColumn;
			int newRow = this.CurrentCellRow + 1;

			try
			{
				while (true)
				{
					#region 最初のRowまで来ちゃった時の処理
					// A start above the data rows, such as -1 or a fake header row, jumps to the
					// first data row.
					if (newRow < 0 || newRow < this.FakeHeaderRow) { newRow = Math.Max(0, this.FakeHeaderRow); }
					if (this.RowCount <= newRow)
					{
						if (loop)
						{
							newRow = Math.Max(0, this.FakeHeaderRow);
							if (loopMoveRight)
							{
								newCol++;
								#region 最初のColまで来ちゃった時の処理
								if (newCol < this.ColumnCount)
								{
									// これは何もしない
								}
								else if (moveNextCtrl)
								{
									DataGridViewCell tmpCell = this.CurrentCell;
									this.CurrentCell = null;
									this.CurrentCell = tmpCell;
									if (this.Parent.SelectNextControl(this, true, true, true, true) && this.Focused == false && this.IsCurrentCellInEditMode == false)
									{
										return true;
									}
									else if (lastToFirst)
									{
										//これはこれでそのまま使う
										newCol = Math.Max(0, this.FakeHeaderColumn);
										if (hasCircle)
										{
											return false;
										}
										hasCircle = true;
									}
									else
									{
										return false;
									}
								}
								else if (lastToFirst)
								{
									//これはこれでそのまま使う
									newCol = Math.Max(0, this.FakeHeaderColumn);
									if (hasCircle)
									{
										return false;
									}
									hasCircle = true;
								}
								else
								{
									return false;
								}
								#endregion
							}
							else
							{
								if (hasCircle)
								{
									return false;
								}
								hasCircle = true;
							}
						}
						else
						{
							return false;
						}
					}
					#endregion
					if (newCol == this.CurrentCellColumn && newRow == this.CurrentCellRow)
					{
						// 行も列も見つからなかった
						return false;
					}
					// なんかセルを見つけた
					else if (this.CheckAndMoveCell(readOnly, child, newCol, newRow))
					{
						return true;
					}
					else
					{
						newRow++;
					}
				}
			}
			catch (InvalidOperationException)
			{
				this.CurrentCellColumn = oldCol;
				this.CurrentCellRow = oldRow;
				return false;
			}
		}
		public bool CurrentMoveDown(bool readOnly, bool child, bool loop, bool loopMoveRight)
		{
			return this.CurrentMoveDown(readOnly, child, loop, loopMoveRight, false, false);
		}
		public bool CurrentMoveDown(bool readOnly, bool child, bool loop)
		{
			return this.CurrentMoveDown(readOnly, child, loop, false, false, false);
		}
		public bool CurrentMoveDown(bool readOnly, bool child)
		{
			return this.CurrentMoveDown(readOnly, child, false, false, false, false);
		}

		/// <summary>
		/// Searches rightward along a row; with loop it wraps to the first column after the fake
		/// header columns, and loopMoveDown steps one row down, falling back on moveNextCtrl and
		/// lastToFirst past the last row.
		/// </summary>
		public bool CurrentMoveRight(bool readOnly, bool child, bool loop, bool loopMoveDown, bool lastToFirst, bool moveNextCtrl)
		{
			bool hasCircle = false;
			int oldCol = this.CurrentCellColumn;
			int oldRow = this.CurrentCellRow;
			int newCol = this.CurrentCellColumn + 1;
			int newRow = this.CurrentCellRow;

			try
			{
				while (true)
				{
					#region 最初のColumnまで来ちゃった時の処理
					// A start left of the data columns is clamped; with FakeHeaderColumn 2 and an
					// internal column of -1, newCol goes from 0 to 2.
					if (newCol < 0 || newCol < this.FakeHeaderColumn) { newCol = Math.Max(0, this.FakeHeaderColumn); }
					if (this.ColumnCount <= newCol)
					{
						if (loop)
						{
							newCol = Math.Max(0, this.FakeHeaderColumn);
							if (loopMoveDown)
							{
								newRow++;
								#region 最初のRowまで来ちゃった時の処理
								if (newRow < this.RowCount)
								{
									// これは何もしない
								}
								else if (moveNextCtrl)
								{
									DataGridViewCell tmpCell = this.CurrentCell;
									this.CurrentCell = null;
									this.CurrentCell = tmpCell;
									if (this.Parent.SelectNextControl(this, true, true, true, true) && this.Focused == false && this.IsCurrentCellInEditMode == false)
									{
										return true;
									}
									else if (lastToFirst)
									{
										//これはこれでそのまま使う
										newRow = Math.Max(0, this.FakeHeaderRow);
										if (hasCircle)
										{
											return false;
										}
										hasCircle = true;
									}
									else
									{
										return false;
									}
								}
								else if (lastToFirst)
								{
									//これはこれでそのまま使う
									newRow = Math.Max(0, this.FakeHeaderRow);
									if (hasCircle)
									{
										return false;
									}
									hasCircle = true;
								}
								else
								{
									return false;
								}
								#endregion
							}
							else
							{
								if (hasCircle)
								{
									return false;
								}
								hasCircle = true;
							}
						}
						else
						{
							return false;
						}
					}
					#endregion
					if (newCol == this.CurrentCellColumn && newRow == this.CurrentCellRow)
					{
						// 行も列も見つからなかった
						return false;
					}
					// なんかセルを見つけた
					else if (this.CheckAndMoveCell(readOnly, child, newCol, newRow))
					{
						return true;
					}
					else
					{
						newCol++;
					}
				}
			}
			catch (InvalidOperationException)
			{
				this.CurrentCellColumn = oldCol;
				this.CurrentCellRow = oldRow;
				return false;
			}
		}
		public bool CurrentMoveRight(bool readOnly, bool child, bool loop, bool loopMoveDown)
		{
			return this.CurrentMoveRight(readOnly, child, loop, loopMoveDown, false, false);
		}
		public bool CurrentMoveRight(bool readOnly, bool child, bool loop)
		{
			return this.CurrentMoveRight(readOnly, child, loop, false, false, false);
		}
		public bool CurrentMoveRight(bool readOnly, bool child)
		{
			return this.CurrentMoveRight(readOnly, child, false, false, false, false);
		}

		/// <summary>
		/// Starting from (-1, -1), the rightward search rejects all of row -1, wraps to row 0 and
		/// scans row by row. Editable cells are tried first; if none exists, any visible non-child
		/// cell is accepted.
		/// </summary>
		public bool MoveToFirstEditCell()
		{
			this.SetInternalCurrent(-1, -1);
			return (this.CurrentMoveRight(false, false, true, true, true, false) || this.CurrentMoveRight(true, false, true, true, true, false));
		}
		public bool MoveToLastEditCell()
		{
			// Starting past the bottom-right corner, the leftward search scans backward row by row
			// for the last editable cell, then for the last visible non-child one.
			this.SetInternalCurrent(this.ColumnCount + 1, this.RowCount + 1);
			return (this.CurrentMoveLeft(false, false, true, true, true, false) || this.CurrentMoveLeft(true, false, true, true, true, false));
		}

		/// <summary>
		/// Entering the grid with no current cell selects the first editable cell.
		/// </summary>
		private void DataGridViewExt_Enter(object sender, EventArgs e)
		{
			if (this.CurrentCell == null)
			{
				this.MoveToFirstEditCell();
			}
		}

		/// <summary>
		/// Handles the navigation keys itself and returns true for them even when nothing moved, so
		/// the base grid never applies its own movement. Arrows move one cell, or with Ctrl repeat
		/// until no further move is possible. Enter and Tab search editable cells only, wrap across
		/// rows or columns and may hand focus to the next or previous control. Home and End go to
		/// the row's ends, or with Ctrl to the first or last editable cell.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			try
			{
				bool shift = ((keyData & Keys.Shift) == Keys.Shift);
				bool ctrl = ((keyData & Keys.Control) == Keys.Control);
				Keys func = (keyData & Keys.KeyCode);
				switch (func)
				{
					case Keys.Up:
						if (!ctrl)
						{
							this.CurrentMoveUp(true, true);
						}
						else
						{
							// Each call moves at most one cell, so the empty loop repeats until a
							// call fails, leaving the current cell at the last reachable one in
							// that direction.
							do { } while (this.CurrentMoveUp(true, true));
						}
						break;
					case Keys.Left:
						if (!ctrl)
						{
							this.CurrentMoveLeft(true, true);
						}
						else
						{
							do { } while (this.CurrentMoveLeft(true, true));
						}
						break;
					case Keys.Down:
						if (!ctrl)
						{
							this.CurrentMoveDown(true, true);
						}
						else
						{
							do { } while (this.CurrentMoveDown(true, true));
						}
						break;
					case Keys.Right:
						if (!ctrl)
						{
							this.CurrentMoveRight(true, true);
						}
						else
						{
							do { } while (this.CurrentMoveRight(true, true));
						}
						break;
					case Keys.Return:
						if (this.MoveRightByEnter)
						{
							if (!shift)
							{
								this.CurrentMoveRight(false, false, true, true, true, true);
							}
							else
							{
								this.CurrentMoveLeft(false, false, true, true, true, true);
							}
						}
						else
						{
							if (!shift)
							{
								this.CurrentMoveDown(false, false, true, true, true, true);
							}
							else
							{
								this.CurrentMoveUp(false, false, true, true, true, true);
							}
						}
						break;
					case Keys.Tab:
						if (!shift)
						{
							this.CurrentMoveRight(false, false, true, true, true, true);
						}
						else
						{
							this.CurrentMoveLeft(false, false, true, true, true, true);
						}
						break;
					case Keys.Home:
						if (!ctrl)
						{
							do { } while (this.CurrentMoveLeft(true, true));
						}
						else
						{
							this.MoveToFirstEditCell();
						}
						break;
					case Keys.End:
						if (!ctrl)
						{
							do { } while (this.CurrentMoveRight(true, true));
						}
						else
						{
							this.MoveToLastEditCell();
						}
						break;
					case Keys.PageUp:
						// DisplayedRowCount(false) counts only fully visible rows, so PageUp moves
						// up by one screen at most and stops early at the first failed step.
						for (int i = DisplayedRowCount(false); i != 0; --i)
						{
							if (!this.CurrentMoveUp(true, true)) { break; }
						}
						break;
					case Keys.PageDown:
						for (int i = this.DisplayedRowCount(false); i != 0; --i)
						{
							if (!this.CurrentMoveDown(true, true)) { break; }
						}
						break;
					default:
						return base.ProcessDialogKey(keyData);
				}
			}
			catch (NullReferenceException)
			{
				// 終わってるときとかに入力がはいっちゃう時に
				// 謎のNullReferenceExceptionが出る（けど、動作上は問題ない）ので
				// ここで抑制しておく
			}
			// Reached for every handled key, including after the NullReferenceException above is
			// swallowed.
			return true;
		}

		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			// Modifier bits are masked off so Shift and Ctrl combinations of these keys are routed
			// too.
			Keys key = e.KeyData & Keys.KeyCode;
			switch (key)
			{
				case Keys.Tab:
				case Keys.Return:
				case Keys.PageUp:
				case Keys.PageDown:
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
				case Keys.Home:
				case Keys.End:
					// These keys go through the same navigation whichever key-processing path they
					// arrive on; all others keep the base behaviour.
					return this.ProcessDialogKey(e.KeyData);
			}
			return base.ProcessDataGridViewKey(e);
		}

		private void DataGridViewExt_Paint(object sender, PaintEventArgs e)
		{
			// Clearing the marker on each Paint keeps the border-only child painting set by
			// CellParsing from lasting past a repaint.
			this.EditLeaveCellColumn = -1;
			this.EditLeaveCellRow = -1;
		}

		private void DataGridViewExt_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Saved before the click changes CurrentCell, so CellClick can compare the old and new
			// merges.
			this.MouseDownPreviewCell = this.CurrentCell;
			// Header clicks carry -1 indices and leave the internal coordinates unchanged; a click
			// on a child cell records the child itself.
			if (this.ValidateIndex(e.ColumnIndex, e.RowIndex))
			{
				this.CurrentCellColumn = e.ColumnIndex;
				this.CurrentCellRow = e.RowIndex;
			}
		}

		/// <summary>
		/// A click on a child cell is redirected to the merge's parent: a second click inside a
		/// merge that was already current and is editable starts an edit, any other click only
		/// moves the current cell. Both actions are queued and run on a later timer tick, after
		/// this handler returns.
		/// </summary>
		private void DataGridViewExt_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewExtCellProperty prop = this.CellProperty(e.ColumnIndex, e.RowIndex);
			if (prop != null && prop.IsMerge && prop.NoDraw)
			{
				DataGridViewExtCellProperty mouseBeforeProp = this.MouseDownPreviewCell == null ? null : this.CellProperty(this.MouseDownPreviewCell.ColumnIndex, this.MouseDownPreviewCell.RowIndex);
				if (mouseBeforeProp != null)
				{
					// A previous parent outside the grid ends the handling without queueing
					// anything.
					if (mouseBeforeProp.ParentCol < 0 || this.ColumnCount <= mouseBeforeProp.ParentCol || mouseBeforeProp.ParentRow < 0 || this.RowCount <= mouseBeforeProp.ParentRow)
					{
						return;
					}
				}
				DataGridViewCell mouseBeforeCell = mouseBeforeProp == null ? null : this[mouseBeforeProp.ParentCol, mouseBeforeProp.ParentRow];
				if (this.CurrentCell != null && mouseBeforeCell != null && mouseBeforeCell.Visible && !mouseBeforeCell.ReadOnly && mouseBeforeProp.ParentCol == prop.ParentCol && mouseBeforeProp.ParentRow == prop.ParentRow)
				{
					this.TimerOperations.Add(new OperationBeginEdit(prop.ParentCol, prop.ParentRow));
				}
				else
				{
					this.TimerOperations.Add(new OperationCurrentChange(prop.ParentCol, prop.ParentRow));
				}
			}
		}

		/// <summary>
		/// Copies every visible cell as tab-separated rows. Child cells of a merge give an empty
		/// field, so a merged value appears once. Line breaks inside a value become \r, and a value
		/// with \r, a double quote or a comma is quoted, e.g. a"b becomes "a""b".
		/// </summary>
		public void CopyToClipboradAll()
		{
			StringBuilder sb = new StringBuilder();
			bool isFirstRow = true;
			for (int row = 0; row < this.Rows.Count; row++)
			{
				// A row separator is written only if the previous row wrote a cell, so with rows 0
				// and 2 visible and row 1 hidden the text is row0, \r\n, row2 with no empty line.
				if (!isFirstRow)
				{
					sb.Append("\r\n");
				}
				isFirstRow = true;

				bool isFirstCell = true;
				for (int col = 0; col < this.Columns.Count; col++)
				{
					DataGridViewCell cell = this[col, row];
					if (cell.Visible)
					{
						if (!isFirstCell)
						{
							sb.Append("\t");
						}
						DataGridViewExtCellProperty prop = this.CellProperty(col, row);
						object value = cell.Value;
						string cellString = (value != null && prop.NoDraw == false) ? value.ToString() : string.Empty;
						cellString = cellString.Replace("\r\n", "\r");
						cellString = cellString.Replace("\n", "\r");
						// A value containing \r, a double quote or a comma is wrapped in double
						// quotes. Quotes inside the value are doubled.
						if (cellString.Contains("\r") || cellString.Contains("\"") || cellString.Contains(","))
						{
							sb.AppendFormat("\"{0}\"", cellString.Replace("\"", "\"\""));
						}
						else
						{
							sb.AppendFormat("{0}", cellString);
						}
						isFirstCell = isFirstRow = false;
					}
				}
			}
			// Stored as Unicode text on the clipboard, replacing what was there.
			Clipboard.SetText(sb.ToString(), TextDataFormat.UnicodeText);
		}

		/// <summary>
		/// Pastes tab-separated clipboard text starting at the merge parent of the internal current
		/// position. Rows and columns with no visible cell are skipped without consuming data. Each
		/// field goes to the next non-hidden column, but a read-only or child cell still consumes
		/// its field unwritten. Example: fields A, B, C from column 1 with column 2 hidden and
		/// column 3 read-only give column 1 = A and column 4 = C.
		/// </summary>
		public void PasteFromClipborad()
		{
			string clipText = Clipboard.GetText();
			// The clipboard string is turned into UTF-16 bytes so the parser can read it back from
			// a stream with the same encoding.
			TextFieldParser parser = new TextFieldParser(new MemoryStream(Encoding.Unicode.GetBytes(clipText)), Encoding.Unicode);
			parser.TextFieldType = FieldType.Delimited;
			parser.SetDelimiters("\t");
			parser.TrimWhiteSpace = false; // デフォ＝trueだから、明示的にこっちに

			// 非表示の行とか列とかは処理から飛ばす
			List<int> hideRow = new List<int>();
			for (int row = 0; row < this.Rows.Count; row++)
			{
				bool hideFlag = false;
				for (int col = 0; col < this.Columns.Count; col++)
				{
					// The row counts as hidden only if no cell in it is visible; the first visible
					// cell sets the flag and stops the scan.
					if (hideFlag |= this[col, row].Visible) { break; }
				}
				if (hideFlag == false) { hideRow.Add(row); }
			}
			List<int> hideCol = new List<int>();
			for (int col = 0; col < this.Columns.Count; col++)
			{
				bool hideFlag = false;
				for (int row = 0; row < this.Rows.Count; row++)
				{
					if (hideFlag |= this[col, row].Visible) { break; }
				}
				if (hideFlag == false) { hideCol.Add(col); }
			}

			// カレントセル位置
			int startCol = this.CurrentCellColumn;
			int startRow = this.CurrentCellRow;
			int currentCol = startCol;
			int currentRow = startRow;
			// 統合を考慮したカレントセル位置
			DataGridViewExtCellProperty p = this.CellProperty(currentCol, currentRow);
			if (p != null)
			{
				currentCol = p.ParentCol;
				currentRow = p.ParentRow;
			}

			int col0 = currentCol;
			int row0 = currentRow;

			this.PastingError = 0;

			// Stops when the clipboard runs out of lines or the grid out of rows; surplus
			// clipboard lines are ignored.
			while (!parser.EndOfData && row0 < this.Rows.Count)
			{
				// A hidden grid row is skipped without reading a line, so the data lands on the
				// next visible row.
				if (hideRow.Contains(row0))
				{
					row0++;
					continue;
				}

				string[] data = parser.ReadFields();
				if (data.Count() != 0)
				{
					for (int col = col0, dataCount = 0; dataCount < data.GetLength(0) && col < this.Columns.Count; col++)
					{
						if (hideCol.Contains(col)) { continue; } // 非表示なので次
						DataGridViewCell cell = this[col, row0];
						DataGridViewExtCellProperty prop = this.CellProperty(col, row0);
						if (cell.Visible && !cell.ReadOnly && prop != null && !prop.NoDraw)
						{
							// Each value is written with the cell current and then committed by
							// clearing CurrentCell, so the grid's own validation and parsing run
							// for every pasted value.
							this.CurrentCell = cell;
							try
							{
								this.Pasting = true;
								object valueBack = cell.Value;
								cell.Value = data[dataCount];
								try
								{
									this.CurrentCell = null;
								}
								catch (InvalidOperationException)
								{
									// 確定できなかった時は元の値に戻す
									this.Pasting = false;
									this.PastingError++;
									this.PastingRecovery = true;
									cell.Value = valueBack;
									try
									{
										this.CurrentCell = null;
									}
									catch (InvalidOperationException) { }
								}
							}
							finally
							{
								this.Pasting = false;
								this.PastingRecovery = false;
							}
						}
						dataCount++;
					}
				}
				row0++;
			}
			// The current cell returns to the internal position held before the paste, even if
			// that is a merged child.
			this.CurrentCell = this[startCol, startRow];
		}

		/// <summary>
		/// データグリッドビューを非編集状態にしてデータ型確定してからの同一セルに戻す
		/// </summary>
		/// <param name="cancel"><c>True</c> だと編集内容を破棄して編集完了する。<c>False</c> だと編集内容のあれこれを処理するように編集完了する。</param>
		/// <returns>編集完了した <c>True</c> が返る。失敗(例外)した <c>False</c> が返る。</returns>
		public bool EditComplete(bool cancel = false)
		{
			// フォーカス（編集状態）があったら編集完了命令
			if (this.Focused || this.IsCurrentCellInEditMode)
			{
				// Nothing happens and true is returned when the grid neither has focus nor is
				// editing; false is returned only when the commit throws
				// InvalidOperationException.
				DataGridViewCell currentCell = this.CurrentCell;
				try
				{
					// Cancelling first throws away the typed text, so the following commit keeps
					// the old value.
					if (cancel) { this.CancelEdit(); }
					this.CurrentCell = null;				// 確定メソッド
					this.CurrentCell = currentCell;				// 元の編集状態へ
				}
				catch (InvalidOperationException) { return false; }
			}
			return true;
		}

		/// <summary>
		/// Each tick runs at most one queued operation, then compares focus, counting an active
		/// editing control as focus, with the previous tick. On gaining focus the real current cell
		/// is realigned with the internal coordinates. On losing it the edit is committed, and the
		/// current cell is either restored or cleared according to LeaveSelection.
		/// </summary>
		private void TimerOperation(object sender, EventArgs e)
		{
			if (this.TimerOperations.Count != 0)
			{
				AbstractOperation operation = this.TimerOperations.First();
				this.TimerOperations.RemoveAt(0);
				operation.Run(this);
			}

			// 自力フォーカスの取得と解放
			// Focusがパブリックで書き換えできなかったので、
			// 別の型でチェックしてセットするようにしています
			bool nowFocused = this.Focused || this.IsCurrentCellInEditMode;
			if (this.LastFocused != nowFocused)
			{
				// The assignment stores the new state and branches on it in one step.
				if (this.LastFocused = nowFocused)
				{
					DataGridViewCell cell = this.CurrentCell;
					// Realignment is needed only when CurrentCell is missing or differs from the
					// internal position, and that position is inside the grid.
					if ((cell == null || cell.ColumnIndex != this.CurrentCellColumn || cell.RowIndex != this.CurrentCellRow) && this.ValidateIndex(this.CurrentCellColumn, this.CurrentCellRow))
					{
						try
						{
							// 編集状態表示（セルの強調色他）の更新
							this.CancelEdit();
							this.CurrentCell = this[this.CurrentCellColumn, this.CurrentCellRow];
						}
						catch (InvalidOperationException) { }
					}
				}
				else
				{
					// こっからは this.Leaving ＝＝ True
					// 自力フォーカスが外れる時は編集完了させる
					this.Leaving = true;
					try
					{
						// Clearing CurrentCell commits the edit; with LeaveSelection the same cell
						// is made current again afterwards.
						DataGridViewCell current = this.CurrentCell;
						this.CurrentCell = null;
						if (this.LeaveSelection) { this.CurrentCell = current; }
					}
					catch (InvalidOperationException)
					{
						// When the commit is rejected and the selection is not kept, the edit is
						// discarded and the current cell cleared.
						if (!this.LeaveSelection)
						{
							this.CancelEdit();
							try
							{
								this.CurrentCell = null;
							}
							catch (InvalidOperationException) { }
						}
					}
					// 自力フォーカスの無効化
					this.Leaving = false;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The timer is not registered in components, so it is disposed separately to stop
				// its ticks.
				this.OperationTimer.Dispose();
			}
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// DataGridViewExt
			// 
			this.RowTemplate.Height = 21;
			this.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DataGridViewExt_CellBeginEdit);
			this.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewExt_CellClick);
			this.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridViewExt_CellMouseDown);
			this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DataGridViewExt_CellPainting);
			this.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DataGridViewExt_CellParsing);
			this.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.DataGridViewExt_CellStateChanged);
			this.CellStyleChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewExt_CellStyleChanged);
			this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewExt_CellValueChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DataGridViewExt_Paint);
			this.Enter += new System.EventHandler(this.DataGridViewExt_Enter);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
