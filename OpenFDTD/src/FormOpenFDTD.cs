/*
 * Main window of the FDTD input editor. Main creates it. The constructor sets the MPI defaults,
 * reads OpenFDTD.ini (whose Max line can change every size limit), builds the runtime input rows
 * to those sizes, sets the language and unit, and calls Initialize, which records every input's
 * first value. New restores those values. Open restores them too, then reads an .ofd, .oth or .fdm
 * file chosen by extension. Save and Save As store the current geometry unit before writing.
 * Changing the length unit rescales the shown lengths and rewrites every "[unit]" in labels.
 * Closing writes the settings back to the ini file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OpenFDTD {
  public partial class FormOpenFDTD : Form {
    private bool bClose = false;               // closing flag
    /// <summary>
    /// These limits size the input rows, the geometry unit array and the MPI arrays. The ini's Max
    /// line can replace them, which works only because it is read before anything is sized.
    /// </summary>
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
    /// <summary>
    /// The path opened or last saved. Save writes to it, and Save As takes its base name as the
    /// suggestion.
    /// </summary>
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
    /// <summary>
    /// nUnit counts the geometry units, and iUnit is the zero-based index of the one shown.
    /// ShowUnitNumber displays them as iUnit+1 "/" nUnit.
    /// </summary>
    private int nUnit = 1;                   // unit index
    private int iUnit = 0;                   // "    "
    /// <summary>
    /// iScale indexes both sScale and dScale. The default of 1 selects "mm", 0.001.
    /// </summary>
    private int iScale = 1;                  // scale index
    /// <summary>
    /// sScale and dScale are parallel arrays. dScale gives each unit's size in metres, so the ratio
    /// of two entries converts a length between those units.
    /// </summary>
    private readonly String[] sScale = { "m", "mm", "um", "nm" };  // scale symbol
    private readonly double[] dScale = { 1.0, 0.001, 0.000001, 0.000000001 };  // scale value
    /// <summary>
    /// Allocated in the constructor after the ini is read, with MaxGeometry entries.
    /// </summary>
    private Unit_t[] Unit;                   // unit data
    private bool bGPUUM = false;             // GPUUM
    private int iGPUDevice = 0;              // selected device #
    private bool bCPU = true;                 // CPU
    private int nCPUThread = 8;              // number of threads
    private bool bMPI = false;               // MPI
    private int nMPINode = 1;                // number of MPI nodes
    private double Theta = 60.0;             // theta of the geometry view [deg]
    private double Phi = 30.0;               // phi      "
    private double Zoom = 1.0;               // zoom of the geometry view
    private double Dspan = 1.0;              // size of the model (diagonal)
    /// <summary>
    /// These three arrays have one entry per MPI node. The constructor fills node 0, ReadIni fills
    /// the others from Node lines, and WriteIni writes the first nMPINode entries.
    /// </summary>
    private bool[] bMPINode;                 // Node use
    private string[] sMPIHost;               // Hostname     1-MaxNode
    private int[] nMPIProcess;               // Number of processes
    /// <summary>
    /// Filled once by KeepInitialValue on the first Initialize call, and replayed by every later
    /// call.
    /// </summary>
    private List<KeyValuePair<Control, object>> InitialValue;  // first value of every input

    //
    // input rows made at start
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
    private ComboBox[] cboNear1dComp;        // NearField: component
    private ComboBox[] cboNear1dDir;         // NearField: direction
    private Label[] lblNear1dP1;             // NearField: label
    private Label[] lblNear1dP2;             // NearField: label
    private TextBox[] txtNear1dP1;           // NearField: TextBox
    private TextBox[] txtNear1dP2;           // NearField: TextBox
    //    //    //
    private Label[] lblNear2dNo;             // NearField: label
    private CheckBox[] chkNear2dNo;          // NearField: CheckBox
    private ComboBox[] cboNear2dComp;        // NearField: component
    private ComboBox[] cboNear2dDir;         // NearField: direction
    private Label[] lblNear2dP0;             // NearField: label
    private TextBox[] txtNear2dP0;           // NearField: TextBox
    //
    // geometry view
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
    /// <summary>
    /// The fields from here to the end of the list hold the controls made by InitializeComponent.
    /// Their captions are rewritten by mnuLanguage, and their values are recorded and restored by
    /// Initialize.
    /// </summary>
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
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread, for example for the file
    /// dialogs and the clipboard.
    /// </summary>
    [STAThread]
    static void Main(string[] args) {
      // Both settings must be made before any window is created; SetCompatibleTextRenderingDefault
      // throws if a window already exists.
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      // Runs the message loop until the form closes. The arguments are passed on so the first one
      // can name a file to open.
      Application.Run(new FormOpenFDTD(args));
    }
    #endregion

    #region " FormOpenFDTD "
    /// <summary>
    /// The order of the steps matters. The ini can change the Max limits, so it is read before the
    /// rows are built; Initialize comes last so it records the finished form.
    /// </summary>
    public FormOpenFDTD(string[] args) {
      string cmdpath = string.Empty;
      // Only the first argument is used; any others are ignored.
      if (args.Length != 0) cmdpath = args[0];

      // デザイナで必須です。
      InitializeComponent();

      // correct current directory bug
      Environment.CurrentDirectory = Application.StartupPath;

      // MPI setting
      bMPINode = new bool[MaxNode];
      // The MPI arrays start at the default MaxNode. A Max line in the ini resizes them, and
      // Array.Resize keeps the entries already set.
      sMPIHost = new string[MaxNode];
      nMPIProcess = new int[MaxNode];
      // Before any ini is read there is one node: localhost with one process.
      bMPINode[0] = true;
      sMPIHost[0] = "localhost";
      nMPIProcess[0] = 1;
      nMPINode = 1;

      // load configure file
      if (File.Exists(fileIni)) ReadIni();

      // The ini has already been read at this point, so these builders size their arrays from its
      // limits. The relative name OpenFDTD.ini is found in the program's own folder because the
      // current directory was set to the startup path beforehand.
      MakeMeshControl();
      MakeMaterialControl();
      MakeLoadControl();
      MakeFeedControl();
      MakePointControl();
      MakeFar1dControl();
      MakeNear1dControl();
      MakeNear2dControl();

      // This is allocated after the ini is read, so MaxGeometry is the file's value.
      Unit = new Unit_t[MaxGeometry];

      // Sets every caption and fills the shape and contour lists, selecting index 0 in each, so
      // the snapshot Initialize takes next records those selections.
      mnuLanguage();

      // set unit
      UpdateUnit(1);

      // UpdateUnit(1) just above treats the shown lengths and "[...]" captions as being in unit
      // index 1 and moves them to iScale; when iScale is still 1 it does nothing. Initialize runs
      // after that, so the values it records, and New later restores, are already in the ini's
      // unit.
      Initialize();

      // A file named on the command line is opened as if chosen from the menu, and it becomes the
      // save path.
      if (cmdpath != String.Empty) {
        pathFile = cmdpath;
        OpenFile(pathFile);
      }
    }
    #endregion

    #region " mnuFile "
    /// <summary>
    /// Close raises FormClosing, where the user confirms.
    /// </summary>
    private void mnuExit_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    /// Asks for confirmation in the current language. Cancel keeps the form open by setting
    /// e.Cancel.
    /// </summary>
    private void FormOpenFDTD_FormClosing(object sender, FormClosingEventArgs e) {
      string s0 = bJapanese ? Application.ProductName + "を終了します。" : "Exit " + Application.ProductName;
      string s1 = bJapanese ? "終了" : "Exit";
      if (MessageBox.Show(s0, s1, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) {
        e.Cancel = true;
      }

      // A minimized window reports a position far off screen. Restoring it first means WriteIni
      // records the normal bounds that ReadIni later applies.
      if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
      

      // The ini is written whichever button was pressed in the prompt above.
      WriteIni();
    }

    /// <summary>
    /// Sizes the tabs and the geometry picture from the client area, then redraws. For example, a
    /// client height of 700 with a 30-pixel solver button leaves a tab height of 615.
    /// </summary>
    private void FormOpenFDTD_Resize(object sender, EventArgs e) {
      // EMV form
      tabControl.Height = ClientSize.Height - btnSolver.Height - 55;
      // The picture fills the tab's width beside the geometry group, less a 50-pixel margin, and
      // its height is reduced by two plot-button heights and 60 pixels.
      picGeometry.Width = tabControl.Width - grpGeometry.Width - 50;
      picGeometry.Height = tabControl.Height - 2 * btnGeometryPlot.Height - 60;
      PlotGeometry();
    }

    // every input back to its first value (the designer's, or the one its row was made with),
    // kept at the first call; one geometry unit, drawn
    private void Initialize() {
      // Only the first call walks the form. Later calls replay the same list, so values are always
      // restored to those present when the constructor first called this method.
      if (InitialValue == null) {
        InitialValue = new List<KeyValuePair<Control, object>>();
        // In the sort that follows, the comparer puts b before a, so ButtonBase entries (true)
        // come ahead of the others. List.Sort is not stable, so entries within each group do not
        // keep the walk order.
        KeepInitialValue(this);
        // check boxes and radio buttons first, the values that they enable after them
        InitialValue.Sort((a, b) => (b.Key is ButtonBase).CompareTo(a.Key is ButtonBase));
      }
      // Setting values raises the controls' change events. Restoring a row check box to false runs
      // its handler, which greys the row out before the row's text and values are restored.
      foreach (KeyValuePair<Control, object> v in InitialValue) {
        switch (v.Key) {
          case CheckBox chk: chk.Checked = (bool)v.Value; break;
          case RadioButton rbn: rbn.Checked = (bool)v.Value; break;
          case NumericUpDown nud: nud.Value = (decimal)v.Value; break;
          // A changed index raises SelectedIndexChanged. For example, a near-field direction list
          // put back to 0 relabels its position boxes to match X.
          case ComboBox cbo: cbo.SelectedIndex = (int)v.Value; break;
          // Only text boxes reach this branch, because KeepInitialValue records just five kinds of
          // control and the four others have their own cases above.
          default: v.Key.Text = (string)v.Value; break;
        }
      }

      // After the restore there is a single new geometry unit, and it is the one shown.
      nUnit = 1;
      iUnit = 0;
      Unit[0] = new Unit_t();
      // Rebuilds the geometry material list from the material rows just restored, selecting the
      // unit's material and clamping it to the list, before the unit is loaded into the geometry
      // inputs.
      UpdateMaterialList(Unit[0].material);
      LoadUnit();
      MakeLineData();
      PlotGeometry();
    }

    /// <summary>
    /// Walks the control tree depth first and records one entry for each check box, radio button,
    /// spinner, list and text box.
    /// </summary>
    private void KeepInitialValue(Control parent) {
      foreach (Control c in parent.Controls) {
        // A matched control is recorded and not searched further, so the inner parts of a
        // NumericUpDown or ComboBox are never recorded separately.
        switch (c) {
          case CheckBox chk: InitialValue.Add(new KeyValuePair<Control, object>(c, chk.Checked)); break;
          case RadioButton rbn: InitialValue.Add(new KeyValuePair<Control, object>(c, rbn.Checked)); break;
          case NumericUpDown nud: InitialValue.Add(new KeyValuePair<Control, object>(c, nud.Value)); break;
          case ComboBox cbo: InitialValue.Add(new KeyValuePair<Control, object>(c, cbo.SelectedIndex)); break;
          case TextBox txt: InitialValue.Add(new KeyValuePair<Control, object>(c, txt.Text)); break;
          // Every other control, such as tabs, pages, panels, group boxes and labels, is searched
          // for inputs inside it.
          default: KeepInitialValue(c); break;
        }
      }
    }

    /// <summary>
    /// After confirmation, returns every input to its first value and resets the units.
    /// </summary>
    private void mnuNew_Click(object sender, EventArgs e) {
      string s0 = bJapanese ? "新規作成します。現在のデータは消去されます。" : "initialize all data.";
      string s1 = bJapanese ? "新規作成" : "New";
      // Anything other than OK, including closing the box, leaves the data as it is.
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
    /// <summary>
    /// The filter's order sets the types on offer, .ofd first. The name is cleared so the dialog
    /// does not suggest the previous file.
    /// </summary>
    private void mnuOpen_Click(object sender, EventArgs e) {
      openFileDialog.Filter = "OpenFDTD files (*.ofd)|*.ofd|OpenTHFD files (*.oth)|*.oth|EEM-FDM files (*.fdm)|*.fdm|all files (*.*)|*.*";
      openFileDialog.FileName = String.Empty;
      if (openFileDialog.ShowDialog() == DialogResult.OK) {
        pathFile = openFileDialog.FileName;
        OpenFile(pathFile);
      }
    }

    /// <summary>
    /// The form is reset first, so any input that the file does not set keeps its first value
    /// rather than a value left over from the previous file.
    /// </summary>
    private void OpenFile(String path) {
      Initialize();
      // The extension is lowercased, so "X.OFD" reads as an .ofd file. Any other extension reads
      // nothing, leaves the reset form as it is, and still takes the file name into the caption.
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
      // only an ofd file is saved over; an imported file is saved with Save As
      mnuSave.Enabled = extention == ".ofd";

      // MainForm
      ShowUnitNumber();
      // After reading, material 1 is selected in the geometry list, clamped to the list's length.
      UpdateMaterialList(1);

      //
      // EMV
      //
      LoadUnit();
      MakeLineData();
      PlotGeometry();
    }
    #endregion

    #region " unit number, material list, coordinate unit "
    /// <summary>
    /// For example, iUnit 0 with nUnit 3 shows "1" in the box and "/3" beside it.
    /// </summary>
    private void ShowUnitNumber() {
      txtGeometryNo.Text = (iUnit + 1).ToString();
      lblGeometryTotal.Text = "/" + nUnit.ToString();
    }

    // the geometry tab's material list from the material tab, iSelect chosen
    private void UpdateMaterialList(int iSelect) {
      // The buffer holds up to MaxMaterial names. GetMaterialList's return value is taken as the
      // number filled, and each entry is listed as "index: name".
      string[] name = new string[MaxMaterial];
      int nMaterial = GetMaterialList(name);
      cboGeometryMaterial.Items.Clear();
      for (int i = 0; i < nMaterial; i++) {
        cboGeometryMaterial.Items.Add(i.ToString() + ": " + name[i]);
      }
      // The selection is clamped into the list. For example, iSelect 5 with three materials
      // selects 2, and -1 (no selection) selects 0.
      cboGeometryMaterial.SelectedIndex = Math.Max(0, Math.Min(iSelect, nMaterial - 1));
    }

    // the unit in use (iScale) in every label that shows a unit, and every shown length
    // from the unit iOld into it
    private void UpdateUnit(int iOld) {
      // When the unit has not changed, returning here leaves every value untouched.
      if (iOld == iScale) return;
      // Only text between brackets is swapped, for example "[mm]" to "[um]".
      RelabelUnit(this, "[" + sScale[iOld] + "]", "[" + sScale[iScale] + "]");

      // f is the old unit's size over the new one's. Going from m (index 0) to mm (index 1), f is
      // 1/0.001, about 1000, so "0.5" becomes about "500"; the product can show rounding digits.
      double f = dScale[iOld] / dScale[iScale];
      // Collects every text box that holds a length. The last inner array groups the single boxes
      // of the zoom window and the geometry coordinates.
      TextBox[][] length = { txtXsection, txtYsection, txtZsection,
        txtFeed1, txtFeed2, txtFeed3, txtLoad1, txtLoad2, txtLoad3, txtPoint1, txtPoint2, txtPoint3,
        txtNear1dP1, txtNear1dP2, txtNear2dP0,
        new TextBox[] { txtNear2dZoomH0, txtNear2dZoomH1, txtNear2dZoomV0, txtNear2dZoomV1,
          txtGeometry0a, txtGeometry0b, txtGeometry1a, txtGeometry1b, txtGeometry2a, txtGeometry2b, txtGeometry3a, txtGeometry3b } };
      foreach (TextBox[] txt in length) {
        foreach (TextBox t in txt) {
          // Text that does not parse, such as an empty box, is left as it is. Parsing and
          // formatting both use the current culture.
          if (double.TryParse(t.Text, out double v)) t.Text = (v * f).ToString();
        }
      }
      // the mesh text: section, division, section, ...
      foreach (TextBox t in new TextBox[] { txtXmesh, txtYmesh, txtZmesh }) {
        // Tokens alternate section, division, section, so only the even positions are scaled and
        // the division counts stay as they are. For example, "0 10 100" going from m to mm becomes
        // "0 10 100000".
        utils.Multiline2Token(t.Text, out string[] token);
        for (int i = 0; i < token.Length; i += 2) {
          if (double.TryParse(token[i], out double v)) token[i] = (v * f).ToString();
        }
        t.Text = utils.Token2MultiLine(token);
      }
    }

    /// <summary>
    /// Rewrites captions through the whole control tree. Labels, buttons, check boxes, radio
    /// buttons and group boxes are changed; text boxes are not, so typed values never have their
    /// brackets replaced.
    /// </summary>
    private void RelabelUnit(Control parent, string sOld, string sNew) {
      foreach (Control c in parent.Controls) {
        if (c is Label || c is ButtonBase || c is GroupBox) c.Text = c.Text.Replace(sOld, sNew);
        // Recursion goes into every control, including the ones just relabelled, since group boxes
        // hold further labels.
        RelabelUnit(c, sOld, sNew);
      }
    }
    #endregion

    #region " mnuSave "
    /// <summary>
    /// Writes to the current path. This menu item is enabled only after an .ofd file was opened or
    /// saved.
    /// </summary>
    private void mnuSave_Click(object sender, EventArgs e) {
      // If StoreUnit returns false, nothing is written.
      if (!StoreUnit()) return;
      WriteFile(pathFile);
    }
    #endregion

    #region " mnuSaveAs "
    private void mnuSaveAs_Click(object sender, EventArgs e) {
      saveFileDialog.Filter = "OpenFDTD files (*.ofd)|*.ofd|all files (*.*)|*.*";
      // The suggested name is the current file's base name with .ofd, so an imported .oth or .fdm
      // file is offered as an .ofd file. With no path yet, the suggestion is just ".ofd".
      saveFileDialog.FileName = Path.GetFileNameWithoutExtension(pathFile) + ".ofd";
      // StoreUnit runs only after OK, because && stops at a cancelled dialog. If it fails, the
      // path and caption stay as they were.
      if (saveFileDialog.ShowDialog() == DialogResult.OK && StoreUnit()) {
        pathFile = saveFileDialog.FileName;
        WriteFile(pathFile);
        SetCaption(Path.GetFileName(pathFile));
        mnuSave.Enabled = true;
      }
    }
    #endregion

    #region " Ini "
    // OpenFDTD.ini: the application's settings, one key=values line each
    private void ReadIni() {
      // The try sits inside the using, so the reader is closed even when a line fails to parse.
      using (StreamReader sr = new StreamReader(fileIni)) {
        // A bad line stops the reading. The settings applied by earlier lines stay, and later
        // lines are not read.
        try {
          string line;
          while ((line = sr.ReadLine()) != null) {
            // For example, "Window=10,20,800,600" gives the key "Window" and the values 10, 20,
            // 800 and 600. Only the text before the second '=' is used.
            string[] keys = line.Split('=');
            // Lines without '=' are skipped. Unknown keys, such as the Version line that WriteIni
            // writes, fall to the default case and are ignored.
            if (keys.Length < 2) continue;
            string[] v = keys[1].Split(',');
            switch (keys[0]) {
              case "Window":
                StartPosition = FormStartPosition.Manual;
                // A negative left or top becomes 0. Width and height are used as read.
                Bounds = new Rectangle(Math.Max(0, int.Parse(v[0])), Math.Max(0, int.Parse(v[1])), int.Parse(v[2]), int.Parse(v[3]));
                break;
              case "Max":
                // Every limit is taken from the file. This happens before the constructor builds
                // the rows, so the rows and arrays get these sizes.
                MaxGeometry = int.Parse(v[0]);
                MaxMesh = int.Parse(v[1]);
                MaxNode = int.Parse(v[2]);
                MaxMaterial = int.Parse(v[3]);
                MaxFeed = int.Parse(v[4]);
                MaxPoint = int.Parse(v[5]);
                MaxLoad = int.Parse(v[6]);
                MaxNear1d = int.Parse(v[7]);
                MaxNear2d = int.Parse(v[8]);
                MaxFar0d = int.Parse(v[9]);
                MaxFar1d = int.Parse(v[10]);
                // The MPI arrays follow the new MaxNode. New slots are false, null and 0, and
                // entries beyond the new size are dropped.
                Array.Resize(ref bMPINode, MaxNode);
                Array.Resize(ref sMPIHost, MaxNode);
                Array.Resize(ref nMPIProcess, MaxNode);
                break;
              case "Unit":
                // Only the index is stored here; the constructor's UpdateUnit(1) then converts the
                // captions and lengths into this unit.
                iScale = int.Parse(v[0]);
                break;
              case "Language":
                bJapanese = bool.Parse(v[0]);
                break;
              case "Ev":
                bEv = bool.Parse(v[0]);
                break;
              case "Window2d":
                Width2d = int.Parse(v[0]);
                Height2d = int.Parse(v[1]);
                Font2d = int.Parse(v[2]);
                Fontname2d = int.Parse(v[3]);
                break;
              case "Window3d":
                Width3d = int.Parse(v[0]);
                Height3d = int.Parse(v[1]);
                Font3d = int.Parse(v[2]);
                Theta3d = double.Parse(v[3]);
                Phi3d = double.Parse(v[4]);
                break;
              case "Close":
                bClose = bool.Parse(v[0]);
                break;
              case "Solver":
                bSolver = bool.Parse(v[0]);
                break;
              case "CPU":
                bCPU = bool.Parse(v[0]);
                nCPUThread = int.Parse(v[1]);
                break;
              case "GPU":
                bGPUUM = bool.Parse(v[0]);
                iGPUDevice = int.Parse(v[1]);
                break;
              case "MPI":
                bMPI = bool.Parse(v[0]);
                // The node count is capped by MaxNode, which depends on the Max line coming
                // earlier in the file, as it does in files that WriteIni writes.
                nMPINode = Math.Min(int.Parse(v[1]), MaxNode);
                break;
              case "Node":
                // Node lines with an index of MaxNode or more are skipped; the others fill their
                // own slot.
                int i = int.Parse(v[0]);
                if (i < MaxNode) {
                  bMPINode[i] = bool.Parse(v[1]);
                  sMPIHost[i] = v[2];
                  nMPIProcess[i] = int.Parse(v[3]);
                }
                break;
              default:
                break;
            }
          }
        }
        catch (Exception e) {
          MessageBox.Show(e.Message, "ReadIni");
        }
      }
    }

    /// <summary>
    /// Writes the same keys that ReadIni understands, in an order that puts Max before MPI and
    /// Node, which ReadIni relies on when capping and placing nodes.
    /// </summary>
    private void WriteIni() {
      // Creating the writer replaces any existing file before the lines are written.
      using (StreamWriter sw = new StreamWriter(fileIni)) {
        try {
          // The program's version is written as major.minor, and ReadIni ignores it.
          Version ver = new Version(Application.ProductVersion);
          sw.WriteLine("Version={0},{1}", ver.Major, ver.Minor);
          sw.WriteLine("Window={0},{1},{2},{3}", Left, Top, Width, Height);
          // The current limits are written back, so a Max line edited by hand persists.
          sw.WriteLine("Max={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}", MaxGeometry, MaxMesh, MaxNode, MaxMaterial, MaxFeed, MaxPoint, MaxLoad, MaxNear1d, MaxNear2d, MaxFar0d, MaxFar1d);
          sw.WriteLine("Unit={0}", iScale);
          sw.WriteLine("Language={0}", bJapanese);
          sw.WriteLine("Ev={0}", bEv);
          sw.WriteLine("Window2d={0},{1},{2},{3}", Width2d, Height2d, Font2d, Fontname2d);
          sw.WriteLine("Window3d={0},{1},{2},{3},{4}", Width3d, Height3d, Font3d, Theta3d, Phi3d);
          sw.WriteLine("Close={0}", bClose);
          sw.WriteLine("Solver={0}", bSolver);
          sw.WriteLine("CPU={0},{1}", bCPU, nCPUThread);
          sw.WriteLine("GPU={0},{1}", bGPUUM, iGPUDevice);
          sw.WriteLine("MPI={0},{1}", bMPI, nMPINode);
          // Only the first nMPINode nodes are written, each with its index as the first value.
          for (int i = 0; i < nMPINode; i++) {
            sw.WriteLine("Node={0},{1},{2},{3}", i, bMPINode[i], sMPIHost[i], nMPIProcess[i]);
          }
        }
        catch (Exception e) {
          MessageBox.Show(e.Message, "WriteIni");
        }
      }
    }
    #endregion

    #region " mnuLanguage "
    /// <summary>
    /// Both language items set the flag and then rewrite every caption.
    /// </summary>
    private void mnuLanguage0_Click(object sender, EventArgs e) {
      bJapanese = true;
      mnuLanguage();
    }

    private void mnuLanguage1_Click(object sender, EventArgs e) {
      bJapanese = false;
      mnuLanguage();
    }

    // every text of the form in Japanese (bJapanese) or English
    private void mnuLanguage() {
      // The caption strings below pick the Japanese text when b is true and the English text
      // otherwise.
      bool b = bJapanese;
      // The current unit is appended to captions in brackets, for example "[mm]", so that
      // RelabelUnit can later find and swap it.
      string u = "[" + sScale[iScale] + "]";
      mnuLanguage0.Checked = b;
      mnuLanguage1.Checked = !b;
      btnMaterialHelp.Visible = b;  // not available in english

      // The & in each text marks the menu's keyboard access letter.
      mnuFile.Text = b ? "ファイル(&F)" : "&File";
      mnuNew.Text = b ? "新規作成(&N)" : "&New";
      mnuOpen.Text = b ? "開く(&O)..." : "&Open...";
      mnuSave.Text = b ? "上書き保存(&S)" : "&Save";
      mnuSaveAs.Text = b ? "名前を付けて保存(&A)..." : "Save &As...";
      mnuExit.Text = b ? "終了(&X)" : "E&xit";
      mnuTool.Text = b ? "ツール(&T)" : "&Tool";
      mnuCalc.Text = b ? "計算設定(&C)..." : "&Calculation...";
      mnuOption.Text = b ? "オプション(&O)..." : "&Option...";
      mnuLog.Text = b ? "数値出力(&G)" : "Numerical output(&G)";
      mnuHelp.Text = b ? "ヘルプ(&H)" : "&Help";
      mnuWeb.Text = b ? "OpenFDTDのページ(&O)..." : "&Web page...";
      mnuVersion.Text = b ? "バージョン(&V)" : "&Version";
      btnSolver.Text = b ? "計算" : "Calculate";
      lblTitle.Text = b ? "タイトル:" : "title:";
      lblXmesh.Text = b ? "X方向メッシュ" + u : "X mesh" + u;
      tabGeneral.Text = b ? "全般" : "General";
      grpPBC.Text = b ? "周期境界条件" : "periodic boundary";
      chkPBCz.Text = b ? "Z方向" : "Z";
      chkPBCy.Text = b ? "Y方向" : "Y";
      chkPBCx.Text = b ? "X方向" : "X";
      grpMisc.Text = b ? "計算条件オプション" : "options";
      chkPulsewidth.Text = b ? "パルス幅[sec]:" : "pulse width[sec]:";
      chkTimestep.Text = b ? "タイムステップ[sec]:" : "time step[sec]:";
      grpSolver.Text = b ? "収束条件" : "convergence";
      lblConverg.Text = b ? "収束判定条件:" : "tolerance:";
      lblNout.Text = b ? "出力間隔:" : "interval:";
      lblMaxIter.Text = b ? "最大反復回数:" : "max iterations:";
      grpABC.Text = b ? "吸収境界条件" : "absorbing boundary";
      lblPML2.Text = b ? "反射係数R0:" : "R0:";
      lblPML1.Text = b ? "次数M:" : "order M:";
      lblPML0.Text = b ? "層数L:" : "layers L:";
      rbnABC0.Text = b ? "Mur一次" : "Mur 1st";
      grpFreq2.Text = b ? "遠方界・近傍界周波数" : "far/near field frequency";
      lblFreq2N.Text = b ? "分割数:" : "divisions:";
      lblFreq2E.Text = b ? "終了周波数[Hz]:" : "end[Hz]:";
      lblFreq2S.Text = b ? "開始周波数[Hz]:" : "start[Hz]:";
      grpFreq1.Text = b ? "給電点・観測点周波数" : "feed/point frequency";
      lblFreq1N.Text = b ? "分割数:" : "divisions:";
      lblFreq1E.Text = b ? "終了周波数[Hz]:" : "end[Hz]:";
      lblFreq1S.Text = b ? "開始周波数[Hz]:" : "start[Hz]:";
      tabMesh.Text = b ? "メッシュ" : "Mesh";
      grpMeshMode.Text = b ? "入力方法" : "input";
      rbnMeshMode1.Text = b ? "説明なし" : "text only";
      rbnMeshMode0.Text = b ? "説明あり" : "with labels";
      lblZmesh.Text = b ? "Z方向メッシュ" + u : "Z mesh" + u;
      lblYmesh.Text = b ? "Y方向メッシュ" + u : "Y mesh" + u;
      tabMaterial.Text = b ? "物性値・集中定数" : "Material/Load";
      grpLoad.Text = b ? "集中定数" : "load";
      lblLoad1.Text = b ? "向き" : "dir.";
      grpMaterial.Text = b ? "物性値" : "material";
      btnMaterialHelp.Text = b ? "注" : "Note";
      lblMaterial5.Text = b ? "分散" : "disp.";
      lblMaterial6.Text = b ? "名前" : "name";
      lblMaterial4.Text = b ? "導磁率[1/Sm]" : "σm[1/Sm]";
      lblMaterial3.Text = b ? "比透磁率" : "μr";
      lblMaterial2.Text = b ? "導電率[S/m]" : "σ[S/m]";
      lblMaterial1.Text = b ? "比誘電率" : "εr";
      tabGeometry.Text = b ? "物体形状" : "Geometry";
      btnGeometryHelp.Text = b ? "ヘルプ" : "Help";
      btnGeometryCopy.Text = b ? "コピー" : "Copy";
      chkGeometryNumber.Text = b ? "ユニット番号" : "unit number";
      chkGeometryCurrent.Text = b ? "現在のユニット" : "current unit";
      chkGeometryMesh.Text = b ? "メッシュ" : "mesh";
      btnGeometryPlot.Text = b ? "プロット" : "Plot";
      lblGeometryCoordinate.Text = b ? "座標" + u + ":" : "coordinate" + u + ":";
      lblGeometryDirection.Text = b ? "向き:" : "direction:";
      lblGeometryMaterial.Text = b ? "物性値:" : "material:";
      lblGeometryName.Text = b ? "名前:" : "name:";
      lblGeometryShape.Text = b ? "形状:" : "shape:";
      btnGeometryAppend.Text = b ? "追加" : "Append";
      btnGeometryDelete.Text = b ? "削除" : "Delete";
      btnGeometryInsert.Text = b ? "挿入" : "Insert";
      lblGeometryNo.Text = b ? "ユニット番号:" : "unit number:";
      tabSource.Text = b ? "波源・観測点" : "Source/Point";
      rbnPlanewave.Text = b ? "平面波入射" : "plane wave";
      rbnFeed.Text = b ? "給電点" : "feed";
      grpPlanewavePol.Text = b ? "偏波" : "polarization";
      rbnPlanewavePol1.Text = b ? "水平偏波" : "horizontal";
      rbnPlanewavePol0.Text = b ? "垂直偏波" : "vertical";
      grpPlanewaveDirection.Text = b ? "入射方向" : "incidence";
      lblPlanewavePhi.Text = b ? "φ[度]：" : "phi[deg]:";
      lblPlanewaveTheta.Text = b ? "θ[度]：" : "theta[deg]:";
      lblFeed7.Text = b ? "Z0[Ω]" : "Z0[ohm]";
      lblFeed5.Text = b ? "電圧[V]" : "voltage[V]";
      lblFeed1.Text = b ? "向き" : "dir.";
      lblFeedR.Text = b ? "内部抵抗[Ω]" : "resistance[ohm]";
      grpPoint.Text = b ? "観測点" : "point";
      lblPoint1.Text = b ? "向き" : "dir.";
      lblPointProp.Text = b ? "第1観測点の伝搬方向" : "propagation at point 1";
      tabPost1.Text = b ? "図形出力制御(1)" : "Figure output(1)";
      chkMatchingLoss.Text = b ? "整合損を含む" : "with matching loss";
      grpPlotTime.Text = b ? "時間特性(2D)" : "time domain (2D)";
      chkPlotIter.Text = b ? "収束状況" : "convergence";
      chkPlotPoint.Text = b ? "観測点波形・スペクトル" : "point waveform/spectrum";
      chkPlotFeed.Text = b ? "給電点波形・スペクトル" : "feed waveform/spectrum";
      grpFar2d.Text = b ? "遠方界全方向(3D)" : "far field, all directions (3D)";
      lblFar2dObj.Text = b ? "物体表示：" : "object:";
      chkFar2d.Text = b ? "図形出力する" : "output";
      grpFar2dScale.Text = b ? "スケール" : "scale";
      lblFar2dScaleMax.Text = b ? "最大" : "max";
      lblFar2dScaleMin.Text = b ? "最小" : "min";
      chkFar2dScale.Text = b ? "自動スケール" : "auto scale";
      grpFar2dComponent.Text = b ? "成分" : "component";
      chkFar2dComponent6.Text = b ? "左旋円偏波" : "LHCP";
      chkFar2dComponent5.Text = b ? "右旋円偏波" : "RHCP";
      chkFar2dComponent4.Text = b ? "副軸" : "minor";
      chkFar2dComponent3.Text = b ? "主軸" : "major";
      chkFar2dComponent2.Text = b ? "φ成分" : "phi";
      chkFar2dComponent1.Text = b ? "θ成分" : "theta";
      chkFar2dComponent0.Text = b ? "絶対値" : "abs";
      grpFar2dDivision.Text = b ? "角度分割数" : "divisions";
      lblFar2dDivision1.Text = b ? "φ方向：" : "phi:";
      lblFar2dDivision0.Text = b ? "θ方向：" : "theta:";
      grpPlotFreq.Text = b ? "周波数特性(2D)" : "frequency domain (2D)";
      lblPlotFreqScaleDiv.Text = b ? "分割数" : "div";
      lblPlotFreqScaleMax.Text = b ? "最大" : "max";
      chkPlotFreq6Auto.Text = b ? "自動スケール" : "auto scale";
      chkPlotFreq5Auto.Text = b ? "自動スケール" : "auto scale";
      chkPlotFreq4Auto.Text = b ? "自動スケール" : "auto scale";
      chkPlotFreq3Auto.Text = b ? "自動スケール" : "auto scale";
      chkPlotFreq2Auto.Text = b ? "自動スケール" : "auto scale";
      chkPlotFreq1Auto.Text = b ? "自動スケール" : "auto scale";
      lblPlotFreqDiv.Text = b ? "周波数軸分割数：" : "frequency divisions:";
      lblFar0dPhi.Text = b ? "φ[度]：" : "phi[deg]:";
      chkPlotFreq6.Text = b ? "遠方界[dB]" : "far field[dB]";
      chkPlotFreq5.Text = b ? "結合度[dB]" : "coupling[dB]";
      lblPlotFreqScaleMin.Text = b ? "最小" : "min";
      lblFar0dTheta.Text = b ? "θ[度]：" : "theta[deg]:";
      chkPlotFreq0.Text = b ? "スミスチャート" : "Smith chart";
      chkPlotFreq4.Text = b ? "Sパラメーター[dB]" : "S-parameter[dB]";
      chkPlotFreq3.Text = b ? "反射係数[dB]" : "reflection[dB]";
      chkPlotFreq2.Text = b ? "入力アドミッタンス[mS]" : "input admittance[mS]";
      chkPlotFreq1.Text = b ? "入力インピーダンス[Ω]" : "input impedance[ohm]";
      grpFar1d.Text = b ? "遠方界面上(2D)" : "far field on a plane (2D)";
      chkFar1dNorm.Text = b ? "最大値で正規化" : "normalize by max";
      rbnFar1dStyle1.Text = b ? "XYプロット" : "XY plot";
      chkFar1dComponent2.Text = b ? "左右円偏波" : "RHCP/LHCP";
      grpFar1dScale.Text = b ? "スケール" : "scale";
      lblFar1dScaleDiv.Text = b ? "分割数" : "div";
      lblFar1dScaleMax.Text = b ? "最大" : "max";
      chkFar1dScale.Text = b ? "自動スケール" : "auto scale";
      lblFar1dScaleMin.Text = b ? "最小" : "min";
      rbnFar1dStyle0.Text = b ? "円プロット" : "polar plot";
      chkFar1dComponent1.Text = b ? "主軸/副軸" : "major/minor";
      chkFar1dComponent0.Text = b ? "θ/φ成分" : "theta/phi";
      lblFar1d3.Text = b ? "一定角度[度]" : "angle[deg]";
      lblFar1d2.Text = b ? "角度分割数" : "divisions";
      lblFar1d1.Text = b ? "面の向き" : "plane";
      tabPost2.Text = b ? "図形出力制御(2)" : "Figure output(2)";
      grpNear2d.Text = b ? "近傍界面上(2D+3D)" : "near field on a plane (2D+3D)";
      lblNear2dFrame.Text = b ? "フレーム数：" : "frames:";
      chkNear2d2dA.Text = b ? "2D動画" : "2D animation";
      chkNear2dZoom.Text = b ? "一部拡大" : "zoom";
      lblNear2dZoomV0.Text = b ? "縦方向" + u + ":" : "vertical" + u + ":";
      lblNear2dZoomH0.Text = b ? "横方向" + u + ":" : "horizontal" + u + ":";
      chkNear2dNoinc.Text = b ? "入射波を除く" : "without incidence";
      lblNear2dContour.Text = b ? "描画方法：" : "drawing:";
      grpNear2dScale.Text = b ? "スケール" : "scale";
      chkNear2dScale.Text = b ? "自動スケール" : "auto scale";
      lblNear2dScaleMin.Text = b ? "最小" : "min";
      lblNear2dScaleMax.Text = b ? "最大" : "max";
      lblNear2d1.Text = b ? "成分" : "comp.";
      lblNear2d3.Text = b ? "面の位置" + u : "position" + u;
      lblNear2d2.Text = b ? "面の向き" : "plane";
      chkNear2dObj.Text = b ? "物体を描く" : "draw objects";
      grpNear1d.Text = b ? "近傍界線上(2D)" : "near field on a line (2D)";
      chkNear1dNoinc.Text = b ? "入射波を除く" : "without incidence";
      lblNear1d3.Text = b ? "線の位置" + u : "position" + u;
      lblNear1d2.Text = b ? "線の向き" : "line";
      lblNear1d1.Text = b ? "成分" : "comp.";
      grpNear1dScale.Text = b ? "スケール" : "scale";
      chkNear1dScale.Text = b ? "自動スケール" : "auto scale";
      lblNear1dScaleMin.Text = b ? "最小" : "min";
      lblNear1dScaleMax.Text = b ? "最大" : "max";
      lblNear1dScaleDiv.Text = b ? "分割数" : "div";
      btnEv2d.Text = b ? "図形出力表示2D" : "Show 2D";
      btnPost.Text = b ? "図形出力" : "Figure output";
      btnEv3d.Text = b ? "図形出力表示3D" : "Show 3D";

      // Both lists have the same number of items in both languages, so SetItems keeps the same
      // choice across the switch.
      SetItems(cboGeometryShape, b ? new object[] { "直方体", "楕円体", "円柱", "三角柱", "角錐台", "円錐台" } : new object[] { "rectangle", "ellipsoid", "cylinder", "triangle prism", "pyramid", "cone" });
      SetItems(cboNear2dContour, b ? new object[] { "カラー", "等高線", "カラー+等高線" } : new object[] { "color", "contour", "color+contour" });
      // Refills the material list while keeping the current choice. On the first call, before any
      // item exists, the index is -1 and is clamped to 0.
      UpdateMaterialList(cboGeometryMaterial.SelectedIndex);
    }

    // the list's items in another language, the same item chosen (the first if none was)
    private void SetItems(ComboBox cbo, object[] items) {
      // Records the index before Clear, because clearing the items drops the selection.
      int i = cbo.SelectedIndex;
      cbo.Items.Clear();
      cbo.Items.AddRange(items);
      // The selection is restored by position, with -1 raised to 0, so the list always has a
      // choice afterwards.
      cbo.SelectedIndex = Math.Max(i, 0);
    }
    #endregion
  }
}
