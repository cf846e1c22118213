/*
 * Lists each imported column in listColumn and lets the user correct its size, base type and
 * material before the import is committed. Load builds one row per entry of DocModel.Columns and
 * stores the ColumnListDatum in the row's Tag; ImportDoc.Columns maps that datum to its
 * ImportColumn, which holds the Skip, CriticalError, editable and import-time warning flags.
 * Selecting a row rebuilds the combos as a chain (width, then thickness, then base, then strength
 * and H-column size), and each step writes the choice back into the datum before filling the next
 * combo. UpdateColumn then rechecks the datum and redraws its row and messages. Committing removes
 * skipped or failing columns from DocModel.Columns and computes performance for the rest, so
 * DocModel and ImportDoc must be set before the form loads.
 */
using Selvavel.HibaseNeo.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRARERIX.Common.Utilities;
using Selvavel.HibaseNeo.Forms.Properties;


namespace Selvavel.HibaseNeo.Forms
{
    public partial class ImportColumnForm : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because Load reads it at once. Its Columns list
        /// supplies the rows, and both commit paths remove rejected entries from that list in
        /// place.
        /// </summary>
        public Model DocModel { get; set; } = null;

        /// <summary>
        /// Indexed by a ColumnListDatum to get the paired ImportColumn. Load calls SetEditableFlag
        /// on it before any row or control is built.
        /// </summary>
        internal ImportDocument ImportDoc { get; set; }
        /// <summary>
        /// When true, Load hides buttonParameter and replaces the window title.
        /// </summary>
        internal bool VBImportMode { get; set; }

        #region setting grid column displayers

        /// <summary>
        /// Members follow the left-to-right order of listColumn's headers. Cast to int, a member is
        /// the sub-item index, and the member count (eight) is how many sub-items UpdateRow makes
        /// each row hold.
        /// </summary>
        enum GrigColumn
        {
            Number,
            Name,
            SizeOriginal,
            SizeUpdate,
            BaseOriginal,
            BaseUpdate,
            Fc,
            BraceState,
        }

        /// <summary>
        /// The order must match imageListState: 0 complete, 1 error, 2 warning, 3 disabled. The
        /// values are used directly as ImageIndex.
        /// </summary>
        enum StateImage
        {
            OK,
            NG,
            Warn,
            Skip
        }

        /// <summary>
        /// Maps each grid column to a writer that takes the row index, the datum and the sub-item
        /// to fill. The SizeUpdate and BaseUpdate writers compare against the Original sub-item
        /// text already on the same row.
        /// </summary>
        readonly Dictionary<GrigColumn, Action<int, ColumnListDatum, ListViewItem.ListViewSubItem>> GridColumnDisplayer = new Dictionary<GrigColumn, Action<int, ColumnListDatum, ListViewItem.ListViewSubItem>>();

        /// <summary>
        /// Falls back to -1 when nothing has focus, and UpdateRow ignores -1 through its range
        /// check.
        /// </summary>
        private int CurrentRow
        {
            get
            {
                ListViewItem item = listColumn.FocusedItem;
                if (item == null) return -1;
                int row = item.Index;
                return row;
            }
        }

        private ListViewItem CurrentItem
        {
            get => listColumn.FocusedItem;
        }

        /// <summary>
        /// Reads the focused row rather than the selection. It is null when no row has focus, so
        /// callers check for null before using it.
        /// </summary>
        private ColumnListDatum CurrentColumn
        {
            get
            {
                var item = listColumn.FocusedItem;
                if (item == null) return null;
                var column = item.Tag as ColumnListDatum;
                return column;
            }
        }

        /// <summary>
        /// Null when no row has focus; otherwise the ImportColumn paired with the focused datum.
        /// </summary>
        private ImportColumn CurrentImportColumn
        {
            get
            {
                var column = CurrentColumn;
                if (column == null) return null;
                return ImportDoc.Columns[column];
            }
        }
        #endregion

