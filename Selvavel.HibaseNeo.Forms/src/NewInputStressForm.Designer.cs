using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRARERIX.Common.Utilities.Form;
using Selvavel.HibaseNeo;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class NewInputStressForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(NewInputStressForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBrace = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericBraceYLVerticalAngle = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.checkBraceYR = new System.Windows.Forms.CheckBox();
            this.numericBraceYRVerticalAngle = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.checkBraceYL = new System.Windows.Forms.CheckBox();
            this.numericBraceYHorizontalEccentricity = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericBraceYLVerticalEccentricity = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericBraceYRVerticalEccentricity = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericBraceXLVerticalAngle = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.numericBraceXRVerticalAngle = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.numericBraceXHorizontalEccentricity = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.numericBraceXLVerticalEccentricity = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.numericBraceXRVerticalEccentricity = new BRARERIX.Common.Utilities.Form.DecimalTextBox();
            this.checkBraceXR = new System.Windows.Forms.CheckBox();
            this.checkBraceXL = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.radioDown = new System.Windows.Forms.RadioButton();
            this.radioRight = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.braceGrid = new BRARERIX.Common.Utilities.Form.DataGridViewExt();
            this.BraceClass = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.BraceAxis = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.BraceXL = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.BraceXR = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.BraceYL = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.BraceYR = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.stressGrid = new BRARERIX.Common.Utilities.Form.DataGridViewExt();
            this.StressClass = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.StressAxis = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.StressTitle = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.StressDirX = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.StressDirY = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridCalculate = new BRARERIX.Common.Utilities.Form.DataGridViewExt();
            this.Title1 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Title2 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data1 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data2 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data03 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data04 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data05 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data06 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data07 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data08 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data09 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data10 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data11 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data12 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data13 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data14 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data15 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data16 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data17 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data18 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data19 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data20 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data21 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data22 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data23 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data24 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data25 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.Data26 = new BRARERIX.Common.Utilities.Form.DataGridViewMergedTextColumn();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBrace)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.braceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressGrid)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalculate)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.Controls.Add(this.pictureBrace);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(542, 151);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(458, 473);
            this.panel3.TabIndex = 2;
            // 
            // pictureBrace
            // 
            this.pictureBrace.BackColor = System.Drawing.Color.White;
            this.pictureBrace.Location = new System.Drawing.Point(0, 0);
            this.pictureBrace.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBrace.Name = "pictureBrace";
            this.pictureBrace.Size = new System.Drawing.Size(457, 300);
            this.pictureBrace.TabIndex = 4;
            this.pictureBrace.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericBraceYLVerticalAngle);
            this.groupBox4.Controls.Add(this.checkBraceYR);
            this.groupBox4.Controls.Add(this.numericBraceYRVerticalAngle);
            this.groupBox4.Controls.Add(this.checkBraceYL);
            this.groupBox4.Controls.Add(this.numericBraceYHorizontalEccentricity);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.numericBraceYLVerticalEccentricity);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.numericBraceYRVerticalEccentricity);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Location = new System.Drawing.Point(5, 388);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(430, 82);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "&Y軸方向";
            // 
            // numericBraceYLVerticalAngle
            // 
            this.numericBraceYLVerticalAngle.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYLVerticalAngle.Enabled = false;
            this.numericBraceYLVerticalAngle.FormatString = "N1";
            this.numericBraceYLVerticalAngle.Location = new System.Drawing.Point(363, 35);
            this.numericBraceYLVerticalAngle.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYLVerticalAngle.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYLVerticalAngle.Name = "numericBraceYLVerticalAngle";
            this.numericBraceYLVerticalAngle.Size = new System.Drawing.Size(60, 19);
            this.numericBraceYLVerticalAngle.TabIndex = 9;
            this.numericBraceYLVerticalAngle.Tag = "ブレース取り付け角";
            this.numericBraceYLVerticalAngle.Text = "0.0";
            this.numericBraceYLVerticalAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceYLVerticalAngle.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceYLVerticalAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceYLVerticalAngle.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceYLVerticalAngle.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // checkBraceYR
            // 
            this.checkBraceYR.AutoSize = true;
            this.checkBraceYR.Location = new System.Drawing.Point(5, 17);
            this.checkBraceYR.Name = "checkBraceYR";
            this.checkBraceYR.Size = new System.Drawing.Size(37, 16);
            this.checkBraceYR.TabIndex = 0;
            this.checkBraceYR.Text = "P3";
            this.checkBraceYR.UseVisualStyleBackColor = true;
            this.checkBraceYR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            // 
            // numericBraceYRVerticalAngle
            // 
            this.numericBraceYRVerticalAngle.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYRVerticalAngle.Enabled = false;
            this.numericBraceYRVerticalAngle.FormatString = "N1";
            this.numericBraceYRVerticalAngle.Location = new System.Drawing.Point(363, 14);
            this.numericBraceYRVerticalAngle.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYRVerticalAngle.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYRVerticalAngle.Name = "numericBraceYRVerticalAngle";
            this.numericBraceYRVerticalAngle.Size = new System.Drawing.Size(60, 19);
            this.numericBraceYRVerticalAngle.TabIndex = 4;
            this.numericBraceYRVerticalAngle.Tag = "ブレース取り付け角";
            this.numericBraceYRVerticalAngle.Text = "0.0";
            this.numericBraceYRVerticalAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceYRVerticalAngle.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceYRVerticalAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceYRVerticalAngle.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceYRVerticalAngle.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // checkBraceYL
            // 
            this.checkBraceYL.AutoSize = true;
            this.checkBraceYL.Location = new System.Drawing.Point(5, 35);
            this.checkBraceYL.Name = "checkBraceYL";
            this.checkBraceYL.Size = new System.Drawing.Size(37, 16);
            this.checkBraceYL.TabIndex = 5;
            this.checkBraceYL.Text = "P4";
            this.checkBraceYL.UseVisualStyleBackColor = true;
            this.checkBraceYL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            // 
            // numericBraceYHorizontalEccentricity
            // 
            this.numericBraceYHorizontalEccentricity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYHorizontalEccentricity.Enabled = false;
            this.numericBraceYHorizontalEccentricity.FormatString = "N1";
            this.numericBraceYHorizontalEccentricity.Location = new System.Drawing.Point(160, 57);
            this.numericBraceYHorizontalEccentricity.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYHorizontalEccentricity.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYHorizontalEccentricity.Name = "numericBraceYHorizontalEccentricity";
            this.numericBraceYHorizontalEccentricity.Size = new System.Drawing.Size(60, 19);
            this.numericBraceYHorizontalEccentricity.TabIndex = 11;
            this.numericBraceYHorizontalEccentricity.Tag = "ブレース水平偏心量";
            this.numericBraceYHorizontalEccentricity.Text = "0.0";
            this.numericBraceYHorizontalEccentricity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceYHorizontalEccentricity.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceYHorizontalEccentricity.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceYHorizontalEccentricity.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(49, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "P3鉛直偏心量[ez3](mm):";
            // 
            // numericBraceYLVerticalEccentricity
            // 
            this.numericBraceYLVerticalEccentricity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYLVerticalEccentricity.Enabled = false;
            this.numericBraceYLVerticalEccentricity.FormatString = "N1";
            this.numericBraceYLVerticalEccentricity.Location = new System.Drawing.Point(182, 35);
            this.numericBraceYLVerticalEccentricity.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYLVerticalEccentricity.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYLVerticalEccentricity.Name = "numericBraceYLVerticalEccentricity";
            this.numericBraceYLVerticalEccentricity.Size = new System.Drawing.Size(60, 19);
            this.numericBraceYLVerticalEccentricity.TabIndex = 7;
            this.numericBraceYLVerticalEccentricity.Tag = "ブレース鉛直偏心量";
            this.numericBraceYLVerticalEccentricity.Text = "0.0";
            this.numericBraceYLVerticalEccentricity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceYLVerticalEccentricity.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceYLVerticalEccentricity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceYLVerticalEccentricity.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceYLVerticalEccentricity.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(248, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "P3取付け角[Θ3](°):";
            // 
            // numericBraceYRVerticalEccentricity
            // 
            this.numericBraceYRVerticalEccentricity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYRVerticalEccentricity.Enabled = false;
            this.numericBraceYRVerticalEccentricity.FormatString = "N1";
            this.numericBraceYRVerticalEccentricity.Location = new System.Drawing.Point(182, 14);
            this.numericBraceYRVerticalEccentricity.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYRVerticalEccentricity.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceYRVerticalEccentricity.Name = "numericBraceYRVerticalEccentricity";
            this.numericBraceYRVerticalEccentricity.Size = new System.Drawing.Size(60, 19);
            this.numericBraceYRVerticalEccentricity.TabIndex = 2;
            this.numericBraceYRVerticalEccentricity.Tag = "ブレース鉛直偏心量";
            this.numericBraceYRVerticalEccentricity.Text = "0.0";
            this.numericBraceYRVerticalEccentricity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceYRVerticalEccentricity.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceYRVerticalEccentricity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceYRVerticalEccentricity.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceYRVerticalEccentricity.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(248, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "P4取付け角[Θ4](°):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(50, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(131, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "P4鉛直偏心量[ez4](mm):";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 59);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(145, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "P3/P4水平偏心量[ex](mm):";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericBraceXLVerticalAngle);
            this.groupBox1.Controls.Add(this.numericBraceXRVerticalAngle);
            this.groupBox1.Controls.Add(this.numericBraceXHorizontalEccentricity);
            this.groupBox1.Controls.Add(this.numericBraceXLVerticalEccentricity);
            this.groupBox1.Controls.Add(this.numericBraceXRVerticalEccentricity);
            this.groupBox1.Controls.Add(this.checkBraceXR);
            this.groupBox1.Controls.Add(this.checkBraceXL);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Location = new System.Drawing.Point(5, 303);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 82);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "&X軸方向";
            // 
            // numericBraceXLVerticalAngle
            // 
            this.numericBraceXLVerticalAngle.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXLVerticalAngle.Enabled = false;
            this.numericBraceXLVerticalAngle.FormatString = "N1";
            this.numericBraceXLVerticalAngle.Location = new System.Drawing.Point(363, 35);
            this.numericBraceXLVerticalAngle.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXLVerticalAngle.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXLVerticalAngle.Name = "numericBraceXLVerticalAngle";
            this.numericBraceXLVerticalAngle.Size = new System.Drawing.Size(60, 19);
            this.numericBraceXLVerticalAngle.TabIndex = 9;
            this.numericBraceXLVerticalAngle.Tag = "ブレース取り付け角";
            this.numericBraceXLVerticalAngle.Text = "0.0";
            this.numericBraceXLVerticalAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceXLVerticalAngle.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceXLVerticalAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceXLVerticalAngle.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceXLVerticalAngle.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // numericBraceXRVerticalAngle
            // 
            this.numericBraceXRVerticalAngle.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXRVerticalAngle.Enabled = false;
            this.numericBraceXRVerticalAngle.FormatString = "N1";
            this.numericBraceXRVerticalAngle.Location = new System.Drawing.Point(363, 14);
            this.numericBraceXRVerticalAngle.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXRVerticalAngle.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXRVerticalAngle.Name = "numericBraceXRVerticalAngle";
            this.numericBraceXRVerticalAngle.Size = new System.Drawing.Size(60, 19);
            this.numericBraceXRVerticalAngle.TabIndex = 4;
            this.numericBraceXRVerticalAngle.Tag = "ブレース取り付け角";
            this.numericBraceXRVerticalAngle.Text = "0.0";
            this.numericBraceXRVerticalAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceXRVerticalAngle.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceXRVerticalAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceXRVerticalAngle.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceXRVerticalAngle.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // numericBraceXHorizontalEccentricity
            // 
            this.numericBraceXHorizontalEccentricity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXHorizontalEccentricity.Enabled = false;
            this.numericBraceXHorizontalEccentricity.FormatString = "N1";
            this.numericBraceXHorizontalEccentricity.Location = new System.Drawing.Point(160, 57);
            this.numericBraceXHorizontalEccentricity.Margin = new System.Windows.Forms.Padding(0);
            this.numericBraceXHorizontalEccentricity.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXHorizontalEccentricity.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXHorizontalEccentricity.Name = "numericBraceXHorizontalEccentricity";
            this.numericBraceXHorizontalEccentricity.Size = new System.Drawing.Size(60, 19);
            this.numericBraceXHorizontalEccentricity.TabIndex = 11;
            this.numericBraceXHorizontalEccentricity.Tag = "ブレース水平偏心量";
            this.numericBraceXHorizontalEccentricity.Text = "0.0";
            this.numericBraceXHorizontalEccentricity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceXHorizontalEccentricity.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceXHorizontalEccentricity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceXHorizontalEccentricity.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceXHorizontalEccentricity.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // numericBraceXLVerticalEccentricity
            // 
            this.numericBraceXLVerticalEccentricity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXLVerticalEccentricity.Enabled = false;
            this.numericBraceXLVerticalEccentricity.FormatString = "N1";
            this.numericBraceXLVerticalEccentricity.Location = new System.Drawing.Point(182, 35);
            this.numericBraceXLVerticalEccentricity.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXLVerticalEccentricity.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXLVerticalEccentricity.Name = "numericBraceXLVerticalEccentricity";
            this.numericBraceXLVerticalEccentricity.Size = new System.Drawing.Size(60, 19);
            this.numericBraceXLVerticalEccentricity.TabIndex = 7;
            this.numericBraceXLVerticalEccentricity.Tag = "ブレース鉛直偏心量";
            this.numericBraceXLVerticalEccentricity.Text = "0.0";
            this.numericBraceXLVerticalEccentricity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceXLVerticalEccentricity.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceXLVerticalEccentricity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceXLVerticalEccentricity.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceXLVerticalEccentricity.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // numericBraceXRVerticalEccentricity
            // 
            this.numericBraceXRVerticalEccentricity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXRVerticalEccentricity.Enabled = false;
            this.numericBraceXRVerticalEccentricity.FormatString = "N1";
            this.numericBraceXRVerticalEccentricity.Location = new System.Drawing.Point(182, 14);
            this.numericBraceXRVerticalEccentricity.MaximumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXRVerticalEccentricity.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericBraceXRVerticalEccentricity.Name = "numericBraceXRVerticalEccentricity";
            this.numericBraceXRVerticalEccentricity.Size = new System.Drawing.Size(60, 19);
            this.numericBraceXRVerticalEccentricity.TabIndex = 2;
            this.numericBraceXRVerticalEccentricity.Tag = "ブレース鉛直偏心量";
            this.numericBraceXRVerticalEccentricity.Text = "0.0";
            this.numericBraceXRVerticalEccentricity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBraceXRVerticalEccentricity.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericBraceXRVerticalEccentricity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            this.numericBraceXRVerticalEccentricity.Validating += new System.ComponentModel.CancelEventHandler(this.BraceDeviation_Validating);
            this.numericBraceXRVerticalEccentricity.Validated += new System.EventHandler(this.BraceDeviation_Validated);
            // 
            // checkBraceXR
            // 
            this.checkBraceXR.AutoSize = true;
            this.checkBraceXR.Location = new System.Drawing.Point(5, 17);
            this.checkBraceXR.Name = "checkBraceXR";
            this.checkBraceXR.Size = new System.Drawing.Size(37, 16);
            this.checkBraceXR.TabIndex = 0;
            this.checkBraceXR.Text = "P1";
            this.checkBraceXR.UseVisualStyleBackColor = true;
            this.checkBraceXR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            // 
            // checkBraceXL
            // 
            this.checkBraceXL.AutoSize = true;
            this.checkBraceXL.Location = new System.Drawing.Point(5, 37);
            this.checkBraceXL.Name = "checkBraceXL";
            this.checkBraceXL.Size = new System.Drawing.Size(37, 16);
            this.checkBraceXL.TabIndex = 5;
            this.checkBraceXL.Text = "P2";
            this.checkBraceXL.UseVisualStyleBackColor = true;
            this.checkBraceXL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BraceHenshin_KeyDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(49, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(131, 12);
            this.label30.TabIndex = 1;
            this.label30.Text = "P1鉛直偏心量[ez1](mm):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(248, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "P1取付け角[Θ1](°):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "P2取付け角[Θ2](°):";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(49, 37);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(131, 12);
            this.label25.TabIndex = 6;
            this.label25.Text = "P2鉛直偏心量[ez2](mm):";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 59);
            this.label32.Margin = new System.Windows.Forms.Padding(0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(145, 12);
            this.label32.TabIndex = 10;
            this.label32.Text = "P1/P2水平偏心量[ey](mm):";
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopyAll,
            this.toolStripSeparator1,
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemPaste});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(223, 76);
            // 
            // toolStripMenuItemCopyAll
            // 
            this.toolStripMenuItemCopyAll.Name = "toolStripMenuItemCopyAll";
            this.toolStripMenuItemCopyAll.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemCopyAll.Text = "全体をコピー(&A)   Ctrl+Shift+C";
            this.toolStripMenuItemCopyAll.Click += new System.EventHandler(this.toolStripMenuItemCopyAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(219, 6);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemCopy.Text = "コピー(&C)            Ctrl+C";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripMenuItemPaste
            // 
            this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
            this.toolStripMenuItemPaste.Size = new System.Drawing.Size(222, 22);
            this.toolStripMenuItemPaste.Text = "貼り付け(&V)         Ctrl+V";
            this.toolStripMenuItemPaste.Click += new System.EventHandler(this.toolStripMenuItemPaste_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOk.Location = new System.Drawing.Point(774, 626);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(81, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.Location = new System.Drawing.Point(884, 626);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(81, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // radioDown
            // 
            this.radioDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioDown.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioDown.Image = ((System.Drawing.Image)(resources.GetObject("radioDown.Image")));
            this.radioDown.Location = new System.Drawing.Point(61, 626);
            this.radioDown.Name = "radioDown";
            this.radioDown.Size = new System.Drawing.Size(24, 24);
            this.radioDown.TabIndex = 8;
            this.radioDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioDown.UseVisualStyleBackColor = true;
            this.radioDown.Click += new System.EventHandler(this.radioDown_Click);
            // 
            // radioRight
            // 
            this.radioRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioRight.Checked = true;
            this.radioRight.Image = ((System.Drawing.Image)(resources.GetObject("radioRight.Image")));
            this.radioRight.Location = new System.Drawing.Point(31, 626);
            this.radioRight.Name = "radioRight";
            this.radioRight.Size = new System.Drawing.Size(24, 24);
            this.radioRight.TabIndex = 7;
            this.radioRight.TabStop = true;
            this.radioRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radioRight.UseVisualStyleBackColor = true;
            this.radioRight.CheckedChanged += new System.EventHandler(this.radioRight_CheckedChanged);
            this.radioRight.Click += new System.EventHandler(this.radioDown_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.braceGrid);
            this.panel1.Controls.Add(this.stressGrid);
            this.panel1.Location = new System.Drawing.Point(6, 151);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 470);
            this.panel1.TabIndex = 1;
            // 
            // braceGrid
            // 
            this.braceGrid.AllowUserToAddRows = false;
            this.braceGrid.AllowUserToDeleteRows = false;
            this.braceGrid.AllowUserToResizeColumns = false;
            this.braceGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.braceGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.braceGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.braceGrid.ColumnHeadersVisible = false;
            this.braceGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BraceClass,
            this.BraceAxis,
            this.BraceXL,
            this.BraceXR,
            this.BraceYL,
            this.BraceYR});
            this.braceGrid.ContextMenuStrip = this.contextMenu;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.braceGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.braceGrid.FakeHeaderColumn = 2;
            this.braceGrid.FakeHeaderRow = 2;
            this.braceGrid.LeaveSelection = false;
            this.braceGrid.Location = new System.Drawing.Point(0, 0);
            this.braceGrid.Margin = new System.Windows.Forms.Padding(0);
            this.braceGrid.MoveRightByEnter = true;
            this.braceGrid.MultiSelect = false;
            this.braceGrid.Name = "braceGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.braceGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.braceGrid.RowHeadersVisible = false;
            this.braceGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.braceGrid.RowTemplate.Height = 21;
            this.braceGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.braceGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.braceGrid.Size = new System.Drawing.Size(530, 200);
            this.braceGrid.StandardTab = true;
            this.braceGrid.TabIndex = 1;
            this.braceGrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridLeave);
            // 
            // BraceClass
            // 
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BraceClass.DefaultCellStyle = dataGridViewCellStyle4;
            this.BraceClass.Frozen = true;
            this.BraceClass.HeaderText = "Class";
            this.BraceClass.Name = "BraceClass";
            this.BraceClass.ReadOnly = true;
            this.BraceClass.Width = 60;
            // 
            // BraceAxis
            // 
            this.BraceAxis.Frozen = true;
            this.BraceAxis.HeaderText = "Axis";
            this.BraceAxis.Name = "BraceAxis";
            this.BraceAxis.ReadOnly = true;
            this.BraceAxis.Width = 60;
            // 
            // BraceXL
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.BraceXL.DefaultCellStyle = dataGridViewCellStyle5;
            this.BraceXL.Frozen = true;
            this.BraceXL.HeaderText = "XL";
            this.BraceXL.Name = "BraceXL";
            this.BraceXL.Width = 60;
            // 
            // BraceXR
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.BraceXR.DefaultCellStyle = dataGridViewCellStyle6;
            this.BraceXR.Frozen = true;
            this.BraceXR.HeaderText = "XR";
            this.BraceXR.Name = "BraceXR";
            this.BraceXR.Width = 60;
            // 
            // BraceYL
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.BraceYL.DefaultCellStyle = dataGridViewCellStyle7;
            this.BraceYL.Frozen = true;
            this.BraceYL.HeaderText = "YL";
            this.BraceYL.Name = "BraceYL";
            this.BraceYL.Width = 60;
            // 
            // BraceYR
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.BraceYR.DefaultCellStyle = dataGridViewCellStyle8;
            this.BraceYR.Frozen = true;
            this.BraceYR.HeaderText = "YR";
            this.BraceYR.Name = "BraceYR";
            this.BraceYR.Width = 60;
            // 
            // stressGrid
            // 
            this.stressGrid.AllowUserToAddRows = false;
            this.stressGrid.AllowUserToDeleteRows = false;
            this.stressGrid.AllowUserToResizeColumns = false;
            this.stressGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.stressGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.stressGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.stressGrid.ColumnHeadersVisible = false;
            this.stressGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StressClass,
            this.StressAxis,
            this.StressTitle,
            this.StressDirX,
            this.StressDirY});
            this.stressGrid.ContextMenuStrip = this.contextMenu;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.stressGrid.DefaultCellStyle = dataGridViewCellStyle10;
            this.stressGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stressGrid.FakeHeaderColumn = 3;
            this.stressGrid.FakeHeaderRow = 1;
            this.stressGrid.LeaveSelection = false;
            this.stressGrid.Location = new System.Drawing.Point(0, 205);
            this.stressGrid.Margin = new System.Windows.Forms.Padding(0);
            this.stressGrid.MoveRightByEnter = true;
            this.stressGrid.MultiSelect = false;
            this.stressGrid.Name = "stressGrid";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.stressGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.stressGrid.RowHeadersVisible = false;
            this.stressGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.stressGrid.RowTemplate.Height = 21;
            this.stressGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.stressGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.stressGrid.Size = new System.Drawing.Size(530, 265);
            this.stressGrid.StandardTab = true;
            this.stressGrid.TabIndex = 2;
            this.stressGrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridLeave);
            // 
            // StressClass
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.StressClass.DefaultCellStyle = dataGridViewCellStyle12;
            this.StressClass.Frozen = true;
            this.StressClass.HeaderText = "Class";
            this.StressClass.Name = "StressClass";
            this.StressClass.ReadOnly = true;
            this.StressClass.Width = 50;
            // 
            // StressAxis
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StressAxis.DefaultCellStyle = dataGridViewCellStyle13;
            this.StressAxis.Frozen = true;
            this.StressAxis.HeaderText = "Axis";
            this.StressAxis.Name = "StressAxis";
            this.StressAxis.ReadOnly = true;
            this.StressAxis.Width = 40;
            // 
            // StressTitle
            // 
            this.StressTitle.Frozen = true;
            this.StressTitle.HeaderText = "Title";
            this.StressTitle.Name = "StressTitle";
            this.StressTitle.ReadOnly = true;
            this.StressTitle.Width = 80;
            // 
            // StressDirX
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.StressDirX.DefaultCellStyle = dataGridViewCellStyle14;
            this.StressDirX.Frozen = true;
            this.StressDirX.HeaderText = "DirX";
            this.StressDirX.Name = "StressDirX";
            this.StressDirX.Width = 60;
            // 
            // StressDirY
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.StressDirY.DefaultCellStyle = dataGridViewCellStyle15;
            this.StressDirY.Frozen = true;
            this.StressDirY.HeaderText = "DirY";
            this.StressDirY.Name = "StressDirY";
            this.StressDirY.Width = 60;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Controls.Add(this.gridCalculate);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 140);
            this.panel2.TabIndex = 10;
            // 
            // gridCalculate
            // 
            this.gridCalculate.AllowUserToAddRows = false;
            this.gridCalculate.AllowUserToDeleteRows = false;
            this.gridCalculate.AllowUserToResizeColumns = false;
            this.gridCalculate.AllowUserToResizeRows = false;
            this.gridCalculate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCalculate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridCalculate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridCalculate.ColumnHeadersVisible = false;
            this.gridCalculate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Title1,
            this.Title2,
            this.Data1,
            this.Data2,
            this.Data03,
            this.Data04,
            this.Data05,
            this.Data06,
            this.Data07,
            this.Data08,
            this.Data09,
            this.Data10,
            this.Data11,
            this.Data12,
            this.Data13,
            this.Data14,
            this.Data15,
            this.Data16,
            this.Data17,
            this.Data18,
            this.Data19,
            this.Data20,
            this.Data21,
            this.Data22,
            this.Data23,
            this.Data24,
            this.Data25,
            this.Data26});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCalculate.DefaultCellStyle = dataGridViewCellStyle17;
            this.gridCalculate.FakeHeaderColumn = 2;
            this.gridCalculate.FakeHeaderRow = 3;
            this.gridCalculate.LeaveSelection = false;
            this.gridCalculate.Location = new System.Drawing.Point(5, 5);
            this.gridCalculate.Margin = new System.Windows.Forms.Padding(5);
            this.gridCalculate.MoveRightByEnter = true;
            this.gridCalculate.MultiSelect = false;
            this.gridCalculate.Name = "gridCalculate";
            this.gridCalculate.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCalculate.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridCalculate.RowHeadersVisible = false;
            // 19, not 18: Mono draws a cell's text only when a whole line of the 9pt font fits the row less its border and 3px, which 18 does not (the values and sub-headers were blank).
            this.gridCalculate.RowTemplate.Height = 19;
            this.gridCalculate.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.gridCalculate.Size = new System.Drawing.Size(984, 130);
            this.gridCalculate.StandardTab = true;
            this.gridCalculate.TabIndex = 0;
            // 
            // Title1
            // 
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Title1.DefaultCellStyle = dataGridViewCellStyle19;
            this.Title1.Frozen = true;
            this.Title1.HeaderText = "Title1";
            this.Title1.Name = "Title1";
            this.Title1.ReadOnly = true;
            this.Title1.Width = 50;
            // 
            // Title2
            // 
            this.Title2.Frozen = true;
            this.Title2.HeaderText = "Title2";
            this.Title2.Name = "Title2";
            this.Title2.ReadOnly = true;
            this.Title2.Width = 40;
            // 
            // Data1
            // 
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.Data1.DefaultCellStyle = dataGridViewCellStyle20;
            this.Data1.HeaderText = "Data01";
            this.Data1.Name = "Data1";
            this.Data1.ReadOnly = true;
            this.Data1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data1.Width = 60;
            // 
            // Data2
            // 
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = "0";
            this.Data2.DefaultCellStyle = dataGridViewCellStyle21;
            this.Data2.HeaderText = "Data02";
            this.Data2.Name = "Data2";
            this.Data2.ReadOnly = true;
            this.Data2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data2.Width = 60;
            // 
            // Data03
            // 
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = "0";
            this.Data03.DefaultCellStyle = dataGridViewCellStyle22;
            this.Data03.HeaderText = "Data03";
            this.Data03.Name = "Data03";
            this.Data03.ReadOnly = true;
            this.Data03.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data03.Width = 60;
            // 
            // Data04
            // 
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = "0";
            this.Data04.DefaultCellStyle = dataGridViewCellStyle23;
            this.Data04.HeaderText = "Data04";
            this.Data04.Name = "Data04";
            this.Data04.ReadOnly = true;
            this.Data04.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data04.Width = 60;
            // 
            // Data05
            // 
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = "0";
            this.Data05.DefaultCellStyle = dataGridViewCellStyle24;
            this.Data05.HeaderText = "Data05";
            this.Data05.Name = "Data05";
            this.Data05.ReadOnly = true;
            this.Data05.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data05.Width = 60;
            // 
            // Data06
            // 
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = "0";
            this.Data06.DefaultCellStyle = dataGridViewCellStyle25;
            this.Data06.HeaderText = "Data06";
            this.Data06.Name = "Data06";
            this.Data06.ReadOnly = true;
            this.Data06.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data06.Width = 60;
            // 
            // Data07
            // 
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = "0";
            this.Data07.DefaultCellStyle = dataGridViewCellStyle26;
            this.Data07.HeaderText = "Data07";
            this.Data07.Name = "Data07";
            this.Data07.ReadOnly = true;
            this.Data07.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data07.Width = 60;
            // 
            // Data08
            // 
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = "0";
            this.Data08.DefaultCellStyle = dataGridViewCellStyle27;
            this.Data08.HeaderText = "Data08";
            this.Data08.Name = "Data08";
            this.Data08.ReadOnly = true;
            this.Data08.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data08.Width = 60;
            // 
            // Data09
            // 
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = "0";
            this.Data09.DefaultCellStyle = dataGridViewCellStyle28;
            this.Data09.HeaderText = "Data09";
            this.Data09.Name = "Data09";
            this.Data09.ReadOnly = true;
            this.Data09.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data09.Width = 60;
            // 
            // Data10
            // 
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = "0";
            this.Data10.DefaultCellStyle = dataGridViewCellStyle29;
            this.Data10.HeaderText = "Data10";
            this.Data10.Name = "Data10";
            this.Data10.ReadOnly = true;
            this.Data10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data10.Width = 60;
            // 
            // Data11
            // 
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = "0";
            this.Data11.DefaultCellStyle = dataGridViewCellStyle30;
            this.Data11.HeaderText = "Data11";
            this.Data11.Name = "Data11";
            this.Data11.ReadOnly = true;
            this.Data11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data11.Width = 60;
            // 
            // Data12
            // 
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = "0";
            this.Data12.DefaultCellStyle = dataGridViewCellStyle31;
            this.Data12.HeaderText = "Data12";
            this.Data12.Name = "Data12";
            this.Data12.ReadOnly = true;
            this.Data12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data12.Width = 60;
            // 
            // Data13
            // 
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = "0";
            this.Data13.DefaultCellStyle = dataGridViewCellStyle32;
            this.Data13.HeaderText = "Data13";
            this.Data13.Name = "Data13";
            this.Data13.ReadOnly = true;
            this.Data13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data13.Width = 60;
            // 
            // Data14
            // 
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = "0";
            this.Data14.DefaultCellStyle = dataGridViewCellStyle33;
            this.Data14.HeaderText = "Data14";
            this.Data14.Name = "Data14";
            this.Data14.ReadOnly = true;
            this.Data14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data14.Width = 60;
            // 
            // Data15
            // 
            dataGridViewCellStyle34.Format = "N2";
            dataGridViewCellStyle34.NullValue = "0";
            this.Data15.DefaultCellStyle = dataGridViewCellStyle34;
            this.Data15.HeaderText = "Data15";
            this.Data15.Name = "Data15";
            this.Data15.ReadOnly = true;
            this.Data15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data15.Width = 60;
            // 
            // Data16
            // 
            dataGridViewCellStyle35.Format = "N2";
            dataGridViewCellStyle35.NullValue = "0";
            this.Data16.DefaultCellStyle = dataGridViewCellStyle35;
            this.Data16.HeaderText = "Data16";
            this.Data16.Name = "Data16";
            this.Data16.ReadOnly = true;
            this.Data16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data16.Width = 60;
            // 
            // Data17
            // 
            dataGridViewCellStyle36.Format = "N2";
            dataGridViewCellStyle36.NullValue = "0";
            this.Data17.DefaultCellStyle = dataGridViewCellStyle36;
            this.Data17.HeaderText = "Data17";
            this.Data17.Name = "Data17";
            this.Data17.ReadOnly = true;
            this.Data17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data17.Width = 60;
            // 
            // Data18
            // 
            dataGridViewCellStyle37.Format = "N2";
            dataGridViewCellStyle37.NullValue = "0";
            this.Data18.DefaultCellStyle = dataGridViewCellStyle37;
            this.Data18.HeaderText = "Data18";
            this.Data18.Name = "Data18";
            this.Data18.ReadOnly = true;
            this.Data18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data18.Width = 60;
            // 
            // Data19
            // 
            dataGridViewCellStyle38.Format = "N2";
            this.Data19.DefaultCellStyle = dataGridViewCellStyle38;
            this.Data19.HeaderText = "Data19";
            this.Data19.Name = "Data19";
            this.Data19.ReadOnly = true;
            this.Data19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data19.Width = 60;
            // 
            // Data20
            // 
            dataGridViewCellStyle39.Format = "N2";
            this.Data20.DefaultCellStyle = dataGridViewCellStyle39;
            this.Data20.HeaderText = "Data20";
            this.Data20.Name = "Data20";
            this.Data20.ReadOnly = true;
            this.Data20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data20.Width = 60;
            // 
            // Data21
            // 
            dataGridViewCellStyle40.Format = "N2";
            this.Data21.DefaultCellStyle = dataGridViewCellStyle40;
            this.Data21.HeaderText = "Data21";
            this.Data21.Name = "Data21";
            this.Data21.ReadOnly = true;
            this.Data21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data21.Width = 60;
            // 
            // Data22
            // 
            dataGridViewCellStyle41.Format = "N2";
            this.Data22.DefaultCellStyle = dataGridViewCellStyle41;
            this.Data22.HeaderText = "Data22";
            this.Data22.Name = "Data22";
            this.Data22.ReadOnly = true;
            this.Data22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data22.Width = 60;
            // 
            // Data23
            // 
            dataGridViewCellStyle42.Format = "N2";
            this.Data23.DefaultCellStyle = dataGridViewCellStyle42;
            this.Data23.HeaderText = "Data23";
            this.Data23.Name = "Data23";
            this.Data23.ReadOnly = true;
            this.Data23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data23.Width = 60;
            // 
            // Data24
            // 
            dataGridViewCellStyle43.Format = "N2";
            this.Data24.DefaultCellStyle = dataGridViewCellStyle43;
            this.Data24.HeaderText = "Data24";
            this.Data24.Name = "Data24";
            this.Data24.ReadOnly = true;
            this.Data24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data24.Width = 60;
            // 
            // Data25
            // 
            dataGridViewCellStyle44.Format = "N2";
            this.Data25.DefaultCellStyle = dataGridViewCellStyle44;
            this.Data25.HeaderText = "Data25";
            this.Data25.Name = "Data25";
            this.Data25.ReadOnly = true;
            this.Data25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data25.Width = 60;
            // 
            // Data26
            // 
            dataGridViewCellStyle45.Format = "N2";
            this.Data26.DefaultCellStyle = dataGridViewCellStyle45;
            this.Data26.HeaderText = "Data26";
            this.Data26.Name = "Data26";
            this.Data26.ReadOnly = true;
            this.Data26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data26.Width = 60;
            // 
            // NewInputStressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 658);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.radioDown);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.radioRight);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewInputStressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "応力・ブレース条件入力";
            this.Load += new System.EventHandler(this.NewInputStressForm_Load);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBrace)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.braceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressGrid)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCalculate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
