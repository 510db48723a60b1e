using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace OpenFDTD
{
	///<summary>
	///フォームクラス
	///</summary>
	public partial class FormOpenFDTD : System.Windows.Forms.Form
	{
		#region "Windows フォーム デザイナによって生成されたコード" 
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenFDTD));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTool = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCalc = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOption = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLog0 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuLog1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLog2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLog3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLog4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLog5 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLog6 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLog7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuWeb = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.mnLanguage = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLanguage0 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLanguage1 = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.btnSolver = new System.Windows.Forms.Button();
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.pnlXmesh = new System.Windows.Forms.Panel();
			this.lblXmesh = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.grpPBC = new System.Windows.Forms.GroupBox();
			this.chkPBCz = new System.Windows.Forms.CheckBox();
			this.chkPBCy = new System.Windows.Forms.CheckBox();
			this.chkPBCx = new System.Windows.Forms.CheckBox();
			this.grpMisc = new System.Windows.Forms.GroupBox();
			this.txtPulsewidth = new System.Windows.Forms.TextBox();
			this.chkPulsewidth = new System.Windows.Forms.CheckBox();
			this.txtTimestep = new System.Windows.Forms.TextBox();
			this.chkTimestep = new System.Windows.Forms.CheckBox();
			this.grpSolver = new System.Windows.Forms.GroupBox();
			this.txtConverg = new System.Windows.Forms.TextBox();
			this.nudNout = new System.Windows.Forms.NumericUpDown();
			this.nudMaxIter = new System.Windows.Forms.NumericUpDown();
			this.lblConverg = new System.Windows.Forms.Label();
			this.lblNout = new System.Windows.Forms.Label();
			this.lblMaxIter = new System.Windows.Forms.Label();
			this.grpABC = new System.Windows.Forms.GroupBox();
			this.rbnABC1 = new System.Windows.Forms.RadioButton();
			this.grpPML = new System.Windows.Forms.GroupBox();
			this.txtPML1 = new System.Windows.Forms.TextBox();
			this.txtPML2 = new System.Windows.Forms.TextBox();
			this.nudPML0 = new System.Windows.Forms.NumericUpDown();
			this.lblPML2 = new System.Windows.Forms.Label();
			this.lblPML1 = new System.Windows.Forms.Label();
			this.lblPML0 = new System.Windows.Forms.Label();
			this.rbnABC0 = new System.Windows.Forms.RadioButton();
			this.grpFreq2 = new System.Windows.Forms.GroupBox();
			this.nudFreq2N = new System.Windows.Forms.NumericUpDown();
			this.txtFreq2E = new System.Windows.Forms.TextBox();
			this.txtFreq2S = new System.Windows.Forms.TextBox();
			this.lblFreq2N = new System.Windows.Forms.Label();
			this.lblFreq2E = new System.Windows.Forms.Label();
			this.lblFreq2S = new System.Windows.Forms.Label();
			this.grpFreq1 = new System.Windows.Forms.GroupBox();
			this.nudFreq1N = new System.Windows.Forms.NumericUpDown();
			this.txtFreq1E = new System.Windows.Forms.TextBox();
			this.txtFreq1S = new System.Windows.Forms.TextBox();
			this.lblFreq1N = new System.Windows.Forms.Label();
			this.lblFreq1E = new System.Windows.Forms.Label();
			this.lblFreq1S = new System.Windows.Forms.Label();
			this.tabMesh = new System.Windows.Forms.TabPage();
			this.grpMeshMode = new System.Windows.Forms.GroupBox();
			this.rbnMeshMode1 = new System.Windows.Forms.RadioButton();
			this.rbnMeshMode0 = new System.Windows.Forms.RadioButton();
			this.txtZmesh = new System.Windows.Forms.TextBox();
			this.txtYmesh = new System.Windows.Forms.TextBox();
			this.txtXmesh = new System.Windows.Forms.TextBox();
			this.lblZmesh = new System.Windows.Forms.Label();
			this.lblYmesh = new System.Windows.Forms.Label();
			this.pnlZmesh = new System.Windows.Forms.Panel();
			this.pnlYmesh = new System.Windows.Forms.Panel();
			this.tabMaterial = new System.Windows.Forms.TabPage();
			this.grpLoad = new System.Windows.Forms.GroupBox();
			this.lblLoad0 = new System.Windows.Forms.Label();
			this.lblLoad6 = new System.Windows.Forms.Label();
			this.lblLoad5 = new System.Windows.Forms.Label();
			this.lblLoad4 = new System.Windows.Forms.Label();
			this.lblLoad3 = new System.Windows.Forms.Label();
			this.lblLoad2 = new System.Windows.Forms.Label();
			this.lblLoad1 = new System.Windows.Forms.Label();
			this.pnlLoad = new System.Windows.Forms.Panel();
			this.grpMaterial = new System.Windows.Forms.GroupBox();
			this.btnMaterialHelp = new System.Windows.Forms.Button();
			this.lblMaterial5 = new System.Windows.Forms.Label();
			this.pnlMaterial = new System.Windows.Forms.Panel();
			this.lblMaterial6 = new System.Windows.Forms.Label();
			this.lblMaterial4 = new System.Windows.Forms.Label();
			this.lblMaterial3 = new System.Windows.Forms.Label();
			this.lblMaterial2 = new System.Windows.Forms.Label();
			this.lblMaterial1 = new System.Windows.Forms.Label();
			this.lblMaterial0 = new System.Windows.Forms.Label();
			this.tabGeometry = new System.Windows.Forms.TabPage();
			this.btnGeometryHelp = new System.Windows.Forms.Button();
			this.btnGeometryCopy = new System.Windows.Forms.Button();
			this.chkGeometryNumber = new System.Windows.Forms.CheckBox();
			this.chkGeometryCurrent = new System.Windows.Forms.CheckBox();
			this.chkGeometryMesh = new System.Windows.Forms.CheckBox();
			this.lblGeometryPosition = new System.Windows.Forms.Label();
			this.btnGeometryZ = new System.Windows.Forms.Button();
			this.btnGeometryY = new System.Windows.Forms.Button();
			this.btnGeometryX = new System.Windows.Forms.Button();
			this.btnGeometryPlot = new System.Windows.Forms.Button();
			this.btnGeometryZoomOut = new System.Windows.Forms.Button();
			this.btnGeometryZoomIn = new System.Windows.Forms.Button();
			this.picGeometry = new System.Windows.Forms.PictureBox();
			this.txtGeometryNo = new System.Windows.Forms.TextBox();
			this.grpGeometry = new System.Windows.Forms.GroupBox();
			this.lblGeometryCoordinate = new System.Windows.Forms.Label();
			this.txtGeometry3b = new System.Windows.Forms.TextBox();
			this.txtGeometry3a = new System.Windows.Forms.TextBox();
			this.lblGeometry3 = new System.Windows.Forms.Label();
			this.cboGeometryDirection = new System.Windows.Forms.ComboBox();
			this.lblGeometryDirection = new System.Windows.Forms.Label();
			this.txtGeometryName = new System.Windows.Forms.TextBox();
			this.txtGeometry2b = new System.Windows.Forms.TextBox();
			this.txtGeometry1b = new System.Windows.Forms.TextBox();
			this.txtGeometry0b = new System.Windows.Forms.TextBox();
			this.lblGeometryMaterial = new System.Windows.Forms.Label();
			this.cboGeometryShape = new System.Windows.Forms.ComboBox();
			this.txtGeometry2a = new System.Windows.Forms.TextBox();
			this.txtGeometry1a = new System.Windows.Forms.TextBox();
			this.txtGeometry0a = new System.Windows.Forms.TextBox();
			this.cboGeometryMaterial = new System.Windows.Forms.ComboBox();
			this.lblGeometryName = new System.Windows.Forms.Label();
			this.lblGeometry2 = new System.Windows.Forms.Label();
			this.lblGeometry1 = new System.Windows.Forms.Label();
			this.lblGeometry0 = new System.Windows.Forms.Label();
			this.lblGeometryShape = new System.Windows.Forms.Label();
			this.btnGeometryLast = new System.Windows.Forms.Button();
			this.btnGeometryNext = new System.Windows.Forms.Button();
			this.btnGeometryPrev = new System.Windows.Forms.Button();
			this.btnGeometryFirst = new System.Windows.Forms.Button();
			this.btnGeometryNo = new System.Windows.Forms.Button();
			this.lblGeometryTotal = new System.Windows.Forms.Label();
			this.btnGeometryAppend = new System.Windows.Forms.Button();
			this.btnGeometryDelete = new System.Windows.Forms.Button();
			this.btnGeometryInsert = new System.Windows.Forms.Button();
			this.lblGeometryNo = new System.Windows.Forms.Label();
			this.tabSource = new System.Windows.Forms.TabPage();
			this.rbnPlanewave = new System.Windows.Forms.RadioButton();
			this.rbnFeed = new System.Windows.Forms.RadioButton();
			this.grpPlanewave = new System.Windows.Forms.GroupBox();
			this.grpPlanewavePol = new System.Windows.Forms.GroupBox();
			this.rbnPlanewavePol1 = new System.Windows.Forms.RadioButton();
			this.rbnPlanewavePol0 = new System.Windows.Forms.RadioButton();
			this.grpPlanewaveDirection = new System.Windows.Forms.GroupBox();
			this.txtPlanewaveTheta = new System.Windows.Forms.TextBox();
			this.txtPlanewavePhi = new System.Windows.Forms.TextBox();
			this.lblPlanewavePhi = new System.Windows.Forms.Label();
			this.lblPlanewaveTheta = new System.Windows.Forms.Label();
			this.grpFeed = new System.Windows.Forms.GroupBox();
			this.lblFeed0 = new System.Windows.Forms.Label();
			this.lblFeed7 = new System.Windows.Forms.Label();
			this.lblFeed6 = new System.Windows.Forms.Label();
			this.lblFeed5 = new System.Windows.Forms.Label();
			this.lblFeed4 = new System.Windows.Forms.Label();
			this.lblFeed3 = new System.Windows.Forms.Label();
			this.lblFeed2 = new System.Windows.Forms.Label();
			this.lblFeed1 = new System.Windows.Forms.Label();
			this.pnlFeed = new System.Windows.Forms.Panel();
			this.txtrFeed = new System.Windows.Forms.TextBox();
			this.lblFeedR = new System.Windows.Forms.Label();
			this.grpPoint = new System.Windows.Forms.GroupBox();
			this.lblPoint0 = new System.Windows.Forms.Label();
			this.lblPoint1 = new System.Windows.Forms.Label();
			this.pnlPoint = new System.Windows.Forms.Panel();
			this.lblPoint4 = new System.Windows.Forms.Label();
			this.lblPoint3 = new System.Windows.Forms.Label();
			this.lblPoint2 = new System.Windows.Forms.Label();
			this.cboPointProp = new System.Windows.Forms.ComboBox();
			this.lblPointProp = new System.Windows.Forms.Label();
			this.tabPost1 = new System.Windows.Forms.TabPage();
			this.chkMatchingLoss = new System.Windows.Forms.CheckBox();
			this.grpPlotTime = new System.Windows.Forms.GroupBox();
			this.chkPlotIter = new System.Windows.Forms.CheckBox();
			this.chkPlotPoint = new System.Windows.Forms.CheckBox();
			this.chkPlotFeed = new System.Windows.Forms.CheckBox();
			this.grpFar2d = new System.Windows.Forms.GroupBox();
			this.txtFar2dObj = new System.Windows.Forms.TextBox();
			this.lblFar2dObj = new System.Windows.Forms.Label();
			this.chkFar2d = new System.Windows.Forms.CheckBox();
			this.grpFar2dScale = new System.Windows.Forms.GroupBox();
			this.chkFar2dScaledB = new System.Windows.Forms.CheckBox();
			this.txtFar2dScaleMax = new System.Windows.Forms.TextBox();
			this.txtFar2dScaleMin = new System.Windows.Forms.TextBox();
			this.lblFar2dScaleMax = new System.Windows.Forms.Label();
			this.lblFar2dScaleMin = new System.Windows.Forms.Label();
			this.chkFar2dScale = new System.Windows.Forms.CheckBox();
			this.grpFar2dComponent = new System.Windows.Forms.GroupBox();
			this.chkFar2dComponent6 = new System.Windows.Forms.CheckBox();
			this.chkFar2dComponent5 = new System.Windows.Forms.CheckBox();
			this.chkFar2dComponent4 = new System.Windows.Forms.CheckBox();
			this.chkFar2dComponent3 = new System.Windows.Forms.CheckBox();
			this.chkFar2dComponent2 = new System.Windows.Forms.CheckBox();
			this.chkFar2dComponent1 = new System.Windows.Forms.CheckBox();
			this.chkFar2dComponent0 = new System.Windows.Forms.CheckBox();
			this.grpFar2dDivision = new System.Windows.Forms.GroupBox();
			this.nudFar2dDivision1 = new System.Windows.Forms.NumericUpDown();
			this.nudFar2dDivision0 = new System.Windows.Forms.NumericUpDown();
			this.lblFar2dDivision1 = new System.Windows.Forms.Label();
			this.lblFar2dDivision0 = new System.Windows.Forms.Label();
			this.grpPlotFreq = new System.Windows.Forms.GroupBox();
			this.nudPlotFreqDiv = new System.Windows.Forms.NumericUpDown();
			this.nudPlotFreq6 = new System.Windows.Forms.NumericUpDown();
			this.nudPlotFreq5 = new System.Windows.Forms.NumericUpDown();
			this.nudPlotFreq4 = new System.Windows.Forms.NumericUpDown();
			this.nudPlotFreq3 = new System.Windows.Forms.NumericUpDown();
			this.nudPlotFreq2 = new System.Windows.Forms.NumericUpDown();
			this.nudPlotFreq1 = new System.Windows.Forms.NumericUpDown();
			this.txtPlotFreq6Max = new System.Windows.Forms.TextBox();
			this.txtPlotFreq5Max = new System.Windows.Forms.TextBox();
			this.txtPlotFreq4Max = new System.Windows.Forms.TextBox();
			this.txtPlotFreq3Max = new System.Windows.Forms.TextBox();
			this.txtPlotFreq2Max = new System.Windows.Forms.TextBox();
			this.txtPlotFreq1Max = new System.Windows.Forms.TextBox();
			this.lblPlotFreqScaleDiv = new System.Windows.Forms.Label();
			this.lblPlotFreqScaleMax = new System.Windows.Forms.Label();
			this.txtFar0dPhi = new System.Windows.Forms.TextBox();
			this.txtFar0dTheta = new System.Windows.Forms.TextBox();
			this.chkPlotFreq6Auto = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq5Auto = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq4Auto = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq3Auto = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq2Auto = new System.Windows.Forms.CheckBox();
			this.txtPlotFreq6Min = new System.Windows.Forms.TextBox();
			this.txtPlotFreq5Min = new System.Windows.Forms.TextBox();
			this.txtPlotFreq4Min = new System.Windows.Forms.TextBox();
			this.txtPlotFreq3Min = new System.Windows.Forms.TextBox();
			this.txtPlotFreq2Min = new System.Windows.Forms.TextBox();
			this.chkPlotFreq1Auto = new System.Windows.Forms.CheckBox();
			this.txtPlotFreq1Min = new System.Windows.Forms.TextBox();
			this.lblPlotFreqDiv = new System.Windows.Forms.Label();
			this.lblFar0dPhi = new System.Windows.Forms.Label();
			this.chkPlotFreq6 = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq5 = new System.Windows.Forms.CheckBox();
			this.lblPlotFreqScaleMin = new System.Windows.Forms.Label();
			this.lblFar0dTheta = new System.Windows.Forms.Label();
			this.chkPlotFreq0 = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq4 = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq3 = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq2 = new System.Windows.Forms.CheckBox();
			this.chkPlotFreq1 = new System.Windows.Forms.CheckBox();
			this.grpFar1d = new System.Windows.Forms.GroupBox();
			this.chkFar1dNorm = new System.Windows.Forms.CheckBox();
			this.rbnFar1dStyle1 = new System.Windows.Forms.RadioButton();
			this.chkFar1dComponent2 = new System.Windows.Forms.CheckBox();
			this.grpFar1dScale = new System.Windows.Forms.GroupBox();
			this.chkFar1dScaledB = new System.Windows.Forms.CheckBox();
			this.nudFar1dScaleDiv = new System.Windows.Forms.NumericUpDown();
			this.lblFar1dScaleDiv = new System.Windows.Forms.Label();
			this.txtFar1dScaleMax = new System.Windows.Forms.TextBox();
			this.lblFar1dScaleMax = new System.Windows.Forms.Label();
			this.txtFar1dScaleMin = new System.Windows.Forms.TextBox();
			this.chkFar1dScale = new System.Windows.Forms.CheckBox();
			this.lblFar1dScaleMin = new System.Windows.Forms.Label();
			this.rbnFar1dStyle0 = new System.Windows.Forms.RadioButton();
			this.chkFar1dComponent1 = new System.Windows.Forms.CheckBox();
			this.chkFar1dComponent0 = new System.Windows.Forms.CheckBox();
			this.lblFar1d3 = new System.Windows.Forms.Label();
			this.lblFar1d2 = new System.Windows.Forms.Label();
			this.lblFar1d1 = new System.Windows.Forms.Label();
			this.pnlFar1d = new System.Windows.Forms.Panel();
			this.tabPost2 = new System.Windows.Forms.TabPage();
			this.grpNear2d = new System.Windows.Forms.GroupBox();
			this.nudNear2dFrame = new System.Windows.Forms.NumericUpDown();
			this.lblNear2dFrame = new System.Windows.Forms.Label();
			this.chkNear2d2dA = new System.Windows.Forms.CheckBox();
			this.chkNear2dZoom = new System.Windows.Forms.CheckBox();
			this.grpNear2dZoom = new System.Windows.Forms.GroupBox();
			this.txtNear2dZoomV1 = new System.Windows.Forms.TextBox();
			this.txtNear2dZoomH1 = new System.Windows.Forms.TextBox();
			this.txtNear2dZoomV0 = new System.Windows.Forms.TextBox();
			this.txtNear2dZoomH0 = new System.Windows.Forms.TextBox();
			this.lblNear2dZoomV1 = new System.Windows.Forms.Label();
			this.lblNear2dZoomH1 = new System.Windows.Forms.Label();
			this.lblNear2dZoomV0 = new System.Windows.Forms.Label();
			this.lblNear2dZoomH0 = new System.Windows.Forms.Label();
			this.chkNear2dNoinc = new System.Windows.Forms.CheckBox();
			this.chkNear2d3d = new System.Windows.Forms.CheckBox();
			this.chkNear2d2d = new System.Windows.Forms.CheckBox();
			this.cboNear2dContour = new System.Windows.Forms.ComboBox();
			this.lblNear2dContour = new System.Windows.Forms.Label();
			this.grpNear2dScale = new System.Windows.Forms.GroupBox();
			this.chkNear2dScaledB = new System.Windows.Forms.CheckBox();
			this.chkNear2dScale = new System.Windows.Forms.CheckBox();
			this.lblNear2dScaleMin = new System.Windows.Forms.Label();
			this.lblNear2dScaleMax = new System.Windows.Forms.Label();
			this.txtNear2dScaleMin = new System.Windows.Forms.TextBox();
			this.txtNear2dScaleMax = new System.Windows.Forms.TextBox();
			this.lblNear2d1 = new System.Windows.Forms.Label();
			this.lblNear2d3 = new System.Windows.Forms.Label();
			this.lblNear2d2 = new System.Windows.Forms.Label();
			this.pnlNear2d = new System.Windows.Forms.Panel();
			this.chkNear2dObj = new System.Windows.Forms.CheckBox();
			this.grpNear1d = new System.Windows.Forms.GroupBox();
			this.chkNear1dNoinc = new System.Windows.Forms.CheckBox();
			this.lblNear1d3 = new System.Windows.Forms.Label();
			this.lblNear1d2 = new System.Windows.Forms.Label();
			this.lblNear1d1 = new System.Windows.Forms.Label();
			this.pnlNear1d = new System.Windows.Forms.Panel();
			this.grpNear1dScale = new System.Windows.Forms.GroupBox();
			this.chkNear1dScaledB = new System.Windows.Forms.CheckBox();
			this.chkNear1dScale = new System.Windows.Forms.CheckBox();
			this.nudNear1dScaleDiv = new System.Windows.Forms.NumericUpDown();
			this.lblNear1dScaleMin = new System.Windows.Forms.Label();
			this.lblNear1dScaleMax = new System.Windows.Forms.Label();
			this.lblNear1dScaleDiv = new System.Windows.Forms.Label();
			this.txtNear1dScaleMin = new System.Windows.Forms.TextBox();
			this.txtNear1dScaleMax = new System.Windows.Forms.TextBox();
			this.btnEv2d = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnPost = new System.Windows.Forms.Button();
			this.btnEv3d = new System.Windows.Forms.Button();
			this.menuStrip.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.grpPBC.SuspendLayout();
			this.grpMisc.SuspendLayout();
			this.grpSolver.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxIter)).BeginInit();
			this.grpABC.SuspendLayout();
			this.grpPML.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPML0)).BeginInit();
			this.grpFreq2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFreq2N)).BeginInit();
			this.grpFreq1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFreq1N)).BeginInit();
			this.tabMesh.SuspendLayout();
			this.grpMeshMode.SuspendLayout();
			this.tabMaterial.SuspendLayout();
			this.grpLoad.SuspendLayout();
			this.grpMaterial.SuspendLayout();
			this.tabGeometry.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picGeometry)).BeginInit();
			this.grpGeometry.SuspendLayout();
			this.tabSource.SuspendLayout();
			this.grpPlanewave.SuspendLayout();
			this.grpPlanewavePol.SuspendLayout();
			this.grpPlanewaveDirection.SuspendLayout();
			this.grpFeed.SuspendLayout();
			this.grpPoint.SuspendLayout();
			this.tabPost1.SuspendLayout();
			this.grpPlotTime.SuspendLayout();
			this.grpFar2d.SuspendLayout();
			this.grpFar2dScale.SuspendLayout();
			this.grpFar2dComponent.SuspendLayout();
			this.grpFar2dDivision.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFar2dDivision1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFar2dDivision0)).BeginInit();
			this.grpPlotFreq.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreqDiv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq1)).BeginInit();
			this.grpFar1d.SuspendLayout();
			this.grpFar1dScale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFar1dScaleDiv)).BeginInit();
			this.tabPost2.SuspendLayout();
			this.grpNear2d.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNear2dFrame)).BeginInit();
			this.grpNear2dZoom.SuspendLayout();
			this.grpNear2dScale.SuspendLayout();
			this.grpNear1d.SuspendLayout();
			this.grpNear1dScale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNear1dScaleDiv)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuTool,
            this.mnuLog,
            this.mnuHelp,
            this.mnLanguage});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
			this.menuStrip.Size = new System.Drawing.Size(963, 30);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip";
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.mnuSave,
            this.mnuSaveAs,
            this.toolStripSeparator1,
            this.mnuExit});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(82, 24);
			this.mnuFile.Text = "ファイル(&F)";
			// 
			// mnuNew
			// 
			this.mnuNew.Name = "mnuNew";
			this.mnuNew.Size = new System.Drawing.Size(231, 26);
			this.mnuNew.Text = "新規作成(&N)";
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuOpen
			// 
			this.mnuOpen.Name = "mnuOpen";
			this.mnuOpen.Size = new System.Drawing.Size(231, 26);
			this.mnuOpen.Text = "開く(&O)...";
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// mnuSave
			// 
			this.mnuSave.Enabled = false;
			this.mnuSave.Name = "mnuSave";
			this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.mnuSave.Size = new System.Drawing.Size(231, 26);
			this.mnuSave.Text = "上書き保存(&S)";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// mnuSaveAs
			// 
			this.mnuSaveAs.Name = "mnuSaveAs";
			this.mnuSaveAs.Size = new System.Drawing.Size(231, 26);
			this.mnuSaveAs.Text = "名前を付けて保存(&A)...";
			this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
			// 
			// mnuExit
			// 
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.Size = new System.Drawing.Size(231, 26);
			this.mnuExit.Text = "終了(&X)";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuTool
			// 
			this.mnuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalc,
            this.mnuOption});
			this.mnuTool.Name = "mnuTool";
			this.mnuTool.Size = new System.Drawing.Size(74, 24);
			this.mnuTool.Text = "ツール(&T)";
			// 
			// mnuCalc
			// 
			this.mnuCalc.Name = "mnuCalc";
			this.mnuCalc.Size = new System.Drawing.Size(180, 26);
			this.mnuCalc.Text = "計算設定(&C)...";
			this.mnuCalc.Click += new System.EventHandler(this.mnuCalc_Click);
			// 
			// mnuOption
			// 
			this.mnuOption.Name = "mnuOption";
			this.mnuOption.Size = new System.Drawing.Size(180, 26);
			this.mnuOption.Text = "オプション(&O)...";
			this.mnuOption.Click += new System.EventHandler(this.mnuOption_Click);
			// 
			// mnuLog
			// 
			this.mnuLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLog0,
            this.toolStripSeparator2,
            this.mnuLog1,
            this.mnuLog2,
            this.mnuLog3,
            this.mnuLog4,
            this.mnuLog5,
            this.mnuLog6,
            this.mnuLog7});
			this.mnuLog.Name = "mnuLog";
			this.mnuLog.Size = new System.Drawing.Size(103, 24);
			this.mnuLog.Text = "数値出力(&G)";
			// 
			// mnuLog0
			// 
			this.mnuLog0.Name = "mnuLog0";
			this.mnuLog0.Size = new System.Drawing.Size(172, 26);
			this.mnuLog0.Text = "ofd.log...";
			this.mnuLog0.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
			// 
			// mnuLog1
			// 
			this.mnuLog1.Name = "mnuLog1";
			this.mnuLog1.Size = new System.Drawing.Size(172, 26);
			this.mnuLog1.Text = "feed.log...";
			this.mnuLog1.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// mnuLog2
			// 
			this.mnuLog2.Name = "mnuLog2";
			this.mnuLog2.Size = new System.Drawing.Size(172, 26);
			this.mnuLog2.Text = "point.log...";
			this.mnuLog2.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// mnuLog3
			// 
			this.mnuLog3.Name = "mnuLog3";
			this.mnuLog3.Size = new System.Drawing.Size(172, 26);
			this.mnuLog3.Text = "far0d.log...";
			this.mnuLog3.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// mnuLog4
			// 
			this.mnuLog4.Name = "mnuLog4";
			this.mnuLog4.Size = new System.Drawing.Size(172, 26);
			this.mnuLog4.Text = "far1d.log...";
			this.mnuLog4.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// mnuLog5
			// 
			this.mnuLog5.Name = "mnuLog5";
			this.mnuLog5.Size = new System.Drawing.Size(172, 26);
			this.mnuLog5.Text = "far2d.log...";
			this.mnuLog5.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// mnuLog6
			// 
			this.mnuLog6.Name = "mnuLog6";
			this.mnuLog6.Size = new System.Drawing.Size(172, 26);
			this.mnuLog6.Text = "near1d.log...";
			this.mnuLog6.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// mnuLog7
			// 
			this.mnuLog7.Name = "mnuLog7";
			this.mnuLog7.Size = new System.Drawing.Size(172, 26);
			this.mnuLog7.Text = "near2d.log...";
			this.mnuLog7.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWeb,
            this.mnuVersion});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(79, 24);
			this.mnuHelp.Text = "ヘルプ(&H)";
			// 
			// mnuWeb
			// 
			this.mnuWeb.Name = "mnuWeb";
			this.mnuWeb.Size = new System.Drawing.Size(241, 26);
			this.mnuWeb.Text = "OpenFDTDのページ(&O)...";
			this.mnuWeb.Click += new System.EventHandler(this.mnuWeb_Click);
			// 
			// mnuVersion
			// 
			this.mnuVersion.Name = "mnuVersion";
			this.mnuVersion.Size = new System.Drawing.Size(241, 26);
			this.mnuVersion.Text = "バージョン(&V)";
			this.mnuVersion.Click += new System.EventHandler(this.mnuVersion_Click);
			// 
			// mnLanguage
			// 
			this.mnLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLanguage0,
            this.mnuLanguage1});
			this.mnLanguage.Name = "mnLanguage";
			this.mnLanguage.Size = new System.Drawing.Size(88, 24);
			this.mnLanguage.Text = "&Language";
			// 
			// mnuLanguage0
			// 
			this.mnuLanguage0.Checked = true;
			this.mnuLanguage0.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuLanguage0.Name = "mnuLanguage0";
			this.mnuLanguage0.Size = new System.Drawing.Size(152, 26);
			this.mnuLanguage0.Text = "&Japanese";
			this.mnuLanguage0.Click += new System.EventHandler(this.mnuLanguage0_Click);
			// 
			// mnuLanguage1
			// 
			this.mnuLanguage1.Name = "mnuLanguage1";
			this.mnuLanguage1.Size = new System.Drawing.Size(152, 26);
			this.mnuLanguage1.Text = "&English";
			this.mnuLanguage1.Click += new System.EventHandler(this.mnuLanguage1_Click);
			// 
			// btnSolver
			// 
			this.btnSolver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnSolver.Location = new System.Drawing.Point(11, 39);
			this.btnSolver.Name = "btnSolver";
			this.btnSolver.Size = new System.Drawing.Size(120, 30);
			this.btnSolver.TabIndex = 1;
			this.btnSolver.Text = "計算";
			this.btnSolver.UseVisualStyleBackColor = false;
			this.btnSolver.Click += new System.EventHandler(this.RunProcess);
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(19, 17);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(76, 23);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "タイトル:";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(97, 14);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(500, 30);
			this.txtTitle.TabIndex = 1;
			// 
			// pnlXmesh
			// 
			this.pnlXmesh.AutoScroll = true;
			this.pnlXmesh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlXmesh.Location = new System.Drawing.Point(20, 40);
			this.pnlXmesh.Name = "pnlXmesh";
			this.pnlXmesh.Size = new System.Drawing.Size(185, 480);
			this.pnlXmesh.TabIndex = 4;
			// 
			// lblXmesh
			// 
			this.lblXmesh.AutoSize = true;
			this.lblXmesh.Location = new System.Drawing.Point(26, 15);
			this.lblXmesh.Name = "lblXmesh";
			this.lblXmesh.Size = new System.Drawing.Size(152, 23);
			this.lblXmesh.TabIndex = 1;
			this.lblXmesh.Text = "X方向メッシュ[mm]";
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabGeneral);
			this.tabControl.Controls.Add(this.tabMesh);
			this.tabControl.Controls.Add(this.tabMaterial);
			this.tabControl.Controls.Add(this.tabGeometry);
			this.tabControl.Controls.Add(this.tabSource);
			this.tabControl.Controls.Add(this.tabPost1);
			this.tabControl.Controls.Add(this.tabPost2);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControl.Location = new System.Drawing.Point(0, 78);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(963, 675);
			this.tabControl.TabIndex = 5;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tabGeneral
			// 
			this.tabGeneral.AutoScroll = true;
			this.tabGeneral.BackColor = System.Drawing.SystemColors.Control;
			this.tabGeneral.Controls.Add(this.grpPBC);
			this.tabGeneral.Controls.Add(this.grpMisc);
			this.tabGeneral.Controls.Add(this.grpSolver);
			this.tabGeneral.Controls.Add(this.grpABC);
			this.tabGeneral.Controls.Add(this.grpFreq2);
			this.tabGeneral.Controls.Add(this.grpFreq1);
			this.tabGeneral.Controls.Add(this.lblTitle);
			this.tabGeneral.Controls.Add(this.txtTitle);
			this.tabGeneral.Location = new System.Drawing.Point(4, 32);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabGeneral.Size = new System.Drawing.Size(955, 639);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "全般";
			// 
			// grpPBC
			// 
			this.grpPBC.Controls.Add(this.chkPBCz);
			this.grpPBC.Controls.Add(this.chkPBCy);
			this.grpPBC.Controls.Add(this.chkPBCx);
			this.grpPBC.Location = new System.Drawing.Point(20, 397);
			this.grpPBC.Name = "grpPBC";
			this.grpPBC.Size = new System.Drawing.Size(148, 114);
			this.grpPBC.TabIndex = 4;
			this.grpPBC.TabStop = false;
			this.grpPBC.Text = "周期境界条件";
			// 
			// chkPBCz
			// 
			this.chkPBCz.AutoSize = true;
			this.chkPBCz.Location = new System.Drawing.Point(14, 76);
			this.chkPBCz.Name = "chkPBCz";
			this.chkPBCz.Size = new System.Drawing.Size(72, 27);
			this.chkPBCz.TabIndex = 2;
			this.chkPBCz.Text = "Z方向";
			this.chkPBCz.UseVisualStyleBackColor = true;
			// 
			// chkPBCy
			// 
			this.chkPBCy.AutoSize = true;
			this.chkPBCy.Location = new System.Drawing.Point(14, 50);
			this.chkPBCy.Name = "chkPBCy";
			this.chkPBCy.Size = new System.Drawing.Size(71, 27);
			this.chkPBCy.TabIndex = 1;
			this.chkPBCy.Text = "Y方向";
			this.chkPBCy.UseVisualStyleBackColor = true;
			// 
			// chkPBCx
			// 
			this.chkPBCx.AutoSize = true;
			this.chkPBCx.Location = new System.Drawing.Point(14, 24);
			this.chkPBCx.Name = "chkPBCx";
			this.chkPBCx.Size = new System.Drawing.Size(72, 27);
			this.chkPBCx.TabIndex = 0;
			this.chkPBCx.Text = "X方向";
			this.chkPBCx.UseVisualStyleBackColor = true;
			// 
			// grpMisc
			// 
			this.grpMisc.Controls.Add(this.txtPulsewidth);
			this.grpMisc.Controls.Add(this.chkPulsewidth);
			this.grpMisc.Controls.Add(this.txtTimestep);
			this.grpMisc.Controls.Add(this.chkTimestep);
			this.grpMisc.Location = new System.Drawing.Point(276, 342);
			this.grpMisc.Name = "grpMisc";
			this.grpMisc.Size = new System.Drawing.Size(287, 95);
			this.grpMisc.TabIndex = 7;
			this.grpMisc.TabStop = false;
			this.grpMisc.Text = "計算条件オプション";
			// 
			// txtPulsewidth
			// 
			this.txtPulsewidth.Enabled = false;
			this.txtPulsewidth.Location = new System.Drawing.Point(195, 23);
			this.txtPulsewidth.Name = "txtPulsewidth";
			this.txtPulsewidth.Size = new System.Drawing.Size(80, 30);
			this.txtPulsewidth.TabIndex = 1;
			this.txtPulsewidth.Text = "0";
			this.txtPulsewidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkPulsewidth
			// 
			this.chkPulsewidth.AutoSize = true;
			this.chkPulsewidth.Location = new System.Drawing.Point(12, 25);
			this.chkPulsewidth.Name = "chkPulsewidth";
			this.chkPulsewidth.Size = new System.Drawing.Size(136, 27);
			this.chkPulsewidth.TabIndex = 0;
			this.chkPulsewidth.Text = "パルス幅[sec]:";
			this.chkPulsewidth.UseVisualStyleBackColor = true;
			this.chkPulsewidth.CheckedChanged += new System.EventHandler(this.chkPulsewidth_CheckedChanged);
			// 
			// txtTimestep
			// 
			this.txtTimestep.Enabled = false;
			this.txtTimestep.Location = new System.Drawing.Point(195, 55);
			this.txtTimestep.Name = "txtTimestep";
			this.txtTimestep.Size = new System.Drawing.Size(80, 30);
			this.txtTimestep.TabIndex = 3;
			this.txtTimestep.Text = "0";
			this.txtTimestep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkTimestep
			// 
			this.chkTimestep.AutoSize = true;
			this.chkTimestep.Location = new System.Drawing.Point(12, 56);
			this.chkTimestep.Name = "chkTimestep";
			this.chkTimestep.Size = new System.Drawing.Size(181, 27);
			this.chkTimestep.TabIndex = 2;
			this.chkTimestep.Text = "タイムステップ[sec]:";
			this.chkTimestep.UseVisualStyleBackColor = true;
			this.chkTimestep.CheckedChanged += new System.EventHandler(this.chkTimestep_CheckedChanged);
			// 
			// grpSolver
			// 
			this.grpSolver.Controls.Add(this.txtConverg);
			this.grpSolver.Controls.Add(this.nudNout);
			this.grpSolver.Controls.Add(this.nudMaxIter);
			this.grpSolver.Controls.Add(this.lblConverg);
			this.grpSolver.Controls.Add(this.lblNout);
			this.grpSolver.Controls.Add(this.lblMaxIter);
			this.grpSolver.Location = new System.Drawing.Point(20, 54);
			this.grpSolver.Name = "grpSolver";
			this.grpSolver.Size = new System.Drawing.Size(232, 132);
			this.grpSolver.TabIndex = 2;
			this.grpSolver.TabStop = false;
			this.grpSolver.Text = "収束条件";
			// 
			// txtConverg
			// 
			this.txtConverg.Location = new System.Drawing.Point(136, 88);
			this.txtConverg.Name = "txtConverg";
			this.txtConverg.Size = new System.Drawing.Size(80, 30);
			this.txtConverg.TabIndex = 5;
			this.txtConverg.Text = "1e-3";
			this.txtConverg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudNout
			// 
			this.nudNout.Location = new System.Drawing.Point(136, 55);
			this.nudNout.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudNout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudNout.Name = "nudNout";
			this.nudNout.Size = new System.Drawing.Size(84, 30);
			this.nudNout.TabIndex = 3;
			this.nudNout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudNout.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			// 
			// nudMaxIter
			// 
			this.nudMaxIter.Location = new System.Drawing.Point(136, 22);
			this.nudMaxIter.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nudMaxIter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudMaxIter.Name = "nudMaxIter";
			this.nudMaxIter.Size = new System.Drawing.Size(84, 30);
			this.nudMaxIter.TabIndex = 1;
			this.nudMaxIter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudMaxIter.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
			// 
			// lblConverg
			// 
			this.lblConverg.AutoSize = true;
			this.lblConverg.Location = new System.Drawing.Point(28, 91);
			this.lblConverg.Name = "lblConverg";
			this.lblConverg.Size = new System.Drawing.Size(106, 23);
			this.lblConverg.TabIndex = 4;
			this.lblConverg.Text = "収束判定条件:";
			// 
			// lblNout
			// 
			this.lblNout.AutoSize = true;
			this.lblNout.Location = new System.Drawing.Point(58, 58);
			this.lblNout.Name = "lblNout";
			this.lblNout.Size = new System.Drawing.Size(76, 23);
			this.lblNout.TabIndex = 2;
			this.lblNout.Text = "出力間隔:";
			// 
			// lblMaxIter
			// 
			this.lblMaxIter.AutoSize = true;
			this.lblMaxIter.Location = new System.Drawing.Point(19, 26);
			this.lblMaxIter.Name = "lblMaxIter";
			this.lblMaxIter.Size = new System.Drawing.Size(106, 23);
			this.lblMaxIter.TabIndex = 0;
			this.lblMaxIter.Text = "最大反復回数:";
			// 
			// grpABC
			// 
			this.grpABC.Controls.Add(this.rbnABC1);
			this.grpABC.Controls.Add(this.grpPML);
			this.grpABC.Controls.Add(this.rbnABC0);
			this.grpABC.Location = new System.Drawing.Point(20, 198);
			this.grpABC.Name = "grpABC";
			this.grpABC.Size = new System.Drawing.Size(232, 185);
			this.grpABC.TabIndex = 3;
			this.grpABC.TabStop = false;
			this.grpABC.Text = "吸収境界条件";
			// 
			// rbnABC1
			// 
			this.rbnABC1.AutoSize = true;
			this.rbnABC1.Location = new System.Drawing.Point(24, 47);
			this.rbnABC1.Name = "rbnABC1";
			this.rbnABC1.Size = new System.Drawing.Size(60, 27);
			this.rbnABC1.TabIndex = 1;
			this.rbnABC1.Text = "PML";
			this.rbnABC1.UseVisualStyleBackColor = true;
			this.rbnABC1.CheckedChanged += new System.EventHandler(this.rbnABC1_CheckedChanged);
			// 
			// grpPML
			// 
			this.grpPML.Controls.Add(this.txtPML1);
			this.grpPML.Controls.Add(this.txtPML2);
			this.grpPML.Controls.Add(this.nudPML0);
			this.grpPML.Controls.Add(this.lblPML2);
			this.grpPML.Controls.Add(this.lblPML1);
			this.grpPML.Controls.Add(this.lblPML0);
			this.grpPML.Enabled = false;
			this.grpPML.Location = new System.Drawing.Point(14, 48);
			this.grpPML.Name = "grpPML";
			this.grpPML.Size = new System.Drawing.Size(204, 122);
			this.grpPML.TabIndex = 2;
			this.grpPML.TabStop = false;
			// 
			// txtPML1
			// 
			this.txtPML1.Location = new System.Drawing.Point(112, 51);
			this.txtPML1.Name = "txtPML1";
			this.txtPML1.Size = new System.Drawing.Size(66, 30);
			this.txtPML1.TabIndex = 3;
			this.txtPML1.Text = "2";
			this.txtPML1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPML2
			// 
			this.txtPML2.Location = new System.Drawing.Point(112, 83);
			this.txtPML2.Name = "txtPML2";
			this.txtPML2.Size = new System.Drawing.Size(80, 30);
			this.txtPML2.TabIndex = 5;
			this.txtPML2.Text = "1e-5";
			this.txtPML2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudPML0
			// 
			this.nudPML0.Location = new System.Drawing.Point(112, 19);
			this.nudPML0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPML0.Name = "nudPML0";
			this.nudPML0.Size = new System.Drawing.Size(60, 30);
			this.nudPML0.TabIndex = 1;
			this.nudPML0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPML0.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// lblPML2
			// 
			this.lblPML2.AutoSize = true;
			this.lblPML2.Location = new System.Drawing.Point(9, 87);
			this.lblPML2.Name = "lblPML2";
			this.lblPML2.Size = new System.Drawing.Size(95, 23);
			this.lblPML2.TabIndex = 4;
			this.lblPML2.Text = "反射係数R0:";
			// 
			// lblPML1
			// 
			this.lblPML1.AutoSize = true;
			this.lblPML1.Location = new System.Drawing.Point(41, 56);
			this.lblPML1.Name = "lblPML1";
			this.lblPML1.Size = new System.Drawing.Size(58, 23);
			this.lblPML1.TabIndex = 2;
			this.lblPML1.Text = "次数M:";
			// 
			// lblPML0
			// 
			this.lblPML0.AutoSize = true;
			this.lblPML0.Location = new System.Drawing.Point(43, 24);
			this.lblPML0.Name = "lblPML0";
			this.lblPML0.Size = new System.Drawing.Size(54, 23);
			this.lblPML0.TabIndex = 0;
			this.lblPML0.Text = "層数L:";
			// 
			// rbnABC0
			// 
			this.rbnABC0.AutoSize = true;
			this.rbnABC0.Checked = true;
			this.rbnABC0.Location = new System.Drawing.Point(24, 22);
			this.rbnABC0.Name = "rbnABC0";
			this.rbnABC0.Size = new System.Drawing.Size(88, 27);
			this.rbnABC0.TabIndex = 0;
			this.rbnABC0.TabStop = true;
			this.rbnABC0.Text = "Mur一次";
			this.rbnABC0.UseVisualStyleBackColor = true;
			// 
			// grpFreq2
			// 
			this.grpFreq2.Controls.Add(this.nudFreq2N);
			this.grpFreq2.Controls.Add(this.txtFreq2E);
			this.grpFreq2.Controls.Add(this.txtFreq2S);
			this.grpFreq2.Controls.Add(this.lblFreq2N);
			this.grpFreq2.Controls.Add(this.lblFreq2E);
			this.grpFreq2.Controls.Add(this.lblFreq2S);
			this.grpFreq2.Location = new System.Drawing.Point(276, 198);
			this.grpFreq2.Name = "grpFreq2";
			this.grpFreq2.Size = new System.Drawing.Size(242, 132);
			this.grpFreq2.TabIndex = 6;
			this.grpFreq2.TabStop = false;
			this.grpFreq2.Text = "遠方界・近傍界周波数";
			// 
			// nudFreq2N
			// 
			this.nudFreq2N.Location = new System.Drawing.Point(136, 89);
			this.nudFreq2N.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudFreq2N.Name = "nudFreq2N";
			this.nudFreq2N.Size = new System.Drawing.Size(70, 30);
			this.nudFreq2N.TabIndex = 5;
			this.nudFreq2N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFreq2E
			// 
			this.txtFreq2E.Location = new System.Drawing.Point(136, 57);
			this.txtFreq2E.Name = "txtFreq2E";
			this.txtFreq2E.Size = new System.Drawing.Size(95, 30);
			this.txtFreq2E.TabIndex = 3;
			this.txtFreq2E.Text = "0";
			this.txtFreq2E.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFreq2S
			// 
			this.txtFreq2S.Location = new System.Drawing.Point(136, 25);
			this.txtFreq2S.Name = "txtFreq2S";
			this.txtFreq2S.Size = new System.Drawing.Size(95, 30);
			this.txtFreq2S.TabIndex = 1;
			this.txtFreq2S.Text = "0";
			this.txtFreq2S.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFreq2N
			// 
			this.lblFreq2N.AutoSize = true;
			this.lblFreq2N.Location = new System.Drawing.Point(68, 93);
			this.lblFreq2N.Name = "lblFreq2N";
			this.lblFreq2N.Size = new System.Drawing.Size(61, 23);
			this.lblFreq2N.TabIndex = 4;
			this.lblFreq2N.Text = "分割数:";
			// 
			// lblFreq2E
			// 
			this.lblFreq2E.AutoSize = true;
			this.lblFreq2E.Location = new System.Drawing.Point(10, 61);
			this.lblFreq2E.Name = "lblFreq2E";
			this.lblFreq2E.Size = new System.Drawing.Size(124, 23);
			this.lblFreq2E.TabIndex = 2;
			this.lblFreq2E.Text = "終了周波数[Hz]:";
			// 
			// lblFreq2S
			// 
			this.lblFreq2S.AutoSize = true;
			this.lblFreq2S.Location = new System.Drawing.Point(10, 29);
			this.lblFreq2S.Name = "lblFreq2S";
			this.lblFreq2S.Size = new System.Drawing.Size(124, 23);
			this.lblFreq2S.TabIndex = 0;
			this.lblFreq2S.Text = "開始周波数[Hz]:";
			// 
			// grpFreq1
			// 
			this.grpFreq1.Controls.Add(this.nudFreq1N);
			this.grpFreq1.Controls.Add(this.txtFreq1E);
			this.grpFreq1.Controls.Add(this.txtFreq1S);
			this.grpFreq1.Controls.Add(this.lblFreq1N);
			this.grpFreq1.Controls.Add(this.lblFreq1E);
			this.grpFreq1.Controls.Add(this.lblFreq1S);
			this.grpFreq1.Location = new System.Drawing.Point(276, 54);
			this.grpFreq1.Name = "grpFreq1";
			this.grpFreq1.Size = new System.Drawing.Size(242, 132);
			this.grpFreq1.TabIndex = 5;
			this.grpFreq1.TabStop = false;
			this.grpFreq1.Text = "給電点・観測点周波数";
			// 
			// nudFreq1N
			// 
			this.nudFreq1N.Location = new System.Drawing.Point(136, 89);
			this.nudFreq1N.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudFreq1N.Name = "nudFreq1N";
			this.nudFreq1N.Size = new System.Drawing.Size(70, 30);
			this.nudFreq1N.TabIndex = 5;
			this.nudFreq1N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFreq1E
			// 
			this.txtFreq1E.Location = new System.Drawing.Point(136, 57);
			this.txtFreq1E.Name = "txtFreq1E";
			this.txtFreq1E.Size = new System.Drawing.Size(95, 30);
			this.txtFreq1E.TabIndex = 3;
			this.txtFreq1E.Text = "0";
			this.txtFreq1E.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFreq1S
			// 
			this.txtFreq1S.Location = new System.Drawing.Point(136, 25);
			this.txtFreq1S.Name = "txtFreq1S";
			this.txtFreq1S.Size = new System.Drawing.Size(95, 30);
			this.txtFreq1S.TabIndex = 1;
			this.txtFreq1S.Text = "0";
			this.txtFreq1S.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFreq1N
			// 
			this.lblFreq1N.AutoSize = true;
			this.lblFreq1N.Location = new System.Drawing.Point(68, 93);
			this.lblFreq1N.Name = "lblFreq1N";
			this.lblFreq1N.Size = new System.Drawing.Size(61, 23);
			this.lblFreq1N.TabIndex = 4;
			this.lblFreq1N.Text = "分割数:";
			// 
			// lblFreq1E
			// 
			this.lblFreq1E.AutoSize = true;
			this.lblFreq1E.Location = new System.Drawing.Point(10, 61);
			this.lblFreq1E.Name = "lblFreq1E";
			this.lblFreq1E.Size = new System.Drawing.Size(124, 23);
			this.lblFreq1E.TabIndex = 2;
			this.lblFreq1E.Text = "終了周波数[Hz]:";
			// 
			// lblFreq1S
			// 
			this.lblFreq1S.AutoSize = true;
			this.lblFreq1S.Location = new System.Drawing.Point(10, 29);
			this.lblFreq1S.Name = "lblFreq1S";
			this.lblFreq1S.Size = new System.Drawing.Size(124, 23);
			this.lblFreq1S.TabIndex = 0;
			this.lblFreq1S.Text = "開始周波数[Hz]:";
			// 
			// tabMesh
			// 
			this.tabMesh.AutoScroll = true;
			this.tabMesh.BackColor = System.Drawing.SystemColors.Control;
			this.tabMesh.Controls.Add(this.grpMeshMode);
			this.tabMesh.Controls.Add(this.txtZmesh);
			this.tabMesh.Controls.Add(this.txtYmesh);
			this.tabMesh.Controls.Add(this.txtXmesh);
			this.tabMesh.Controls.Add(this.lblZmesh);
			this.tabMesh.Controls.Add(this.lblYmesh);
			this.tabMesh.Controls.Add(this.pnlZmesh);
			this.tabMesh.Controls.Add(this.pnlYmesh);
			this.tabMesh.Controls.Add(this.lblXmesh);
			this.tabMesh.Controls.Add(this.pnlXmesh);
			this.tabMesh.Location = new System.Drawing.Point(4, 25);
			this.tabMesh.Name = "tabMesh";
			this.tabMesh.Padding = new System.Windows.Forms.Padding(3);
			this.tabMesh.Size = new System.Drawing.Size(955, 646);
			this.tabMesh.TabIndex = 1;
			this.tabMesh.Text = "メッシュ";
			// 
			// grpMeshMode
			// 
			this.grpMeshMode.Controls.Add(this.rbnMeshMode1);
			this.grpMeshMode.Controls.Add(this.rbnMeshMode0);
			this.grpMeshMode.Location = new System.Drawing.Point(622, 14);
			this.grpMeshMode.Name = "grpMeshMode";
			this.grpMeshMode.Size = new System.Drawing.Size(134, 95);
			this.grpMeshMode.TabIndex = 0;
			this.grpMeshMode.TabStop = false;
			this.grpMeshMode.Text = "入力方法";
			// 
			// rbnMeshMode1
			// 
			this.rbnMeshMode1.AutoSize = true;
			this.rbnMeshMode1.Location = new System.Drawing.Point(14, 59);
			this.rbnMeshMode1.Name = "rbnMeshMode1";
			this.rbnMeshMode1.Size = new System.Drawing.Size(91, 27);
			this.rbnMeshMode1.TabIndex = 1;
			this.rbnMeshMode1.Text = "説明なし";
			this.rbnMeshMode1.UseVisualStyleBackColor = true;
			this.rbnMeshMode1.CheckedChanged += new System.EventHandler(this.rbnMeshMode_CheckedChanged);
			// 
			// rbnMeshMode0
			// 
			this.rbnMeshMode0.AutoSize = true;
			this.rbnMeshMode0.Checked = true;
			this.rbnMeshMode0.Location = new System.Drawing.Point(14, 29);
			this.rbnMeshMode0.Name = "rbnMeshMode0";
			this.rbnMeshMode0.Size = new System.Drawing.Size(91, 27);
			this.rbnMeshMode0.TabIndex = 0;
			this.rbnMeshMode0.TabStop = true;
			this.rbnMeshMode0.Text = "説明あり";
			this.rbnMeshMode0.UseVisualStyleBackColor = true;
			this.rbnMeshMode0.CheckedChanged += new System.EventHandler(this.rbnMeshMode_CheckedChanged);
			// 
			// txtZmesh
			// 
			this.txtZmesh.Location = new System.Drawing.Point(631, 226);
			this.txtZmesh.Multiline = true;
			this.txtZmesh.Name = "txtZmesh";
			this.txtZmesh.Size = new System.Drawing.Size(99, 40);
			this.txtZmesh.TabIndex = 9;
			this.txtZmesh.Visible = false;
			// 
			// txtYmesh
			// 
			this.txtYmesh.Location = new System.Drawing.Point(631, 177);
			this.txtYmesh.Multiline = true;
			this.txtYmesh.Name = "txtYmesh";
			this.txtYmesh.Size = new System.Drawing.Size(99, 40);
			this.txtYmesh.TabIndex = 8;
			this.txtYmesh.Visible = false;
			// 
			// txtXmesh
			// 
			this.txtXmesh.Location = new System.Drawing.Point(631, 127);
			this.txtXmesh.Multiline = true;
			this.txtXmesh.Name = "txtXmesh";
			this.txtXmesh.Size = new System.Drawing.Size(99, 40);
			this.txtXmesh.TabIndex = 7;
			this.txtXmesh.Visible = false;
			// 
			// lblZmesh
			// 
			this.lblZmesh.AutoSize = true;
			this.lblZmesh.Location = new System.Drawing.Point(426, 15);
			this.lblZmesh.Name = "lblZmesh";
			this.lblZmesh.Size = new System.Drawing.Size(152, 23);
			this.lblZmesh.TabIndex = 3;
			this.lblZmesh.Text = "Z方向メッシュ[mm]";
			// 
			// lblYmesh
			// 
			this.lblYmesh.AutoSize = true;
			this.lblYmesh.Location = new System.Drawing.Point(226, 15);
			this.lblYmesh.Name = "lblYmesh";
			this.lblYmesh.Size = new System.Drawing.Size(151, 23);
			this.lblYmesh.TabIndex = 2;
			this.lblYmesh.Text = "Y方向メッシュ[mm]";
			// 
			// pnlZmesh
			// 
			this.pnlZmesh.AutoScroll = true;
			this.pnlZmesh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlZmesh.Location = new System.Drawing.Point(420, 40);
			this.pnlZmesh.Name = "pnlZmesh";
			this.pnlZmesh.Size = new System.Drawing.Size(185, 480);
			this.pnlZmesh.TabIndex = 6;
			// 
			// pnlYmesh
			// 
			this.pnlYmesh.AutoScroll = true;
			this.pnlYmesh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlYmesh.Location = new System.Drawing.Point(220, 40);
			this.pnlYmesh.Name = "pnlYmesh";
			this.pnlYmesh.Size = new System.Drawing.Size(185, 480);
			this.pnlYmesh.TabIndex = 5;
			// 
			// tabMaterial
			// 
			this.tabMaterial.AutoScroll = true;
			this.tabMaterial.BackColor = System.Drawing.SystemColors.Control;
			this.tabMaterial.Controls.Add(this.grpLoad);
			this.tabMaterial.Controls.Add(this.grpMaterial);
			this.tabMaterial.Location = new System.Drawing.Point(4, 25);
			this.tabMaterial.Name = "tabMaterial";
			this.tabMaterial.Size = new System.Drawing.Size(955, 646);
			this.tabMaterial.TabIndex = 2;
			this.tabMaterial.Text = "物性値・集中定数";
			// 
			// grpLoad
			// 
			this.grpLoad.Controls.Add(this.lblLoad0);
			this.grpLoad.Controls.Add(this.lblLoad6);
			this.grpLoad.Controls.Add(this.lblLoad5);
			this.grpLoad.Controls.Add(this.lblLoad4);
			this.grpLoad.Controls.Add(this.lblLoad3);
			this.grpLoad.Controls.Add(this.lblLoad2);
			this.grpLoad.Controls.Add(this.lblLoad1);
			this.grpLoad.Controls.Add(this.pnlLoad);
			this.grpLoad.Location = new System.Drawing.Point(10, 300);
			this.grpLoad.Name = "grpLoad";
			this.grpLoad.Size = new System.Drawing.Size(650, 283);
			this.grpLoad.TabIndex = 9;
			this.grpLoad.TabStop = false;
			this.grpLoad.Text = "集中定数";
			// 
			// lblLoad0
			// 
			this.lblLoad0.AutoSize = true;
			this.lblLoad0.Location = new System.Drawing.Point(24, 25);
			this.lblLoad0.Name = "lblLoad0";
			this.lblLoad0.Size = new System.Drawing.Size(35, 23);
			this.lblLoad0.TabIndex = 15;
			this.lblLoad0.Text = "No.";
			// 
			// lblLoad6
			// 
			this.lblLoad6.AutoSize = true;
			this.lblLoad6.Location = new System.Drawing.Point(497, 25);
			this.lblLoad6.Name = "lblLoad6";
			this.lblLoad6.Size = new System.Drawing.Size(146, 23);
			this.lblLoad6.TabIndex = 5;
			this.lblLoad6.Text = "R[ohm]/C[F]/L[H]";
			// 
			// lblLoad5
			// 
			this.lblLoad5.AutoSize = true;
			this.lblLoad5.Location = new System.Drawing.Point(443, 25);
			this.lblLoad5.Name = "lblLoad5";
			this.lblLoad5.Size = new System.Drawing.Size(38, 23);
			this.lblLoad5.TabIndex = 4;
			this.lblLoad5.Text = "RCL";
			// 
			// lblLoad4
			// 
			this.lblLoad4.AutoSize = true;
			this.lblLoad4.Location = new System.Drawing.Point(360, 25);
			this.lblLoad4.Name = "lblLoad4";
			this.lblLoad4.Size = new System.Drawing.Size(62, 23);
			this.lblLoad4.TabIndex = 3;
			this.lblLoad4.Text = "Z[mm]";
			// 
			// lblLoad3
			// 
			this.lblLoad3.AutoSize = true;
			this.lblLoad3.Location = new System.Drawing.Point(276, 25);
			this.lblLoad3.Name = "lblLoad3";
			this.lblLoad3.Size = new System.Drawing.Size(61, 23);
			this.lblLoad3.TabIndex = 2;
			this.lblLoad3.Text = "Y[mm]";
			// 
			// lblLoad2
			// 
			this.lblLoad2.AutoSize = true;
			this.lblLoad2.Location = new System.Drawing.Point(192, 25);
			this.lblLoad2.Name = "lblLoad2";
			this.lblLoad2.Size = new System.Drawing.Size(62, 23);
			this.lblLoad2.TabIndex = 1;
			this.lblLoad2.Text = "X[mm]";
			// 
			// lblLoad1
			// 
			this.lblLoad1.AutoSize = true;
			this.lblLoad1.Location = new System.Drawing.Point(109, 25);
			this.lblLoad1.Name = "lblLoad1";
			this.lblLoad1.Size = new System.Drawing.Size(40, 23);
			this.lblLoad1.TabIndex = 0;
			this.lblLoad1.Text = "向き";
			// 
			// pnlLoad
			// 
			this.pnlLoad.AutoScroll = true;
			this.pnlLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLoad.Location = new System.Drawing.Point(12, 50);
			this.pnlLoad.Name = "pnlLoad";
			this.pnlLoad.Size = new System.Drawing.Size(625, 218);
			this.pnlLoad.TabIndex = 7;
			// 
			// grpMaterial
			// 
			this.grpMaterial.Controls.Add(this.btnMaterialHelp);
			this.grpMaterial.Controls.Add(this.lblMaterial5);
			this.grpMaterial.Controls.Add(this.pnlMaterial);
			this.grpMaterial.Controls.Add(this.lblMaterial6);
			this.grpMaterial.Controls.Add(this.lblMaterial4);
			this.grpMaterial.Controls.Add(this.lblMaterial3);
			this.grpMaterial.Controls.Add(this.lblMaterial2);
			this.grpMaterial.Controls.Add(this.lblMaterial1);
			this.grpMaterial.Controls.Add(this.lblMaterial0);
			this.grpMaterial.Location = new System.Drawing.Point(10, 8);
			this.grpMaterial.Name = "grpMaterial";
			this.grpMaterial.Size = new System.Drawing.Size(750, 283);
			this.grpMaterial.TabIndex = 8;
			this.grpMaterial.TabStop = false;
			this.grpMaterial.Text = "物性値";
			// 
			// btnMaterialHelp
			// 
			this.btnMaterialHelp.Location = new System.Drawing.Point(684, 19);
			this.btnMaterialHelp.Name = "btnMaterialHelp";
			this.btnMaterialHelp.Size = new System.Drawing.Size(47, 30);
			this.btnMaterialHelp.TabIndex = 22;
			this.btnMaterialHelp.Text = "注";
			this.btnMaterialHelp.UseVisualStyleBackColor = true;
			this.btnMaterialHelp.Click += new System.EventHandler(this.btnMaterialHelp_Click);
			// 
			// lblMaterial5
			// 
			this.lblMaterial5.AutoSize = true;
			this.lblMaterial5.Location = new System.Drawing.Point(520, 25);
			this.lblMaterial5.Name = "lblMaterial5";
			this.lblMaterial5.Size = new System.Drawing.Size(40, 23);
			this.lblMaterial5.TabIndex = 21;
			this.lblMaterial5.Text = "分散";
			// 
			// pnlMaterial
			// 
			this.pnlMaterial.AutoScroll = true;
			this.pnlMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMaterial.Location = new System.Drawing.Point(12, 50);
			this.pnlMaterial.Name = "pnlMaterial";
			this.pnlMaterial.Size = new System.Drawing.Size(724, 218);
			this.pnlMaterial.TabIndex = 20;
			// 
			// lblMaterial6
			// 
			this.lblMaterial6.AutoSize = true;
			this.lblMaterial6.Location = new System.Drawing.Point(598, 25);
			this.lblMaterial6.Name = "lblMaterial6";
			this.lblMaterial6.Size = new System.Drawing.Size(40, 23);
			this.lblMaterial6.TabIndex = 19;
			this.lblMaterial6.Text = "名前";
			// 
			// lblMaterial4
			// 
			this.lblMaterial4.AutoSize = true;
			this.lblMaterial4.Location = new System.Drawing.Point(400, 25);
			this.lblMaterial4.Name = "lblMaterial4";
			this.lblMaterial4.Size = new System.Drawing.Size(109, 23);
			this.lblMaterial4.TabIndex = 18;
			this.lblMaterial4.Text = "導磁率[1/Sm]";
			// 
			// lblMaterial3
			// 
			this.lblMaterial3.AutoSize = true;
			this.lblMaterial3.Location = new System.Drawing.Point(312, 25);
			this.lblMaterial3.Name = "lblMaterial3";
			this.lblMaterial3.Size = new System.Drawing.Size(70, 23);
			this.lblMaterial3.TabIndex = 17;
			this.lblMaterial3.Text = "比透磁率";
			// 
			// lblMaterial2
			// 
			this.lblMaterial2.AutoSize = true;
			this.lblMaterial2.Location = new System.Drawing.Point(195, 25);
			this.lblMaterial2.Name = "lblMaterial2";
			this.lblMaterial2.Size = new System.Drawing.Size(100, 23);
			this.lblMaterial2.TabIndex = 16;
			this.lblMaterial2.Text = "導電率[S/m]";
			// 
			// lblMaterial1
			// 
			this.lblMaterial1.AutoSize = true;
			this.lblMaterial1.Location = new System.Drawing.Point(104, 25);
			this.lblMaterial1.Name = "lblMaterial1";
			this.lblMaterial1.Size = new System.Drawing.Size(70, 23);
			this.lblMaterial1.TabIndex = 15;
			this.lblMaterial1.Text = "比誘電率";
			// 
			// lblMaterial0
			// 
			this.lblMaterial0.AutoSize = true;
			this.lblMaterial0.Location = new System.Drawing.Point(24, 25);
			this.lblMaterial0.Name = "lblMaterial0";
			this.lblMaterial0.Size = new System.Drawing.Size(35, 23);
			this.lblMaterial0.TabIndex = 14;
			this.lblMaterial0.Text = "No.";
			// 
			// tabGeometry
			// 
			this.tabGeometry.BackColor = System.Drawing.SystemColors.Control;
			this.tabGeometry.Controls.Add(this.btnGeometryHelp);
			this.tabGeometry.Controls.Add(this.btnGeometryCopy);
			this.tabGeometry.Controls.Add(this.chkGeometryNumber);
			this.tabGeometry.Controls.Add(this.chkGeometryCurrent);
			this.tabGeometry.Controls.Add(this.chkGeometryMesh);
			this.tabGeometry.Controls.Add(this.lblGeometryPosition);
			this.tabGeometry.Controls.Add(this.btnGeometryZ);
			this.tabGeometry.Controls.Add(this.btnGeometryY);
			this.tabGeometry.Controls.Add(this.btnGeometryX);
			this.tabGeometry.Controls.Add(this.btnGeometryPlot);
			this.tabGeometry.Controls.Add(this.btnGeometryZoomOut);
			this.tabGeometry.Controls.Add(this.btnGeometryZoomIn);
			this.tabGeometry.Controls.Add(this.picGeometry);
			this.tabGeometry.Controls.Add(this.txtGeometryNo);
			this.tabGeometry.Controls.Add(this.grpGeometry);
			this.tabGeometry.Controls.Add(this.btnGeometryLast);
			this.tabGeometry.Controls.Add(this.btnGeometryNext);
			this.tabGeometry.Controls.Add(this.btnGeometryPrev);
			this.tabGeometry.Controls.Add(this.btnGeometryFirst);
			this.tabGeometry.Controls.Add(this.btnGeometryNo);
			this.tabGeometry.Controls.Add(this.lblGeometryTotal);
			this.tabGeometry.Controls.Add(this.btnGeometryAppend);
			this.tabGeometry.Controls.Add(this.btnGeometryDelete);
			this.tabGeometry.Controls.Add(this.btnGeometryInsert);
			this.tabGeometry.Controls.Add(this.lblGeometryNo);
			this.tabGeometry.Location = new System.Drawing.Point(4, 25);
			this.tabGeometry.Name = "tabGeometry";
			this.tabGeometry.Size = new System.Drawing.Size(955, 646);
			this.tabGeometry.TabIndex = 3;
			this.tabGeometry.Text = "物体形状";
			// 
			// btnGeometryHelp
			// 
			this.btnGeometryHelp.Location = new System.Drawing.Point(733, 10);
			this.btnGeometryHelp.Name = "btnGeometryHelp";
			this.btnGeometryHelp.Size = new System.Drawing.Size(80, 30);
			this.btnGeometryHelp.TabIndex = 22;
			this.btnGeometryHelp.Text = "ヘルプ";
			this.btnGeometryHelp.UseVisualStyleBackColor = true;
			this.btnGeometryHelp.Click += new System.EventHandler(this.BtnGeometryHelp_Click);
			// 
			// btnGeometryCopy
			// 
			this.btnGeometryCopy.Location = new System.Drawing.Point(647, 10);
			this.btnGeometryCopy.Name = "btnGeometryCopy";
			this.btnGeometryCopy.Size = new System.Drawing.Size(80, 30);
			this.btnGeometryCopy.TabIndex = 21;
			this.btnGeometryCopy.Text = "コピー";
			this.btnGeometryCopy.UseVisualStyleBackColor = true;
			this.btnGeometryCopy.Click += new System.EventHandler(this.BtnGeometryCopy_Click);
			// 
			// chkGeometryNumber
			// 
			this.chkGeometryNumber.AutoSize = true;
			this.chkGeometryNumber.ForeColor = System.Drawing.Color.Magenta;
			this.chkGeometryNumber.Location = new System.Drawing.Point(492, 50);
			this.chkGeometryNumber.Name = "chkGeometryNumber";
			this.chkGeometryNumber.Size = new System.Drawing.Size(122, 27);
			this.chkGeometryNumber.TabIndex = 20;
			this.chkGeometryNumber.Text = "ユニット番号";
			this.chkGeometryNumber.UseVisualStyleBackColor = true;
			this.chkGeometryNumber.CheckedChanged += new System.EventHandler(this.ChkGeometryOption_CheckedChanged);
			// 
			// chkGeometryCurrent
			// 
			this.chkGeometryCurrent.AutoSize = true;
			this.chkGeometryCurrent.Checked = true;
			this.chkGeometryCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkGeometryCurrent.ForeColor = System.Drawing.Color.Blue;
			this.chkGeometryCurrent.Location = new System.Drawing.Point(492, 27);
			this.chkGeometryCurrent.Name = "chkGeometryCurrent";
			this.chkGeometryCurrent.Size = new System.Drawing.Size(137, 27);
			this.chkGeometryCurrent.TabIndex = 19;
			this.chkGeometryCurrent.Text = "現在のユニット";
			this.chkGeometryCurrent.UseVisualStyleBackColor = true;
			this.chkGeometryCurrent.CheckedChanged += new System.EventHandler(this.ChkGeometryOption_CheckedChanged);
			// 
			// chkGeometryMesh
			// 
			this.chkGeometryMesh.AutoSize = true;
			this.chkGeometryMesh.Checked = true;
			this.chkGeometryMesh.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkGeometryMesh.Location = new System.Drawing.Point(492, 4);
			this.chkGeometryMesh.Name = "chkGeometryMesh";
			this.chkGeometryMesh.Size = new System.Drawing.Size(92, 27);
			this.chkGeometryMesh.TabIndex = 18;
			this.chkGeometryMesh.Text = "メッシュ";
			this.chkGeometryMesh.UseVisualStyleBackColor = true;
			this.chkGeometryMesh.CheckedChanged += new System.EventHandler(this.ChkGeometryOption_CheckedChanged);
			// 
			// lblGeometryPosition
			// 
			this.lblGeometryPosition.AutoSize = true;
			this.lblGeometryPosition.Location = new System.Drawing.Point(650, 50);
			this.lblGeometryPosition.Name = "lblGeometryPosition";
			this.lblGeometryPosition.Size = new System.Drawing.Size(0, 23);
			this.lblGeometryPosition.TabIndex = 23;
			// 
			// btnGeometryZ
			// 
			this.btnGeometryZ.Location = new System.Drawing.Point(409, 43);
			this.btnGeometryZ.Name = "btnGeometryZ";
			this.btnGeometryZ.Size = new System.Drawing.Size(30, 30);
			this.btnGeometryZ.TabIndex = 15;
			this.btnGeometryZ.Text = "Z";
			this.btnGeometryZ.UseVisualStyleBackColor = true;
			this.btnGeometryZ.Click += new System.EventHandler(this.Plot_Clicked);
			// 
			// btnGeometryY
			// 
			this.btnGeometryY.Location = new System.Drawing.Point(379, 43);
			this.btnGeometryY.Name = "btnGeometryY";
			this.btnGeometryY.Size = new System.Drawing.Size(30, 30);
			this.btnGeometryY.TabIndex = 14;
			this.btnGeometryY.Text = "Y";
			this.btnGeometryY.UseVisualStyleBackColor = true;
			this.btnGeometryY.Click += new System.EventHandler(this.Plot_Clicked);
			// 
			// btnGeometryX
			// 
			this.btnGeometryX.Location = new System.Drawing.Point(349, 43);
			this.btnGeometryX.Name = "btnGeometryX";
			this.btnGeometryX.Size = new System.Drawing.Size(30, 30);
			this.btnGeometryX.TabIndex = 13;
			this.btnGeometryX.Text = "X";
			this.btnGeometryX.UseVisualStyleBackColor = true;
			this.btnGeometryX.Click += new System.EventHandler(this.Plot_Clicked);
			// 
			// btnGeometryPlot
			// 
			this.btnGeometryPlot.Location = new System.Drawing.Point(349, 10);
			this.btnGeometryPlot.Name = "btnGeometryPlot";
			this.btnGeometryPlot.Size = new System.Drawing.Size(90, 30);
			this.btnGeometryPlot.TabIndex = 12;
			this.btnGeometryPlot.Text = "プロット";
			this.btnGeometryPlot.UseVisualStyleBackColor = true;
			this.btnGeometryPlot.Click += new System.EventHandler(this.Plot_Clicked);
			// 
			// btnGeometryZoomOut
			// 
			this.btnGeometryZoomOut.Location = new System.Drawing.Point(449, 43);
			this.btnGeometryZoomOut.Name = "btnGeometryZoomOut";
			this.btnGeometryZoomOut.Size = new System.Drawing.Size(30, 30);
			this.btnGeometryZoomOut.TabIndex = 17;
			this.btnGeometryZoomOut.Text = "-";
			this.btnGeometryZoomOut.UseVisualStyleBackColor = true;
			this.btnGeometryZoomOut.Click += new System.EventHandler(this.Plot_Clicked);
			// 
			// btnGeometryZoomIn
			// 
			this.btnGeometryZoomIn.Location = new System.Drawing.Point(449, 10);
			this.btnGeometryZoomIn.Name = "btnGeometryZoomIn";
			this.btnGeometryZoomIn.Size = new System.Drawing.Size(30, 30);
			this.btnGeometryZoomIn.TabIndex = 16;
			this.btnGeometryZoomIn.Text = "+";
			this.btnGeometryZoomIn.UseVisualStyleBackColor = true;
			this.btnGeometryZoomIn.Click += new System.EventHandler(this.Plot_Clicked);
			// 
			// picGeometry
			// 
			this.picGeometry.BackColor = System.Drawing.Color.White;
			this.picGeometry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGeometry.Location = new System.Drawing.Point(344, 77);
			this.picGeometry.Name = "picGeometry";
			this.picGeometry.Size = new System.Drawing.Size(599, 554);
			this.picGeometry.TabIndex = 12;
			this.picGeometry.TabStop = false;
			this.picGeometry.Paint += new System.Windows.Forms.PaintEventHandler(this.picGeometry_Paint);
			this.picGeometry.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picGeometry_MouseDown);
			this.picGeometry.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picGeometry_MouseMove);
			this.picGeometry.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picGeometry_MouseUp);
			// 
			// txtGeometryNo
			// 
			this.txtGeometryNo.Location = new System.Drawing.Point(124, 12);
			this.txtGeometryNo.Name = "txtGeometryNo";
			this.txtGeometryNo.Size = new System.Drawing.Size(64, 30);
			this.txtGeometryNo.TabIndex = 1;
			this.txtGeometryNo.Text = "1";
			this.txtGeometryNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// grpGeometry
			// 
			this.grpGeometry.Controls.Add(this.lblGeometryCoordinate);
			this.grpGeometry.Controls.Add(this.txtGeometry3b);
			this.grpGeometry.Controls.Add(this.txtGeometry3a);
			this.grpGeometry.Controls.Add(this.lblGeometry3);
			this.grpGeometry.Controls.Add(this.cboGeometryDirection);
			this.grpGeometry.Controls.Add(this.lblGeometryDirection);
			this.grpGeometry.Controls.Add(this.txtGeometryName);
			this.grpGeometry.Controls.Add(this.txtGeometry2b);
			this.grpGeometry.Controls.Add(this.txtGeometry1b);
			this.grpGeometry.Controls.Add(this.txtGeometry0b);
			this.grpGeometry.Controls.Add(this.lblGeometryMaterial);
			this.grpGeometry.Controls.Add(this.cboGeometryShape);
			this.grpGeometry.Controls.Add(this.txtGeometry2a);
			this.grpGeometry.Controls.Add(this.txtGeometry1a);
			this.grpGeometry.Controls.Add(this.txtGeometry0a);
			this.grpGeometry.Controls.Add(this.cboGeometryMaterial);
			this.grpGeometry.Controls.Add(this.lblGeometryName);
			this.grpGeometry.Controls.Add(this.lblGeometry2);
			this.grpGeometry.Controls.Add(this.lblGeometry1);
			this.grpGeometry.Controls.Add(this.lblGeometry0);
			this.grpGeometry.Controls.Add(this.lblGeometryShape);
			this.grpGeometry.Location = new System.Drawing.Point(16, 117);
			this.grpGeometry.Name = "grpGeometry";
			this.grpGeometry.Size = new System.Drawing.Size(312, 372);
			this.grpGeometry.TabIndex = 11;
			this.grpGeometry.TabStop = false;
			// 
			// lblGeometryCoordinate
			// 
			this.lblGeometryCoordinate.AutoSize = true;
			this.lblGeometryCoordinate.Location = new System.Drawing.Point(13, 151);
			this.lblGeometryCoordinate.Name = "lblGeometryCoordinate";
			this.lblGeometryCoordinate.Size = new System.Drawing.Size(88, 23);
			this.lblGeometryCoordinate.TabIndex = 6;
			this.lblGeometryCoordinate.Text = "座標[mm]:";
			// 
			// txtGeometry3b
			// 
			this.txtGeometry3b.Location = new System.Drawing.Point(198, 288);
			this.txtGeometry3b.Name = "txtGeometry3b";
			this.txtGeometry3b.Size = new System.Drawing.Size(100, 30);
			this.txtGeometry3b.TabIndex = 21;
			this.txtGeometry3b.Text = "0";
			this.txtGeometry3b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGeometry3b.Visible = false;
			// 
			// txtGeometry3a
			// 
			this.txtGeometry3a.Location = new System.Drawing.Point(91, 288);
			this.txtGeometry3a.Name = "txtGeometry3a";
			this.txtGeometry3a.Size = new System.Drawing.Size(100, 30);
			this.txtGeometry3a.TabIndex = 20;
			this.txtGeometry3a.Text = "0";
			this.txtGeometry3a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGeometry3a.Visible = false;
			// 
			// lblGeometry3
			// 
			this.lblGeometry3.AutoSize = true;
			this.lblGeometry3.Location = new System.Drawing.Point(13, 292);
			this.lblGeometry3.Name = "lblGeometry3";
			this.lblGeometry3.Size = new System.Drawing.Size(58, 23);
			this.lblGeometry3.TabIndex = 19;
			this.lblGeometry3.Text = "Y3,Z3:";
			this.lblGeometry3.Visible = false;
			// 
			// cboGeometryDirection
			// 
			this.cboGeometryDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGeometryDirection.Enabled = false;
			this.cboGeometryDirection.FormattingEnabled = true;
			this.cboGeometryDirection.Items.AddRange(new object[] {
            "X",
            "Y",
            "Z"});
			this.cboGeometryDirection.Location = new System.Drawing.Point(92, 106);
			this.cboGeometryDirection.MaxDropDownItems = 10;
			this.cboGeometryDirection.Name = "cboGeometryDirection";
			this.cboGeometryDirection.Size = new System.Drawing.Size(100, 31);
			this.cboGeometryDirection.TabIndex = 5;
			this.cboGeometryDirection.SelectedIndexChanged += new System.EventHandler(this.CboGeometryDirection_SelectedIndexChanged);
			// 
			// lblGeometryDirection
			// 
			this.lblGeometryDirection.AutoSize = true;
			this.lblGeometryDirection.Enabled = false;
			this.lblGeometryDirection.Location = new System.Drawing.Point(13, 110);
			this.lblGeometryDirection.Name = "lblGeometryDirection";
			this.lblGeometryDirection.Size = new System.Drawing.Size(46, 23);
			this.lblGeometryDirection.TabIndex = 4;
			this.lblGeometryDirection.Text = "向き:";
			// 
			// txtGeometryName
			// 
			this.txtGeometryName.Location = new System.Drawing.Point(91, 329);
			this.txtGeometryName.Name = "txtGeometryName";
			this.txtGeometryName.Size = new System.Drawing.Size(207, 30);
			this.txtGeometryName.TabIndex = 26;
			// 
			// txtGeometry2b
			// 
			this.txtGeometry2b.Location = new System.Drawing.Point(198, 252);
			this.txtGeometry2b.Name = "txtGeometry2b";
			this.txtGeometry2b.Size = new System.Drawing.Size(100, 30);
			this.txtGeometry2b.TabIndex = 18;
			this.txtGeometry2b.Text = "0";
			this.txtGeometry2b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtGeometry1b
			// 
			this.txtGeometry1b.Location = new System.Drawing.Point(198, 216);
			this.txtGeometry1b.Name = "txtGeometry1b";
			this.txtGeometry1b.Size = new System.Drawing.Size(100, 30);
			this.txtGeometry1b.TabIndex = 14;
			this.txtGeometry1b.Text = "0";
			this.txtGeometry1b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtGeometry0b
			// 
			this.txtGeometry0b.Location = new System.Drawing.Point(198, 180);
			this.txtGeometry0b.Name = "txtGeometry0b";
			this.txtGeometry0b.Size = new System.Drawing.Size(100, 30);
			this.txtGeometry0b.TabIndex = 10;
			this.txtGeometry0b.Text = "0";
			this.txtGeometry0b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblGeometryMaterial
			// 
			this.lblGeometryMaterial.AutoSize = true;
			this.lblGeometryMaterial.Location = new System.Drawing.Point(13, 30);
			this.lblGeometryMaterial.Name = "lblGeometryMaterial";
			this.lblGeometryMaterial.Size = new System.Drawing.Size(61, 23);
			this.lblGeometryMaterial.TabIndex = 0;
			this.lblGeometryMaterial.Text = "物性値:";
			// 
			// cboGeometryShape
			// 
			this.cboGeometryShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGeometryShape.FormattingEnabled = true;
			this.cboGeometryShape.Location = new System.Drawing.Point(92, 66);
			this.cboGeometryShape.MaxDropDownItems = 20;
			this.cboGeometryShape.Name = "cboGeometryShape";
			this.cboGeometryShape.Size = new System.Drawing.Size(139, 31);
			this.cboGeometryShape.TabIndex = 3;
			this.cboGeometryShape.SelectedIndexChanged += new System.EventHandler(this.CboGeometryShape_SelectedIndexChanged);
			// 
			// txtGeometry2a
			// 
			this.txtGeometry2a.Location = new System.Drawing.Point(91, 252);
			this.txtGeometry2a.Name = "txtGeometry2a";
			this.txtGeometry2a.Size = new System.Drawing.Size(100, 30);
			this.txtGeometry2a.TabIndex = 16;
			this.txtGeometry2a.Text = "0";
			this.txtGeometry2a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtGeometry1a
			// 
			this.txtGeometry1a.Location = new System.Drawing.Point(91, 216);
			this.txtGeometry1a.Name = "txtGeometry1a";
			this.txtGeometry1a.Size = new System.Drawing.Size(100, 30);
			this.txtGeometry1a.TabIndex = 12;
			this.txtGeometry1a.Text = "0";
			this.txtGeometry1a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtGeometry0a
			// 
			this.txtGeometry0a.Location = new System.Drawing.Point(91, 180);
			this.txtGeometry0a.Name = "txtGeometry0a";
			this.txtGeometry0a.Size = new System.Drawing.Size(100, 30);
			this.txtGeometry0a.TabIndex = 8;
			this.txtGeometry0a.Text = "0";
			this.txtGeometry0a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cboGeometryMaterial
			// 
			this.cboGeometryMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGeometryMaterial.DropDownWidth = 600;
			this.cboGeometryMaterial.FormattingEnabled = true;
			this.cboGeometryMaterial.Location = new System.Drawing.Point(92, 26);
			this.cboGeometryMaterial.MaxDropDownItems = 10;
			this.cboGeometryMaterial.Name = "cboGeometryMaterial";
			this.cboGeometryMaterial.Size = new System.Drawing.Size(206, 31);
			this.cboGeometryMaterial.TabIndex = 1;
			// 
			// lblGeometryName
			// 
			this.lblGeometryName.AutoSize = true;
			this.lblGeometryName.Location = new System.Drawing.Point(13, 333);
			this.lblGeometryName.Name = "lblGeometryName";
			this.lblGeometryName.Size = new System.Drawing.Size(46, 23);
			this.lblGeometryName.TabIndex = 25;
			this.lblGeometryName.Text = "名前:";
			// 
			// lblGeometry2
			// 
			this.lblGeometry2.AutoSize = true;
			this.lblGeometry2.Location = new System.Drawing.Point(13, 256);
			this.lblGeometry2.Name = "lblGeometry2";
			this.lblGeometry2.Size = new System.Drawing.Size(59, 23);
			this.lblGeometry2.TabIndex = 15;
			this.lblGeometry2.Text = "Z1,Z2:";
			// 
			// lblGeometry1
			// 
			this.lblGeometry1.AutoSize = true;
			this.lblGeometry1.Location = new System.Drawing.Point(13, 220);
			this.lblGeometry1.Name = "lblGeometry1";
			this.lblGeometry1.Size = new System.Drawing.Size(57, 23);
			this.lblGeometry1.TabIndex = 11;
			this.lblGeometry1.Text = "Y1,Y2:";
			// 
			// lblGeometry0
			// 
			this.lblGeometry0.AutoSize = true;
			this.lblGeometry0.Location = new System.Drawing.Point(13, 184);
			this.lblGeometry0.Name = "lblGeometry0";
			this.lblGeometry0.Size = new System.Drawing.Size(59, 23);
			this.lblGeometry0.TabIndex = 7;
			this.lblGeometry0.Text = "X1,X2:";
			// 
			// lblGeometryShape
			// 
			this.lblGeometryShape.AutoSize = true;
			this.lblGeometryShape.Location = new System.Drawing.Point(13, 70);
			this.lblGeometryShape.Name = "lblGeometryShape";
			this.lblGeometryShape.Size = new System.Drawing.Size(46, 23);
			this.lblGeometryShape.TabIndex = 2;
			this.lblGeometryShape.Text = "形状:";
			// 
			// btnGeometryLast
			// 
			this.btnGeometryLast.Location = new System.Drawing.Point(206, 49);
			this.btnGeometryLast.Name = "btnGeometryLast";
			this.btnGeometryLast.Size = new System.Drawing.Size(40, 30);
			this.btnGeometryLast.TabIndex = 7;
			this.btnGeometryLast.Text = ">|";
			this.btnGeometryLast.UseVisualStyleBackColor = true;
			this.btnGeometryLast.Click += new System.EventHandler(this.Unit_Click);
			// 
			// btnGeometryNext
			// 
			this.btnGeometryNext.Location = new System.Drawing.Point(168, 49);
			this.btnGeometryNext.Name = "btnGeometryNext";
			this.btnGeometryNext.Size = new System.Drawing.Size(40, 30);
			this.btnGeometryNext.TabIndex = 6;
			this.btnGeometryNext.Text = ">";
			this.btnGeometryNext.UseVisualStyleBackColor = true;
			this.btnGeometryNext.Click += new System.EventHandler(this.Unit_Click);
			// 
			// btnGeometryPrev
			// 
			this.btnGeometryPrev.Location = new System.Drawing.Point(130, 49);
			this.btnGeometryPrev.Name = "btnGeometryPrev";
			this.btnGeometryPrev.Size = new System.Drawing.Size(40, 30);
			this.btnGeometryPrev.TabIndex = 5;
			this.btnGeometryPrev.Text = "<";
			this.btnGeometryPrev.UseVisualStyleBackColor = true;
			this.btnGeometryPrev.Click += new System.EventHandler(this.Unit_Click);
			// 
			// btnGeometryFirst
			// 
			this.btnGeometryFirst.Location = new System.Drawing.Point(92, 49);
			this.btnGeometryFirst.Name = "btnGeometryFirst";
			this.btnGeometryFirst.Size = new System.Drawing.Size(40, 30);
			this.btnGeometryFirst.TabIndex = 4;
			this.btnGeometryFirst.Text = "|<";
			this.btnGeometryFirst.UseVisualStyleBackColor = true;
			this.btnGeometryFirst.Click += new System.EventHandler(this.Unit_Click);
			// 
			// btnGeometryNo
			// 
			this.btnGeometryNo.Location = new System.Drawing.Point(274, 13);
			this.btnGeometryNo.Name = "btnGeometryNo";
			this.btnGeometryNo.Size = new System.Drawing.Size(40, 30);
			this.btnGeometryNo.TabIndex = 3;
			this.btnGeometryNo.Text = "#";
			this.btnGeometryNo.UseVisualStyleBackColor = true;
			this.btnGeometryNo.Click += new System.EventHandler(this.Unit_Click);
			// 
			// lblGeometryTotal
			// 
			this.lblGeometryTotal.AutoSize = true;
			this.lblGeometryTotal.Location = new System.Drawing.Point(190, 15);
			this.lblGeometryTotal.Name = "lblGeometryTotal";
			this.lblGeometryTotal.Size = new System.Drawing.Size(26, 23);
			this.lblGeometryTotal.TabIndex = 2;
			this.lblGeometryTotal.Text = "/1";
			// 
			// btnGeometryAppend
			// 
			this.btnGeometryAppend.Location = new System.Drawing.Point(52, 88);
			this.btnGeometryAppend.Name = "btnGeometryAppend";
			this.btnGeometryAppend.Size = new System.Drawing.Size(75, 30);
			this.btnGeometryAppend.TabIndex = 8;
			this.btnGeometryAppend.Text = "追加";
			this.btnGeometryAppend.UseVisualStyleBackColor = true;
			this.btnGeometryAppend.Click += new System.EventHandler(this.btnGeometryAppend_Click);
			// 
			// btnGeometryDelete
			// 
			this.btnGeometryDelete.Location = new System.Drawing.Point(212, 88);
			this.btnGeometryDelete.Name = "btnGeometryDelete";
			this.btnGeometryDelete.Size = new System.Drawing.Size(75, 30);
			this.btnGeometryDelete.TabIndex = 10;
			this.btnGeometryDelete.Text = "削除";
			this.btnGeometryDelete.UseVisualStyleBackColor = true;
			this.btnGeometryDelete.Click += new System.EventHandler(this.btnGeometryDelete_Click);
			// 
			// btnGeometryInsert
			// 
			this.btnGeometryInsert.Location = new System.Drawing.Point(132, 88);
			this.btnGeometryInsert.Name = "btnGeometryInsert";
			this.btnGeometryInsert.Size = new System.Drawing.Size(75, 30);
			this.btnGeometryInsert.TabIndex = 9;
			this.btnGeometryInsert.Text = "挿入";
			this.btnGeometryInsert.UseVisualStyleBackColor = true;
			this.btnGeometryInsert.Click += new System.EventHandler(this.btnGeometryInsert_Click);
			// 
			// lblGeometryNo
			// 
			this.lblGeometryNo.AutoSize = true;
			this.lblGeometryNo.Location = new System.Drawing.Point(15, 16);
			this.lblGeometryNo.Name = "lblGeometryNo";
			this.lblGeometryNo.Size = new System.Drawing.Size(106, 23);
			this.lblGeometryNo.TabIndex = 0;
			this.lblGeometryNo.Text = "ユニット番号:";
			// 
			// tabSource
			// 
			this.tabSource.AutoScroll = true;
			this.tabSource.BackColor = System.Drawing.SystemColors.Control;
			this.tabSource.Controls.Add(this.rbnPlanewave);
			this.tabSource.Controls.Add(this.rbnFeed);
			this.tabSource.Controls.Add(this.grpPlanewave);
			this.tabSource.Controls.Add(this.grpFeed);
			this.tabSource.Controls.Add(this.grpPoint);
			this.tabSource.Location = new System.Drawing.Point(4, 25);
			this.tabSource.Name = "tabSource";
			this.tabSource.Size = new System.Drawing.Size(955, 646);
			this.tabSource.TabIndex = 4;
			this.tabSource.Text = "波源・観測点";
			// 
			// rbnPlanewave
			// 
			this.rbnPlanewave.AutoSize = true;
			this.rbnPlanewave.Location = new System.Drawing.Point(20, 240);
			this.rbnPlanewave.Name = "rbnPlanewave";
			this.rbnPlanewave.Size = new System.Drawing.Size(106, 27);
			this.rbnPlanewave.TabIndex = 2;
			this.rbnPlanewave.Text = "平面波入射";
			this.rbnPlanewave.UseVisualStyleBackColor = true;
			this.rbnPlanewave.CheckedChanged += new System.EventHandler(this.rbnPlanewave_CheckedChanged);
			// 
			// rbnFeed
			// 
			this.rbnFeed.AutoSize = true;
			this.rbnFeed.Checked = true;
			this.rbnFeed.Location = new System.Drawing.Point(20, 10);
			this.rbnFeed.Name = "rbnFeed";
			this.rbnFeed.Size = new System.Drawing.Size(76, 27);
			this.rbnFeed.TabIndex = 0;
			this.rbnFeed.TabStop = true;
			this.rbnFeed.Text = "給電点";
			this.rbnFeed.UseVisualStyleBackColor = true;
			this.rbnFeed.CheckedChanged += new System.EventHandler(this.rbnFeed_CheckedChanged);
			// 
			// grpPlanewave
			// 
			this.grpPlanewave.Controls.Add(this.grpPlanewavePol);
			this.grpPlanewave.Controls.Add(this.grpPlanewaveDirection);
			this.grpPlanewave.Enabled = false;
			this.grpPlanewave.Location = new System.Drawing.Point(8, 240);
			this.grpPlanewave.Name = "grpPlanewave";
			this.grpPlanewave.Size = new System.Drawing.Size(365, 130);
			this.grpPlanewave.TabIndex = 3;
			this.grpPlanewave.TabStop = false;
			// 
			// grpPlanewavePol
			// 
			this.grpPlanewavePol.Controls.Add(this.rbnPlanewavePol1);
			this.grpPlanewavePol.Controls.Add(this.rbnPlanewavePol0);
			this.grpPlanewavePol.Location = new System.Drawing.Point(229, 25);
			this.grpPlanewavePol.Name = "grpPlanewavePol";
			this.grpPlanewavePol.Size = new System.Drawing.Size(120, 94);
			this.grpPlanewavePol.TabIndex = 1;
			this.grpPlanewavePol.TabStop = false;
			this.grpPlanewavePol.Text = "偏波";
			// 
			// rbnPlanewavePol1
			// 
			this.rbnPlanewavePol1.AutoSize = true;
			this.rbnPlanewavePol1.Location = new System.Drawing.Point(13, 55);
			this.rbnPlanewavePol1.Name = "rbnPlanewavePol1";
			this.rbnPlanewavePol1.Size = new System.Drawing.Size(91, 27);
			this.rbnPlanewavePol1.TabIndex = 1;
			this.rbnPlanewavePol1.Text = "水平偏波";
			this.rbnPlanewavePol1.UseVisualStyleBackColor = true;
			// 
			// rbnPlanewavePol0
			// 
			this.rbnPlanewavePol0.AutoSize = true;
			this.rbnPlanewavePol0.Checked = true;
			this.rbnPlanewavePol0.Location = new System.Drawing.Point(13, 25);
			this.rbnPlanewavePol0.Name = "rbnPlanewavePol0";
			this.rbnPlanewavePol0.Size = new System.Drawing.Size(91, 27);
			this.rbnPlanewavePol0.TabIndex = 0;
			this.rbnPlanewavePol0.TabStop = true;
			this.rbnPlanewavePol0.Text = "垂直偏波";
			this.rbnPlanewavePol0.UseVisualStyleBackColor = true;
			// 
			// grpPlanewaveDirection
			// 
			this.grpPlanewaveDirection.Controls.Add(this.txtPlanewaveTheta);
			this.grpPlanewaveDirection.Controls.Add(this.txtPlanewavePhi);
			this.grpPlanewaveDirection.Controls.Add(this.lblPlanewavePhi);
			this.grpPlanewaveDirection.Controls.Add(this.lblPlanewaveTheta);
			this.grpPlanewaveDirection.Location = new System.Drawing.Point(16, 25);
			this.grpPlanewaveDirection.Name = "grpPlanewaveDirection";
			this.grpPlanewaveDirection.Size = new System.Drawing.Size(196, 94);
			this.grpPlanewaveDirection.TabIndex = 0;
			this.grpPlanewaveDirection.TabStop = false;
			this.grpPlanewaveDirection.Text = "入射方向";
			// 
			// txtPlanewaveTheta
			// 
			this.txtPlanewaveTheta.Location = new System.Drawing.Point(116, 20);
			this.txtPlanewaveTheta.Name = "txtPlanewaveTheta";
			this.txtPlanewaveTheta.Size = new System.Drawing.Size(70, 30);
			this.txtPlanewaveTheta.TabIndex = 1;
			this.txtPlanewaveTheta.Text = "0";
			this.txtPlanewaveTheta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlanewavePhi
			// 
			this.txtPlanewavePhi.Location = new System.Drawing.Point(116, 55);
			this.txtPlanewavePhi.Name = "txtPlanewavePhi";
			this.txtPlanewavePhi.Size = new System.Drawing.Size(70, 30);
			this.txtPlanewavePhi.TabIndex = 3;
			this.txtPlanewavePhi.Text = "0";
			this.txtPlanewavePhi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPlanewavePhi
			// 
			this.lblPlanewavePhi.AutoSize = true;
			this.lblPlanewavePhi.Location = new System.Drawing.Point(17, 58);
			this.lblPlanewavePhi.Name = "lblPlanewavePhi";
			this.lblPlanewavePhi.Size = new System.Drawing.Size(66, 23);
			this.lblPlanewavePhi.TabIndex = 2;
			this.lblPlanewavePhi.Text = "φ[度]：";
			// 
			// lblPlanewaveTheta
			// 
			this.lblPlanewaveTheta.AutoSize = true;
			this.lblPlanewaveTheta.Location = new System.Drawing.Point(17, 26);
			this.lblPlanewaveTheta.Name = "lblPlanewaveTheta";
			this.lblPlanewaveTheta.Size = new System.Drawing.Size(63, 23);
			this.lblPlanewaveTheta.TabIndex = 0;
			this.lblPlanewaveTheta.Text = "θ[度]：";
			// 
			// grpFeed
			// 
			this.grpFeed.Controls.Add(this.lblFeed0);
			this.grpFeed.Controls.Add(this.lblFeed7);
			this.grpFeed.Controls.Add(this.lblFeed6);
			this.grpFeed.Controls.Add(this.lblFeed5);
			this.grpFeed.Controls.Add(this.lblFeed4);
			this.grpFeed.Controls.Add(this.lblFeed3);
			this.grpFeed.Controls.Add(this.lblFeed2);
			this.grpFeed.Controls.Add(this.lblFeed1);
			this.grpFeed.Controls.Add(this.pnlFeed);
			this.grpFeed.Controls.Add(this.txtrFeed);
			this.grpFeed.Controls.Add(this.lblFeedR);
			this.grpFeed.Location = new System.Drawing.Point(8, 10);
			this.grpFeed.Name = "grpFeed";
			this.grpFeed.Size = new System.Drawing.Size(820, 224);
			this.grpFeed.TabIndex = 1;
			this.grpFeed.TabStop = false;
			// 
			// lblFeed0
			// 
			this.lblFeed0.AutoSize = true;
			this.lblFeed0.Location = new System.Drawing.Point(23, 25);
			this.lblFeed0.Name = "lblFeed0";
			this.lblFeed0.Size = new System.Drawing.Size(35, 23);
			this.lblFeed0.TabIndex = 15;
			this.lblFeed0.Text = "No.";
			// 
			// lblFeed7
			// 
			this.lblFeed7.AutoSize = true;
			this.lblFeed7.Location = new System.Drawing.Point(615, 25);
			this.lblFeed7.Name = "lblFeed7";
			this.lblFeed7.Size = new System.Drawing.Size(55, 23);
			this.lblFeed7.TabIndex = 6;
			this.lblFeed7.Text = "Z0[Ω]";
			// 
			// lblFeed6
			// 
			this.lblFeed6.AutoSize = true;
			this.lblFeed6.Location = new System.Drawing.Point(518, 25);
			this.lblFeed6.Name = "lblFeed6";
			this.lblFeed6.Size = new System.Drawing.Size(87, 23);
			this.lblFeed6.TabIndex = 5;
			this.lblFeed6.Text = "delay[sec]";
			// 
			// lblFeed5
			// 
			this.lblFeed5.AutoSize = true;
			this.lblFeed5.Location = new System.Drawing.Point(439, 25);
			this.lblFeed5.Name = "lblFeed5";
			this.lblFeed5.Size = new System.Drawing.Size(64, 23);
			this.lblFeed5.TabIndex = 4;
			this.lblFeed5.Text = "電圧[V]";
			// 
			// lblFeed4
			// 
			this.lblFeed4.AutoSize = true;
			this.lblFeed4.Location = new System.Drawing.Point(360, 25);
			this.lblFeed4.Name = "lblFeed4";
			this.lblFeed4.Size = new System.Drawing.Size(62, 23);
			this.lblFeed4.TabIndex = 3;
			this.lblFeed4.Text = "Z[mm]";
			// 
			// lblFeed3
			// 
			this.lblFeed3.AutoSize = true;
			this.lblFeed3.Location = new System.Drawing.Point(276, 25);
			this.lblFeed3.Name = "lblFeed3";
			this.lblFeed3.Size = new System.Drawing.Size(61, 23);
			this.lblFeed3.TabIndex = 2;
			this.lblFeed3.Text = "Y[mm]";
			// 
			// lblFeed2
			// 
			this.lblFeed2.AutoSize = true;
			this.lblFeed2.Location = new System.Drawing.Point(192, 25);
			this.lblFeed2.Name = "lblFeed2";
			this.lblFeed2.Size = new System.Drawing.Size(62, 23);
			this.lblFeed2.TabIndex = 1;
			this.lblFeed2.Text = "X[mm]";
			// 
			// lblFeed1
			// 
			this.lblFeed1.AutoSize = true;
			this.lblFeed1.Location = new System.Drawing.Point(109, 25);
			this.lblFeed1.Name = "lblFeed1";
			this.lblFeed1.Size = new System.Drawing.Size(40, 23);
			this.lblFeed1.TabIndex = 0;
			this.lblFeed1.Text = "向き";
			// 
			// pnlFeed
			// 
			this.pnlFeed.AutoScroll = true;
			this.pnlFeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFeed.Location = new System.Drawing.Point(12, 50);
			this.pnlFeed.Name = "pnlFeed";
			this.pnlFeed.Size = new System.Drawing.Size(710, 160);
			this.pnlFeed.TabIndex = 7;
			// 
			// txtrFeed
			// 
			this.txtrFeed.Location = new System.Drawing.Point(741, 57);
			this.txtrFeed.Name = "txtrFeed";
			this.txtrFeed.Size = new System.Drawing.Size(69, 30);
			this.txtrFeed.TabIndex = 9;
			this.txtrFeed.Text = "0";
			this.txtrFeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFeedR
			// 
			this.lblFeedR.AutoSize = true;
			this.lblFeedR.Location = new System.Drawing.Point(723, 32);
			this.lblFeedR.Name = "lblFeedR";
			this.lblFeedR.Size = new System.Drawing.Size(96, 23);
			this.lblFeedR.TabIndex = 8;
			this.lblFeedR.Text = "内部抵抗[Ω]";
			// 
			// grpPoint
			// 
			this.grpPoint.Controls.Add(this.lblPoint0);
			this.grpPoint.Controls.Add(this.lblPoint1);
			this.grpPoint.Controls.Add(this.pnlPoint);
			this.grpPoint.Controls.Add(this.lblPoint4);
			this.grpPoint.Controls.Add(this.lblPoint3);
			this.grpPoint.Controls.Add(this.lblPoint2);
			this.grpPoint.Controls.Add(this.cboPointProp);
			this.grpPoint.Controls.Add(this.lblPointProp);
			this.grpPoint.Location = new System.Drawing.Point(8, 376);
			this.grpPoint.Name = "grpPoint";
			this.grpPoint.Size = new System.Drawing.Size(649, 220);
			this.grpPoint.TabIndex = 4;
			this.grpPoint.TabStop = false;
			this.grpPoint.Text = "観測点";
			// 
			// lblPoint0
			// 
			this.lblPoint0.AutoSize = true;
			this.lblPoint0.Location = new System.Drawing.Point(23, 25);
			this.lblPoint0.Name = "lblPoint0";
			this.lblPoint0.Size = new System.Drawing.Size(35, 23);
			this.lblPoint0.TabIndex = 15;
			this.lblPoint0.Text = "No.";
			// 
			// lblPoint1
			// 
			this.lblPoint1.AutoSize = true;
			this.lblPoint1.Location = new System.Drawing.Point(108, 25);
			this.lblPoint1.Name = "lblPoint1";
			this.lblPoint1.Size = new System.Drawing.Size(40, 23);
			this.lblPoint1.TabIndex = 0;
			this.lblPoint1.Text = "向き";
			// 
			// pnlPoint
			// 
			this.pnlPoint.AutoScroll = true;
			this.pnlPoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPoint.Location = new System.Drawing.Point(12, 50);
			this.pnlPoint.Name = "pnlPoint";
			this.pnlPoint.Size = new System.Drawing.Size(455, 160);
			this.pnlPoint.TabIndex = 4;
			// 
			// lblPoint4
			// 
			this.lblPoint4.AutoSize = true;
			this.lblPoint4.Location = new System.Drawing.Point(359, 25);
			this.lblPoint4.Name = "lblPoint4";
			this.lblPoint4.Size = new System.Drawing.Size(62, 23);
			this.lblPoint4.TabIndex = 3;
			this.lblPoint4.Text = "Z[mm]";
			// 
			// lblPoint3
			// 
			this.lblPoint3.AutoSize = true;
			this.lblPoint3.Location = new System.Drawing.Point(275, 25);
			this.lblPoint3.Name = "lblPoint3";
			this.lblPoint3.Size = new System.Drawing.Size(61, 23);
			this.lblPoint3.TabIndex = 2;
			this.lblPoint3.Text = "Y[mm]";
			// 
			// lblPoint2
			// 
			this.lblPoint2.AutoSize = true;
			this.lblPoint2.Location = new System.Drawing.Point(191, 25);
			this.lblPoint2.Name = "lblPoint2";
			this.lblPoint2.Size = new System.Drawing.Size(62, 23);
			this.lblPoint2.TabIndex = 1;
			this.lblPoint2.Text = "X[mm]";
			// 
			// cboPointProp
			// 
			this.cboPointProp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPointProp.FormattingEnabled = true;
			this.cboPointProp.Items.AddRange(new object[] {
            "+X",
            "-X",
            "+Y",
            "-Y",
            "+Z",
            "-Z"});
			this.cboPointProp.Location = new System.Drawing.Point(504, 67);
			this.cboPointProp.Name = "cboPointProp";
			this.cboPointProp.Size = new System.Drawing.Size(83, 31);
			this.cboPointProp.TabIndex = 6;
			// 
			// lblPointProp
			// 
			this.lblPointProp.AutoSize = true;
			this.lblPointProp.Location = new System.Drawing.Point(481, 42);
			this.lblPointProp.Name = "lblPointProp";
			this.lblPointProp.Size = new System.Drawing.Size(154, 23);
			this.lblPointProp.TabIndex = 5;
			this.lblPointProp.Text = "第1観測点の伝搬方向";
			// 
			// tabPost1
			// 
			this.tabPost1.AutoScroll = true;
			this.tabPost1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPost1.Controls.Add(this.chkMatchingLoss);
			this.tabPost1.Controls.Add(this.grpPlotTime);
			this.tabPost1.Controls.Add(this.grpFar2d);
			this.tabPost1.Controls.Add(this.grpPlotFreq);
			this.tabPost1.Controls.Add(this.grpFar1d);
			this.tabPost1.Location = new System.Drawing.Point(4, 32);
			this.tabPost1.Name = "tabPost1";
			this.tabPost1.Size = new System.Drawing.Size(955, 639);
			this.tabPost1.TabIndex = 6;
			this.tabPost1.Text = "図形出力制御(1)";
			// 
			// chkMatchingLoss
			// 
			this.chkMatchingLoss.AutoSize = true;
			this.chkMatchingLoss.Location = new System.Drawing.Point(22, 142);
			this.chkMatchingLoss.Name = "chkMatchingLoss";
			this.chkMatchingLoss.Size = new System.Drawing.Size(122, 27);
			this.chkMatchingLoss.TabIndex = 1;
			this.chkMatchingLoss.Text = "整合損を含む";
			this.chkMatchingLoss.UseVisualStyleBackColor = true;
			// 
			// grpPlotTime
			// 
			this.grpPlotTime.Controls.Add(this.chkPlotIter);
			this.grpPlotTime.Controls.Add(this.chkPlotPoint);
			this.grpPlotTime.Controls.Add(this.chkPlotFeed);
			this.grpPlotTime.Location = new System.Drawing.Point(13, 7);
			this.grpPlotTime.Name = "grpPlotTime";
			this.grpPlotTime.Size = new System.Drawing.Size(264, 119);
			this.grpPlotTime.TabIndex = 0;
			this.grpPlotTime.TabStop = false;
			this.grpPlotTime.Text = "時間特性(2D)";
			// 
			// chkPlotIter
			// 
			this.chkPlotIter.AutoSize = true;
			this.chkPlotIter.Location = new System.Drawing.Point(9, 26);
			this.chkPlotIter.Name = "chkPlotIter";
			this.chkPlotIter.Size = new System.Drawing.Size(92, 27);
			this.chkPlotIter.TabIndex = 0;
			this.chkPlotIter.Text = "収束状況";
			this.chkPlotIter.UseVisualStyleBackColor = true;
			// 
			// chkPlotPoint
			// 
			this.chkPlotPoint.AutoSize = true;
			this.chkPlotPoint.Location = new System.Drawing.Point(9, 82);
			this.chkPlotPoint.Name = "chkPlotPoint";
			this.chkPlotPoint.Size = new System.Drawing.Size(197, 27);
			this.chkPlotPoint.TabIndex = 2;
			this.chkPlotPoint.Text = "観測点波形・スペクトル";
			this.chkPlotPoint.UseVisualStyleBackColor = true;
			// 
			// chkPlotFeed
			// 
			this.chkPlotFeed.AutoSize = true;
			this.chkPlotFeed.Location = new System.Drawing.Point(9, 54);
			this.chkPlotFeed.Name = "chkPlotFeed";
			this.chkPlotFeed.Size = new System.Drawing.Size(197, 27);
			this.chkPlotFeed.TabIndex = 1;
			this.chkPlotFeed.Text = "給電点波形・スペクトル";
			this.chkPlotFeed.UseVisualStyleBackColor = true;
			// 
			// grpFar2d
			// 
			this.grpFar2d.Controls.Add(this.txtFar2dObj);
			this.grpFar2d.Controls.Add(this.lblFar2dObj);
			this.grpFar2d.Controls.Add(this.chkFar2d);
			this.grpFar2d.Controls.Add(this.grpFar2dScale);
			this.grpFar2d.Controls.Add(this.grpFar2dComponent);
			this.grpFar2d.Controls.Add(this.grpFar2dDivision);
			this.grpFar2d.Location = new System.Drawing.Point(13, 462);
			this.grpFar2d.Name = "grpFar2d";
			this.grpFar2d.Size = new System.Drawing.Size(730, 168);
			this.grpFar2d.TabIndex = 4;
			this.grpFar2d.TabStop = false;
			this.grpFar2d.Text = "遠方界全方向(3D)";
			// 
			// txtFar2dObj
			// 
			this.txtFar2dObj.Enabled = false;
			this.txtFar2dObj.Location = new System.Drawing.Point(600, 55);
			this.txtFar2dObj.Name = "txtFar2dObj";
			this.txtFar2dObj.Size = new System.Drawing.Size(62, 30);
			this.txtFar2dObj.TabIndex = 5;
			this.txtFar2dObj.Text = "0.5";
			this.txtFar2dObj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFar2dObj
			// 
			this.lblFar2dObj.AutoSize = true;
			this.lblFar2dObj.Enabled = false;
			this.lblFar2dObj.Location = new System.Drawing.Point(601, 30);
			this.lblFar2dObj.Name = "lblFar2dObj";
			this.lblFar2dObj.Size = new System.Drawing.Size(85, 23);
			this.lblFar2dObj.TabIndex = 4;
			this.lblFar2dObj.Text = "物体表示：";
			// 
			// chkFar2d
			// 
			this.chkFar2d.AutoSize = true;
			this.chkFar2d.Location = new System.Drawing.Point(19, 26);
			this.chkFar2d.Name = "chkFar2d";
			this.chkFar2d.Size = new System.Drawing.Size(122, 27);
			this.chkFar2d.TabIndex = 0;
			this.chkFar2d.Text = "図形出力する";
			this.chkFar2d.UseVisualStyleBackColor = true;
			this.chkFar2d.CheckedChanged += new System.EventHandler(this.chkFar2d_CheckedChanged);
			// 
			// grpFar2dScale
			// 
			this.grpFar2dScale.Controls.Add(this.chkFar2dScaledB);
			this.grpFar2dScale.Controls.Add(this.txtFar2dScaleMax);
			this.grpFar2dScale.Controls.Add(this.txtFar2dScaleMin);
			this.grpFar2dScale.Controls.Add(this.lblFar2dScaleMax);
			this.grpFar2dScale.Controls.Add(this.lblFar2dScaleMin);
			this.grpFar2dScale.Controls.Add(this.chkFar2dScale);
			this.grpFar2dScale.Enabled = false;
			this.grpFar2dScale.Location = new System.Drawing.Point(438, 17);
			this.grpFar2dScale.Name = "grpFar2dScale";
			this.grpFar2dScale.Size = new System.Drawing.Size(143, 140);
			this.grpFar2dScale.TabIndex = 3;
			this.grpFar2dScale.TabStop = false;
			this.grpFar2dScale.Text = "スケール";
			// 
			// chkFar2dScaledB
			// 
			this.chkFar2dScaledB.AutoSize = true;
			this.chkFar2dScaledB.Checked = true;
			this.chkFar2dScaledB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFar2dScaledB.Location = new System.Drawing.Point(18, 23);
			this.chkFar2dScaledB.Name = "chkFar2dScaledB";
			this.chkFar2dScaledB.Size = new System.Drawing.Size(51, 27);
			this.chkFar2dScaledB.TabIndex = 0;
			this.chkFar2dScaledB.Text = "dB";
			this.chkFar2dScaledB.UseVisualStyleBackColor = true;
			// 
			// txtFar2dScaleMax
			// 
			this.txtFar2dScaleMax.Enabled = false;
			this.txtFar2dScaleMax.Location = new System.Drawing.Point(68, 101);
			this.txtFar2dScaleMax.Name = "txtFar2dScaleMax";
			this.txtFar2dScaleMax.Size = new System.Drawing.Size(54, 30);
			this.txtFar2dScaleMax.TabIndex = 5;
			this.txtFar2dScaleMax.Text = "0";
			this.txtFar2dScaleMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFar2dScaleMin
			// 
			this.txtFar2dScaleMin.Enabled = false;
			this.txtFar2dScaleMin.Location = new System.Drawing.Point(8, 101);
			this.txtFar2dScaleMin.Name = "txtFar2dScaleMin";
			this.txtFar2dScaleMin.Size = new System.Drawing.Size(54, 30);
			this.txtFar2dScaleMin.TabIndex = 4;
			this.txtFar2dScaleMin.Text = "0";
			this.txtFar2dScaleMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFar2dScaleMax
			// 
			this.lblFar2dScaleMax.AutoSize = true;
			this.lblFar2dScaleMax.Enabled = false;
			this.lblFar2dScaleMax.Location = new System.Drawing.Point(76, 76);
			this.lblFar2dScaleMax.Name = "lblFar2dScaleMax";
			this.lblFar2dScaleMax.Size = new System.Drawing.Size(40, 23);
			this.lblFar2dScaleMax.TabIndex = 3;
			this.lblFar2dScaleMax.Text = "最大";
			// 
			// lblFar2dScaleMin
			// 
			this.lblFar2dScaleMin.AutoSize = true;
			this.lblFar2dScaleMin.Enabled = false;
			this.lblFar2dScaleMin.Location = new System.Drawing.Point(15, 76);
			this.lblFar2dScaleMin.Name = "lblFar2dScaleMin";
			this.lblFar2dScaleMin.Size = new System.Drawing.Size(40, 23);
			this.lblFar2dScaleMin.TabIndex = 2;
			this.lblFar2dScaleMin.Text = "最小";
			// 
			// chkFar2dScale
			// 
			this.chkFar2dScale.AutoSize = true;
			this.chkFar2dScale.Checked = true;
			this.chkFar2dScale.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFar2dScale.Location = new System.Drawing.Point(18, 50);
			this.chkFar2dScale.Name = "chkFar2dScale";
			this.chkFar2dScale.Size = new System.Drawing.Size(122, 27);
			this.chkFar2dScale.TabIndex = 1;
			this.chkFar2dScale.Text = "自動スケール";
			this.chkFar2dScale.UseVisualStyleBackColor = true;
			this.chkFar2dScale.CheckedChanged += new System.EventHandler(this.chkFar2dScale_CheckedChanged);
			// 
			// grpFar2dComponent
			// 
			this.grpFar2dComponent.Controls.Add(this.chkFar2dComponent6);
			this.grpFar2dComponent.Controls.Add(this.chkFar2dComponent5);
			this.grpFar2dComponent.Controls.Add(this.chkFar2dComponent4);
			this.grpFar2dComponent.Controls.Add(this.chkFar2dComponent3);
			this.grpFar2dComponent.Controls.Add(this.chkFar2dComponent2);
			this.grpFar2dComponent.Controls.Add(this.chkFar2dComponent1);
			this.grpFar2dComponent.Controls.Add(this.chkFar2dComponent0);
			this.grpFar2dComponent.Enabled = false;
			this.grpFar2dComponent.Location = new System.Drawing.Point(195, 17);
			this.grpFar2dComponent.Name = "grpFar2dComponent";
			this.grpFar2dComponent.Size = new System.Drawing.Size(226, 140);
			this.grpFar2dComponent.TabIndex = 2;
			this.grpFar2dComponent.TabStop = false;
			this.grpFar2dComponent.Text = "成分";
			// 
			// chkFar2dComponent6
			// 
			this.chkFar2dComponent6.AutoSize = true;
			this.chkFar2dComponent6.Location = new System.Drawing.Point(106, 102);
			this.chkFar2dComponent6.Name = "chkFar2dComponent6";
			this.chkFar2dComponent6.Size = new System.Drawing.Size(107, 27);
			this.chkFar2dComponent6.TabIndex = 6;
			this.chkFar2dComponent6.Text = "左旋円偏波";
			this.chkFar2dComponent6.UseVisualStyleBackColor = true;
			// 
			// chkFar2dComponent5
			// 
			this.chkFar2dComponent5.AutoSize = true;
			this.chkFar2dComponent5.Location = new System.Drawing.Point(106, 76);
			this.chkFar2dComponent5.Name = "chkFar2dComponent5";
			this.chkFar2dComponent5.Size = new System.Drawing.Size(107, 27);
			this.chkFar2dComponent5.TabIndex = 5;
			this.chkFar2dComponent5.Text = "右旋円偏波";
			this.chkFar2dComponent5.UseVisualStyleBackColor = true;
			// 
			// chkFar2dComponent4
			// 
			this.chkFar2dComponent4.AutoSize = true;
			this.chkFar2dComponent4.Location = new System.Drawing.Point(106, 50);
			this.chkFar2dComponent4.Name = "chkFar2dComponent4";
			this.chkFar2dComponent4.Size = new System.Drawing.Size(62, 27);
			this.chkFar2dComponent4.TabIndex = 4;
			this.chkFar2dComponent4.Text = "副軸";
			this.chkFar2dComponent4.UseVisualStyleBackColor = true;
			// 
			// chkFar2dComponent3
			// 
			this.chkFar2dComponent3.AutoSize = true;
			this.chkFar2dComponent3.Location = new System.Drawing.Point(106, 24);
			this.chkFar2dComponent3.Name = "chkFar2dComponent3";
			this.chkFar2dComponent3.Size = new System.Drawing.Size(62, 27);
			this.chkFar2dComponent3.TabIndex = 3;
			this.chkFar2dComponent3.Text = "主軸";
			this.chkFar2dComponent3.UseVisualStyleBackColor = true;
			// 
			// chkFar2dComponent2
			// 
			this.chkFar2dComponent2.AutoSize = true;
			this.chkFar2dComponent2.Location = new System.Drawing.Point(12, 76);
			this.chkFar2dComponent2.Name = "chkFar2dComponent2";
			this.chkFar2dComponent2.Size = new System.Drawing.Size(74, 27);
			this.chkFar2dComponent2.TabIndex = 2;
			this.chkFar2dComponent2.Text = "φ成分";
			this.chkFar2dComponent2.UseVisualStyleBackColor = true;
			// 
			// chkFar2dComponent1
			// 
			this.chkFar2dComponent1.AutoSize = true;
			this.chkFar2dComponent1.Location = new System.Drawing.Point(12, 50);
			this.chkFar2dComponent1.Name = "chkFar2dComponent1";
			this.chkFar2dComponent1.Size = new System.Drawing.Size(71, 27);
			this.chkFar2dComponent1.TabIndex = 1;
			this.chkFar2dComponent1.Text = "θ成分";
			this.chkFar2dComponent1.UseVisualStyleBackColor = true;
			// 
			// chkFar2dComponent0
			// 
			this.chkFar2dComponent0.AutoSize = true;
			this.chkFar2dComponent0.Checked = true;
			this.chkFar2dComponent0.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFar2dComponent0.Location = new System.Drawing.Point(12, 24);
			this.chkFar2dComponent0.Name = "chkFar2dComponent0";
			this.chkFar2dComponent0.Size = new System.Drawing.Size(77, 27);
			this.chkFar2dComponent0.TabIndex = 0;
			this.chkFar2dComponent0.Text = "絶対値";
			this.chkFar2dComponent0.UseVisualStyleBackColor = true;
			// 
			// grpFar2dDivision
			// 
			this.grpFar2dDivision.Controls.Add(this.nudFar2dDivision1);
			this.grpFar2dDivision.Controls.Add(this.nudFar2dDivision0);
			this.grpFar2dDivision.Controls.Add(this.lblFar2dDivision1);
			this.grpFar2dDivision.Controls.Add(this.lblFar2dDivision0);
			this.grpFar2dDivision.Enabled = false;
			this.grpFar2dDivision.Location = new System.Drawing.Point(13, 55);
			this.grpFar2dDivision.Name = "grpFar2dDivision";
			this.grpFar2dDivision.Size = new System.Drawing.Size(166, 102);
			this.grpFar2dDivision.TabIndex = 1;
			this.grpFar2dDivision.TabStop = false;
			this.grpFar2dDivision.Text = "角度分割数";
			// 
			// nudFar2dDivision1
			// 
			this.nudFar2dDivision1.Location = new System.Drawing.Point(88, 60);
			this.nudFar2dDivision1.Maximum = new decimal(new int[] {
            720,
            0,
            0,
            0});
			this.nudFar2dDivision1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudFar2dDivision1.Name = "nudFar2dDivision1";
			this.nudFar2dDivision1.Size = new System.Drawing.Size(66, 30);
			this.nudFar2dDivision1.TabIndex = 3;
			this.nudFar2dDivision1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudFar2dDivision1.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
			// 
			// nudFar2dDivision0
			// 
			this.nudFar2dDivision0.Location = new System.Drawing.Point(88, 28);
			this.nudFar2dDivision0.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.nudFar2dDivision0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudFar2dDivision0.Name = "nudFar2dDivision0";
			this.nudFar2dDivision0.Size = new System.Drawing.Size(66, 30);
			this.nudFar2dDivision0.TabIndex = 1;
			this.nudFar2dDivision0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudFar2dDivision0.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
			// 
			// lblFar2dDivision1
			// 
			this.lblFar2dDivision1.AutoSize = true;
			this.lblFar2dDivision1.Location = new System.Drawing.Point(9, 62);
			this.lblFar2dDivision1.Name = "lblFar2dDivision1";
			this.lblFar2dDivision1.Size = new System.Drawing.Size(67, 23);
			this.lblFar2dDivision1.TabIndex = 2;
			this.lblFar2dDivision1.Text = "φ方向：";
			// 
			// lblFar2dDivision0
			// 
			this.lblFar2dDivision0.AutoSize = true;
			this.lblFar2dDivision0.Location = new System.Drawing.Point(9, 30);
			this.lblFar2dDivision0.Name = "lblFar2dDivision0";
			this.lblFar2dDivision0.Size = new System.Drawing.Size(64, 23);
			this.lblFar2dDivision0.TabIndex = 0;
			this.lblFar2dDivision0.Text = "θ方向：";
			// 
			// grpPlotFreq
			// 
			this.grpPlotFreq.Controls.Add(this.nudPlotFreqDiv);
			this.grpPlotFreq.Controls.Add(this.nudPlotFreq6);
			this.grpPlotFreq.Controls.Add(this.nudPlotFreq5);
			this.grpPlotFreq.Controls.Add(this.nudPlotFreq4);
			this.grpPlotFreq.Controls.Add(this.nudPlotFreq3);
			this.grpPlotFreq.Controls.Add(this.nudPlotFreq2);
			this.grpPlotFreq.Controls.Add(this.nudPlotFreq1);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq6Max);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq5Max);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq4Max);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq3Max);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq2Max);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq1Max);
			this.grpPlotFreq.Controls.Add(this.lblPlotFreqScaleDiv);
			this.grpPlotFreq.Controls.Add(this.lblPlotFreqScaleMax);
			this.grpPlotFreq.Controls.Add(this.txtFar0dPhi);
			this.grpPlotFreq.Controls.Add(this.txtFar0dTheta);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq6Auto);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq5Auto);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq4Auto);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq3Auto);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq2Auto);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq6Min);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq5Min);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq4Min);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq3Min);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq2Min);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq1Auto);
			this.grpPlotFreq.Controls.Add(this.txtPlotFreq1Min);
			this.grpPlotFreq.Controls.Add(this.lblPlotFreqDiv);
			this.grpPlotFreq.Controls.Add(this.lblFar0dPhi);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq6);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq5);
			this.grpPlotFreq.Controls.Add(this.lblPlotFreqScaleMin);
			this.grpPlotFreq.Controls.Add(this.lblFar0dTheta);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq0);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq4);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq3);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq2);
			this.grpPlotFreq.Controls.Add(this.chkPlotFreq1);
			this.grpPlotFreq.Location = new System.Drawing.Point(293, 7);
			this.grpPlotFreq.Name = "grpPlotFreq";
			this.grpPlotFreq.Size = new System.Drawing.Size(553, 280);
			this.grpPlotFreq.TabIndex = 2;
			this.grpPlotFreq.TabStop = false;
			this.grpPlotFreq.Text = "周波数特性(2D)";
			// 
			// nudPlotFreqDiv
			// 
			this.nudPlotFreqDiv.Location = new System.Drawing.Point(483, 238);
			this.nudPlotFreqDiv.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPlotFreqDiv.Name = "nudPlotFreqDiv";
			this.nudPlotFreqDiv.Size = new System.Drawing.Size(60, 30);
			this.nudPlotFreqDiv.TabIndex = 39;
			this.nudPlotFreqDiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPlotFreqDiv.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// nudPlotFreq6
			// 
			this.nudPlotFreq6.Enabled = false;
			this.nudPlotFreq6.Location = new System.Drawing.Point(483, 207);
			this.nudPlotFreq6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPlotFreq6.Name = "nudPlotFreq6";
			this.nudPlotFreq6.Size = new System.Drawing.Size(60, 30);
			this.nudPlotFreq6.TabIndex = 33;
			this.nudPlotFreq6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPlotFreq6.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
			// 
			// nudPlotFreq5
			// 
			this.nudPlotFreq5.Enabled = false;
			this.nudPlotFreq5.Location = new System.Drawing.Point(483, 176);
			this.nudPlotFreq5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPlotFreq5.Name = "nudPlotFreq5";
			this.nudPlotFreq5.Size = new System.Drawing.Size(60, 30);
			this.nudPlotFreq5.TabIndex = 28;
			this.nudPlotFreq5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPlotFreq5.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
			// 
			// nudPlotFreq4
			// 
			this.nudPlotFreq4.Enabled = false;
			this.nudPlotFreq4.Location = new System.Drawing.Point(483, 145);
			this.nudPlotFreq4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPlotFreq4.Name = "nudPlotFreq4";
			this.nudPlotFreq4.Size = new System.Drawing.Size(60, 30);
			this.nudPlotFreq4.TabIndex = 23;
			this.nudPlotFreq4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPlotFreq4.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
			// 
			// nudPlotFreq3
			// 
			this.nudPlotFreq3.Enabled = false;
			this.nudPlotFreq3.Location = new System.Drawing.Point(483, 114);
			this.nudPlotFreq3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPlotFreq3.Name = "nudPlotFreq3";
			this.nudPlotFreq3.Size = new System.Drawing.Size(60, 30);
			this.nudPlotFreq3.TabIndex = 18;
			this.nudPlotFreq3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPlotFreq3.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
			// 
			// nudPlotFreq2
			// 
			this.nudPlotFreq2.Enabled = false;
			this.nudPlotFreq2.Location = new System.Drawing.Point(483, 83);
			this.nudPlotFreq2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPlotFreq2.Name = "nudPlotFreq2";
			this.nudPlotFreq2.Size = new System.Drawing.Size(60, 30);
			this.nudPlotFreq2.TabIndex = 13;
			this.nudPlotFreq2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPlotFreq2.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			// 
			// nudPlotFreq1
			// 
			this.nudPlotFreq1.Enabled = false;
			this.nudPlotFreq1.Location = new System.Drawing.Point(483, 52);
			this.nudPlotFreq1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPlotFreq1.Name = "nudPlotFreq1";
			this.nudPlotFreq1.Size = new System.Drawing.Size(60, 30);
			this.nudPlotFreq1.TabIndex = 8;
			this.nudPlotFreq1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPlotFreq1.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
			// 
			// txtPlotFreq6Max
			// 
			this.txtPlotFreq6Max.Enabled = false;
			this.txtPlotFreq6Max.Location = new System.Drawing.Point(418, 207);
			this.txtPlotFreq6Max.Name = "txtPlotFreq6Max";
			this.txtPlotFreq6Max.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq6Max.TabIndex = 32;
			this.txtPlotFreq6Max.Text = "10";
			this.txtPlotFreq6Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq5Max
			// 
			this.txtPlotFreq5Max.Enabled = false;
			this.txtPlotFreq5Max.Location = new System.Drawing.Point(418, 176);
			this.txtPlotFreq5Max.Name = "txtPlotFreq5Max";
			this.txtPlotFreq5Max.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq5Max.TabIndex = 27;
			this.txtPlotFreq5Max.Text = "0";
			this.txtPlotFreq5Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq4Max
			// 
			this.txtPlotFreq4Max.Enabled = false;
			this.txtPlotFreq4Max.Location = new System.Drawing.Point(418, 145);
			this.txtPlotFreq4Max.Name = "txtPlotFreq4Max";
			this.txtPlotFreq4Max.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq4Max.TabIndex = 22;
			this.txtPlotFreq4Max.Text = "0";
			this.txtPlotFreq4Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq3Max
			// 
			this.txtPlotFreq3Max.Enabled = false;
			this.txtPlotFreq3Max.Location = new System.Drawing.Point(418, 114);
			this.txtPlotFreq3Max.Name = "txtPlotFreq3Max";
			this.txtPlotFreq3Max.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq3Max.TabIndex = 17;
			this.txtPlotFreq3Max.Text = "0";
			this.txtPlotFreq3Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq2Max
			// 
			this.txtPlotFreq2Max.Enabled = false;
			this.txtPlotFreq2Max.Location = new System.Drawing.Point(418, 83);
			this.txtPlotFreq2Max.Name = "txtPlotFreq2Max";
			this.txtPlotFreq2Max.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq2Max.TabIndex = 12;
			this.txtPlotFreq2Max.Text = "100";
			this.txtPlotFreq2Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq1Max
			// 
			this.txtPlotFreq1Max.Enabled = false;
			this.txtPlotFreq1Max.Location = new System.Drawing.Point(418, 52);
			this.txtPlotFreq1Max.Name = "txtPlotFreq1Max";
			this.txtPlotFreq1Max.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq1Max.TabIndex = 7;
			this.txtPlotFreq1Max.Text = "300";
			this.txtPlotFreq1Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPlotFreqScaleDiv
			// 
			this.lblPlotFreqScaleDiv.AutoSize = true;
			this.lblPlotFreqScaleDiv.Location = new System.Drawing.Point(485, 28);
			this.lblPlotFreqScaleDiv.Name = "lblPlotFreqScaleDiv";
			this.lblPlotFreqScaleDiv.Size = new System.Drawing.Size(55, 23);
			this.lblPlotFreqScaleDiv.TabIndex = 2;
			this.lblPlotFreqScaleDiv.Text = "分割数";
			// 
			// lblPlotFreqScaleMax
			// 
			this.lblPlotFreqScaleMax.AutoSize = true;
			this.lblPlotFreqScaleMax.Location = new System.Drawing.Point(427, 27);
			this.lblPlotFreqScaleMax.Name = "lblPlotFreqScaleMax";
			this.lblPlotFreqScaleMax.Size = new System.Drawing.Size(40, 23);
			this.lblPlotFreqScaleMax.TabIndex = 1;
			this.lblPlotFreqScaleMax.Text = "最大";
			// 
			// txtFar0dPhi
			// 
			this.txtFar0dPhi.Enabled = false;
			this.txtFar0dPhi.Location = new System.Drawing.Point(274, 238);
			this.txtFar0dPhi.Name = "txtFar0dPhi";
			this.txtFar0dPhi.Size = new System.Drawing.Size(60, 30);
			this.txtFar0dPhi.TabIndex = 37;
			this.txtFar0dPhi.Text = "0";
			this.txtFar0dPhi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFar0dTheta
			// 
			this.txtFar0dTheta.Enabled = false;
			this.txtFar0dTheta.Location = new System.Drawing.Point(127, 238);
			this.txtFar0dTheta.Name = "txtFar0dTheta";
			this.txtFar0dTheta.Size = new System.Drawing.Size(60, 30);
			this.txtFar0dTheta.TabIndex = 35;
			this.txtFar0dTheta.Text = "0";
			this.txtFar0dTheta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkPlotFreq6Auto
			// 
			this.chkPlotFreq6Auto.AutoSize = true;
			this.chkPlotFreq6Auto.Checked = true;
			this.chkPlotFreq6Auto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlotFreq6Auto.Enabled = false;
			this.chkPlotFreq6Auto.Location = new System.Drawing.Point(228, 209);
			this.chkPlotFreq6Auto.Name = "chkPlotFreq6Auto";
			this.chkPlotFreq6Auto.Size = new System.Drawing.Size(122, 27);
			this.chkPlotFreq6Auto.TabIndex = 30;
			this.chkPlotFreq6Auto.Text = "自動スケール";
			this.chkPlotFreq6Auto.UseVisualStyleBackColor = true;
			this.chkPlotFreq6Auto.CheckedChanged += new System.EventHandler(this.chkPlotFreq6Auto_CheckedChanged);
			// 
			// chkPlotFreq5Auto
			// 
			this.chkPlotFreq5Auto.AutoSize = true;
			this.chkPlotFreq5Auto.Checked = true;
			this.chkPlotFreq5Auto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlotFreq5Auto.Enabled = false;
			this.chkPlotFreq5Auto.Location = new System.Drawing.Point(228, 178);
			this.chkPlotFreq5Auto.Name = "chkPlotFreq5Auto";
			this.chkPlotFreq5Auto.Size = new System.Drawing.Size(122, 27);
			this.chkPlotFreq5Auto.TabIndex = 25;
			this.chkPlotFreq5Auto.Text = "自動スケール";
			this.chkPlotFreq5Auto.UseVisualStyleBackColor = true;
			this.chkPlotFreq5Auto.CheckedChanged += new System.EventHandler(this.chkPlotFreq5Auto_CheckedChanged);
			// 
			// chkPlotFreq4Auto
			// 
			this.chkPlotFreq4Auto.AutoSize = true;
			this.chkPlotFreq4Auto.Checked = true;
			this.chkPlotFreq4Auto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlotFreq4Auto.Enabled = false;
			this.chkPlotFreq4Auto.Location = new System.Drawing.Point(228, 147);
			this.chkPlotFreq4Auto.Name = "chkPlotFreq4Auto";
			this.chkPlotFreq4Auto.Size = new System.Drawing.Size(122, 27);
			this.chkPlotFreq4Auto.TabIndex = 20;
			this.chkPlotFreq4Auto.Text = "自動スケール";
			this.chkPlotFreq4Auto.UseVisualStyleBackColor = true;
			this.chkPlotFreq4Auto.CheckedChanged += new System.EventHandler(this.chkPlotFreq4Auto_CheckedChanged);
			// 
			// chkPlotFreq3Auto
			// 
			this.chkPlotFreq3Auto.AutoSize = true;
			this.chkPlotFreq3Auto.Checked = true;
			this.chkPlotFreq3Auto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlotFreq3Auto.Enabled = false;
			this.chkPlotFreq3Auto.Location = new System.Drawing.Point(228, 116);
			this.chkPlotFreq3Auto.Name = "chkPlotFreq3Auto";
			this.chkPlotFreq3Auto.Size = new System.Drawing.Size(122, 27);
			this.chkPlotFreq3Auto.TabIndex = 15;
			this.chkPlotFreq3Auto.Text = "自動スケール";
			this.chkPlotFreq3Auto.UseVisualStyleBackColor = true;
			this.chkPlotFreq3Auto.CheckedChanged += new System.EventHandler(this.chkPlotFreq3Auto_CheckedChanged);
			// 
			// chkPlotFreq2Auto
			// 
			this.chkPlotFreq2Auto.AutoSize = true;
			this.chkPlotFreq2Auto.Checked = true;
			this.chkPlotFreq2Auto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlotFreq2Auto.Enabled = false;
			this.chkPlotFreq2Auto.Location = new System.Drawing.Point(228, 85);
			this.chkPlotFreq2Auto.Name = "chkPlotFreq2Auto";
			this.chkPlotFreq2Auto.Size = new System.Drawing.Size(122, 27);
			this.chkPlotFreq2Auto.TabIndex = 10;
			this.chkPlotFreq2Auto.Text = "自動スケール";
			this.chkPlotFreq2Auto.UseVisualStyleBackColor = true;
			this.chkPlotFreq2Auto.CheckedChanged += new System.EventHandler(this.chkPlotFreq2Auto_CheckedChanged);
			// 
			// txtPlotFreq6Min
			// 
			this.txtPlotFreq6Min.Enabled = false;
			this.txtPlotFreq6Min.Location = new System.Drawing.Point(352, 207);
			this.txtPlotFreq6Min.Name = "txtPlotFreq6Min";
			this.txtPlotFreq6Min.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq6Min.TabIndex = 31;
			this.txtPlotFreq6Min.Text = "-20";
			this.txtPlotFreq6Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq5Min
			// 
			this.txtPlotFreq5Min.Enabled = false;
			this.txtPlotFreq5Min.Location = new System.Drawing.Point(352, 176);
			this.txtPlotFreq5Min.Name = "txtPlotFreq5Min";
			this.txtPlotFreq5Min.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq5Min.TabIndex = 26;
			this.txtPlotFreq5Min.Text = "-30";
			this.txtPlotFreq5Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq4Min
			// 
			this.txtPlotFreq4Min.Enabled = false;
			this.txtPlotFreq4Min.Location = new System.Drawing.Point(352, 145);
			this.txtPlotFreq4Min.Name = "txtPlotFreq4Min";
			this.txtPlotFreq4Min.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq4Min.TabIndex = 21;
			this.txtPlotFreq4Min.Text = "-30";
			this.txtPlotFreq4Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq3Min
			// 
			this.txtPlotFreq3Min.Enabled = false;
			this.txtPlotFreq3Min.Location = new System.Drawing.Point(352, 114);
			this.txtPlotFreq3Min.Name = "txtPlotFreq3Min";
			this.txtPlotFreq3Min.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq3Min.TabIndex = 16;
			this.txtPlotFreq3Min.Text = "-30";
			this.txtPlotFreq3Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPlotFreq2Min
			// 
			this.txtPlotFreq2Min.Enabled = false;
			this.txtPlotFreq2Min.Location = new System.Drawing.Point(352, 83);
			this.txtPlotFreq2Min.Name = "txtPlotFreq2Min";
			this.txtPlotFreq2Min.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq2Min.TabIndex = 11;
			this.txtPlotFreq2Min.Text = "-100";
			this.txtPlotFreq2Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkPlotFreq1Auto
			// 
			this.chkPlotFreq1Auto.AutoSize = true;
			this.chkPlotFreq1Auto.Checked = true;
			this.chkPlotFreq1Auto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlotFreq1Auto.Enabled = false;
			this.chkPlotFreq1Auto.Location = new System.Drawing.Point(228, 54);
			this.chkPlotFreq1Auto.Name = "chkPlotFreq1Auto";
			this.chkPlotFreq1Auto.Size = new System.Drawing.Size(122, 27);
			this.chkPlotFreq1Auto.TabIndex = 5;
			this.chkPlotFreq1Auto.Text = "自動スケール";
			this.chkPlotFreq1Auto.UseVisualStyleBackColor = true;
			this.chkPlotFreq1Auto.CheckedChanged += new System.EventHandler(this.chkPlotFreq1Auto_CheckedChanged);
			// 
			// txtPlotFreq1Min
			// 
			this.txtPlotFreq1Min.Enabled = false;
			this.txtPlotFreq1Min.Location = new System.Drawing.Point(352, 52);
			this.txtPlotFreq1Min.Name = "txtPlotFreq1Min";
			this.txtPlotFreq1Min.Size = new System.Drawing.Size(60, 30);
			this.txtPlotFreq1Min.TabIndex = 6;
			this.txtPlotFreq1Min.Text = "-300";
			this.txtPlotFreq1Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPlotFreqDiv
			// 
			this.lblPlotFreqDiv.AutoSize = true;
			this.lblPlotFreqDiv.Location = new System.Drawing.Point(351, 243);
			this.lblPlotFreqDiv.Name = "lblPlotFreqDiv";
			this.lblPlotFreqDiv.Size = new System.Drawing.Size(130, 23);
			this.lblPlotFreqDiv.TabIndex = 38;
			this.lblPlotFreqDiv.Text = "周波数軸分割数：";
			// 
			// lblFar0dPhi
			// 
			this.lblFar0dPhi.AutoSize = true;
			this.lblFar0dPhi.Enabled = false;
			this.lblFar0dPhi.Location = new System.Drawing.Point(197, 241);
			this.lblFar0dPhi.Name = "lblFar0dPhi";
			this.lblFar0dPhi.Size = new System.Drawing.Size(66, 23);
			this.lblFar0dPhi.TabIndex = 36;
			this.lblFar0dPhi.Text = "φ[度]：";
			// 
			// chkPlotFreq6
			// 
			this.chkPlotFreq6.AutoSize = true;
			this.chkPlotFreq6.Location = new System.Drawing.Point(13, 209);
			this.chkPlotFreq6.Name = "chkPlotFreq6";
			this.chkPlotFreq6.Size = new System.Drawing.Size(110, 27);
			this.chkPlotFreq6.TabIndex = 29;
			this.chkPlotFreq6.Text = "遠方界[dB]";
			this.chkPlotFreq6.UseVisualStyleBackColor = true;
			this.chkPlotFreq6.CheckedChanged += new System.EventHandler(this.chkPlotFreq6_CheckedChanged);
			// 
			// chkPlotFreq5
			// 
			this.chkPlotFreq5.AutoSize = true;
			this.chkPlotFreq5.Location = new System.Drawing.Point(13, 178);
			this.chkPlotFreq5.Name = "chkPlotFreq5";
			this.chkPlotFreq5.Size = new System.Drawing.Size(110, 27);
			this.chkPlotFreq5.TabIndex = 24;
			this.chkPlotFreq5.Text = "結合度[dB]";
			this.chkPlotFreq5.UseVisualStyleBackColor = true;
			this.chkPlotFreq5.CheckedChanged += new System.EventHandler(this.chkPlotFreq5_CheckedChanged);
			// 
			// lblPlotFreqScaleMin
			// 
			this.lblPlotFreqScaleMin.AutoSize = true;
			this.lblPlotFreqScaleMin.Location = new System.Drawing.Point(360, 27);
			this.lblPlotFreqScaleMin.Name = "lblPlotFreqScaleMin";
			this.lblPlotFreqScaleMin.Size = new System.Drawing.Size(40, 23);
			this.lblPlotFreqScaleMin.TabIndex = 0;
			this.lblPlotFreqScaleMin.Text = "最小";
			// 
			// lblFar0dTheta
			// 
			this.lblFar0dTheta.AutoSize = true;
			this.lblFar0dTheta.Enabled = false;
			this.lblFar0dTheta.Location = new System.Drawing.Point(35, 241);
			this.lblFar0dTheta.Name = "lblFar0dTheta";
			this.lblFar0dTheta.Size = new System.Drawing.Size(63, 23);
			this.lblFar0dTheta.TabIndex = 34;
			this.lblFar0dTheta.Text = "θ[度]：";
			// 
			// chkPlotFreq0
			// 
			this.chkPlotFreq0.AutoSize = true;
			this.chkPlotFreq0.Location = new System.Drawing.Point(13, 23);
			this.chkPlotFreq0.Name = "chkPlotFreq0";
			this.chkPlotFreq0.Size = new System.Drawing.Size(137, 27);
			this.chkPlotFreq0.TabIndex = 3;
			this.chkPlotFreq0.Text = "スミスチャート";
			this.chkPlotFreq0.UseVisualStyleBackColor = true;
			// 
			// chkPlotFreq4
			// 
			this.chkPlotFreq4.AutoSize = true;
			this.chkPlotFreq4.Location = new System.Drawing.Point(13, 147);
			this.chkPlotFreq4.Name = "chkPlotFreq4";
			this.chkPlotFreq4.Size = new System.Drawing.Size(165, 27);
			this.chkPlotFreq4.TabIndex = 19;
			this.chkPlotFreq4.Text = "Sパラメーター[dB]";
			this.chkPlotFreq4.UseVisualStyleBackColor = true;
			this.chkPlotFreq4.CheckedChanged += new System.EventHandler(this.chkPlotFreq4_CheckedChanged);
			// 
			// chkPlotFreq3
			// 
			this.chkPlotFreq3.AutoSize = true;
			this.chkPlotFreq3.Location = new System.Drawing.Point(13, 116);
			this.chkPlotFreq3.Name = "chkPlotFreq3";
			this.chkPlotFreq3.Size = new System.Drawing.Size(125, 27);
			this.chkPlotFreq3.TabIndex = 14;
			this.chkPlotFreq3.Text = "反射係数[dB]";
			this.chkPlotFreq3.UseVisualStyleBackColor = true;
			this.chkPlotFreq3.CheckedChanged += new System.EventHandler(this.chkPlotFreq3_CheckedChanged);
			// 
			// chkPlotFreq2
			// 
			this.chkPlotFreq2.AutoSize = true;
			this.chkPlotFreq2.Location = new System.Drawing.Point(13, 85);
			this.chkPlotFreq2.Name = "chkPlotFreq2";
			this.chkPlotFreq2.Size = new System.Drawing.Size(205, 27);
			this.chkPlotFreq2.TabIndex = 9;
			this.chkPlotFreq2.Text = "入力アドミッタンス[mS]";
			this.chkPlotFreq2.UseVisualStyleBackColor = true;
			this.chkPlotFreq2.CheckedChanged += new System.EventHandler(this.chkPlotFreq2_CheckedChanged);
			// 
			// chkPlotFreq1
			// 
			this.chkPlotFreq1.AutoSize = true;
			this.chkPlotFreq1.Location = new System.Drawing.Point(13, 54);
			this.chkPlotFreq1.Name = "chkPlotFreq1";
			this.chkPlotFreq1.Size = new System.Drawing.Size(193, 27);
			this.chkPlotFreq1.TabIndex = 4;
			this.chkPlotFreq1.Text = "入力インピーダンス[Ω]";
			this.chkPlotFreq1.UseVisualStyleBackColor = true;
			this.chkPlotFreq1.CheckedChanged += new System.EventHandler(this.chkPlotFreq1_CheckedChanged);
			// 
			// grpFar1d
			// 
			this.grpFar1d.Controls.Add(this.chkFar1dNorm);
			this.grpFar1d.Controls.Add(this.rbnFar1dStyle1);
			this.grpFar1d.Controls.Add(this.chkFar1dComponent2);
			this.grpFar1d.Controls.Add(this.grpFar1dScale);
			this.grpFar1d.Controls.Add(this.rbnFar1dStyle0);
			this.grpFar1d.Controls.Add(this.chkFar1dComponent1);
			this.grpFar1d.Controls.Add(this.chkFar1dComponent0);
			this.grpFar1d.Controls.Add(this.lblFar1d3);
			this.grpFar1d.Controls.Add(this.lblFar1d2);
			this.grpFar1d.Controls.Add(this.lblFar1d1);
			this.grpFar1d.Controls.Add(this.pnlFar1d);
			this.grpFar1d.Location = new System.Drawing.Point(13, 290);
			this.grpFar1d.Name = "grpFar1d";
			this.grpFar1d.Size = new System.Drawing.Size(886, 168);
			this.grpFar1d.TabIndex = 3;
			this.grpFar1d.TabStop = false;
			this.grpFar1d.Text = "遠方界面上(2D)";
			// 
			// chkFar1dNorm
			// 
			this.chkFar1dNorm.AutoSize = true;
			this.chkFar1dNorm.Location = new System.Drawing.Point(723, 39);
			this.chkFar1dNorm.Name = "chkFar1dNorm";
			this.chkFar1dNorm.Size = new System.Drawing.Size(137, 27);
			this.chkFar1dNorm.TabIndex = 10;
			this.chkFar1dNorm.Text = "最大値で正規化";
			this.chkFar1dNorm.UseVisualStyleBackColor = true;
			// 
			// rbnFar1dStyle1
			// 
			this.rbnFar1dStyle1.AutoSize = true;
			this.rbnFar1dStyle1.Location = new System.Drawing.Point(392, 47);
			this.rbnFar1dStyle1.Name = "rbnFar1dStyle1";
			this.rbnFar1dStyle1.Size = new System.Drawing.Size(110, 27);
			this.rbnFar1dStyle1.TabIndex = 5;
			this.rbnFar1dStyle1.Text = "XYプロット";
			this.rbnFar1dStyle1.UseVisualStyleBackColor = true;
			// 
			// chkFar1dComponent2
			// 
			this.chkFar1dComponent2.AutoSize = true;
			this.chkFar1dComponent2.Location = new System.Drawing.Point(392, 134);
			this.chkFar1dComponent2.Name = "chkFar1dComponent2";
			this.chkFar1dComponent2.Size = new System.Drawing.Size(107, 27);
			this.chkFar1dComponent2.TabIndex = 8;
			this.chkFar1dComponent2.Text = "左右円偏波";
			this.chkFar1dComponent2.UseVisualStyleBackColor = true;
			// 
			// grpFar1dScale
			// 
			this.grpFar1dScale.Controls.Add(this.chkFar1dScaledB);
			this.grpFar1dScale.Controls.Add(this.nudFar1dScaleDiv);
			this.grpFar1dScale.Controls.Add(this.lblFar1dScaleDiv);
			this.grpFar1dScale.Controls.Add(this.txtFar1dScaleMax);
			this.grpFar1dScale.Controls.Add(this.lblFar1dScaleMax);
			this.grpFar1dScale.Controls.Add(this.txtFar1dScaleMin);
			this.grpFar1dScale.Controls.Add(this.chkFar1dScale);
			this.grpFar1dScale.Controls.Add(this.lblFar1dScaleMin);
			this.grpFar1dScale.Location = new System.Drawing.Point(522, 17);
			this.grpFar1dScale.Name = "grpFar1dScale";
			this.grpFar1dScale.Size = new System.Drawing.Size(191, 142);
			this.grpFar1dScale.TabIndex = 9;
			this.grpFar1dScale.TabStop = false;
			this.grpFar1dScale.Text = "スケール";
			// 
			// chkFar1dScaledB
			// 
			this.chkFar1dScaledB.AutoSize = true;
			this.chkFar1dScaledB.Checked = true;
			this.chkFar1dScaledB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFar1dScaledB.Location = new System.Drawing.Point(14, 22);
			this.chkFar1dScaledB.Name = "chkFar1dScaledB";
			this.chkFar1dScaledB.Size = new System.Drawing.Size(51, 27);
			this.chkFar1dScaledB.TabIndex = 0;
			this.chkFar1dScaledB.Text = "dB";
			this.chkFar1dScaledB.UseVisualStyleBackColor = true;
			// 
			// nudFar1dScaleDiv
			// 
			this.nudFar1dScaleDiv.Enabled = false;
			this.nudFar1dScaleDiv.Location = new System.Drawing.Point(127, 101);
			this.nudFar1dScaleDiv.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudFar1dScaleDiv.Name = "nudFar1dScaleDiv";
			this.nudFar1dScaleDiv.Size = new System.Drawing.Size(54, 30);
			this.nudFar1dScaleDiv.TabIndex = 7;
			this.nudFar1dScaleDiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudFar1dScaleDiv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblFar1dScaleDiv
			// 
			this.lblFar1dScaleDiv.AutoSize = true;
			this.lblFar1dScaleDiv.Enabled = false;
			this.lblFar1dScaleDiv.Location = new System.Drawing.Point(124, 76);
			this.lblFar1dScaleDiv.Name = "lblFar1dScaleDiv";
			this.lblFar1dScaleDiv.Size = new System.Drawing.Size(55, 23);
			this.lblFar1dScaleDiv.TabIndex = 4;
			this.lblFar1dScaleDiv.Text = "分割数";
			// 
			// txtFar1dScaleMax
			// 
			this.txtFar1dScaleMax.Enabled = false;
			this.txtFar1dScaleMax.Location = new System.Drawing.Point(68, 101);
			this.txtFar1dScaleMax.Name = "txtFar1dScaleMax";
			this.txtFar1dScaleMax.Size = new System.Drawing.Size(54, 30);
			this.txtFar1dScaleMax.TabIndex = 6;
			this.txtFar1dScaleMax.Text = "0";
			this.txtFar1dScaleMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFar1dScaleMax
			// 
			this.lblFar1dScaleMax.AutoSize = true;
			this.lblFar1dScaleMax.Enabled = false;
			this.lblFar1dScaleMax.Location = new System.Drawing.Point(73, 76);
			this.lblFar1dScaleMax.Name = "lblFar1dScaleMax";
			this.lblFar1dScaleMax.Size = new System.Drawing.Size(40, 23);
			this.lblFar1dScaleMax.TabIndex = 3;
			this.lblFar1dScaleMax.Text = "最大";
			// 
			// txtFar1dScaleMin
			// 
			this.txtFar1dScaleMin.Enabled = false;
			this.txtFar1dScaleMin.Location = new System.Drawing.Point(9, 101);
			this.txtFar1dScaleMin.Name = "txtFar1dScaleMin";
			this.txtFar1dScaleMin.Size = new System.Drawing.Size(54, 30);
			this.txtFar1dScaleMin.TabIndex = 5;
			this.txtFar1dScaleMin.Text = "0";
			this.txtFar1dScaleMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkFar1dScale
			// 
			this.chkFar1dScale.AutoSize = true;
			this.chkFar1dScale.Checked = true;
			this.chkFar1dScale.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFar1dScale.Location = new System.Drawing.Point(14, 49);
			this.chkFar1dScale.Name = "chkFar1dScale";
			this.chkFar1dScale.Size = new System.Drawing.Size(122, 27);
			this.chkFar1dScale.TabIndex = 1;
			this.chkFar1dScale.Text = "自動スケール";
			this.chkFar1dScale.UseVisualStyleBackColor = true;
			this.chkFar1dScale.CheckedChanged += new System.EventHandler(this.chkFar1dScale_CheckedChanged);
			// 
			// lblFar1dScaleMin
			// 
			this.lblFar1dScaleMin.AutoSize = true;
			this.lblFar1dScaleMin.Enabled = false;
			this.lblFar1dScaleMin.Location = new System.Drawing.Point(16, 76);
			this.lblFar1dScaleMin.Name = "lblFar1dScaleMin";
			this.lblFar1dScaleMin.Size = new System.Drawing.Size(40, 23);
			this.lblFar1dScaleMin.TabIndex = 2;
			this.lblFar1dScaleMin.Text = "最小";
			// 
			// rbnFar1dStyle0
			// 
			this.rbnFar1dStyle0.AutoSize = true;
			this.rbnFar1dStyle0.Checked = true;
			this.rbnFar1dStyle0.Location = new System.Drawing.Point(392, 20);
			this.rbnFar1dStyle0.Name = "rbnFar1dStyle0";
			this.rbnFar1dStyle0.Size = new System.Drawing.Size(106, 27);
			this.rbnFar1dStyle0.TabIndex = 4;
			this.rbnFar1dStyle0.TabStop = true;
			this.rbnFar1dStyle0.Text = "円プロット";
			this.rbnFar1dStyle0.UseVisualStyleBackColor = true;
			// 
			// chkFar1dComponent1
			// 
			this.chkFar1dComponent1.AutoSize = true;
			this.chkFar1dComponent1.Location = new System.Drawing.Point(392, 107);
			this.chkFar1dComponent1.Name = "chkFar1dComponent1";
			this.chkFar1dComponent1.Size = new System.Drawing.Size(99, 27);
			this.chkFar1dComponent1.TabIndex = 7;
			this.chkFar1dComponent1.Text = "主軸/副軸";
			this.chkFar1dComponent1.UseVisualStyleBackColor = true;
			// 
			// chkFar1dComponent0
			// 
			this.chkFar1dComponent0.AutoSize = true;
			this.chkFar1dComponent0.Checked = true;
			this.chkFar1dComponent0.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFar1dComponent0.Location = new System.Drawing.Point(392, 80);
			this.chkFar1dComponent0.Name = "chkFar1dComponent0";
			this.chkFar1dComponent0.Size = new System.Drawing.Size(91, 27);
			this.chkFar1dComponent0.TabIndex = 6;
			this.chkFar1dComponent0.Text = "θ/φ成分";
			this.chkFar1dComponent0.UseVisualStyleBackColor = true;
			// 
			// lblFar1d3
			// 
			this.lblFar1d3.AutoSize = true;
			this.lblFar1d3.Location = new System.Drawing.Point(280, 21);
			this.lblFar1d3.Name = "lblFar1d3";
			this.lblFar1d3.Size = new System.Drawing.Size(99, 23);
			this.lblFar1d3.TabIndex = 2;
			this.lblFar1d3.Text = "一定角度[度]";
			// 
			// lblFar1d2
			// 
			this.lblFar1d2.AutoSize = true;
			this.lblFar1d2.Location = new System.Drawing.Point(194, 21);
			this.lblFar1d2.Name = "lblFar1d2";
			this.lblFar1d2.Size = new System.Drawing.Size(85, 23);
			this.lblFar1d2.TabIndex = 1;
			this.lblFar1d2.Text = "角度分割数";
			// 
			// lblFar1d1
			// 
			this.lblFar1d1.AutoSize = true;
			this.lblFar1d1.Location = new System.Drawing.Point(98, 21);
			this.lblFar1d1.Name = "lblFar1d1";
			this.lblFar1d1.Size = new System.Drawing.Size(70, 23);
			this.lblFar1d1.TabIndex = 0;
			this.lblFar1d1.Text = "面の向き";
			// 
			// pnlFar1d
			// 
			this.pnlFar1d.AutoScroll = true;
			this.pnlFar1d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFar1d.Location = new System.Drawing.Point(12, 46);
			this.pnlFar1d.Name = "pnlFar1d";
			this.pnlFar1d.Size = new System.Drawing.Size(360, 110);
			this.pnlFar1d.TabIndex = 3;
			// 
			// tabPost2
			// 
			this.tabPost2.AutoScroll = true;
			this.tabPost2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPost2.Controls.Add(this.grpNear2d);
			this.tabPost2.Controls.Add(this.grpNear1d);
			this.tabPost2.Location = new System.Drawing.Point(4, 25);
			this.tabPost2.Name = "tabPost2";
			this.tabPost2.Size = new System.Drawing.Size(955, 646);
			this.tabPost2.TabIndex = 7;
			this.tabPost2.Text = "図形出力制御(2)";
			// 
			// grpNear2d
			// 
			this.grpNear2d.Controls.Add(this.nudNear2dFrame);
			this.grpNear2d.Controls.Add(this.lblNear2dFrame);
			this.grpNear2d.Controls.Add(this.chkNear2d2dA);
			this.grpNear2d.Controls.Add(this.chkNear2dZoom);
			this.grpNear2d.Controls.Add(this.grpNear2dZoom);
			this.grpNear2d.Controls.Add(this.chkNear2dNoinc);
			this.grpNear2d.Controls.Add(this.chkNear2d3d);
			this.grpNear2d.Controls.Add(this.chkNear2d2d);
			this.grpNear2d.Controls.Add(this.cboNear2dContour);
			this.grpNear2d.Controls.Add(this.lblNear2dContour);
			this.grpNear2d.Controls.Add(this.grpNear2dScale);
			this.grpNear2d.Controls.Add(this.lblNear2d1);
			this.grpNear2d.Controls.Add(this.lblNear2d3);
			this.grpNear2d.Controls.Add(this.lblNear2d2);
			this.grpNear2d.Controls.Add(this.pnlNear2d);
			this.grpNear2d.Controls.Add(this.chkNear2dObj);
			this.grpNear2d.Location = new System.Drawing.Point(16, 233);
			this.grpNear2d.Name = "grpNear2d";
			this.grpNear2d.Size = new System.Drawing.Size(886, 297);
			this.grpNear2d.TabIndex = 1;
			this.grpNear2d.TabStop = false;
			this.grpNear2d.Text = "近傍界面上(2D+3D)";
			// 
			// nudNear2dFrame
			// 
			this.nudNear2dFrame.Enabled = false;
			this.nudNear2dFrame.Location = new System.Drawing.Point(515, 107);
			this.nudNear2dFrame.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudNear2dFrame.Name = "nudNear2dFrame";
			this.nudNear2dFrame.Size = new System.Drawing.Size(60, 30);
			this.nudNear2dFrame.TabIndex = 15;
			this.nudNear2dFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudNear2dFrame.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// lblNear2dFrame
			// 
			this.lblNear2dFrame.AutoSize = true;
			this.lblNear2dFrame.Enabled = false;
			this.lblNear2dFrame.Location = new System.Drawing.Point(413, 111);
			this.lblNear2dFrame.Name = "lblNear2dFrame";
			this.lblNear2dFrame.Size = new System.Drawing.Size(100, 23);
			this.lblNear2dFrame.TabIndex = 14;
			this.lblNear2dFrame.Text = "フレーム数：";
			// 
			// chkNear2d2dA
			// 
			this.chkNear2d2dA.AutoSize = true;
			this.chkNear2d2dA.Location = new System.Drawing.Point(419, 85);
			this.chkNear2d2dA.Name = "chkNear2d2dA";
			this.chkNear2d2dA.Size = new System.Drawing.Size(82, 27);
			this.chkNear2d2dA.TabIndex = 13;
			this.chkNear2d2dA.Text = "2D動画";
			this.chkNear2d2dA.UseVisualStyleBackColor = true;
			this.chkNear2d2dA.CheckedChanged += new System.EventHandler(this.chkNear2d2dA_CheckedChanged);
			// 
			// chkNear2dZoom
			// 
			this.chkNear2dZoom.AutoSize = true;
			this.chkNear2dZoom.Location = new System.Drawing.Point(600, 147);
			this.chkNear2dZoom.Name = "chkNear2dZoom";
			this.chkNear2dZoom.Size = new System.Drawing.Size(92, 27);
			this.chkNear2dZoom.TabIndex = 11;
			this.chkNear2dZoom.Text = "一部拡大";
			this.chkNear2dZoom.UseVisualStyleBackColor = true;
			this.chkNear2dZoom.CheckedChanged += new System.EventHandler(this.chkNear2dZoom_CheckedChanged);
			// 
			// grpNear2dZoom
			// 
			this.grpNear2dZoom.Controls.Add(this.txtNear2dZoomV1);
			this.grpNear2dZoom.Controls.Add(this.txtNear2dZoomH1);
			this.grpNear2dZoom.Controls.Add(this.txtNear2dZoomV0);
			this.grpNear2dZoom.Controls.Add(this.txtNear2dZoomH0);
			this.grpNear2dZoom.Controls.Add(this.lblNear2dZoomV1);
			this.grpNear2dZoom.Controls.Add(this.lblNear2dZoomH1);
			this.grpNear2dZoom.Controls.Add(this.lblNear2dZoomV0);
			this.grpNear2dZoom.Controls.Add(this.lblNear2dZoomH0);
			this.grpNear2dZoom.Enabled = false;
			this.grpNear2dZoom.Location = new System.Drawing.Point(593, 150);
			this.grpNear2dZoom.Name = "grpNear2dZoom";
			this.grpNear2dZoom.Size = new System.Drawing.Size(280, 98);
			this.grpNear2dZoom.TabIndex = 12;
			this.grpNear2dZoom.TabStop = false;
			// 
			// txtNear2dZoomV1
			// 
			this.txtNear2dZoomV1.Location = new System.Drawing.Point(198, 60);
			this.txtNear2dZoomV1.Name = "txtNear2dZoomV1";
			this.txtNear2dZoomV1.Size = new System.Drawing.Size(70, 30);
			this.txtNear2dZoomV1.TabIndex = 7;
			this.txtNear2dZoomV1.Text = "0";
			this.txtNear2dZoomV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNear2dZoomH1
			// 
			this.txtNear2dZoomH1.Location = new System.Drawing.Point(198, 26);
			this.txtNear2dZoomH1.Name = "txtNear2dZoomH1";
			this.txtNear2dZoomH1.Size = new System.Drawing.Size(70, 30);
			this.txtNear2dZoomH1.TabIndex = 3;
			this.txtNear2dZoomH1.Text = "0";
			this.txtNear2dZoomH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNear2dZoomV0
			// 
			this.txtNear2dZoomV0.Location = new System.Drawing.Point(112, 59);
			this.txtNear2dZoomV0.Name = "txtNear2dZoomV0";
			this.txtNear2dZoomV0.Size = new System.Drawing.Size(70, 30);
			this.txtNear2dZoomV0.TabIndex = 5;
			this.txtNear2dZoomV0.Text = "0";
			this.txtNear2dZoomV0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNear2dZoomH0
			// 
			this.txtNear2dZoomH0.Location = new System.Drawing.Point(112, 26);
			this.txtNear2dZoomH0.Name = "txtNear2dZoomH0";
			this.txtNear2dZoomH0.Size = new System.Drawing.Size(70, 30);
			this.txtNear2dZoomH0.TabIndex = 1;
			this.txtNear2dZoomH0.Text = "0";
			this.txtNear2dZoomH0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblNear2dZoomV1
			// 
			this.lblNear2dZoomV1.AutoSize = true;
			this.lblNear2dZoomV1.Location = new System.Drawing.Point(182, 63);
			this.lblNear2dZoomV1.Name = "lblNear2dZoomV1";
			this.lblNear2dZoomV1.Size = new System.Drawing.Size(17, 23);
			this.lblNear2dZoomV1.TabIndex = 6;
			this.lblNear2dZoomV1.Text = "-";
			// 
			// lblNear2dZoomH1
			// 
			this.lblNear2dZoomH1.AutoSize = true;
			this.lblNear2dZoomH1.Location = new System.Drawing.Point(182, 30);
			this.lblNear2dZoomH1.Name = "lblNear2dZoomH1";
			this.lblNear2dZoomH1.Size = new System.Drawing.Size(17, 23);
			this.lblNear2dZoomH1.TabIndex = 2;
			this.lblNear2dZoomH1.Text = "-";
			// 
			// lblNear2dZoomV0
			// 
			this.lblNear2dZoomV0.AutoSize = true;
			this.lblNear2dZoomV0.Location = new System.Drawing.Point(6, 59);
			this.lblNear2dZoomV0.Name = "lblNear2dZoomV0";
			this.lblNear2dZoomV0.Size = new System.Drawing.Size(103, 23);
			this.lblNear2dZoomV0.TabIndex = 4;
			this.lblNear2dZoomV0.Text = "縦方向[mm]:";
			// 
			// lblNear2dZoomH0
			// 
			this.lblNear2dZoomH0.AutoSize = true;
			this.lblNear2dZoomH0.Location = new System.Drawing.Point(6, 28);
			this.lblNear2dZoomH0.Name = "lblNear2dZoomH0";
			this.lblNear2dZoomH0.Size = new System.Drawing.Size(103, 23);
			this.lblNear2dZoomH0.TabIndex = 0;
			this.lblNear2dZoomH0.Text = "横方向[mm]:";
			// 
			// chkNear2dNoinc
			// 
			this.chkNear2dNoinc.AutoSize = true;
			this.chkNear2dNoinc.Location = new System.Drawing.Point(599, 89);
			this.chkNear2dNoinc.Name = "chkNear2dNoinc";
			this.chkNear2dNoinc.Size = new System.Drawing.Size(122, 27);
			this.chkNear2dNoinc.TabIndex = 10;
			this.chkNear2dNoinc.Text = "入射波を除く";
			this.chkNear2dNoinc.UseVisualStyleBackColor = true;
			// 
			// chkNear2d3d
			// 
			this.chkNear2d3d.AutoSize = true;
			this.chkNear2d3d.Checked = true;
			this.chkNear2d3d.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNear2d3d.Location = new System.Drawing.Point(418, 50);
			this.chkNear2d3d.Name = "chkNear2d3d";
			this.chkNear2d3d.Size = new System.Drawing.Size(52, 27);
			this.chkNear2d3d.TabIndex = 5;
			this.chkNear2d3d.Text = "3D";
			this.chkNear2d3d.UseVisualStyleBackColor = true;
			// 
			// chkNear2d2d
			// 
			this.chkNear2d2d.AutoSize = true;
			this.chkNear2d2d.Checked = true;
			this.chkNear2d2d.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNear2d2d.Location = new System.Drawing.Point(418, 24);
			this.chkNear2d2d.Name = "chkNear2d2d";
			this.chkNear2d2d.Size = new System.Drawing.Size(52, 27);
			this.chkNear2d2d.TabIndex = 4;
			this.chkNear2d2d.Text = "2D";
			this.chkNear2d2d.UseVisualStyleBackColor = true;
			this.chkNear2d2d.CheckedChanged += new System.EventHandler(this.chkNear2d2d_CheckedChanged);
			// 
			// cboNear2dContour
			// 
			this.cboNear2dContour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNear2dContour.FormattingEnabled = true;
			this.cboNear2dContour.Location = new System.Drawing.Point(699, 21);
			this.cboNear2dContour.Name = "cboNear2dContour";
			this.cboNear2dContour.Size = new System.Drawing.Size(133, 31);
			this.cboNear2dContour.TabIndex = 8;
			// 
			// lblNear2dContour
			// 
			this.lblNear2dContour.AutoSize = true;
			this.lblNear2dContour.Location = new System.Drawing.Point(597, 24);
			this.lblNear2dContour.Name = "lblNear2dContour";
			this.lblNear2dContour.Size = new System.Drawing.Size(85, 23);
			this.lblNear2dContour.TabIndex = 7;
			this.lblNear2dContour.Text = "描画方法：";
			// 
			// grpNear2dScale
			// 
			this.grpNear2dScale.Controls.Add(this.chkNear2dScaledB);
			this.grpNear2dScale.Controls.Add(this.chkNear2dScale);
			this.grpNear2dScale.Controls.Add(this.lblNear2dScaleMin);
			this.grpNear2dScale.Controls.Add(this.lblNear2dScaleMax);
			this.grpNear2dScale.Controls.Add(this.txtNear2dScaleMin);
			this.grpNear2dScale.Controls.Add(this.txtNear2dScaleMax);
			this.grpNear2dScale.Location = new System.Drawing.Point(416, 142);
			this.grpNear2dScale.Name = "grpNear2dScale";
			this.grpNear2dScale.Size = new System.Drawing.Size(154, 144);
			this.grpNear2dScale.TabIndex = 6;
			this.grpNear2dScale.TabStop = false;
			this.grpNear2dScale.Text = "スケール";
			// 
			// chkNear2dScaledB
			// 
			this.chkNear2dScaledB.AutoSize = true;
			this.chkNear2dScaledB.Location = new System.Drawing.Point(16, 22);
			this.chkNear2dScaledB.Name = "chkNear2dScaledB";
			this.chkNear2dScaledB.Size = new System.Drawing.Size(51, 27);
			this.chkNear2dScaledB.TabIndex = 0;
			this.chkNear2dScaledB.Text = "dB";
			this.chkNear2dScaledB.UseVisualStyleBackColor = true;
			// 
			// chkNear2dScale
			// 
			this.chkNear2dScale.AutoSize = true;
			this.chkNear2dScale.Checked = true;
			this.chkNear2dScale.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNear2dScale.Location = new System.Drawing.Point(16, 50);
			this.chkNear2dScale.Name = "chkNear2dScale";
			this.chkNear2dScale.Size = new System.Drawing.Size(122, 27);
			this.chkNear2dScale.TabIndex = 1;
			this.chkNear2dScale.Text = "自動スケール";
			this.chkNear2dScale.UseVisualStyleBackColor = true;
			this.chkNear2dScale.CheckedChanged += new System.EventHandler(this.chkNear2dScale_CheckedChanged);
			// 
			// lblNear2dScaleMin
			// 
			this.lblNear2dScaleMin.AutoSize = true;
			this.lblNear2dScaleMin.Enabled = false;
			this.lblNear2dScaleMin.Location = new System.Drawing.Point(34, 79);
			this.lblNear2dScaleMin.Name = "lblNear2dScaleMin";
			this.lblNear2dScaleMin.Size = new System.Drawing.Size(40, 23);
			this.lblNear2dScaleMin.TabIndex = 2;
			this.lblNear2dScaleMin.Text = "最小";
			// 
			// lblNear2dScaleMax
			// 
			this.lblNear2dScaleMax.AutoSize = true;
			this.lblNear2dScaleMax.Enabled = false;
			this.lblNear2dScaleMax.Location = new System.Drawing.Point(94, 79);
			this.lblNear2dScaleMax.Name = "lblNear2dScaleMax";
			this.lblNear2dScaleMax.Size = new System.Drawing.Size(40, 23);
			this.lblNear2dScaleMax.TabIndex = 3;
			this.lblNear2dScaleMax.Text = "最大";
			// 
			// txtNear2dScaleMin
			// 
			this.txtNear2dScaleMin.Enabled = false;
			this.txtNear2dScaleMin.Location = new System.Drawing.Point(24, 104);
			this.txtNear2dScaleMin.Name = "txtNear2dScaleMin";
			this.txtNear2dScaleMin.Size = new System.Drawing.Size(54, 30);
			this.txtNear2dScaleMin.TabIndex = 4;
			this.txtNear2dScaleMin.Text = "0";
			this.txtNear2dScaleMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNear2dScaleMax
			// 
			this.txtNear2dScaleMax.Enabled = false;
			this.txtNear2dScaleMax.Location = new System.Drawing.Point(86, 104);
			this.txtNear2dScaleMax.Name = "txtNear2dScaleMax";
			this.txtNear2dScaleMax.Size = new System.Drawing.Size(54, 30);
			this.txtNear2dScaleMax.TabIndex = 5;
			this.txtNear2dScaleMax.Text = "0";
			this.txtNear2dScaleMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblNear2d1
			// 
			this.lblNear2d1.AutoSize = true;
			this.lblNear2d1.Location = new System.Drawing.Point(108, 18);
			this.lblNear2d1.Name = "lblNear2d1";
			this.lblNear2d1.Size = new System.Drawing.Size(40, 23);
			this.lblNear2d1.TabIndex = 0;
			this.lblNear2d1.Text = "成分";
			// 
			// lblNear2d3
			// 
			this.lblNear2d3.AutoSize = true;
			this.lblNear2d3.Location = new System.Drawing.Point(258, 18);
			this.lblNear2d3.Name = "lblNear2d3";
			this.lblNear2d3.Size = new System.Drawing.Size(112, 23);
			this.lblNear2d3.TabIndex = 2;
			this.lblNear2d3.Text = "面の位置[mm]";
			// 
			// lblNear2d2
			// 
			this.lblNear2d2.AutoSize = true;
			this.lblNear2d2.Location = new System.Drawing.Point(169, 18);
			this.lblNear2d2.Name = "lblNear2d2";
			this.lblNear2d2.Size = new System.Drawing.Size(70, 23);
			this.lblNear2d2.TabIndex = 1;
			this.lblNear2d2.Text = "面の向き";
			// 
			// pnlNear2d
			// 
			this.pnlNear2d.AutoScroll = true;
			this.pnlNear2d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlNear2d.Location = new System.Drawing.Point(12, 43);
			this.pnlNear2d.Name = "pnlNear2d";
			this.pnlNear2d.Size = new System.Drawing.Size(385, 240);
			this.pnlNear2d.TabIndex = 3;
			// 
			// chkNear2dObj
			// 
			this.chkNear2dObj.AutoSize = true;
			this.chkNear2dObj.Checked = true;
			this.chkNear2dObj.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNear2dObj.Location = new System.Drawing.Point(599, 59);
			this.chkNear2dObj.Name = "chkNear2dObj";
			this.chkNear2dObj.Size = new System.Drawing.Size(107, 27);
			this.chkNear2dObj.TabIndex = 9;
			this.chkNear2dObj.Text = "物体を描く";
			this.chkNear2dObj.UseVisualStyleBackColor = true;
			// 
			// grpNear1d
			// 
			this.grpNear1d.Controls.Add(this.chkNear1dNoinc);
			this.grpNear1d.Controls.Add(this.lblNear1d3);
			this.grpNear1d.Controls.Add(this.lblNear1d2);
			this.grpNear1d.Controls.Add(this.lblNear1d1);
			this.grpNear1d.Controls.Add(this.pnlNear1d);
			this.grpNear1d.Controls.Add(this.grpNear1dScale);
			this.grpNear1d.Location = new System.Drawing.Point(16, 20);
			this.grpNear1d.Name = "grpNear1d";
			this.grpNear1d.Size = new System.Drawing.Size(748, 204);
			this.grpNear1d.TabIndex = 0;
			this.grpNear1d.TabStop = false;
			this.grpNear1d.Text = "近傍界線上(2D)";
			// 
			// chkNear1dNoinc
			// 
			this.chkNear1dNoinc.AutoSize = true;
			this.chkNear1dNoinc.Location = new System.Drawing.Point(560, 170);
			this.chkNear1dNoinc.Name = "chkNear1dNoinc";
			this.chkNear1dNoinc.Size = new System.Drawing.Size(122, 27);
			this.chkNear1dNoinc.TabIndex = 5;
			this.chkNear1dNoinc.Text = "入射波を除く";
			this.chkNear1dNoinc.UseVisualStyleBackColor = true;
			// 
			// lblNear1d3
			// 
			this.lblNear1d3.AutoSize = true;
			this.lblNear1d3.Location = new System.Drawing.Point(320, 18);
			this.lblNear1d3.Name = "lblNear1d3";
			this.lblNear1d3.Size = new System.Drawing.Size(112, 23);
			this.lblNear1d3.TabIndex = 2;
			this.lblNear1d3.Text = "線の位置[mm]";
			// 
			// lblNear1d2
			// 
			this.lblNear1d2.AutoSize = true;
			this.lblNear1d2.Location = new System.Drawing.Point(169, 18);
			this.lblNear1d2.Name = "lblNear1d2";
			this.lblNear1d2.Size = new System.Drawing.Size(70, 23);
			this.lblNear1d2.TabIndex = 1;
			this.lblNear1d2.Text = "線の向き";
			// 
			// lblNear1d1
			// 
			this.lblNear1d1.AutoSize = true;
			this.lblNear1d1.Location = new System.Drawing.Point(108, 18);
			this.lblNear1d1.Name = "lblNear1d1";
			this.lblNear1d1.Size = new System.Drawing.Size(40, 23);
			this.lblNear1d1.TabIndex = 0;
			this.lblNear1d1.Text = "成分";
			// 
			// pnlNear1d
			// 
			this.pnlNear1d.AutoScroll = true;
			this.pnlNear1d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlNear1d.Location = new System.Drawing.Point(12, 43);
			this.pnlNear1d.Name = "pnlNear1d";
			this.pnlNear1d.Size = new System.Drawing.Size(515, 148);
			this.pnlNear1d.TabIndex = 3;
			// 
			// grpNear1dScale
			// 
			this.grpNear1dScale.Controls.Add(this.chkNear1dScaledB);
			this.grpNear1dScale.Controls.Add(this.chkNear1dScale);
			this.grpNear1dScale.Controls.Add(this.nudNear1dScaleDiv);
			this.grpNear1dScale.Controls.Add(this.lblNear1dScaleMin);
			this.grpNear1dScale.Controls.Add(this.lblNear1dScaleMax);
			this.grpNear1dScale.Controls.Add(this.lblNear1dScaleDiv);
			this.grpNear1dScale.Controls.Add(this.txtNear1dScaleMin);
			this.grpNear1dScale.Controls.Add(this.txtNear1dScaleMax);
			this.grpNear1dScale.Location = new System.Drawing.Point(542, 21);
			this.grpNear1dScale.Name = "grpNear1dScale";
			this.grpNear1dScale.Size = new System.Drawing.Size(191, 146);
			this.grpNear1dScale.TabIndex = 4;
			this.grpNear1dScale.TabStop = false;
			this.grpNear1dScale.Text = "スケール";
			// 
			// chkNear1dScaledB
			// 
			this.chkNear1dScaledB.AutoSize = true;
			this.chkNear1dScaledB.Location = new System.Drawing.Point(20, 22);
			this.chkNear1dScaledB.Name = "chkNear1dScaledB";
			this.chkNear1dScaledB.Size = new System.Drawing.Size(51, 27);
			this.chkNear1dScaledB.TabIndex = 0;
			this.chkNear1dScaledB.Text = "dB";
			this.chkNear1dScaledB.UseVisualStyleBackColor = true;
			// 
			// chkNear1dScale
			// 
			this.chkNear1dScale.AutoSize = true;
			this.chkNear1dScale.Checked = true;
			this.chkNear1dScale.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNear1dScale.Location = new System.Drawing.Point(20, 52);
			this.chkNear1dScale.Name = "chkNear1dScale";
			this.chkNear1dScale.Size = new System.Drawing.Size(122, 27);
			this.chkNear1dScale.TabIndex = 1;
			this.chkNear1dScale.Text = "自動スケール";
			this.chkNear1dScale.UseVisualStyleBackColor = true;
			this.chkNear1dScale.CheckedChanged += new System.EventHandler(this.chkNear1dScale_CheckedChanged);
			// 
			// nudNear1dScaleDiv
			// 
			this.nudNear1dScaleDiv.Enabled = false;
			this.nudNear1dScaleDiv.Location = new System.Drawing.Point(127, 106);
			this.nudNear1dScaleDiv.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudNear1dScaleDiv.Name = "nudNear1dScaleDiv";
			this.nudNear1dScaleDiv.Size = new System.Drawing.Size(54, 30);
			this.nudNear1dScaleDiv.TabIndex = 7;
			this.nudNear1dScaleDiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudNear1dScaleDiv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblNear1dScaleMin
			// 
			this.lblNear1dScaleMin.AutoSize = true;
			this.lblNear1dScaleMin.Enabled = false;
			this.lblNear1dScaleMin.Location = new System.Drawing.Point(18, 81);
			this.lblNear1dScaleMin.Name = "lblNear1dScaleMin";
			this.lblNear1dScaleMin.Size = new System.Drawing.Size(40, 23);
			this.lblNear1dScaleMin.TabIndex = 2;
			this.lblNear1dScaleMin.Text = "最小";
			// 
			// lblNear1dScaleMax
			// 
			this.lblNear1dScaleMax.AutoSize = true;
			this.lblNear1dScaleMax.Enabled = false;
			this.lblNear1dScaleMax.Location = new System.Drawing.Point(75, 81);
			this.lblNear1dScaleMax.Name = "lblNear1dScaleMax";
			this.lblNear1dScaleMax.Size = new System.Drawing.Size(40, 23);
			this.lblNear1dScaleMax.TabIndex = 3;
			this.lblNear1dScaleMax.Text = "最大";
			// 
			// lblNear1dScaleDiv
			// 
			this.lblNear1dScaleDiv.AutoSize = true;
			this.lblNear1dScaleDiv.Enabled = false;
			this.lblNear1dScaleDiv.Location = new System.Drawing.Point(126, 81);
			this.lblNear1dScaleDiv.Name = "lblNear1dScaleDiv";
			this.lblNear1dScaleDiv.Size = new System.Drawing.Size(55, 23);
			this.lblNear1dScaleDiv.TabIndex = 4;
			this.lblNear1dScaleDiv.Text = "分割数";
			// 
			// txtNear1dScaleMin
			// 
			this.txtNear1dScaleMin.Enabled = false;
			this.txtNear1dScaleMin.Location = new System.Drawing.Point(9, 106);
			this.txtNear1dScaleMin.Name = "txtNear1dScaleMin";
			this.txtNear1dScaleMin.Size = new System.Drawing.Size(54, 30);
			this.txtNear1dScaleMin.TabIndex = 5;
			this.txtNear1dScaleMin.Text = "0";
			this.txtNear1dScaleMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNear1dScaleMax
			// 
			this.txtNear1dScaleMax.Enabled = false;
			this.txtNear1dScaleMax.Location = new System.Drawing.Point(68, 106);
			this.txtNear1dScaleMax.Name = "txtNear1dScaleMax";
			this.txtNear1dScaleMax.Size = new System.Drawing.Size(54, 30);
			this.txtNear1dScaleMax.TabIndex = 6;
			this.txtNear1dScaleMax.Text = "0";
			this.txtNear1dScaleMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnEv2d
			// 
			this.btnEv2d.Location = new System.Drawing.Point(266, 39);
			this.btnEv2d.Name = "btnEv2d";
			this.btnEv2d.Size = new System.Drawing.Size(140, 30);
			this.btnEv2d.TabIndex = 3;
			this.btnEv2d.Text = "図形出力表示2D";
			this.btnEv2d.UseVisualStyleBackColor = true;
			this.btnEv2d.Click += new System.EventHandler(this.btnEv2d_Click);
			// 
			// btnPost
			// 
			this.btnPost.Location = new System.Drawing.Point(141, 39);
			this.btnPost.Name = "btnPost";
			this.btnPost.Size = new System.Drawing.Size(120, 30);
			this.btnPost.TabIndex = 2;
			this.btnPost.Text = "図形出力";
			this.btnPost.UseVisualStyleBackColor = true;
			this.btnPost.Click += new System.EventHandler(this.RunProcess);
			// 
			// btnEv3d
			// 
			this.btnEv3d.Location = new System.Drawing.Point(411, 39);
			this.btnEv3d.Name = "btnEv3d";
			this.btnEv3d.Size = new System.Drawing.Size(140, 30);
			this.btnEv3d.TabIndex = 4;
			this.btnEv3d.Text = "図形出力表示3D";
			this.btnEv3d.UseVisualStyleBackColor = true;
			this.btnEv3d.Click += new System.EventHandler(this.btnEv3d_Click);
			// 
			// FormOpenFDTD
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(963, 753);
			this.Controls.Add(this.btnEv3d);
			this.Controls.Add(this.btnPost);
			this.Controls.Add(this.btnEv2d);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnSolver);
			this.Controls.Add(this.menuStrip);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resourceManager.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.Name = "FormOpenFDTD";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "OpenFDTD";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOpenFDTD_FormClosing);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.mouseWheel);
			this.Resize += new System.EventHandler(this.FormOpenFDTD_Resize);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabGeneral.PerformLayout();
			this.grpPBC.ResumeLayout(false);
			this.grpPBC.PerformLayout();
			this.grpMisc.ResumeLayout(false);
			this.grpMisc.PerformLayout();
			this.grpSolver.ResumeLayout(false);
			this.grpSolver.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxIter)).EndInit();
			this.grpABC.ResumeLayout(false);
			this.grpABC.PerformLayout();
			this.grpPML.ResumeLayout(false);
			this.grpPML.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPML0)).EndInit();
			this.grpFreq2.ResumeLayout(false);
			this.grpFreq2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFreq2N)).EndInit();
			this.grpFreq1.ResumeLayout(false);
			this.grpFreq1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFreq1N)).EndInit();
			this.tabMesh.ResumeLayout(false);
			this.tabMesh.PerformLayout();
			this.grpMeshMode.ResumeLayout(false);
			this.grpMeshMode.PerformLayout();
			this.tabMaterial.ResumeLayout(false);
			this.grpLoad.ResumeLayout(false);
			this.grpLoad.PerformLayout();
			this.grpMaterial.ResumeLayout(false);
			this.grpMaterial.PerformLayout();
			this.tabGeometry.ResumeLayout(false);
			this.tabGeometry.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picGeometry)).EndInit();
			this.grpGeometry.ResumeLayout(false);
			this.grpGeometry.PerformLayout();
			this.tabSource.ResumeLayout(false);
			this.tabSource.PerformLayout();
			this.grpPlanewave.ResumeLayout(false);
			this.grpPlanewavePol.ResumeLayout(false);
			this.grpPlanewavePol.PerformLayout();
			this.grpPlanewaveDirection.ResumeLayout(false);
			this.grpPlanewaveDirection.PerformLayout();
			this.grpFeed.ResumeLayout(false);
			this.grpFeed.PerformLayout();
			this.grpPoint.ResumeLayout(false);
			this.grpPoint.PerformLayout();
			this.tabPost1.ResumeLayout(false);
			this.tabPost1.PerformLayout();
			this.grpPlotTime.ResumeLayout(false);
			this.grpPlotTime.PerformLayout();
			this.grpFar2d.ResumeLayout(false);
			this.grpFar2d.PerformLayout();
			this.grpFar2dScale.ResumeLayout(false);
			this.grpFar2dScale.PerformLayout();
			this.grpFar2dComponent.ResumeLayout(false);
			this.grpFar2dComponent.PerformLayout();
			this.grpFar2dDivision.ResumeLayout(false);
			this.grpFar2dDivision.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFar2dDivision1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFar2dDivision0)).EndInit();
			this.grpPlotFreq.ResumeLayout(false);
			this.grpPlotFreq.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreqDiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPlotFreq1)).EndInit();
			this.grpFar1d.ResumeLayout(false);
			this.grpFar1d.PerformLayout();
			this.grpFar1dScale.ResumeLayout(false);
			this.grpFar1dScale.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFar1dScaleDiv)).EndInit();
			this.tabPost2.ResumeLayout(false);
			this.grpNear2d.ResumeLayout(false);
			this.grpNear2d.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNear2dFrame)).EndInit();
			this.grpNear2dZoom.ResumeLayout(false);
			this.grpNear2dZoom.PerformLayout();
			this.grpNear2dScale.ResumeLayout(false);
			this.grpNear2dScale.PerformLayout();
			this.grpNear1d.ResumeLayout(false);
			this.grpNear1d.PerformLayout();
			this.grpNear1dScale.ResumeLayout(false);
			this.grpNear1dScale.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNear1dScaleDiv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
