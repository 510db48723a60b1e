/*
 * Event handlers for the main editor form. Most of them enable, disable, show or hide input
 * controls to match a checkbox or radio button, so that only the settings in use can be edited.
 * Others show help text in the language chosen by bJapanese, or copy the geometry preview to the
 * clipboard by redrawing it offscreen. The mesh-mode handler keeps two views of each axis's mesh
 * consistent: a list of section text boxes with division spinners, and a free-form multiline text
 * box. The geometry view is here too: the model made into lines (MakeLineData), projected
 * (PlotGeometry), painted, turned, moved and zoomed, and its units picked with the mouse.
 */
using System;
using System.Collections.Generic;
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
                g.Dispose();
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

        /// <summary>
        /// The unit buttons: first, previous, next, last, and # for the number typed in the unit
        /// box. The unit shown is stored before another is loaded.
        /// </summary>
        private void Unit_Click(object sender, EventArgs e)
        {
            StoreUnit();
            int n = iUnit;
            if (sender == btnGeometryFirst)
            {
                n = 0;
            }
            else if (sender == btnGeometryPrev)
            {
                n = iUnit - 1;
            }
            else if (sender == btnGeometryNext)
            {
                n = iUnit + 1;
            }
            else if (sender == btnGeometryLast)
            {
                n = nUnit - 1;
            }
            else if (sender == btnGeometryNo)
            {
                // a text that is no number stays on the current unit
                n = int.TryParse(txtGeometryNo.Text, out n) ? n - 1 : iUnit;
            }
            iUnit = Math.Max(0, Math.Min(nUnit - 1, n));
            LoadUnit();
            MakeLineData();
            PlotGeometry();
        }

        private void btnGeometryAppend_Click(object sender, EventArgs e)
        {
            AddUnit(nUnit);
        }

        private void btnGeometryInsert_Click(object sender, EventArgs e)
        {
            AddUnit(iUnit);
        }

        /// <summary>
        /// A new unit at index n, the units from n on moving one up; it becomes the current unit.
        /// </summary>
        private void AddUnit(int n)
        {
            if (nUnit >= MaxGeometry)
            {
                MessageBox.Show(bJapanese ? "ユニット数が最大値(" + MaxGeometry + ")に達しています。" : "The number of units is at its maximum (" + MaxGeometry + ").",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            StoreUnit();
            Array.Copy(Unit, n, Unit, n + 1, nUnit - n);
            Unit[n] = new Unit_t();
            nUnit++;
            iUnit = n;
            LoadUnit();
            MakeLineData();
            PlotGeometry();
        }

        /// <summary>
        /// Deletes the current unit; the last one left always stays.
        /// </summary>
        private void btnGeometryDelete_Click(object sender, EventArgs e)
        {
            if (nUnit <= 1)
            {
                return;
            }
            Array.Copy(Unit, iUnit + 1, Unit, iUnit, nUnit - iUnit - 1);
            nUnit--;
            iUnit = Math.Min(iUnit, nUnit - 1);
            LoadUnit();
            MakeLineData();
            PlotGeometry();
        }

        /// <summary>
        /// Rectangle and ellipsoid have no direction; the other shapes lie along theirs.
        /// </summary>
        private void CboGeometryShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblGeometryDirection.Enabled = cboGeometryDirection.Enabled = cboGeometryShape.SelectedIndex >= 2;
            if (cboGeometryDirection.SelectedIndex < 0)
            {
                cboGeometryDirection.SelectedIndex = 0;
            }
            CboGeometryDirection_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Labels the coordinate rows as StoreUnit reads them. Rectangle, ellipsoid and cylinder
        /// take their box in three rows. The others take the range along their axis A, then in
        /// the plane of the next two axes H and V (X: Y, Z; Y: Z, X; Z: X, Y) the triangle's three
        /// corners, or the centre and the sizes (widths, diameters) at both ends of the pyramid or
        /// cone, in a fourth row.
        /// </summary>
        private void CboGeometryDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            int shape = cboGeometryShape.SelectedIndex;
            int dir = Math.Max(0, cboGeometryDirection.SelectedIndex);
            string a = "XYZ".Substring(dir, 1);
            string h = "XYZ".Substring((dir + 1) % 3, 1);
            string v = "XYZ".Substring((dir + 2) % 3, 1);
            if (shape <= 2)
            {
                lblGeometry0.Text = "X1,X2:";
                lblGeometry1.Text = "Y1,Y2:";
                lblGeometry2.Text = "Z1,Z2:";
            }
            else
            {
                lblGeometry0.Text = a + "1," + a + "2:";
                lblGeometry1.Text = (shape == 3) ? h + "1," + v + "1:" : h + "0," + v + "0:";
                lblGeometry2.Text = (shape == 3) ? h + "2," + v + "2:" : "D" + h + "1,D" + v + "1:";
                lblGeometry3.Text = (shape == 3) ? h + "3," + v + "3:" : "D" + h + "2,D" + v + "2:";
            }
            lblGeometry3.Visible = txtGeometry3a.Visible = txtGeometry3b.Visible = shape >= 3;
        }

        /// <summary>
        /// The model as lines in metres: the mesh on its three back planes (light grey, the
        /// section lines dark grey), each unit's outline (black PEC, purple the other materials),
        /// feeds (red), loads (orange) and points (cyan) one cell long along their direction, and
        /// the near field lines and planes (green). gid is the unit's index, -1 for the sources
        /// and observations, -2 for the mesh. The centre and size of the mesh and units are kept
        /// for the view.
        /// </summary>
        private void MakeLineData()
        {
            List<Line_t> list = new List<Line_t>();
            try
            {
                double scale = dScale[iScale];
                TextBox[][] txtSection = { txtXsection, txtYsection, txtZsection };
                NumericUpDown[][] nudDivision = { nudXdivision, nudYdivision, nudZdivision };
                TextBox[] txtMesh = { txtXmesh, txtYmesh, txtZmesh };
                List<double>[] sec = new List<double>[3];
                List<int>[] div = new List<int>[3];
                double[] lo = new double[3], hi = new double[3];
                int[] nCell = new int[3];
                for (int d = 0; d < 3; d++)
                {
                    // the tokens "section division section ..." as the chosen mesh mode shows them
                    List<string> token = new List<string>();
                    if (rbnMeshMode0.Checked)
                    {
                        for (int i = 0; i <= MaxMesh && txtSection[d][i].Text.Trim() != string.Empty; i++)
                        {
                            if (i > 0)
                            {
                                token.Add(nudDivision[d][i - 1].Value.ToString());
                            }
                            token.Add(txtSection[d][i].Text.Trim());
                        }
                    }
                    else
                    {
                        string[] s;
                        utils.Multiline2Token(txtMesh[d].Text, out s);
                        token.AddRange(s);
                    }
                    sec[d] = new List<double>();
                    div[d] = new List<int>();
                    for (int i = 0; i < token.Count; i += 2)
                    {
                        sec[d].Add(double.Parse(token[i]) * scale);
                        if (i > 0)
                        {
                            div[d].Add(int.Parse(token[i - 1]));
                            nCell[d] += div[d][div[d].Count - 1];
                        }
                    }
                    if (sec[d].Count > 1)
                    {
                        lo[d] = sec[d][0];
                        hi[d] = sec[d][sec[d].Count - 1];
                    }
                }

                if (nCell[0] > 0 && nCell[1] > 0 && nCell[2] > 0)
                {
                    for (int d = 0; d < 3; d++)
                    {
                        int h = (d + 1) % 3, v = (d + 2) % 3;
                        for (int j = 0; j < sec[d].Count; j++)
                        {
                            int m = (j < div[d].Count) ? div[d][j] : 1;
                            for (int k = 0; k < m; k++)
                            {
                                double w = (k == 0) ? sec[d][j] : sec[d][j] + (sec[d][j + 1] - sec[d][j]) * k / m;
                                Color color = (k == 0) ? Color.Gray : Color.LightGray;
                                AddLine(list, Point3(d, w, lo[h], lo[v]), Point3(d, w, hi[h], lo[v]), color, -2);
                                AddLine(list, Point3(d, w, lo[h], lo[v]), Point3(d, w, lo[h], hi[v]), color, -2);
                            }
                        }
                    }
                }

                for (int i = 0; i < nUnit; i++)
                {
                    double[] g = Unit[i].g;
                    int shape = Unit[i].shape;
                    int d = (shape < 10) ? 2 : shape % 10 - 1;
                    int h = (d + 1) % 3, v = (d + 2) % 3;
                    // the centre and half sizes of the box of a rectangle, ellipsoid or cylinder
                    double[] c = { (g[0] + g[1]) / 2, (g[2] + g[3]) / 2, (g[4] + g[5]) / 2 };
                    double[] r = { Math.Abs(g[1] - g[0]) / 2, Math.Abs(g[3] - g[2]) / 2, Math.Abs(g[5] - g[4]) / 2 };
                    Color color = (Unit[i].material == 1) ? Color.Black : Color.Purple;
                    if (shape == 1)
                    {
                        AddSolid(list, d, g[4], g[5], Rect(c[h], c[v], r[h], r[v]), Rect(c[h], c[v], r[h], r[v]), color, i);
                    }
                    else if (shape == 2)
                    {
                        for (int k = 0; k < 3; k++)
                        {
                            AddRing(list, k, c[k], Ellipse(c[(k + 1) % 3], c[(k + 2) % 3], r[(k + 1) % 3], r[(k + 2) % 3]), color, i);
                        }
                    }
                    else if (shape >= 11 && shape <= 13)
                    {
                        AddSolid(list, d, g[2 * d], g[2 * d + 1], Ellipse(c[h], c[v], r[h], r[v]), Ellipse(c[h], c[v], r[h], r[v]), color, i);
                    }
                    else if (shape >= 31 && shape <= 33)
                    {
                        double[,] s = { { g[2], g[5] }, { g[3], g[6] }, { g[4], g[7] } };
                        AddSolid(list, d, g[0], g[1], s, s, color, i);
                    }
                    else if (shape >= 41 && shape <= 43)
                    {
                        AddSolid(list, d, g[0], g[1], Rect(g[2], g[3], g[4] / 2, g[5] / 2), Rect(g[2], g[3], g[6] / 2, g[7] / 2), color, i);
                    }
                    else if (shape >= 51 && shape <= 53)
                    {
                        AddSolid(list, d, g[0], g[1], Ellipse(g[2], g[3], g[4] / 2, g[5] / 2), Ellipse(g[2], g[3], g[6] / 2, g[7] / 2), color, i);
                    }
                }

                double[] min = { double.MaxValue, double.MaxValue, double.MaxValue };
                double[] max = { double.MinValue, double.MinValue, double.MinValue };
                foreach (Line_t line in list)
                {
                    for (int k = 0; k < 6; k++)
                    {
                        min[k % 3] = Math.Min(min[k % 3], line.pos[k / 3, k % 3]);
                        max[k % 3] = Math.Max(max[k % 3], line.pos[k / 3, k % 3]);
                    }
                }
                Xcenter = (min[0] + max[0]) / 2;
                Ycenter = (min[1] + max[1]) / 2;
                Zcenter = (min[2] + max[2]) / 2;
                Dspan = Math.Sqrt(Math.Pow(max[0] - min[0], 2) + Math.Pow(max[1] - min[1], 2) + Math.Pow(max[2] - min[2], 2));
                if (!(Dspan > 0))
                {
                    Dspan = 1.0;
                }

                // one cell of the mesh, or a fiftieth of the model where there is no mesh
                double[] cell = new double[3];
                for (int d = 0; d < 3; d++)
                {
                    cell[d] = (nCell[d] > 0) ? (hi[d] - lo[d]) / nCell[d] : Dspan / 50;
                }
                for (int i = 0; i < chkFeedNo.Length; i++)
                {
                    if (rbnFeed.Checked && chkFeedNo[i].Checked)
                    {
                        AddSource(list, cboFeedDir[i].SelectedIndex, txtFeed1[i], txtFeed2[i], txtFeed3[i], cell, Color.Red);
                    }
                }
                for (int i = 0; i < chkLoadNo.Length; i++)
                {
                    if (chkLoadNo[i].Checked)
                    {
                        AddSource(list, cboLoadDir[i].SelectedIndex, txtLoad1[i], txtLoad2[i], txtLoad3[i], cell, Color.Orange);
                    }
                }
                for (int i = 0; i < chkPointNo.Length; i++)
                {
                    if (chkPointNo[i].Checked)
                    {
                        AddSource(list, cboPointDir[i].SelectedIndex, txtPoint1[i], txtPoint2[i], txtPoint3[i], cell, Color.Cyan);
                    }
                }

                // a near field line along its direction at (P1, P2) on the next two axes, a plane
                // normal to its direction at P0, both across the mesh
                for (int i = 0; i < chkNear1dNo.Length; i++)
                {
                    if (chkNear1dNo[i].Checked)
                    {
                        int d = cboNear1dDir[i].SelectedIndex;
                        double p1 = double.Parse(txtNear1dP1[i].Text) * scale;
                        double p2 = double.Parse(txtNear1dP2[i].Text) * scale;
                        AddLine(list, Point3(d, lo[d], p1, p2), Point3(d, hi[d], p1, p2), Color.Green, -1);
                    }
                }
                for (int i = 0; i < chkNear2dNo.Length; i++)
                {
                    if (chkNear2dNo[i].Checked)
                    {
                        int d = cboNear2dDir[i].SelectedIndex;
                        int h = (d + 1) % 3, v = (d + 2) % 3;
                        double p0 = double.Parse(txtNear2dP0[i].Text) * scale;
                        AddRing(list, d, p0, Rect((lo[h] + hi[h]) / 2, (lo[v] + hi[v]) / 2, (hi[h] - lo[h]) / 2, (hi[v] - lo[v]) / 2), Color.Green, -1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MakeLineData");
            }
            Line = list.ToArray();
            NLine = Line.Length;
        }

        /// <summary>
        /// A solid along the axis dir from a1 to a2: its cross sections s1 at a1 and s2 at a2
        /// (corners in the plane of the next two axes), joined at up to four corners.
        /// </summary>
        private void AddSolid(List<Line_t> list, int dir, double a1, double a2, double[,] s1, double[,] s2, Color color, int gid)
        {
            AddRing(list, dir, a1, s1, color, gid);
            AddRing(list, dir, a2, s2, color, gid);
            int n = s1.GetLength(0);
            for (int k = 0; k < n; k += Math.Max(1, n / 4))
            {
                AddLine(list, Point3(dir, a1, s1[k, 0], s1[k, 1]), Point3(dir, a2, s2[k, 0], s2[k, 1]), color, gid);
            }
        }

        /// <summary>
        /// The closed outline s at the coordinate a of the axis dir.
        /// </summary>
        private void AddRing(List<Line_t> list, int dir, double a, double[,] s, Color color, int gid)
        {
            int n = s.GetLength(0);
            for (int k = 0; k < n; k++)
            {
                AddLine(list, Point3(dir, a, s[k, 0], s[k, 1]), Point3(dir, a, s[(k + 1) % n, 0], s[(k + 1) % n, 1]), color, gid);
            }
        }

        /// <summary>
        /// A feed, load or point at the position typed in x, y, z, one cell long along dir.
        /// </summary>
        private void AddSource(List<Line_t> list, int dir, TextBox x, TextBox y, TextBox z, double[] cell, Color color)
        {
            double scale = dScale[iScale];
            double[] p1 = { double.Parse(x.Text) * scale, double.Parse(y.Text) * scale, double.Parse(z.Text) * scale };
            double[] p2 = (double[])p1.Clone();
            p1[dir] -= cell[dir] / 2;
            p2[dir] += cell[dir] / 2;
            AddLine(list, p1, p2, color, -1).width = 3;
        }

        private Line_t AddLine(List<Line_t> list, double[] p1, double[] p2, Color color, int gid)
        {
            Line_t line = new Line_t();
            line.gid = gid;
            line.mid = (gid >= 0) ? Unit[gid].material : -1;
            for (int k = 0; k < 3; k++)
            {
                line.pos[0, k] = p1[k];
                line.pos[1, k] = p2[k];
            }
            line.rgb = new int[] { color.R, color.G, color.B };
            list.Add(line);
            return line;
        }

        /// <summary>
        /// The point at a on the axis dir, h and v on the next two axes.
        /// </summary>
        private static double[] Point3(int dir, double a, double h, double v)
        {
            double[] p = new double[3];
            p[dir] = a;
            p[(dir + 1) % 3] = h;
            p[(dir + 2) % 3] = v;
            return p;
        }

        /// <summary>
        /// The corners of a rectangle and 36 points of an ellipse, by their centre and half sizes.
        /// </summary>
        private static double[,] Rect(double h, double v, double rh, double rv)
        {
            return new double[,] { { h - rh, v - rv }, { h + rh, v - rv }, { h + rh, v + rv }, { h - rh, v + rv } };
        }

        private static double[,] Ellipse(double h, double v, double rh, double rv)
        {
            double[,] s = new double[36, 2];
            for (int k = 0; k < 36; k++)
            {
                s[k, 0] = h + rh * Math.Cos(k * Math.PI / 18);
                s[k, 1] = v + rv * Math.Sin(k * Math.PI / 18);
            }
            return s;
        }

        /// <summary>
        /// Projects the lines into the picture, seen from the angles Theta and Phi (degrees): the
        /// model's centre at the picture's centre moved by the offset, its size Dspan filling the
        /// picture at zoom 1. Each unit's number goes at the mean of its points.
        /// </summary>
        private void PlotGeometry()
        {
            if (Line == null)
            {
                return;
            }
            double t = Theta * Math.PI / 180, p = Phi * Math.PI / 180;
            // the picture's right and up directions in the model
            double[] h = { -Math.Sin(p), Math.Cos(p), 0 };
            double[] v = { -Math.Cos(t) * Math.Cos(p), -Math.Cos(t) * Math.Sin(p), Math.Sin(t) };
            double[] c = { Xcenter, Ycenter, Zcenter };
            double f = Zoom * 0.9 * Math.Min(picGeometry.Width, picGeometry.Height) / Dspan;
            int[] sx = new int[nUnit], sy = new int[nUnit], sn = new int[nUnit];
            for (int i = 0; i < NLine; i++)
            {
                int g = Line[i].gid;
                for (int k = 0; k < 2; k++)
                {
                    double x = 0, y = 0;
                    for (int d = 0; d < 3; d++)
                    {
                        x += (Line[i].pos[k, d] - c[d]) * h[d];
                        y += (Line[i].pos[k, d] - c[d]) * v[d];
                    }
                    Line[i].xp[k] = picGeometry.Width / 2 + Xoffset + (int)(f * x);
                    Line[i].yp[k] = picGeometry.Height / 2 + Yoffset - (int)(f * y);
                    if (g >= 0 && g < nUnit)
                    {
                        sx[g] += Line[i].xp[k];
                        sy[g] += Line[i].yp[k];
                        sn[g]++;
                    }
                }
            }
            for (int i = 0; i < nUnit; i++)
            {
                if (sn[i] > 0)
                {
                    Unit[i].pcenter[0] = sx[i] / sn[i];
                    Unit[i].pcenter[1] = sy[i] / sn[i];
                }
            }
            picGeometry.Invalidate();
        }

        private void picGeometry_Paint(object sender, PaintEventArgs e)
        {
            picGeometry_Paint(e.Graphics);
        }

        /// <summary>
        /// Draws the projected lines, the mesh when chosen, the current unit last and in blue when
        /// chosen, and the unit numbers at their centres when chosen.
        /// </summary>
        private void picGeometry_Paint(Graphics g)
        {
            if (Line == null)
            {
                return;
            }
            for (int pass = 0; pass < 2; pass++)
            {
                for (int i = 0; i < NLine; i++)
                {
                    bool current = chkGeometryCurrent.Checked && Line[i].gid == iUnit;
                    if ((pass == 1) != current || (Line[i].gid == -2 && !chkGeometryMesh.Checked))
                    {
                        continue;
                    }
                    Color color = current ? Color.Blue : Color.FromArgb(Line[i].rgb[0], Line[i].rgb[1], Line[i].rgb[2]);
                    using (Pen pen = new Pen(color, current ? 2 : Line[i].width))
                    {
                        g.DrawLine(pen, Line[i].xp[0], Line[i].yp[0], Line[i].xp[1], Line[i].yp[1]);
                    }
                }
            }
            if (chkGeometryNumber.Checked)
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = sf.LineAlignment = StringAlignment.Center;
                for (int i = 0; i < nUnit; i++)
                {
                    g.DrawString((i + 1).ToString(), Font, Brushes.Magenta, Unit[i].pcenter[0], Unit[i].pcenter[1], sf);
                }
            }
        }

        /// <summary>
        /// Plot rebuilds the model from the inputs and resets the view; X, Y, Z view from that
        /// axis; + and - zoom.
        /// </summary>
        private void Plot_Clicked(object sender, EventArgs e)
        {
            if (sender == btnGeometryPlot)
            {
                StoreUnit();
                MakeLineData();
                Theta = 60.0;
                Phi = 30.0;
                Zoom = 1.0;
                Xoffset = Yoffset = 0;
            }
            else if (sender == btnGeometryX)
            {
                Theta = 90.0;
                Phi = 0.0;
            }
            else if (sender == btnGeometryY)
            {
                Theta = 90.0;
                Phi = 90.0;
            }
            else if (sender == btnGeometryZ)
            {
                Theta = 0.0;
                Phi = -90.0;
            }
            else if (sender == btnGeometryZoomIn)
            {
                Zoom *= 1.2;
            }
            else if (sender == btnGeometryZoomOut)
            {
                Zoom /= 1.2;
            }
            PlotGeometry();
        }

        private void mouseWheel(object sender, MouseEventArgs e)
        {
            if (tabControl.SelectedTab == tabGeometry)
            {
                Zoom *= (e.Delta > 0) ? 1.2 : 1 / 1.2;
                PlotGeometry();
            }
        }

        private void picGeometry_MouseDown(object sender, MouseEventArgs e)
        {
            Xold = e.X;
            Yold = e.Y;
            MouseDrag = false;
        }

        /// <summary>
        /// Dragging with the left button rotates the view, with the right button moves it.
        /// </summary>
        private void picGeometry_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button != MouseButtons.Left && e.Button != MouseButtons.Right) || (e.X == Xold && e.Y == Yold))
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                Phi -= 0.5 * (e.X - Xold);
                Theta = Math.Max(0.0, Math.Min(180.0, Theta - 0.5 * (e.Y - Yold)));
            }
            else
            {
                Xoffset += e.X - Xold;
                Yoffset += e.Y - Yold;
            }
            MouseDrag = true;
            Xold = e.X;
            Yold = e.Y;
            PlotGeometry();
        }

        /// <summary>
        /// A left click without a drag picks the unit that a line near the mouse belongs to: the
        /// lowest such number, with Shift the highest.
        /// </summary>
        private void picGeometry_MouseUp(object sender, MouseEventArgs e)
        {
            if (!MouseDrag && e.Button == MouseButtons.Left && Line != null)
            {
                bool shift = (ModifierKeys & Keys.Shift) == Keys.Shift;
                int pick = -1;
                for (int i = 0; i < NLine; i++)
                {
                    // the distance from the mouse to the nearest point of the line
                    double dx = Line[i].xp[1] - Line[i].xp[0], dy = Line[i].yp[1] - Line[i].yp[0];
                    double s = (dx * dx + dy * dy > 0) ? ((e.X - Line[i].xp[0]) * dx + (e.Y - Line[i].yp[0]) * dy) / (dx * dx + dy * dy) : 0;
                    s = Math.Max(0, Math.Min(1, s));
                    double dist = Math.Sqrt(Math.Pow(Line[i].xp[0] + s * dx - e.X, 2) + Math.Pow(Line[i].yp[0] + s * dy - e.Y, 2));
                    int g = Line[i].gid;
                    if (g >= 0 && g < nUnit && dist < 4 && (pick < 0 || (shift ? g > pick : g < pick)))
                    {
                        pick = g;
                    }
                }
                if (pick >= 0)
                {
                    StoreUnit();
                    iUnit = pick;
                    LoadUnit();
                    MakeLineData();
                    PlotGeometry();
                }
            }
            MouseDrag = false;
        }

        /// <summary>
        /// The mesh, current unit and unit number options take effect at once.
        /// </summary>
        private void ChkGeometryOption_CheckedChanged(object sender, EventArgs e)
        {
            PlotGeometry();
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
                // sections 0, 0.5 and 1 fill txtXsection[0..2], the section boxes after them are
                // cleared, and divisions 10 and 20 fill nudXdivision[0..1]. A trailing unpaired
                // division token is ignored.
                if (rbnMeshMode0.Checked)
                {
                    string[] strXdata;
                    utils.Multiline2Token(txtXmesh.Text, out strXdata);
                    // With no tokens, (0-1)/2 truncates to 0 in C#, and every section box is cleared.
                    int nX2 = (strXdata.Length - 1) / 2;
                    for (int i = 0; i < txtXsection.Length; i++)
                    {
                        txtXsection[i].Text = 2 * i < strXdata.Length ? strXdata[2 * i] : string.Empty;
                    }
                    for (int i = 0; i < nX2; i++)
                    {
                        // A non-integer token, a value outside the spinner's range, or more
                        // sections than there are controls throws. The catch then shows the error
                        // and the rest of the conversion stops, so axes already converted keep
                        // their new values.
                        nudXdivision[i].Value = Convert.ToInt32(strXdata[2 * i + 1]);
                    }

                    string[] strYdata;
                    utils.Multiline2Token(txtYmesh.Text, out strYdata);
                    int nY2 = (strYdata.Length - 1) / 2;
                    for (int i = 0; i < txtYsection.Length; i++)
                    {
                        txtYsection[i].Text = 2 * i < strYdata.Length ? strYdata[2 * i] : string.Empty;
                    }
                    for (int i = 0; i < nY2; i++)
                    {
                        nudYdivision[i].Value = Convert.ToInt32(strYdata[2 * i + 1]);
                    }

                    string[] strZdata;
                    utils.Multiline2Token(txtZmesh.Text, out strZdata);
                    int nZ2 = (strZdata.Length - 1) / 2;
                    for (int i = 0; i < txtZsection.Length; i++)
                    {
                        txtZsection[i].Text = 2 * i < strZdata.Length ? strZdata[2 * i] : string.Empty;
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
            catch (Exception ex)
            {
                // Both radio buttons call this on a switch; the one now checked shows the error.
                if (((RadioButton)sender).Checked) MessageBox.Show(ex.Message, "rbnMeshMode_CheckedChanged");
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

        private void chkPlotFreq1_CheckedChanged(object sender, EventArgs e)
        {
            chkPlotFreq1Auto.Enabled = chkPlotFreq1.Checked;
            chkPlotFreq1Auto_CheckedChanged(sender, e);
        }

        private void chkPlotFreq1Auto_CheckedChanged(object sender, EventArgs e)
        {
            // The scale of a plot is given only for a plot that is output and not scaled
            // automatically.
            txtPlotFreq1Min.Enabled = txtPlotFreq1Max.Enabled = nudPlotFreq1.Enabled = chkPlotFreq1.Checked && !chkPlotFreq1Auto.Checked;
        }

        private void chkPlotFreq2_CheckedChanged(object sender, EventArgs e)
        {
            chkPlotFreq2Auto.Enabled = chkPlotFreq2.Checked;
            chkPlotFreq2Auto_CheckedChanged(sender, e);
        }

        private void chkPlotFreq2Auto_CheckedChanged(object sender, EventArgs e)
        {
            txtPlotFreq2Min.Enabled = txtPlotFreq2Max.Enabled = nudPlotFreq2.Enabled = chkPlotFreq2.Checked && !chkPlotFreq2Auto.Checked;
        }

        private void chkPlotFreq3_CheckedChanged(object sender, EventArgs e)
        {
            chkPlotFreq3Auto.Enabled = chkPlotFreq3.Checked;
            chkPlotFreq3Auto_CheckedChanged(sender, e);
        }

        private void chkPlotFreq3Auto_CheckedChanged(object sender, EventArgs e)
        {
            txtPlotFreq3Min.Enabled = txtPlotFreq3Max.Enabled = nudPlotFreq3.Enabled = chkPlotFreq3.Checked && !chkPlotFreq3Auto.Checked;
        }

        private void chkPlotFreq4_CheckedChanged(object sender, EventArgs e)
        {
            chkPlotFreq4Auto.Enabled = chkPlotFreq4.Checked;
            chkPlotFreq4Auto_CheckedChanged(sender, e);
        }

        private void chkPlotFreq4Auto_CheckedChanged(object sender, EventArgs e)
        {
            txtPlotFreq4Min.Enabled = txtPlotFreq4Max.Enabled = nudPlotFreq4.Enabled = chkPlotFreq4.Checked && !chkPlotFreq4Auto.Checked;
        }

        private void chkPlotFreq5_CheckedChanged(object sender, EventArgs e)
        {
            chkPlotFreq5Auto.Enabled = chkPlotFreq5.Checked;
            chkPlotFreq5Auto_CheckedChanged(sender, e);
        }

        private void chkPlotFreq5Auto_CheckedChanged(object sender, EventArgs e)
        {
            txtPlotFreq5Min.Enabled = txtPlotFreq5Max.Enabled = nudPlotFreq5.Enabled = chkPlotFreq5.Checked && !chkPlotFreq5Auto.Checked;
        }

        private void chkPlotFreq6_CheckedChanged(object sender, EventArgs e)
        {
            chkPlotFreq6Auto.Enabled = chkPlotFreq6.Checked;
            // The far-field plot also needs its direction.
            lblFar0dTheta.Enabled = txtFar0dTheta.Enabled = lblFar0dPhi.Enabled = txtFar0dPhi.Enabled = chkPlotFreq6.Checked;
            chkPlotFreq6Auto_CheckedChanged(sender, e);
        }

        private void chkPlotFreq6Auto_CheckedChanged(object sender, EventArgs e)
        {
            txtPlotFreq6Min.Enabled = txtPlotFreq6Max.Enabled = nudPlotFreq6.Enabled = chkPlotFreq6.Checked && !chkPlotFreq6Auto.Checked;
        }

        /// <summary>
        /// The geometry tab shows the materials as they stand on the material tab, and the model
        /// as the other tabs describe it.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tabGeometry)
            {
                UpdateMaterialList(cboGeometryMaterial.SelectedIndex);
                MakeLineData();
                PlotGeometry();
            }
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
