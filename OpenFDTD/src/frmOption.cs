/*
 * Builds the options dialog whose controls hold the element capacity limits, the coordinate unit,
 * the plot output mode, the 2D and 3D plot window size, font and view angles, and the
 * close-on-finish flag. The constructor runs the designer setup, stores the language flag and then
 * relabels every control. No handler here saves anything: OK and Cancel only close the dialog with
 * their DialogResult, and the caller can read the internal or public controls. The reset button
 * fills the controls with defaults after a confirmation prompt.
 */
using System;
using System.Windows.Forms;

namespace OpenFDTD
{
    /// <summary>
    /// 環境設定フォームです。
    /// </summary>
    public partial class frmOption : Form
    {
        /// <summary>
        /// Fixed at construction. It picks Japanese or English labels and the reset prompt text,
        /// and it hides the help button when English is chosen.
        /// </summary>
        private readonly bool bJapanese;

        #region フォームのデザイン

        /// <summary>
        /// 環境設定フォームのコンストラクタです。
        /// </summary>
        /// <param name="bJapanese">言語指定フラグです。</param>
        public frmOption(bool bJapanese)
        {
            // この呼び出しはデザイナーで必要です。
            InitializeComponent();
            //
            this.bJapanese = bJapanese;
            //
            SetLanguage();
        }

        /// <summary>
        /// 言語の設定を行います。
        /// </summary>
        private void SetLanguage()
        {
            // This must run after InitializeComponent, because it overwrites the Japanese texts
            // the designer set and needs the controls to exist.
            bool b = this.bJapanese;
            this.Text = (b ? "オプション" : "Option");
            this.grpMax.Text = (b ? "最大数 (要再起動)" : "max (restart)");
            this.lblMaxMesh.Text = (b ? "メッシュ最大数:" : "max mesh:");
            this.lblMaxMaterial.Text = (b ? "物性値最大数:" : "max material:");
            this.lblMaxGeometry.Text = (b ? "物体形状最大数:" : "max geometry:");
            this.lblMaxFeed.Text = (b ? "給電点最大数:" : "max feed:");
            this.lblMaxPoint.Text = (b ? "観測点最大数:" : "max point:");
            this.lblMaxLoad.Text = (b ? "集中定数最大数:" : "max load:");
            this.lblMaxFar0d.Text = (b ? "遠方界点最大数:" : "max far-0d:");
            this.lblMaxFar1d.Text = (b ? "遠方界面最大数:" : "max far-1d:");
            this.lblMaxNear1d.Text = (b ? "近傍界線最大数:" : "max near-1d:");
            this.lblMaxNear2d.Text = (b ? "近傍界面最大数:" : "max near-2d:");
            this.lblMaxNode.Text = (b ? "ノード最大数:" : "max node:");
            this.grpUnit.Text = (b ? "座標単位" : "unit");
            this.grpEv.Text = (b ? "図形出力形式" : "output");
            this.rbnEv0.Text = (b ? "ウィンドウ" : "window");
            this.rbnEv1.Text = (b ? "ブラウザ(HTML)" : "browser (HTML)");
            this.grpWindow2d.Text = (b ? "図形出力 (2D)" : "window (2D)");
            this.grpWindow3d.Text = (b ? "図形出力 (3D)" : "window (3D)");
            // The chained assignment gives the matching 2D and 3D labels the same text.
            this.lblWindow2d0.Text =
                this.lblWindow3d0.Text = (b ? "幅:" : "width:");
            this.lblWindow2d1.Text =
                this.lblWindow3d1.Text = (b ? "高さ:" : "height:");
            this.lblWindow2d2.Text =
                this.lblWindow3d2.Text = (b ? "フォント:" : "font:");
            this.lblWindow3d3.Text = (b ? "θ[度]：" : "theta[deg]:");
            this.lblWindow3d4.Text = (b ? "φ[度]：" : "phi[deg]:");
            this.chkClose.Text = (b ? "計算終了時にウィンドウを閉じる" : "close window when terminated.");
            this.btnCancel.Text = (b ? "キャンセル" : "Cancel");
            this.btnInitialize.Text = (b ? "初期化" : "Initialize");
            //
            this.btnHelp.Visible = b;
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// [初期化]ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnInitialize_Click(object sender, EventArgs e)
        {
            // Only OK resets the values; Cancel or closing the box leaves every control as it was.
            if (MessageBox.Show(this.bJapanese ?
                "すべての設定を初期化します。" : "Initialize all settings.",
                this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Each default must stay within its control's Minimum and Maximum. An out-of-range
                // Value would throw, and the empty catch would then skip the remaining assignments
                // without notice.
                try
                {
                    // These values match the designer's initial values, so a reset restores what a
                    // fresh dialog shows. Mesh starts at 20 while the other limits start at 10.
                    this.nudMaxMesh.Value = 20;
                    this.nudMaxMaterial.Value = 10;
                    // Here 10000 is both the Minimum and the Increment of this control.
                    this.nudMaxGeometry.Value = 10000;
                    this.nudMaxFeed.Value = 10;
                    this.nudMaxPoint.Value = 10;
                    this.nudMaxLoad.Value = 10;
                    this.nudMaxNear1d.Value = 10;
                    this.nudMaxNear2d.Value = 10;
                    this.nudMaxFar0d.Value = 10;
                    this.nudMaxFar1d.Value = 10;
                    this.nudMaxNode.Value = 10;
                    // Checking this button unchecks rbnEv1, because both sit in grpEv.
                    this.rbnEv0.Checked = true;
                    this.nudWindow2d0.Value = 750;
                    this.nudWindow2d1.Value = 500;
                    this.nudWindow2d2.Value = 13;
                    // Index 0 is "sansserif" in the designer's item list.
                    this.cboWindow2d0.SelectedIndex = 0;
                    this.nudWindow3d0.Value = 600;
                    this.nudWindow3d1.Value = 600;
                    this.nudWindow3d2.Value = 12;
                    // Theta and phi are plain text boxes, so no range or number check applies to
                    // them here.
                    this.txtWindows3d0.Text = "60";
                    this.txtWindows3d1.Text = "30";
                    // This selects "mm" and unchecks the other unit buttons in grpUnit.
                    this.rbnUnit1.Checked = true;
                    this.chkClose.Checked = false;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// [ヘルプ]ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help text is Japanese only, which matches the button being hidden in English.
            // The group names come from the current label texts.
            MessageBox.Show(
                "[最大数]" +
                "\nそれぞれの最大数を指定してください。変更したときはOpenFDTDを再起動してください。" +
                "\n" +
                "\n[" + this.grpUnit.Text + "]" +
                "\n入力に便利な座標単位を選択してください。" +
                "\n" +
                "\n[" + this.grpEv.Text + "]" +
                "\n図形出力形式を選択してください。通常[" + this.rbnEv0.Text + "]を選択してください。" +
                "\n" +
                "\n[" + this.grpWindow2d.Text + "]" +
                "\n[図形出力2D]ウィンドウの大きさとフォントを指定してください。" +
                "\n" +
                "\n[" + this.grpWindow3d.Text + "]" +
                "\n[図形出力3D]ウィンドウの大きさと視点を指定してください。" +
                "\n" +
                "\n(注意)" +
                "\nここの設定はアプリケーション単位で管理され、個々のデータには保存されません。",
                this.Text);
        }

        #endregion
    }
}
