/*
 * Keeps the stress-input form's grids, brace controls and brace figure in step with the shared
 * Column model. Grid cells carry binder objects in their Tag, so values are pulled from the
 * binders for display, pushed back on edit, and then recalculated. Brace eccentricities, angles
 * and joint flags are copied from the Column's raw brace settings into the numeric and check
 * controls. Which grids and controls may be edited depends on SoftType, HasBrace, HasDeviation,
 * CrypticLevel and the base-name prefix. The figure is picked from a key built from method, shape,
 * model and angle, and the texts of the enabled controls are drawn on it, so it reflects whatever
 * availability was last set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BRARERIX.Common.Utilities;
using BRARERIX.Common.Utilities.Form;
using Selvavel.HibaseNeo.Forms.Properties;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class NewInputStressForm : Form
    {
        /// <summary>
        /// 雪割増を計算
        /// </summary>
        /// <param name="target">雪割増の値を代入するInputStress</param>
        /// <param name="source">雪割増のを生成するインスタンス</param>
        /// <param name="alpha2">雪割増用係数</param>
        private void setSnowBraceAddition(InputStress target, InputStress source, decimal alpha2)
        {
            // Each of the five components is added to target, not assigned, so target must already
            // hold its base stress; e.g. target AxialForce 100, source 40, alpha2 0.5 gives 120,
            // and a second call would add another 20.
            target.AxialForce += source.AxialForce * alpha2;
            target.BendingMomentX += source.BendingMomentX * alpha2;
            target.BendingMomentY += source.BendingMomentY * alpha2;
            target.ShearForceX += source.ShearForceX * alpha2;
            target.ShearForceY += source.ShearForceY * alpha2;
        }

        /// <summary>
        /// 次の行（列）の画面に値を反映
        /// </summary>
        /// <param name="targetGrid"></param>
        private void UpdateGridData(DataGridViewExt targetGrid)
        {
            // Visits every cell. Only cells whose Tag is a FormUtilities.Binder are refreshed;
            // cells with a null Tag or another Tag type keep their current value.
            for (var i = 0; i < targetGrid.Rows.Count; i++)
            {
                for (var j = 0; j < targetGrid.Columns.Count; j++)
                {
                    var binder = targetGrid[j, i].Tag as FormUtilities.Binder;
                    if (binder != null)
                        targetGrid[j, i].Value = binder.GetValue();
                }
            }
        }

        /// <summary>
        /// 反曲点高さの計算結果を画面上に反映。
        /// </summary>
        private void UpdateMainGridData()
        {
            for (var i = 0; i < gridCalculate.Rows.Count; i++)
            {
                for (var j = 0; j < gridCalculate.Columns.Count; j++)
                {
                    // OutputBinder cells are handled first. They become read-only, take the
                    // binder's read-only colour, and have their value formatted for display.
                    var ob = gridCalculate[j, i].Tag as FormUtilities.OutputBinder;
                    if (ob != null)
                    {
                        var data = ob.GetValue();
                        // StressFormatter replaces enum values with display strings through the
                        // ref argument and returns true only for CalcJudge. Judgement cells are
                        // therefore centred, while every other output cell is reset to NotSet
                        // alignment.
                        gridCalculate[j, i].Style.Alignment = StressFormatter(ref data) ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.NotSet;
                        gridCalculate[j, i].Value = data;
                        gridCalculate[j, i].ReadOnly = true;
                        gridCalculate[j, i].Style.BackColor = ob.BackColorReadonly;
                    }
                    else
                    {
                        // Cells holding a BindData rather than an OutputBinder show its Data as
                        // is, without formatting and without changing read-only state or colour.
                        var bindData = gridCalculate[j, i].Tag as BindData;
                        if (bindData != null)
                            gridCalculate[j, i].Value = bindData.Data;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the stored raw settings of the four braces (X and Y, each with L and R sides) into
        /// the form controls: vertical eccentricity, holding angle and joint flag for each, plus
        /// horizontal eccentricity per direction.
        /// </summary>
        private void RecoverBraceDeviationData()
        {
            // ブレース偏心計算設定情報
            numericBraceXLVerticalEccentricity.Value = Column.Brace[BraceDirXY.X][BraceDirLR.L].RawVerticalEccentric;
            numericBraceXLVerticalAngle.Value = Column.Brace[BraceDirXY.X][BraceDirLR.L].RawHoldingAngle;
            numericBraceXRVerticalEccentricity.Value = Column.Brace[BraceDirXY.X][BraceDirLR.R].RawVerticalEccentric;
            numericBraceXRVerticalAngle.Value = Column.Brace[BraceDirXY.X][BraceDirLR.R].RawHoldingAngle;

            numericBraceYLVerticalEccentricity.Value = Column.Brace[BraceDirXY.Y][BraceDirLR.L].RawVerticalEccentric;
            numericBraceYLVerticalAngle.Value = Column.Brace[BraceDirXY.Y][BraceDirLR.L].RawHoldingAngle;
            numericBraceYRVerticalEccentricity.Value = Column.Brace[BraceDirXY.Y][BraceDirLR.R].RawVerticalEccentric;
            numericBraceYRVerticalAngle.Value = Column.Brace[BraceDirXY.Y][BraceDirLR.R].RawHoldingAngle;


            // The check boxes mirror RawJoint. SetBraceControlsAvailability later combines these
            // Checked states with each box's Enabled state to enable the horizontal eccentricity
            // inputs.
            checkBraceXL.Checked = Column.Brace[BraceDirXY.X][BraceDirLR.L].RawJoint;
            checkBraceXR.Checked = Column.Brace[BraceDirXY.X][BraceDirLR.R].RawJoint;
            checkBraceYL.Checked = Column.Brace[BraceDirXY.Y][BraceDirLR.L].RawJoint;
            checkBraceYR.Checked = Column.Brace[BraceDirXY.Y][BraceDirLR.R].RawJoint;

            // Runs after the raw values are loaded. ShowBrace lays out the brace grid from the
            // model's Joint flags, not from these check boxes.
            ShowBrace();

            // 丸柱はブレース芯偏心を０として計算する。
            if (IsRoundColumnBase())
            {
                // For a round column, the model's RawEccentricHorizontal is also overwritten with
                // 0, so the stored value is replaced, not just hidden on screen.
                numericBraceXHorizontalEccentricity.Value = 0.0M;
                Column.Brace[BraceDirXY.X].RawEccentricHorizontal = 0.0M;
                numericBraceYHorizontalEccentricity.Value = 0.0M;
                Column.Brace[BraceDirXY.Y].RawEccentricHorizontal = 0.0M;
            }
            else
            {
                // Non-round columns show the stored horizontal eccentricities unchanged.
                numericBraceYHorizontalEccentricity.Value = Column.Brace[BraceDirXY.Y].RawEccentricHorizontal;
                numericBraceXHorizontalEccentricity.Value = Column.Brace[BraceDirXY.X].RawEccentricHorizontal;
            }
        }

        /// <summary>
        /// 応力グリッド欄、ブレースグリッド欄、ブレース偏心欄の使用可否を設定する
        /// </summary>
        private void SetBraceControlsAvailability()
        {
            // ブレース情報はブレース偏心計算に渡るが、ブレース入力情報がなければブレース偏心がないとして、
            // ブレース偏心計算をおこなわない。
            if (Column.SoftType == SoftType.Soft)
            {
                // The Soft branch is tested first, so a Soft column is fully editable whether or
                // not it has braces or deviation.
                stressGrid.ReadOnly = false;
                braceGrid.ReadOnly = false;
                checkBraceXL.Enabled = true;
                checkBraceXR.Enabled = true;
                checkBraceYL.Enabled = true;
                checkBraceYR.Enabled = true;
            }
            else if (!Column.HasBrace)
            {
                stressGrid.ReadOnly = false;
                // Without brace input, stress stays editable, but the brace grid and joint check
                // boxes can be changed only when CrypticLevel is 1; any other level locks them.
                braceGrid.ReadOnly = CrypticLevel != 1;
                checkBraceXL.Enabled = CrypticLevel == 1;
                checkBraceXR.Enabled = CrypticLevel == 1;
                checkBraceYL.Enabled = CrypticLevel == 1;
                checkBraceYR.Enabled = CrypticLevel == 1;
            }
            else if (!Column.HasDeviation)
            {
                // 応力はすべて０、ブレース計算偏心は少なくても（偏心０、角度０）１カ所以上あるとき
                // 応力（偏心共に）は読み取り専用
                // ブレース地組と偏心は読み取り専用
                // ただし、外柱完全ピン（軸方向変形）、内柱BPは応力修正可。
                if (Column.SoftType == SoftType.Pin || Column.SoftType == SoftType.InCorePin)
                {
                    // Pin and InCorePin columns stay fully editable even when there is no
                    // deviation.
                    stressGrid.ReadOnly = false;
                    braceGrid.ReadOnly = false;
                    checkBraceXL.Enabled = true;
                    checkBraceXR.Enabled = true;
                    checkBraceYL.Enabled = true;
                    checkBraceYR.Enabled = true;
                }
                else
                {
                    // All other SoftTypes without deviation lock both grids and the check boxes
                    // unless CrypticLevel is 1.
                    stressGrid.ReadOnly = CrypticLevel != 1;
                    braceGrid.ReadOnly = CrypticLevel != 1;
                    checkBraceXL.Enabled = CrypticLevel == 1;
                    checkBraceXR.Enabled = CrypticLevel == 1;
                    checkBraceYL.Enabled = CrypticLevel == 1;
                    checkBraceYR.Enabled = CrypticLevel == 1;

                    // Clears any highlighted cell in the calculation and stress grids so that no
                    // selection is shown in this locked state.
                    gridCalculate.ClearSelection();
                    stressGrid.ClearSelection();
                }
            }
            else
            {
                // When the column has deviation, everything is editable.
                stressGrid.ReadOnly = false;
                braceGrid.ReadOnly = false;
                checkBraceXL.Enabled = true;
                checkBraceXR.Enabled = true;
                checkBraceYL.Enabled = true;
                checkBraceYR.Enabled = true;
            }

            // A base name starting with "PB" hides groupBox1, groupBox4 and the brace picture, in
            // addition to the enable rules below.
            if(Column.Base.Name.Substring(0, 2).Equals("PB") == true)
            {
                groupBox1.Visible = false;
                groupBox4.Visible = false;
                pictureBrace.Visible = false;
            }

            // Each vertical eccentricity and angle input is enabled only when the model's RawJoint
            // for that brace is true and its check box was enabled above. For example, RawJoint
            // true with no brace and CrypticLevel 2 leaves the input disabled.
            numericBraceXLVerticalEccentricity.Enabled =
                (Column.Brace[BraceDirXY.X, BraceDirLR.L].RawJoint && checkBraceXL.Enabled);
            numericBraceXLVerticalAngle.Enabled =
                (Column.Brace[BraceDirXY.X, BraceDirLR.L].RawJoint && checkBraceXL.Enabled);
            numericBraceXRVerticalEccentricity.Enabled =
                (Column.Brace[BraceDirXY.X, BraceDirLR.R].RawJoint && checkBraceXR.Enabled);
            numericBraceXRVerticalAngle.Enabled =
                (Column.Brace[BraceDirXY.X, BraceDirLR.R].RawJoint && checkBraceXR.Enabled);
            numericBraceYLVerticalEccentricity.Enabled =
                (Column.Brace[BraceDirXY.Y, BraceDirLR.L].RawJoint &&checkBraceYL.Enabled);
            numericBraceYLVerticalAngle.Enabled =
                (Column.Brace[BraceDirXY.Y, BraceDirLR.L].RawJoint && checkBraceYL.Enabled);
            numericBraceYRVerticalEccentricity.Enabled =
                (Column.Brace[BraceDirXY.Y, BraceDirLR.R].RawJoint && checkBraceYR.Enabled);
            numericBraceYRVerticalAngle.Enabled =
                (Column.Brace[BraceDirXY.Y, BraceDirLR.R].RawJoint && checkBraceYR.Enabled);
            // Round columns never get an editable horizontal eccentricity, which matches the
            // zeroing in RecoverBraceDeviationData.
            if (IsRoundColumnBase())
            {
                numericBraceXHorizontalEccentricity.Enabled = false;
                numericBraceYHorizontalEccentricity.Enabled = false;
            }
            else
            {
                // A direction's horizontal eccentricity is enabled when either side's box is both
                // enabled and checked; e.g. YL unchecked and YR checked and enabled enables the Y
                // input.
                numericBraceYHorizontalEccentricity.Enabled =
                          (checkBraceYL.Enabled && checkBraceYL.Checked)
                          || (checkBraceYR.Enabled && checkBraceYR.Checked);
                numericBraceXHorizontalEccentricity.Enabled =
                (checkBraceXL.Enabled && checkBraceXL.Checked)
                || (checkBraceXR.Enabled && checkBraceXR.Checked);
            }
            // The "PH" prefix check runs last, so it overrides the enables set above for all six
            // eccentricity inputs and zeroes their displayed values. The angle inputs and the
            // model values are left unchanged.
            if(Column.Base.Name.Substring(0, 2).Equals("PH") == true)
            {
                numericBraceXLVerticalEccentricity.Enabled = false;
                numericBraceXRVerticalEccentricity.Enabled = false;
                numericBraceXHorizontalEccentricity.Enabled = false;
                numericBraceYLVerticalEccentricity.Enabled = false;
                numericBraceYRVerticalEccentricity.Enabled = false;
                numericBraceYHorizontalEccentricity.Enabled = false;

                numericBraceXLVerticalEccentricity.Value = 0.0M;
                numericBraceXRVerticalEccentricity.Value = 0.0M;
                numericBraceXHorizontalEccentricity.Value = 0.0M;
                numericBraceYLVerticalEccentricity.Value = 0.0M;
                numericBraceYRVerticalEccentricity.Value = 0.0M;
                numericBraceYHorizontalEccentricity.Value = 0.0M;
            }
        }

        /// <summary>
        /// グリッドビューのスタイルを整える 
        /// </summary>
        /// <param name="value"></param>
        private bool StressFormatter(ref object value)
        {
            // QuZone and DispJudge values are replaced by their display strings, but the method
            // still returns false for them. Any other type passes through unchanged and also
            // returns false.
            if (value is QuZone)
                value = FormUtilities.GetZoneName((QuZone)value);
            else if (value is DispJudge)
                value = FormUtilities.GetDispJudgeString((DispJudge)value);
            else if (value is CalcJudge)
            {
                // Only CalcJudge returns true, which is what makes UpdateMainGridData centre that
                // cell.
                value = FormUtilities.GetCalcJudgeString((CalcJudge)value);
                return true;
            }
            return false;
        }

        /// <summary>
        /// ブレースグリッドのスタイルを整える
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        private void SetBraceGridRowStyle(int columnIndex, int rowIndex)
        {
            // Clearing Tag removes the binder, so UpdateGridData and SaveGridData will skip this
            // cell from now on. The cell is also emptied, locked and given the not-in-use colour.
            braceGrid[columnIndex, rowIndex].Value = String.Empty;
            braceGrid[columnIndex, rowIndex].Tag = null;
            braceGrid[columnIndex, rowIndex].ReadOnly = true;
            braceGrid[columnIndex, rowIndex].Style.BackColor = Properties.Settings.Default.colorCellNotUse;
        }

        /// <summary>
        /// ブレース図を描画
        /// </summary>
        private void ShowBrace()
        {
            // With no brace joint, the brace grid is hidden and the stress grid fills the space.
            // The early return leaves column visibility and merges untouched.
            if (Column.IsBraceJoint() == false)
            {
                braceGrid.Visible = false;
                stressGrid.Dock = DockStyle.Fill;
                return;
            }

            braceGrid.Visible = true;
            // workColumn pairs each entry of target with a brace grid column by index: XR goes to
            // 2, XL to 3, YR to 4, YL to 5.
            Int32[] workColumn = new Int32[] { 2, 3, 4, 5 };
            BraceSingle[] target = new BraceSingle[]
            {
                Column.Brace[BraceDirXY.X,BraceDirLR.R],
                Column.Brace[BraceDirXY.X,BraceDirLR.L],
                Column.Brace[BraceDirXY.Y,BraceDirLR.R],
                Column.Brace[BraceDirXY.Y,BraceDirLR.L],
            };
            for(int n = 0; n < target.Length; n++)
            {
                // A brace without a joint has its column hidden; the columns of jointed braces are
                // shown.
                if (target[n].Joint == false)
                {
                    // 継ぎ手がない
                    braceGrid.Columns[workColumn[n]].Visible = false;
                    continue;
                }
                else
                {
                    braceGrid.Columns[workColumn[n]].Visible = true;
                    //ブレースで継手がある場合
                    if (Column.Brace[BraceDirXY.X, BraceDirLR.R].Joint == true)
                    {
                        braceGrid.Merge(2, 0, 2, 1);
                    }
                    if (Column.Brace[BraceDirXY.Y, BraceDirLR.R].Joint == true)
                    {
                        braceGrid.Merge(4, 0, 2, 1);
                    }
                }
            }

            // Docking to the bottom leaves room above for the now visible brace grid.
            stressGrid.Dock = DockStyle.Bottom;
        }

        /// <summary>
        /// 反曲点高さの簡易入力のグリッドの値を反映
        /// </summary>
        /// <param name="targetGrid"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <param name="value"></param>
        private void SaveGridData(DataGridViewExt targetGrid, int rowIndex, int columnIndex, object value)
        {
            // The value is turned into a decimal by parsing its text, so non-numeric input makes
            // decimal.Parse throw a FormatException.
            var binder = targetGrid[columnIndex, rowIndex].Tag as FormUtilities.Binder;
            if (binder != null && value != null)
                binder.SetValue(decimal.Parse(value.ToString()), true, true);

            // Recalculation runs even when the cell has no binder or the value is null, in which
            // case nothing was stored.
            ReCalculateMainGridData();
        }

        /// <summary>
        /// 柱タイプ名取得
        /// </summary>
        /// <returns>柱タイプ名</returns>
        private String GetColumnTypeName()
        {
            String columnTypeName = String.Empty;
            // Column types other than the three listed produce an empty string, which makes
            // GetBraceImageName return an empty key.
            switch (Column.Column.Type)
            {
                case ColumnType.Square:
                    columnTypeName = Resources.ColumnShapeSquare;
                    break;
                case ColumnType.Round:
                    columnTypeName = Resources.ColumnShapeRound;
                    break;
                case ColumnType.Universal:
                    columnTypeName = Resources.ColumnShapeUniversal;
                    break;
            }
            return columnTypeName;
        }

        /// <summary>
        /// 丸柱判定
        /// </summary>
        /// <returns>
        ///     <c>true</c> 丸柱である.
        ///     <c>false</c> 丸柱ではない.
        /// </returns>
        private Boolean IsRoundColumnBase()
        {
            // Roundness is decided by ordinal comparison of the resource display names rather than
            // of the ColumnType value.
            return String.CompareOrdinal(GetColumnTypeName(), Resources.ColumnShapeRound) == 0;
        }

        /// <summary>
        /// ブレースのデータを図に表示
        /// </summary>
        private void DrawBraceData()
        {
            String columnTypeName = GetColumnTypeName();
            String.Compare(Resources.ColumnShapeRound, columnTypeName);

            //01 工法
            //02 Aw[aw]の値
            //03 An[Vn]tの値
            //04 角度の番号
            String imageName = GetBraceImageName(Column.Base.Method.Name, columnTypeName, Column.Base.Model.Name, Column.Angle.Angle.ToString().Replace("Angle", "") + "°");
            Bitmap baseImage = GetBraceImage(imageName);
            // If no bitmap matches the key, the picture box keeps its previous image.
            if (baseImage == null)
                return;
            // The texts are drawn directly onto the bitmap that GetBraceImage returned.
            Graphics targetImageObj = Graphics.FromImage(baseImage);

            // Each DrawUnit pairs a control's Enabled flag and text with red colour and a fixed
            // pixel position on the figure. Because only enabled entries are drawn, disabled
            // inputs, such as the eccentricities locked for "PH", do not appear.
            List<DrawUnit> braceDrawList = new List<DrawUnit>();
            braceDrawList.Add(new DrawUnit(
                numericBraceXRVerticalAngle.Enabled, numericBraceXRVerticalAngle.Text,
                Color.Red, new PointF(232, 232)));
            braceDrawList.Add(new DrawUnit(
                numericBraceXLVerticalAngle.Enabled, numericBraceXLVerticalAngle.Text,
                Color.Red, new PointF(71, 225)));
            braceDrawList.Add(new DrawUnit(
                 numericBraceYRVerticalAngle.Enabled, numericBraceYRVerticalAngle.Text,
                 Color.Red, new PointF(319, 15)));
            braceDrawList.Add(new DrawUnit(
                  numericBraceYLVerticalAngle.Enabled, numericBraceYLVerticalAngle.Text,
                  Color.Red, new PointF(325, 141)));
            //ブレースの転び偏心
            braceDrawList.Add(new DrawUnit(
                numericBraceXRVerticalEccentricity.Enabled, numericBraceXRVerticalEccentricity.Text,
                Color.Red, new PointF(248, 275)));
            braceDrawList.Add(new DrawUnit(
                numericBraceXLVerticalEccentricity.Enabled, numericBraceXLVerticalEccentricity.Text,
                Color.Red, new PointF(61, 275)));
            braceDrawList.Add(new DrawUnit(
                 numericBraceYRVerticalEccentricity.Enabled, numericBraceYRVerticalEccentricity.Text,
                 Color.Red, new PointF(389, 11)));
            braceDrawList.Add(new DrawUnit(
                  numericBraceYLVerticalEccentricity.Enabled, numericBraceYLVerticalEccentricity.Text,
                  Color.Red, new PointF(393, 134)));
            braceDrawList.Add(new DrawUnit(
                 numericBraceYHorizontalEccentricity.Enabled, numericBraceYHorizontalEccentricity.Text,
                 Color.Red, new PointF(196, 152)));
            braceDrawList.Add(new DrawUnit(
                  numericBraceXHorizontalEccentricity.Enabled, numericBraceXHorizontalEccentricity.Text,
                  Color.Red, new PointF(33, 95)));
            //図の差し替え
            foreach (DrawUnit drawUnit in braceDrawList)
            {
                if (drawUnit.IsAvailable)
                    targetImageObj.DrawString(drawUnit.Text, drawUnit.DrawFont, drawUnit.Brush, drawUnit.Location);
            }
            // The drawn bitmap is assigned and Refresh repaints the picture box immediately.
            pictureBrace.Image = baseImage;
            pictureBrace.Refresh();
        }

        /// <summary>
        /// 画像ファイル名取得
        /// </summary>
        /// <param name="methodType">工法</param>
        /// <param name="shapeType">形状</param>
        /// <param name="modelType">型番</param>
        /// <param name="angleValue">ブレース角度</param>
        /// <returns>画像ファイル名</returns>
        private String GetBraceImageName(String methodType, String shapeType, String modelType, String angleValue)
        {
            // The key has three parts joined with "-": a prefix from the model name, the value
            // from Master for the model, and the angle index. For example, "BC", "4" and "1" give
            // "BC-4-1", which GetBraceImage recognises.
            String[] parts = new String[3];

            try
            {
                // A shape name of one character or less, such as the empty name of an unknown
                // column type, yields an empty key.
                if (shapeType.Length > 1)
                {
                    switch (methodType)
                    {
                        // For these three methods, the prefix is the first two letters of the
                        // model name in upper case.
                        case METHOD_TYPE_HIBASE_NEO:
                        case METHOD_TYPE_HIBASE_ECO:
                        case METHOD_TYPE_PINBASE:
                            parts[0] = modelType.Substring(0, 2).ToUpper();
                            break;
                        case METHOD_TYPE_HIBASE_SUPER:
                            // For the super method, round and universal columns use only the first
                            // letter; square columns keep two letters only for GX, BS and BC, and
                            // use the first letter otherwise.
                            if (String.Compare(shapeType, Resources.ColumnShapeRound) == 0 || String.Compare(shapeType, Resources.ColumnShapeUniversal) == 0)
                            {
                                parts[0] = modelType.Substring(0, 1).ToUpper();
                            }
                            else if (String.Compare(shapeType, Resources.ColumnShapeSquare) == 0)
                            {
                                String type = modelType.Substring(0, 2).ToUpper();
                                if (type == "GX" || type == "BS" || type == "BC")
                                {
                                    parts[0] = type;
                                }
                                else
                                {
                                    parts[0] = type.Substring(0, 1);
                                }
                            }
                            break;
                    }
                    // When the method matches no case, parts[0] stays null. String.Join treats
                    // null as empty, giving a key such as "-4-0" that GetBraceImage does not
                    // recognise.
                    parts[1] = Master.Instance.GetAbVAndAbN(Column.Base.Model.Name).ToString();
                    parts[2] = GetAngleIndex(angleValue);

                    return String.Join("-", parts);
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                // Any exception, for example from Substring on a model name that is too short,
                // results in an empty key, so no figure is drawn.
                return "";
            }

        }

        /// <summary>
        /// ブレース図画像を取得
        /// </summary>
        /// <param name="imageName">画像名</param>
        /// <returns></returns>
        private Bitmap GetBraceImage(string imageName)
        {
            // Keys without a case return null, and DrawBraceData stops before drawing. The KB keys
            // reuse the EB bitmaps.
            Bitmap result = null;
            switch (imageName)
            {
                case "B-4-0":
                    result = Resources.B_4_0;
                    break;
                case "B-12-0":
                    result = Resources.B_12_0;
                    break;
                case "BC-4-0":
                    result = Resources.BC_4_0;
                    break;
                case "BC-4-1":
                    result = Resources.BC_4_1;
                    break;
                case "BC-4-2":
                    result = Resources.BC_4_2;
                    break;
                case "BC-4-3":
                    result = Resources.BC_4_3;
                    break;
                case "BS-4-0":
                    result = Resources.BS_4_0;
                    break;
                case "BS-4-1":
                    result = Resources.BS_4_1;
                    break;
                case "BS-4-2":
                    result = Resources.BS_4_2;
                    break;
                case "BS-4-3":
                    result = Resources.BS_4_3;
                    break;
                case "EB-4-0":
                    result = Resources.EB_4_0;
                    break;
                case "EB-8-0":
                    result = Resources.EB_8_0;
                    break;
                case "EB-12-0":
                    result = Resources.EB_12_0;
                    break;
                case "EH-4-0":
                    result = Resources.EH_4_0;
                    break;
                case "EH-4-1":
                    result = Resources.EH_4_1;
                    break;
                case "EJ-4-0":
                    result = Resources.EJ_4_0;
                    break;
                case "EM-4-0":
                    result = Resources.EM_4_0;
                    break;
                case "EM-8-0":
                    result = Resources.EM_8_0;
                    break;
                case "EP-8-0":
                    result = Resources.EP_8_0;
                    break;
                case "ER-4-0":
                    result = Resources.ER_4_0;
                    break;
                case "ER-8-0":
                    result = Resources.ER_8_0;
                    break;
                case "GB-4-0":
                    result = Resources.GB_4_0;
                    break;
                case "GB-8-0":
                    result = Resources.GB_8_0;
                    break;
                case "GB-12-0":
                    result = Resources.GB_12_0;
                    break;
                case "GH-4-0":
                    result = Resources.GH_4_0;
                    break;
                case "GH-4-1":
                    result = Resources.GH_4_1;
                    break;
                case "GM-8-0":
                    result = Resources.GM_8_0;
                    break;
                case "GX-8-0":
                    result = Resources.GX_8_0;
                    break;
                case "H-4-0":
                    result = Resources.H_4_0;
                    break;
                case "H-4-1":
                    result = Resources.H_4_1;
                    break;
                case "R-4-0":
                    result = Resources.R_4_0;
                    break;
                case "R-8-0":
                    result = Resources.R_8_0;
                    break;
                case "PH-4-0":
                    result = Resources.PH_4_0;
                    break;
                case "PH-4-1":
                    result = Resources.PH_4_1;
                    break;
                case "LB-4-0":
                    result = Resources.LB_4_0;
                    break;
                case "LB-8-0":
                    result = Resources.LB_8_0;
                    break;
                case "KB-4-0":
                    result = Resources.EB_4_0;
                    break;
                case "KB-8-0":
                    result = Resources.EB_8_0;
                    break;
                case "KB-12-0":
                    result = Resources.EB_12_0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// ブレース角度を取得
        /// </summary>
        /// <param name="AngleValue">ブレース角度値</param>
        /// <returns></returns>
        private String GetAngleIndex(String AngleValue)
        {
            // The four angle resources map to "0" through "3". Any unmatched text also returns
            // "0", so it cannot be told apart from the first angle.
            if (String.Compare(Resources.ColumnAngle0, AngleValue) == 0)
            {
                return "0";
            }
            if (String.Compare(Resources.ColumnAngle90, AngleValue) == 0)
            {
                return "1";
            }
            if (String.Compare(Resources.ColumnAngle180, AngleValue) == 0)
            {
                return "2";
            }
            if (String.Compare(Resources.ColumnAngle270, AngleValue) == 0)
            {
                return "3";
            }
            return "0";
        }
    }
}
