/*
 * Runs a column-base dialog that edits a ColumnListDatum in place. Each control is bound to the
 * model through one entry in a table of chains. Each entry pairs a "push model into control"
 * action with a "pull control into model" action and lists the controls that depend on it. When a
 * control commits, UpdateControlsHelper walks its dependents in dependency order: it refills each
 * from the model, writes its current choice back, then refills it again. The UpdateChain statics
 * Initialize and Reason are shared by all entries and by nested calls. OK, Save to Default and the
 * timer-driven auto input all check the column first, using Data.CheckColumn and the warning
 * label.
 */
using Selvavel.HibaseNeo.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class ColumnDetailForm : Form
    {
        /// <summary>
        /// The model the dialog edits directly; every chain action reads or writes it, so it must
        /// be set before Load runs.
        /// </summary>
        public ColumnListDatum Data { get; set; }

        /// <summary>
        /// Passed to Data.RunCalc whenever the rebar chain writes its value, which ends most full
        /// update passes.
        /// </summary>
        public CalculationParameter CalcParam { get; set; }

        public bool BracePunch { get; private set; }

        /// <summary>
        /// Queue of scripted control inputs; if it is non-null at Load the timer starts, consumes
        /// one entry per tick and closes the dialog with OK once the queue is empty.
        /// </summary>
        internal AutoInputs AutoInput { get; set; }
        /// <summary>
        /// Designer field names whose current values CreateAutoInput reports, in the same order.
        /// </summary>
        internal string[] AutoInputControls { get; set; }

        /// <summary>
        /// Dependency table searched by Origin; a control listed in some entry's Chains is resolved
        /// by finding the entry whose Origin is that control.
        /// </summary>
        readonly List<UpdateChain> UpdateChains;

        const string METHOD_TYPE_HIBASE_NEO = "ハイベースNEO";
        const string METHOD_TYPE_HIBASE_ECO = "ハイベース・エコ";
        const string METHOD_TYPE_HIBASE_SUPER = "スーパーハイベース";

        /// <summary>
        /// Shown and enabled by SetControlState only for an H column (ColumnType.Universal); the
        /// second array gets the opposite treatment.
        /// </summary>
        readonly Control[] ControlsUniversalOnly;
        readonly Control[] ControlsNotUniversalOnly;

        /// <summary>
        /// Shape and reference width seen by the previous thickness refill, so the next refill can
        /// tell whether the list must be rebuilt.
        /// </summary>
        ColumnType PreviousType;
        decimal[] PreviousRefSize = null;

        /// <summary>
        /// InitializeComponent must run first: the arrays and the chain table below capture
        /// references to the designer's controls.
        /// </summary>
        public ColumnDetailForm()
        {
            InitializeComponent();

            // Any control added here will also have its Enabled overwritten on every
            // SetControlState call.
            ControlsUniversalOnly = new Control[]{
                labelFlangeWidth, comboUniversalSize, labelUniversal, labelUniversalBeamHeight, textUniversalBeamHeight, labelUniversalFlangeWidth,
                textUniversalFlangeWidth, labelUniversalWebThickness, textUniversalWebThickness, labelUniversalFlangeThickness, textUniversalFlangeThickness,
                buttonColPerfCalc, labelColPerfCalc
            };

            ControlsNotUniversalOnly = new Control[]{
                labelTickness
            };

            // The first entry has a null origin and is the root that Load's UpdateControls(null,
            // null) finds. Following the Chains links gives this graph: shape → material → width →
            // thickness → method → model → {H size, Fc}; H size → the four H dimension boxes; Fc →
            // anchor bolt → {angle, inner column, other pattern} → {A size, base drawing}; A → B →
            // rebar → foundation drawing.
            UpdateChains = new List<UpdateChain>
            {
                new UpdateChain(
                    null,
                    new Control[] { textColName, comboColShape, comboFc, textColPerfA,
                        textColPerfZx, textColPerfZy, textColPerfZpx, textColPerfZpy },
                    null, null
                    ),

                new UpdateChain(
                    textColName, null, 
                    (ctrl, obj) =>
                    {
                        // Name is copied both ways as plain text; CommonValidating has already
                        // checked it against its Tag rule before Validated triggers the update.
                        textColName.Text = this.Data.Column.Name;
                    },
                    (ctrl, obj) =>
                    {
                        this.Data.Column.Name = textColName.Text;
                    }
                ),

                new UpdateChain(
                    comboColShape, new Control[] { comboColMaterial },
                    (ctrl, obj) =>
                    {
                        // Refills the shape list from the master shapes, passing the current
                        // type's display name as the entry to match.
                        Utilities.ResetComboItems(comboColShape, Data.MasColShapes, FormUtilities.GetColumnTypeName(Data.Column.Type));
                    },
                    (ctrl, obj) => 
                    {
                        // comboColShape binds ValueMember "Value", so SelectedValue is the
                        // ColumnType itself.
                        Data.Column.Type = (ColumnType)comboColShape.SelectedValue;
                    }
                ),

                new UpdateChain(
                    comboColMaterial, new Control[] { comboWidth },
                    (ctrl, obj) =>
                    {
                        // Material is matched by name; the Update stores the whole selected spec
                        // object, not just its name.
                        Utilities.ResetComboItems(comboColMaterial, Data.MasColMaterials, Data.Column.Material.Name);
                    },
                    (ctrl, obj) => 
                    {
                        Data.Column.Material = (ColumnMaterialSpec)comboColMaterial.SelectedItem;
                    }
                ),

                new UpdateChain(
                    comboWidth, new Control[] { comboTickness },
                    (ctrl, obj) =>
                    {
                        // Width entries carry a decimal[] value; only its first element is turned
                        // into text for matching.
                        Utilities.ResetComboItems(comboWidth, Data.MasColSizes, Data.Column.Size.RefSize[0].ToString());
                    },
                    (ctrl, obj) =>
                    {
                        // RefSize is replaced by the selected array, which is the array
                        // PreviousRefSize is later compared with.
                        Data.Column.Size.RefSize = (decimal[])comboWidth.SelectedValue;
                    }
                ),

                new UpdateChain(
                    comboTickness, new Control[] { comboMethod },
                    (ctrl, obj) =>
                    {
                        // Only an H column can be typed into; other shapes must pick a listed
                        // thickness.
                        comboTickness.DropDownStyle = Data.Column.Type != ColumnType.Universal ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                        // For an H column the box holds the nominal flange width, checked by the flange width rule.
                        comboTickness.Tag = Data.Column.Type != ColumnType.Universal ? "板厚" : "H柱B寸法";

                        // The thickness list is refilled when the shape or width changed since
                        // the last refill; the previous thickness is kept only when the shape is
                        // the same (a square wall thickness is no H flange width). It is never refilled this way on
                        // the initialization pass. SequenceEqual compares the width arrays by
                        // content.
                        if (!UpdateChain.Initialize && (PreviousType != Data.Column.Type || PreviousRefSize == null || !PreviousRefSize.SequenceEqual(Data.Column.Size.RefSize)))
                        {
                            // Recorded before the refill so the next call compares against this
                            // width.
                            PreviousRefSize = Data.Column.Size.RefSize;
                            Utilities.ResetComboItems(comboTickness, Data.MasColThicknesses, PreviousType == Data.Column.Type, null);
                        }
                        else
                        {
                            // On the initialization pass only the width is recorded, so a later
                            // call with the same width and shape takes this branch instead of
                            // rebuilding the list.
                            if (UpdateChain.Initialize) PreviousRefSize = Data.Column.Size.RefSize;
                            // Each size class keeps its thickness in a different place; for an H
                            // column the reference thickness is used. Any other size class throws,
                            // and RunInitialize swallows that.
                            if (Data.Column.Size is SquareColumnSize)
                            {
                                Utilities.ResetComboItems(comboTickness, Data.MasColThicknesses, ((SquareColumnSize)Data.Column.Size).Thickness.ToString());
                            }
                            else if (Data.Column.Size is RoundColumnSize)
                            {
                                Utilities.ResetComboItems(comboTickness, Data.MasColThicknesses, ((RoundColumnSize)Data.Column.Size).Thickness.ToString());
                            }
                            else if (Data.Column.Size is UniversalColumnSize)
                            {
                                Utilities.ResetComboItems(comboTickness, Data.MasColThicknesses, Data.Column.Size.RefThickness.ToString());
                            }
                            else
                            {
                                throw new SystemException();
                            }
                        }
                        //最後に呼び出したコールバック用に確保
                        PreviousType = Data.Column.Type;
                    },
                    (ctrl, obj) =>
                    {
                        try
                        {
                            bool changedValue = false;
                            // obj is the committed item when the change came from
                            // SelectionChangeCommitted, or the text when it came from Validated; a
                            // null obj falls back to the box text.
                            if (obj == null) obj = ctrl.Text;
                            // For example the text "12.5" becomes 12.5m; text that is not a number
                            // throws here, the outer catch swallows it, and the model is left
                            // unchanged.
                            decimal val = (decimal)Convert.ChangeType(obj, typeof(decimal));
                            // An H column accepts any number as its reference value; other shapes
                            // take this branch only when the value is in the master thickness
                            // list.
                            if (Data.Column.Type == ColumnType.Universal || Data.MasColThicknesses.Contains(val))
                            {
                                if (Data.Column.Type != ColumnType.Universal) ctrl.Text = val.ToString();
                                // changedValue records whether the model actually moved; it
                                // decides below whether performance is recomputed.
                                if (Data.Column.Size.RefThickness != val)
                                {
                                    changedValue = true;
                                    Data.Column.Size.RefThickness = val;
                                }
                            }
                            else
                            {
                                // A value outside the list is stored directly as the square or
                                // round wall thickness instead of the reference thickness.
                                if (Data.Column.Size is SquareColumnSize)
                                {
                                    if (((SquareColumnSize)Data.Column.Size).Thickness != val)
                                    {
                                        changedValue = true;
                                        ((SquareColumnSize)Data.Column.Size).Thickness = val;
                                    }
                                }
                                else if (Data.Column.Size is RoundColumnSize)
                                {
                                    if (((RoundColumnSize)Data.Column.Size).Thickness != val)
                                    {
                                        changedValue = true;
                                        ((RoundColumnSize)Data.Column.Size).Thickness = val;
                                    }
                                }
                                else
                                {
                                    throw new SystemException();
                                }
                            }

                            // An H column's performance comes from the Calculate button instead,
                            // and nothing is recomputed while the initialization pass runs.
                            if (Data.Column.Type != ColumnType.Universal && !UpdateChain.Initialize)
                            {
                                // Example: after a width change Reason is comboWidth, so this is
                                // true; if the thickness box itself committed an unchanged value,
                                // both lines give false; a null Reason gives false.
                                var performanceUpdate = UpdateChain.Reason != null && UpdateChain.Reason != comboTickness;
                                performanceUpdate |= changedValue && UpdateChain.Reason == comboTickness;
                                // Even with false, SetColDetail still resets Size from the master
                                // data and refreshes the five performance boxes.
                                SetColDetail(performanceUpdate);
                            }
                        }
                        catch { }
                    }
                ),

                new UpdateChain(
                    comboUniversalSize, new Control[] { textUniversalBeamHeight, textUniversalFlangeWidth, textUniversalWebThickness, textUniversalFlangeThickness },
                    (ctrl, obj) =>
                    {
                        // The H size list matters only for an H column; for other shapes this
                        // entry does nothing.
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            // Read before the refill; if the master list of H sizes is empty, the
                            // four H dimensions are reset to 0 so the boxes below show zeros.
                            var prev = Data.MasColUniversalSizes;
                            Utilities.ResetComboItems(comboUniversalSize, Data.MasColUniversalSizes, Data.ColUniversalSizeString);
                            if (prev.Count < 1)
                            {
                                ((UniversalColumnSize)Data.Column.Size).BeamHeight = 0;
                                ((UniversalColumnSize)Data.Column.Size).FlangeWidth = 0;
                                ((UniversalColumnSize)Data.Column.Size).WebThickness = 0;
                                ((UniversalColumnSize)Data.Column.Size).FlangeThickness = 0;
                            }
                        }
                    },
                    (ctrl, obj) =>
                    {
                        // The Reason check skips the write when the pass has no starting control,
                        // or when a nested InitControls call earlier in the same pass has already
                        // reset Reason to null.
                        if (Data.Column.Type == ColumnType.Universal
                            && comboUniversalSize.SelectedValue != null && UpdateChain.Reason != null)
                        {
                            var univSizeNew = (UniversalColumnSize)comboUniversalSize.SelectedValue;

                            Data.ColUniversalSizeString = comboUniversalSize.Text;
                            // The chosen catalogue size inherits the width and flange-width
                            // choices already made, so they survive the swap of the Size object.
                            univSizeNew.RefSize = Data.Column.Size.RefSize;
                            univSizeNew.RefThickness = Data.Column.Size.RefThickness;
                            Data.Column.Size = univSizeNew;
                            // SetColDetail then reassigns Size from Data.MasColSize and recomputes
                            // the performance values.
                            if (!UpdateChain.Initialize) SetColDetail();
                        }
                    }
                ),

                new UpdateChain( 
                    textUniversalBeamHeight, null,
                    (ctrl, obj) =>
                    {
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            // Each of the four H dimension entries mirrors one UniversalColumnSize
                            // property and is ignored for other shapes.
                            textUniversalBeamHeight.Value = ((UniversalColumnSize)Data.Column.Size).BeamHeight;
                        }
                    },
                    (ctrl, obj) =>
                    {
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            ((UniversalColumnSize)Data.Column.Size).BeamHeight = textUniversalBeamHeight.Value;
                            // A dimension edit only refreshes the applicability warning; section
                            // performance is not recalculated until the Calculate button is
                            // pressed.
                            CheckColumn();
                        }
                    }
                ),

                new UpdateChain(
                    textUniversalFlangeWidth, null,
                    (ctrl, obj) =>
                    {
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            textUniversalFlangeWidth.Value = ((UniversalColumnSize)Data.Column.Size).FlangeWidth;
                        }
                    },
                    (ctrl, obj) =>
                    {
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            ((UniversalColumnSize)Data.Column.Size).FlangeWidth = textUniversalFlangeWidth.Value;
                            CheckColumn();
                        }
                    }
                ),

                new UpdateChain(
                    textUniversalWebThickness, null,
                    (ctrl, obj) =>
                    {
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            textUniversalWebThickness.Value = ((UniversalColumnSize)Data.Column.Size).WebThickness;
                        }
                    },
                    (ctrl, obj) =>
                    {
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            ((UniversalColumnSize)Data.Column.Size).WebThickness = textUniversalWebThickness.Value;
                            CheckColumn();
                        }
                    }
                ),

                new UpdateChain(
                    textUniversalFlangeThickness, null,
                    (ctrl, obj) =>
                    {
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            textUniversalFlangeThickness.Value = ((UniversalColumnSize)Data.Column.Size).FlangeThickness;
                        }
                    },
                    (ctrl, obj) =>
                    {
                        if (Data.Column.Type == ColumnType.Universal)
                        {
                            ((UniversalColumnSize)Data.Column.Size).FlangeThickness = textUniversalFlangeThickness.Value;
                            CheckColumn();
                        }
                    }
                ),

                new UpdateChain(
                    textColPerfA, null,
                    (ctrl, obj) =>
                    {
                        // The five performance boxes are plain two-way copies; SetColDetail and
                        // the Calculate button refresh them through InitControls.
                        textColPerfA.Value = Data.Column.Performance.A;
                    },
                    (ctrl, obj) =>
                    {
                        Data.Column.Performance.A = textColPerfA.Value;
                    }
                ),

                new UpdateChain(
                    textColPerfZx, null,
                    (ctrl, obj) =>
                    {
                        textColPerfZx.Value = Data.Column.Performance.Zx;
                    },
                    (ctrl, obj) =>
                    {
                        Data.Column.Performance.Zx = textColPerfZx.Value;
                    }
                ),

                new UpdateChain(
                    textColPerfZy, null,
                    (ctrl, obj) =>
                    {
                        textColPerfZy.Value = Data.Column.Performance.Zy;
                    },
                    (ctrl, obj) =>
                    {
                        Data.Column.Performance.Zy = textColPerfZy.Value;
                    }
                ),

                new UpdateChain(
                    textColPerfZpx, null,
                    (ctrl, obj) =>
                    {
                        textColPerfZpx.Value = Data.Column.Performance.Zpx;
                    },
                    (ctrl, obj) =>
                    {
                        Data.Column.Performance.Zpx = textColPerfZpx.Value;
                    }
                ),

                new UpdateChain(
                    textColPerfZpy, null,
                    (ctrl, obj) =>
                    {
                        textColPerfZpy.Value = Data.Column.Performance.Zpy;
                    },
                    (ctrl, obj) =>
                    {
                        Data.Column.Performance.Zpy = textColPerfZpy.Value;
                    }
                ),

                new UpdateChain(
                    comboMethod, new Control[] { comboModel },
                    (ctrl, obj) =>
                    {
                        // Method and model are stored by name only (ValueMember "Name"), unlike Fc
                        // and anchor bolt, which store the selected spec object.
                        Utilities.ResetComboItems(comboMethod, Data.MasColBaseMethods, Data.Base.Method.Name);
                    },
                    (ctrl, obj) =>
                    {
                        Data.Base.Method.Name = (string)comboMethod.SelectedValue;
                    }
                ),

                new UpdateChain(
                    comboModel, new Control[] { comboUniversalSize, comboFc },
                    (ctrl, obj) =>
                    {
                        // A model change cascades into both the H size list and the Fc list.
                        Utilities.ResetComboItems(comboModel, Data.MasColBaseModels, Data.Base.Model.Name);
                    },
                    (ctrl, obj) =>
                    {
                        Data.Base.Model.Name = (string)comboModel.SelectedValue;
                    }
                ),

                new UpdateChain(
                    comboFc, new Control[] { comboAnchorBolt},
                    (ctrl, obj) =>
                    {
                        Utilities.ResetComboItems(comboFc, Data.MasCompressiveStrengths, Data.Base.Fc.DispFc.ToString());
                    },
                    (ctrl, obj) =>
                    {
                        // The whole FcSpec item is stored; the list is matched on its DispFc text.
                        Data.Base.Fc = (FcSpec)comboFc.SelectedItem;
                    }
                ),

                new UpdateChain(
                    comboAnchorBolt, new Control[] { comboAngle, checkInnerColumn, checkAnotherPattern },
                    (ctrl, obj) =>
                    {
                        Utilities.ResetComboItems(comboAnchorBolt, Data.MasAnchorBolts, Data.Base.AnchorBolt.Name);
                    },
                    (ctrl, obj) =>
                    {
                        // After the anchor bolt is stored, UpdateColBase runs and SetControlState
                        // reapplies the shape visibility and the "EH" model rule.
                        Data.Base.AnchorBolt = (AnchorBoltSpec)comboAnchorBolt.SelectedItem;
                        Data.UpdateColBase();
                        SetControlState();
                    }
                ),

                new UpdateChain(
                    checkInnerColumn, new Control[] { comboASize, panelCartoonBase },
                    (ctrl, obj) =>
                    {
                        // The box exists only for bases that support the inner-column option;
                        // otherwise it is hidden and the flag is forced false.
                        if (Data.Base.UseInnerColumnFlag)
                        {
                            // A box that was hidden and becomes available after initialization
                            // starts unchecked, with the flag cleared, rather than showing a stale
                            // value.
                            if (!UpdateChain.Initialize && !checkInnerColumn.Visible)
                            {
                                Data.Base.InnerColumnFlag = checkInnerColumn.Checked = false;
                            }
                            else
                            {
                                checkInnerColumn.Checked = Data.Base.InnerColumnFlag;
                            }

                            checkInnerColumn.Visible = true;
                        }
                        else
                        {
                            Data.Base.InnerColumnFlag = checkInnerColumn.Visible = false;
                        }
                    },
                    (ctrl, obj) =>
                    {
                        // A hidden box always writes false, whatever its Checked state.
                        Data.Base.InnerColumnFlag = checkInnerColumn.Visible && checkInnerColumn.Checked;
                    }
                    ),

                new UpdateChain(
                    checkAnotherPattern, new Control[] { comboASize, panelCartoonBase },
                    (ctrl, obj) =>
                    {
                        // This check box shows the inverse of AnotherPatternFlag: checked means
                        // the flag is false.
                        if(Data.Base.UseAnotherPatternFlag)
                        {
                            if(!UpdateChain.Initialize && !checkAnotherPattern.Visible)
                            {
                                // When the option newly appears, the flag is reset to the base's
                                // default. For example, a default of true stores true and leaves
                                // the box unchecked.
                                checkAnotherPattern.Checked = (Data.Base.AnotherPatternFlag = Data.Base.GetAnotherPatternDefault()) != true;
                            }else{
                                checkAnotherPattern.Checked = !Data.Base.AnotherPatternFlag;
                            }

                            // The caption is rebuilt each time from a resource format and the
                            // pattern name the base reports.
                            checkAnotherPattern.Text = string.Format(Properties.Resources.FormatAnotherPatternCaption, Data.Base.GetAnotherPatternName());
                            checkAnotherPattern.Visible = true;
                        }else{
                            // When the option is unavailable the flag takes the base default, but
                            // the Update below then writes false because the box is hidden.
                            Data.Base.AnotherPatternFlag = Data.Base.GetAnotherPatternDefault();
                            checkAnotherPattern.Visible = false;
                        }
                    },
                    (ctrl, obj) =>
                    {
                        // True only when the box is visible and unchecked.
                        Data.Base.AnotherPatternFlag = checkAnotherPattern.Visible && checkAnotherPattern.Checked != true;
                    }
                    ),

                new UpdateChain(
                    comboAngle, new Control[] { comboASize, panelCartoonBase },
                    (ctrl, obj) =>
                    {
                        Utilities.ResetComboItems(comboAngle, Data.MasColAngles, FormUtilities.GetColumnAnglePatternName(Data.Angle.Angle));
                    },
                    (ctrl, obj) =>
                    {
                        // comboAngle binds ValueMember "Value", so SelectedValue is a ColumnAngle
                        // object.
                        var newValue = (ColumnAngle)comboAngle.SelectedValue;
                        if (Data.Angle.Angle != newValue.Angle)
                        {
                            // A half turn (0↔180, 90↔270) keeps the footing's orientation. Any
                            // other change is a quarter turn and swaps the A and B selections, for
                            // example 0→90 or 180→270.
                            if ((Data.Angle.Angle == ColumnAnglePattern.Angle0 && newValue.Angle != ColumnAnglePattern.Angle180)
                                || (Data.Angle.Angle == ColumnAnglePattern.Angle180 && newValue.Angle != ColumnAnglePattern.Angle0)
                                || (Data.Angle.Angle == ColumnAnglePattern.Angle90 && newValue.Angle != ColumnAnglePattern.Angle270)
                                || (Data.Angle.Angle == ColumnAnglePattern.Angle270 && newValue.Angle != ColumnAnglePattern.Angle90))
                            {
                                // Both items are saved before either list is unbound.
                                var tempValue = comboASize.SelectedItem;
                                var tempValue2 = comboBSize.SelectedItem;
                                // Items cannot be edited while a DataSource is bound, so each list
                                // is detached before it receives the other's item.
                                comboASize.DataSource = null;
                                comboBSize.DataSource = null;
                                comboASize.Items.Add(tempValue2);
                                comboBSize.Items.Add(tempValue);
                                comboASize.SelectedItem = tempValue2;
                                comboBSize.SelectedItem = tempValue;
                            }
                        }
                        // The new angle is stored even when no swap happened.
                        Data.Angle = newValue;

                    }
                ),

                new UpdateChain(
                    comboASize, new Control[] { comboBSize },
                    (ctrl, obj) =>
                    {
                        // comboASize has no ValueMember, so the Update's SelectedValue is the
                        // selected decimal item itself.
                        Utilities.ResetComboItems(comboASize, Data.MasASizes, Data.Foundation.A.ToString());
                    },
                    (ctrl, obj) =>
                    {
                        Data.Foundation.A = (decimal)comboASize.SelectedValue;
                    }
                ),

                new UpdateChain(
                    comboBSize, new Control[] { comboRebar },
                    (ctrl, obj) =>
                    {
                        // Same scheme as A: decimal items matched on their text.
                        Utilities.ResetComboItems(comboBSize, Data.MasBSizes, Data.Foundation.B.ToString());
                    },
                    (ctrl, obj) =>
                    {
                        Data.Foundation.B = (decimal)comboBSize.SelectedValue;
                    }
                ),

                new UpdateChain(
                    comboRebar, new Control[] { panelCartoonFoundation },
                    (ctrl, obj) =>
                    {
                        Utilities.ResetComboItems(comboRebar, Data.MasRebars, Data.Foundation.Rebar.Name);
                    },
                    (ctrl, obj) =>
                    {
                        // The rebar is the last link before the drawing. Storing it rebuilds the
                        // foundation data, runs the calculation with CalcParam and refreshes the
                        // warning label.
                        Data.Foundation.Rebar.Name = (string)comboRebar.SelectedValue;
                        Data.UpdateColFoundation();
                        Data.RunCalc(CalcParam, false);
                        CheckColumn();
                    }
                ),

                new UpdateChain(
                    panelCartoonBase, null,
                    (ctrl, obj) =>
                    {
                        // Handing Data to the drawing control is the drawing's only link to the
                        // model; there is no Update action because the drawing is display only.
                        columnBaseCartoon.Column = Data;
                    },
                    null
                ),

                new UpdateChain(
                    panelCartoonFoundation, null,
                    (ctrl, obj) =>
                    {
                        columnFoundationCartoon.Column = Data;
                    },
                    null
                ),
            };
        }

        /// <summary>
        /// Runs the initialization pass, applies visibility, redraws the foundation, optionally
        /// starts auto input and finally evaluates the warning label.
        /// </summary>
        private void ColumnDetailForm_Load(object sender, EventArgs e)
        {
            // Initialize is still true from the chain constructors, so this pass only pushes model
            // values into every control and writes nothing back; it clears the flag when done.
            UpdateControls(null, null);
            SetControlState();
            // A second, single-entry pass now that Initialize is false; it hands Data to the
            // foundation drawing again.
            UpdateControls(panelCartoonFoundation);

            if (AutoInput != null)
            {
                timerAutoInput.Enabled = true;
            }
            // Shows or hides the warning label for the loaded column before the user changes
            // anything.
            CheckColumn();
        }

        /// <summary>
        /// Applies visibility by shape and enablement by model; called at Load and after each
        /// anchor bolt update.
        /// </summary>
        private void SetControlState()
        {
            foreach (Control ctrl in ControlsUniversalOnly)
            {
                ctrl.Visible = ctrl.Enabled = this.Data.Column.Type == ColumnType.Universal;
            }

            foreach (Control ctrl in ControlsNotUniversalOnly)
            {
                ctrl.Visible = ctrl.Enabled = !(this.Data.Column.Type == ColumnType.Universal);
            }

            // The H size list is disabled when it holds fewer than two entries, because there is
            // nothing to choose; this must follow the loop above, which just enabled it.
            if (comboUniversalSize.Items == null || comboUniversalSize.Items.Count < 2)
            {
                comboUniversalSize.Enabled = false;
            }

            // For models whose text contains "EH" the H dimensions can only come from the size
            // list, so the four boxes are locked.
            if (comboModel.Text.Contains("EH"))
            {
                textUniversalBeamHeight.Enabled = false;
                textUniversalFlangeWidth.Enabled = false;
                textUniversalWebThickness.Enabled = false;
                textUniversalFlangeThickness.Enabled = false;
            }
            else
            {
                textUniversalBeamHeight.Enabled = true;
                textUniversalFlangeWidth.Enabled = true;
                textUniversalWebThickness.Enabled = true;
                textUniversalFlangeThickness.Enabled = true;
            }
        }

        /// <summary>
        /// Re-checks the column; a warning keeps the dialog open with an error message. Otherwise
        /// the base and foundation data are rebuilt before the dialog closes with OK.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            CheckColumn();
            if (Data.WarningColumnSize)
            {
                // The PIN method uses its own message resource; both are formatted with an empty
                // argument.
                var message = string.Format(Properties.Resources.ErrorCombinationMessage, "");
                if (Data.Base.Method.IsPIN)
                {
                    message = string.Format(Properties.Resources.ErrorCombinationMessagePIN, "");
                }
                // Removes "\n\r" pairs from the resource text before showing it.
                MessageBox.Show(
                    message.Replace("\n\r",""),
                    Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Data.UpdateColBase();
            Data.UpdateColFoundation();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The size is always re-read from the master data, but performance is recomputed only when
        /// asked. The five boxes are then refreshed from the model.
        /// </summary>
        private void SetColDetail(bool performaceUpdate = true)
        {
            this.Data.Column.Size = this.Data.MasColSize;

            if (performaceUpdate) this.Data.GetColPerformance();

            // Each performance box has no dependents, so InitControls simply pushes one model
            // value into its box.
            InitControls(textColPerfA);
            InitControls(textColPerfZx);
            InitControls(textColPerfZy);
            InitControls(textColPerfZpx);
            InitControls(textColPerfZpy);
        }

        /// <summary>
        /// Validated runs only after CommonValidating did not cancel, so the chain sees a checked
        /// value.
        /// </summary>
        private void CommonValidated(object sender, EventArgs e)
        {
            UpdateControls((Control)sender);
        }

        private void CommonValidating(object sender, CancelEventArgs e)
        {
            // Mono validates every child when the form closes, hidden ones included; the hidden
            // H-column boxes of a square or round column hold 0 and would stop OK from closing.
            if (!((Control)sender).Visible) return;
            // Checks a control's text against the rule named by its Tag and, on success, writes
            // back the value the validator returns through ref.
            var process = new Action<string, Control>((tag, ctrl) =>
            {
                if (tag != null)
                {
                    string errorMessage;
                    object value = ctrl.Text;
                    // On failure a warning is shown and e.Cancel keeps focus in the control until
                    // the text is corrected.
                    if (!FormUtilities.Validator(tag, ref value, out errorMessage))
                    {
                        MessageBox.Show(errorMessage, Properties.Resources.ValidateTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                        return;
                    }

                    var control = ctrl as ComboBox;
                    // A combo with a FormatString is reformatted. For example, comboTickness uses
                    // "0.#", so a decimal 12.50 becomes "12.5".
                    if (control != null && !string.IsNullOrEmpty(control.FormatString))
                    {
                        ctrl.Text = string.Format("{0:" + control.FormatString + "}", value);
                    }
                    else
                    {
                        ctrl.Text = value.ToString();
                    }
                }
            });

            var sender_text = sender as TextBox;
            if (sender_text != null) process(sender_text.Tag as string, sender_text);

            var sender_combo = sender as ComboBox;
            // Combos with a fixed list are skipped because their values come from the master data;
            // only an editable combo, such as the thickness box of an H column, is validated.
            if (sender_combo != null && sender_combo.DropDownStyle != ComboBoxStyle.DropDownList) process(sender_combo.Tag as string, sender_combo);
        }

        /// <summary>
        /// Shared commit handler: the sender becomes the origin of an update pass.
        /// </summary>
        private void CommonSelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateControls((Control)sender);
        }

        private void CommonCheckedChanged(object sender, EventArgs e)
        {
            UpdateControls((Control)sender);
        }

        /// <summary>
        /// Update mode: the origin's own Update runs first, so the user's new value reaches the
        /// model before anything refreshes.
        /// </summary>
        private void UpdateControls(Control control, object obj = null)
        {
            UpdateControlsHelper(control, true, obj);
        }

        /// <summary>
        /// Init mode: the origin is only refreshed from the model, while its dependents are still
        /// refreshed, written back and refreshed again.
        /// </summary>
        private void InitControls(Control control, object obj = null)
        {
            UpdateControlsHelper(control, false, obj);
        }

        /// <summary>
        /// 心理オブジェクトごとの状態更新処理
        /// </summary>
        private void UpdateControlsHelper(Control control, bool update, object obj)
        {
            // Reason and Initialize are static. A nested call, such as SetColDetail inside a
            // thickness Update, resets them when it returns, so later Update actions in the outer
            // pass see a null Reason.
            UpdateChain.Reason = control;
            // In update mode no entry is excluded from the write-back step; in init mode the
            // origin is.
            var callerControl = update ? null : control;

            //呼び出し起点の連鎖オブジェクトを検索
            var rootCheck = UpdateChains.Find(_ => _.Origin == control);
            // A control with no entry in the table, such as a button, leaves the model untouched.
            if (rootCheck == null) return;

            //連鎖関係にある表示要素を再帰的に収集
            var updateList = new List<UpdateChain>();
            // Moving a repeated entry to the end places it after every control that leads to it.
            // For example, comboASize is reached from the angle, inner-column and pattern entries
            // and ends up after all three.
            var appendList = new Action<UpdateChain>(chain =>
            {
                //可能な限り依存関係順になるように再配置
                if (updateList.Contains(chain)) updateList.Remove(chain);
                updateList.Add(chain);
            });

            Action<UpdateChain> appendChain = null;
            // Depth-first collection over Chains; entries are found by matching Origin against
            // each listed control.
            appendChain = chain =>
            {
                appendList(chain);
                if (chain.Chains != null)
                {
                    foreach (var chainControl in chain.Chains)
                    {
                        var check = UpdateChains.Find(_ => _.Origin == chainControl);
                        appendChain(check);
                    }
                }
            };
            appendChain(rootCheck);

            // Each entry is refreshed first so that a list rebuilt for new upstream choices exists
            // before its selection is written back.
            foreach (var current in updateList)
            {
                //連鎖要素を更新
                if (!update || current.Origin != control)
                {
                    // The origin is not refreshed before its Update in update mode, which would
                    // overwrite the user's input.
                    current.RunInitialize(obj);
                }

                //起点となった要素に変更を通知
                if (current.Origin != callerControl && !UpdateChain.Initialize)
                {
                    // Write back, then refresh again so the control shows what the model kept; a
                    // NullReferenceException from an Update is swallowed and the pass continues.
                    try
                    {
                        current.RunUpdate(obj);
                        current.RunInitialize(obj);
                    }
                    catch (NullReferenceException)
                    { }
                }
            }

            //初期化フラグをロウダウン＆表示要素の連鎖状態も初期化して次の呼び出しに影響させない
            UpdateChain.Initialize = false;
            // Cleared so that checks on Reason outside a pass see null.
            UpdateChain.Reason = null;
        }

        /// <summary>
        /// One row of the dependency table. The static flags belong to the form as a whole, not to
        /// one row.
        /// </summary>
        class UpdateChain
        {
            /// <summary>
            /// True from construction until the first pass finishes; while true, no Update action
            /// runs and several entries act differently.
            /// </summary>
            public static bool Initialize { get; set; }
            /// <summary>
            /// The control that started the current pass, read by the thickness and H size Update
            /// actions.
            /// </summary>
            public static Control Reason { get; set; }
            public Control Origin { get; set; }
            public Control[] Chains { get; set; }
            /// <summary>
            /// Pushes model values into Origin; Update pulls Origin's value into the model. Either
            /// may be null.
            /// </summary>
            public Action<Control, object> Initilize { get; set; }
            public Action<Control, object> Update { get; set; }
            public UpdateChain(Control origin, Control[] chain, Action<Control, object> initilaize, Action<Control, object> update)
            {
                // Every construction raises the flag, so building the table leaves the form in
                // initialization mode until Load's first pass.
                UpdateChain.Initialize = true;
                this.Origin = origin;
                this.Chains = chain;
                this.Initilize = initilaize;
                this.Update = update;
            }

            /// <summary>
            /// Any exception from a refresh is swallowed, so a failing row leaves its control as it
            /// was.
            /// </summary>
            public void RunInitialize(object obj)
            {
                try
                {
                    if (Initilize != null) Initilize(Origin, obj);
                }
                catch { }
            }

            /// <summary>
            /// Exceptions are not caught here; the caller handles only NullReferenceException.
            /// </summary>
            public void RunUpdate(object obj)
            {
                if (Update != null) Update(Origin, obj);
            }
        }

        /// <summary>
        /// Saves the current choices as defaults only when the column passes the check and the user
        /// confirms. Any exception from saving is reported in a message box rather than thrown.
        /// </summary>
        private void buttonSaveToDefault_Click(object sender, EventArgs e)
        {
            CheckColumn();
            if (Data.WarningColumnSize)
            {
                MessageBox.Show(
                    string.Format(Properties.Resources.ErrorCombinationMessage, Data.WarningColumnSizeMessage),
                    Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show(
                Properties.Resources.ConfirmSaveToDefaultMessage,
                Properties.Resources.ConfirmSaveToDefaultTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                try
                {
                    Data.SaveToDefault();
                }
                catch (Exception)
                {
                    MessageBox.Show(
                        Properties.Resources.ErrorSaveToDefaultMessage,
                        Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Passes the committed item, so the thickness Update converts that item instead of the box
        /// text.
        /// </summary>
        private void comboTickness_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateControls((Control)sender, comboTickness.SelectedItem);
        }

        /// <summary>
        /// For a square or round column the typed text is pushed only when it differs from the
        /// stored wall thickness; an H column is not handled here.
        /// </summary>
        private void comboTickness_Validated(object sender, EventArgs e)
        {
            if (Data.Column.Size is SquareColumnSize)
            {
                if (((SquareColumnSize)Data.Column.Size).Thickness != decimal.Parse(comboTickness.Text))
                {
                    UpdateControls((Control)sender, comboTickness.Text);
                }
            }
            else if (Data.Column.Size is RoundColumnSize)
            {
                if (((RoundColumnSize)Data.Column.Size).Thickness != decimal.Parse(comboTickness.Text))
                {
                    UpdateControls((Control)sender, comboTickness.Text);
                }
            }
        }

        /// <summary>
        /// Computes H-column section properties from the current dimensions and copies them into
        /// the performance model and boxes.
        /// </summary>
        private void buttonColPerfCalc_Click(object sender, EventArgs e)
        {
            var uni = Data.Column.Size as UniversalColumnSize;
            if (uni != null)
            {
                bool noError = true;

                try
                {
                    // PropertyCopy fills the existing Performance object, which the performance
                    // boxes read from.
                    Utilities.PropertyCopy(Data.Column.Performance, Data.Calculator.calcColSpec(uni));

                    InitControls(textColPerfA);
                    InitControls(textColPerfZx);
                    InitControls(textColPerfZy);
                    InitControls(textColPerfZpx);
                    InitControls(textColPerfZpy);

                    // noError stays true only when an argument or arithmetic error was caught, and
                    // only then is the error box shown; other exceptions propagate.
                    noError = false;
                }
                catch (ArgumentException)
                { }
                catch (ArithmeticException)
                { }

                if (noError)
                {
                    MessageBox.Show(
                        Properties.Resources.ErrorCalculation, Properties.Resources.ErrorTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                }
            }
        }

        /// <summary>
        /// For a round column, previews the performance of the thickness being typed without
        /// changing the stored size.
        /// </summary>
        private void comboTickness_TextUpdate(object sender, EventArgs e)
        {
            if (Data.Column.Size is RoundColumnSize)
            {
                // A deep copy is changed, so Data.Column.Size keeps its old thickness until the
                // value is committed.
                var col = (RoundColumnSize)Data.Column.Size.DeepCopyBySerialize();
                decimal thickness = 0;
                // Text that is not a number does nothing; each parsable keystroke recalculates and
                // refreshes the five boxes.
                if (decimal.TryParse(comboTickness.Text, out thickness))
                {
                    var temp_list = Data.MasColThicknesses;
                    col.Thickness = thickness;
                    bool noError = true;

                    try
                    {
                        Utilities.PropertyCopy(Data.Column.Performance, Data.Calculator.calcColSpec(col));

                        InitControls(textColPerfA);
                        InitControls(textColPerfZx);
                        InitControls(textColPerfZy);
                        InitControls(textColPerfZpx);
                        InitControls(textColPerfZpy);

                        noError = false;
                    }
                    catch (ArgumentException)
                    { }
                    catch (ArithmeticException)
                    { }

                    if (noError)
                    {
                        MessageBox.Show(
                            Properties.Resources.ErrorCalculation, Properties.Resources.ErrorTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Replays one scripted input per tick (interval 5 ms) as though the user had entered it.
        /// </summary>
        private void timerAutoInput_Tick(object sender, EventArgs e)
        {
            // An empty queue closes the dialog with OK; a null queue only stops the timer.
            if (AutoInput == null || AutoInput.Count == 0)
            {
                if (AutoInput != null)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

                timerAutoInput.Enabled = false;
                return;
            }

            // The entry is removed before the field lookup, so an unknown field name just consumes
            // one tick.
            var input = AutoInput.First();
            AutoInput.RemoveAt(0);


            // Looks up the designer field by name, so inputs name private fields such as
            // "comboColShape".
            var field = this.GetType().GetField(input.Control, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field == null) return;

            var control = field.GetValue(this) as Control;

            // Focus is moved first so the previously focused control can validate before the value
            // changes.
            control.Focus();
            var control_txt = control as TextBox;
            if (control_txt != null)
            {
                // A read-only text box, or a combo value that FindStringExact cannot match, throws
                // out of the tick handler.
                if (control_txt.ReadOnly)
                {
                    throw new SystemException();
                }
                control_txt.Text = input.Value;
            }

            var control_cbo = control as ComboBox;
            if (control_cbo != null)
            {
                var idx = control_cbo.FindStringExact(input.Value);
                if (idx != -1)
                {
                    control_cbo.SelectedIndex = idx;
                }
                else
                {
                    throw new SystemException();
                }
            }

            var control_btn = control as Button;
            if (control_btn != null)
            {
                // A button is clicked; UpdateControls below then finds no chain for it and
                // returns.
                control_btn.PerformClick();
            }

            var control_chk = control as CheckBox;
            if (control_chk != null)
            {
                // Setting Checked raises CheckedChanged, which already runs the chain once; the
                // call below runs it a second time.
                control_chk.Checked = bool.Parse(input.Value);
            }

            // Programmatic changes do not raise SelectionChangeCommitted or Validated, so the
            // update pass is started here.
            this.UpdateControls(control);
        }

        /// <summary>
        /// Captures the current values of the AutoInputControls fields. The result lines up with
        /// them index for index, in the text form the timer replays.
        /// </summary>
        internal string[] CreateAutoInput()
        {
            var result = new List<string>();

            // Unknown names, buttons, and hidden or disabled controls all yield an empty string.
            foreach (var input in AutoInputControls)
            {
                var ret = string.Empty;
                var field = this.GetType().GetField(input, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    var control = field.GetValue(this) as Control;
                    // Visible is false while the form itself is not shown, so this must run on a
                    // displayed dialog to return real values.
                    if (control.Visible && control.Enabled)
                    {
                        var control_txt = control as TextBox;
                        if (control_txt != null)
                        {
                            ret = control_txt.Text;
                        }

                        var control_cbo = control as ComboBox;
                        if (control_cbo != null)
                        {
                            ret = control_cbo.Text;
                        }

                        var control_chk = control as CheckBox;
                        if (control_chk != null)
                        {
                            ret = control_chk.Checked.ToString();
                        }
                    }
                }

                result.Add(ret);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Refreshes Data's applicability check and mirrors WarningColumnSize on the red label.
        /// </summary>
        private void CheckColumn()
        {
            Data.CheckColumn(false, false, false, false, 0M, false, false);
            labelSizeWorning.Visible = Data.WarningColumnSize;
            // For a PIN method the label text and tooltip title switch to PIN resources; nothing
            // here switches them back.
            if (Data.Base.Method.IsPIN)
            {
                labelSizeWorning.Text = Properties.Resources.SizeWorningText;
                toolTipWarning.ToolTipTitle = Properties.Resources.SizeWorningToolTipTitle;
            }
            // A single space, not empty text, so the label keeps a tooltip that can show its
            // warning title.
            toolTipWarning.SetToolTip(labelSizeWorning, " ");
        }
    }
}