        //CAD工場追加共通パネルでブレースありを渡すフラグ
        public bool NeedShowBraceCSVIgnore { get; set; } = false;
        /// <summary>
        /// Callers may set this in advance. Load also turns it on when any column reports brace
        /// data in the CSV and never turns it off; it is read together with NeedShowBraceCSVIgnore.
        /// </summary>
        public bool HaveBraceDataInCSV { get; set; } = false;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImportColumnForm()
        {
            // Fills imageListState with four blank 16x16 bitmaps, which the loop below replaces by
            // index.
            InitializeComponent();

            // 状態の印：StateImage の順に OK 緑、エラー 赤、警告 橙、対象外 灰の丸。説明文の印も同じ。
            // 一覧は SmallImageList と ImageIndex で出す（Mono は StateImageList をチェックボックスにしか描かない）
            var marks = new[] { Color.Green, Color.Red, Color.Orange, Color.Gray };
            // Index i is used as a StateImage value, so the colour order must match that enum.
            for (int i = 0; i < marks.Length; i++)
            {
                var mark = new Bitmap(16, 16);
                using (var graphics = Graphics.FromImage(mark))
                using (var brush = new SolidBrush(marks[i]))
                {
                    // A 10-pixel circle at offset 3 is centred in the 16-pixel bitmap (3 + 10 + 3
                    // = 16).
                    graphics.FillEllipse(brush, 3, 3, 10, 10);
                }
                imageListState.Images[i] = mark;
            }
            // The legend pictures reuse the list images, so the explanatory text shows the same
            // marks as the rows.
            pictureErrorIcon.Image = imageListState.Images[(int)StateImage.NG];
            pictureBox1.Image = imageListState.Images[(int)StateImage.Skip];

            GridColumnDisplayer.Add(GrigColumn.Number, (row, column, subitem) =>
            {
                // Replaces the ColDispNo text that Load gave the item, since sub-item 0 is the
                // item's own text.
                subitem.Text = column.DispNo.ToString();
            });

            GridColumnDisplayer.Add(GrigColumn.Name, (row, column, subitem) =>
            {
                subitem.Text = column.ColName;
            });

            GridColumnDisplayer.Add(GrigColumn.SizeOriginal, (row, column, subitem) =>
            {
                // Written only while empty, so it keeps the size shown at load. Later edits change
                // Column.Size but not this text, which stays the baseline for SizeUpdate and for
                // UpdateColumn.
                if (string.IsNullOrEmpty(subitem.Text))
                {
                    subitem.Text = column.Column.Size.Info;
                }
            });

            GridColumnDisplayer.Add(GrigColumn.SizeUpdate, (row, column, subitem) =>
            {
                string size = column.Column.Size.Info;
                // Shows the current size only when it differs from the baseline and the datum is
                // not flagged non-master. For example, baseline "A" and current "B" shows "B";
                // going back to "A" blanks the cell.
                if (listColumn.Items[row].SubItems[(int)GrigColumn.SizeOriginal].Text != size && !column.WarningColumnNonMaster)
                {
                    subitem.Text = size;
                }
                else
                {
                    subitem.Text = string.Empty;
                }
            });

            GridColumnDisplayer.Add(GrigColumn.BaseOriginal, (row, column, subitem) =>
            {
                // Rewritten on every update, but always from the import-time base name.
                subitem.Text = ImportDoc.Columns[column].ImportBaseName;
            });

            GridColumnDisplayer.Add(GrigColumn.BaseUpdate, (row, column, subitem) =>
            {
                string type; 
                try
                {
                    // Any exception from reading the base name leaves the type empty.
                    type = column.Base.Name;
                }
                catch (Exception)
                {
                    type = string.Empty;
                }
                string parentType = listColumn.Items[row].SubItems[(int)GrigColumn.BaseOriginal].Text;
                // A blank original base never shows an "after" value, even when a base has been
                // chosen.
                if (!string.IsNullOrEmpty(parentType) && parentType != type  && !column.WarningBaseNonMaster)
                {
                    subitem.Text = type;
                }
                else
                {
                    subitem.Text = string.Empty;
                }
            });

            GridColumnDisplayer.Add(GrigColumn.Fc, (row, column, subitem) =>
            {
                // Shows the display Fc of the concrete stored on the datum's base.
                subitem.Text = column.Base.Fc.DispFc.ToString();
            });

            GridColumnDisplayer.Add(GrigColumn.BraceState, (row, column, subitem) =>
            {
                // Shows "有" when IsBraceJoint is true and "無" otherwise.
                subitem.Text = column.IsBraceJoint()? "有": "無";
            });
        }

        /// <summary>
        /// Moves only the form's direct children, because controls inside panels move with their
        /// parent. listColumn stays in place and shrinks. The import and cancel buttons move twice
        /// as far because both list views above them shrink by the offset.
        /// </summary>
        private void relocate(Control.ControlCollection iControls, int offset)
        {
            foreach (Control control in iControls)
            {
                switch (control.Name)
                {

                    case "listColumn":
                        break;
                    case "buttonImport":
                    case "button1":
                        control.Top -= offset * 2;
                        break;
                    default:
                        control.Top -= offset;
                        break;
                }
            }
        }

