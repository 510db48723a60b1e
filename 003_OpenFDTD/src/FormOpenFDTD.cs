using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OpenFDTD {
  public partial class FormOpenFDTD : Form {
    private bool bClose = false;               // closing flag
    private int MaxGeometry = 10000;           // maximum value of geometry
    private int MaxMesh = 20;                  // maximum value of mesh data
    private int MaxNode = 10;                  // maximum value of MPI node
    private int MaxMaterial = 10;              // maximum value of material
    private int MaxFeed = 10;                  // maximum value of feed
    private int MaxPoint = 10;                 // maximum value of point
    private int MaxLoad = 10;                  // maximum value of load
    private int MaxNear1d = 10;                // maximum value of near field 1d
    private int MaxNear2d = 10;                // maximum value of near field 2d
    private int MaxFar0d = 10;                 // maximum value of far field 0d
    private int MaxFar1d = 10;                 // maximum value of far field 1d
    private string pathFile = String.Empty;    // file full pathname
    // set default value
    private readonly string fileIni = "OpenFDTD.ini";  // configure file

    private bool bSolver = true;             // start solver flag
    private bool bJapanese = true;           // language
    private int Width2d = 750;               // THFD window size
    private int Height2d = 500;              // "    "    "
    private int Font2d = 15;                 // font size
    private int Fontname2d = 0;              // font name
    private int Width3d = 600;               // EMV window size
    private int Height3d = 600;              // "    "    "
    private int Font3d = 15;                 // font size
    private double Theta3d = 60.0;           // perspective viewpoint
    private double Phi3d = 30.0;             //       "
    private bool bEv = true;                 // EMView
    private int nUnit = 1;                   // unit index
    private int iUnit = 0;                   // "    "
    private int iScale = 1;                  // scale index
    private readonly String[] sScale = { "m", "mm", "um", "nm" };  // scale symbol
    private readonly double[] dScale = { 1.0, 0.001, 0.000001, 0.000000001 };  // scale value
    private Unit_t[] Unit;                   // unit data
    private bool bGPUUM = false;             // GPUUM
    private int iGPUDevice = 0;              // selected device #
    private bool bCPU = true;                 // CPU
    private int nCPUThread = 8;              // number of threads
    private bool bMPI = false;               // MPI
    private int nMPINode = 1;                // number of MPI nodes
    private double Theta = 60.0;             // theta for anatenna location
    private double Phi = 30.0;               // phi      "
    private double Gfctr = 1.0;              // groung factor
    private double Dspan = 1.0;              // relative distance
    private bool[] bMPINode;                 // Node use
    private string[] sMPIHost;               // Hostname     1-MaxNode
    private int[] nMPIProcess;               // Number of processes

    //
    // Field Form Initialization
    //
    private Label[] lblXsection;             // Geometry: X section label
    private Label[] lblYsection;             // Geometry: Y section label
    private Label[] lblZsection;             // Geometry: Z section label
    private TextBox[] txtXsection;           // Geometry: X section TextBox
    private TextBox[] txtYsection;           // Geometry: Y section TextBox
    private TextBox[] txtZsection;           // Geometry: Z section TextBox
    //
    private Label[] lblXdivision;            // Geometry: X division label
    private Label[] lblYdivision;            // Geometry: Y division label
    private Label[] lblZdivision;            // Geometry: Z division label
    private NumericUpDown[] nudXdivision;    // Geometry: X division NumericUpDown
    private NumericUpDown[] nudYdivision;    // Geometry: Y division NumericUpDown
    private NumericUpDown[] nudZdivision;    // Geometry: Z division NumericUpDown
    //
    private Label[] lblMaterialNo;           // Material: label
    private CheckBox[] chkMaterialNo;        // Material: CheckBox
    private CheckBox[] chkDispersion;        // Dispersion: CheckBox
    private TextBox[] txtMaterial1;          // Material: TextBox 1
    private TextBox[] txtMaterial2;          // Material: TextBox 2
    private TextBox[] txtMaterial3;          // Material: TextBox 3
    private TextBox[] txtMaterial4;          // Material: TextBox 4
    private TextBox[] txtMaterial5;          // Material: TextBox 5
    //
    private Label[] lblFeedNo;               // Source: Feed label
    private CheckBox[] chkFeedNo;            // Source: Feed CheckBox
    private ComboBox[] cboFeedDir;           // Source: Feed direction
    private TextBox[] txtFeed1;              // Source: Feed TextBox 1
    private TextBox[] txtFeed2;              // Source: Feed TextBox 2
    private TextBox[] txtFeed3;              // Source: Feed TextBox 3
    private TextBox[] txtFeed4;              // Source: Feed TextBox 4
    private TextBox[] txtFeed5;              // Source: Feed TextBox 5
    private TextBox[] txtFeed6;              // Source: Feed TextBox 6
    //
    private Label[] lblPointNo;              // Source: Point label
    private CheckBox[] chkPointNo;           // Source: Point CheckBox
    private ComboBox[] cboPointDir;          // Source: Point direction
    private TextBox[] txtPoint1;             // Source: Point TextBox 1
    private TextBox[] txtPoint2;             // Source: Point TextBox 2
    private TextBox[] txtPoint3;             // Source: Point TextBox 3
    //
    private Label[] lblLoadNo;               // Source: Load label
    private CheckBox[] chkLoadNo;            // Source: Load CheckBox
    private ComboBox[] cboLoadDir;           // Source: Load direction
    private ComboBox[] cboLoadType;          // Source: Load type
    private TextBox[] txtLoad1;              // Source: Load length
    private TextBox[] txtLoad2;              // Source: Load cross section
    private TextBox[] txtLoad3;              // Source: Load real
    private TextBox[] txtLoad4;              // Source: Load imaginary
    //    //    //
    private Label[] lblFar1dNo;              // FarField: label
    private CheckBox[] chkFar1dNo;           // FarField: CheckBox
    private ComboBox[] cboFar1dDir;          // FarField: direction
    private NumericUpDown[] nudFar1dDiv;     // FarField: NumericUpDown
    private TextBox[] txtFar1dAngle;         // FarField: TextBox
    //    //    //
    private Label[] lblNear1dNo;             // NearField: label
    private CheckBox[] chkNear1dNo;          // NearField: CheckBox
    private ComboBox[] cboNear1dComp;        // NearField: direction
    private ComboBox[] cboNear1dDir;         // NearField: direction
    private Label[] lblNear1dP1;             // NearField: label
    private Label[] lblNear1dP2;             // NearField: label
    private TextBox[] txtNear1dP1;           // NearField: TextBox
    private TextBox[] txtNear1dP2;           // NearField: TextBox
    //    //    //
    private Label[] lblNear2dNo;             // NearField: label
    private CheckBox[] chkNear2dNo;          // NearField: CheckBox
    private ComboBox[] cboNear2dComp;        // NearField: direction
    private ComboBox[] cboNear2dDir;         // NearField: direction
    private Label[] lblNear2dP0;             // NearField: label
    private TextBox[] txtNear2dP0;           // NearField: TextBox
    //
    // Version Form Initialization
    //
    private int NLine;                       // number of line data
    private Line_t[] Line;                   // line data for geometry model
    private int Xoffset;                     // offset between panel and window
    private int Yoffset;                     // "   "    "   "    "   "    "
    private double Xcenter;                  // center of mesh X
    private double Ycenter;                  // center of mesh Y
    private double Zcenter;                  // center of mesh Z
    private int Xold, Yold;                  // previous Mouse position
    private bool MouseDrag = false;          // Mouse Button Drag flag
    private int iXYZ;
    private int Nx, Ny, Nz;                  // numbers of mesh

    //
    // Designer controls
    //
    private IContainer components;
    private MenuStrip menuStrip;
    private ToolStripMenuItem mnuFile;
    private ToolStripMenuItem mnuTool;
    private ToolStripMenuItem mnuHelp;
    private ToolStripMenuItem mnuWeb;
    private ToolStripMenuItem mnuVersion;
    private ToolStripMenuItem mnuNew;
    private ToolStripMenuItem mnuOpen;
    private ToolStripMenuItem mnuSave;
    private ToolStripMenuItem mnuSaveAs;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem mnuExit;
    private ToolStripMenuItem mnuOption;
    private OpenFileDialog openFileDialog;
    private SaveFileDialog saveFileDialog;
    private Button btnSolver;
    private Label lblTitle;
    private TextBox txtTitle;
    private Panel pnlXmesh;
    private Label lblXmesh;
    private TabControl tabControl;
    private TabPage tabGeneral;
    private GroupBox grpABC;
    private RadioButton rbnABC1;
    private GroupBox grpPML;
    private TextBox txtPML2;
    private NumericUpDown nudPML0;
    private Label lblPML2;
    private Label lblPML1;
    private Label lblPML0;
    private RadioButton rbnABC0;
    private GroupBox grpFreq2;
    private NumericUpDown nudFreq2N;
    private TextBox txtFreq2E;
    private TextBox txtFreq2S;
    private Label lblFreq2N;
    private Label lblFreq2E;
    private Label lblFreq2S;
    private GroupBox grpFreq1;
    private NumericUpDown nudFreq1N;
    private TextBox txtFreq1E;
    private TextBox txtFreq1S;
    private Label lblFreq1N;
    private Label lblFreq1E;
    private Label lblFreq1S;
    private TabPage tabMesh;
    private TabPage tabMaterial;
    private TabPage tabGeometry;
    private TabPage tabSource;
    private TabPage tabPost1;
    private GroupBox grpMisc;
    private TextBox txtPulsewidth;
    private CheckBox chkPulsewidth;
    private TextBox txtTimestep;
    private CheckBox chkTimestep;
    private GroupBox grpSolver;
    private TextBox txtConverg;
    private NumericUpDown nudNout;
    private NumericUpDown nudMaxIter;
    private Label lblConverg;
    private Label lblNout;
    private Label lblMaxIter;
    private Label lblZmesh;
    private Label lblYmesh;
    private Panel pnlZmesh;
    private Panel pnlYmesh;
    private Button btnEv2d;
    private ToolStripMenuItem mnuLog;
    private ToolStripMenuItem mnuLog0;
    private ToolStripMenuItem mnuLog7;
    private ToolStripMenuItem mnuLog6;
    private ToolStripMenuItem mnLanguage;
    private ToolStripMenuItem mnuLanguage0;
    private ToolStripMenuItem mnuLanguage1;
    private ToolStripMenuItem mnuLog4;
    private ToolTip toolTip;
    private Label lblGeometryNo;
    private Button btnGeometryInsert;
    private Button btnGeometryAppend;
    private Button btnGeometryDelete;
    private TextBox txtPML1;
    private ToolStripMenuItem mnuCalc;
    private GroupBox grpGeometry;
    private TextBox txtGeometryName;
    private TextBox txtGeometry2b;
    private TextBox txtGeometry1b;
    private TextBox txtGeometry0b;
    private TextBox txtGeometry2a;
    private TextBox txtGeometry1a;
    private TextBox txtGeometry0a;
    private ComboBox cboGeometryMaterial;
    private ComboBox cboGeometryShape;
    private Label lblGeometryName;
    private Label lblGeometry2;
    private Label lblGeometry1;
    private Label lblGeometry0;
    private Label lblGeometryMaterial;
    private Label lblGeometryShape;
    private Button btnGeometryLast;
    private Button btnGeometryNext;
    private Button btnGeometryPrev;
    private Button btnGeometryFirst;
    private Button btnGeometryNo;
    private Label lblGeometryTotal;
    private TextBox txtGeometryNo;
    private GroupBox grpFar1d;
    private Label lblFar1d3;
    private Label lblFar1d2;
    private Label lblFar1d1;
    private Panel pnlFar1d;
    private CheckBox chkPlotIter;
    private GroupBox grpPlotFreq;
    private CheckBox chkPlotFreq0;
    private CheckBox chkPlotFreq4;
    private CheckBox chkPlotFreq3;
    private CheckBox chkPlotFreq2;
    private CheckBox chkPlotFreq1;
    private GroupBox grpFar1dScale;
    private TextBox txtFar1dScaleMax;
    private Label lblFar1dScaleMax;
    private TextBox txtFar1dScaleMin;
    private CheckBox chkFar1dScale;
    private Label lblFar1dScaleMin;
    private RadioButton rbnFar1dStyle1;
    private CheckBox chkFar1dComponent2;
    private RadioButton rbnFar1dStyle0;
    private CheckBox chkFar1dComponent1;
    private CheckBox chkFar1dComponent0;
    private GroupBox grpFeed;
    private Label lblFeed7;
    private Label lblFeed6;
    private Label lblFeed5;
    private Label lblFeed4;
    private Label lblFeed3;
    private Label lblFeed2;
    private Label lblFeed1;
    private Panel pnlFeed;
    private TextBox txtrFeed;
    private Label lblFeedR;
    private GroupBox grpPoint;
    private Label lblPoint1;
    private Panel pnlPoint;
    private Label lblPoint4;
    private Label lblPoint3;
    private Label lblPoint2;
    private ComboBox cboPointProp;
    private Label lblPointProp;
    private NumericUpDown nudFar1dScaleDiv;
    private Label lblFar1dScaleDiv;
    private CheckBox chkFar1dScaledB;
    private Button btnPost;
    private ToolStripSeparator toolStripSeparator2;
    private Button btnEv3d;
    private GroupBox grpFar2d;
    private CheckBox chkFar2d;
    private GroupBox grpFar2dScale;
    private CheckBox chkFar2dScaledB;
    private TextBox txtFar2dScaleMax;
    private TextBox txtFar2dScaleMin;
    private Label lblFar2dScaleMax;
    private Label lblFar2dScaleMin;
    private CheckBox chkFar2dScale;
    private GroupBox grpFar2dComponent;
    private CheckBox chkFar2dComponent6;
    private CheckBox chkFar2dComponent5;
    private CheckBox chkFar2dComponent4;
    private CheckBox chkFar2dComponent3;
    private CheckBox chkFar2dComponent2;
    private CheckBox chkFar2dComponent1;
    private CheckBox chkFar2dComponent0;
    private GroupBox grpFar2dDivision;
    private NumericUpDown nudFar2dDivision1;
    private NumericUpDown nudFar2dDivision0;
    private Label lblFar2dDivision1;
    private Label lblFar2dDivision0;
    private ToolStripMenuItem mnuLog5;
    private TabPage tabPost2;
    private GroupBox grpNear2d;
    private GroupBox grpNear2dScale;
    private CheckBox chkNear2dScaledB;
    private CheckBox chkNear2dScale;
    private Label lblNear2dScaleMin;
    private Label lblNear2dScaleMax;
    private TextBox txtNear2dScaleMin;
    private TextBox txtNear2dScaleMax;
    private Label lblNear2d1;
    private Label lblNear2d3;
    private Label lblNear2d2;
    private Panel pnlNear2d;
    private CheckBox chkNear2dObj;
    private GroupBox grpNear1d;
    private Label lblNear1d3;
    private Label lblNear1d2;
    private Label lblNear1d1;
    private Panel pnlNear1d;
    private GroupBox grpNear1dScale;
    private CheckBox chkNear1dScaledB;
    private CheckBox chkNear1dScale;
    private NumericUpDown nudNear1dScaleDiv;
    private Label lblNear1dScaleMin;
    private Label lblNear1dScaleMax;
    private Label lblNear1dScaleDiv;
    private TextBox txtNear1dScaleMin;
    private TextBox txtNear1dScaleMax;
    private ComboBox cboNear2dContour;
    private Label lblNear2dContour;
    private Label lblFar0dTheta;
    private TextBox txtFar2dObj;
    private Label lblFar2dObj;
    private CheckBox chkNear2d3d;
    private CheckBox chkNear2d2d;
    private ToolStripMenuItem mnuLog3;
    private ToolStripMenuItem mnuLog1;
    private ToolStripMenuItem mnuLog2;
    private CheckBox chkPlotPoint;
    private CheckBox chkPlotFeed;
    private GroupBox grpPlotTime;
    private TextBox txtGeometry3b;
    private TextBox txtGeometry3a;
    private Label lblGeometry3;
    private ComboBox cboGeometryDirection;
    private Label lblGeometryDirection;
    private Label lblGeometryCoordinate;
    private PictureBox picGeometry;
    private Button btnGeometryZoomOut;
    private Button btnGeometryZoomIn;
    private Button btnGeometryPlot;
    private Button btnGeometryZ;
    private Button btnGeometryY;
    private Button btnGeometryX;
    private Label lblGeometryPosition;
    private Button btnGeometryHelp;
    private Button btnGeometryCopy;
    private CheckBox chkGeometryNumber;
    private CheckBox chkGeometryCurrent;
    private CheckBox chkGeometryMesh;
    private CheckBox chkPlotFreq5;
    private CheckBox chkNear2dNoinc;
    private CheckBox chkNear1dNoinc;
    private RadioButton rbnPlanewave;
    private RadioButton rbnFeed;
    private GroupBox grpPlanewave;
    private GroupBox grpPlanewavePol;
    private RadioButton rbnPlanewavePol1;
    private RadioButton rbnPlanewavePol0;
    private GroupBox grpPlanewaveDirection;
    private TextBox txtPlanewaveTheta;
    private TextBox txtPlanewavePhi;
    private Label lblPlanewavePhi;
    private Label lblPlanewaveTheta;
    private CheckBox chkNear2dZoom;
    private GroupBox grpNear2dZoom;
    private TextBox txtNear2dZoomV1;
    private TextBox txtNear2dZoomH1;
    private TextBox txtNear2dZoomV0;
    private TextBox txtNear2dZoomH0;
    private Label lblNear2dZoomV1;
    private Label lblNear2dZoomH1;
    private Label lblNear2dZoomV0;
    private Label lblNear2dZoomH0;
    private CheckBox chkPlotFreq6;
    private CheckBox chkMatchingLoss;
    private NumericUpDown nudPlotFreqDiv;
    private NumericUpDown nudPlotFreq6;
    private NumericUpDown nudPlotFreq5;
    private NumericUpDown nudPlotFreq4;
    private NumericUpDown nudPlotFreq3;
    private NumericUpDown nudPlotFreq2;
    private NumericUpDown nudPlotFreq1;
    private TextBox txtPlotFreq6Max;
    private TextBox txtPlotFreq5Max;
    private TextBox txtPlotFreq4Max;
    private TextBox txtPlotFreq3Max;
    private TextBox txtPlotFreq2Max;
    private TextBox txtPlotFreq1Max;
    private Label lblPlotFreqScaleDiv;
    private Label lblPlotFreqScaleMax;
    private TextBox txtFar0dPhi;
    private TextBox txtFar0dTheta;
    private CheckBox chkPlotFreq6Auto;
    private CheckBox chkPlotFreq5Auto;
    private CheckBox chkPlotFreq4Auto;
    private CheckBox chkPlotFreq3Auto;
    private CheckBox chkPlotFreq2Auto;
    private TextBox txtPlotFreq6Min;
    private TextBox txtPlotFreq5Min;
    private TextBox txtPlotFreq4Min;
    private TextBox txtPlotFreq3Min;
    private TextBox txtPlotFreq2Min;
    private CheckBox chkPlotFreq1Auto;
    private TextBox txtPlotFreq1Min;
    private Label lblPlotFreqDiv;
    private Label lblFar0dPhi;
    private Label lblPlotFreqScaleMin;
    private GroupBox grpMaterial;
    private Panel pnlMaterial;
    private Label lblMaterial6;
    private Label lblMaterial4;
    private Label lblMaterial3;
    private Label lblMaterial2;
    private Label lblMaterial1;
    private Label lblMaterial0;
    private GroupBox grpLoad;
    private Label lblLoad6;
    private Label lblLoad5;
    private Label lblLoad4;
    private Label lblLoad3;
    private Label lblLoad2;
    private Label lblLoad1;
    private Panel pnlLoad;
    private Label lblLoad0;
    private Label lblFeed0;
    private Label lblPoint0;
    private CheckBox chkFar1dNorm;
    private NumericUpDown nudNear2dFrame;
    private Label lblNear2dFrame;
    private CheckBox chkNear2d2dA;
    private GroupBox grpPBC;
    private CheckBox chkPBCz;
    private CheckBox chkPBCy;
    private CheckBox chkPBCx;
    private Label lblMaterial5;
    private Button btnMaterialHelp;
    private GroupBox grpMeshMode;
    private RadioButton rbnMeshMode1;
    private RadioButton rbnMeshMode0;
    private TextBox txtZmesh;
    private TextBox txtYmesh;
    private TextBox txtXmesh;
    
    #region " Main Function "
    [STAThread]
    static void Main(string[] args) {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new FormOpenFDTD(args));
    }
    #endregion

    #region " FormOpenFDTD "
    public FormOpenFDTD(string[] args) {
      string cmdpath = string.Empty;
      if (args.Length != 0) cmdpath = args[0];

      // デザイナで必須です。
      InitializeComponent();

      // correct current directory bug
      Environment.CurrentDirectory = Application.StartupPath;

      // MPI setting
      bMPINode = new bool[MaxNode];
      sMPIHost = new string[MaxNode];
      nMPIProcess = new int[MaxNode];
      bMPINode[0] = true;
      sMPIHost[0] = "localhost";
      nMPIProcess[0] = 1;
      nMPINode = 1;

      // load configure file
      if (File.Exists(fileIni)) ReadIni();

      MakeMeshControl();
      MakeMaterialControl();
      MakeLoadControl();
      MakeFeedControl();
      MakePointControl();
      MakeFar1dControl();
      MakeNear1dControl();
      MakeNear2dControl();

      Unit = new Unit_t[MaxGeometry];

      mnuLanguage();

      // set unit
      UpdateUnit(1);

      Initialize();

      if (cmdpath != String.Empty) {
        pathFile = cmdpath;
        OpenFile(pathFile);
      }
    }
    #endregion

    #region " mnuFile "
    private void mnuExit_Click(object sender, EventArgs e) {
      Close();
    }

    private void FormOpenFDTD_FormClosing(object sender, FormClosingEventArgs e) {
      string s0 = bJapanese ? Application.ProductName + "を終了します。" : "Exit " + Application.ProductName;
      string s1 = bJapanese ? "終了" : "Exit";
      if (MessageBox.Show(s0, s1, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) {
        e.Cancel = true;
      }

      if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
      

      WriteIni();
    }

    private void FormOpenFDTD_Resize(object sender, EventArgs e) {
      // EMV form
      tabControl.Height = ClientSize.Height - btnSolver.Height - 55;
      picGeometry.Width = tabControl.Width - grpGeometry.Width - 50;
      picGeometry.Height = tabControl.Height - 2 * btnGeometryPlot.Height - 60;
      PlotGeometry();
    }

    private void mnuNew_Click(object sender, EventArgs e) {
      string s0 = bJapanese ? "新規作成します。現在のデータは消去されます。" : "initialize all data.";
      string s1 = bJapanese ? "新規作成" : "New";
      if (MessageBox.Show(s0, s1, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK) {
        return;
      }
      Initialize();
    }
    #endregion

    #region " mnuOpen "
    private void SetCaption(String filename) {
      Text = Application.ProductName + " " + filename;  // file name
    }
    private void mnuOpen_Click(object sender, EventArgs e) {
      openFileDialog.Filter = "OpenFDTD files (*.ofd)|*.ofd|OpenTHFD files (*.oth)|*.oth|EEM-FDM files (*.fdm)|*.fdm|all files (*.*)|*.*";
      openFileDialog.FileName = String.Empty;
      if (openFileDialog.ShowDialog() == DialogResult.OK) {
        pathFile = openFileDialog.FileName;
        OpenFile(pathFile);
      }
    }

    private void OpenFile(String path) {
      Initialize();
      string extention = Path.GetExtension(path).ToLower();
      if (extention == ".ofd") {
        ReadFile(path);
      }
      else if (extention == ".oth") {
        ReadFile_Open_THFD(path);
      }
      else if (extention == ".fdm") {
        ReadFile_EEM_FDM(path);
      }

      SetCaption(Path.GetFileName(path));
      mnuSave.Enabled = true;

      // MainForm
      ShowUnitNumber();
      UpdateMaterialList(1);

      //
      // EMV
      //
      LoadUnit();
      MakeLineData();
      PlotGeometry();
    }
    #endregion

    #region " mnuSave "
    private void mnuSave_Click(object sender, EventArgs e) {
      StoreUnit();
      WriteFile(pathFile);
    }
    #endregion

    #region " mnuSaveAs "
    private void mnuSaveAs_Click(object sender, EventArgs e) {
      saveFileDialog.Filter = "OpenFDTD files (*.ofd)|*.ofd|all files (*.*)|*.*";
      saveFileDialog.FileName = Path.GetFileNameWithoutExtension(pathFile) + ".ofd";
      if (saveFileDialog.ShowDialog() == DialogResult.OK) {
        pathFile = saveFileDialog.FileName;
        StoreUnit();
        WriteFile(pathFile);
        SetCaption(Path.GetFileName(pathFile));
        mnuSave.Enabled = true;
      }
    }
    #endregion
  }
}
