/*
 * Builds the rows for the multi-machine run settings when the dialog is created, sets Japanese or
 * English labels, and keeps each input enabled only while its option is selected. The constructor
 * runs the designer setup, then adds one row per node to the scrolling panel, then sets the
 * labels. After that, CheckedChanged handlers switch controls on and off: the CPU/GPU radios, the
 * MPI checkbox for the whole panel, and each node checkbox for its own host and process fields.
 * The Initialize button restores defaults after the user confirms, and the two help buttons show
 * fixed Japanese text.
 */
using System;
using System.Windows.Forms;

namespace OpenFDTD
{
    public partial class frmCalc : Form
    {
        /// <summary>
        /// Kept so the Initialize confirmation box uses the same language that the constructor
        /// passed to setLanguage.
        /// </summary>
        private bool bJapanese = true;

        public frmCalc(int maxnode, bool bJapanese)
        {
            // Must come first because makeNodeControl reads this.Font and adds to pnlMPI, and
            // setLanguage writes to the designer's controls.
            this.InitializeComponent();

            // The three node arrays get maxnode entries, and btnInitialize_Click reads element 0,
            // so maxnode is expected to be at least 1.
            makeNodeControl(maxnode);
            this.bJapanese = bJapanese;
            setLanguage(bJapanese);
        }

        private void makeNodeControl(int maxnode)
        {
            // Row pitch is the font height plus 8 px; with a font height of 20 the rows sit at y =
            // 30, 58, 86, and so on.
            int yinc = this.Font.Height + 8;

            chkMPINode = new CheckBox[maxnode];
            txtMPIHost = new TextBox[maxnode];
            nudMPIProcess = new NumericUpDown[maxnode];

            for (int i = 0; i < maxnode; i++)
            {
                // Make Controls.
                chkMPINode[i] = new CheckBox();
                txtMPIHost[i] = new TextBox();
                nudMPIProcess[i] = new NumericUpDown();

                // No.
                chkMPINode[i].Text = (i + 1).ToString();

                // Process.
                nudMPIProcess[i].TextAlign = HorizontalAlignment.Right;
                // Each node runs between 1 and 10000 processes and starts at 1.
                nudMPIProcess[i].Maximum = 10000;
                nudMPIProcess[i].Minimum = 1;
                nudMPIProcess[i].Value = 1;

                // Y.
                int y = 30 + i * yinc;
                chkMPINode[i].AutoSize = true;
                // Moves the checkbox 2 px lower than the row top so it lines up with the text box
                // beside it.
                chkMPINode[i].Top = y + 2;
                txtMPIHost[i].Top = nudMPIProcess[i].Top = y;

                // Left.
                chkMPINode[i].Left = 10;
                txtMPIHost[i].Left = 60;

                // Width.
                txtMPIHost[i].Width = 150;
                // Places the process box 5 px right of the host box: 60 + 150 + 5 = 215.
                nudMPIProcess[i].Left = txtMPIHost[i].Left + txtMPIHost[i].Width + 5;
                nudMPIProcess[i].Width = 70;

                // Row 0 starts checked with its fields on, and its checkbox is disabled, so the
                // first node (localhost) can never be turned off; every other row starts unchecked
                // with its fields off and an empty host.
                chkMPINode[i].Checked = txtMPIHost[i].Enabled = nudMPIProcess[i].Enabled = i == 0;
                chkMPINode[i].Enabled = i > 0;
                txtMPIHost[i].Text = i == 0 ? "localhost" : string.Empty;

                // Event.
                chkMPINode[i].CheckedChanged += new System.EventHandler(this.chkMPINode_CheckedChanged);

                // Show.
                this.pnlMPI.Controls.Add(chkMPINode[i]);
                this.pnlMPI.Controls.Add(txtMPIHost[i]);
                this.pnlMPI.Controls.Add(nudMPIProcess[i]);
            }
        }

        /// <summary>
        /// All node checkboxes share this handler, which finds the row by comparing the sender with
        /// each array entry; if no entry matches, nodeno stays -1 and nothing changes.
        /// </summary>
        private void chkMPINode_CheckedChanged(object sender, EventArgs e)
        {
            // Find node no.
            int nodeno = -1;
            for (int i = 0; i < this.chkMPINode.Length; i++)
            {
                if (sender == this.chkMPINode[i])
                {
                    nodeno = i;
                    break;
                }
            }

            // Make Focus.
            if (nodeno >= 0)
            {
                this.txtMPIHost[nodeno].Enabled = this.nudMPIProcess[nodeno].Enabled = chkMPINode[nodeno].Checked;
            }
        }

        /// <summary>
        /// When b is true the labels are Japanese, otherwise English; the OK button reads "OK" in
        /// both languages, so it is not set here.
        /// </summary>
        private void setLanguage(bool b)
        {
            this.Text = b ? "計算設定" : "Calculation";

            this.grpSolver.Text = b ? "処理モード" : "solver and post";
            this.rbnSolver0.Text = b ? "分割" : "separate";
            this.rbnSolver1.Text = b ? "一括" : "bundle";

            this.lblCPUThread.Text = b ? "スレッド数:" : "threads:";
            this.lblGPUDevice.Text = b ? "デバイス番号：" : "device:";
            this.lblMPIHost.Text = b ? "ホスト名" : "hostname";
            this.lblMPIProcess.Text = b ? "プロセス数" : "processes";

            this.btnCancel.Text = b ? "キャンセル" : "Cancel";
            this.btnInitialize.Text = b ? "初期化" : "Initialize";

            this.btnMPIHelp.Visible = this.btnHelp.Visible = b; // not available in english
        }