        private void ImportColumnForm_Load(object sender, EventArgs e)
        {
            Rectangle workingArea = Screen.GetWorkingArea(this);
            // Half of the amount by which the form is taller than the working area. For example, a
            // height of 530 on a 470 area gives 30: each list shrinks by 30, the controls move up
            // 30 or 60, and the form loses 45. When the form fits, the offset is 0 or less and
            // nothing changes.
            int dialogOffset = (Height - workingArea.Height) / 2;
            if (dialogOffset > 0) {
                listColumn.Height -= dialogOffset;
                listColumnWarnings.Height -= dialogOffset;
                relocate(this.Controls, dialogOffset);
                Height -= dialogOffset * 3 / 2;
            }

            // Must run before the rows and combos are built, because later steps read ImportDoc's
            // flags.
            ImportDoc.SetEditableFlag();

            foreach (ColumnListDatum column in DocModel.Columns)
            {
                if (HaveBraceDataInCSV == false && column.HasBraceDataInCSV)
                {
                    HaveBraceDataInCSV = true;
                }

                ListViewItem row = listColumn.Items.Add(column.ColDispNo);
                // Must be set before UpdateRow, which skips any row whose Tag is not a
                // ColumnListDatum.
                row.Tag = column;
                UpdateRow(row.Index);
            }

            // Makes the single headerless message column span the list; the Resize handler repeats
            // this.
            listColumnWarnings.Columns[0].Width = listColumnWarnings.ClientSize.Width;

            if (VBImportMode)
            {
                buttonParameter.Visible = false;
                Text = Resources.WindowTitleVBImport;
            }

            // One flag per row, sized after all rows exist.
            needShowCombo = new bool[listColumn.Items.Count];

            // Runs after the rows are built, so the HaveBraceDataInCSV value gathered in the loop
            // is final.
            BraceCSVIgnore();
        }

        /// <summary>
        /// Appends the brace notice only when both flags are set. It is called at load and after
        /// every selection change, when UpdateColumnWarnings has just cleared the list for the
        /// focused row.
        /// </summary>
        private void BraceCSVIgnore()
        {
            if(NeedShowBraceCSVIgnore && HaveBraceDataInCSV)
            {
                string message = "ブレースの情報があります。インポート作業を続ける場合は、ブレース情報を取り込みません。";
                listColumnWarnings.Items.Add(message);
                listColumnWarnings.Items[listColumnWarnings.Items.Count - 1].ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// The range check lets callers pass CurrentRow even when it is -1.
        /// </summary>
        private void UpdateRow(int row)
        {
            if (0 <= row && row < listColumn.Items.Count)
            {
                var item = listColumn.Items[row];
                var column = item.Tag as ColumnListDatum;
                if (column != null)
                {
                    foreach (var denum in GridColumnDisplayer)
                    {
                        // Pads the row to eight sub-items so every cast index is valid. Only the
                        // first pass adds anything.
                        while (item.SubItems.Count < Enum.GetNames(typeof(GrigColumn)).Length)
                        {
                            item.SubItems.Add(string.Empty);
                        }
                        denum.Value(row, column, item.SubItems[(int)denum.Key]);
                    }
                    // Recomputes the mark after the text, using the item-aware overload.
                    item.ImageIndex = GetStateImage(column, item);
                }
            }
        }

        /// <summary>
        /// Works on the focused item. It refreshes the row's mark, then the edit controls, then the
        /// message list for that datum.
        /// </summary>
        private void listColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = listColumn.FocusedItem;
            if (item != null)
            {
                var column = item.Tag as ColumnListDatum;
                item.ImageIndex = GetStateImage(column, item);
                UpdateColumnControls(column);
                UpdateColumnWarnings(column);
            }

            BraceCSVIgnore();
        }

        /// <summary>
        /// False for null, for a size combination warning, or for either non-master flag.
        /// </summary>
        private bool IsCheckOk(ColumnListDatum column)
        {
            if (column == null) return false;
            if (column.WarningColumnSize) return false;
            if (column.WarningColumnNonMaster || column.WarningBaseNonMaster) return false;
            return true;
        }

        private int GetStateImage(ColumnListDatum column, ListViewItem item)
        {
            // Uses the datum's base name and falls back to the original base text when that name
            // is empty.
            string baseNameCombo = string.IsNullOrEmpty(column.Base.Name) ? item.SubItems[(int)GrigColumn.BaseOriginal].Text : column.Base.Name;
            // A base name starting with "PB" on a column with a brace joint returns Warn before
            // any other state is checked, including Skip. The length check guards Substring(0, 2).
            if (baseNameCombo.Length > 1 && baseNameCombo.Substring(0, 2).Equals("PB") && column.IsBraceJoint())
            {
                return (int)StateImage.Warn;
            }

            return GetStateImage(column);
        }

        private int GetStateImage(ColumnListDatum column)
        {
            // Order of precedence: Skip for brace error, critical error or user skip; NG for a
            // nonzero vertical Z bias; NG when IsCheckOk fails; Warn when import warnings exist;
            // otherwise OK.
            if (column.BraceError || ImportDoc.Columns[column].CriticalError || ImportDoc.Columns[column].Skip) return (int)StateImage.Skip;
            if (column.BraceVerticalBiasZNotZero)
            {
                // Hides the auto-adjust hint label as a side effect; nothing in this method shows
                // it again.
                label5.Visible = false;
                return (int)StateImage.NG;
            }
            if (!IsCheckOk(column)) return (int)StateImage.NG;
            if (ImportDoc.Columns[column].ImportWarnings.Count > 0) return (int)StateImage.Warn;
            return (int)StateImage.OK;
        }

        /// <summary>幅配列</summary>
        private void ResetSizeCombo(ColumnListDatum column)
        {
            comboWidth.DisplayMember = "Display";
            comboWidth.ValueMember = "Value";
            // Lists MasColSizes and preselects the entry matching the first element of the current
            // RefSize.
            BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboWidth, column.MasColSizes, false, column.Column.Size.RefSize[0].ToString(), true);
        }

