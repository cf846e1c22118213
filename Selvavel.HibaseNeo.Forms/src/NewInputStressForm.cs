/*
 * Builds the two grids of a stress entry form: a result grid whose six title rows are split from
 * comma lists chosen by the short-term load type and the biaxial flag, and a brace grid of two
 * header rows followed by one row group per OrderClass value. Each brace value cell holds in its
 * Tag a Binder that reaches, through reflection on property names, one load case and direction of
 * a brace's axial-force object. Both builders read Parameter, Column and DocModel, so these must
 * be assigned after construction and before either grid is built.
 */
using static Selvavel.HibaseNeo.Forms.FormUtilities;
using Selvavel.HibaseNeo.Forms.Properties;
using Selvavel.HibaseNeo.Models;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>応力計算書フォーム</summary>
    public partial class NewInputStressForm : Form
    {
        /// <summary>ハイベースNEO</summary>
        private const string METHOD_TYPE_HIBASE_NEO = "ハイベースNEO";

        /// <summary>ハイベース・エコ</summary>
        private const string METHOD_TYPE_HIBASE_ECO = "ハイベース・エコ";

        /// <summary>スーパーハイベース</summary>
        private const string METHOD_TYPE_HIBASE_SUPER = "スーパーハイベース";

        /// <summary>PINベース工法</summary>
        private const string METHOD_TYPE_PINBASE = "PINベース工法";

        /// <summary>短期荷重情報</summary>
        private LoadType ShortCalcType
        {
            // Read again on every access, so it follows later changes to Parameter; it throws
            // NullReferenceException if Parameter or its ShortLoad has not been assigned yet.
            get { return Parameter.ShortLoad.Type; }
        }

        /// <summary>隠し機能のレベル。</summary>
        private int CrypticLevel;

        /// <summary>前回掴んだグリッド</summary>
        private Control LastGrid = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox4;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceYLVerticalAngle;
        private System.Windows.Forms.CheckBox checkBraceYR;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceYRVerticalAngle;
        private System.Windows.Forms.CheckBox checkBraceYL;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceYHorizontalEccentricity;
        private System.Windows.Forms.Label label7;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceYLVerticalEccentricity;
        private System.Windows.Forms.Label label8;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceYRVerticalEccentricity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox1;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceXLVerticalAngle;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceXRVerticalAngle;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceXHorizontalEccentricity;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceXLVerticalEccentricity;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox numericBraceXRVerticalEccentricity;
        private System.Windows.Forms.CheckBox checkBraceXR;
        private System.Windows.Forms.CheckBox checkBraceXL;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pictureBrace;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.RadioButton radioDown;
        private System.Windows.Forms.RadioButton radioRight;
        /// <summary>
        /// Of these grids, gridCalculate is filled by CreateMainGrid and braceGrid by
        /// CreateBraceGrid. Each builder clears merges and rows first, so it can run again after
        /// the load settings change.
        /// </summary>
        private BRARERIX.Common.Utilities.Form.DataGridViewExt stressGrid;
        private BRARERIX.Common.Utilities.Form.DataGridViewExt braceGrid;
        private BRARERIX.Common.Utilities.Form.DataGridViewExt gridCalculate;
        private System.Windows.Forms.Panel panel1;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn BraceClass;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn BraceAxis;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn BraceXL;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn BraceXR;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn BraceYL;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn BraceYR;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopyAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPaste;
        private System.Windows.Forms.Panel panel2;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn StressClass;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn StressAxis;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn StressTitle;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn StressDirX;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn StressDirY;
        /// <summary>
        /// The widest title string, the two-sided windstorm header, splits into 28 cells, which
        /// equals the count of these two title fields plus Data1 to Data26.
        /// </summary>
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Title1;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Title2;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data1;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data2;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data03;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data04;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data05;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data06;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data07;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data08;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data09;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data10;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data11;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data12;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data13;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data14;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data15;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data16;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data17;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data18;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data19;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data20;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data21;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data22;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data23;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data24;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data25;
        private BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn Data26;

        ///// <summary>基本（長期）列グリッド項目の列番号</summary>
        private int StartColumnLong = 2;

        /// <summary>略算法（木造基準）グリッド項目の列番号</summary>
        private int StartColumnSWS = 4;

        ///// <summary>略算法（S造基準）グリッド項目の列番号</summary>
        private int StartColumnShort = 8;

        ///// <summary>限界耐力計算グリッド項目の列番号</summary>
        private int StartColumnUltimate = 12;

        /// <summary>値を変更した場合のみ図を再表示するためのフラグ。</summary>
        private bool HasChangedCellValue = true;

        #region 応力表の項目オブジェクト列挙

        #region 応力表のタイトル

        /// <summary>応力表タイトル1・計算条件ラベル(X・Y方向片側荷重)</summary>
        private readonly string[] CalcTitles1Axis =
        {
            Resources.NewInputStressATitleAxis1Condition,
            Resources.NewInputStressATitleAxis1XY,
            Resources.NewInputStressATitleAxis1LR,
            "軸応力",
            "曲げ応力",
            "せん断応力",
        };

        /// <summary>応力表タイトル1・計算条件ラベル(X・Y方向片側荷重（暴風時）)</summary>
        private readonly string[] CalcTitles1AxisWindstorm =
        {
            "柱脚応力表,,長期,長期,暴風,暴風,暴風,暴風,短期,短期,短期,短期,終局,終局,終局,終局",
            Resources.NewInputStressATitleAxis1XY,
            Resources.NewInputStressATitleAxis1LR,
            "軸応力",
            "曲げ応力",
            "せん断応力",
        };

        /// <summary>応力表タイトル1・計算条件ラベル(X・Y方向片側荷重（積雪時）)</summary>
        private readonly string[] CalcTitles1AxisSnowfall =
        {
            "柱脚応力表,,長期,長期,積雪,積雪,短期,短期,短期,短期,終局,終局,終局,終局",
            ",,X,Y,X,Y,X,Y,,,X,X,Y,Y",
            ",,X,Y,X,Y,X,Y,,,L,R,L,R",
            "軸応力",
            "曲げ応力",
            "せん断応力",
        };

        /// <summary>応力表タイトル2・計算条件ラベル(X・Y方向両側荷重)</summary>
        private readonly string[] CalcTitles2Axis =
        {
            Resources.NewInputStressATitleAxis2Condition,
            Resources.NewInputStressATitleAxis2XY,
            Resources.NewInputStressATitleAxis2LR,
            "軸応力",
            "曲げ応力",
            "せん断応力",
        };

        /// <summary>応力表タイトル2・計算条件ラベル(X・Y方向両側荷重（暴風時）)</summary>
        private readonly string[] CalcTitles2AxisWindstorm =
        {
            "柱脚応力表,,長期,長期,暴風,暴風,暴風,暴風,暴風,暴風,暴風,暴風,短期,短期,短期,短期,短期,短期,短期,短期,終局,終局,終局,終局,終局,終局,終局,終局",
            Resources.NewInputStressATitleAxis2XY,
            Resources.NewInputStressATitleAxis2LR,
            "軸応力",
            "曲げ応力",
            "せん断応力",
        };
        //鉛直荷重の積雪時をL,Rに分けた為
        ///<summary>応力表タイトル2・計算条件ラベル(X・Y方向両側荷重（積雪時）)</summary>
        private readonly string[] CalcTitles2AxisSnowfall =
        {
            "柱脚応力表,,長期,長期,積雪,積雪,短期,短期,短期,短期,短期,短期,短期,短期,終局,終局,終局,終局,終局,終局,終局,終局",
            ",,X,Y,X,Y,X,Y,,,,,,,X-L,X-L,X-R,X-R,Y-L,Y-L,Y-R,Y-R",
            ",,X,Y,X,Y,X,Y,,,,,,,X,Y,X,Y,X,Y,X,Y",
            "軸応力",
            "曲げ応力",
            "せん断応力",
        };
        #endregion
        #endregion

        /// <summary>計算用パラメータ</summary>
        public CalculationParameter Parameter { get; set; }

        /// <summary>柱情報</summary>
        public ColumnListDatum Column { get; set; }

        /// <summary>初期柱情報</summary>
        public ColumnListDatum DefaultColumn { get; set; }

        /// <summary>サムネイル文書情報</summary>
        public Model DocModel { get; set; }

        /// <summary>筋交い判定用パラメータ</summary>
        public BraceDiscussionParam BraceDiscussionParameter { get; set; }

        /// <summary>
        /// Calls InitializeComponent first so that every designer field exists, stores the given
        /// level in CrypticLevel and starts with a new BraceDiscussionParam. Parameter, Column and
        /// DocModel remain null until the caller assigns them.
        /// </summary>
        public NewInputStressForm(int crypticLevel)
        {
            InitializeComponent();
            CrypticLevel = crypticLevel;

            // Each form gets its own BraceDiscussionParam, so two forms share one only if a caller
            // assigns the same instance through the property.
            BraceDiscussionParameter = new BraceDiscussionParam();
        }

        /// <summary>Ctrl+Shiftキー同時押しの判定。</summary>
        private bool ShortKeyDownState()
        {
            // Either Shift key together with either Ctrl key counts; the state is read at the
            // moment of the call, not through a key event.
            return (ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift);
        }

        #region セルの設定

        /// <summary>
        /// 計算結果部のタイトルセルの値と切り替え設定をする。
        /// </summary>
        /// <param name="targetCell">対象のセル</param>
        /// <param name="value">値</param>
        /// <param name="color">背景色</param>
        private void SetTitleCell(DataGridViewCell targetCell, string value, Color? color = null)
        {
            targetCell.Value = value;
            targetCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Without a color the background is left as it is. The header rows pass no color and
            // take their grey afterwards from SetRowCellBackColor, while group titles pass their
            // dark load color here.
            if (color.HasValue)
                targetCell.Style.BackColor = color.Value;
        }
        #endregion

        #region 行チェック

        /// <summary>
        /// 行の背景色を変更する。
        /// </summary>
        /// <param name="grid">対象のデータグリッド</param>
        /// <param name="row">行</param>
        /// <param name="backColor">色</param>
        private void SetRowCellBackColor(DataGridView grid, int row, System.Drawing.Color backColor)
        {
            // Covers every column of the row, including cells that SetTitleCell has already
            // colored, so a call made afterwards wins; a row index outside the grid throws from
            // the indexer.
            for (int column = 0; column < grid.ColumnCount; column++)
            {
                grid[column, row].Style.BackColor = backColor;
            }
        }
        #endregion

        #region 筋交い入力欄の設定

        /// <summary>
        /// 筋交い入力部のセルの設定をする。。
        /// </summary>
        /// <param name="row">投入行</param>
        /// <param name="axis">方向ラベル</param>
        /// <param name="colorTitle">タイトル部の背景色</param>
        /// <param name="colorValue">値セルの背景色</param>
        /// <param name="propLoad">荷重のプロパティ名</param>
        /// <param name="propDir">方向のプロパティ名</param>
        private void SetBraceInputCells(int row, string axis, Color colorTitle, Color colorValue, string propLoad, string propDir)
        {
            // Column 1 holds the direction label. The single-row long and snowfall groups pass an
            // empty label, which still gets the title color but makes the one-sided checks below
            // skip the row.
            braceGrid[1, row].Value = axis;
            braceGrid[1, row].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            braceGrid[1, row].Style.BackColor = colorTitle;

            // XYLRについては、Viewerと逆であるが問題がなくVieweと帳票と応力グリッドで統一できる。
            braceGrid[3, row].Style.BackColor = braceGrid[2, row].Style.BackColor
                = braceGrid[4, row].Style.BackColor
                = braceGrid[5, row].Style.BackColor
                = colorValue;
            // タグは、参照のままでよい。
            braceGrid[3, row].Tag = CreateBracePressure(propLoad, propDir, Column.Brace[BraceDirXY.X, BraceDirLR.L].AxialForce);
            // Columns 2 to 5 hold P1 to P4 (X right, X left, Y right, Y left), the braces whose
            // joints ShowBrace shows them for.
            braceGrid[2, row].Tag = CreateBracePressure(propLoad, propDir, Column.Brace[BraceDirXY.X, BraceDirLR.R].AxialForce);
            // Every Tag in a row uses the same load name and direction, each on a different
            // brace's AxialForce, so one row carries one load case for all four braces.
            braceGrid[5, row].Tag = CreateBracePressure(propLoad, propDir, Column.Brace[BraceDirXY.Y, BraceDirLR.L].AxialForce);
            braceGrid[4, row].Tag = CreateBracePressure(propLoad, propDir, Column.Brace[BraceDirXY.Y, BraceDirLR.R].AxialForce);

            #region 片側筋交に応じた結果表記の背景色の切替

            // 片側筋交により、向きの記名が変わって、背景色を変更する必要があるため。

            if (!DocModel.CalcParam.Biaxial)
            {
                // 入力有（行タイトル1列目のValueが指定した方向を含まない）の場合
                if (!string.IsNullOrEmpty(braceGrid[1, row].Value as string)
                    && !(braceGrid[1, row].Value as string).Contains(braceGrid[3, 0].Value as string))
                {
                    // Applies only to one-sided layouts. A cell is styled when the row's direction
                    // label does not contain the row 0 header text above that cell, which for
                    // columns 2 and 3 is the X title.
                    SetBraceGridRowStyle(3, row);
                }

                // Columns 2 and 3 share the X title and columns 4 and 5 share the Y title, so
                // cells are styled in pairs. Example: a label that contains the X title but not
                // the Y title styles only columns 4 and 5.
                if (!string.IsNullOrEmpty(braceGrid[1, row].Value as string)
                    && !(braceGrid[1, row].Value as string).Contains(braceGrid[2, 0].Value as string))
                {
                    SetBraceGridRowStyle(2, row);
                }

                // Row 0 must already hold its titles, which CreateBraceGrid sets before it adds
                // any value rows. If that header value were null, Contains would throw
                // ArgumentNullException.
                if (!string.IsNullOrEmpty(braceGrid[1, row].Value as string)
                    && !(braceGrid[1, row].Value as string).Contains(braceGrid[5, 0].Value as string))
                {
                    SetBraceGridRowStyle(5, row);
                }

                if (!string.IsNullOrEmpty(braceGrid[1, row].Value as string)
                    && !(braceGrid[1, row].Value as string).Contains(braceGrid[4, 0].Value as string))
                {
                    SetBraceGridRowStyle(4, row);
                }
            }
            #endregion
        }

        /// <summary>
        /// With a direction, reflection first reads the propLoad property of the axial-force
        /// object, and the Binder is built over that value with the direction name. Without one,
        /// the Binder is built over the axial-force object itself with the load name. Example:
        /// ("Seismic", "XR") gives a Binder over store.Seismic with the name XR, and ("Long", null)
        /// gives a Binder over store with the name Long. An empty direction counts the same as
        /// null.
        /// </summary>
        private object CreateBracePressure(string propLoad, string propDir, object store)
        {
            if (!string.IsNullOrEmpty(propDir))
            {
                // GetProperty matches a public property by its exact name. When there is no match
                // it returns null, and GetValue then throws NullReferenceException; a null store
                // also throws here.
                store = store.GetType().GetProperty(propLoad).GetValue(store, null);
                return new Binder(store, propDir, "軸力");
            }
            return new Binder(store, propLoad, "軸力");
        }

        #endregion
        #region メソッド

        #region グリッド生成

        /// <summary>
        /// 計算結果ビューのグリッドを作成する。
        /// </summary>
        private void CreateMainGrid()
        {
            // Both merges and rows are cleared, so a rebuild starts from an empty grid rather than
            // adding rows after the old ones.
            gridCalculate.MergeClear();
            gridCalculate.Rows.Clear();

            #region グリッドの行生成

            // Each branch adds one row per title string, six rows in every case. Splitting at the
            // commas puts each piece into the next column. Example: the first one-sided snowfall
            // string yields 14 cells: the table name, an empty cell, two 長期, two 積雪, four 短期 and
            // four 終局.
            switch (ShortCalcType)
            {
                case LoadType.Seismic:
                    // DocModel.CalcParam.Biaxial picks between the one-sided and the two-sided
                    // title set in each load case.
                    if (!DocModel.CalcParam.Biaxial)
                    {
                        foreach (string calcTitle in CalcTitles1Axis)
                        {
                            // The string array goes straight in as the params array of Rows.Add. A
                            // row name with no commas, such as 軸応力, fills only column 0, and cells
                            // past the array's length stay empty.
                            gridCalculate.Rows.Add(calcTitle.Split(','));
                        }
                    }
                    else
                    {
                        foreach (string calcTitle in CalcTitles2Axis)
                        {
                            gridCalculate.Rows.Add(calcTitle.Split(','));
                        }
                    }

                    break;
                case LoadType.Windstorm:
                    if (!DocModel.CalcParam.Biaxial)
                    {
                        foreach (string calcTitle in CalcTitles1AxisWindstorm)
                        {
                            gridCalculate.Rows.Add(calcTitle.Split(','));
                        }
                    }
                    else
                    {
                        // This header splits into 28 cells, while the one-sided windstorm header
                        // splits into 16 and the two-sided snowfall header into 22.
                        foreach (string calcTitle in CalcTitles2AxisWindstorm)
                        {
                            gridCalculate.Rows.Add(calcTitle.Split(','));
                        }
                    }

                    break;
                case LoadType.Snowfall:
                    if (!DocModel.CalcParam.Biaxial)
                    {
                        foreach (string calcTitle in CalcTitles1AxisSnowfall)
                        {
                            gridCalculate.Rows.Add(calcTitle.Split(','));
                        }
                    }
                    else
                    {
                        foreach (string calcTitle in CalcTitles2AxisSnowfall)
                        {
                            gridCalculate.Rows.Add(calcTitle.Split(','));
                        }
                    }
                    break;
            }
            #endregion

            #region 値の項目の書式設定

            // Rows 3 to 5 are the axial, bending and shear rows in every title set. With N2 a
            // numeric 1234.5 shows as 1,234.50 under the current culture's separators. These rows
            // exist only when the switch matched one of its three load types.
            foreach (int i in new[] { 3, 4, 5 })
            {
                gridCalculate.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridCalculate.Rows[i].DefaultCellStyle.Format = "N2";
            }

            // Cell styles take precedence over the row defaults, so in rows 3 to 5 column 0 stays
            // left-aligned and column 1 centered.
            for (int i = 0; i < gridCalculate.RowCount; i++)
            {
                gridCalculate[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gridCalculate[1, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            #endregion

            #region フリーゾーンの設定 ※タイトル部にはフォーカスをしてほしくない

            // FakeHeaderColumn and FakeHeaderRow belong to DataGridViewExt. The columns and rows
            // below those counts are made read-only so the title area cannot be edited.
            for (int i = 0; i < gridCalculate.FakeHeaderColumn; i++)
            {
                gridCalculate.Columns[i].ReadOnly = true;
            }

            for (int j = 0; j < gridCalculate.FakeHeaderRow; j++)
            {
                gridCalculate.Rows[j].ReadOnly = true;
            }

            // Removes any selection left after filling, so no cell is shown as selected when the
            // grid appears.
            gridCalculate.ClearSelection();
            #endregion
        }

        /// <summary>
        /// 筋交い部グリッド
        /// </summary>
        private void CreateBraceGrid()
        {
            #region 初期
            // r is the next row to fill. Each block below adds rows and then advances r by exactly
            // the number it added: 2 for the header, and 1, 4 or 2 for a group. This keeps the
            // cell addresses in step with the rows.
            int r = 0;

            braceGrid.MergeClear();
            braceGrid.Rows.Clear();

            // Indexed by the integer value of OrderClass in the loop. This order (long, seismic,
            // windstorm, snowfall, short, ultimate) must follow the enum's numbering for each
            // group to get its own title.
            string[] titles = new[]
            {
                // 基本（長期）
                Resources.BraceGridLong,
                // 地震
                Resources.BraceGridSeismic,
                // 風
                Resources.BraceGridWindstorm,
                // 積雪
                Resources.BraceGridSnowfall,
                // 略
                Resources.BraceGridShort,
                // 限
                Resources.BraceGridUltimate
            };
            #endregion

            #region ヘッダ部
            // Row 0 holds the table title and the X and Y titles, and row 1 the P1 to P4 titles.
            // SetBraceInputCells later compares direction labels with the row 0 texts in columns 2
            // to 5.
            braceGrid.Rows.Add(2);
            SetTitleCell(braceGrid[0, r], Resources.BraceGridTitle + Environment.NewLine + Resources.BraceGridSunTitle);
            SetTitleCell(braceGrid[2, r], Resources.BraceGridTitleX);
            SetTitleCell(braceGrid[3, r], Resources.BraceGridTitleX);
            SetTitleCell(braceGrid[4, r], Resources.BraceGridTitleY);
            SetTitleCell(braceGrid[5, r], Resources.BraceGridTitleY);

            // The arguments 2, 2 make the title cover both title columns and both header rows. The
            // group titles below use 2, 1 for a single row, and 1, 4 or 1, 2 for direction rows.
            braceGrid.Merge(0, r, 2, 2);

            // The X title is merged over columns 2 and 3 only when the X-L brace has Joint set.
            // Otherwise each of the two cells shows its own copy of the X title.
            if (Column.Brace[BraceDirXY.X, BraceDirLR.L].Joint)//2022.06.07位置が上方の時にブレースつなぎ筋違表記無しなので
            { 
                braceGrid.Merge(2, r, 2, 1);
            }
            // The same rule applies to the Y title over columns 4 and 5, and it is decided by the
            // Y-L brace alone; the Joint flags of the R braces are not read.
            if (Column.Brace[BraceDirXY.Y, BraceDirLR.L].Joint)
            { 
                braceGrid.Merge(4, r, 2, 1);
            }

            // A frozen row stays in place while the grid scrolls. The Control grey is applied
            // after the titles, so it replaces every cell color in the row.
            braceGrid.Rows[r].ReadOnly = braceGrid.Rows[r].Frozen = true;
            SetRowCellBackColor(braceGrid, r++, System.Drawing.SystemColors.Control);

            SetTitleCell(braceGrid[2, r], Resources.BraceGridTitleP1);
            SetTitleCell(braceGrid[3, r], Resources.BraceGridTitleP2);
            SetTitleCell(braceGrid[4, r], Resources.BraceGridTitleP3);
            SetTitleCell(braceGrid[5, r], Resources.BraceGridTitleP4);

            braceGrid.Rows[r].ReadOnly = braceGrid.Rows[r].Frozen = true;
            SetRowCellBackColor(braceGrid, r++, System.Drawing.SystemColors.Control);
            #endregion

            #region 結果表示部
            // The index runs over the number of OrderClass names and is cast back to the enum,
            // which assumes the values are numbered 0, 1, 2 and so on. An index that matches no
            // case reaches the default and throws SystemException.
            for (int cellGroup = 0; cellGroup < System.Enum.GetNames(typeof(OrderClass)).Length; cellGroup++)
            {
                string propLoad;
                Color colorTitle, colorValue;
                BraceInputType inputType;

                // showGrid starts as true and the long case never changes it, so the long group is
                // always shown; each other case sets its own condition.
                bool showGrid = true;

                switch ((OrderClass)cellGroup)
                {
                    // 基準
                    // ※荷重の記名が長期であっても、声明は「基本（長期）」としている。
                    case OrderClass.Long:
                        propLoad = "Long";
                        colorTitle = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorLongDark;
                        colorValue = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorLong;
                        inputType = BraceInputType.DisableDir;
                        break;
                    // 略
                    case OrderClass.Short:
                        propLoad = "Short";
                        // The short group appears only while Parameter.ShortAuto is false.
                        showGrid = !Parameter.ShortAuto;
                        colorTitle = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorShortDark;
                        colorValue = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorShort;
                        inputType = BraceInputType.FullDir;
                        break;
                    // 限
                    case OrderClass.Ultimate:
                        propLoad = "Ultimate";
                        // The ultimate rows show only when ultimate values are entered by hand and
                        // the route is not Route1_1.
                        showGrid = !Parameter.UltimateAuto && Parameter.Route.Route != CalculationRoute.RouteClass.Route1_1 ;
                        colorTitle = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorUltimateDark;
                        colorValue = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorUltimate;
                        inputType = BraceInputType.FullDir;
                        break;
                    // 地
                    case OrderClass.Seismic:
                        propLoad = "Seismic";
                        // Seismic rows appear for a seismic short-term load, or for any load type
                        // when Ctrl and Shift are held down at the moment the grid is built.
                        // Windstorm and snowfall below follow the same rule, so holding the keys
                        // shows all three groups.
                        showGrid = (Parameter.ShortLoad.Type == LoadType.Seismic) || ShortKeyDownState();
                        colorTitle = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorSeismicDark;
                        colorValue = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorSeismic;
                        // With Symmetrical set, the group has two rows instead of four.
                        inputType = Parameter.Symmetrical ? BraceInputType.HalfDir : BraceInputType.FullDir;
                        break;
                    // 風
                    case OrderClass.Windstorm:
                        propLoad = "Windstorm";
                        showGrid = (Parameter.ShortLoad.Type == LoadType.Windstorm) || ShortKeyDownState();
                        colorTitle = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorWindstromDark;
                        colorValue = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorWindstrom;
                        inputType = Parameter.Symmetrical ? BraceInputType.HalfDir : BraceInputType.FullDir;
                        break;
                    // 雪
                    case OrderClass.Snowfall:
                        propLoad = "Snowfall";
                        showGrid = (Parameter.ShortLoad.Type == LoadType.Snowfall) || ShortKeyDownState();
                        colorTitle = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorSnowfallDark;
                        colorValue = Selvavel.HibaseNeo.Forms.Properties.Settings.Default.colorSnowfall;
                        // Like the long group, snowfall uses one row without a direction, so its
                        // Tags bind the load property directly on each AxialForce.
                        inputType = BraceInputType.DisableDir;
                        break;
                    default:
                        throw new System.SystemException();
                }

                // A hidden group adds no rows and leaves r unchanged, so the next shown group
                // takes its place.
                if (showGrid)
                {
                    switch (inputType)
                    {
                        // しないとき：荷重グループのみ
                        case BraceInputType.DisableDir:
                            braceGrid.Rows.Add();
                            SetTitleCell(braceGrid[0, r], titles[cellGroup], colorTitle);
                            // Because the direction label is empty, the title spans columns 0 and
                            // 1. The null direction makes CreateBracePressure bind the load name
                            // on the axial-force object itself.
                            braceGrid.Merge(0, r, 2, 1);
                            SetBraceInputCells(r++, string.Empty, colorTitle, colorValue, propLoad, null);
                            break;
                        // する場合：荷重グルーピング＋4方向
                        case BraceInputType.FullDir:
                            // Four rows sit under one title that spans column 0 over them. They
                            // are bound in the order XL, XR, YL, YR beneath the load property.
                            braceGrid.Rows.Add(4);
                            SetTitleCell(braceGrid[0, r], titles[cellGroup], colorTitle);
                            braceGrid.Merge(0, r, 1, 4);

                            SetBraceInputCells(r++, Resources.BraceGridDirXL, colorTitle, colorValue, propLoad, "XL");
                            SetBraceInputCells(r++, Resources.BraceGridDirXR, colorTitle, colorValue, propLoad, "XR");
                            SetBraceInputCells(r++, Resources.BraceGridDirYL, colorTitle, colorValue, propLoad, "YL");
                            SetBraceInputCells(r++, Resources.BraceGridDirYR, colorTitle, colorValue, propLoad, "YR");
                            break;
                        // 対象方向だけのとき：荷重グルーピング＋2方向
                        case BraceInputType.HalfDir:
                            // Two rows are labelled X and Y but bound to the XL and YL directions,
                            // so in this layout no cell of the grid is bound to the XR or YR
                            // values.
                            braceGrid.Rows.Add(2);
                            SetTitleCell(braceGrid[0, r], titles[cellGroup], colorTitle);
                            braceGrid.Merge(0, r, 1, 2);

                            SetBraceInputCells(r++, Resources.BraceGridDirX, colorTitle, colorValue, propLoad, "XL");
                            SetBraceInputCells(r++, Resources.BraceGridDirY, colorTitle, colorValue, propLoad, "YL");
                            break;
                    }
                }
            }
            #endregion

            // Clears the selection left after filling, so the brace grid also appears with no cell
            // selected.
            braceGrid.ClearSelection();
        }
    #endregion
    #endregion
    }
}
