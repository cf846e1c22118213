/*
 * Shows a shear check for one column base in a dialog. Load copies values from Data into the
 * controls, then nearly every control change calls ReCalc. ReCalc writes the control values back
 * into Data.CalcParam and Data.Base, reruns the calculation once loading is done, and refreshes
 * the expression labels, the OK/NG verdict and the size text. The A, B and rebar combo boxes
 * cascade into each other. Cancel restores only d1, from a hidden copy taken at load.
 */
using System;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class ConsiderationShearForm : Form
    {
        /// <summary>フォームロード完了フラグ</summary>
        private bool Loaded;

        /// <summary>コントロールの値変更で計算をして良いかどうか</summary>
        /// <remarks>FormLoad中はfalse</remarks>
        private bool canTriggerEvent;

        /// <summary>
        /// Data serves as both input and output: ReCalc overwrites its CalcParam and Base fields
        /// live. Load dereferences it, so it must be set before the form is shown.
        /// </summary>
        public ColumnListDatum Data { get; set; }
        public BuildingInfo Building { get; set; }
        public CalculationParameter CalcParam { get; set; }
        public ConsiderationKind Consider { get; set; }
        public PressDir PressDir { get; set; }
        public StressDir StressDir { get; set; }
        /// <summary>
        /// Built from the five settings at load. It fills the check box texts and produces the
        /// per-direction expressions and the verdict source.
        /// </summary>
        private ShearExpression Expression { get; set; }

        public ConsiderationShearForm()
        {
            InitializeComponent();
        }

        private void ConsiderationShearForm_Load(object sender, EventArgs e)
        {
            // Created here rather than in the constructor because the constructor takes no
            // arguments, so Data and the direction properties are only available by load time.
            Expression = new ShearExpression(Data, CalcParam, Consider, StressDir, PressDir);
            // Publishes the column to the shared validator item so validation rules can see it.
            // FormClosed resets it to null.
            Forms.FormUtilities.ValidatorItem.Column = Data;
            // Format replaces the brace-numbered placeholders in the designer text with values
            // from the expression.
            checkEmbedded.Text = Expression.Format(checkEmbedded.Text);
            checkWelding.Text = Expression.Format(checkWelding.Text);
            // クリアベースの場合は非表示
            if (Data.Base.Method.IsClearbase)
            {
                // Trims the form so it ends at the picture's right edge. With the designer layout,
                // labelSize ends at 338+147=485 and the picture at 3+330=333, so the width shrinks
                // by 152.
                Size = new System.Drawing.Size(
                                (Size.Width - (labelSize.Location.X + labelSize.Size.Width))
                                + (picturePunch.Location.X + picturePunch.Size.Width), Size.Height);
                // Enabled is cleared along with Visible, so the hidden controls also drop out of
                // tabbing and input.
                foreach (Control item in new Control[] { labelFc, comboFc, labelInput, labelSize, labelD2, decimalTextD2,
                                        labelA2, comboASize, labelB2, comboBSize, labelRebar, comboRebar })
                    item.Visible = item.Enabled = false;
                CenterToParent();
            }
            // The &= clears a saved true when the base method cannot weld the washer. The hidden
            // check box and the next calculation then both see false.
            Data.CalcParam.WeldingWasher &= Data.Base.Method.CanWeldingWasher;
            checkWelding.Checked = Data.CalcParam.WeldingWasher;
            checkWelding.Visible = Data.Base.Method.CanWeldingWasher;
            Data.CalcParam.EmbeddedSlab &= Data.Base.Method.CanEmbeddedSlab;
            checkEmbedded.Checked = Data.CalcParam.EmbeddedSlab;
            checkEmbedded.Visible = Data.Base.Method.CanEmbeddedSlab;
            // Setting DataSource, SelectedItem and the Checked values raises change events here.
            // Those events reach ReCalc, which returns at once because canTriggerEvent is still
            // false.
            comboFc.DataSource = Master.Instance.GetCompressiveStrengthsForSlab();
            comboFc.SelectedItem = Data.CalcParam.SlabFc;

            // The direction group only matters when at least one of the two options is possible.
            groupEffective.Visible = Data.Base.Method.CanWeldingWasher || Data.Base.Method.CanEmbeddedSlab;
            checkEffectiveXPlus.Checked = Data.CalcParam.EffectiveXPlus;
            checkEffectiveXMinus.Checked = Data.CalcParam.EffectiveXMinus;
            checkEffectiveYPlus.Checked = Data.CalcParam.EffectiveYPlus;
            checkEffectiveYMinus.Checked = Data.CalcParam.EffectiveYMinus;

            decimalTextD1.Value = Data.Base.Slabd1;
            // The hidden box keeps the d1 value from opening time, because ReCalc overwrites
            // Data.Base.Slabd1 and Cancel restores it from here.
            d1HiddenText.Value = Data.Base.Slabd1;
            // Caps the shown d2 at 250. For example, a stored 300 shows as 250, and the first
            // ReCalc writes 250 back into Data.Base.Slabd2.
            decimalTextD2.Value = Data.Base.Slabd2 > 250 ? 250 : Data.Base.Slabd2;

            // For a pin base the d1/d2 inputs and explanations are hidden. The two check boxes
            // move up into the rows the explanations held (y=218 and 243).
            if (Data.Base.Method.IsPIN)
            {
                decimalTextD1.Visible = false;
                labelD1.Visible = false;
                decimalTextD2.Visible = false;
                labelD2.Visible = false;
                d1Explanation.Visible = false;
                d2Explanation.Visible = false;
                checkWelding.Location = new System.Drawing.Point(12, 218);
                checkEmbedded.Location = new System.Drawing.Point(12, 243);
                checkEmbedded.Text = Properties.Resources.PinBaseSlabMessage;
            }

            // Each combo is refilled from its master list, and the current foundation value is
            // selected by its string form.
            BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboASize, Data.MasASizes, Data.Foundation.A.ToString());
            BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboBSize, Data.MasBSizes, Data.Foundation.B.ToString());
            BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboRebar, Data.MasRebars, Data.Foundation.Rebar.Name);

            // 図
            var rm = new System.Resources.ResourceManager("Selvavel.HibaseNeo.Forms.Properties.Resources", typeof(Program).Assembly);

            // A custom image file is used when it exists. Otherwise a resource is looked up by
            // name, with a blank bitmap if the resource is missing. If no name is found, the image
            // is left as it is.
            var iraFilePath = Master.Instance.GetCustomShearInputPunchPath(Data);
            if (string.IsNullOrEmpty(iraFilePath) || !System.IO.File.Exists(iraFilePath))
            {
                var name = PunchShearImage.GetPunchImage(Data);
                if (name != null) picturePunch.Image = (System.Drawing.Image)rm.GetObject(name) ?? new System.Drawing.Bitmap(picturePunch.Width, picturePunch.Height);
            }
            else
            {
                picturePunch.Image = System.Drawing.Image.FromFile(iraFilePath);
            }


            // イベントトリガーを有効にする。
            this.canTriggerEvent = true;
            // The flag is set first so this ReCalc runs. Loaded is still false, so it skips
            // RunCalc and shows the results already held in Data.
            ReCalc();
            Loaded = true;
        }


        private void ConsiderationShearForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Forms.FormUtilities.ValidatorItem.Column = null;
        }

        /// <summary>
        /// Runs on every relevant control change. It pushes the control state into Data,
        /// recalculates once loaded, and refreshes the labels.
        /// </summary>
        private void ReCalc()
        {
            // FormLoad中は実施しない
            if (!this.canTriggerEvent) return;

            // Drawing reads the check boxes directly, so it does not depend on the values written
            // below.
            DrawSlabEllipse();

            Data.CalcParam.WeldingWasher = checkWelding.Checked;
            Data.CalcParam.EmbeddedSlab = checkEmbedded.Checked;
            Data.CalcParam.SlabFc = (int)comboFc.SelectedItem;
            Data.Base.Slabd1 = decimalTextD1.Value;
            Data.Base.Slabd2 = decimalTextD2.Value;

            Data.CalcParam.EffectiveXPlus = checkEffectiveXPlus.Checked;
            Data.CalcParam.EffectiveXMinus = checkEffectiveXMinus.Checked;
            Data.CalcParam.EffectiveYPlus = checkEffectiveYPlus.Checked;
            Data.CalcParam.EffectiveYMinus = checkEffectiveYMinus.Checked;
            // False only during the ReCalc at the end of Load.
            if (Loaded)
            {
                Data.RunCalc(CalcParam, false);
            }

            // One expression line per axis, shown side by side.
            labelCalc.Text = Expression.CreateExpression("X");
            labelCalc2.Text = Expression.CreateExpression("Y");

            // The verdict shown is only the one for the current StressDir.
            labelOkNg.Text = FormUtilities.IsOK((CalcJudge)Expression.GetOutput().QJudge[StressDir]) ? Properties.Resources.FormatShearOK : Properties.Resources.FormatShearNG;
            labelSize.Text = string.Format(
                        Properties.Resources.FormatShearSize,
                        Data.Base.L1, Data.Base.t2,
                        Data.Column.Size.CalcSize[0], Data.Column.Size.CalcSize[1],
                        Data.Foundation.X, Data.Foundation.Y
                        );

            if (Data.Base.Method.IsPIN)
            {
                // Plate thickness plus two tm layers. For example, t=20 and tm=5 give tp=30.
                decimal tp = Data.PinBase.t + Data.PinBase.tm * 2;
                labelSize.Text = string.Format(Properties.Resources.FormatShearSizePin, 
                    Data.PinBase.t.ToString(), tp.ToString(), Data.PinBase.B1X.ToString(), Data.PinBase.B1Y.ToString());
            }
        }

        /// <summary>
        /// Reloads a fresh picture and then overlays one ellipse per checked direction. Reloading
        /// first keeps ellipses from earlier calls from piling up. Any exception is swallowed, so
        /// ReCalc continues with its calculation.
        /// </summary>
        private void DrawSlabEllipse()
        {
            if (checkEmbedded.Checked)
            {
                try
                {
                    GetSlabImage();

                    if (checkEffectiveXPlus.Checked)
                    {
                        // The X-direction areas are tall 32x70 rectangles with vertical text. The
                        // Y-direction areas below are wide 70x32 rectangles with horizontal text.
                        // Coordinates are image pixels.
                        this.DrawEllipse(picturePunch.Image, new System.Drawing.Rectangle(255, 180, 32, 70), true);
                    }
                    if (checkEffectiveXMinus.Checked)
                    {
                        this.DrawEllipse(picturePunch.Image, new System.Drawing.Rectangle(65, 180, 32, 70), true);
                    }
                    if (checkEffectiveYPlus.Checked)
                    {
                        this.DrawEllipse(picturePunch.Image, new System.Drawing.Rectangle(128, 116, 70, 32), false);
                    }
                    if (checkEffectiveYMinus.Checked)
                    {
                        this.DrawEllipse(picturePunch.Image, new System.Drawing.Rectangle(128, 304, 70, 32), false);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Replaces the picture with an unmarked copy, using the same file-then-resource order as
        /// Load.
        /// </summary>
        private void GetSlabImage()
        {
            var rm = new System.Resources.ResourceManager("Selvavel.HibaseNeo.Forms.Properties.Resources", typeof(Program).Assembly);

            var iraFilePath = Master.Instance.GetCustomShearInputPunchPath(Data);
            if (string.IsNullOrEmpty(iraFilePath) || !System.IO.File.Exists(iraFilePath))
            {
                // A model without a figure gets a blank one too, so the ellipses have an image to
                // be drawn on.
                var name = PunchShearImage.GetPunchImage(Data);
                picturePunch.Image = (name == null ? null : (System.Drawing.Image)rm.GetObject(name)) ?? new System.Drawing.Bitmap(picturePunch.Width, picturePunch.Height);
            }
            else
            {
                picturePunch.Image = System.Drawing.Image.FromFile(iraFilePath);
            }
        }

        /// <summary>
        /// d1 has no Validating handler wired, so it is checked here. CommonValidate sets
        /// DialogResult to None on failure, which keeps the dialog open, or to OK on success.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            CommonValidate(decimalTextD1);
            if (DialogResult == DialogResult.OK)
            {
                Close();
            }
        }

        private void checkWelding_CheckedChanged(object sender, EventArgs e)
        {
            ReCalc();
        }

        private void checkEmbedded_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking restores the plain picture, because DrawSlabEllipse only redraws while
            // the box is checked.
            if (!checkEmbedded.Checked)
            {
                GetSlabImage();
            }
            ReCalc();
        }

        private void comboFc_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReCalc();
        }

        private void comboASize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Chains through B into the rebar handler. Each step stores its selection, reloads the
            // next list and keeps its current value, and the last step recalculates.
            Data.Foundation.A = (decimal)comboASize.SelectedValue;
            BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboBSize, Data.MasBSizes, Data.Foundation.B.ToString());
            comboBSize_SelectionChangeCommitted(sender, e);
        }

        private void comboBSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Data.Foundation.B = (decimal)comboBSize.SelectedValue;
            BRARERIX.Common.Utilities.Utilities.ResetComboItems(comboRebar, Data.MasRebars, Data.Foundation.Rebar.Name);
            comboRebar_SelectionChangeCommitted(sender, e);
        }

        private void comboRebar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Data.Foundation.Rebar.Name = (string)comboRebar.SelectedValue;
            // Applies the new A/B/rebar choice to the foundation before it is recalculated. ReCalc
            // then writes the remaining control values and refreshes the labels.
            Data.UpdateColFoundation();
            Data.RunCalc(CalcParam, false);
            ReCalc();
        }

        /// <summary>
        /// The Tag holds the rule name. The validator may rewrite the value through ref, and the
        /// result goes back into the text box.
        /// </summary>
        private void CommonValidate(object sender)
        {
            var tb = sender as TextBox;
            if (tb != null)
            {
                var rule = tb.Tag as string;
                if (rule != null)
                {
                    string errorMessage;
                    object value = tb.Text;
                    if (!FormUtilities.Validator(rule, ref value, out errorMessage))
                    {
                        DialogResult = DialogResult.None;
                        MessageBox.Show(errorMessage, Properties.Resources.ValidateTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                        tb.Text = value.ToString();
                        ReCalc();
                    }
                }
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in the box until the value passes. Only decimalTextD2 is
        /// wired to this handler.
        /// </summary>
        private void CommonValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb != null)
            {
                var rule = tb.Tag as string;
                if (rule != null)
                {
                    string errorMessage;
                    object value = tb.Text;
                    if (!FormUtilities.Validator(rule, ref value, out errorMessage))
                    {
                        MessageBox.Show(errorMessage, Properties.Resources.ValidateTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                    else
                        tb.Text = value.ToString();
                }
            }
        }

        /// <summary>
        /// Runs only after Validating passed. It then refreshes the results with the accepted
        /// value.
        /// </summary>
        private void CommonValidated(object sender, EventArgs e)
        {
            var numericTb = sender as BRARERIX.Common.Utilities.Form.DecimalTextBox;
            if (numericTb != null)
            {
                // バインドしたプロパティの値を更新する。(×ボタンで閉じた場合はここからじゃないと更新されない)
                numericTb.Value = numericTb.Value;
            }
            ReCalc();
        }

        /// <summary>
        /// Prints from Data as ReCalc last left it, using a new PrintForm each time.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            var dialog = new PrintForm();
            dialog.Building = Building;
            dialog.CalcParam = CalcParam;
            dialog.PrintShear(Data, Consider, PressDir, StressDir);
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            var dialog = new PrintForm();
            dialog.Building = Building;
            dialog.CalcParam = CalcParam;
            dialog.PreviewShear(Data, Consider, PressDir, StressDir);
        }

        private void checkEffective_CheckedChanged(object sender, EventArgs e)
        {
            ReCalc();
        }

        /// <summary>
        /// Fills a gray ellipse with the given alpha (127 of 255, about half) and centers a red
        /// label in it. For vertical text the measured width and height swap roles. With rect 32x70
        /// at (255,180) and text measuring 40 by 11: x = 255+(32-11)/2 = 265.5 and y =
        /// 180-5+(70-40)/2 = 190.
        /// </summary>
        private void DrawEllipse(System.Drawing.Image target, System.Drawing.Rectangle rect, bool isVerticalText, int alpha = 127)
        {
            var jText = Properties.Resources.SlabText;

            var g = System.Drawing.Graphics.FromImage(target);
            System.Drawing.Brush brushF = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(alpha, System.Drawing.Color.Gray));
            System.Drawing.Brush brushP = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            System.Drawing.Font fontXXS = new System.Drawing.Font("ＭＳ　明朝", 8);
            var sf = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical);
            var psize = g.MeasureString(jText, fontXXS);
            g.FillEllipse(brushF, rect);
            if (isVerticalText)
            {
                System.Drawing.PointF pointFDenominator = new System.Drawing.PointF(rect.X + (rect.Width - psize.Height) / 2,
                    rect.Y - 5 + (rect.Height - psize.Width) / 2);
                g.DrawString(jText, fontXXS, brushP, pointFDenominator, sf);
            }
            else
            {
                System.Drawing.PointF pointFDenominator = new System.Drawing.PointF(rect.X + (rect.Width - psize.Width) / 2,
                    rect.Y + (rect.Height - psize.Height) / 2);
                g.DrawString(jText, fontXXS, brushP, pointFDenominator);
            }
            // The Graphics is released once the ellipse is drawn.
            g.Dispose();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only d1 is put back. Other values ReCalc wrote into Data stay as they were when the
            // dialog was cancelled.
            Data.Base.Slabd1 = d1HiddenText.Value;
        }
    }
}
