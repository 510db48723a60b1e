/*
 * A Windows Forms window that reads a page-structured 3D model text file and draws the current
 * page with OpenGL through an OpenTK GLControl. The constructor parses the command line, then the
 * ini file, loads the model with read_ev3 and precomputes per-page centres, radii and face
 * normals. The GLControl events set the projection and view from the shared Theta, Phi, fZoom and
 * iPage fields, and draw renders the items of the page. Toolbar and mouse handlers change those
 * fields, then call setPers and/or setView and refresh. Closing writes window placement and angles
 * back to the ini file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace ev3d_otk
{
    public class ev3d_otk : Form
    {
        /// <summary>
        /// Entry point; the form's constructor takes the raw command-line arguments so getArgs can
        /// read options and the model file name.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ev3d_otk(args));
        }

        /// <summary>
        /// Model file path; getArgs replaces it with the last argument that is not an option.
        /// </summary>
        string ev3File = "ev.ev3";
        readonly string iniFile = "ev3d_otk.ini";
        /// <summary>
        /// Default size of the GL drawing area, not of the whole window; the constructor adds the
        /// toolbar and status bar heights.
        /// </summary>
        readonly int Width_win_0 = 600;     // ウィンドウサイズ既定値
        readonly int Height_win_0 = 600;
        /// <summary>
        /// At fZoom 1 the camera sits at fZoom0 × Rmax from the page centre, e.g. 3 × 1.5 = 4.5
        /// units for Rmax 1.5.
        /// </summary>
        readonly double fZoom0 = 3.0;           // モデルサイズの何倍の距離にカメラを置くか
        /// <summary>
        /// Drawable items of every page in file order; only the first NData slots are filled, the
        /// rest stay null.
        /// </summary>
        ev3_t[] Data;       // Gデータ読み込みメモリーポインタ
        /// <summary>
        /// Text lines per page, indexed by page; a page with no "-4" lines keeps a null entry,
        /// which draw checks.
        /// </summary>
        string[][] strData;
        /// <summary>
        /// Has NPage + 1 entries, so page ip owns Data[newPage[ip]] up to but excluding
        /// Data[newPage[ip + 1]].
        /// </summary>
        int[] newPage;      // 各ページの開始位置
        int NData;          // データ数
        int NPage;          // ページ数
        /// <summary>
        /// Polar angle from +Z in degrees, clamped to 0..180 by dragging; Phi is the azimuth from
        /// +X in degrees, kept in 0..360.
        /// </summary>
        double Theta = 60;
        double Phi = 30;
        /// <summary>
        /// Camera-distance multiplier: values below 1 move the camera closer and enlarge the model.
        /// </summary>
        double fZoom = 1.0;
        Vector3[] Center;   // モデル中央座標
        /// <summary>
        /// Half the diagonal of each page's bounding box; it scales camera distance and the
        /// near/far planes.
        /// </summary>
        float[] Rmax;       // 中心から最遠点までの距離の最大値
        /// <summary>
        /// Set when any size or angle option is given, which makes readIni keep the window size and
        /// angles from the arguments instead of the ini file.
        /// </summary>
        bool bArgs;         // 引数設定
        int Left_win;           // ウィンドウ位置
        int Top_win;
        int Width_win;          // ウィンドウサイズ
        int Height_win;
        int iPage;              // ページ
        bool bMouseDrag;        // ドラッグ
        int Xold;               // ドラッグ前の座標
        int Yold;
        bool bFlatShade;        // 平面シェーディング
        bool bWireFrame;        // ワイヤーフレーム
        bool bBackBlack;        // 背景色黒
        private System.ComponentModel.IContainer components;
        private OpenTK.GLControl glControl;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripButton tsbFirst;
        private System.Windows.Forms.ToolStripButton tsbPrev;
        private System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripButton tsbLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbX;
        private System.Windows.Forms.ToolStripButton tsbY;
        private System.Windows.Forms.ToolStripButton tsbZ;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbZoomInit;
        private System.Windows.Forms.ToolStripButton tsbZoomIn;
        private System.Windows.Forms.ToolStripButton tsbZoomOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private System.Windows.Forms.ToolStripStatusLabel tssInfo1;
        private System.Windows.Forms.ToolStripStatusLabel tssInfo2;
        private System.Windows.Forms.ToolStripStatusLabel tssInfo3;
        private System.Windows.Forms.ToolStripStatusLabel tssPx;
        private System.Windows.Forms.ToolStripStatusLabel tssDirection;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripButton tsbFillWire;
        private System.Windows.Forms.ToolStripButton tsbBackColor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbShade;
        private TextBox txtString;
        private PictureBox picAxis;
        private System.Windows.Forms.ToolStripButton tsbAxis;
        private System.Windows.Forms.ToolStripButton tsbTitle;

        public ev3d_otk(string[] args)
        {
            InitializeComponent();

            // Defaults go in first so getArgs and readIni can overwrite them; getArgs must run
            // before readIni because readIni tests bArgs.
            Width_win = Width_win_0;      // ウィンドウサイズ既定値を設定
            Height_win = Height_win_0;
            getArgs(args);  // 引数の取得
            readIni();
            // Manual start position is needed for the Left and Top values from the ini file to
            // take effect.
            StartPosition = FormStartPosition.Manual;
            this.Left = Left_win;         // ウィンドウ位置を仮設定
            this.Top = Top_win;
            // Width_win and Height_win describe the GL area, so the strip heights are added to get
            // the client height.
            this.ClientSize = new Size(Width_win, Height_win + toolStrip.Height + statusStrip.Height); // ウィンドウサイズ設定
            if (!File.Exists(ev3File))
            {
                MessageBox.Show("ファイル " + ev3File + " がありません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here leaves NPage at 0, so setPers, setView and draw all return at
                // once and the window stays empty.
                return;
            }
            read_ev3();     // 点群情報の読み込み
            if (NPage == 0 || NData == 0)
            {
                MessageBox.Show("ファイル " + ev3File + " にデータがありません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Centres and radii must exist before the first Resize or Paint, since setPers,
            // setView and draw index Center and Rmax by iPage.
            setup_center(); // モデル中央座標
            setup_normal(); // 法線ベクトルを計算する
            iPage = 0;                  // ページを初期化
            setPageButtonStatus();      // ページボタンの状態
            this.Text = string.Format("ev3d (OpenTK) ({0}/{1})", iPage + 1, NPage); // ウィンドウタイトル
        }

        // 点群情報の読み込み
        void read_ev3()
        {
            if (!File.Exists(ev3File))
            {
                return;
            }
            Regex rgNL = new Regex("\\r\\n|\\r|\\n");
            Regex rgSp = new Regex("\\s+");
            using (StreamReader rd = new StreamReader(ev3File))
            {
                try
                {
                    string text = rd.ReadToEnd();
                    tssInfo1.Text = ev3File;
                    // The size shown is the character count of the text divided by 1024 plus one,
                    // so any file shows at least 1KB.
                    tssInfo2.Text = (text.Length / 1024 + 1).ToString() + "KB";
                    tssInfo3.Text = File.GetLastWriteTime(ev3File).ToString();
                    string[] lines = rgNL.Split(text);
                    int p = 0;          // ページ数
                    int nComment = 0;       // EV3コメント除外数
                    for (int i = 0; i < lines.Length; i++)
                    {
                        string line = lines[i].Trim();
                        if (line == "-1")
                        {
                            p++;        // ページ数
                        }
                        if (line.StartsWith("-3 ") || line.StartsWith("-4 "))
                        {
                            // Each comment or text marker uses two lines, so the following line is
                            // skipped and both are left out of the Data capacity estimate.
                            nComment += 2;      // EV3コメント
                            i++;
                        }
                    }
                    newPage = new int[p + 1];
                    strData = new string[p][];
                    // Upper bound on item count: every line that is not a marker pair could be an
                    // item; unused slots stay null.
                    Data = new ev3_t[lines.Length - nComment];
                    NPage = 0;
                    NData = 0;
                    int nText = 0;
                    for (int i = 0; i < lines.Length; i++)
                    {
                        string line = lines[i].Trim();
                        string[] tokens = rgSp.Split(line);
                        if (tokens[0] == "-1")
                        {
                            newPage[NPage] = NData;
                            NPage++;
                            // Text line counter restarts at each page so each page's lines start
                            // at index 0.
                            nText = 0;
                        }
                        else if (tokens[0] == "-3")   // EV3コメント
                        {
                            i++;
                        }
                        else if (tokens[0] == "-4")   // EV3文字列データ
                        {
                            // Array.Resize creates the array when the page entry is still null,
                            // and grows it by one line per "-4" marker.
                            Array.Resize(ref strData[NPage - 1], nText + 1);
                            // The pre-increment consumes the next raw line as the text, so that
                            // line is never parsed as an item.
                            strData[NPage - 1][nText] = lines[++i];
                            nText++;
                        }
                        else
                        {
                            // A token that does not parse gives 0 vertices, and the length test
                            // below still needs more than 4 tokens.
                            int.TryParse(tokens[0], out int nvtx);
                            if (tokens.Length > nvtx * 3 + 4)
                            {
                                int nd = NData;
                                Data[nd] = new ev3_t();
                                Data[nd].nvtx = nvtx;
                                Data[nd].vtx = new double[nvtx, 3];
                                Data[nd].rgb = new byte[3];
                                Data[nd].normal = new double[3];
                                for (int j = 0; j < nvtx; j++)
                                {
                                    for (int k = 0; k < 3; k++)
                                    {
                                        // Coordinates start at token 2 because token 1 is skipped;
                                        // vertex j's x, y, z are tokens 3j+2 to 3j+4.
                                        double.TryParse(tokens[(j * 3) + 2 + k], out Data[nd].vtx[j, k]);
                                    }
                                }
                                for (int k = 0; k < 3; k++)
                                {
                                    byte.TryParse(tokens[(nvtx * 3) + 2 + k], out Data[nd].rgb[k]);
                                }
                                NData++;
                            }
                        }
                    }
                    // Closes the last page so newPage[NPage] marks the end of its items.
                    newPage[NPage] = NData;
                }
                catch (Exception e)
                {
                    // Any parsing exception is shown with its stack trace; counts reached so far
                    // stay as they were.
                    MessageBox.Show(e.Message + "\n" + e.StackTrace, "read_ev3");
                }
            }
        }

        // 三次元表示
        void draw()
        {
            if (NPage == 0)
            {
                return;
            }
            for (int i = newPage[iPage]; i < newPage[iPage + 1]; i++)
            {
                int imax = Data[i].nvtx;
                double per = 1.0;       // 光の強さ
                // Brightness is only computed for filled polygons; points, lines, wireframe and
                // flat-shade mode keep full colour.
                if (imax > 2 && bFlatShade == false && bWireFrame == false)
                {
                    double rr = fZoom0 * fZoom * Rmax[iPage];
                    Vector3 xyz = polar2xyz(rr, Theta, Phi);
                    // Cosine between the unit face normal and the direction to the camera, found
                    // from the same eye position that setView uses.
                    per = (Data[i].normal[0] * xyz.X + Data[i].normal[1] * xyz.Y + Data[i].normal[2] * xyz.Z) / xyz.Length;
                    // The absolute value lights both sides alike, and the mapping puts brightness
                    // in 0.5..1: a face toward the camera gets 1, an edge-on face 0.5.
                    per = (Math.Abs(per) + 1.0) / 2.0;
                }
                double r = (per * Data[i].rgb[0]) / 255.0;
                double g = (per * Data[i].rgb[1]) / 255.0;
                double b = (per * Data[i].rgb[2]) / 255.0;
                GL.Color4(r, g, b, 1.0);    // 面の色
                // One vertex draws a point, two a line, three or more a polygon, or its outline in
                // wireframe mode.
                if (imax == 1)
                {
                    GL.Begin(PrimitiveType.Points);
                }
                else if (imax == 2)
                {
                    GL.Begin(PrimitiveType.LineStrip);
                }
                else
                {
                    if (bWireFrame)
                        GL.Begin(PrimitiveType.LineLoop);
                    else
                        GL.Begin(PrimitiveType.Polygon);
                }
                for (int k = 0; k < imax; k++)
                {
                    GL.Vertex3(Data[i].vtx[k, 0], Data[i].vtx[k, 1], Data[i].vtx[k, 2]);
                }
                GL.End();
            }
            if (strData[iPage] != null)
            {
                // 文字列
                string str = string.Empty;
                int nMax = 0;
                for (int i = 0; i < strData[iPage].Length; i++)
                {
                    str += strData[iPage][i] + Environment.NewLine;
                    nMax = Math.Max(nMax, strData[iPage][i].Length);
                }
                float em1 = txtString.Font.Size;
                // Sizes the box from the longest line and the line count, e.g. 20 characters at
                // 10.8 pt give 194 px wide, and 3 lines give 58 px high.
                txtString.Width = (int)(nMax * em1 * 0.9);
                txtString.Height = (int)(strData[iPage].Length * em1 * 1.8);
                txtString.Text = str.Trim();
            }
            else
            {
                txtString.Text = string.Empty;
            }
        }

        // OpenGL初期化
        void glControl_Load(object sender, EventArgs e)
        {
            // Depth testing lets nearer faces hide farther ones whatever order the items are drawn
            // in.
            GL.ClearColor(System.Drawing.Color.White);
            GL.Enable(EnableCap.DepthTest);
        }

        // リサイズ
        void glControl_Resize(object sender, EventArgs e)
        {
            // The viewport and aspect ratio must follow the control size, so the projection is
            // rebuilt on every resize.
            GL.Viewport(0, 0, glControl.Width, glControl.Height);
            setPers();
            setView();
            tssPx.Text = string.Format("{0}x{1}px", glControl.Width, glControl.Height);
            // Keeps the axis box at the bottom-left of the GL area, which starts below the
            // toolbar.
            picAxis.Top = glControl.Height - picAxis.Height + toolStrip.Height;
        }

        // 透視投影変換
        void setPers()
        {
            if (NPage == 0 || NData == 0)
            {
                return;
            }
            GL.MatrixMode(MatrixMode.Projection);
            float fovy = (float)(45 * Math.PI / 180);
            float aspect = (float)glControl.Width / glControl.Height;
            float near = 0.01f * Rmax[iPage];
            float far = 100f * Rmax[iPage];
            Matrix4 mPers = Matrix4.CreatePerspectiveFieldOfView(fovy, aspect, near, far);
            GL.LoadMatrix(ref mPers);
        }

        // 視点設定
        void setView()
        {
            if (NPage == 0 || NData == 0)
            {
                return;
            }
            GL.MatrixMode(MatrixMode.Modelview);
            double r = fZoom0 * fZoom * Rmax[iPage];
            Vector3 eye = polar2xyz(r, Theta, Phi);
            // The up vector is tangent to the sphere toward rising Z, so it is never parallel to
            // the view direction, even at Theta 0 or 180.
            Vector3 up = polar2up(Theta, Phi);
            Matrix4 mLookat = Matrix4.LookAt(eye + Center[iPage], Center[iPage], up);
            GL.LoadMatrix(ref mLookat);
            tssDirection.Text = string.Format("θ={0:0}度 φ={1:0}度", Theta, Phi);
        }

        // ペイント
        void glControl_Paint(object sender, PaintEventArgs e)
        {
            glControl_Paint(e.Graphics);
        }
        void glControl_Paint(Graphics g)
        {
            // Both buffers must be cleared each frame because depth testing is on.
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            draw();
            glControl.SwapBuffers();
        }

        // マウスをクリックしたら向きを変える予約
        void glControl_MouseDown(object sender, MouseEventArgs e)
        {
            bMouseDrag = true;
            Xold = e.X;
            Yold = e.Y;
        }
        void glControl_MouseUp(object sender, MouseEventArgs e)
        {
            bMouseDrag = false;
        }

        // マウスを動かしたら表示を更新
        void glControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (bMouseDrag)
            {
                // Degrees per pixel shrink as the control grows: for 600 + 600 pixels k is about
                // 0.42, so a 120-pixel drag turns the view about 50 degrees.
                double k = 500.0 / (glControl.Width + glControl.Height);
                Theta -= k * (e.Y - Yold);
                Phi -= k * (e.X - Xold);
                // Theta is clamped rather than wrapped so the camera never crosses a pole and
                // flips the up vector.
                if (Theta < 0)
                {
                    Theta = 0;
                }
                if (Theta > 180)
                {
                    Theta = 180;
                }
                // Phi wraps into 0..360 so the status text and the saved angle stay in that range.
                if (Phi > 360)
                {
                    Phi -= 360;
                }
                if (Phi < 0)
                {
                    Phi += 360;
                }
                tssDirection.Text = string.Format("θ={0:0}度 φ={1:0}度", Theta, Phi);
                Xold = e.X;
                Yold = e.Y;
                setView();        // 視点設定
                glControl.Refresh();
                // The axis box shows the same angles, so it is repainted with the model.
                picAxis.Invalidate();
            }
        }

        // 尺度調整
        void Zoom(object sender, EventArgs e)
        {
            if (sender == tsbZoomInit)
            {
                fZoom = 1.0;
            }
            else if (sender == tsbZoomIn)
            {
                fZoom /= 1.2;
            }
            else if (sender == tsbZoomOut)
            {
                fZoom *= 1.2;
            }
            setView();        // 視点設定
            glControl.Refresh();
        }
        void mouseWheel(object sender, MouseEventArgs e)
        {
            // Only the sign of n is used: a positive wheel delta gives a factor of 5/6 (closer)
            // and zero or negative gives 1.2 (farther).
            int n = e.Delta * SystemInformation.MouseWheelScrollLines / 120;
            fZoom *= (n > 0) ? 5.0 / 6.0 : 1.2;
            setView();        // 視点設定
            glControl.Refresh();
        }

        // X,Y,Z視点
        void tsbXYZ_Click(object sender, EventArgs e)
        {
            if (sender == tsbX)
            {
                Theta = 90;
                Phi = 0;
            }
            else if (sender == tsbY)
            {
                Theta = 90;
                Phi = 90;
            }
            else if (sender == tsbZ)
            {
                Theta = 0;
                Phi = 270;
            }
            fZoom = 1.0;
            setView();        // 視点設定
            glControl.Refresh();
            picAxis.Invalidate();
        }

        // ページ展開
        void Page_Click(object sender, EventArgs e)
        {
            if (sender == tsbFirst)
            {
                iPage = 0;
            }
            else if (sender == tsbPrev)
            {
                if (iPage > 0)
                {
                    iPage--;
                }
            }
            else if (sender == tsbNext)
            {
                if (iPage < NPage - 1)
                {
                    iPage++;
                }
            }
            else if (sender == tsbLast)
            {
                iPage = NPage - 1;
            }
            setPageButtonStatus();            // ページボタンの状態
            this.Text = string.Format("ev3d (OpenTK) ({0}/{1})", iPage + 1, NPage); // ウィンドウタイトル
            fZoom = 1.0;
            setPers();     // 透視投影変換
            setView();     // 視点設定
            glControl.Refresh();
        }

        // ウィンドウリサイズ
        void ev3d_otk_Resize(object sender, EventArgs e)
        {
            // Keeps the GL control filling the space between the toolbar and the status bar.
            glControl.Height = ClientSize.Height - toolStrip.Height - statusStrip.Height;
            glControl.Width = ClientSize.Width;
        }

        // 文字列ON/OFF
        void tsbTitle_Click(object sender, EventArgs e)
        {
            txtString.Visible = !txtString.Visible;
        }
        // XYZ軸ON/OFF
        void tsbAxis_Click(object sender, EventArgs e)
        {
            picAxis.Visible = !picAxis.Visible;
        }
        // 陰影ON/OFF
        void tsbShade_Click(object sender, EventArgs e)
        {
            bFlatShade = !bFlatShade;
            glControl.Refresh();
        }
        // 塗りつぶしon/off
        void tsbFillWire_Click(object sender, EventArgs e)
        {
            bWireFrame = !bWireFrame;
            glControl.Refresh();
        }
        // 色変更
        void tsbBackColor_Click(object sender, EventArgs e)
        {
            bBackBlack = !bBackBlack;
            // The clear colour, text box and axis box colours are switched together so text and
            // axes stay readable on either background.
            GL.ClearColor(bBackBlack ? Color.Black : Color.White);
            glControl.Refresh();
            txtString.ForeColor = (bBackBlack == false) ? Color.Black : Color.White;
            txtString.BackColor = picAxis.BackColor = ((bBackBlack == true) ? Color.Black : Color.White);
        }
        // このプログラム
        private void TsbHelp_Click(object sender, EventArgs e)
        {
            // Shows only the major and minor numbers of the product version with the usage hints.
            Version ver = new Version(Application.ProductVersion);
            MessageBox.Show(Application.ProductName
                + "\nVersion " + ver.Major.ToString() + "." + ver.Minor.ToString()
                + "\n(C) 2023-2025"
                + "\n\nマウスドラッグ : 回転"
                + "\nマウスホイール : 拡大・縮小", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 引数の取得
        void getArgs(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (i < args.Length - 1 && args[i] == "-w")         // ウィンドウ幅
                {
                    int.TryParse(args[i + 1], out int n);
                    if (n <= 0)
                    {
                        n = Width_win_0;
                    }
                    Width_win = n;
                    bArgs = true;
                    i++;
                }
                else if (i < args.Length - 1 && args[i] == "-h")    // ウィンドウ高さ
                {
                    int.TryParse(args[i + 1], out int n);
                    if (n <= 0)
                    {
                        n = Height_win_0;
                    }
                    Height_win = n;
                    bArgs = true;
                    i++;
                }
                else if (i < args.Length - 1 && args[i] == "-theta")    // polar angle
                {
                    double.TryParse(args[i + 1], out double n);
                    Theta = n;
                    bArgs = true;
                    i++;
                }
                else if (i < args.Length - 1 && args[i] == "-phi")    // azimuth angle
                {
                    double.TryParse(args[i + 1], out double n);
                    Phi = n;
                    bArgs = true;
                    i++;
                }
                else if (args[i] == "--help")
                {
                    MessageBox.Show("usage : ev3d_otk.exe [-w <width>] [-h <height>] [-theta <theta>] [-phi <phi>] [--help] [<filename>=ev.ev3]", Application.ProductName);
                }
                else       // ファイル名
                {
                    ev3File = args[i];
                }
            }
        }

        // 終了イベント
        void ev3d_otk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores a minimized window first so the position and size written are those of the
            // normal window.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            writeIni();
        }

        // Ini
        void readIni()
        {
            string iPath = Path.Combine(Application.StartupPath, iniFile);
            if (!File.Exists(iPath))
            {
                return;
            }
            using (StreamReader rd = new StreamReader(iPath))
            {
                try
                {
                    string rLine;
                    while ((rLine = rd.ReadLine()) != null)
                    {
                        string[] pair = rLine.Split(new char[] { '=' });
                        if (pair.Length >= 2)
                        {
                            string[] values = pair[1].Split(new char[] { ',' });
                            if (pair[0] == "Version")
                            {
                                // Each part is parsed and discarded, so a malformed Version line
                                // throws and ends reading through the catch below.
                                int.Parse(values[0]);
                                int.Parse(values[1]);
                            }
                            else if (pair[0] == "Window")
                            {
                                int.TryParse(values[0], out int iLeft);
                                if (iLeft < 0)
                                {
                                    iLeft = 0;
                                }
                                int.TryParse(values[1], out int iTop);
                                if (iTop < 0)
                                {
                                    iTop = 0;
                                }
                                int.TryParse(values[2], out int iWidth);
                                if (iWidth <= 0)
                                {
                                    iWidth = Width_win_0;
                                }
                                int.TryParse(values[3], out int iHeight);
                                if (iHeight <= 0)
                                {
                                    iHeight = Height_win_0;
                                }
                                Left_win = iLeft;
                                Top_win = iTop;
                                if (!bArgs)                 // 引数でサイズ未指定のみ反映
                                {
                                    Width_win = iWidth;
                                    Height_win = iHeight;
                                }
                            }
                            else if (pair[0] == "Angle")
                            {
                                if (!bArgs)                 // 引数未指定のみ反映
                                {
                                    double.TryParse(values[0], NumberStyles.Float, CultureInfo.InvariantCulture, out Theta);
                                    double.TryParse(values[1], NumberStyles.Float, CultureInfo.InvariantCulture, out Phi);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "readIni");
                }
            }
        }
        /// <summary>
        /// Writes the GL control size rather than the form size, matching what readIni and the
        /// constructor expect. Angles are written with one decimal place and a decimal point in
        /// every locale, so that the comma stays the field separator; an angle of 0 writes
        /// nothing for its field, and readIni reads that back as 0.
        /// </summary>
        void writeIni()
        {
            using (StreamWriter sw = new StreamWriter(Path.Combine(Application.StartupPath, iniFile)))
            {
                try
                {
                    Version ver = new Version(Application.ProductVersion);
                    sw.WriteLine("Version={0},{1}", ver.Major, ver.Minor);
                    sw.WriteLine("Window={0},{1},{2},{3}", this.Left, this.Top, glControl.Width, glControl.Height);
                    sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "Angle={0:#.#},{1:#.#}", Theta, Phi));
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "writeIni");
                }
            }
        }

        // ページボタンの状態
        void setPageButtonStatus()
        {
            // With a single page all four buttons are disabled; Prev and Next are also disabled at
            // the first and last page.
            tsbFirst.Enabled = NPage > 1;
            tsbPrev.Enabled = NPage > 1 && iPage > 0;
            tsbNext.Enabled = NPage > 1 && iPage < NPage - 1;
            tsbLast.Enabled = NPage > 1;
        }
        // モデル中央座標
        void setup_center()
        {
            Center = new Vector3[NPage];
            Rmax = new float[NPage];
            for (int ip = 0; ip < NPage; ip++)
            {
                double z, zMin = 1e10, zMax = -1e10;
                double y, yMin = 1e10, yMax = -1e10;
                double x, xMin = 1e10, xMax = -1e10;
                for (int i = newPage[ip]; i < newPage[ip + 1]; i++)
                {
                    for (int j = 0; j < Data[i].nvtx; j++)
                    {
                        x = Data[i].vtx[j, 0];
                        xMin = Math.Min(xMin, x);
                        xMax = Math.Max(xMax, x);
                        y = Data[i].vtx[j, 1];
                        yMin = Math.Min(yMin, y);
                        yMax = Math.Max(yMax, y);
                        z = Data[i].vtx[j, 2];
                        zMin = Math.Min(zMin, z);
                        zMax = Math.Max(zMax, z);
                    }
                }
                Center[ip].X = (float)(xMin + xMax) / 2.0f;
                Center[ip].Y = (float)(yMin + yMax) / 2.0f;
                Center[ip].Z = (float)(zMin + zMax) / 2.0f;
                Rmax[ip] = (float)Math.Sqrt((xMin - xMax) * (xMin - xMax) + (yMin - yMax) * (yMin - yMax) + (zMin - zMax) * (zMin - zMax)) / 2.0f;
            }
        }
        // 法線ベクトルを計算する
        void setup_normal()
        {
            for (int ip = 0; ip < NPage; ip++)
            {
                for (int i = newPage[ip]; i < newPage[ip + 1]; i++)
                {
                    // 頂点の並び順は必ず反時計回りでなければならない。
                    if (Data[i].nvtx > 2)
                    {
                        int n = Data[i].nvtx == 3 ? 0 : 3;
                        double[] t = new double[3];
                        double[] v0 = new double[3];
                        double[] v1 = new double[3];
                        v0[0] = Data[i].vtx[1, 0] - Data[i].vtx[n, 0];
                        v0[1] = Data[i].vtx[1, 1] - Data[i].vtx[n, 1];
                        v0[2] = Data[i].vtx[1, 2] - Data[i].vtx[n, 2];
                        v1[0] = Data[i].vtx[2, 0] - Data[i].vtx[0, 0];
                        v1[1] = Data[i].vtx[2, 1] - Data[i].vtx[0, 1];
                        v1[2] = Data[i].vtx[2, 2] - Data[i].vtx[0, 2];
                        t[0] = v0[1] * v1[2] - v0[2] * v1[1];
                        t[1] = v0[2] * v1[0] - v0[0] * v1[2];
                        t[2] = v0[0] * v1[1] - v0[1] * v1[0];
                        double dis = Math.Sqrt(t[0] * t[0] + t[1] * t[1] + t[2] * t[2]);
                        if (dis > 1e-12)
                        {
                            for (int k = 0; k < 3; k++)
                            {
                                t[k] /= -dis;       // 大きさ1にして符号を逆にする
                            }
                        }
                        for (int k = 0; k < 3; k++)
                        {
                            Data[i].normal[k] = (float)t[k];
                        }
                    }
                }
            }
        }

        // XYZ軸描画
        private void picAxis_Paint(object sender, PaintEventArgs e)
        {
            AxisXYZ(e.Graphics);
        }
        /// <summary>
        /// Draws the three axis directions as the camera sees them, projected to 2D with the same
        /// Theta and Phi as the view. Z always points straight up on screen with length
        /// r·sin(Theta), and screen y is subtracted because pixel y grows downward. For the 125 ×
        /// 116 box, r is 0.18 × 241 ≈ 43 px. Labels sit at 1.2 r, shifted 6 px to centre them
        /// roughly on the line end.
        /// </summary>
        void AxisXYZ(Graphics g)
        {
            double x0 = picAxis.Width / 2;
            double y0 = picAxis.Height / 2;
            double r = (picAxis.Width + picAxis.Height) * 0.18;
            double x, y;
            Pen p = !bBackBlack ? Pens.Black : Pens.White;
            Brush b = !bBackBlack ? Brushes.Black : Brushes.White;
            // X
            x = r * -Math.Sin(Phi * Math.PI / 180.0);
            y = r * (-Math.Cos(Theta * Math.PI / 180.0) * Math.Cos(Phi * Math.PI / 180.0));
            g.DrawLine(p, (float)x0, (float)y0, (float)(x0 + x), (float)(y0 - y));
            g.DrawString("X", Font, b, (float)(x0 + 1.2 * x - 6), (float)(y0 - 1.2 * y - 6));
            // Y
            x = r * Math.Cos(Phi * Math.PI / 180.0);
            y = r * (-Math.Cos(Theta * Math.PI / 180.0) * Math.Sin(Phi * Math.PI / 180.0));
            g.DrawLine(p, (float)x0, (float)y0, (float)(x0 + x), (float)(y0 - y));
            g.DrawString("Y", Font, b, (float)(x0 + 1.2 * x - 6), (float)(y0 - 1.2 * y - 6));
            // Z
            x = 0;
            y = r * Math.Sin(Theta * Math.PI / 180.0);
            g.DrawLine(p, (float)x0, (float)y0, (float)(x0 + x), (float)(y0 - y));
            g.DrawString("Z", Font, b, (float)(x0 + 1.2 * x - 6), (float)(y0 - 1.2 * y - 6));
        }
        // 極座標→直交座標
        Vector3 polar2xyz(double r, double theta, double phi)
        {
            double deg2Rad = Math.PI / 180.0;
            double sinT = Math.Sin(theta * deg2Rad);
            double cosT = Math.Cos(theta * deg2Rad);
            double sinP = Math.Sin(phi * deg2Rad);
            double cosP = Math.Cos(phi * deg2Rad);
            float x = (float)(r * sinT * cosP);
            float y = (float)(r * sinT * sinP);
            float z = (float)(r * cosT);
            return x * Vector3.UnitX + y * Vector3.UnitY + z * Vector3.UnitZ;
        }
        // 極座標upベクトル
        Vector3 polar2up(double theta, double phi)
        {
            double deg2Rad = Math.PI / 180.0;
            double sinT = Math.Sin(theta * deg2Rad);
            double cosT = Math.Cos(theta * deg2Rad);
            double sinP = Math.Sin(phi * deg2Rad);
            double cosP = Math.Cos(phi * deg2Rad);
            float x = (float)(-cosT * cosP);
            float y = (float)(-cosT * sinP);
            float z = (float)sinT;
            return x * Vector3.UnitX + y * Vector3.UnitY + z * Vector3.UnitZ;
        }

        /// <summary>
        /// Disposes the designer-created components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the GL control, toolbar, status bar, text box and axis box, and connects their
        /// events to the handlers. The mouse wheel is attached to the form, while drag and paint
        /// events go to the GL control. All four page buttons share Page_Click, the three axis
        /// buttons share tsbXYZ_Click and the three zoom buttons share Zoom, which tell the buttons
        /// apart by sender.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ev3d_otk));
            glControl = new OpenTK.GLControl();
            toolStrip = new ToolStrip();
            tsbFirst = new ToolStripButton();
            tsbPrev = new ToolStripButton();
            tsbNext = new ToolStripButton();
            tsbLast = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tsbX = new ToolStripButton();
            tsbY = new ToolStripButton();
            tsbZ = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            tsbZoomInit = new ToolStripButton();
            tsbZoomIn = new ToolStripButton();
            tsbZoomOut = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            tsbAxis = new ToolStripButton();
            tsbTitle = new ToolStripButton();
            tsbShade = new ToolStripButton();
            tsbFillWire = new ToolStripButton();
            tsbBackColor = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            tsbHelp = new ToolStripButton();
            statusStrip = new StatusStrip();
            tssInfo1 = new ToolStripStatusLabel();
            tssInfo2 = new ToolStripStatusLabel();
            tssInfo3 = new ToolStripStatusLabel();
            tssPx = new ToolStripStatusLabel();
            tssDirection = new ToolStripStatusLabel();
            saveFileDialog = new SaveFileDialog();
            txtString = new TextBox();
            picAxis = new PictureBox();
            toolStrip.SuspendLayout();
            statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picAxis)).BeginInit();
            SuspendLayout();
            // 
            // glControl
            // 
            glControl.BackColor = System.Drawing.Color.White;
            glControl.Location = new System.Drawing.Point(0, 35);
            glControl.Margin = new Padding(5, 4, 5, 4);
            glControl.Name = "glControl";
            glControl.Size = new System.Drawing.Size(694, 425);
            glControl.TabIndex = 0;
            glControl.VSync = false;
            glControl.Load += new System.EventHandler(glControl_Load);
            glControl.Paint += glControl_Paint;
            glControl.MouseDown += glControl_MouseDown;
            glControl.MouseMove += glControl_MouseMove;
            glControl.MouseUp += glControl_MouseUp;
            glControl.Resize += glControl_Resize;
            // 
            // toolStrip
            // 
            toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip.Items.AddRange(new ToolStripItem[] { tsbFirst, tsbPrev, tsbNext, tsbLast, toolStripSeparator1, tsbX, tsbY, tsbZ, toolStripSeparator2, tsbZoomInit, tsbZoomIn, tsbZoomOut, toolStripSeparator3, tsbAxis, tsbTitle, tsbShade, tsbFillWire, tsbBackColor, toolStripSeparator4, tsbHelp });
            toolStrip.Location = new System.Drawing.Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new System.Drawing.Size(772, 27);
            toolStrip.TabIndex = 2;
            toolStrip.Text = "toolStrip";
            // 
            // tsbFirst
            // 
            tsbFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbFirst.Image = (System.Drawing.Image)resources.GetObject("tsbFirst.Image");
            tsbFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbFirst.Name = "tsbFirst";
            tsbFirst.Size = new System.Drawing.Size(29, 24);
            tsbFirst.Text = "|<";
            tsbFirst.ToolTipText = "最初のページ";
            tsbFirst.Click += new System.EventHandler(Page_Click);
            // 
            // tsbPrev
            // 
            tsbPrev.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbPrev.Image = (System.Drawing.Image)resources.GetObject("tsbPrev.Image");
            tsbPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbPrev.Name = "tsbPrev";
            tsbPrev.Size = new System.Drawing.Size(29, 24);
            tsbPrev.Text = "<";
            tsbPrev.ToolTipText = "前のページ";
            tsbPrev.Click += new System.EventHandler(Page_Click);
            // 
            // tsbNext
            // 
            tsbNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbNext.Image = (System.Drawing.Image)resources.GetObject("tsbNext.Image");
            tsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbNext.Name = "tsbNext";
            tsbNext.Size = new System.Drawing.Size(29, 24);
            tsbNext.Text = ">";
            tsbNext.ToolTipText = "次のページ";
            tsbNext.Click += new System.EventHandler(Page_Click);
            // 
            // tsbLast
            // 
            tsbLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbLast.Image = (System.Drawing.Image)resources.GetObject("tsbLast.Image");
            tsbLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbLast.Name = "tsbLast";
            tsbLast.Size = new System.Drawing.Size(29, 24);
            tsbLast.Text = ">|";
            tsbLast.ToolTipText = "最後のページ";
            tsbLast.Click += new System.EventHandler(Page_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbX
            // 
            tsbX.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbX.Image = (System.Drawing.Image)resources.GetObject("tsbX.Image");
            tsbX.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbX.Name = "tsbX";
            tsbX.Size = new System.Drawing.Size(29, 24);
            tsbX.Text = "X";
            tsbX.ToolTipText = "X視点";
            tsbX.Click += new System.EventHandler(tsbXYZ_Click);
            // 
            // tsbY
            // 
            tsbY.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbY.Image = (System.Drawing.Image)resources.GetObject("tsbY.Image");
            tsbY.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbY.Name = "tsbY";
            tsbY.Size = new System.Drawing.Size(29, 24);
            tsbY.Text = "Y";
            tsbY.ToolTipText = "Y視点";
            tsbY.Click += new System.EventHandler(tsbXYZ_Click);
            // 
            // tsbZ
            // 
            tsbZ.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbZ.Image = (System.Drawing.Image)resources.GetObject("tsbZ.Image");
            tsbZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbZ.Name = "tsbZ";
            tsbZ.Size = new System.Drawing.Size(29, 24);
            tsbZ.Text = "Z";
            tsbZ.ToolTipText = "Z視点";
            tsbZ.Click += new System.EventHandler(tsbXYZ_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbZoomInit
            // 
            tsbZoomInit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbZoomInit.Image = (System.Drawing.Image)resources.GetObject("tsbZoomInit.Image");
            tsbZoomInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbZoomInit.Name = "tsbZoomInit";
            tsbZoomInit.Size = new System.Drawing.Size(29, 24);
            tsbZoomInit.ToolTipText = "尺度初期化";
            tsbZoomInit.Click += new System.EventHandler(Zoom);
            // 
            // tsbZoomIn
            // 
            tsbZoomIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbZoomIn.Image = (System.Drawing.Image)resources.GetObject("tsbZoomIn.Image");
            tsbZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbZoomIn.Name = "tsbZoomIn";
            tsbZoomIn.Size = new System.Drawing.Size(29, 24);
            tsbZoomIn.ToolTipText = "拡大";
            tsbZoomIn.Click += new System.EventHandler(Zoom);
            // 
            // tsbZoomOut
            // 
            tsbZoomOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbZoomOut.Image = (System.Drawing.Image)resources.GetObject("tsbZoomOut.Image");
            tsbZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbZoomOut.Name = "tsbZoomOut";
            tsbZoomOut.Size = new System.Drawing.Size(29, 24);
            tsbZoomOut.ToolTipText = "縮小";
            tsbZoomOut.Click += new System.EventHandler(Zoom);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbAxis
            // 
            tsbAxis.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbAxis.Image = (System.Drawing.Image)resources.GetObject("tsbAxis.Image");
            tsbAxis.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbAxis.Name = "tsbAxis";
            tsbAxis.Size = new System.Drawing.Size(29, 24);
            tsbAxis.ToolTipText = "XYZ軸ON/OFF";
            tsbAxis.Click += new System.EventHandler(tsbAxis_Click);
            // 
            // tsbTitle
            // 
            tsbTitle.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbTitle.Image = (System.Drawing.Image)resources.GetObject("tsbTitle.Image");
            tsbTitle.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTitle.Name = "tsbTitle";
            tsbTitle.Size = new System.Drawing.Size(29, 24);
            tsbTitle.ToolTipText = "文字列ON/OFF";
            tsbTitle.Click += new System.EventHandler(tsbTitle_Click);
            // 
            // tsbShade
            // 
            tsbShade.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbShade.Image = (System.Drawing.Image)resources.GetObject("tsbShade.Image");
            tsbShade.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbShade.Name = "tsbShade";
            tsbShade.Size = new System.Drawing.Size(29, 24);
            tsbShade.Text = "S";
            tsbShade.ToolTipText = "陰影ON/OFF";
            tsbShade.Click += new System.EventHandler(tsbShade_Click);
            // 
            // tsbFillWire
            // 
            tsbFillWire.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbFillWire.Image = (System.Drawing.Image)resources.GetObject("tsbFillWire.Image");
            tsbFillWire.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbFillWire.Name = "tsbFillWire";
            tsbFillWire.Size = new System.Drawing.Size(29, 24);
            tsbFillWire.ToolTipText = "塗りつぶしON/OFF";
            tsbFillWire.Click += new System.EventHandler(tsbFillWire_Click);
            // 
            // tsbBackColor
            // 
            tsbBackColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbBackColor.Image = (System.Drawing.Image)resources.GetObject("tsbBackColor.Image");
            tsbBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbBackColor.Name = "tsbBackColor";
            tsbBackColor.Size = new System.Drawing.Size(29, 24);
            tsbBackColor.ToolTipText = "背景色白黒反転";
            tsbBackColor.Click += new System.EventHandler(tsbBackColor_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbHelp
            // 
            tsbHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbHelp.ForeColor = System.Drawing.SystemColors.Control;
            tsbHelp.Image = (System.Drawing.Image)resources.GetObject("tsbHelp.Image");
            tsbHelp.ImageTransparentColor = System.Drawing.Color.Black;
            tsbHelp.Name = "tsbHelp";
            tsbHelp.Size = new System.Drawing.Size(29, 24);
            tsbHelp.ToolTipText = "このプログラム";
            tsbHelp.Click += new System.EventHandler(TsbHelp_Click);
            // 
            // statusStrip
            // 
            statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip.Items.AddRange(new ToolStripItem[] { tssInfo1, tssInfo2, tssInfo3, tssPx, tssDirection });
            statusStrip.Location = new System.Drawing.Point(0, 510);
            statusStrip.Name = "statusStrip";
            statusStrip.Padding = new Padding(1, 0, 18, 0);
            statusStrip.Size = new System.Drawing.Size(772, 30);
            statusStrip.TabIndex = 3;
            statusStrip.Text = "statusStrip1";
            // 
            // tssInfo1
            // 
            tssInfo1.BorderSides = ToolStripStatusLabelBorderSides.Right;
            tssInfo1.Name = "tssInfo1";
            tssInfo1.Size = new System.Drawing.Size(53, 24);
            tssInfo1.Text = "ev.ev3";
            // 
            // tssInfo2
            // 
            tssInfo2.BorderSides = ToolStripStatusLabelBorderSides.Right;
            tssInfo2.Name = "tssInfo2";
            tssInfo2.Size = new System.Drawing.Size(39, 24);
            tssInfo2.Text = "0KB";
            // 
            // tssInfo3
            // 
            tssInfo3.BorderSides = ToolStripStatusLabelBorderSides.Right;
            tssInfo3.Name = "tssInfo3";
            tssInfo3.Size = new System.Drawing.Size(4, 24);
            // 
            // tssPx
            // 
            tssPx.BorderSides = ToolStripStatusLabelBorderSides.Right;
            tssPx.Name = "tssPx";
            tssPx.Size = new System.Drawing.Size(52, 24);
            tssPx.Text = "0x0px";
            // 
            // tssDirection
            // 
            tssDirection.BorderSides = ToolStripStatusLabelBorderSides.Right;
            tssDirection.Name = "tssDirection";
            tssDirection.Size = new System.Drawing.Size(102, 24);
            tssDirection.Text = "θ=0度 φ=0度";
            // 
            // txtString
            // 
            txtString.BackColor = System.Drawing.Color.White;
            txtString.BorderStyle = BorderStyle.None;
            txtString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            txtString.Location = new System.Drawing.Point(0, 37);
            txtString.Margin = new Padding(4);
            txtString.Multiline = true;
            txtString.Name = "txtString";
            txtString.ReadOnly = true;
            txtString.Size = new System.Drawing.Size(0, 0);
            txtString.TabIndex = 4;
            txtString.WordWrap = false;
            // 
            // picAxis
            // 
            picAxis.BackColor = System.Drawing.Color.White;
            picAxis.Location = new System.Drawing.Point(0, 166);
            picAxis.Margin = new Padding(4);
            picAxis.Name = "picAxis";
            picAxis.Size = new System.Drawing.Size(125, 116);
            picAxis.TabIndex = 5;
            picAxis.TabStop = false;
            picAxis.Paint += new PaintEventHandler(picAxis_Paint);
            // 
            // ev3d_otk
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(772, 540);
            Controls.Add(picAxis);
            Controls.Add(txtString);
            Controls.Add(statusStrip);
            Controls.Add(toolStrip);
            Controls.Add(glControl);
            Font = new System.Drawing.Font("MS UI Gothic", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "ev3d_otk";
            Text = "ev3d (OpenTK)";
            FormClosing += ev3d_otk_FormClosing;
            MouseWheel += mouseWheel;
            Resize += ev3d_otk_Resize;
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picAxis)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
