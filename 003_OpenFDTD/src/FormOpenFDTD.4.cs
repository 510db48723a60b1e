/*
 * Event handlers for the main editor form. Most of them enable, disable, show or hide input
 * controls to match a checkbox or radio button, so that only the settings in use can be edited.
 * Others show help text in the language chosen by bJapanese, or copy the geometry preview to the
 * clipboard by redrawing it offscreen. The mesh-mode handler keeps two views of each axis's mesh
 * consistent: a list of section text boxes with division spinners, and a free-form multiline text
 * box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OpenFDTD
{
    public partial class FormOpenFDTD : Form
    {
        /// <summary>
        /// Asks for confirmation first and does nothing on Cancel. On OK it renders the preview
        /// into a bitmap the size of picGeometry and places that bitmap on the clipboard.
        /// </summary>
        private void BtnGeometryCopy_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                bJapanese ? "プロット画面をクリップボードにコピーします。" : "Copy drawing area to the clipboard.",
                Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                int nWidth = picGeometry.Width;
                int nHeight = picGeometry.Height;
                Bitmap img = new Bitmap(nWidth, nHeight);
                Graphics g = Graphics.FromImage(img);
                // A new Bitmap starts out transparent, so it is filled with the control's
                // background colour to make the copy look like the screen.
                g.Clear(picGeometry.BackColor);
                // Reuses the same drawing routine as the on-screen preview, pointed at the
                // bitmap's Graphics. The copy therefore reflects the current view, zoom and
                // display options.
                picGeometry_Paint(g);
                DataObject o = new DataObject();
                o.SetData(img);
                // Passing true keeps the image on the clipboard after the application exits.
                Clipboard.SetDataObject(o, true);
            }
        }//BtnGeometryCopy_Click

        private void BtnGeometryHelp_Click(object sender, EventArgs e)
        {
            string strMessageJ = "[プロット]：現在の形状をプロットします。表示方法を初期化します。\n" +
                "[X/Y/Z]：視点を+X/+Y/+Z方向にします｡\n" +
                "[+/-]：図形を拡大・縮小します。\n" +
                "[メッシュ]：メッシュを表示します。\n" +
                "[現在のユニット]：現在のユニットを青で表示します。\n" +
                "[ユニット番号]：ユニット番号をユニットの中心に表示します。\n" +
                "[コピー]：プロット画面をクリップボードにコピーします。\n\n" +
                "マウス左ボタンドラッグ：図形を回転します。\n" +
                "マウス右ボタンドラッグ：図形を平行移動します。\n" +
                "マウスホイール上下：図形を拡大・縮小します。\n\n" +
                "(物体の選択法)\n" +
                "物体の線分をクリックするとその線分が属するユニットが青色表示され、\n" +
                "形状データ入力部が該当ユニットになります｡\n" +
                "線分が重複するときはユニット番号が小さい方が優先されます。\n" +
                "Shiftキーを押しながらクリックするとユニット番号が大きい方が優先されます。\n\n" +
                "(色について)\n　明灰：一般のメッシュ\n　暗灰：区間区切り線\n　黒　：完全導体\n" +
                "　紫　：誘電体\n　赤　：給電点\n　橙　：集中定数\n　水　：観測点\n" +
                "　緑　：観測線/面\n　青　：選択されたユニット";
            string strMessageE = "[plot]: redraw\n" +
                "[X/Y/Z]: view from +X/+Y/+Z\n" +
                "[+/-]: zoom-in/out\n" +
                "[mesh]: draw mesh\n" +
                "[current unit]: draw current unit in blue\n" +
                "[unit number]: draw unit numbers\n" +
                "[copy]: copy drawing area to clipboard\n\n" +
                "mouse ledt drag: rotate\n" +
                "mouse right drag: translate\n" +
                "mouse wheel: zomm-in/out\n\n" +
                "(color)\n light gray: mesh\n dark gray: section\n black: PEC\n purple: dielectrics\n" +
                " red: feed\n cyan: point\n green: near1d/2d\n blue: selected unit";
            // The caption is the application's product name, as in the copy confirmation.
            MessageBox.Show(
                bJapanese ? strMessageJ : strMessageE, 
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void rbnPlanewave_CheckedChanged(object sender, EventArgs e)
        {
            grpPlanewave.Enabled = rbnPlanewave.Checked;
        }

        private void rbnFeed_CheckedChanged(object sender, EventArgs e)
        {
            grpFeed.Enabled = rbnFeed.Checked;
        }

        private void chkNear2dZoom_CheckedChanged(object sender, EventArgs e)
        {
            grpNear2dZoom.Enabled = chkNear2dZoom.Checked;
        }

        /// <summary>
        /// The frame-count spinner needs both this box and chkNear2d2dA checked. chkNear2d2dA is
        /// only greyed out here, so its checked state survives when this box is turned off.
        /// </summary>
        private void chkNear2d2d_CheckedChanged(object sender, EventArgs e)
        {
            chkNear2d2dA.Enabled = chkNear2d2d.Checked;
            lblNear2dFrame.Enabled = nudNear2dFrame.Enabled = chkNear2d2d.Checked && chkNear2d2dA.Checked;
        }

        private void chkNear2d2dA_CheckedChanged(object sender, EventArgs e)
        {
            // Same expression as in chkNear2d2d_CheckedChanged, so toggling either checkbox leaves
            // the frame-count controls in the same state.
            lblNear2dFrame.Enabled = nudNear2dFrame.Enabled = chkNear2d2d.Checked && chkNear2d2dA.Checked;
        }

        /// <summary>
        /// Japanese-only text, captioned with the material group's title, unlike the bilingual
        /// geometry help.
        /// </summary>
        private void btnMaterialHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("通常媒質(非分散性媒質)では[分散]をOFFにして左から[比誘電率], [導電率], [透磁率], [導磁率]を入力してください。\n" +
                "分散性媒質では[分散]をONにして左からε∞, a[1/s], b[1/s], c[1/s]を入力してください。\n[名前]は計算とは関係ありませんが適当な説明を入力してください。", grpMaterial.Text);
        }

        /// <summary>
        /// The views are switched before the try block, so the visible controls always follow the
        /// radio buttons even if the conversion below fails.
        /// </summary>
        private void rbnMeshMode_CheckedChanged(object sender, EventArgs e)
        {
            pnlXmesh.Visible = pnlYmesh.Visible = pnlZmesh.Visible = rbnMeshMode0.Checked;
            txtXmesh.Visible = txtYmesh.Visible = txtZmesh.Visible = rbnMeshMode1.Checked;

            try
            {
                // Parses each axis text into alternating tokens: section, division, section, and
                // so on. For example "0 10 0.5 20 1" gives 5 tokens and (5-1)/2 = 2 intervals, so
                // sections 0, 0.5 and 1 fill txtXsection[0..2] and divisions 10 and 20 fill
                // nudXdivision[0..1]. A trailing unpaired division token is ignored.
                if (rbnMeshMode0.Checked)
                {
                    string[] strXdata;
                    utils.Multiline2Token(txtXmesh.Text, out strXdata);
                    // With no tokens, (0-1)/2 truncates to 0 in C#, and reading strXdata[0] throws
                    // into the empty catch.
                    int nX2 = (strXdata.Length - 1) / 2;
                    for (int i = 0; i <= nX2; i++)
                    {
                        txtXsection[i].Text = strXdata[2 * i];
                    }
                    for (int i = 0; i < nX2; i++)
                    {
                        // A non-integer token, a value outside the spinner's range, or more
                        // sections than there are controls throws. The empty catch then stops the
                        // rest of the conversion, so axes already converted keep their new values.
                        nudXdivision[i].Value = Convert.ToInt32(strXdata[2 * i + 1]);
                    }

                    string[] strYdata;
                    utils.Multiline2Token(txtYmesh.Text, out strYdata);
                    int nY2 = (strYdata.Length - 1) / 2;
                    for (int i = 0; i <= nY2; i++)
                    {
                        txtYsection[i].Text = strYdata[2 * i];
                    }
                    for (int i = 0; i < nY2; i++)
                    {
                        nudYdivision[i].Value = Convert.ToInt32(strYdata[2 * i + 1]);
                    }

                    string[] strZdata;
                    utils.Multiline2Token(txtZmesh.Text, out strZdata);
                    int nZ2 = (strZdata.Length - 1) / 2;
                    for (int i = 0; i <= nZ2; i++)
                    {
                        txtZsection[i].Text = strZdata[2 * i];
                    }
                    for (int i = 0; i < nZ2; i++)
                    {
                        nudZdivision[i].Value = Convert.ToInt32(strZdata[2 * i + 1]);
                    }
                }
                else if (rbnMeshMode1.Checked)
                {
                    // Room for MaxMesh intervals: one leading section plus a division/section pair
                    // for each interval. Unused slots remain null.
                    string[] strXdata = new string[2 * MaxMesh + 1];
                    strXdata[0] = txtXsection[0].Text.Trim();
                    for (int i = 0; i < MaxMesh; i++)
                    {
                        // Stops at the first blank section. The divisions before it are written
                        // out, and anything after it is dropped. Sections "0", "1", "2", "" with
                        // divisions 10 and 20 give the tokens 0, 10, 1, 20, 2. The loop reads up
                        // to txtXsection[MaxMesh], so MaxMesh+1 section boxes must exist.
                        if (txtXsection[i + 1].Text.Trim() == string.Empty)
                            break;
                        strXdata[2 * i + 1] = nudXdivision[i].Value.ToString();
                        strXdata[2 * i + 2] = txtXsection[i + 1].Text.Trim();
                    }
                    txtXmesh.Text = utils.Token2MultiLine(strXdata);

                    // Same conversion as the X axis, using the Y controls.
                    string[] strYdata = new string[2 * MaxMesh + 1];
                    strYdata[0] = txtYsection[0].Text.Trim();
                    for (int i = 0; i < MaxMesh; i++)
                    {
                        if (txtYsection[i + 1].Text.Trim() == string.Empty)
                            break;
                        strYdata[2 * i + 1] = nudYdivision[i].Value.ToString();
                        strYdata[2 * i + 2] = txtYsection[i + 1].Text.Trim();
                    }
                    txtYmesh.Text = utils.Token2MultiLine(strYdata);

                    // Same conversion as the X axis, using the Z controls.
                    string[] strZdata = new string[2 * MaxMesh + 1];
                    strZdata[0] = txtZsection[0].Text.Trim();
                    for (int i = 0; i < MaxMesh; i++)
                    {
                        if (txtZsection[i + 1].Text.Trim() == string.Empty)
                            break;
                        strZdata[2 * i + 1] = nudZdivision[i].Value.ToString();
                        strZdata[2 * i + 2] = txtZsection[i + 1].Text.Trim();
                    }
                    txtZmesh.Text = utils.Token2MultiLine(strZdata);
                }
            }
            catch
            {
            }
        }//rbnMeshMode_CheckedChanged

        private void rbnABC1_CheckedChanged(object sender, EventArgs e)
        {
            // The PML parameters are editable only while rbnABC1 is selected.
            grpPML.Enabled = rbnABC1.Checked;
        }

        private void chkPulsewidth_CheckedChanged(object sender, EventArgs e)
        {
            // The pulse width can be typed only while its checkbox is ticked.
            txtPulsewidth.Enabled = chkPulsewidth.Checked;
        }

        private void chkTimestep_CheckedChanged(object sender, EventArgs e)
        {
            // The time step can be typed only while its checkbox is ticked.
            txtTimestep.Enabled = chkTimestep.Checked;
        }

        private void chkFar1dScale_CheckedChanged(object sender, EventArgs e)
        {
            // Opposite polarity to the other checkboxes: when checked, the manual minimum, maximum
            // and division inputs are disabled.
            lblFar1dScaleMin.Enabled = lblFar1dScaleMax.Enabled = lblFar1dScaleDiv.Enabled = txtFar1dScaleMin.Enabled = txtFar1dScaleMax.Enabled = nudFar1dScaleDiv.Enabled = !chkFar1dScale.Checked;
        }

        private void chkFar2d_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox turns the whole set of 2D far-field options on or off.
            lblFar2dObj.Enabled = txtFar2dObj.Enabled = grpFar2dScale.Enabled = grpFar2dComponent.Enabled = grpFar2dDivision.Enabled = chkFar2d.Checked;
        }

        private void chkFar2dScale_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the manual scale minimum and maximum for the 2D far-field plot are
            // disabled.
            lblFar2dScaleMin.Enabled = lblFar2dScaleMax.Enabled = txtFar2dScaleMin.Enabled = txtFar2dScaleMax.Enabled = !chkFar2dScale.Checked;
        }

        private void chkNear1dScale_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the manual scale range and division inputs for the 1D near-field plot
            // are disabled.
            lblNear1dScaleMin.Enabled = lblNear1dScaleMax.Enabled = lblNear1dScaleDiv.Enabled = txtNear1dScaleMin.Enabled = txtNear1dScaleMax.Enabled = nudNear1dScaleDiv.Enabled = !chkNear1dScale.Checked;
        }

        private void chkNear2dScale_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the manual scale range for the 2D near-field plot is disabled.
            lblNear2dScaleMin.Enabled = lblNear2dScaleMax.Enabled = txtNear2dScaleMin.Enabled = txtNear2dScaleMax.Enabled = !chkNear2dScale.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose
            // (disposing true), never from a finalizer, and before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }//FormOpenFDTD class
}