        private void btnInitialize_Click(object sender, EventArgs e)
        {
            string str = bJapanese ? "すべての設定を初期化します。" : "Initialize all settings";
            string cap = bJapanese ? "初期化" : "Initialize";

            // Selecting rbnCPU and clearing chkMPI also fires their handlers, so the GPU inputs
            // and the MPI panel become disabled again.
            if (MessageBox.Show(str, cap, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                this.rbnSolver0.Checked = true;

                this.rbnCPU.Checked = true;
                this.nudCPUThread.Value = 8;
                this.chkGPUUM.Checked = false;
                this.nudGPUDevice.Value = 0;

                this.chkMPI.Checked = false;

                // Row 0 gets back its host "localhost" and process count; clearing the checkbox on
                // every later row also disables that row's fields through chkMPINode_CheckedChanged.
                this.txtMPIHost[0].Text = "localhost";
                this.nudMPIProcess[0].Value = 1;
                for (int i = 1; i < chkMPINode.Length; i++)
                {
                    this.chkMPINode[i].Checked = false;
                    this.txtMPIHost[i].Text = string.Empty;
                    this.nudMPIProcess[i].Value = 1;
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            string str = "";
            // Section names come from the current label texts, so the help quotes the names shown
            // on screen.
            str += "[" + grpSolver.Text + "]\n"
                + "計算と図形出力を分割するか一括するかを指定します。\n"
                + "[" + rbnSolver0.Text + "]の方が操作性に優れますが["
                + rbnSolver1.Text + "]の約2倍の計算時間とメモリーが必要になります。\n"
                + "[" + rbnSolver0.Text + "]\n"
                + "データ入力→計算→図形出力制御→図形出力→図形出力表示の順に操作します。\n"
                + "図形出力制御以降を繰り返し行うことができます。\n"
                + "[" + rbnSolver1.Text + "]\n"
                + "データ入力→図形出力制御→計算→図形出力表示の順に操作します。\n"
                + "図形出力制御を変更すると再度計算を行うことが必要です。\n\n";
            str += "[" + grpCPUGPU.Text + "]\n"
                + "CPUで計算するときは[CPU]を、GPUで計算するときは[GPU]をONにしてください。\n\n";
            str += "[CPU]\n"
                + "[スレッド数]\n"
                + "CPUで計算するときのスレッド数を入力してください。\n"
                + "物理コア数と論理コア数の間の数値を推奨します。\n\n";
            str += "[GPU]\n"
                + "[unified memory]\n"
                + "ONにするとunified memory方式で計算します。通常OFFの方が少し計算が速くなりますのでOFFにしてください。また、複数のGPUがあるときはOFFにしてください。\n"
                + "[デバイス番号]\n"
                + "通常0を入力してください。\n\n";
            str += "[" + chkMPI.Text + "]\n"
                + "1台のコンピュータに複数のグラフィックスボードが実装されているとき(マルチGPU)は[MPI]をONにしてlocalhostの[プロセス数]にグラフィックスボードの数を入力してください。\n"
                + "1台のコンピュータが複数のCPUまたはCPUコアを持っているときは[スレッド数]と[プロセス数]のどちらを指定しても計算時間と使用メモリーは同じです。\n"
                + "複数台のコンピュータを用いて計算するときは[MPIの使用方法]を参考にしてください。\n\n"
                + "(注意)\nここの設定はアプリケーション単位で管理され、個々のデータには保存されません。";

            MessageBox.Show(str, this.Text);
        }

        private void btnMPIHelp_Click(object sender, EventArgs e)
        {
            string str = "";
            // Fixed Japanese steps for setting up several machines; they do not depend on any
            // control state.
            str += "準備作業\n"
                + "1. 計算に使用するすべてのコンピュータをネットワークで接続します。(高速なネットワーク推奨)\n"
                + "2. すべてのコンピュータに同じアカウントとパスワードを設定します。\n"
                + "3. すべてのコンピュータの同じ絶対パスに4つのファイル ofd_mpi.exe, ofd_cuda_mpi.exe, msmpi.dll, smpd.exe をコピーします。\n\n";
            str += "計算\n"
                + "1. ホスト名とプロセス数を適当に設定します。CPUではスレッド数を1とし、プロセス数に物理コア数と論理コア数の間の数値を入力してください。GPUではプロセス数にグラフィックスボードの数を入力してください。\n"
                + "2. すべてのコンピュータでコマンドプロンプトで smpd -p 8677 を実行します。\n"
                + "3. [計算]をクリックします。";

            MessageBox.Show(str, this.btnMPIHelp.Text);
        }

        private void rbnCPUGPU_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios fire this handler when the choice changes, and because it reads the
            // final Checked values, the enabled state is correct whichever radio fires last.
            this.lblCPUThread.Enabled = this.nudCPUThread.Enabled = this.rbnCPU.Checked;
            this.chkGPUUM.Enabled = this.lblGPUDevice.Enabled = this.nudGPUDevice.Enabled = this.rbnGPU.Checked;
        }

        private void chkMPI_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel greys out every node row but keeps each row's own Enabled
            // setting, which takes effect again when MPI is switched back on.
            this.pnlMPI.Enabled = this.chkMPI.Checked;
        }
    }
}
