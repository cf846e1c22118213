using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;
using System.Drawing;
using HibaseCalc;
using HibaseCollection = HibaseCalc.HibaseCollection;
using System.Threading;
using GrapeCity.ActiveReports.Extensibility.Printing;
using GrapeCity.ActiveReports.Printing;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class ConsiderationMainForm : Form
    {
        /// <summary>
        /// Designer-generated layout; many toolbar, menu and context items share
        /// ToolStripItem_Click, which dispatches on each item's Tag string.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsiderationMainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxBuildingName = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonBuildingDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonColumnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonColumnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonColumnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonColumnUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonColumnDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDispLong = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDispShort = new System.Windows.Forms.ToolStripButton();
            this.toolStripDispUltimate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDispColumn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSymmetric = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSymmetricItemSymmetry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSymmetricItemAsymmetry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRoute = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripRouteMenuItem1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRouteMenuItem1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRouteMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRouteMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripBiaxial = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripBiaxialMenuItemBiaxial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripBiaxialMenuItemUniaxial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripColumnUltimate = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripColumnUltimateMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripColumnUltimateMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripShortLoading = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripShortLoadingItemSeismic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripShortLoadingItemWindstorm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripShortLoadingItemSnowfall = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSnowVolume = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripItemSnowVolumeNone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemSnowVolumeGeneral = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemSnowVolumeHeavy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripShortMode = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripShortModeMenuItemAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripShortModeMenuItemManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripUltimateMode = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripUltimateModeMenuItemAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripUltimateModeMenuItemManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelLowerRight = new System.Windows.Forms.Panel();
            this.panelUpperLeft = new System.Windows.Forms.Panel();
            this.labelLimitBreak = new System.Windows.Forms.Label();
            this.labelStressMsg = new System.Windows.Forms.Label();
            this.groupColumnBaseSpec = new System.Windows.Forms.GroupBox();
            this.labelColumnBaseDetail3 = new System.Windows.Forms.Label();
            this.labelColumnBaseDetail2 = new System.Windows.Forms.Label();
            this.labelColumnBaseDetail1 = new System.Windows.Forms.Label();
            this.buttonCalcTest = new System.Windows.Forms.Button();
            this.buttonColOutput = new System.Windows.Forms.Button();
            this.buttonColInput = new System.Windows.Forms.Button();
            this.groupColumnSpec = new System.Windows.Forms.GroupBox();
            this.labelAttention = new System.Windows.Forms.Label();
            this.labelColumnDetail5 = new System.Windows.Forms.Label();
            this.labelColumnDetail4 = new System.Windows.Forms.Label();
            this.labelColumnDetail3 = new System.Windows.Forms.Label();
            this.labelColumnDetail2 = new System.Windows.Forms.Label();
            this.labelColumnDetail1 = new System.Windows.Forms.Label();
            this.contextMenuStripColumnGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuContextColumnGridEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuContextColumnGridAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuContextColumnGridCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuContextColumnGridDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuContextColumnGridMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuContextColumnGridMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonStressInput = new System.Windows.Forms.Button();
            this.gridColumns = new Selvavel.HibaseNeo.Forms.DataGridListView();
            this.panelUpperRight = new System.Windows.Forms.Panel();
            this.flowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripContextMenuItemDispNMGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContextMenuItemDispNMGraphX = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContextMenuItemDispNMGraphY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContextMenuItemDispPunchBase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContextMenuItemDispPunchFoundation = new System.Windows.Forms.ToolStripMenuItem();
            this.panelNMX = new System.Windows.Forms.Panel();
            this.graphX = new Selvavel.HibaseNeo.Forms.NMGraph();
            this.panelNMY = new System.Windows.Forms.Panel();
            this.graphY = new Selvavel.HibaseNeo.Forms.NMGraph();
            this.panelBase = new System.Windows.Forms.Panel();
            this.baseCartoon = new Selvavel.HibaseNeo.Forms.ColumnBaseCartoon();
            this.panelFoundation = new System.Windows.Forms.Panel();
            this.foundationCartoon = new Selvavel.HibaseNeo.Forms.ColumnFoundationCartoon();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDispNMGraph = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNMGraphX = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNMGraphY = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPunchBase = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPunchFoundation = new System.Windows.Forms.ToolStripButton();
            this.panelLowerLeft = new System.Windows.Forms.Panel();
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
            this.contextMenuStripCalculate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuNMCSVExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBraceOverride = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemEditAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemEditMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.物件情報計算パラメータ設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ステータスバーSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewSymmetric = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewBiaxial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewUltimateColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewShortLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewSnowVolume = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewShortAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewUltimateAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemViewDatetime = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDispLong = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDispShort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDispUltimate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDispColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDispNMGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDispNMGraphX = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDispNMGraphY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDispPunchBase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDispPunchFoundation = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.カスタマイズCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.オプションOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuDefaultColumnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLimitBreak = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpShear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemEULA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemContactUs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.GridColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColumnColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColumnBase = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.GridColumnDetermination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColumnReinforce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColumnFc = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.timerToolStripDateTime = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.timerLimitBreak = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripMain.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panelUpperLeft.SuspendLayout();
            this.groupColumnBaseSpec.SuspendLayout();
            this.groupColumnSpec.SuspendLayout();
            this.contextMenuStripColumnGrid.SuspendLayout();
            this.panelUpperRight.SuspendLayout();
            this.flowLayout.SuspendLayout();
            this.contextMenuChart.SuspendLayout();
            this.panelNMX.SuspendLayout();
            this.panelNMY.SuspendLayout();
            this.panelBase.SuspendLayout();
            this.panelFoundation.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelLowerLeft.SuspendLayout();
            this.contextMenuStripCalculate.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalculate)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripTextBoxBuildingName,
            this.toolStripButtonBuildingDetail,
            this.toolStripSeparator6,
            this.toolStripButtonNew,
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripSeparator8,
            this.toolStripButtonImport,
            this.toolStripSeparator13,
            this.toolStripButtonPrint,
            this.toolStripSeparator11,
            this.toolStripButtonColumnAdd,
            this.toolStripButtonColumnCopy,
            this.toolStripButtonColumnDelete,
            this.toolStripSeparator16,
            this.toolStripButtonColumnUp,
            this.toolStripButtonColumnDown,
            this.toolStripSeparator17,
            this.toolStripDispLong,
            this.toolStripButtonDispShort,
            this.toolStripDispUltimate,
            this.toolStripSeparator18,
            this.toolStripDispColumn,
            this.toolStripSeparator19,
            this.toolStripButtonExit});
            this.toolStripMain.Location = new System.Drawing.Point(3, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(993, 43);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(46, 40);
            this.toolStripLabel1.Text = "物件名:";
            // 
            // toolStripTextBoxBuildingName
            // 
            this.toolStripTextBoxBuildingName.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxBuildingName.Name = "toolStripTextBoxBuildingName";
            this.toolStripTextBoxBuildingName.Size = new System.Drawing.Size(100, 43);
            this.toolStripTextBoxBuildingName.TextChanged += new System.EventHandler(this.toolStripTextBoxBuildingName_TextChanged);
            // 
            // toolStripButtonBuildingDetail
            // 
            this.toolStripButtonBuildingDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBuildingDetail.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonBuildingDetail.Image")));
            this.toolStripButtonBuildingDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBuildingDetail.Name = "toolStripButtonBuildingDetail";
            this.toolStripButtonBuildingDetail.Size = new System.Drawing.Size(35, 40);
            this.toolStripButtonBuildingDetail.Tag = "Build";
            this.toolStripButtonBuildingDetail.Text = "詳細";
            this.toolStripButtonBuildingDetail.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.AutoSize = false;
            this.toolStripButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNew.Image")));
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonNew.Tag = "New";
            this.toolStripButtonNew.Text = "新規";
            this.toolStripButtonNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonNew.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.AutoSize = false;
            this.toolStripButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpen.Image")));
            this.toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonOpen.Tag = "Open";
            this.toolStripButtonOpen.Text = "開く";
            this.toolStripButtonOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonOpen.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.AutoSize = false;
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonSave.Tag = "Save";
            this.toolStripButtonSave.Text = "保存";
            this.toolStripButtonSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSave.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButtonImport
            // 
            this.toolStripButtonImport.AutoSize = false;
            this.toolStripButtonImport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonImport.Image")));
            this.toolStripButtonImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonImport.Name = "toolStripButtonImport";
            this.toolStripButtonImport.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonImport.Tag = "Import";
            this.toolStripButtonImport.Text = "取込";
            this.toolStripButtonImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonImport.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.AutoSize = false;
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrint.Image")));
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonPrint.Tag = "Print";
            this.toolStripButtonPrint.Text = "印刷";
            this.toolStripButtonPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonPrint.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButtonColumnAdd
            // 
            this.toolStripButtonColumnAdd.AutoSize = false;
            this.toolStripButtonColumnAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonColumnAdd.Image")));
            this.toolStripButtonColumnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonColumnAdd.Name = "toolStripButtonColumnAdd";
            this.toolStripButtonColumnAdd.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonColumnAdd.Tag = "ColumnAdd";
            this.toolStripButtonColumnAdd.Text = "追加";
            this.toolStripButtonColumnAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonColumnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonColumnAdd.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonColumnCopy
            // 
            this.toolStripButtonColumnCopy.AutoSize = false;
            this.toolStripButtonColumnCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonColumnCopy.Image")));
            this.toolStripButtonColumnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonColumnCopy.Name = "toolStripButtonColumnCopy";
            this.toolStripButtonColumnCopy.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonColumnCopy.Tag = "ColumnCopy";
            this.toolStripButtonColumnCopy.Text = "コピー";
            this.toolStripButtonColumnCopy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonColumnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonColumnCopy.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonColumnDelete
            // 
            this.toolStripButtonColumnDelete.AutoSize = false;
            this.toolStripButtonColumnDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonColumnDelete.Image")));
            this.toolStripButtonColumnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonColumnDelete.Name = "toolStripButtonColumnDelete";
            this.toolStripButtonColumnDelete.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonColumnDelete.Tag = "ColumnDelete";
            this.toolStripButtonColumnDelete.Text = "削除";
            this.toolStripButtonColumnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonColumnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonColumnDelete.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButtonColumnUp
            // 
            this.toolStripButtonColumnUp.AutoSize = false;
            this.toolStripButtonColumnUp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonColumnUp.Image")));
            this.toolStripButtonColumnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonColumnUp.Name = "toolStripButtonColumnUp";
            this.toolStripButtonColumnUp.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonColumnUp.Tag = "ColumnMoveUp";
            this.toolStripButtonColumnUp.Text = "上に";
            this.toolStripButtonColumnUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonColumnUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonColumnUp.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonColumnDown
            // 
            this.toolStripButtonColumnDown.AutoSize = false;
            this.toolStripButtonColumnDown.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonColumnDown.Image")));
            this.toolStripButtonColumnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonColumnDown.Name = "toolStripButtonColumnDown";
            this.toolStripButtonColumnDown.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonColumnDown.Tag = "ColumnMoveDown";
            this.toolStripButtonColumnDown.Text = "下に";
            this.toolStripButtonColumnDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonColumnDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonColumnDown.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripDispLong
            // 
            this.toolStripDispLong.AutoSize = false;
            this.toolStripDispLong.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDispLong.Image")));
            this.toolStripDispLong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDispLong.Name = "toolStripDispLong";
            this.toolStripDispLong.Size = new System.Drawing.Size(50, 40);
            this.toolStripDispLong.Tag = "DispLong";
            this.toolStripDispLong.Text = "長期";
            this.toolStripDispLong.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripDispLong.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDispLong.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonDispShort
            // 
            this.toolStripButtonDispShort.AutoSize = false;
            this.toolStripButtonDispShort.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDispShort.Image")));
            this.toolStripButtonDispShort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDispShort.Name = "toolStripButtonDispShort";
            this.toolStripButtonDispShort.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonDispShort.Tag = "DispShort";
            this.toolStripButtonDispShort.Text = "短期";
            this.toolStripButtonDispShort.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonDispShort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDispShort.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripDispUltimate
            // 
            this.toolStripDispUltimate.AutoSize = false;
            this.toolStripDispUltimate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDispUltimate.Image")));
            this.toolStripDispUltimate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDispUltimate.Name = "toolStripDispUltimate";
            this.toolStripDispUltimate.Size = new System.Drawing.Size(50, 40);
            this.toolStripDispUltimate.Tag = "DispUltimate";
            this.toolStripDispUltimate.Text = "終局";
            this.toolStripDispUltimate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripDispUltimate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDispUltimate.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripDispColumn
            // 
            this.toolStripDispColumn.AutoSize = false;
            this.toolStripDispColumn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDispColumn.Image")));
            this.toolStripDispColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDispColumn.Name = "toolStripDispColumn";
            this.toolStripDispColumn.Size = new System.Drawing.Size(50, 40);
            this.toolStripDispColumn.Tag = "DispColumn";
            this.toolStripDispColumn.Text = "柱性能";
            this.toolStripDispColumn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripDispColumn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDispColumn.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.AutoSize = false;
            this.toolStripButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExit.Image")));
            this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Size = new System.Drawing.Size(50, 40);
            this.toolStripButtonExit.Tag = "Exit";
            this.toolStripButtonExit.Text = "終了";
            this.toolStripButtonExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonExit.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelLowerRight);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelUpperLeft);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelUpperRight);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelLowerLeft);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1016, 652);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(1016, 741);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStripMain);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripMain);
            // 
            // statusStrip
            // 
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMessage,
            this.toolStripSymmetric,
            this.toolStripRoute,
            this.toolStripBiaxial,
            this.toolStripColumnUltimate,
            this.toolStripShortLoading,
            this.toolStripSnowVolume,
            this.toolStripShortMode,
            this.toolStripUltimateMode,
            this.toolStripDateTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 0);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripMessage
            // 
            this.toolStripMessage.Name = "toolStripMessage";
            this.toolStripMessage.Size = new System.Drawing.Size(404, 17);
            this.toolStripMessage.Spring = true;
            this.toolStripMessage.Text = "情報出力欄";
            this.toolStripMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSymmetric
            // 
            this.toolStripSymmetric.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSymmetric.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSymmetricItemSymmetry,
            this.toolStripSymmetricItemAsymmetry});
            this.toolStripSymmetric.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSymmetric.Image")));
            this.toolStripSymmetric.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSymmetric.Name = "toolStripSymmetric";
            this.toolStripSymmetric.Size = new System.Drawing.Size(47, 20);
            this.toolStripSymmetric.Text = "対称";
            this.toolStripSymmetric.ButtonClick += new System.EventHandler(this.toolStripSymmetric_ButtonClick);
            // 
            // toolStripSymmetricItemSymmetry
            // 
            this.toolStripSymmetricItemSymmetry.Name = "toolStripSymmetricItemSymmetry";
            this.toolStripSymmetricItemSymmetry.Size = new System.Drawing.Size(110, 22);
            this.toolStripSymmetricItemSymmetry.Text = "対称";
            this.toolStripSymmetricItemSymmetry.Click += new System.EventHandler(this.toolStripSymmetricItemSymmetry_Click);
            // 
            // toolStripSymmetricItemAsymmetry
            // 
            this.toolStripSymmetricItemAsymmetry.Name = "toolStripSymmetricItemAsymmetry";
            this.toolStripSymmetricItemAsymmetry.Size = new System.Drawing.Size(110, 22);
            this.toolStripSymmetricItemAsymmetry.Text = "非対称";
            this.toolStripSymmetricItemAsymmetry.Click += new System.EventHandler(this.toolStripSymmetricItemAsymmetry_Click);
            // 
            // toolStripRoute
            // 
            this.toolStripRoute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripRoute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripRouteMenuItem1_1,
            this.toolStripRouteMenuItem1_2,
            this.toolStripRouteMenuItem2,
            this.toolStripRouteMenuItem3});
            this.toolStripRoute.Image = ((System.Drawing.Image)(resources.GetObject("toolStripRoute.Image")));
            this.toolStripRoute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripRoute.Name = "toolStripRoute";
            this.toolStripRoute.Size = new System.Drawing.Size(63, 20);
            this.toolStripRoute.Text = "ルート1-1";
            // 
            // toolStripRouteMenuItem1_1
            // 
            this.toolStripRouteMenuItem1_1.Name = "toolStripRouteMenuItem1_1";
            this.toolStripRouteMenuItem1_1.Size = new System.Drawing.Size(117, 22);
            this.toolStripRouteMenuItem1_1.Text = "ルート1-1";
            this.toolStripRouteMenuItem1_1.Click += new System.EventHandler(this.toolStripRouteMenuItem1_1_Click);
            // 
            // toolStripRouteMenuItem1_2
            // 
            this.toolStripRouteMenuItem1_2.Name = "toolStripRouteMenuItem1_2";
            this.toolStripRouteMenuItem1_2.Size = new System.Drawing.Size(117, 22);
            this.toolStripRouteMenuItem1_2.Text = "ルート1-2";
            this.toolStripRouteMenuItem1_2.Click += new System.EventHandler(this.toolStripRouteMenuItem1_2_Click);
            // 
            // toolStripRouteMenuItem2
            // 
            this.toolStripRouteMenuItem2.Name = "toolStripRouteMenuItem2";
            this.toolStripRouteMenuItem2.Size = new System.Drawing.Size(117, 22);
            this.toolStripRouteMenuItem2.Text = "ルート2";
            this.toolStripRouteMenuItem2.Click += new System.EventHandler(this.toolStripRouteMenuItem2_Click);
            // 
            // toolStripRouteMenuItem3
            // 
            this.toolStripRouteMenuItem3.Name = "toolStripRouteMenuItem3";
            this.toolStripRouteMenuItem3.Size = new System.Drawing.Size(117, 22);
            this.toolStripRouteMenuItem3.Text = "ルート3";
            this.toolStripRouteMenuItem3.Click += new System.EventHandler(this.toolStripRouteMenuItem3_Click);
            // 
            // toolStripBiaxial
            // 
            this.toolStripBiaxial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBiaxial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBiaxialMenuItemBiaxial,
            this.toolStripBiaxialMenuItemUniaxial});
            this.toolStripBiaxial.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBiaxial.Image")));
            this.toolStripBiaxial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBiaxial.Name = "toolStripBiaxial";
            this.toolStripBiaxial.Size = new System.Drawing.Size(47, 20);
            this.toolStripBiaxial.Text = "－－";
            this.toolStripBiaxial.ButtonClick += new System.EventHandler(this.toolStripBiaxial_ButtonClick);
            // 
            // toolStripBiaxialMenuItemBiaxial
            // 
            this.toolStripBiaxialMenuItemBiaxial.Name = "toolStripBiaxialMenuItemBiaxial";
            this.toolStripBiaxialMenuItemBiaxial.Size = new System.Drawing.Size(144, 22);
            this.toolStripBiaxialMenuItemBiaxial.Text = "2軸検討する";
            this.toolStripBiaxialMenuItemBiaxial.Click += new System.EventHandler(this.toolStripBiaxialMenuItemBiaxial_Click);
            // 
            // toolStripBiaxialMenuItemUniaxial
            // 
            this.toolStripBiaxialMenuItemUniaxial.Name = "toolStripBiaxialMenuItemUniaxial";
            this.toolStripBiaxialMenuItemUniaxial.Size = new System.Drawing.Size(144, 22);
            this.toolStripBiaxialMenuItemUniaxial.Text = "2軸検討しない";
            this.toolStripBiaxialMenuItemUniaxial.Click += new System.EventHandler(this.toolStripBiaxialMenuItemUniaxial_Click);
            // 
            // toolStripColumnUltimate
            // 
            this.toolStripColumnUltimate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripColumnUltimate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripColumnUltimateMenuItem10,
            this.toolStripColumnUltimateMenuItem11});
            this.toolStripColumnUltimate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripColumnUltimate.Image")));
            this.toolStripColumnUltimate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripColumnUltimate.Name = "toolStripColumnUltimate";
            this.toolStripColumnUltimate.Size = new System.Drawing.Size(156, 20);
            this.toolStripColumnUltimate.Text = "柱の終局耐力算定係数:1.0";
            // 
            // toolStripColumnUltimateMenuItem10
            // 
            this.toolStripColumnUltimateMenuItem10.Name = "toolStripColumnUltimateMenuItem10";
            this.toolStripColumnUltimateMenuItem10.Size = new System.Drawing.Size(89, 22);
            this.toolStripColumnUltimateMenuItem10.Text = "1.0";
            this.toolStripColumnUltimateMenuItem10.Click += new System.EventHandler(this.toolStripColumnUltimateMenuItem10_Click);
            // 
            // toolStripColumnUltimateMenuItem11
            // 
            this.toolStripColumnUltimateMenuItem11.Name = "toolStripColumnUltimateMenuItem11";
            this.toolStripColumnUltimateMenuItem11.Size = new System.Drawing.Size(89, 22);
            this.toolStripColumnUltimateMenuItem11.Text = "1.1";
            this.toolStripColumnUltimateMenuItem11.Click += new System.EventHandler(this.toolStripColumnUltimateMenuItem11_Click);
            // 
            // toolStripShortLoading
            // 
            this.toolStripShortLoading.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripShortLoading.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripShortLoadingItemSeismic,
            this.toolStripShortLoadingItemWindstorm,
            this.toolStripShortLoadingItemSnowfall});
            this.toolStripShortLoading.Image = ((System.Drawing.Image)(resources.GetObject("toolStripShortLoading.Image")));
            this.toolStripShortLoading.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripShortLoading.Name = "toolStripShortLoading";
            this.toolStripShortLoading.Size = new System.Drawing.Size(44, 20);
            this.toolStripShortLoading.Text = "地震";
            // 
            // toolStripShortLoadingItemSeismic
            // 
            this.toolStripShortLoadingItemSeismic.Checked = true;
            this.toolStripShortLoadingItemSeismic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripShortLoadingItemSeismic.Name = "toolStripShortLoadingItemSeismic";
            this.toolStripShortLoadingItemSeismic.Size = new System.Drawing.Size(181, 22);
            this.toolStripShortLoadingItemSeismic.Text = "短期荷重計算 - 地震";
            this.toolStripShortLoadingItemSeismic.Click += new System.EventHandler(this.toolStripShortLoadingItemSeismic_Click);
            // 
            // toolStripShortLoadingItemWindstorm
            // 
            this.toolStripShortLoadingItemWindstorm.Name = "toolStripShortLoadingItemWindstorm";
            this.toolStripShortLoadingItemWindstorm.Size = new System.Drawing.Size(181, 22);
            this.toolStripShortLoadingItemWindstorm.Text = "短期荷重計算 - 暴風";
            this.toolStripShortLoadingItemWindstorm.Click += new System.EventHandler(this.toolStripShortLoadingItemWindstorm_Click);
            // 
            // toolStripShortLoadingItemSnowfall
            // 
            this.toolStripShortLoadingItemSnowfall.Name = "toolStripShortLoadingItemSnowfall";
            this.toolStripShortLoadingItemSnowfall.Size = new System.Drawing.Size(181, 22);
            this.toolStripShortLoadingItemSnowfall.Text = "短期荷重計算 - 積雪";
            this.toolStripShortLoadingItemSnowfall.Click += new System.EventHandler(this.toolStripShortLoadingItemSnowfall_Click);
            // 
            // toolStripSnowVolume
            // 
            this.toolStripSnowVolume.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSnowVolume.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemSnowVolumeNone,
            this.toolStripItemSnowVolumeGeneral,
            this.toolStripItemSnowVolumeHeavy});
            this.toolStripSnowVolume.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSnowVolume.Image")));
            this.toolStripSnowVolume.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSnowVolume.Name = "toolStripSnowVolume";
            this.toolStripSnowVolume.Size = new System.Drawing.Size(38, 20);
            this.toolStripSnowVolume.Text = "なし";
            // 
            // toolStripItemSnowVolumeNone
            // 
            this.toolStripItemSnowVolumeNone.Name = "toolStripItemSnowVolumeNone";
            this.toolStripItemSnowVolumeNone.Size = new System.Drawing.Size(189, 22);
            this.toolStripItemSnowVolumeNone.Text = "積雪荷重の扱い - なし";
            this.toolStripItemSnowVolumeNone.Click += new System.EventHandler(this.toolStripItemSnowVolumeNone_Click);
            // 
            // toolStripItemSnowVolumeGeneral
            // 
            this.toolStripItemSnowVolumeGeneral.Name = "toolStripItemSnowVolumeGeneral";
            this.toolStripItemSnowVolumeGeneral.Size = new System.Drawing.Size(189, 22);
            this.toolStripItemSnowVolumeGeneral.Text = "積雪荷重の扱い - 一般";
            this.toolStripItemSnowVolumeGeneral.Click += new System.EventHandler(this.toolStripItemSnowVolumeGeneral_Click);
            // 
            // toolStripItemSnowVolumeHeavy
            // 
            this.toolStripItemSnowVolumeHeavy.Name = "toolStripItemSnowVolumeHeavy";
            this.toolStripItemSnowVolumeHeavy.Size = new System.Drawing.Size(189, 22);
            this.toolStripItemSnowVolumeHeavy.Text = "積雪荷重の扱い - 多雪";
            this.toolStripItemSnowVolumeHeavy.Click += new System.EventHandler(this.toolStripItemSnowVolumeHeavy_Click);
            // 
            // toolStripShortMode
            // 
            this.toolStripShortMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripShortMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripShortModeMenuItemAuto,
            this.toolStripShortModeMenuItemManual});
            this.toolStripShortMode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripShortMode.Image")));
            this.toolStripShortMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripShortMode.Name = "toolStripShortMode";
            this.toolStripShortMode.Size = new System.Drawing.Size(95, 20);
            this.toolStripShortMode.Text = "短期自動計算";
            this.toolStripShortMode.ButtonClick += new System.EventHandler(this.toolStripShortMode_ButtonClick);
            // 
            // toolStripShortModeMenuItemAuto
            // 
            this.toolStripShortModeMenuItemAuto.Checked = true;
            this.toolStripShortModeMenuItemAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripShortModeMenuItemAuto.Name = "toolStripShortModeMenuItemAuto";
            this.toolStripShortModeMenuItemAuto.Size = new System.Drawing.Size(146, 22);
            this.toolStripShortModeMenuItemAuto.Text = "短期自動計算";
            this.toolStripShortModeMenuItemAuto.Click += new System.EventHandler(this.toolStripShortModeMenuItemAuto_Click);
            // 
            // toolStripShortModeMenuItemManual
            // 
            this.toolStripShortModeMenuItemManual.Name = "toolStripShortModeMenuItemManual";
            this.toolStripShortModeMenuItemManual.Size = new System.Drawing.Size(146, 22);
            this.toolStripShortModeMenuItemManual.Text = "短期マニュアル";
            this.toolStripShortModeMenuItemManual.Click += new System.EventHandler(this.toolStripShortModeMenuItemManual_Click);
            // 
            // toolStripUltimateMode
            // 
            this.toolStripUltimateMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripUltimateMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripUltimateModeMenuItemAuto,
            this.toolStripUltimateModeMenuItemManual});
            this.toolStripUltimateMode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripUltimateMode.Image")));
            this.toolStripUltimateMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripUltimateMode.Name = "toolStripUltimateMode";
            this.toolStripUltimateMode.Size = new System.Drawing.Size(95, 20);
            this.toolStripUltimateMode.Text = "終局自動計算";
            this.toolStripUltimateMode.ButtonClick += new System.EventHandler(this.toolStripUltimateMode_ButtonClick);
            // 
            // toolStripUltimateModeMenuItemAuto
            // 
            this.toolStripUltimateModeMenuItemAuto.Checked = true;
            this.toolStripUltimateModeMenuItemAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripUltimateModeMenuItemAuto.Name = "toolStripUltimateModeMenuItemAuto";
            this.toolStripUltimateModeMenuItemAuto.Size = new System.Drawing.Size(146, 22);
            this.toolStripUltimateModeMenuItemAuto.Text = "終局自動計算";
            this.toolStripUltimateModeMenuItemAuto.Click += new System.EventHandler(this.toolStripUltimateModeMenuItemAuto_Click);
            // 
            // toolStripUltimateModeMenuItemManual
            // 
            this.toolStripUltimateModeMenuItemManual.Name = "toolStripUltimateModeMenuItemManual";
            this.toolStripUltimateModeMenuItemManual.Size = new System.Drawing.Size(146, 22);
            this.toolStripUltimateModeMenuItemManual.Text = "終局マニュアル";
            this.toolStripUltimateModeMenuItemManual.Click += new System.EventHandler(this.toolStripUltimateModeMenuItemManual_Click);
            // 
            // toolStripDateTime
            // 
            this.toolStripDateTime.Name = "toolStripDateTime";
            this.toolStripDateTime.Size = new System.Drawing.Size(12, 17);
            this.toolStripDateTime.Text = "-";
            // 
            // panelLowerRight
            // 
            this.panelLowerRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLowerRight.Location = new System.Drawing.Point(968, 600);
            this.panelLowerRight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelLowerRight.Name = "panelLowerRight";
            this.panelLowerRight.Size = new System.Drawing.Size(45, 49);
            this.panelLowerRight.TabIndex = 1;
            this.panelLowerRight.Visible = false;
            // 
            // panelUpperLeft
            // 
            this.panelUpperLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelUpperLeft.Controls.Add(this.labelLimitBreak);
            this.panelUpperLeft.Controls.Add(this.labelStressMsg);
            this.panelUpperLeft.Controls.Add(this.groupColumnBaseSpec);
            this.panelUpperLeft.Controls.Add(this.groupColumnSpec);
            this.panelUpperLeft.Controls.Add(this.gridColumns);
            this.panelUpperLeft.Controls.Add(this.buttonStressInput);
            this.panelUpperLeft.Location = new System.Drawing.Point(3, 3);
            this.panelUpperLeft.Name = "panelUpperLeft";
            this.panelUpperLeft.Size = new System.Drawing.Size(630, 364);
            this.panelUpperLeft.TabIndex = 0;
            // 
            // labelLimitBreak
            // 
            this.labelLimitBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLimitBreak.BackColor = System.Drawing.Color.Red;
            this.labelLimitBreak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLimitBreak.Enabled = false;
            this.labelLimitBreak.ForeColor = System.Drawing.Color.Gold;
            this.labelLimitBreak.Location = new System.Drawing.Point(539, 320);
            this.labelLimitBreak.Margin = new System.Windows.Forms.Padding(0);
            this.labelLimitBreak.Name = "labelLimitBreak";
            this.labelLimitBreak.Size = new System.Drawing.Size(88, 27);
            this.labelLimitBreak.TabIndex = 4;
            this.labelLimitBreak.Text = "FC上限解除中";
            this.labelLimitBreak.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLimitBreak.Visible = false;
            // 
            // labelStressMsg
            // 
            this.labelStressMsg.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelStressMsg.AutoSize = true;
            this.labelStressMsg.ForeColor = System.Drawing.Color.Red;
            this.labelStressMsg.Location = new System.Drawing.Point(165, 347);
            this.labelStressMsg.Margin = new System.Windows.Forms.Padding(0);
            this.labelStressMsg.Name = "labelStressMsg";
            this.labelStressMsg.Size = new System.Drawing.Size(326, 12);
            this.labelStressMsg.TabIndex = 4;
            this.labelStressMsg.Text = "地震などの応力は左のボタンをクリックし、別画面で入力してください。";
            // 
            // groupColumnBaseSpec
            // 
            this.groupColumnBaseSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupColumnBaseSpec.Controls.Add(this.labelColumnBaseDetail3);
            this.groupColumnBaseSpec.Controls.Add(this.labelColumnBaseDetail2);
            this.groupColumnBaseSpec.Controls.Add(this.labelColumnBaseDetail1);
            this.groupColumnBaseSpec.Controls.Add(this.buttonCalcTest);
            this.groupColumnBaseSpec.Controls.Add(this.buttonColOutput);
            this.groupColumnBaseSpec.Controls.Add(this.buttonColInput);
            this.groupColumnBaseSpec.Location = new System.Drawing.Point(349, 217);
            this.groupColumnBaseSpec.Name = "groupColumnBaseSpec";
            this.groupColumnBaseSpec.Size = new System.Drawing.Size(278, 115);
            this.groupColumnBaseSpec.TabIndex = 2;
            this.groupColumnBaseSpec.TabStop = false;
            this.groupColumnBaseSpec.Text = "柱脚";
            // 
            // labelColumnBaseDetail3
            // 
            this.labelColumnBaseDetail3.Location = new System.Drawing.Point(15, 45);
            this.labelColumnBaseDetail3.Name = "labelColumnBaseDetail3";
            this.labelColumnBaseDetail3.Size = new System.Drawing.Size(257, 15);
            this.labelColumnBaseDetail3.TabIndex = 2;
            // 
            // labelColumnBaseDetail2
            // 
            this.labelColumnBaseDetail2.Location = new System.Drawing.Point(15, 30);
            this.labelColumnBaseDetail2.Name = "labelColumnBaseDetail2";
            this.labelColumnBaseDetail2.Size = new System.Drawing.Size(257, 15);
            this.labelColumnBaseDetail2.TabIndex = 1;
            // 
            // labelColumnBaseDetail1
            // 
            this.labelColumnBaseDetail1.Location = new System.Drawing.Point(6, 15);
            this.labelColumnBaseDetail1.Name = "labelColumnBaseDetail1";
            this.labelColumnBaseDetail1.Size = new System.Drawing.Size(266, 15);
            this.labelColumnBaseDetail1.TabIndex = 0;
            // 
            // buttonCalcTest
            // 
            this.buttonCalcTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCalcTest.Location = new System.Drawing.Point(17, 86);
            this.buttonCalcTest.Name = "buttonCalcTest";
            this.buttonCalcTest.Size = new System.Drawing.Size(75, 23);
            this.buttonCalcTest.TabIndex = 3;
            this.buttonCalcTest.Text = "計算（ｒｙ";
            this.buttonCalcTest.UseVisualStyleBackColor = true;
            this.buttonCalcTest.Visible = false;
            this.buttonCalcTest.Click += new System.EventHandler(this.buttonCalcTest_Click);
            // 
            // buttonColOutput
            // 
            this.buttonColOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonColOutput.Location = new System.Drawing.Point(98, 86);
            this.buttonColOutput.Name = "buttonColOutput";
            this.buttonColOutput.Size = new System.Drawing.Size(75, 23);
            this.buttonColOutput.TabIndex = 4;
            this.buttonColOutput.Text = "柱出力（ｒｙ";
            this.buttonColOutput.UseVisualStyleBackColor = true;
            this.buttonColOutput.Visible = false;
            this.buttonColOutput.Click += new System.EventHandler(this.buttonColOutput_Click);
            // 
            // buttonColInput
            // 
            this.buttonColInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonColInput.Location = new System.Drawing.Point(179, 86);
            this.buttonColInput.Name = "buttonColInput";
            this.buttonColInput.Size = new System.Drawing.Size(75, 23);
            this.buttonColInput.TabIndex = 5;
            this.buttonColInput.Text = "柱入力（ｒｙ";
            this.buttonColInput.UseVisualStyleBackColor = true;
            this.buttonColInput.Visible = false;
            this.buttonColInput.Click += new System.EventHandler(this.buttonColInput_Click);
            // 
            // groupColumnSpec
            // 
            this.groupColumnSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupColumnSpec.Controls.Add(this.labelAttention);
            this.groupColumnSpec.Controls.Add(this.labelColumnDetail5);
            this.groupColumnSpec.Controls.Add(this.labelColumnDetail4);
            this.groupColumnSpec.Controls.Add(this.labelColumnDetail3);
            this.groupColumnSpec.Controls.Add(this.labelColumnDetail2);
            this.groupColumnSpec.Controls.Add(this.labelColumnDetail1);
            this.groupColumnSpec.Location = new System.Drawing.Point(4, 217);
            this.groupColumnSpec.Name = "groupColumnSpec";
            this.groupColumnSpec.Size = new System.Drawing.Size(339, 115);
            this.groupColumnSpec.TabIndex = 1;
            this.groupColumnSpec.TabStop = false;
            this.groupColumnSpec.Text = "柱性能";
            // 
            // labelAttention
            // 
            this.labelAttention.AutoSize = true;
            this.labelAttention.ForeColor = System.Drawing.Color.Red;
            this.labelAttention.Location = new System.Drawing.Point(6, 88);
            this.labelAttention.Name = "labelAttention";
            this.labelAttention.Size = new System.Drawing.Size(307, 24);
            this.labelAttention.TabIndex = 5;
            this.labelAttention.Text = "高強度鋼管を使用する場合、別途軸力範囲の確認が必要です。\r\nヘルプ内の検討システムマニュアルをご参照ください。";
            this.labelAttention.Visible = false;
            // 
            // labelColumnDetail5
            // 
            this.labelColumnDetail5.Location = new System.Drawing.Point(207, 45);
            this.labelColumnDetail5.Name = "labelColumnDetail5";
            this.labelColumnDetail5.Size = new System.Drawing.Size(110, 40);
            this.labelColumnDetail5.TabIndex = 4;
            // 
            // labelColumnDetail4
            // 
            this.labelColumnDetail4.Location = new System.Drawing.Point(111, 45);
            this.labelColumnDetail4.Name = "labelColumnDetail4";
            this.labelColumnDetail4.Size = new System.Drawing.Size(90, 40);
            this.labelColumnDetail4.TabIndex = 3;
            // 
            // labelColumnDetail3
            // 
            this.labelColumnDetail3.Location = new System.Drawing.Point(15, 45);
            this.labelColumnDetail3.Name = "labelColumnDetail3";
            this.labelColumnDetail3.Size = new System.Drawing.Size(80, 40);
            this.labelColumnDetail3.TabIndex = 2;
            // 
            // labelColumnDetail2
            // 
            this.labelColumnDetail2.Location = new System.Drawing.Point(15, 30);
            this.labelColumnDetail2.Name = "labelColumnDetail2";
            this.labelColumnDetail2.Size = new System.Drawing.Size(269, 15);
            this.labelColumnDetail2.TabIndex = 1;
            // 
            // labelColumnDetail1
            // 
            this.labelColumnDetail1.Location = new System.Drawing.Point(6, 15);
            this.labelColumnDetail1.Name = "labelColumnDetail1";
            this.labelColumnDetail1.Size = new System.Drawing.Size(277, 15);
            this.labelColumnDetail1.TabIndex = 0;
            // 
            // contextMenuStripColumnGrid
            // 
            this.contextMenuStripColumnGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuContextColumnGridEdit,
            this.toolStripSeparator9,
            this.toolStripMenuContextColumnGridAdd,
            this.toolStripMenuContextColumnGridCopy,
            this.toolStripMenuContextColumnGridDelete,
            this.toolStripSeparator10,
            this.toolStripMenuContextColumnGridMoveUp,
            this.toolStripMenuContextColumnGridMoveDown});
            this.contextMenuStripColumnGrid.Name = "contextMenuStripColumnGrid";
            this.contextMenuStripColumnGrid.Size = new System.Drawing.Size(150, 148);
            // 
            // toolStripMenuContextColumnGridEdit
            // 
            this.toolStripMenuContextColumnGridEdit.Name = "toolStripMenuContextColumnGridEdit";
            this.toolStripMenuContextColumnGridEdit.ShowShortcutKeys = false;
            this.toolStripMenuContextColumnGridEdit.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuContextColumnGridEdit.Tag = "ColumnEdit";
            this.toolStripMenuContextColumnGridEdit.Text = "柱脚形式の選択";
            this.toolStripMenuContextColumnGridEdit.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(146, 6);
            this.toolStripSeparator9.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuContextColumnGridAdd
            // 
            this.toolStripMenuContextColumnGridAdd.Name = "toolStripMenuContextColumnGridAdd";
            this.toolStripMenuContextColumnGridAdd.ShowShortcutKeys = false;
            this.toolStripMenuContextColumnGridAdd.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuContextColumnGridAdd.Tag = "ColumnAdd";
            this.toolStripMenuContextColumnGridAdd.Text = "柱の追加";
            this.toolStripMenuContextColumnGridAdd.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuContextColumnGridCopy
            // 
            this.toolStripMenuContextColumnGridCopy.Name = "toolStripMenuContextColumnGridCopy";
            this.toolStripMenuContextColumnGridCopy.ShowShortcutKeys = false;
            this.toolStripMenuContextColumnGridCopy.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuContextColumnGridCopy.Tag = "ColumnCopy";
            this.toolStripMenuContextColumnGridCopy.Text = "柱のコピー";
            this.toolStripMenuContextColumnGridCopy.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuContextColumnGridDelete
            // 
            this.toolStripMenuContextColumnGridDelete.Name = "toolStripMenuContextColumnGridDelete";
            this.toolStripMenuContextColumnGridDelete.ShowShortcutKeys = false;
            this.toolStripMenuContextColumnGridDelete.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuContextColumnGridDelete.Tag = "ColumnDelete";
            this.toolStripMenuContextColumnGridDelete.Text = "柱の削除";
            this.toolStripMenuContextColumnGridDelete.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(146, 6);
            this.toolStripSeparator10.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuContextColumnGridMoveUp
            // 
            this.toolStripMenuContextColumnGridMoveUp.Name = "toolStripMenuContextColumnGridMoveUp";
            this.toolStripMenuContextColumnGridMoveUp.ShowShortcutKeys = false;
            this.toolStripMenuContextColumnGridMoveUp.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuContextColumnGridMoveUp.Tag = "ColumnMoveUp";
            this.toolStripMenuContextColumnGridMoveUp.Text = "柱上移動";
            this.toolStripMenuContextColumnGridMoveUp.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuContextColumnGridMoveDown
            // 
            this.toolStripMenuContextColumnGridMoveDown.Name = "toolStripMenuContextColumnGridMoveDown";
            this.toolStripMenuContextColumnGridMoveDown.ShowShortcutKeys = false;
            this.toolStripMenuContextColumnGridMoveDown.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuContextColumnGridMoveDown.Tag = "ColumnMoveDown";
            this.toolStripMenuContextColumnGridMoveDown.Text = "柱下移動";
            this.toolStripMenuContextColumnGridMoveDown.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // buttonStressInput
            // 
            this.buttonStressInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStressInput.Location = new System.Drawing.Point(7, 339);
            this.buttonStressInput.Name = "buttonStressInput";
            this.buttonStressInput.Size = new System.Drawing.Size(147, 23);
            this.buttonStressInput.TabIndex = 3;
            this.buttonStressInput.Text = "応力・ブレース条件入力(&S)";
            this.buttonStressInput.UseVisualStyleBackColor = true;
            this.buttonStressInput.Click += new System.EventHandler(this.buttonStressInput_Click);
            // 
            // gridColumns
            // 
            this.gridColumns.AllowUserToAddRows = false;
            this.gridColumns.AllowUserToDeleteRows = false;
            this.gridColumns.AllowUserToOrderColumns = true;
            this.gridColumns.AllowUserToResizeColumns = false;
            this.gridColumns.AllowUserToResizeRows = false;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gridColumns.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle49;
            this.gridColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridColumns.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GridColumnNo,
            this.GridColumnName,
            this.GridColumnColumnSize,
            this.GridColumnBase,
            this.GridColumnDetermination,
            this.GridColumnReinforce,
            this.GridColumnFc});
            this.gridColumns.ContextMenuStrip = this.contextMenuStripColumnGrid;
            this.gridColumns.Location = new System.Drawing.Point(3, 3);
            this.gridColumns.MultiSelect = false;
            this.gridColumns.Name = "gridColumns";
            this.gridColumns.RowHeadersVisible = false;
            this.gridColumns.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridColumns.RowTemplate.Height = 21;
            this.gridColumns.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridColumns.Size = new System.Drawing.Size(623, 208);
            this.gridColumns.TabIndex = 0;
            this.gridColumns.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridColumns_CellDoubleClick);
            this.gridColumns.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridColumns_CellValidated);
            this.gridColumns.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridColumns_CellValidating);
            this.gridColumns.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridColumns_EditingControlShowing);
            this.gridColumns.SelectionChanged += new System.EventHandler(this.gridColumns_SelectionChanged);
            this.gridColumns.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridColumns_KeyDown);
            this.gridColumns.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gridColumns_PreviewKeyDown);
            // 
            // panelUpperRight
            // 
            this.panelUpperRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUpperRight.Controls.Add(this.flowLayout);
            this.panelUpperRight.Controls.Add(this.toolStrip1);
            this.panelUpperRight.Location = new System.Drawing.Point(636, 3);
            this.panelUpperRight.Name = "panelUpperRight";
            this.panelUpperRight.Size = new System.Drawing.Size(377, 364);
            this.panelUpperRight.TabIndex = 5;
            // 
            // flowLayout
            // 
            this.flowLayout.ContextMenuStrip = this.contextMenuChart;
            this.flowLayout.Controls.Add(this.panelNMX);
            this.flowLayout.Controls.Add(this.panelNMY);
            this.flowLayout.Controls.Add(this.panelBase);
            this.flowLayout.Controls.Add(this.panelFoundation);
            this.flowLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayout.Location = new System.Drawing.Point(0, 25);
            this.flowLayout.Name = "flowLayout";
            this.flowLayout.Size = new System.Drawing.Size(377, 339);
            this.flowLayout.TabIndex = 1;
            this.flowLayout.Resize += new System.EventHandler(this.flowLayout_Resize);
            // 
            // contextMenuChart
            // 
            this.contextMenuChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripContextMenuItemDispNMGraph,
            this.toolStripContextMenuItemDispNMGraphX,
            this.toolStripContextMenuItemDispNMGraphY,
            this.toolStripContextMenuItemDispPunchBase,
            this.toolStripContextMenuItemDispPunchFoundation});
            this.contextMenuChart.Name = "contextMenuChart";
            this.contextMenuChart.Size = new System.Drawing.Size(204, 114);
            // 
            // toolStripContextMenuItemDispNMGraph
            // 
            this.toolStripContextMenuItemDispNMGraph.Name = "toolStripContextMenuItemDispNMGraph";
            this.toolStripContextMenuItemDispNMGraph.Size = new System.Drawing.Size(203, 22);
            this.toolStripContextMenuItemDispNMGraph.Tag = "DispNMGraph";
            this.toolStripContextMenuItemDispNMGraph.Text = "N-M関係の表示(&N)";
            this.toolStripContextMenuItemDispNMGraph.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripContextMenuItemDispNMGraphX
            // 
            this.toolStripContextMenuItemDispNMGraphX.Name = "toolStripContextMenuItemDispNMGraphX";
            this.toolStripContextMenuItemDispNMGraphX.Size = new System.Drawing.Size(203, 22);
            this.toolStripContextMenuItemDispNMGraphX.Tag = "DispNMGraphX";
            this.toolStripContextMenuItemDispNMGraphX.Text = "X方向N-M関係の表示(&X)";
            this.toolStripContextMenuItemDispNMGraphX.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripContextMenuItemDispNMGraphY
            // 
            this.toolStripContextMenuItemDispNMGraphY.Name = "toolStripContextMenuItemDispNMGraphY";
            this.toolStripContextMenuItemDispNMGraphY.Size = new System.Drawing.Size(203, 22);
            this.toolStripContextMenuItemDispNMGraphY.Tag = "DispNMGraphY";
            this.toolStripContextMenuItemDispNMGraphY.Text = "Y方向N-M関係の表示(&Y)";
            this.toolStripContextMenuItemDispNMGraphY.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripContextMenuItemDispPunchBase
            // 
            this.toolStripContextMenuItemDispPunchBase.Name = "toolStripContextMenuItemDispPunchBase";
            this.toolStripContextMenuItemDispPunchBase.Size = new System.Drawing.Size(203, 22);
            this.toolStripContextMenuItemDispPunchBase.Tag = "DispPunchBase";
            this.toolStripContextMenuItemDispPunchBase.Text = "ハイベースの詳細表示(&H)";
            this.toolStripContextMenuItemDispPunchBase.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripContextMenuItemDispPunchFoundation
            // 
            this.toolStripContextMenuItemDispPunchFoundation.Name = "toolStripContextMenuItemDispPunchFoundation";
            this.toolStripContextMenuItemDispPunchFoundation.Size = new System.Drawing.Size(203, 22);
            this.toolStripContextMenuItemDispPunchFoundation.Tag = "DispPunchFoundation";
            this.toolStripContextMenuItemDispPunchFoundation.Text = "ベース下柱形詳細表示(&F)";
            this.toolStripContextMenuItemDispPunchFoundation.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // panelNMX
            // 
            this.panelNMX.BackColor = System.Drawing.SystemColors.Window;
            this.panelNMX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNMX.ContextMenuStrip = this.contextMenuChart;
            this.panelNMX.Controls.Add(this.graphX);
            this.panelNMX.Location = new System.Drawing.Point(3, 3);
            this.panelNMX.Name = "panelNMX";
            this.panelNMX.Size = new System.Drawing.Size(100, 100);
            this.panelNMX.TabIndex = 0;
            // 
            // graphX
            // 
            this.graphX.CalcParam = null;
            this.graphX.Direction = null;
            this.graphX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphX.Graph = null;
            this.graphX.Location = new System.Drawing.Point(0, 0);
            this.graphX.Mono = false;
            this.graphX.Name = "graphX";
            this.graphX.PrintMode = false;
            this.graphX.Size = new System.Drawing.Size(98, 98);
            this.graphX.State = null;
            this.graphX.TabIndex = 0;
            this.graphX.Text = "GraphX";
            // 
            // panelNMY
            // 
            this.panelNMY.BackColor = System.Drawing.SystemColors.Window;
            this.panelNMY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNMY.ContextMenuStrip = this.contextMenuChart;
            this.panelNMY.Controls.Add(this.graphY);
            this.panelNMY.Location = new System.Drawing.Point(109, 3);
            this.panelNMY.Name = "panelNMY";
            this.panelNMY.Size = new System.Drawing.Size(100, 100);
            this.panelNMY.TabIndex = 1;
            // 
            // graphY
            // 
            this.graphY.CalcParam = null;
            this.graphY.Direction = null;
            this.graphY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphY.Graph = null;
            this.graphY.Location = new System.Drawing.Point(0, 0);
            this.graphY.Mono = false;
            this.graphY.Name = "graphY";
            this.graphY.PrintMode = false;
            this.graphY.Size = new System.Drawing.Size(98, 98);
            this.graphY.State = null;
            this.graphY.TabIndex = 0;
            this.graphY.Text = "GraphY";
            // 
            // panelBase
            // 
            this.panelBase.BackColor = System.Drawing.SystemColors.Window;
            this.panelBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBase.ContextMenuStrip = this.contextMenuChart;
            this.panelBase.Controls.Add(this.baseCartoon);
            this.panelBase.Location = new System.Drawing.Point(215, 3);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(100, 100);
            this.panelBase.TabIndex = 1;
            // 
            // baseCartoon
            // 
            this.baseCartoon.Column = null;
            this.baseCartoon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseCartoon.InnerFrameBackColor = System.Drawing.Color.White;
            this.baseCartoon.LineWeight = 1F;
            this.baseCartoon.Location = new System.Drawing.Point(0, 0);
            this.baseCartoon.Name = "baseCartoon";
            this.baseCartoon.Size = new System.Drawing.Size(98, 98);
            this.baseCartoon.TabIndex = 0;
            this.baseCartoon.Text = "ColumnBaseCartoon";
            // 
            // panelFoundation
            // 
            this.panelFoundation.BackColor = System.Drawing.SystemColors.Window;
            this.panelFoundation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFoundation.ContextMenuStrip = this.contextMenuChart;
            this.panelFoundation.Controls.Add(this.foundationCartoon);
            this.panelFoundation.Location = new System.Drawing.Point(3, 109);
            this.panelFoundation.Name = "panelFoundation";
            this.panelFoundation.Size = new System.Drawing.Size(100, 100);
            this.panelFoundation.TabIndex = 1;
            // 
            // foundationCartoon
            // 
            this.foundationCartoon.Column = null;
            this.foundationCartoon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.foundationCartoon.InnerFrameBackColor = System.Drawing.SystemColors.Window;
            this.foundationCartoon.LineWeight = 1F;
            this.foundationCartoon.Location = new System.Drawing.Point(0, 0);
            this.foundationCartoon.Name = "foundationCartoon";
            this.foundationCartoon.Size = new System.Drawing.Size(98, 98);
            this.foundationCartoon.TabIndex = 0;
            this.foundationCartoon.Text = "ColumnFoundationCartoon";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDispNMGraph,
            this.toolStripButtonNMGraphX,
            this.toolStripButtonNMGraphY,
            this.toolStripButtonPunchBase,
            this.toolStripButtonPunchFoundation});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(377, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonDispNMGraph
            // 
            this.toolStripButtonDispNMGraph.AutoSize = false;
            this.toolStripButtonDispNMGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDispNMGraph.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDispNMGraph.Image")));
            this.toolStripButtonDispNMGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDispNMGraph.Name = "toolStripButtonDispNMGraph";
            this.toolStripButtonDispNMGraph.Size = new System.Drawing.Size(92, 22);
            this.toolStripButtonDispNMGraph.Tag = "DispNMGraph";
            this.toolStripButtonDispNMGraph.Text = "N-M関係";
            this.toolStripButtonDispNMGraph.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonNMGraphX
            // 
            this.toolStripButtonNMGraphX.AutoSize = false;
            this.toolStripButtonNMGraphX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNMGraphX.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNMGraphX.Image")));
            this.toolStripButtonNMGraphX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNMGraphX.Name = "toolStripButtonNMGraphX";
            this.toolStripButtonNMGraphX.Size = new System.Drawing.Size(92, 22);
            this.toolStripButtonNMGraphX.Tag = "DispNMGraphX";
            this.toolStripButtonNMGraphX.Text = "X方向N-M関係";
            this.toolStripButtonNMGraphX.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonNMGraphY
            // 
            this.toolStripButtonNMGraphY.AutoSize = false;
            this.toolStripButtonNMGraphY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNMGraphY.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNMGraphY.Image")));
            this.toolStripButtonNMGraphY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNMGraphY.Name = "toolStripButtonNMGraphY";
            this.toolStripButtonNMGraphY.Size = new System.Drawing.Size(92, 22);
            this.toolStripButtonNMGraphY.Tag = "DispNMGraphY";
            this.toolStripButtonNMGraphY.Text = "Y方向N-M関係";
            this.toolStripButtonNMGraphY.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonPunchBase
            // 
            this.toolStripButtonPunchBase.AutoSize = false;
            this.toolStripButtonPunchBase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPunchBase.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPunchBase.Image")));
            this.toolStripButtonPunchBase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPunchBase.Name = "toolStripButtonPunchBase";
            this.toolStripButtonPunchBase.Size = new System.Drawing.Size(78, 22);
            this.toolStripButtonPunchBase.Tag = "DispPunchBase";
            this.toolStripButtonPunchBase.Text = "柱脚";
            this.toolStripButtonPunchBase.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripButtonPunchFoundation
            // 
            this.toolStripButtonPunchFoundation.AutoSize = false;
            this.toolStripButtonPunchFoundation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPunchFoundation.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPunchFoundation.Image")));
            this.toolStripButtonPunchFoundation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPunchFoundation.Name = "toolStripButtonPunchFoundation";
            this.toolStripButtonPunchFoundation.Size = new System.Drawing.Size(78, 22);
            this.toolStripButtonPunchFoundation.Tag = "DispPunchFoundation";
            this.toolStripButtonPunchFoundation.Text = "基礎柱形";
            this.toolStripButtonPunchFoundation.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // panelLowerLeft
            // 
            this.panelLowerLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLowerLeft.Controls.Add(this.gridCalculate);
            this.panelLowerLeft.Location = new System.Drawing.Point(3, 370);
            this.panelLowerLeft.Name = "panelLowerLeft";
            this.panelLowerLeft.Size = new System.Drawing.Size(630, 279);
            this.panelLowerLeft.TabIndex = 1;
            // 
            // gridCalculate
            // 
            this.gridCalculate.AllowUserToAddRows = false;
            this.gridCalculate.AllowUserToDeleteRows = false;
            this.gridCalculate.AllowUserToResizeColumns = false;
            this.gridCalculate.AllowUserToResizeRows = false;
            this.gridCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.Data18});
            this.gridCalculate.ContextMenuStrip = this.contextMenuStripCalculate;
            this.gridCalculate.FakeHeaderColumn = 2;
            this.gridCalculate.FakeHeaderRow = 3;
            this.gridCalculate.LeaveSelection = false;
            this.gridCalculate.Location = new System.Drawing.Point(4, 3);
            this.gridCalculate.MoveRightByEnter = true;
            this.gridCalculate.MultiSelect = false;
            this.gridCalculate.Name = "gridCalculate";
            this.gridCalculate.RowHeadersVisible = false;
            this.gridCalculate.RowTemplate.Height = 18;
            this.gridCalculate.Size = new System.Drawing.Size(623, 273);
            this.gridCalculate.TabIndex = 0;
            this.gridCalculate.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCalculate_CellClick);
            this.gridCalculate.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridStress_CellValidated);
            this.gridCalculate.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridStress_CellValidating);
            // 
            // Title1
            // 
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Title1.DefaultCellStyle = dataGridViewCellStyle51;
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
            this.Data1.HeaderText = "Data01";
            this.Data1.Name = "Data1";
            this.Data1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data1.Width = 52;
            // 
            // Data2
            // 
            this.Data2.HeaderText = "Data02";
            this.Data2.Name = "Data2";
            this.Data2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data2.Width = 52;
            // 
            // Data03
            // 
            this.Data03.HeaderText = "Data03";
            this.Data03.Name = "Data03";
            this.Data03.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data03.Width = 52;
            // 
            // Data04
            // 
            this.Data04.HeaderText = "Data04";
            this.Data04.Name = "Data04";
            this.Data04.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data04.Width = 52;
            // 
            // Data05
            // 
            this.Data05.HeaderText = "Data05";
            this.Data05.Name = "Data05";
            this.Data05.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data05.Width = 52;
            // 
            // Data06
            // 
            this.Data06.HeaderText = "Data06";
            this.Data06.Name = "Data06";
            this.Data06.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data06.Width = 52;
            // 
            // Data07
            // 
            this.Data07.HeaderText = "Data07";
            this.Data07.Name = "Data07";
            this.Data07.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data07.Width = 52;
            // 
            // Data08
            // 
            this.Data08.HeaderText = "Data08";
            this.Data08.Name = "Data08";
            this.Data08.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data08.Width = 52;
            // 
            // Data09
            // 
            dataGridViewCellStyle54.Format = "N2";
            dataGridViewCellStyle54.NullValue = "0";
            this.Data09.DefaultCellStyle = dataGridViewCellStyle54;
            this.Data09.HeaderText = "Data09";
            this.Data09.Name = "Data09";
            this.Data09.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data09.Width = 52;
            // 
            // Data10
            // 
            dataGridViewCellStyle55.Format = "N2";
            dataGridViewCellStyle55.NullValue = "0";
            this.Data10.DefaultCellStyle = dataGridViewCellStyle55;
            this.Data10.HeaderText = "Data10";
            this.Data10.Name = "Data10";
            this.Data10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data10.Width = 52;
            // 
            // Data11
            // 
            dataGridViewCellStyle56.Format = "N2";
            dataGridViewCellStyle56.NullValue = "0";
            this.Data11.DefaultCellStyle = dataGridViewCellStyle56;
            this.Data11.HeaderText = "Data11";
            this.Data11.Name = "Data11";
            this.Data11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data11.Width = 52;
            // 
            // Data12
            // 
            dataGridViewCellStyle57.Format = "N2";
            dataGridViewCellStyle57.NullValue = "0";
            this.Data12.DefaultCellStyle = dataGridViewCellStyle57;
            this.Data12.HeaderText = "Data12";
            this.Data12.Name = "Data12";
            this.Data12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data12.Width = 52;
            // 
            // Data13
            // 
            dataGridViewCellStyle58.Format = "N2";
            dataGridViewCellStyle58.NullValue = "0";
            this.Data13.DefaultCellStyle = dataGridViewCellStyle58;
            this.Data13.HeaderText = "Data13";
            this.Data13.Name = "Data13";
            this.Data13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data13.Width = 52;
            // 
            // Data14
            // 
            dataGridViewCellStyle59.Format = "N2";
            dataGridViewCellStyle59.NullValue = "0";
            this.Data14.DefaultCellStyle = dataGridViewCellStyle59;
            this.Data14.HeaderText = "Data14";
            this.Data14.Name = "Data14";
            this.Data14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data14.Width = 52;
            // 
            // Data15
            // 
            dataGridViewCellStyle60.Format = "N2";
            dataGridViewCellStyle60.NullValue = "0";
            this.Data15.DefaultCellStyle = dataGridViewCellStyle60;
            this.Data15.HeaderText = "Data15";
            this.Data15.Name = "Data15";
            this.Data15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data15.Width = 52;
            // 
            // Data16
            // 
            dataGridViewCellStyle61.Format = "N2";
            dataGridViewCellStyle61.NullValue = "0";
            this.Data16.DefaultCellStyle = dataGridViewCellStyle61;
            this.Data16.HeaderText = "Data16";
            this.Data16.Name = "Data16";
            this.Data16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data16.Width = 52;
            // 
            // Data17
            // 
            dataGridViewCellStyle62.Format = "N2";
            dataGridViewCellStyle62.NullValue = "0";
            this.Data17.DefaultCellStyle = dataGridViewCellStyle62;
            this.Data17.HeaderText = "Data17";
            this.Data17.Name = "Data17";
            this.Data17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data17.Width = 52;
            // 
            // Data18
            // 
            dataGridViewCellStyle67.Format = "N2";
            dataGridViewCellStyle67.NullValue = "0";
            this.Data18.DefaultCellStyle = dataGridViewCellStyle67;
            this.Data18.HeaderText = "Data18";
            this.Data18.Name = "Data18";
            this.Data18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Data18.Width = 52;
            // 
            // contextMenuStripCalculate
            // 
            this.contextMenuStripCalculate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopyAll,
            this.toolStripSeparator23,
            this.toolStripMenuItemCopy});
            this.contextMenuStripCalculate.Name = "contextMenu";
            this.contextMenuStripCalculate.Size = new System.Drawing.Size(221, 54);
            // 
            // toolStripMenuItemCopyAll
            // 
            this.toolStripMenuItemCopyAll.Name = "toolStripMenuItemCopyAll";
            this.toolStripMenuItemCopyAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemCopyAll.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemCopyAll.Tag = "ClipCopyAll";
            this.toolStripMenuItemCopyAll.Text = "全体をコピー(&A)";
            this.toolStripMenuItemCopyAll.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(217, 6);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemCopy.Tag = "ClipCopy";
            this.toolStripMenuItemCopy.Text = "コピー(&C)";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.表示VToolStripMenuItem,
            this.ツールTToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1016, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNew,
            this.toolStripMenuItemOpen,
            this.toolStripSeparator,
            this.toolStripMenuItemSave,
            this.toolStripMenuItemSaveAs,
            this.toolStripSeparator1,
            this.toolStripMenuNMCSVExport,
            this.toolStripSeparator15,
            this.toolStripMenuItemImport,
            this.menuBraceOverride,
            this.toolStripMenuItemExport,
            this.toolStripSeparator12,
            this.印刷PToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItemExit});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // toolStripMenuItemNew
            // 
            this.toolStripMenuItemNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNew.Image")));
            this.toolStripMenuItemNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemNew.Name = "toolStripMenuItemNew";
            this.toolStripMenuItemNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemNew.Size = new System.Drawing.Size(263, 22);
            this.toolStripMenuItemNew.Tag = "New";
            this.toolStripMenuItemNew.Text = "新規作成(&N)";
            this.toolStripMenuItemNew.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemOpen.Image")));
            this.toolStripMenuItemOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(263, 22);
            this.toolStripMenuItemOpen.Tag = "Open";
            this.toolStripMenuItemOpen.Text = "開く(&O)...";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(260, 6);
            // 
            // toolStripMenuItemSave
            // 
            this.toolStripMenuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemSave.Image")));
            this.toolStripMenuItemSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemSave.Name = "toolStripMenuItemSave";
            this.toolStripMenuItemSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemSave.Size = new System.Drawing.Size(263, 22);
            this.toolStripMenuItemSave.Tag = "Save";
            this.toolStripMenuItemSave.Text = "上書き保存(&S)";
            this.toolStripMenuItemSave.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemSaveAs
            // 
            this.toolStripMenuItemSaveAs.Name = "toolStripMenuItemSaveAs";
            this.toolStripMenuItemSaveAs.Size = new System.Drawing.Size(263, 22);
            this.toolStripMenuItemSaveAs.Tag = "SaveAs";
            this.toolStripMenuItemSaveAs.Text = "名前を付けて保存(&A)...";
            this.toolStripMenuItemSaveAs.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(260, 6);
            // 
            // toolStripMenuNMCSVExport
            // 
            this.toolStripMenuNMCSVExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuNMCSVExport.Image")));
            this.toolStripMenuNMCSVExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuNMCSVExport.Name = "toolStripMenuNMCSVExport";
            this.toolStripMenuNMCSVExport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuNMCSVExport.Size = new System.Drawing.Size(263, 22);
            this.toolStripMenuNMCSVExport.Tag = "NMExport";
            this.toolStripMenuNMCSVExport.Text = "N-M関係のファイル出力(&W)...";
            this.toolStripMenuNMCSVExport.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(260, 6);
            // 
            // toolStripMenuItemImport
            // 
            this.toolStripMenuItemImport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemImport.Image")));
            this.toolStripMenuItemImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemImport.Name = "toolStripMenuItemImport";
            this.toolStripMenuItemImport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemImport.Size = new System.Drawing.Size(263, 22);
            this.toolStripMenuItemImport.Tag = "Import";
            this.toolStripMenuItemImport.Text = "取込（データのインポート）(&I)...";
            this.toolStripMenuItemImport.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // menuBraceOverride
            // 
            this.menuBraceOverride.Name = "menuBraceOverride";
            this.menuBraceOverride.Size = new System.Drawing.Size(263, 22);
            this.menuBraceOverride.Text = "ブレース応力CSVインポート";
            this.menuBraceOverride.Visible = false;
            this.menuBraceOverride.Click += new System.EventHandler(this.menuBraceOverride_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(263, 22);
            this.toolStripMenuItemExport.Tag = "Export";
            this.toolStripMenuItemExport.Text = "データのエクスポート(&E)...";
            this.toolStripMenuItemExport.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(260, 6);
            // 
            // 印刷PToolStripMenuItem
            // 
            this.印刷PToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("印刷PToolStripMenuItem.Image")));
            this.印刷PToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.印刷PToolStripMenuItem.Name = "印刷PToolStripMenuItem";
            this.印刷PToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.印刷PToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.印刷PToolStripMenuItem.Tag = "Print";
            this.印刷PToolStripMenuItem.Text = "印刷(&P)...";
            this.印刷PToolStripMenuItem.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(260, 6);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemExit.Image")));
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(263, 22);
            this.toolStripMenuItemExit.Tag = "Exit";
            this.toolStripMenuItemExit.Text = "終了(&X)";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditEdit,
            this.toolStripSeparator3,
            this.toolStripMenuItemEditAdd,
            this.toolStripMenuItemEditCopy,
            this.toolStripMenuItemEditDelete,
            this.toolStripSeparator4,
            this.toolStripMenuItemEditMoveUp,
            this.toolStripMenuItemEditMoveDown,
            this.toolStripSeparator22,
            this.物件情報計算パラメータ設定ToolStripMenuItem});
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            // 
            // toolStripMenuItemEditEdit
            // 
            this.toolStripMenuItemEditEdit.Name = "toolStripMenuItemEditEdit";
            this.toolStripMenuItemEditEdit.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItemEditEdit.Tag = "ColumnEdit";
            this.toolStripMenuItemEditEdit.Text = "柱脚形式の選択(&S)...";
            this.toolStripMenuItemEditEdit.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(252, 6);
            // 
            // toolStripMenuItemEditAdd
            // 
            this.toolStripMenuItemEditAdd.Name = "toolStripMenuItemEditAdd";
            this.toolStripMenuItemEditAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemEditAdd.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItemEditAdd.Tag = "ColumnAdd";
            this.toolStripMenuItemEditAdd.Text = "柱の追加(&A)";
            this.toolStripMenuItemEditAdd.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemEditCopy
            // 
            this.toolStripMenuItemEditCopy.Name = "toolStripMenuItemEditCopy";
            this.toolStripMenuItemEditCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemEditCopy.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItemEditCopy.Tag = "ColumnCopy";
            this.toolStripMenuItemEditCopy.Text = "柱のコピー(&C)";
            this.toolStripMenuItemEditCopy.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemEditDelete
            // 
            this.toolStripMenuItemEditDelete.Name = "toolStripMenuItemEditDelete";
            this.toolStripMenuItemEditDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemEditDelete.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItemEditDelete.Tag = "ColumnDelete";
            this.toolStripMenuItemEditDelete.Text = "柱の削除(&D)";
            this.toolStripMenuItemEditDelete.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(252, 6);
            this.toolStripSeparator4.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemEditMoveUp
            // 
            this.toolStripMenuItemEditMoveUp.Name = "toolStripMenuItemEditMoveUp";
            this.toolStripMenuItemEditMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemEditMoveUp.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItemEditMoveUp.Tag = "ColumnMoveUp";
            this.toolStripMenuItemEditMoveUp.Text = "柱を上に移動(&U)";
            this.toolStripMenuItemEditMoveUp.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemEditMoveDown
            // 
            this.toolStripMenuItemEditMoveDown.Name = "toolStripMenuItemEditMoveDown";
            this.toolStripMenuItemEditMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItemEditMoveDown.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItemEditMoveDown.Tag = "ColumnMoveDown";
            this.toolStripMenuItemEditMoveDown.Text = "柱を下に移動(&W)";
            this.toolStripMenuItemEditMoveDown.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(252, 6);
            this.toolStripSeparator22.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // 物件情報計算パラメータ設定ToolStripMenuItem
            // 
            this.物件情報計算パラメータ設定ToolStripMenuItem.Name = "物件情報計算パラメータ設定ToolStripMenuItem";
            this.物件情報計算パラメータ設定ToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.物件情報計算パラメータ設定ToolStripMenuItem.Tag = "Build";
            this.物件情報計算パラメータ設定ToolStripMenuItem.Text = "物件情報&計算パラメータ設定(&B)...";
            this.物件情報計算パラメータ設定ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // 表示VToolStripMenuItem
            // 
            this.表示VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ステータスバーSToolStripMenuItem,
            this.toolStripSeparator7,
            this.toolStripMenuItemDispLong,
            this.toolStripMenuItemDispShort,
            this.toolStripMenuItemDispUltimate,
            this.toolStripSeparator20,
            this.toolStripMenuItemDispColumn,
            this.toolStripSeparator21,
            this.toolStripMenuItemDispNMGraph,
            this.toolStripMenuItemDispNMGraphX,
            this.toolStripMenuItemDispNMGraphY,
            this.toolStripMenuItemDispPunchBase,
            this.toolStripMenuItemDispPunchFoundation});
            this.表示VToolStripMenuItem.Name = "表示VToolStripMenuItem";
            this.表示VToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.表示VToolStripMenuItem.Text = "表示(&V)";
            // 
            // ステータスバーSToolStripMenuItem
            // 
            this.ステータスバーSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemViewSymmetric,
            this.toolStripMenuItemViewRoute,
            this.toolStripMenuItemViewBiaxial,
            this.toolStripMenuItemViewUltimateColumn,
            this.toolStripMenuItemViewShortLoad,
            this.toolStripMenuItemViewSnowVolume,
            this.toolStripMenuItemViewShortAuto,
            this.toolStripMenuItemViewUltimateAuto,
            this.toolStripMenuItemViewDatetime});
            this.ステータスバーSToolStripMenuItem.Name = "ステータスバーSToolStripMenuItem";
            this.ステータスバーSToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ステータスバーSToolStripMenuItem.Text = "ステータスバー(&S)";
            // 
            // toolStripMenuItemViewSymmetric
            // 
            this.toolStripMenuItemViewSymmetric.Checked = true;
            this.toolStripMenuItemViewSymmetric.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewSymmetric.Name = "toolStripMenuItemViewSymmetric";
            this.toolStripMenuItemViewSymmetric.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewSymmetric.Text = "建物形状(&S)";
            this.toolStripMenuItemViewSymmetric.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripMenuItemViewRoute
            // 
            this.toolStripMenuItemViewRoute.Checked = true;
            this.toolStripMenuItemViewRoute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewRoute.Name = "toolStripMenuItemViewRoute";
            this.toolStripMenuItemViewRoute.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewRoute.Text = "計算ルート(&R)";
            this.toolStripMenuItemViewRoute.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripMenuItemViewBiaxial
            // 
            this.toolStripMenuItemViewBiaxial.Checked = true;
            this.toolStripMenuItemViewBiaxial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewBiaxial.Name = "toolStripMenuItemViewBiaxial";
            this.toolStripMenuItemViewBiaxial.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewBiaxial.Text = "2軸検討(&B)";
            this.toolStripMenuItemViewBiaxial.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripMenuItemViewUltimateColumn
            // 
            this.toolStripMenuItemViewUltimateColumn.Checked = true;
            this.toolStripMenuItemViewUltimateColumn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewUltimateColumn.Name = "toolStripMenuItemViewUltimateColumn";
            this.toolStripMenuItemViewUltimateColumn.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewUltimateColumn.Text = "柱の終局耐力算定係数(&C)";
            this.toolStripMenuItemViewUltimateColumn.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripMenuItemViewShortLoad
            // 
            this.toolStripMenuItemViewShortLoad.Checked = true;
            this.toolStripMenuItemViewShortLoad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewShortLoad.Name = "toolStripMenuItemViewShortLoad";
            this.toolStripMenuItemViewShortLoad.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewShortLoad.Text = "短期計算荷重(&L)";
            this.toolStripMenuItemViewShortLoad.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripMenuItemViewSnowVolume
            // 
            this.toolStripMenuItemViewSnowVolume.Checked = true;
            this.toolStripMenuItemViewSnowVolume.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewSnowVolume.Name = "toolStripMenuItemViewSnowVolume";
            this.toolStripMenuItemViewSnowVolume.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewSnowVolume.Text = "積雪荷重の扱い(&W)";
            this.toolStripMenuItemViewSnowVolume.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripMenuItemViewShortAuto
            // 
            this.toolStripMenuItemViewShortAuto.Checked = true;
            this.toolStripMenuItemViewShortAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewShortAuto.Name = "toolStripMenuItemViewShortAuto";
            this.toolStripMenuItemViewShortAuto.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewShortAuto.Text = "短期応力自動計算(&T)";
            this.toolStripMenuItemViewShortAuto.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripMenuItemViewUltimateAuto
            // 
            this.toolStripMenuItemViewUltimateAuto.Checked = true;
            this.toolStripMenuItemViewUltimateAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewUltimateAuto.Name = "toolStripMenuItemViewUltimateAuto";
            this.toolStripMenuItemViewUltimateAuto.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewUltimateAuto.Text = "終局応力自動計算(&U)";
            this.toolStripMenuItemViewUltimateAuto.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripMenuItemViewDatetime
            // 
            this.toolStripMenuItemViewDatetime.Checked = true;
            this.toolStripMenuItemViewDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemViewDatetime.Name = "toolStripMenuItemViewDatetime";
            this.toolStripMenuItemViewDatetime.Size = new System.Drawing.Size(207, 22);
            this.toolStripMenuItemViewDatetime.Text = "日時(&D)";
            this.toolStripMenuItemViewDatetime.Click += new System.EventHandler(this.toolStripMenuItemViewStatusBar_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(200, 6);
            // 
            // toolStripMenuItemDispLong
            // 
            this.toolStripMenuItemDispLong.Name = "toolStripMenuItemDispLong";
            this.toolStripMenuItemDispLong.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispLong.Tag = "DispLong";
            this.toolStripMenuItemDispLong.Text = "長期を表示(&L)";
            this.toolStripMenuItemDispLong.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemDispShort
            // 
            this.toolStripMenuItemDispShort.Name = "toolStripMenuItemDispShort";
            this.toolStripMenuItemDispShort.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispShort.Tag = "DispShort";
            this.toolStripMenuItemDispShort.Text = "短期を表示(&S)";
            this.toolStripMenuItemDispShort.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemDispUltimate
            // 
            this.toolStripMenuItemDispUltimate.Name = "toolStripMenuItemDispUltimate";
            this.toolStripMenuItemDispUltimate.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispUltimate.Tag = "DispUltimate";
            this.toolStripMenuItemDispUltimate.Text = "終局を表示(&U)";
            this.toolStripMenuItemDispUltimate.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(200, 6);
            // 
            // toolStripMenuItemDispColumn
            // 
            this.toolStripMenuItemDispColumn.Name = "toolStripMenuItemDispColumn";
            this.toolStripMenuItemDispColumn.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispColumn.Tag = "DispColumn";
            this.toolStripMenuItemDispColumn.Text = "柱性能を表示(&C)";
            this.toolStripMenuItemDispColumn.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(200, 6);
            // 
            // toolStripMenuItemDispNMGraph
            // 
            this.toolStripMenuItemDispNMGraph.Name = "toolStripMenuItemDispNMGraph";
            this.toolStripMenuItemDispNMGraph.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispNMGraph.Tag = "DispNMGraph";
            this.toolStripMenuItemDispNMGraph.Text = "N-M関係の表示(&N)";
            this.toolStripMenuItemDispNMGraph.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemDispNMGraphX
            // 
            this.toolStripMenuItemDispNMGraphX.Name = "toolStripMenuItemDispNMGraphX";
            this.toolStripMenuItemDispNMGraphX.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispNMGraphX.Tag = "DispNMGraphX";
            this.toolStripMenuItemDispNMGraphX.Text = "X方向N-M関係の表示(&X)";
            this.toolStripMenuItemDispNMGraphX.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemDispNMGraphY
            // 
            this.toolStripMenuItemDispNMGraphY.Name = "toolStripMenuItemDispNMGraphY";
            this.toolStripMenuItemDispNMGraphY.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispNMGraphY.Tag = "DispNMGraphY";
            this.toolStripMenuItemDispNMGraphY.Text = "Y方向N-M関係の表示(&Y)";
            this.toolStripMenuItemDispNMGraphY.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemDispPunchBase
            // 
            this.toolStripMenuItemDispPunchBase.Name = "toolStripMenuItemDispPunchBase";
            this.toolStripMenuItemDispPunchBase.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispPunchBase.Tag = "DispPunchBase";
            this.toolStripMenuItemDispPunchBase.Text = "ハイベースの詳細表示(&H)";
            this.toolStripMenuItemDispPunchBase.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemDispPunchFoundation
            // 
            this.toolStripMenuItemDispPunchFoundation.Name = "toolStripMenuItemDispPunchFoundation";
            this.toolStripMenuItemDispPunchFoundation.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemDispPunchFoundation.Tag = "DispPunchFoundation";
            this.toolStripMenuItemDispPunchFoundation.Text = "ベース下柱形詳細表示(&F)";
            this.toolStripMenuItemDispPunchFoundation.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // ツールTToolStripMenuItem
            // 
            this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.カスタマイズCToolStripMenuItem,
            this.オプションOToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuDefaultColumnDelete,
            this.toolStripMenuItemLimitBreak});
            this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
            this.ツールTToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.ツールTToolStripMenuItem.Text = "ツール(&T)";
            // 
            // カスタマイズCToolStripMenuItem
            // 
            this.カスタマイズCToolStripMenuItem.Name = "カスタマイズCToolStripMenuItem";
            this.カスタマイズCToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.カスタマイズCToolStripMenuItem.Text = "カスタマイズ(&C)";
            this.カスタマイズCToolStripMenuItem.Visible = false;
            // 
            // オプションOToolStripMenuItem
            // 
            this.オプションOToolStripMenuItem.Name = "オプションOToolStripMenuItem";
            this.オプションOToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.オプションOToolStripMenuItem.Text = "オプション(&O)";
            this.オプションOToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(169, 22);
            this.toolStripMenuItem5.Tag = "CrypticDialog";
            this.toolStripMenuItem5.Text = "制限機能設定(&S)...";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuDefaultColumnDelete
            // 
            this.toolStripMenuDefaultColumnDelete.Name = "toolStripMenuDefaultColumnDelete";
            this.toolStripMenuDefaultColumnDelete.Size = new System.Drawing.Size(169, 22);
            this.toolStripMenuDefaultColumnDelete.Tag = "DefaultColumnDelete";
            this.toolStripMenuDefaultColumnDelete.Text = "既定柱の削除(&D)";
            this.toolStripMenuDefaultColumnDelete.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemLimitBreak
            // 
            this.toolStripMenuItemLimitBreak.Name = "toolStripMenuItemLimitBreak";
            this.toolStripMenuItemLimitBreak.Size = new System.Drawing.Size(169, 22);
            this.toolStripMenuItemLimitBreak.Tag = "LimitBreak";
            this.toolStripMenuItemLimitBreak.Text = "Fc上限の解除(&L)";
            this.toolStripMenuItemLimitBreak.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelpFunction,
            this.toolStripMenuItemHelpShear,
            this.toolStripSeparator25,
            this.toolStripMenuItemHomePage,
            this.toolStripSeparator24,
            this.toolStripMenuItemEULA,
            this.toolStripSeparator5,
            this.toolStripMenuItemContactUs,
            this.toolStripMenuItem1,
            this.toolStripMenuItemAbout});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            this.ヘルプHToolStripMenuItem.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemHelpFunction
            // 
            this.toolStripMenuItemHelpFunction.Name = "toolStripMenuItemHelpFunction";
            this.toolStripMenuItemHelpFunction.Size = new System.Drawing.Size(273, 22);
            this.toolStripMenuItemHelpFunction.Tag = "HelpFunction";
            this.toolStripMenuItemHelpFunction.Text = "ハイベース検討システム操作マニュアル(&K)...";
            this.toolStripMenuItemHelpFunction.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItemHelpShear
            // 
            this.toolStripMenuItemHelpShear.Name = "toolStripMenuItemHelpShear";
            this.toolStripMenuItemHelpShear.Size = new System.Drawing.Size(273, 22);
            this.toolStripMenuItemHelpShear.Tag = "HelpShear";
            this.toolStripMenuItemHelpShear.Text = "せん断検討の表示(&Q)...";
            this.toolStripMenuItemHelpShear.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(270, 6);
            // 
            // toolStripMenuItemHomePage
            // 
            this.toolStripMenuItemHomePage.Name = "toolStripMenuItemHomePage";
            this.toolStripMenuItemHomePage.Size = new System.Drawing.Size(273, 22);
            this.toolStripMenuItemHomePage.Tag = "HomePage";
            this.toolStripMenuItemHomePage.Text = "ノースウィンドホームページ(&H)...";
            this.toolStripMenuItemHomePage.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(270, 6);
            // 
            // toolStripMenuItemEULA
            // 
            this.toolStripMenuItemEULA.Name = "toolStripMenuItemEULA";
            this.toolStripMenuItemEULA.Size = new System.Drawing.Size(273, 22);
            this.toolStripMenuItemEULA.Tag = "EULA";
            this.toolStripMenuItemEULA.Text = "利用規約(&R)...";
            this.toolStripMenuItemEULA.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(270, 6);
            // 
            // toolStripMenuItemContactUs
            // 
            this.toolStripMenuItemContactUs.Name = "toolStripMenuItemContactUs";
            this.toolStripMenuItemContactUs.Size = new System.Drawing.Size(273, 22);
            this.toolStripMenuItemContactUs.Tag = "ContactUs";
            this.toolStripMenuItemContactUs.Text = "お問い合わせ(&C)...";
            this.toolStripMenuItemContactUs.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(270, 6);
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Size = new System.Drawing.Size(273, 22);
            this.toolStripMenuItemAbout.Tag = "About";
            this.toolStripMenuItemAbout.Text = "バージョン情報(&A)...";
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // GridColumnNo
            // 
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle63.NullValue = null;
            this.GridColumnNo.DefaultCellStyle = dataGridViewCellStyle63;
            this.GridColumnNo.Frozen = true;
            this.GridColumnNo.HeaderText = "No.";
            this.GridColumnNo.Name = "GridColumnNo";
            this.GridColumnNo.ReadOnly = true;
            this.GridColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridColumnNo.Width = 30;
            // 
            // GridColumnName
            // 
            this.GridColumnName.Frozen = true;
            this.GridColumnName.HeaderText = "柱名";
            this.GridColumnName.Name = "GridColumnName";
            this.GridColumnName.Width = 80;
            // 
            // GridColumnColumnSize
            // 
            this.GridColumnColumnSize.Frozen = true;
            this.GridColumnColumnSize.HeaderText = "柱サイズ";
            this.GridColumnColumnSize.Name = "GridColumnColumnSize";
            this.GridColumnColumnSize.ReadOnly = true;
            this.GridColumnColumnSize.Width = 190;
            // 
            // GridColumnBase
            // 
            this.GridColumnBase.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.GridColumnBase.Frozen = true;
            this.GridColumnBase.HeaderText = "ベース型式";
            this.GridColumnBase.Items.AddRange(new object[] {
            "てす",
            "てすてす"});
            this.GridColumnBase.Name = "GridColumnBase";
            this.GridColumnBase.Width = 130;
            // 
            // GridColumnDetermination
            // 
            this.GridColumnDetermination.Frozen = true;
            this.GridColumnDetermination.HeaderText = "判定";
            this.GridColumnDetermination.Name = "GridColumnDetermination";
            this.GridColumnDetermination.ReadOnly = true;
            this.GridColumnDetermination.Width = 40;
            // 
            // GridColumnReinforce
            // 
            this.GridColumnReinforce.HeaderText = "配筋ゾーン";
            this.GridColumnReinforce.Name = "GridColumnReinforce";
            this.GridColumnReinforce.ReadOnly = true;
            this.GridColumnReinforce.Width = 80;
            // 
            // GridColumnFc
            // 
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.GridColumnFc.DefaultCellStyle = dataGridViewCellStyle66;
            this.GridColumnFc.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.GridColumnFc.HeaderText = "Fc";
            this.GridColumnFc.Name = "GridColumnFc";
            this.GridColumnFc.Width = 40;
            // 
            // timerToolStripDateTime
            // 
            this.timerToolStripDateTime.Enabled = true;
            this.timerToolStripDateTime.Interval = 500;
            this.timerToolStripDateTime.Tick += new System.EventHandler(this.timerToolStripDateTime_Tick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 40);
            // 
            // timerLimitBreak
            // 
            this.timerLimitBreak.Enabled = true;
            this.timerLimitBreak.Tick += new System.EventHandler(this.timerLimitBreak_Tick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "No.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 30;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "柱名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "柱サイズ";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 155;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "判定";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 40;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "配筋";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // ConsiderationMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "ConsiderationMainForm";
            this.Text = "柱脚検討";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConsiderationMainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConsiderationMainForm_FormClosed);
            this.Load += new System.EventHandler(this.ConsiderationMainForm_Load);
            this.Shown += new System.EventHandler(this.ConsiderationMainForm_Shown);
            this.LocationChanged += new System.EventHandler(this.ConsiderationMainForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.ConsiderationMainForm_SizeChanged);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelUpperLeft.ResumeLayout(false);
            this.panelUpperLeft.PerformLayout();
            this.groupColumnBaseSpec.ResumeLayout(false);
            this.groupColumnSpec.ResumeLayout(false);
            this.groupColumnSpec.PerformLayout();
            this.contextMenuStripColumnGrid.ResumeLayout(false);
            this.panelUpperRight.ResumeLayout(false);
            this.panelUpperRight.PerformLayout();
            this.flowLayout.ResumeLayout(false);
            this.contextMenuChart.ResumeLayout(false);
            this.panelNMX.ResumeLayout(false);
            this.panelNMY.ResumeLayout(false);
            this.panelBase.ResumeLayout(false);
            this.panelFoundation.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelLowerLeft.ResumeLayout(false);
            this.contextMenuStripCalculate.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalculate)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxBuildingName;
        private System.Windows.Forms.ToolStripButton toolStripButtonBuildingDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButtonImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButtonColumnAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonColumnCopy;
        private System.Windows.Forms.ToolStripButton toolStripButtonColumnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButtonColumnUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonColumnDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripDispLong;
        private System.Windows.Forms.ToolStripButton toolStripButtonDispShort;
        private System.Windows.Forms.ToolStripButton toolStripDispUltimate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton toolStripDispColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripMessage;
        private System.Windows.Forms.ToolStripSplitButton toolStripSymmetric;
        private System.Windows.Forms.ToolStripMenuItem toolStripSymmetricItemSymmetry;
        private System.Windows.Forms.ToolStripMenuItem toolStripSymmetricItemAsymmetry;
        private System.Windows.Forms.ToolStripDropDownButton toolStripRoute;
        private System.Windows.Forms.ToolStripMenuItem toolStripRouteMenuItem1_1;
        private System.Windows.Forms.ToolStripMenuItem toolStripRouteMenuItem1_2;
        private System.Windows.Forms.ToolStripMenuItem toolStripRouteMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripRouteMenuItem3;
        private System.Windows.Forms.ToolStripSplitButton toolStripBiaxial;
        private System.Windows.Forms.ToolStripMenuItem toolStripBiaxialMenuItemBiaxial;
        private System.Windows.Forms.ToolStripMenuItem toolStripBiaxialMenuItemUniaxial;
        private System.Windows.Forms.ToolStripDropDownButton toolStripColumnUltimate;
        private System.Windows.Forms.ToolStripMenuItem toolStripColumnUltimateMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripColumnUltimateMenuItem11;
        private System.Windows.Forms.ToolStripDropDownButton toolStripShortLoading;
        private System.Windows.Forms.ToolStripMenuItem toolStripShortLoadingItemSeismic;
        private System.Windows.Forms.ToolStripMenuItem toolStripShortLoadingItemWindstorm;
        private System.Windows.Forms.ToolStripMenuItem toolStripShortLoadingItemSnowfall;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSnowVolume;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemSnowVolumeNone;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemSnowVolumeGeneral;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemSnowVolumeHeavy;
        private System.Windows.Forms.ToolStripSplitButton toolStripShortMode;
        private System.Windows.Forms.ToolStripMenuItem toolStripShortModeMenuItemAuto;
        private System.Windows.Forms.ToolStripMenuItem toolStripShortModeMenuItemManual;
        private System.Windows.Forms.ToolStripSplitButton toolStripUltimateMode;
        private System.Windows.Forms.ToolStripMenuItem toolStripUltimateModeMenuItemAuto;
        private System.Windows.Forms.ToolStripMenuItem toolStripUltimateModeMenuItemManual;
        private System.Windows.Forms.ToolStripStatusLabel toolStripDateTime;
        private System.Windows.Forms.Panel panelLowerRight;
        private System.Windows.Forms.Panel panelUpperLeft;
        private System.Windows.Forms.Label labelLimitBreak;
        private System.Windows.Forms.Label labelStressMsg;
        private System.Windows.Forms.GroupBox groupColumnBaseSpec;
        private System.Windows.Forms.Label labelColumnBaseDetail3;
        private System.Windows.Forms.Label labelColumnBaseDetail2;
        private System.Windows.Forms.Label labelColumnBaseDetail1;
        private System.Windows.Forms.Button buttonCalcTest;
        private System.Windows.Forms.Button buttonColOutput;
        private System.Windows.Forms.Button buttonColInput;
        private System.Windows.Forms.GroupBox groupColumnSpec;
        private System.Windows.Forms.Label labelAttention;
        private System.Windows.Forms.Label labelColumnDetail5;
        private System.Windows.Forms.Label labelColumnDetail4;
        private System.Windows.Forms.Label labelColumnDetail3;
        private System.Windows.Forms.Label labelColumnDetail2;
        private System.Windows.Forms.Label labelColumnDetail1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripColumnGrid;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuContextColumnGridEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuContextColumnGridAdd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuContextColumnGridCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuContextColumnGridDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuContextColumnGridMoveUp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuContextColumnGridMoveDown;
        private System.Windows.Forms.Button buttonStressInput;
        private Selvavel.HibaseNeo.Forms.DataGridListView gridColumns;
        private System.Windows.Forms.Panel panelUpperRight;
        private System.Windows.Forms.FlowLayoutPanel flowLayout;
        private System.Windows.Forms.ContextMenuStrip contextMenuChart;
        private System.Windows.Forms.ToolStripMenuItem toolStripContextMenuItemDispNMGraph;
        private System.Windows.Forms.ToolStripMenuItem toolStripContextMenuItemDispNMGraphX;
        private System.Windows.Forms.ToolStripMenuItem toolStripContextMenuItemDispNMGraphY;
        private System.Windows.Forms.ToolStripMenuItem toolStripContextMenuItemDispPunchBase;
        private System.Windows.Forms.ToolStripMenuItem toolStripContextMenuItemDispPunchFoundation;
        private System.Windows.Forms.Panel panelNMX;
        private Selvavel.HibaseNeo.Forms.NMGraph graphX;
        private System.Windows.Forms.Panel panelNMY;
        private Selvavel.HibaseNeo.Forms.NMGraph graphY;
        private System.Windows.Forms.Panel panelBase;
        private Selvavel.HibaseNeo.Forms.ColumnBaseCartoon baseCartoon;
        private System.Windows.Forms.Panel panelFoundation;
        private Selvavel.HibaseNeo.Forms.ColumnFoundationCartoon foundationCartoon;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDispNMGraph;
        private System.Windows.Forms.ToolStripButton toolStripButtonNMGraphX;
        private System.Windows.Forms.ToolStripButton toolStripButtonNMGraphY;
        private System.Windows.Forms.ToolStripButton toolStripButtonPunchBase;
        private System.Windows.Forms.ToolStripButton toolStripButtonPunchFoundation;
        private System.Windows.Forms.Panel panelLowerLeft;
        private BRARERIX.Common.Utilities.Form.DataGridViewExt gridCalculate;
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
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCalculate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopyAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNew;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuNMCSVExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImport;
        private System.Windows.Forms.ToolStripMenuItem menuBraceOverride;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 印刷PToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditAdd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditMoveUp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditMoveDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem 物件情報計算パラメータ設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表示VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ステータスバーSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewSymmetric;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewRoute;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewBiaxial;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewUltimateColumn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewShortLoad;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewSnowVolume;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewShortAuto;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewUltimateAuto;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemViewDatetime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispLong;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispShort;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispUltimate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispNMGraph;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispNMGraphX;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispNMGraphY;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispPunchBase;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDispPunchFoundation;
        private System.Windows.Forms.ToolStripMenuItem ツールTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カスタマイズCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem オプションOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuDefaultColumnDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLimitBreak;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpFunction;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpShear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHomePage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEULA;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemContactUs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColumnColumnSize;
        private System.Windows.Forms.DataGridViewComboBoxColumn GridColumnBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColumnDetermination;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColumnReinforce;
        private System.Windows.Forms.DataGridViewComboBoxColumn GridColumnFc;
        private System.Windows.Forms.Timer timerToolStripDateTime;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Timer timerLimitBreak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    }
}
