namespace Selvavel.HibaseNeo.Forms
{
    partial class ColumnDetailForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnDetailForm));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textColName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelColPerfCalc = new System.Windows.Forms.Label();
            this.buttonColPerfCalc = new System.Windows.Forms.Button();
            this.textColPerfZpx = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.textColPerfZx = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.textColPerfA = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.textColPerfZy = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.textColPerfZpy = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textUniversalFlangeThickness = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.textUniversalWebThickness = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.textUniversalFlangeWidth = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.textUniversalBeamHeight = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.labelUniversalFlangeThickness = new System.Windows.Forms.Label();
            this.labelUniversalWebThickness = new System.Windows.Forms.Label();
            this.labelUniversalFlangeWidth = new System.Windows.Forms.Label();
            this.labelUniversalBeamHeight = new System.Windows.Forms.Label();
            this.comboTickness = new System.Windows.Forms.ComboBox();
            this.comboUniversalSize = new System.Windows.Forms.ComboBox();
            this.comboWidth = new System.Windows.Forms.ComboBox();
            this.labelTickness = new System.Windows.Forms.Label();
            this.labelFlangeWidth = new System.Windows.Forms.Label();
            this.labelUniversal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboColShape = new System.Windows.Forms.ComboBox();
            this.comboColMaterial = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.comboAnchorBolt = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.comboMethod = new System.Windows.Forms.ComboBox();
            this.comboModel = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboFc = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBSize = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.comboASize = new System.Windows.Forms.ComboBox();
            this.comboRebar = new System.Windows.Forms.ComboBox();
            this.panelCartoonBase = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkInnerColumn = new System.Windows.Forms.CheckBox();
            this.checkAnotherPattern = new System.Windows.Forms.CheckBox();
            this.columnBaseCartoon = new ColumnBaseCartoon();
            this.panelCartoonFoundation = new System.Windows.Forms.Panel();
            this.columnFoundationCartoon = new ColumnFoundationCartoon();
            this.timerAutoInput = new System.Windows.Forms.Timer(this.components);
            this.labelSizeWorning = new System.Windows.Forms.Label();
            this.toolTipWarning = new System.Windows.Forms.ToolTip(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.comboAngle = new System.Windows.Forms.ComboBox();
            this.buttonSaveToDefault = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelCartoonBase.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelCartoonFoundation.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "柱仕様";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textColName);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.comboColShape);
            this.panel1.Controls.Add(this.comboColMaterial);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 282);
            this.panel1.TabIndex = 0;
            // 
            // textColName
            // 
            this.textColName.Location = new System.Drawing.Point(76, 28);
            this.textColName.Name = "textColName";
            this.textColName.Size = new System.Drawing.Size(152, 19);
            this.textColName.TabIndex = 3;
            this.textColName.Tag = "柱名称";
            this.textColName.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textColName.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(234, 31);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "形状(&S):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "柱名称(&N):";
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(50, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(344, 1);
            this.label26.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelColPerfCalc);
            this.groupBox3.Controls.Add(this.buttonColPerfCalc);
            this.groupBox3.Controls.Add(this.textColPerfZpx);
            this.groupBox3.Controls.Add(this.textColPerfZx);
            this.groupBox3.Controls.Add(this.textColPerfA);
            this.groupBox3.Controls.Add(this.textColPerfZy);
            this.groupBox3.Controls.Add(this.textColPerfZpy);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(5, 180);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(390, 100);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "性能(&E)";
            // 
            // labelColPerfCalc
            // 
            this.labelColPerfCalc.AutoSize = true;
            this.labelColPerfCalc.Location = new System.Drawing.Point(97, 73);
            this.labelColPerfCalc.Name = "labelColPerfCalc";
            this.labelColPerfCalc.Size = new System.Drawing.Size(188, 12);
            this.labelColPerfCalc.TabIndex = 11;
            this.labelColPerfCalc.Text = "※フィレットR部は無視して計算します。";
            // 
            // buttonColPerfCalc
            // 
            this.buttonColPerfCalc.Location = new System.Drawing.Point(16, 68);
            this.buttonColPerfCalc.Name = "buttonColPerfCalc";
            this.buttonColPerfCalc.Size = new System.Drawing.Size(75, 23);
            this.buttonColPerfCalc.TabIndex = 10;
            this.buttonColPerfCalc.Text = "計算(&C)";
            this.buttonColPerfCalc.UseVisualStyleBackColor = true;
            this.buttonColPerfCalc.Click += new System.EventHandler(this.buttonColPerfCalc_Click);
            // 
            // textColPerfZpx
            // 
            this.textColPerfZpx.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZpx.FormatString = "N2";
            this.textColPerfZpx.Location = new System.Drawing.Point(295, 18);
            this.textColPerfZpx.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZpx.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZpx.Name = "textColPerfZpx";
            this.textColPerfZpx.Size = new System.Drawing.Size(60, 19);
            this.textColPerfZpx.TabIndex = 5;
            this.textColPerfZpx.Tag = "柱性能Zpx";
            this.textColPerfZpx.Text = "0.00";
            this.textColPerfZpx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textColPerfZpx.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.textColPerfZpx.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textColPerfZpx.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // textColPerfZx
            // 
            this.textColPerfZx.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZx.FormatString = "N2";
            this.textColPerfZx.Location = new System.Drawing.Point(171, 18);
            this.textColPerfZx.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZx.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZx.Name = "textColPerfZx";
            this.textColPerfZx.Size = new System.Drawing.Size(60, 19);
            this.textColPerfZx.TabIndex = 3;
            this.textColPerfZx.Tag = "柱性能Zx";
            this.textColPerfZx.Text = "0.00";
            this.textColPerfZx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textColPerfZx.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.textColPerfZx.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textColPerfZx.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // textColPerfA
            // 
            this.textColPerfA.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfA.FormatString = "N2";
            this.textColPerfA.Location = new System.Drawing.Point(53, 18);
            this.textColPerfA.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfA.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfA.Name = "textColPerfA";
            this.textColPerfA.Size = new System.Drawing.Size(60, 19);
            this.textColPerfA.TabIndex = 1;
            this.textColPerfA.Tag = "柱性能A";
            this.textColPerfA.Text = "0.00";
            this.textColPerfA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textColPerfA.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.textColPerfA.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textColPerfA.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // textColPerfZy
            // 
            this.textColPerfZy.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZy.FormatString = "N2";
            this.textColPerfZy.Location = new System.Drawing.Point(171, 43);
            this.textColPerfZy.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZy.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZy.Name = "textColPerfZy";
            this.textColPerfZy.Size = new System.Drawing.Size(60, 19);
            this.textColPerfZy.TabIndex = 7;
            this.textColPerfZy.Tag = "柱性能Zy";
            this.textColPerfZy.Text = "0.00";
            this.textColPerfZy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textColPerfZy.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.textColPerfZy.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textColPerfZy.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // textColPerfZpy
            // 
            this.textColPerfZpy.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZpy.FormatString = "N2";
            this.textColPerfZpy.Location = new System.Drawing.Point(295, 46);
            this.textColPerfZpy.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZpy.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textColPerfZpy.Name = "textColPerfZpy";
            this.textColPerfZpy.Size = new System.Drawing.Size(60, 19);
            this.textColPerfZpy.TabIndex = 9;
            this.textColPerfZpy.Tag = "柱性能Zpy";
            this.textColPerfZpy.Text = "0.00";
            this.textColPerfZpy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textColPerfZpy.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.textColPerfZpy.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textColPerfZpy.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(237, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "Zpy(cm³):";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(119, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "Zy(cm³):";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(237, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "Zpx(cm³):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(119, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "Zx(cm³):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "A(cm²):";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textUniversalFlangeThickness);
            this.groupBox2.Controls.Add(this.textUniversalWebThickness);
            this.groupBox2.Controls.Add(this.textUniversalFlangeWidth);
            this.groupBox2.Controls.Add(this.textUniversalBeamHeight);
            this.groupBox2.Controls.Add(this.labelUniversalFlangeThickness);
            this.groupBox2.Controls.Add(this.labelUniversalWebThickness);
            this.groupBox2.Controls.Add(this.labelUniversalFlangeWidth);
            this.groupBox2.Controls.Add(this.labelUniversalBeamHeight);
            this.groupBox2.Controls.Add(this.comboTickness);
            this.groupBox2.Controls.Add(this.comboUniversalSize);
            this.groupBox2.Controls.Add(this.comboWidth);
            this.groupBox2.Controls.Add(this.labelTickness);
            this.groupBox2.Controls.Add(this.labelFlangeWidth);
            this.groupBox2.Controls.Add(this.labelUniversal);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(5, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 95);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "サイズ";
            // 
            // textUniversalFlangeThickness
            // 
            this.textUniversalFlangeThickness.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalFlangeThickness.FormatString = "0.#";
            this.textUniversalFlangeThickness.Location = new System.Drawing.Point(252, 70);
            this.textUniversalFlangeThickness.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalFlangeThickness.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalFlangeThickness.Name = "textUniversalFlangeThickness";
            this.textUniversalFlangeThickness.Size = new System.Drawing.Size(30, 19);
            this.textUniversalFlangeThickness.TabIndex = 13;
            this.textUniversalFlangeThickness.Tag = "H柱t2寸法";
            this.textUniversalFlangeThickness.Text = "0";
            this.textUniversalFlangeThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textUniversalFlangeThickness.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalFlangeThickness.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textUniversalFlangeThickness.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // textUniversalWebThickness
            // 
            this.textUniversalWebThickness.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalWebThickness.FormatString = "0.#";
            this.textUniversalWebThickness.Location = new System.Drawing.Point(205, 70);
            this.textUniversalWebThickness.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalWebThickness.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalWebThickness.Name = "textUniversalWebThickness";
            this.textUniversalWebThickness.Size = new System.Drawing.Size(30, 19);
            this.textUniversalWebThickness.TabIndex = 11;
            this.textUniversalWebThickness.Tag = "H柱t1寸法";
            this.textUniversalWebThickness.Text = "0";
            this.textUniversalWebThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textUniversalWebThickness.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalWebThickness.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textUniversalWebThickness.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // textUniversalFlangeWidth
            // 
            this.textUniversalFlangeWidth.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalFlangeWidth.FormatString = "0.#";
            this.textUniversalFlangeWidth.Location = new System.Drawing.Point(148, 70);
            this.textUniversalFlangeWidth.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalFlangeWidth.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalFlangeWidth.Name = "textUniversalFlangeWidth";
            this.textUniversalFlangeWidth.Size = new System.Drawing.Size(40, 19);
            this.textUniversalFlangeWidth.TabIndex = 9;
            this.textUniversalFlangeWidth.Tag = "H柱B寸法";
            this.textUniversalFlangeWidth.Text = "0";
            this.textUniversalFlangeWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textUniversalFlangeWidth.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalFlangeWidth.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textUniversalFlangeWidth.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // textUniversalBeamHeight
            // 
            this.textUniversalBeamHeight.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalBeamHeight.FormatString = "0.#";
            this.textUniversalBeamHeight.Location = new System.Drawing.Point(91, 70);
            this.textUniversalBeamHeight.MaximumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalBeamHeight.MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalBeamHeight.Name = "textUniversalBeamHeight";
            this.textUniversalBeamHeight.Size = new System.Drawing.Size(40, 19);
            this.textUniversalBeamHeight.TabIndex = 7;
            this.textUniversalBeamHeight.Tag = "H柱H寸法";
            this.textUniversalBeamHeight.Text = "0";
            this.textUniversalBeamHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textUniversalBeamHeight.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.textUniversalBeamHeight.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.textUniversalBeamHeight.Validated += new System.EventHandler(this.CommonValidated);
            // 
            // labelUniversalFlangeThickness
            // 
            this.labelUniversalFlangeThickness.AutoSize = true;
            this.labelUniversalFlangeThickness.Location = new System.Drawing.Point(238, 73);
            this.labelUniversalFlangeThickness.Name = "labelUniversalFlangeThickness";
            this.labelUniversalFlangeThickness.Size = new System.Drawing.Size(11, 12);
            this.labelUniversalFlangeThickness.TabIndex = 12;
            this.labelUniversalFlangeThickness.Text = "x";
            // 
            // labelUniversalWebThickness
            // 
            this.labelUniversalWebThickness.AutoSize = true;
            this.labelUniversalWebThickness.Location = new System.Drawing.Point(191, 73);
            this.labelUniversalWebThickness.Name = "labelUniversalWebThickness";
            this.labelUniversalWebThickness.Size = new System.Drawing.Size(11, 12);
            this.labelUniversalWebThickness.TabIndex = 10;
            this.labelUniversalWebThickness.Text = "x";
            // 
            // labelUniversalFlangeWidth
            // 
            this.labelUniversalFlangeWidth.AutoSize = true;
            this.labelUniversalFlangeWidth.Location = new System.Drawing.Point(134, 73);
            this.labelUniversalFlangeWidth.Name = "labelUniversalFlangeWidth";
            this.labelUniversalFlangeWidth.Size = new System.Drawing.Size(11, 12);
            this.labelUniversalFlangeWidth.TabIndex = 8;
            this.labelUniversalFlangeWidth.Text = "x";
            // 
            // labelUniversalBeamHeight
            // 
            this.labelUniversalBeamHeight.AutoSize = true;
            this.labelUniversalBeamHeight.Location = new System.Drawing.Point(72, 73);
            this.labelUniversalBeamHeight.Name = "labelUniversalBeamHeight";
            this.labelUniversalBeamHeight.Size = new System.Drawing.Size(19, 12);
            this.labelUniversalBeamHeight.TabIndex = 6;
            this.labelUniversalBeamHeight.Text = "H-";
            // 
            // comboTickness
            // 
            this.comboTickness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTickness.FormatString = "0.#";
            this.comboTickness.Location = new System.Drawing.Point(304, 18);
            this.comboTickness.Name = "comboTickness";
            this.comboTickness.Size = new System.Drawing.Size(80, 20);
            this.comboTickness.TabIndex = 3;
            this.comboTickness.Tag = "板厚";
            this.comboTickness.SelectionChangeCommitted += new System.EventHandler(this.comboTickness_SelectionChangeCommitted);
            this.comboTickness.TextUpdate += new System.EventHandler(this.comboTickness_TextUpdate);
            this.comboTickness.Validating += new System.ComponentModel.CancelEventHandler(this.CommonValidating);
            this.comboTickness.Validated += new System.EventHandler(this.comboTickness_Validated);
            // 
            // comboUniversalSize
            // 
            this.comboUniversalSize.DisplayMember = "Info";
            this.comboUniversalSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUniversalSize.FormattingEnabled = true;
            this.comboUniversalSize.Location = new System.Drawing.Point(71, 44);
            this.comboUniversalSize.Name = "comboUniversalSize";
            this.comboUniversalSize.Size = new System.Drawing.Size(155, 20);
            this.comboUniversalSize.TabIndex = 5;
            this.comboUniversalSize.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // comboWidth
            // 
            this.comboWidth.DisplayMember = "Display";
            this.comboWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWidth.FormattingEnabled = true;
            this.comboWidth.Location = new System.Drawing.Point(71, 18);
            this.comboWidth.Name = "comboWidth";
            this.comboWidth.Size = new System.Drawing.Size(80, 20);
            this.comboWidth.TabIndex = 1;
            this.comboWidth.ValueMember = "Value";
            this.comboWidth.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // labelTickness
            // 
            this.labelTickness.AutoSize = true;
            this.labelTickness.Location = new System.Drawing.Point(229, 21);
            this.labelTickness.Name = "labelTickness";
            this.labelTickness.Size = new System.Drawing.Size(31, 12);
            this.labelTickness.TabIndex = 2;
            this.labelTickness.Text = "板厚:";
            // 
            // labelFlangeWidth
            // 
            this.labelFlangeWidth.AutoSize = true;
            this.labelFlangeWidth.Location = new System.Drawing.Point(229, 21);
            this.labelFlangeWidth.Name = "labelFlangeWidth";
            this.labelFlangeWidth.Size = new System.Drawing.Size(69, 12);
            this.labelFlangeWidth.TabIndex = 2;
            this.labelFlangeWidth.Text = "フランジ幅(&F):";
            // 
            // labelUniversal
            // 
            this.labelUniversal.AutoSize = true;
            this.labelUniversal.Location = new System.Drawing.Point(6, 47);
            this.labelUniversal.Name = "labelUniversal";
            this.labelUniversal.Size = new System.Drawing.Size(44, 12);
            this.labelUniversal.TabIndex = 4;
            this.labelUniversal.Text = "Ｈ柱(&H):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "幅(&W):";
            // 
            // comboColShape
            // 
            this.comboColShape.DisplayMember = "Display";
            this.comboColShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboColShape.FormattingEnabled = true;
            this.comboColShape.Location = new System.Drawing.Point(309, 28);
            this.comboColShape.Name = "comboColShape";
            this.comboColShape.Size = new System.Drawing.Size(80, 20);
            this.comboColShape.TabIndex = 5;
            this.comboColShape.ValueMember = "Value";
            this.comboColShape.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // comboColMaterial
            // 
            this.comboColMaterial.DisplayMember = "Name";
            this.comboColMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboColMaterial.FormattingEnabled = true;
            this.comboColMaterial.Location = new System.Drawing.Point(76, 53);
            this.comboColMaterial.Name = "comboColMaterial";
            this.comboColMaterial.Size = new System.Drawing.Size(152, 20);
            this.comboColMaterial.TabIndex = 7;
            this.comboColMaterial.ValueMember = "Name";
            this.comboColMaterial.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "材質(&M):";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.comboAnchorBolt);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.comboMethod);
            this.panel2.Controls.Add(this.comboModel);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.comboFc);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Location = new System.Drawing.Point(2, 315);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(216, 126);
            this.panel2.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(62, 11);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(150, 1);
            this.label28.TabIndex = 1;
            // 
            // comboAnchorBolt
            // 
            this.comboAnchorBolt.DisplayMember = "Name";
            this.comboAnchorBolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAnchorBolt.FormattingEnabled = true;
            this.comboAnchorBolt.Location = new System.Drawing.Point(109, 98);
            this.comboAnchorBolt.Name = "comboAnchorBolt";
            this.comboAnchorBolt.Size = new System.Drawing.Size(80, 20);
            this.comboAnchorBolt.TabIndex = 9;
            this.comboAnchorBolt.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 2;
            this.label23.Text = "工法(&B):";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 101);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 12);
            this.label20.TabIndex = 8;
            this.label20.Text = "アンカーボルト径:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 12);
            this.label19.TabIndex = 4;
            this.label19.Text = "型式:";
            // 
            // comboMethod
            // 
            this.comboMethod.DisplayMember = "Name";
            this.comboMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMethod.FormattingEnabled = true;
            this.comboMethod.Location = new System.Drawing.Point(65, 20);
            this.comboMethod.Name = "comboMethod";
            this.comboMethod.Size = new System.Drawing.Size(145, 20);
            this.comboMethod.TabIndex = 3;
            this.comboMethod.ValueMember = "Name";
            this.comboMethod.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // comboModel
            // 
            this.comboModel.DisplayMember = "Name";
            this.comboModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboModel.FormattingEnabled = true;
            this.comboModel.Location = new System.Drawing.Point(65, 46);
            this.comboModel.Name = "comboModel";
            this.comboModel.Size = new System.Drawing.Size(145, 20);
            this.comboModel.TabIndex = 5;
            this.comboModel.ValueMember = "Name";
            this.comboModel.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 12);
            this.label21.TabIndex = 6;
            this.label21.Text = "Fc:";
            // 
            // comboFc
            // 
            this.comboFc.DisplayMember = "DispFc";
            this.comboFc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFc.FormattingEnabled = true;
            this.comboFc.Location = new System.Drawing.Point(109, 72);
            this.comboFc.Name = "comboFc";
            this.comboFc.Size = new System.Drawing.Size(80, 20);
            this.comboFc.TabIndex = 7;
            this.comboFc.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "柱脚仕様";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.comboBSize);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Controls.Add(this.comboASize);
            this.panel4.Controls.Add(this.comboRebar);
            this.panel4.Location = new System.Drawing.Point(238, 315);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(230, 103);
            this.panel4.TabIndex = 4;
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Location = new System.Drawing.Point(62, 11);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(165, 1);
            this.label34.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 76);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(89, 12);
            this.label35.TabIndex = 6;
            this.label35.Text = "鉄筋径・種類(&R):";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(55, 12);
            this.label36.TabIndex = 2;
            this.label36.Text = "A寸法(&A):";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 50);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(55, 12);
            this.label37.TabIndex = 4;
            this.label37.Text = "B寸法(&B):";
            // 
            // comboBSize
            // 
            this.comboBSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBSize.FormattingEnabled = true;
            this.comboBSize.Location = new System.Drawing.Point(107, 47);
            this.comboBSize.Name = "comboBSize";
            this.comboBSize.Size = new System.Drawing.Size(80, 20);
            this.comboBSize.TabIndex = 5;
            this.comboBSize.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(3, 6);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "柱形仕様";
            // 
            // comboASize
            // 
            this.comboASize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboASize.FormattingEnabled = true;
            this.comboASize.Location = new System.Drawing.Point(107, 21);
            this.comboASize.Name = "comboASize";
            this.comboASize.Size = new System.Drawing.Size(80, 20);
            this.comboASize.TabIndex = 3;
            this.comboASize.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // comboRebar
            // 
            this.comboRebar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRebar.FormattingEnabled = true;
            this.comboRebar.Location = new System.Drawing.Point(107, 73);
            this.comboRebar.Name = "comboRebar";
            this.comboRebar.Size = new System.Drawing.Size(120, 20);
            this.comboRebar.TabIndex = 7;
            this.comboRebar.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // panelCartoonBase
            // 
            this.panelCartoonBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCartoonBase.BackColor = System.Drawing.Color.White;
            this.panelCartoonBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCartoonBase.Controls.Add(this.flowLayoutPanel1);
            this.panelCartoonBase.Controls.Add(this.columnBaseCartoon);
            this.panelCartoonBase.Location = new System.Drawing.Point(409, 2);
            this.panelCartoonBase.Name = "panelCartoonBase";
            this.panelCartoonBase.Size = new System.Drawing.Size(230, 295);
            this.panelCartoonBase.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkInnerColumn);
            this.flowLayoutPanel1.Controls.Add(this.checkAnotherPattern);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(11, 268);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(213, 21);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // checkInnerColumn
            // 
            this.checkInnerColumn.AutoSize = true;
            this.checkInnerColumn.Location = new System.Drawing.Point(3, 2);
            this.checkInnerColumn.Name = "checkInnerColumn";
            this.checkInnerColumn.Size = new System.Drawing.Size(59, 16);
            this.checkInnerColumn.TabIndex = 0;
            this.checkInnerColumn.Text = "中柱(&I)";
            this.checkInnerColumn.UseVisualStyleBackColor = true;
            this.checkInnerColumn.Visible = false;
            this.checkInnerColumn.CheckedChanged += new System.EventHandler(this.CommonCheckedChanged);
            // 
            // checkAnotherPattern
            // 
            this.checkAnotherPattern.AutoSize = true;
            this.checkAnotherPattern.Location = new System.Drawing.Point(68, 2);
            this.checkAnotherPattern.Name = "checkAnotherPattern";
            this.checkAnotherPattern.Size = new System.Drawing.Size(73, 16);
            this.checkAnotherPattern.TabIndex = 1;
            this.checkAnotherPattern.Text = "別パターン";
            this.checkAnotherPattern.UseVisualStyleBackColor = true;
            this.checkAnotherPattern.Visible = false;
            this.checkAnotherPattern.CheckedChanged += new System.EventHandler(this.CommonCheckedChanged);
            // 
            // columnBaseCartoon
            // 
            this.columnBaseCartoon.Column = null;
            this.columnBaseCartoon.Dock = System.Windows.Forms.DockStyle.Top;
            this.columnBaseCartoon.InnerFrameBackColor = System.Drawing.Color.Empty;
            this.columnBaseCartoon.LineWeight = 1F;
            this.columnBaseCartoon.Location = new System.Drawing.Point(0, 0);
            this.columnBaseCartoon.Name = "columnBaseCartoon";
            this.columnBaseCartoon.Size = new System.Drawing.Size(228, 269);
            this.columnBaseCartoon.TabIndex = 0;
            this.columnBaseCartoon.TabStop = false;
            this.columnBaseCartoon.Text = "columnBaseCartoon";
            // 
            // panelCartoonFoundation
            // 
            this.panelCartoonFoundation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCartoonFoundation.BackColor = System.Drawing.Color.White;
            this.panelCartoonFoundation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCartoonFoundation.Controls.Add(this.columnFoundationCartoon);
            this.panelCartoonFoundation.Location = new System.Drawing.Point(644, 2);
            this.panelCartoonFoundation.Margin = new System.Windows.Forms.Padding(0);
            this.panelCartoonFoundation.Name = "panelCartoonFoundation";
            this.panelCartoonFoundation.Size = new System.Drawing.Size(233, 295);
            this.panelCartoonFoundation.TabIndex = 6;
            // 
            // columnFoundationCartoon
            // 
            this.columnFoundationCartoon.Column = null;
            this.columnFoundationCartoon.InnerFrameBackColor = System.Drawing.SystemColors.Window;
            this.columnFoundationCartoon.LineWeight = 1F;
            this.columnFoundationCartoon.Location = new System.Drawing.Point(0, 0);
            this.columnFoundationCartoon.Margin = new System.Windows.Forms.Padding(1);
            this.columnFoundationCartoon.Name = "columnFoundationCartoon";
            this.columnFoundationCartoon.Size = new System.Drawing.Size(230, 270);
            this.columnFoundationCartoon.TabIndex = 0;
            this.columnFoundationCartoon.TabStop = false;
            this.columnFoundationCartoon.Text = "columnFoundationCartoon";
            // 
            // timerAutoInput
            // 
            this.timerAutoInput.Interval = 5;
            this.timerAutoInput.Tick += new System.EventHandler(this.timerAutoInput_Tick);
            // 
            // labelSizeWorning
            // 
            this.labelSizeWorning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSizeWorning.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSizeWorning.ForeColor = System.Drawing.Color.Red;
            this.labelSizeWorning.Location = new System.Drawing.Point(410, 300);
            this.labelSizeWorning.Name = "labelSizeWorning";
            this.labelSizeWorning.Size = new System.Drawing.Size(467, 12);
            this.labelSizeWorning.TabIndex = 2;
            this.labelSizeWorning.Text = "このハイベースに指定の柱は適用できません。詳細はエグザンプル㈱にお問い合わせください。";
            this.labelSizeWorning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSizeWorning.Visible = false;
            // 
            // toolTipWarning
            // 
            this.toolTipWarning.StripAmpersands = true;
            this.toolTipWarning.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipWarning.ToolTipTitle = "ハイベース適用エラー";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label39);
            this.panel5.Controls.Add(this.label41);
            this.panel5.Controls.Add(this.label43);
            this.panel5.Controls.Add(this.comboAngle);
            this.panel5.Location = new System.Drawing.Point(489, 315);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(216, 52);
            this.panel5.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Location = new System.Drawing.Point(38, 11);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(174, 1);
            this.label39.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(11, 31);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 12);
            this.label41.TabIndex = 2;
            this.label41.Text = "角度(&G):";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(3, 6);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 0;
            this.label43.Text = "角度";
            // 
            // comboAngle
            // 
            this.comboAngle.DisplayMember = "Display";
            this.comboAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAngle.FormattingEnabled = true;
            this.comboAngle.Location = new System.Drawing.Point(76, 28);
            this.comboAngle.Name = "comboAngle";
            this.comboAngle.Size = new System.Drawing.Size(80, 20);
            this.comboAngle.TabIndex = 3;
            this.comboAngle.ValueMember = "Value";
            this.comboAngle.SelectionChangeCommitted += new System.EventHandler(this.CommonSelectionChangeCommitted);
            // 
            // buttonSaveToDefault
            // 
            this.buttonSaveToDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveToDefault.Location = new System.Drawing.Point(23, 446);
            this.buttonSaveToDefault.Name = "buttonSaveToDefault";
            this.buttonSaveToDefault.Size = new System.Drawing.Size(156, 23);
            this.buttonSaveToDefault.TabIndex = 7;
            this.buttonSaveToDefault.Text = "既定として保存";
            this.buttonSaveToDefault.UseVisualStyleBackColor = true;
            this.buttonSaveToDefault.Click += new System.EventHandler(this.buttonSaveToDefault_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(667, 446);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 8;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(769, 446);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ColumnDetailForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(881, 473);
            this.Controls.Add(this.panelCartoonFoundation);
            this.Controls.Add(this.panelCartoonBase);
            this.Controls.Add(this.labelSizeWorning);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonSaveToDefault);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColumnDetailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "柱脚形式の選択";
            this.Load += new System.EventHandler(this.ColumnDetailForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelCartoonBase.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelCartoonFoundation.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelColPerfCalc;
        private System.Windows.Forms.Button buttonColPerfCalc;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textColPerfA;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textColPerfZx;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textColPerfZy;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textColPerfZpx;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textColPerfZpy;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox2;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textUniversalFlangeThickness;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textUniversalWebThickness;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textUniversalFlangeWidth;
        private BRARERIX.Common.Utilities.Form.DecimalTextBox textUniversalBeamHeight;
        private System.Windows.Forms.Label labelUniversalFlangeThickness;
        private System.Windows.Forms.Label labelUniversalWebThickness;
        private System.Windows.Forms.Label labelUniversalFlangeWidth;
        private System.Windows.Forms.Label labelUniversalBeamHeight;
        private System.Windows.Forms.ComboBox comboTickness;
        private System.Windows.Forms.ComboBox comboUniversalSize;
        private System.Windows.Forms.ComboBox comboWidth;
        private System.Windows.Forms.Label labelFlangeWidth;
        private System.Windows.Forms.Label labelUniversal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTickness;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboAnchorBolt;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboModel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboFc;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBSize;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox comboASize;
        private System.Windows.Forms.ComboBox comboRebar;
        private System.Windows.Forms.ComboBox comboMethod;
        private System.Windows.Forms.Panel panelCartoonBase;
        private System.Windows.Forms.Panel panelCartoonFoundation;
        private ColumnBaseCartoon columnBaseCartoon;
        private ColumnFoundationCartoon columnFoundationCartoon;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox checkAnotherPattern;
        private System.Windows.Forms.CheckBox checkInnerColumn;
        private System.Windows.Forms.Timer timerAutoInput;
        private System.Windows.Forms.TextBox textColName;
        private System.Windows.Forms.ComboBox comboColShape;
        private System.Windows.Forms.ComboBox comboColMaterial;
        private System.Windows.Forms.Label labelSizeWorning;
        private System.Windows.Forms.ToolTip toolTipWarning;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox comboAngle;
        private System.Windows.Forms.Button buttonSaveToDefault;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
