using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OpenFDTD
{
    partial class frmOption
    {
        private IContainer components;

        private Button btnCancel;
        private Button bntOK;
        private GroupBox grpUnit;
        private GroupBox grpMax;
        private Label lblMaxMesh;
        internal RadioButton rbnUnit3;
        internal RadioButton rbnUnit2;
        internal RadioButton rbnUnit1;
        internal RadioButton rbnUnit0;
        internal NumericUpDown nudMaxMesh;
        internal NumericUpDown nudMaxNear2d;
        private Label lblMaxNode;
        public CheckBox chkClose;
        private Button btnInitialize;
        private GroupBox grpWindow2d;
        internal NumericUpDown nudWindow2d1;
        internal NumericUpDown nudWindow2d0;
        private Label lblWindow2d1;
        private Label lblWindow2d0;
        internal NumericUpDown nudMaxNode;
        internal NumericUpDown nudMaxFar1d;
        private Label lblMaxFar1d;
        internal NumericUpDown nudMaxNear1d;
        internal NumericUpDown nudMaxPoint;
        internal NumericUpDown nudMaxFeed;
        internal NumericUpDown nudMaxGeometry;
        internal NumericUpDown nudMaxMaterial;
        private Label lblMaxNear2d;
        private Label lblMaxNear1d;
        private Label lblMaxPoint;
        private Label lblMaxFeed;
        private Label lblMaxGeometry;
        private Label lblMaxMaterial;
        private GroupBox grpWindow3d;
        internal NumericUpDown nudWindow3d1;
        internal NumericUpDown nudWindow3d0;
        private Label lblWindow3d1;
        private Label lblWindow3d0;
        private Button btnHelp;
        private Label lblWindow3d4;
        private Label lblWindow3d3;
        internal TextBox txtWindows3d1;
        internal TextBox txtWindows3d0;
        internal NumericUpDown nudMaxFar0d;
        private Label lblMaxFar0d;
        private GroupBox grpEv;
        internal RadioButton rbnEv1;
        internal RadioButton rbnEv0;
        internal NumericUpDown nudWindow2d2;
        private Label lblWindow2d2;
        internal NumericUpDown nudWindow3d2;
        private Label lblWindow3d2;
        internal ComboBox cboWindow2d0;
        internal NumericUpDown nudMaxLoad;
        private Label lblMaxLoad;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// Windows フォーム デザイナーで生成されたコード
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.bntOK = new System.Windows.Forms.Button();
            this.grpUnit = new System.Windows.Forms.GroupBox();
            this.rbnUnit3 = new System.Windows.Forms.RadioButton();
            this.rbnUnit2 = new System.Windows.Forms.RadioButton();
            this.rbnUnit1 = new System.Windows.Forms.RadioButton();
            this.rbnUnit0 = new System.Windows.Forms.RadioButton();
            this.grpMax = new System.Windows.Forms.GroupBox();
            this.nudMaxLoad = new System.Windows.Forms.NumericUpDown();
            this.lblMaxLoad = new System.Windows.Forms.Label();
            this.nudMaxFar0d = new System.Windows.Forms.NumericUpDown();
            this.lblMaxFar0d = new System.Windows.Forms.Label();
            this.nudMaxNode = new System.Windows.Forms.NumericUpDown();
            this.nudMaxFar1d = new System.Windows.Forms.NumericUpDown();
            this.nudMaxNear1d = new System.Windows.Forms.NumericUpDown();
            this.nudMaxPoint = new System.Windows.Forms.NumericUpDown();
            this.lblMaxFar1d = new System.Windows.Forms.Label();
            this.nudMaxFeed = new System.Windows.Forms.NumericUpDown();
            this.nudMaxGeometry = new System.Windows.Forms.NumericUpDown();
            this.lblMaxNode = new System.Windows.Forms.Label();
            this.nudMaxMaterial = new System.Windows.Forms.NumericUpDown();
            this.lblMaxNear2d = new System.Windows.Forms.Label();
            this.lblMaxNear1d = new System.Windows.Forms.Label();
            this.lblMaxPoint = new System.Windows.Forms.Label();
            this.lblMaxFeed = new System.Windows.Forms.Label();
            this.lblMaxGeometry = new System.Windows.Forms.Label();
            this.lblMaxMaterial = new System.Windows.Forms.Label();
            this.nudMaxNear2d = new System.Windows.Forms.NumericUpDown();
            this.nudMaxMesh = new System.Windows.Forms.NumericUpDown();
            this.lblMaxMesh = new System.Windows.Forms.Label();
            this.chkClose = new System.Windows.Forms.CheckBox();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.grpWindow2d = new System.Windows.Forms.GroupBox();
            this.cboWindow2d0 = new System.Windows.Forms.ComboBox();
            this.nudWindow2d2 = new System.Windows.Forms.NumericUpDown();
            this.lblWindow2d2 = new System.Windows.Forms.Label();
            this.nudWindow2d1 = new System.Windows.Forms.NumericUpDown();
            this.nudWindow2d0 = new System.Windows.Forms.NumericUpDown();
            this.lblWindow2d1 = new System.Windows.Forms.Label();
            this.lblWindow2d0 = new System.Windows.Forms.Label();
            this.grpWindow3d = new System.Windows.Forms.GroupBox();
            this.nudWindow3d2 = new System.Windows.Forms.NumericUpDown();
            this.lblWindow3d2 = new System.Windows.Forms.Label();
            this.txtWindows3d1 = new System.Windows.Forms.TextBox();
            this.txtWindows3d0 = new System.Windows.Forms.TextBox();
            this.lblWindow3d4 = new System.Windows.Forms.Label();
            this.lblWindow3d3 = new System.Windows.Forms.Label();
            this.nudWindow3d1 = new System.Windows.Forms.NumericUpDown();
            this.nudWindow3d0 = new System.Windows.Forms.NumericUpDown();
            this.lblWindow3d1 = new System.Windows.Forms.Label();
            this.lblWindow3d0 = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.grpEv = new System.Windows.Forms.GroupBox();
            this.rbnEv1 = new System.Windows.Forms.RadioButton();
            this.rbnEv0 = new System.Windows.Forms.RadioButton();
            this.grpUnit.SuspendLayout();
            this.grpMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFar0d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFar1d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxNear1d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxGeometry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxNear2d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMesh)).BeginInit();
            this.grpWindow2d.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow2d2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow2d1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow2d0)).BeginInit();
            this.grpWindow3d.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow3d2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow3d1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow3d0)).BeginInit();
            this.grpEv.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(188, 493);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // bntOK
            // 
            this.bntOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bntOK.Location = new System.Drawing.Point(86, 493);
            this.bntOK.Name = "bntOK";
            this.bntOK.Size = new System.Drawing.Size(95, 30);
            this.bntOK.TabIndex = 0;
            this.bntOK.Text = "OK";
            this.bntOK.UseVisualStyleBackColor = true;
            // 
            // grpUnit
            // 
            this.grpUnit.Controls.Add(this.rbnUnit3);
            this.grpUnit.Controls.Add(this.rbnUnit2);
            this.grpUnit.Controls.Add(this.rbnUnit1);
            this.grpUnit.Controls.Add(this.rbnUnit0);
            this.grpUnit.Location = new System.Drawing.Point(282, 12);
            this.grpUnit.Name = "grpUnit";
            this.grpUnit.Size = new System.Drawing.Size(101, 146);
            this.grpUnit.TabIndex = 6;
            this.grpUnit.TabStop = false;
            this.grpUnit.Text = "座標単位";
            // 
            // rbnUnit3
            // 
            this.rbnUnit3.AutoSize = true;
            this.rbnUnit3.Location = new System.Drawing.Point(14, 108);
            this.rbnUnit3.Name = "rbnUnit3";
            this.rbnUnit3.Size = new System.Drawing.Size(54, 27);
            this.rbnUnit3.TabIndex = 3;
            this.rbnUnit3.Text = "nm";
            this.rbnUnit3.UseVisualStyleBackColor = true;
            // 
            // rbnUnit2
            // 
            this.rbnUnit2.AutoSize = true;
            this.rbnUnit2.Location = new System.Drawing.Point(14, 80);
            this.rbnUnit2.Name = "rbnUnit2";
            this.rbnUnit2.Size = new System.Drawing.Size(54, 27);
            this.rbnUnit2.TabIndex = 2;
            this.rbnUnit2.Text = "um";
            this.rbnUnit2.UseVisualStyleBackColor = true;
            // 
            // rbnUnit1
            // 
            this.rbnUnit1.AutoSize = true;
            this.rbnUnit1.Checked = true;
            this.rbnUnit1.Location = new System.Drawing.Point(14, 52);
            this.rbnUnit1.Name = "rbnUnit1";
            this.rbnUnit1.Size = new System.Drawing.Size(59, 27);
            this.rbnUnit1.TabIndex = 1;
            this.rbnUnit1.TabStop = true;
            this.rbnUnit1.Text = "mm";
            this.rbnUnit1.UseVisualStyleBackColor = true;
            // 
            // rbnUnit0
            // 
            this.rbnUnit0.AutoSize = true;
            this.rbnUnit0.Location = new System.Drawing.Point(14, 24);
            this.rbnUnit0.Name = "rbnUnit0";
            this.rbnUnit0.Size = new System.Drawing.Size(45, 27);
            this.rbnUnit0.TabIndex = 0;
            this.rbnUnit0.Text = "m";
            this.rbnUnit0.UseVisualStyleBackColor = true;
            // 
            // grpMax
            // 
            this.grpMax.Controls.Add(this.nudMaxLoad);
            this.grpMax.Controls.Add(this.lblMaxLoad);
            this.grpMax.Controls.Add(this.nudMaxFar0d);
            this.grpMax.Controls.Add(this.lblMaxFar0d);
            this.grpMax.Controls.Add(this.nudMaxNode);
            this.grpMax.Controls.Add(this.nudMaxFar1d);
            this.grpMax.Controls.Add(this.nudMaxNear1d);
            this.grpMax.Controls.Add(this.nudMaxPoint);
            this.grpMax.Controls.Add(this.lblMaxFar1d);
            this.grpMax.Controls.Add(this.nudMaxFeed);
            this.grpMax.Controls.Add(this.nudMaxGeometry);
            this.grpMax.Controls.Add(this.lblMaxNode);
            this.grpMax.Controls.Add(this.nudMaxMaterial);
            this.grpMax.Controls.Add(this.lblMaxNear2d);
            this.grpMax.Controls.Add(this.lblMaxNear1d);
            this.grpMax.Controls.Add(this.lblMaxPoint);
            this.grpMax.Controls.Add(this.lblMaxFeed);
            this.grpMax.Controls.Add(this.lblMaxGeometry);
            this.grpMax.Controls.Add(this.lblMaxMaterial);
            this.grpMax.Controls.Add(this.nudMaxNear2d);
            this.grpMax.Controls.Add(this.nudMaxMesh);
            this.grpMax.Controls.Add(this.lblMaxMesh);
            this.grpMax.Location = new System.Drawing.Point(16, 12);
            this.grpMax.Name = "grpMax";
            this.grpMax.Size = new System.Drawing.Size(245, 392);
            this.grpMax.TabIndex = 4;
            this.grpMax.TabStop = false;
            this.grpMax.Text = "最大数 (要再起動)";
            // 
            // nudMaxLoad
            // 
            this.nudMaxLoad.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxLoad.Location = new System.Drawing.Point(135, 188);
            this.nudMaxLoad.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudMaxLoad.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxLoad.Name = "nudMaxLoad";
            this.nudMaxLoad.Size = new System.Drawing.Size(100, 30);
            this.nudMaxLoad.TabIndex = 11;
            this.nudMaxLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxLoad.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // lblMaxLoad
            // 
            this.lblMaxLoad.AutoSize = true;
            this.lblMaxLoad.Location = new System.Drawing.Point(12, 192);
            this.lblMaxLoad.Name = "lblMaxLoad";
            this.lblMaxLoad.Size = new System.Drawing.Size(121, 23);
            this.lblMaxLoad.TabIndex = 10;
            this.lblMaxLoad.Text = "集中定数最大数:";
            // 
            // nudMaxFar0d
            // 
            this.nudMaxFar0d.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxFar0d.Location = new System.Drawing.Point(135, 220);
            this.nudMaxFar0d.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudMaxFar0d.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxFar0d.Name = "nudMaxFar0d";
            this.nudMaxFar0d.Size = new System.Drawing.Size(100, 30);
            this.nudMaxFar0d.TabIndex = 13;
            this.nudMaxFar0d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxFar0d.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // lblMaxFar0d
            // 
            this.lblMaxFar0d.AutoSize = true;
            this.lblMaxFar0d.Location = new System.Drawing.Point(12, 224);
            this.lblMaxFar0d.Name = "lblMaxFar0d";
            this.lblMaxFar0d.Size = new System.Drawing.Size(121, 23);
            this.lblMaxFar0d.TabIndex = 12;
            this.lblMaxFar0d.Text = "遠方界点最大数:";
            // 
            // nudMaxNode
            // 
            this.nudMaxNode.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxNode.Location = new System.Drawing.Point(135, 348);
            this.nudMaxNode.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxNode.Name = "nudMaxNode";
            this.nudMaxNode.Size = new System.Drawing.Size(100, 30);
            this.nudMaxNode.TabIndex = 21;
            this.nudMaxNode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxNode.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // nudMaxFar1d
            // 
            this.nudMaxFar1d.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxFar1d.Location = new System.Drawing.Point(135, 252);
            this.nudMaxFar1d.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxFar1d.Name = "nudMaxFar1d";
            this.nudMaxFar1d.Size = new System.Drawing.Size(100, 30);
            this.nudMaxFar1d.TabIndex = 15;
            this.nudMaxFar1d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxFar1d.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // nudMaxNear1d
            // 
            this.nudMaxNear1d.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxNear1d.Location = new System.Drawing.Point(135, 284);
            this.nudMaxNear1d.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudMaxNear1d.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxNear1d.Name = "nudMaxNear1d";
            this.nudMaxNear1d.Size = new System.Drawing.Size(100, 30);
            this.nudMaxNear1d.TabIndex = 17;
            this.nudMaxNear1d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxNear1d.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // nudMaxPoint
            // 
            this.nudMaxPoint.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxPoint.Location = new System.Drawing.Point(135, 156);
            this.nudMaxPoint.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudMaxPoint.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxPoint.Name = "nudMaxPoint";
            this.nudMaxPoint.Size = new System.Drawing.Size(100, 30);
            this.nudMaxPoint.TabIndex = 9;
            this.nudMaxPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxPoint.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // lblMaxFar1d
            // 
            this.lblMaxFar1d.AutoSize = true;
            this.lblMaxFar1d.Location = new System.Drawing.Point(12, 256);
            this.lblMaxFar1d.Name = "lblMaxFar1d";
            this.lblMaxFar1d.Size = new System.Drawing.Size(121, 23);
            this.lblMaxFar1d.TabIndex = 14;
            this.lblMaxFar1d.Text = "遠方界面最大数:";
            // 
            // nudMaxFeed
            // 
            this.nudMaxFeed.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxFeed.Location = new System.Drawing.Point(135, 124);
            this.nudMaxFeed.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudMaxFeed.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxFeed.Name = "nudMaxFeed";
            this.nudMaxFeed.Size = new System.Drawing.Size(100, 30);
            this.nudMaxFeed.TabIndex = 7;
            this.nudMaxFeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxFeed.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // nudMaxGeometry
            // 
            this.nudMaxGeometry.Increment = new decimal(new int[] {10000, 0, 0, 0});
            this.nudMaxGeometry.Location = new System.Drawing.Point(135, 92);
            this.nudMaxGeometry.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
            this.nudMaxGeometry.Minimum = new decimal(new int[] {10000, 0, 0, 0});
            this.nudMaxGeometry.Name = "nudMaxGeometry";
            this.nudMaxGeometry.Size = new System.Drawing.Size(100, 30);
            this.nudMaxGeometry.TabIndex = 5;
            this.nudMaxGeometry.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxGeometry.Value = new decimal(new int[] {10000, 0, 0, 0});
            // 
            // lblMaxNode
            // 
            this.lblMaxNode.AutoSize = true;
            this.lblMaxNode.Location = new System.Drawing.Point(12, 352);
            this.lblMaxNode.Name = "lblMaxNode";
            this.lblMaxNode.Size = new System.Drawing.Size(106, 23);
            this.lblMaxNode.TabIndex = 20;
            this.lblMaxNode.Text = "ノード最大数:";
            // 
            // nudMaxMaterial
            // 
            this.nudMaxMaterial.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxMaterial.Location = new System.Drawing.Point(135, 60);
            this.nudMaxMaterial.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudMaxMaterial.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxMaterial.Name = "nudMaxMaterial";
            this.nudMaxMaterial.Size = new System.Drawing.Size(100, 30);
            this.nudMaxMaterial.TabIndex = 3;
            this.nudMaxMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxMaterial.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // lblMaxNear2d
            // 
            this.lblMaxNear2d.AutoSize = true;
            this.lblMaxNear2d.Location = new System.Drawing.Point(12, 320);
            this.lblMaxNear2d.Name = "lblMaxNear2d";
            this.lblMaxNear2d.Size = new System.Drawing.Size(121, 23);
            this.lblMaxNear2d.TabIndex = 18;
            this.lblMaxNear2d.Text = "近傍界面最大数:";
            // 
            // lblMaxNear1d
            // 
            this.lblMaxNear1d.AutoSize = true;
            this.lblMaxNear1d.Location = new System.Drawing.Point(12, 288);
            this.lblMaxNear1d.Name = "lblMaxNear1d";
            this.lblMaxNear1d.Size = new System.Drawing.Size(121, 23);
            this.lblMaxNear1d.TabIndex = 16;
            this.lblMaxNear1d.Text = "近傍界線最大数:";
            // 
            // lblMaxPoint
            // 
            this.lblMaxPoint.AutoSize = true;
            this.lblMaxPoint.Location = new System.Drawing.Point(12, 160);
            this.lblMaxPoint.Name = "lblMaxPoint";
            this.lblMaxPoint.Size = new System.Drawing.Size(106, 23);
            this.lblMaxPoint.TabIndex = 8;
            this.lblMaxPoint.Text = "観測点最大数:";
            // 
            // lblMaxFeed
            // 
            this.lblMaxFeed.AutoSize = true;
            this.lblMaxFeed.Location = new System.Drawing.Point(12, 128);
            this.lblMaxFeed.Name = "lblMaxFeed";
            this.lblMaxFeed.Size = new System.Drawing.Size(106, 23);
            this.lblMaxFeed.TabIndex = 6;
            this.lblMaxFeed.Text = "給電点最大数:";
            // 
            // lblMaxGeometry
            // 
            this.lblMaxGeometry.AutoSize = true;
            this.lblMaxGeometry.Location = new System.Drawing.Point(12, 96);
            this.lblMaxGeometry.Name = "lblMaxGeometry";
            this.lblMaxGeometry.Size = new System.Drawing.Size(121, 23);
            this.lblMaxGeometry.TabIndex = 4;
            this.lblMaxGeometry.Text = "物体形状最大数:";
            // 
            // lblMaxMaterial
            // 
            this.lblMaxMaterial.AutoSize = true;
            this.lblMaxMaterial.Location = new System.Drawing.Point(12, 64);
            this.lblMaxMaterial.Name = "lblMaxMaterial";
            this.lblMaxMaterial.Size = new System.Drawing.Size(106, 23);
            this.lblMaxMaterial.TabIndex = 2;
            this.lblMaxMaterial.Text = "物性値最大数:";
            // 
            // nudMaxNear2d
            // 
            this.nudMaxNear2d.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxNear2d.Location = new System.Drawing.Point(135, 316);
            this.nudMaxNear2d.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudMaxNear2d.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxNear2d.Name = "nudMaxNear2d";
            this.nudMaxNear2d.Size = new System.Drawing.Size(100, 30);
            this.nudMaxNear2d.TabIndex = 19;
            this.nudMaxNear2d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxNear2d.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // nudMaxMesh
            // 
            this.nudMaxMesh.Increment = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxMesh.Location = new System.Drawing.Point(135, 28);
            this.nudMaxMesh.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.nudMaxMesh.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.nudMaxMesh.Name = "nudMaxMesh";
            this.nudMaxMesh.Size = new System.Drawing.Size(100, 30);
            this.nudMaxMesh.TabIndex = 1;
            this.nudMaxMesh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxMesh.Value = new decimal(new int[] {20, 0, 0, 0});
            // 
            // lblMaxMesh
            // 
            this.lblMaxMesh.AutoSize = true;
            this.lblMaxMesh.Location = new System.Drawing.Point(12, 32);
            this.lblMaxMesh.Name = "lblMaxMesh";
            this.lblMaxMesh.Size = new System.Drawing.Size(121, 23);
            this.lblMaxMesh.TabIndex = 0;
            this.lblMaxMesh.Text = "メッシュ最大数:";
            // 
            // chkClose
            // 
            this.chkClose.AutoSize = true;
            this.chkClose.Location = new System.Drawing.Point(20, 420);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new System.Drawing.Size(257, 27);
            this.chkClose.TabIndex = 5;
            this.chkClose.Text = "計算終了時にウィンドウを閉じる";
            this.chkClose.UseVisualStyleBackColor = true;
            // 
            // btnInitialize
            // 
            this.btnInitialize.Location = new System.Drawing.Point(316, 493);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(95, 30);
            this.btnInitialize.TabIndex = 2;
            this.btnInitialize.Text = "初期化";
            this.btnInitialize.UseVisualStyleBackColor = true;
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // grpWindow2d
            // 
            this.grpWindow2d.Controls.Add(this.cboWindow2d0);
            this.grpWindow2d.Controls.Add(this.nudWindow2d2);
            this.grpWindow2d.Controls.Add(this.lblWindow2d2);
            this.grpWindow2d.Controls.Add(this.nudWindow2d1);
            this.grpWindow2d.Controls.Add(this.nudWindow2d0);
            this.grpWindow2d.Controls.Add(this.lblWindow2d1);
            this.grpWindow2d.Controls.Add(this.lblWindow2d0);
            this.grpWindow2d.Location = new System.Drawing.Point(404, 108);
            this.grpWindow2d.Name = "grpWindow2d";
            this.grpWindow2d.Size = new System.Drawing.Size(185, 166);
            this.grpWindow2d.TabIndex = 8;
            this.grpWindow2d.TabStop = false;
            this.grpWindow2d.Text = "図形出力 (2D)";
            // 
            // cboWindow2d0
            // 
            this.cboWindow2d0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWindow2d0.FormattingEnabled = true;
            this.cboWindow2d0.Items.AddRange(new object[] {
            "sansserif",
            "serif",
            "monospace"});
            this.cboWindow2d0.Location = new System.Drawing.Point(52, 126);
            this.cboWindow2d0.Name = "cboWindow2d0";
            this.cboWindow2d0.Size = new System.Drawing.Size(120, 31);
            this.cboWindow2d0.TabIndex = 6;
            // 
            // nudWindow2d2
            // 
            this.nudWindow2d2.Location = new System.Drawing.Point(112, 92);
            this.nudWindow2d2.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nudWindow2d2.Name = "nudWindow2d2";
            this.nudWindow2d2.Size = new System.Drawing.Size(60, 30);
            this.nudWindow2d2.TabIndex = 5;
            this.nudWindow2d2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWindow2d2.Value = new decimal(new int[] {13, 0, 0, 0});
            // 
            // lblWindow2d2
            // 
            this.lblWindow2d2.AutoSize = true;
            this.lblWindow2d2.Location = new System.Drawing.Point(12, 95);
            this.lblWindow2d2.Name = "lblWindow2d2";
            this.lblWindow2d2.Size = new System.Drawing.Size(76, 23);
            this.lblWindow2d2.TabIndex = 4;
            this.lblWindow2d2.Text = "フォント:";
            // 
            // nudWindow2d1
            // 
            this.nudWindow2d1.Location = new System.Drawing.Point(103, 60);
            this.nudWindow2d1.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.nudWindow2d1.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.nudWindow2d1.Name = "nudWindow2d1";
            this.nudWindow2d1.Size = new System.Drawing.Size(70, 30);
            this.nudWindow2d1.TabIndex = 3;
            this.nudWindow2d1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWindow2d1.Value = new decimal(new int[] {500, 0, 0, 0});
            // 
            // nudWindow2d0
            // 
            this.nudWindow2d0.Location = new System.Drawing.Point(103, 28);
            this.nudWindow2d0.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.nudWindow2d0.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.nudWindow2d0.Name = "nudWindow2d0";
            this.nudWindow2d0.Size = new System.Drawing.Size(70, 30);
            this.nudWindow2d0.TabIndex = 1;
            this.nudWindow2d0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWindow2d0.Value = new decimal(new int[] {750, 0, 0, 0});
            // 
            // lblWindow2d1
            // 
            this.lblWindow2d1.AutoSize = true;
            this.lblWindow2d1.Location = new System.Drawing.Point(12, 64);
            this.lblWindow2d1.Name = "lblWindow2d1";
            this.lblWindow2d1.Size = new System.Drawing.Size(46, 23);
            this.lblWindow2d1.TabIndex = 2;
            this.lblWindow2d1.Text = "高さ:";
            // 
            // lblWindow2d0
            // 
            this.lblWindow2d0.AutoSize = true;
            this.lblWindow2d0.Location = new System.Drawing.Point(12, 32);
            this.lblWindow2d0.Name = "lblWindow2d0";
            this.lblWindow2d0.Size = new System.Drawing.Size(31, 23);
            this.lblWindow2d0.TabIndex = 0;
            this.lblWindow2d0.Text = "幅:";
            // 
            // grpWindow3d
            // 
            this.grpWindow3d.Controls.Add(this.nudWindow3d2);
            this.grpWindow3d.Controls.Add(this.lblWindow3d2);
            this.grpWindow3d.Controls.Add(this.txtWindows3d1);
            this.grpWindow3d.Controls.Add(this.txtWindows3d0);
            this.grpWindow3d.Controls.Add(this.lblWindow3d4);
            this.grpWindow3d.Controls.Add(this.lblWindow3d3);
            this.grpWindow3d.Controls.Add(this.nudWindow3d1);
            this.grpWindow3d.Controls.Add(this.nudWindow3d0);
            this.grpWindow3d.Controls.Add(this.lblWindow3d1);
            this.grpWindow3d.Controls.Add(this.lblWindow3d0);
            this.grpWindow3d.Location = new System.Drawing.Point(404, 278);
            this.grpWindow3d.Name = "grpWindow3d";
            this.grpWindow3d.Size = new System.Drawing.Size(185, 200);
            this.grpWindow3d.TabIndex = 9;
            this.grpWindow3d.TabStop = false;
            this.grpWindow3d.Text = "図形出力 (3D)";
            // 
            // nudWindow3d2
            // 
            this.nudWindow3d2.Location = new System.Drawing.Point(112, 92);
            this.nudWindow3d2.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nudWindow3d2.Name = "nudWindow3d2";
            this.nudWindow3d2.Size = new System.Drawing.Size(60, 30);
            this.nudWindow3d2.TabIndex = 5;
            this.nudWindow3d2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWindow3d2.Value = new decimal(new int[] {12, 0, 0, 0});
            // 
            // lblWindow3d2
            // 
            this.lblWindow3d2.AutoSize = true;
            this.lblWindow3d2.Location = new System.Drawing.Point(12, 96);
            this.lblWindow3d2.Name = "lblWindow3d2";
            this.lblWindow3d2.Size = new System.Drawing.Size(76, 23);
            this.lblWindow3d2.TabIndex = 4;
            this.lblWindow3d2.Text = "フォント:";
            // 
            // txtWindows3d1
            // 
            this.txtWindows3d1.Location = new System.Drawing.Point(112, 156);
            this.txtWindows3d1.Name = "txtWindows3d1";
            this.txtWindows3d1.Size = new System.Drawing.Size(55, 30);
            this.txtWindows3d1.TabIndex = 9;
            this.txtWindows3d1.Text = "30";
            this.txtWindows3d1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWindows3d0
            // 
            this.txtWindows3d0.Location = new System.Drawing.Point(112, 124);
            this.txtWindows3d0.Name = "txtWindows3d0";
            this.txtWindows3d0.Size = new System.Drawing.Size(55, 30);
            this.txtWindows3d0.TabIndex = 7;
            this.txtWindows3d0.Text = "60";
            this.txtWindows3d0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWindow3d4
            // 
            this.lblWindow3d4.AutoSize = true;
            this.lblWindow3d4.Location = new System.Drawing.Point(12, 160);
            this.lblWindow3d4.Name = "lblWindow3d4";
            this.lblWindow3d4.Size = new System.Drawing.Size(57, 23);
            this.lblWindow3d4.TabIndex = 8;
            this.lblWindow3d4.Text = "φ[度]:";
            // 
            // lblWindow3d3
            // 
            this.lblWindow3d3.AutoSize = true;
            this.lblWindow3d3.Location = new System.Drawing.Point(12, 128);
            this.lblWindow3d3.Name = "lblWindow3d3";
            this.lblWindow3d3.Size = new System.Drawing.Size(54, 23);
            this.lblWindow3d3.TabIndex = 6;
            this.lblWindow3d3.Text = "θ[度]:";
            // 
            // nudWindow3d1
            // 
            this.nudWindow3d1.Location = new System.Drawing.Point(103, 60);
            this.nudWindow3d1.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.nudWindow3d1.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.nudWindow3d1.Name = "nudWindow3d1";
            this.nudWindow3d1.Size = new System.Drawing.Size(70, 30);
            this.nudWindow3d1.TabIndex = 3;
            this.nudWindow3d1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWindow3d1.Value = new decimal(new int[] {600, 0, 0, 0});
            // 
            // nudWindow3d0
            // 
            this.nudWindow3d0.Location = new System.Drawing.Point(103, 28);
            this.nudWindow3d0.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.nudWindow3d0.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.nudWindow3d0.Name = "nudWindow3d0";
            this.nudWindow3d0.Size = new System.Drawing.Size(70, 30);
            this.nudWindow3d0.TabIndex = 1;
            this.nudWindow3d0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWindow3d0.Value = new decimal(new int[] {600, 0, 0, 0});
            // 
            // lblWindow3d1
            // 
            this.lblWindow3d1.AutoSize = true;
            this.lblWindow3d1.Location = new System.Drawing.Point(12, 64);
            this.lblWindow3d1.Name = "lblWindow3d1";
            this.lblWindow3d1.Size = new System.Drawing.Size(46, 23);
            this.lblWindow3d1.TabIndex = 2;
            this.lblWindow3d1.Text = "高さ:";
            // 
            // lblWindow3d0
            // 
            this.lblWindow3d0.AutoSize = true;
            this.lblWindow3d0.Location = new System.Drawing.Point(12, 32);
            this.lblWindow3d0.Name = "lblWindow3d0";
            this.lblWindow3d0.Size = new System.Drawing.Size(31, 23);
            this.lblWindow3d0.TabIndex = 0;
            this.lblWindow3d0.Text = "幅:";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(418, 493);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(95, 30);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "ヘルプ";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // grpEv
            // 
            this.grpEv.Controls.Add(this.rbnEv1);
            this.grpEv.Controls.Add(this.rbnEv0);
            this.grpEv.Location = new System.Drawing.Point(404, 12);
            this.grpEv.Name = "grpEv";
            this.grpEv.Size = new System.Drawing.Size(185, 90);
            this.grpEv.TabIndex = 7;
            this.grpEv.TabStop = false;
            this.grpEv.Text = "図形出力形式";
            // 
            // rbnEv1
            // 
            this.rbnEv1.AutoSize = true;
            this.rbnEv1.Location = new System.Drawing.Point(9, 52);
            this.rbnEv1.Name = "rbnEv1";
            this.rbnEv1.Size = new System.Drawing.Size(146, 27);
            this.rbnEv1.TabIndex = 1;
            this.rbnEv1.Text = "ブラウザ(HTML)";
            this.rbnEv1.UseVisualStyleBackColor = true;
            // 
            // rbnEv0
            // 
            this.rbnEv0.AutoSize = true;
            this.rbnEv0.Checked = true;
            this.rbnEv0.Location = new System.Drawing.Point(9, 24);
            this.rbnEv0.Name = "rbnEv0";
            this.rbnEv0.Size = new System.Drawing.Size(106, 27);
            this.rbnEv0.TabIndex = 0;
            this.rbnEv0.TabStop = true;
            this.rbnEv0.Text = "ウィンドウ";
            this.rbnEv0.UseVisualStyleBackColor = true;
            // 
            // frmOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 547);
            this.Controls.Add(this.grpEv);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grpWindow3d);
            this.Controls.Add(this.grpWindow2d);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.chkClose);
            this.Controls.Add(this.grpMax);
            this.Controls.Add(this.grpUnit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.bntOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.grpUnit.ResumeLayout(false);
            this.grpUnit.PerformLayout();
            this.grpMax.ResumeLayout(false);
            this.grpMax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFar0d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFar1d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxNear1d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxNear2d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMesh)).EndInit();
            this.grpWindow2d.ResumeLayout(false);
            this.grpWindow2d.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow2d2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow2d1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow2d0)).EndInit();
            this.grpWindow3d.ResumeLayout(false);
            this.grpWindow3d.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow3d2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow3d1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindow3d0)).EndInit();
            this.grpEv.ResumeLayout(false);
            this.grpEv.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