        private void GetSizeFromCombo(ColumnListDatum column, bool takeover = true)
        {
            // SelectedValue must be a decimal array. With no selection the cascade stops, and the
            // thickness and base stay as they were.
            var refSize = comboWidth.SelectedValue as decimal[];
            if (refSize != null)
            {
                column.Column.Size.RefSize = refSize;
                ResetTicknessCombo(column, takeover);
                GetTicknessFromCombo(column, takeover);
            }
        }

        /// <summary>板厚配列</summary>
        private void ResetTicknessCombo(ColumnListDatum column, bool takeover = true)
        {
            // Lists MasColThicknesses and preselects the current RefThickness, passing the
            // takeover flag through.
            BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboTickness, column.MasColThicknesses, takeover, column.Column.Size.RefThickness.ToString(), true);
        }

        private void GetTicknessFromCombo(ColumnListDatum column, bool takeover = true)
        {
            // Continues only when the value is a boxed decimal. Otherwise the base combo is not
            // rebuilt.
            var refThickness = comboTickness.SelectedValue;
            if (refThickness is decimal)
            {
                column.Column.Size.RefThickness = (decimal)refThickness;
                //柱タイプ以外の場合、ドロップダウンで変更した幅と板厚は反映しない
                if (column.Column.Type != ColumnType.Universal)
                {
                    // Runs after RefThickness is set, so MasColSize can reflect the new reference
                    // values.
                    column.Column.Size = column.MasColSize;
                }
                ResetBaseCombo(column);
                GetBaseFromCombo(column);
            }
        }

        /// <summary>
        /// 工法がEHかどうかを判定、継手ではなく取り込みデータから取得する
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        private bool IsEhMethod(ColumnListDatum column)
        {
            // True only for a non-null datum whose base name starts with "EH".
            if (column != null && !string.IsNullOrEmpty(column.Base.Name) && Regex.IsMatch(column.Base.Name, "^EH.*"))
            {
                return true;
            }
            return false;
        }

        /// <summary>H柱配列</summary>
        private void ResetUnversalCombo(ColumnListDatum column, bool takeover)
        {
            //マスタバージョンアップなどで、以前保存された柱サイズがマスターに見つからないケースで、null参照のエラーが発生する。一時しのぎな対応です。
            //さらに調査をして、根本原因を解決する必要があります。
            if (string.IsNullOrEmpty(column.ColUniversalSizeString))
                column.ColUniversalSizeString = column.Column.Size.Info;

            // Looks up H sizes using the displayed texts of the base, width and thickness combos,
            // so those combos must be filled before this runs.
            List<AbstractColumnSize> Colhsizes = Master.Instance.GetColHSizes(comboBase.Text, comboWidth.Text, comboTickness.Text, column.Column.Material.Name, (int)column.Column.Type);
            // Preselects ColUniversalSizeString, which the lines above fill from the current size
            // when it is empty.
            BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboUniversalSize, Colhsizes, takeover, column.ColUniversalSizeString);
        }

        /// <summary>H柱配列</summary>
        private void GetUnversalCombo(ColumnListDatum column)
        {
            var value = comboUniversalSize.SelectedItem as UniversalColumnSize;
            if (value != null)
            {
                // Stores the copy returned by DeepCopyBySerialize on the datum, not the combo item
                // itself.
                column.Column.Size = (AbstractColumnSize)(UniversalColumnSize)BRARERIX.Common.Utilities.Utilities.DeepCopyBySerialize(value);
            }
        }

        private void ResetStrengthCombo(ColumnListDatum column)
        {
            if (IsEhMethod(column))
            {
                //EH工法の場合VBのように幅と板厚から強度の選択肢を作る
                List<string> Colhstrengths = Master.Instance.GetHColumnStrength(comboWidth.Text, comboTickness.Text);
                // For EH bases the choices come from the master, keyed by the width and thickness
                // texts.
                BRARERIX.Common.Utilities.Utilities.ResetComboItems(cmbStrength, Colhstrengths, false, column.Column.Material.Name, true);
            }
            else
            {
                // For other bases the only choice is the current material, so it cannot change.
                List<string> columnmaterial = new List<string>() { column.Column.Material.Name };
                BRARERIX.Common.Utilities.Utilities.ResetComboItems(cmbStrength, columnmaterial, false, column.Column.Material.Name, true);
            }
            
        }

        private void GetStrengthCombo(ColumnListDatum column)
        {
            // Visible is false whenever panelStrength or panelSize is hidden. In that case the
            // H-size list is cleared instead of being rebuilt.
            if (cmbStrength.Visible && cmbStrength.SelectedValue != null)
            {
                column.Column.Material.Name = cmbStrength.SelectedValue.ToString();
                ResetUnversalCombo(column,true);
                GetUnversalCombo(column);
            }
            else
            {
                comboUniversalSize.DataSource = null;
            }
            

        }

        /// <summary>柱脚配列</summary>
        private void ResetBaseCombo(ColumnListDatum column)
        {
            // With WarningBaseNonMaster set, the imported base name is preselected; otherwise the
            // current base name is.
            comboBase.DisplayMember = "Display";
            comboBase.ValueMember = "Value";
            //インポート条件の柱脚型式チェックNGの場合、取り込んだ柱脚型式を選択する
            if (column.WarningBaseNonMaster)
            {
                BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboBase, column.GridColBaseModels, false, ImportDoc.Columns[column].ImportBaseName, true);
            }
            else
            {
                BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboBase, column.GridColBaseModels, false, column.Base.Name);
            }
        }

        private void GetBaseFromCombo(ColumnListDatum column)
        {
            // Copies method, model, anchor bolt and concrete from the chosen spec. Universal
            // columns then continue into the strength and H-size combos.
            var value = comboBase.SelectedValue as Master.BaseModelSpec;
            if (value != null)
            {
                column.Base.Method = value.Method;
                column.Base.Model = value.Model;
                column.Base.AnchorBolt = value.Anchor;
                column.Base.Fc = value.Concrete;
            }
            //柱種類がEHタイプは柱強度一覧を表示する
            if (column.Column.Type == ColumnType.Universal)
            {
                ResetStrengthCombo(column);
                GetStrengthCombo(column);
            }
        }

        /// <summary>
        /// One entry per row, allocated at the end of Load.
        /// </summary>
        private bool[] needShowCombo;

        private void UpdateColumnControls(ColumnListDatum column)
        {
            if (column != null)
            {
                var importColumn = ImportDoc.Columns[column];
                if (!importColumn.CriticalError)
                {
                    if (importColumn.IsEditableSize)
                    {
                        ResetSizeCombo(column);
                        // Passes takeover false on selection. The combo handlers use the default,
                        // true.
                        GetSizeFromCombo(column, false);
                        panelSize.Visible = true;
                        //幅、板厚、H柱一覧と連動、EH工法の場合のみ、強度選択を出す
                        if (column.Column.Type == ColumnType.Universal)
                        {
                            panelStrength.Visible = true;
                        }
                        else
                        {
                            panelStrength.Visible = false;
                        }
                    }
                    else
                    {
                        panelSize.Visible = false;
                    }
                    if (importColumn.IsEditableBase)
                    {
                        ResetBaseCombo(column);
                        GetBaseFromCombo(column);
                        panelBase.Visible = true;
                        // Shows the KB notice when material F is above 325, the current method is
                        // not KB, and the base combo has an item beginning with "KB" at an index
                        // above 0.
                        if(column.Column.Material.F > 325 && column.Base.Method.isKB == false && comboBase.FindString("KB") > 0)
                        {
                            label14.Visible = true;
                        }
                        else
                        {
                            label14.Visible = false;
                        }
                    }
                    else
                    {
                        panelBase.Visible = false;
                    }
                    //function：柱データインポート画面でH柱一覧からH柱を選択できるように
                    if (column.Column.Type != ColumnType.Universal)
                    {
                        // labelFlangeWidth and labelTickness sit on the same row, so only one of
                        // them is shown. Universal columns use the flange width label and the
                        // H-size combo.
                        labelFlangeWidth.Visible = labelUniversal.Visible = comboUniversalSize.Visible = false;
                        labelTickness.Visible = true;
                    }
                    else
                    {
                        labelFlangeWidth.Visible
                            = labelUniversal.Visible =
                            comboUniversalSize.Visible = true;
                        labelTickness.Visible = false;
                    }

                    if (importColumn.IsEditableSize || importColumn.IsEditableBase)
                    {
                        // Rechecks and redraws only when something in the row can be edited.
                        UpdateColumn(column);
                    }
                }
                else
                {
                    panelSize.Visible = false;
                    panelBase.Visible = false;
                }
            }
            else
            {
                panelSize.Visible = false;
                panelBase.Visible = false;
            }
            // Even when the base cannot be edited, the base combo is rebuilt and applied to the
            // column. label13 then carries the KB notice, because label14 sits inside the hidden
            // panel. A row that cannot be imported (material empty or not in the master) has no F
            // and gets no notice.
            if (panelBase.Visible == false)
            {
                ResetBaseCombo(column);
                GetBaseFromCombo(column);
                if (!ImportDoc.Columns[column].CriticalError && column.Column.Material.F > 325 && column.Base.Method.isKB == false && comboBase.FindString("KB") > 0)
                {
                    label13.Visible = true;
                }
                else
                {
                    label13.Visible = false;
                }
            }
            else
            {
                label13.Visible = false;
            }
        }

        private void UpdateColumnWarnings(ColumnListDatum column)
        {
            if (column != null)
            {
                var importColumn = ImportDoc.Columns[column];

                // Cleared first so the list shows only the focused datum. The first three cases
                // exclude each other and block the import, so they use the Skip mark.
                listColumnWarnings.Items.Clear();
                if (importColumn.WarningRequiredNotAvailable)
                {
                    listColumnWarnings.Items.Add(Resources.MessageErrorImportRequiredNotAvailable).ImageIndex = (int)StateImage.Skip;
                }
                else if (column.WarningUnknownMaterial)
                {
                    listColumnWarnings.Items.Add(Resources.MessageErrorImportIllegalMaterial).ImageIndex = (int)StateImage.Skip;
                }
                else if (column.WarningFcNonMaster)
                {
                    listColumnWarnings.Items.Add(Resources.MessageErrorImportIllegalFc).ImageIndex = (int)StateImage.Skip;
                }
                else
                {
                    if (importColumn.WarningColumnNonMaster || column.WarningColumnNonMaster)
                    {
                        // The mark is NG while the datum is still flagged. It becomes OK once only
                        // the import-time flag remains, showing that the edit resolved the
                        // problem.
                        listColumnWarnings.Items.Add(Resources.MessageErrorImportIllegalColumnSize).ImageIndex = column.WarningColumnNonMaster ? (int)StateImage.NG : (int)StateImage.OK;
                    }
                    if (importColumn.WarningBaseNonMaster || column.WarningBaseNonMaster)
                    {
                        listColumnWarnings.Items.Add(Resources.MessageErrorImportIllegalBaseType).ImageIndex = column.WarningBaseNonMaster ? (int)StateImage.NG : (int)StateImage.OK;
                    }
                    if (importColumn.WarningColumnNonMaster || column.WarningColumnNonMaster)
                    {
                        // Added only for imported base names with one of the prefixes accepted by
                        // checkColumnSizeCompatible.
                        if (checkColumnSizeCompatible(importColumn.ImportBaseName))
                        {
                            listColumnWarnings.Items.Add(Resources.MessageErrorImportIllegalColumnSizeCompatible).ImageIndex = column.WarningColumnNonMaster ? (int)StateImage.NG : (int)StateImage.OK;
                        }
                    }
                    if (importColumn.Column.BraceVerticalBiasZNotZero)
                    {
                        listColumnWarnings.Items.Add(Resources.MiddleNodeGeneratedBraceVerticalBiasZNotZero).ImageIndex = (int)StateImage.NG;
                    }
                    if (importColumn.Column.Base.Name.StartsWith("PB", StringComparison.Ordinal) && importColumn.Column.IsBraceJoint())
                    {
                        listColumnWarnings.Items.Add(Resources.PBBraceProcessWarning).ImageIndex = (int)StateImage.Warn;
                    }
                    if (importColumn.WarningColumnSize || column.WarningColumnSize)
                    {
                        listColumnWarnings.Items.Add(Resources.MessageErrorImportCombination).ImageIndex = column.WarningColumnSize ? (int)StateImage.NG : (int)StateImage.OK;
                        // Each CRLF-separated line of the size message becomes its own item with
                        // no mark; empty lines are dropped.
                        var errorMessages = column.WarningColumnSizeMessage.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string message in errorMessages)
                        {
                            listColumnWarnings.Items.Add(message);
                        }
                    }
                    if (ImportDoc.Columns[column].ImportWarnings != null)
                    {
                        foreach (string message in ImportDoc.Columns[column].ImportWarnings)
                        {
                            // Import warnings on a row with a brace error take the Skip mark
                            // instead of Warn.
                            if (column.BraceError)
                            {
                                listColumnWarnings.Items.Add(message).ImageIndex = (int)StateImage.Skip;
                            }
                            else
                            {
                                listColumnWarnings.Items.Add(message).ImageIndex = (int)StateImage.Warn;
                            }
                        }
                    }
                }
            }
        }

        private bool checkColumnSizeCompatible(string baseName)
        {
            // Returns false for null or empty names. Otherwise it is true only for names starting
            // with GB, GM, GH, GX, R or H.
            if (string.IsNullOrEmpty(baseName)) return false;
            if (Regex.IsMatch(baseName, "^GB.*")) return true;
            if (Regex.IsMatch(baseName, "^GM.*")) return true;
            if (Regex.IsMatch(baseName, "^GH.*")) return true;
            if (Regex.IsMatch(baseName, "^GX.*")) return true;
            if (Regex.IsMatch(baseName, "^R.*")) return true;
            if (Regex.IsMatch(baseName, "^H.*")) return true;
            return false;
        }

        private void UpdateColumn(ColumnListDatum column)
        {
            if (column != null)
            {
                // Needs a focused item; the focused row's original size text is the baseline.
                var columnSizeOrig = listColumn.FocusedItem.SubItems[(int)GrigColumn.SizeOriginal].Text;
                column.CheckColumn(false, true, true, false, 0m, true);
                // When the rechecked size equals the baseline, the import-time non-master size
                // flag on ImportColumn is cleared, so the message list drops that entry.
                if (String.Compare(columnSizeOrig, column.Column.Size.Info) == 0)
                {
                    ImportDoc.Columns[column].WarningColumnNonMaster = false;
                }
                if (column.Column.Material.F > 325 && column.Base.Method.isKB == false && comboBase.FindString("KB") > 0)
                {
                    label14.Visible = true;
                }
                else
                {
                    label14.Visible = false;
                }
                UpdateColumnWarnings(column);
            }
            // Runs even when the datum is null, because UpdateRow does its own checks.
            UpdateRow(CurrentRow);
        }

        private void comboWidth_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ColumnListDatum column = CurrentColumn;
            if (column != null)
            {
                // Cascades from width through thickness and base, then rechecks the row.
                GetSizeFromCombo(column);
                UpdateColumn(column);
            }
        }

        private void comboTickness_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ColumnListDatum column = CurrentColumn;
            if (column != null)
            {
                GetTicknessFromCombo(column);
                UpdateColumn(column);
                //PBH工法設定で239が反映しないの処理
                if (column.Column.Type == ColumnType.Universal)
                {
                    ResetBaseCombo(column);
                    GetBaseFromCombo(column);
                }
            }
        }

        private void comboUniversalSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ColumnListDatum column = CurrentColumn;
            if (column != null)
            {
                GetUnversalCombo(column);
                UpdateColumn(column);
            }
        }

        private void comboBase_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ColumnListDatum column = CurrentColumn;
            if (column != null)
            {
                GetBaseFromCombo(column);
                UpdateColumn(column);
            }
        }

        private void listColumnWarnings_Resize(object sender, EventArgs e)
        {
            listColumnWarnings.Columns[0].Width = listColumnWarnings.ClientSize.Width;
        }

        private void buttonNonTarget_Click(object sender, EventArgs e)
        {
            var importColumn = CurrentImportColumn;
            if (importColumn != null)
            {
                // Only marks the row; the column is removed from DocModel when the import is
                // committed.
                importColumn.Skip = true;
                UpdateRow(CurrentRow);
            }
        }

        private void buttonTarget_Click(object sender, EventArgs e)
        {
            var importColumn = CurrentImportColumn;
            // Rows with a brace error are never returned to target, so they stay skipped.
            if (importColumn != null && !CurrentColumn.BraceError)
            {
                importColumn.Skip = false;
                UpdateRow(CurrentRow);
            }
        }

        private void buttonParameter_Click(object sender, EventArgs e)
        {
            //物件条件
            new BuildingCalculationForm { BuildInfo = this.DocModel.Building, CalcParam = this.DocModel.CalcParam, ImportDoc = ImportDoc }.ShowDialog();
        }

        /// <summary>
        /// Runs on every close, including button1 and the Close call from buttonImport. Answering
        /// No keeps the form open. button1 (インポート取消, DialogResult.Cancel) closes without
        /// importing.
        /// </summary>
        private void ImportColumnForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel returns before any check, so DocModel.Columns is left unchanged.
            if (DialogResult == DialogResult.Cancel) return;

            // Counts non-skipped columns that are missing required data or still carry a warning;
            // answering No keeps the form open.
            if (DocModel.Columns.Where(column =>
            {
                var importColumn = ImportDoc.Columns[column];
                return (!importColumn.Skip && (importColumn.WarningRequiredNotAvailable || column.IsWarning));
            }).Count() != 0)
            {
                if (MessageBox.Show(Resources.ConfirmImportErrorSkipMessage, Resources.ConfirmImportErrorSkipTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Walks backwards so RemoveAt never shifts an index not yet visited. For example,
            // removing index 3 of 5 leaves indexes 0 to 2 in place for the next passes.
            for (int i = DocModel.Columns.Count - 1; 0 <= i; i--)
            {
                var column = DocModel.Columns[i];
                var importColumn = ImportDoc.Columns[column];
                if (importColumn.Skip || importColumn.WarningRequiredNotAvailable || !column.CheckColumn(true, false, false, false, 0m, false))
                {
                    DocModel.Columns.RemoveAt(i);
                }
                else
                {
                    // Kept columns get their performance computed. After buttonImport, the
                    // remaining columns pass through this loop once more when Close raises this
                    // event.
                    column.GetColPerformance();
                }
            }

            // Every other close that is not cancelled above ends with DialogResult.OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Uses a stricter filter than FormClosing: it also counts a nonzero vertical Z bias and
        /// removes brace-error columns.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (DocModel.Columns.Where(column =>
            {
                var importColumn = ImportDoc.Columns[column];
                return (!importColumn.Skip && (importColumn.WarningRequiredNotAvailable || column.IsWarning || column.BraceVerticalBiasZNotZero));
            }).Count() != 0)
            {
                if (MessageBox.Show(Resources.ConfirmImportErrorSkipMessage, Resources.ConfirmImportErrorSkipTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            for (int i = DocModel.Columns.Count - 1; 0 <= i; i--)
            {
                var column = DocModel.Columns[i];
                var importColumn = ImportDoc.Columns[column];
                if (DocModel.Columns[i].BraceError || importColumn.Skip || importColumn.WarningRequiredNotAvailable || importColumn.Column.BraceVerticalBiasZNotZero || !column.CheckColumn(true, false, false, false, 0m, false))
                {
                    DocModel.Columns.RemoveAt(i);
                }
                else
                {
                    //柱脚データ取得
                    column.GetColPerformance();
                }
            }

            foreach (var column in DocModel.Columns)
            {
                // Records the final size text on each kept column.
                column.ColUniversalSizeString = column.Column.Size.Info;
                //PBでブレース重複の場合、底盤データとブレースデータを初期化する。
                if (column.Base.Name.StartsWith("PB", StringComparison.Ordinal) && column.IsBraceJoint())
                {
                    // A PB base on a column with a brace joint gets a fresh BraceSpec.
                    column.Brace = new BraceSpec();
                }
                //PH工法で、異なるブレースに対して、部材偏心(Z)の数値を0.1に初期化する。
                if (column.Base.Name.StartsWith("PH", StringComparison.Ordinal))
                {
                    // For PH bases, every XY and LR direction pair gets 0.1 for both the vertical
                    // and horizontal eccentricity.
                    for (int i = 0; i < Enum.GetNames(typeof(BraceDirXY)).Length; i++)
                    {
                        for (int j = 0; j < Enum.GetNames(typeof(BraceDirLR)).Length; j++)
                        {
                            var brace = column.Brace[(BraceDirXY)i, (BraceDirLR)j];
                            brace.VerticalEccentric = 0.1m;
                            brace.HorizontalEccentric = 0.1m;
                        }
                    }
                }
            }

            // Sets OK before Close, so FormClosing does not return early and runs its checks
            // again.
            DialogResult = DialogResult.OK;
            Close();

        }

        private void cmbStrength_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A non-empty text becomes the material name and the H-size list is rebuilt. An empty
            // text clears that list.
            if (!string.IsNullOrEmpty(cmbStrength.Text))
            {
                CurrentColumn.Column.Material.Name = cmbStrength.Text;
                //function：柱データインポート画面でH柱一覧からH柱を選択できるように
                ResetUnversalCombo(CurrentColumn, true);
                GetUnversalCombo(CurrentColumn);
            }
            else
            {
                comboUniversalSize.DataSource = null;
            }
            
        }
    }
}
