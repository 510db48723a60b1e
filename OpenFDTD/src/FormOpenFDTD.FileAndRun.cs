/*
 * Turns the editor's form into a line-based "key = value" input file and reads such files back
 * into the form. It also starts the external solver and viewer programs. WriteFile builds every
 * line in memory, converting lengths typed in the current unit to metres with ToM, and then writes
 * the whole text in one call. ReadFile does the reverse: it converts lengths back with
 * dScale[iScale] and fills indexed rows of controls in the order their lines appear. LoadUnit and
 * StoreUnit copy the geometry entry Unit[iUnit] between the form and the array, translating
 * between combo box indexes and shape codes. RunProcess stores the current unit, writes a
 * temporary file and launches a solver or post-processing run using the settings the menu dialogs
 * edit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;

namespace OpenFDTD
{
	public partial class FormOpenFDTD : System.Windows.Forms.Form
	{
		////////////////////////////////////////////
		// Write ofd file
		////////////////////////////////////////////

		/// <summary>
		/// ofd ファイルの出力: 全行ができてから書くので、失敗したときファイルは元のまま (false を返す)
		/// </summary>
		private bool WriteFile(string path)
		{
			// The wait cursor is reset after the using block, so it goes back to normal whether
			// the text was written or the exception was caught and shown.
			this.Cursor = Cursors.WaitCursor;
			// Becomes true only after File.WriteAllText returns. Any exception while building or
			// writing leaves it false, and RunProcess then does not start a run.
			bool ok = false;

			using(StringWriter sw = new StringWriter())
			{
				try
				{
					// Splits on runs of any whitespace, so line breaks and repeated spaces in the
					// text-mode mesh boxes each count as one separator.
					Regex regex = new Regex(@"\s+");
					// The index into this table is cboFar1dDir's SelectedIndex. ReadFile uses the
					// same table in reverse through Array.IndexOf.
					string[] far1dDir = {"X", "Y", "Z", "V", "H"};

					////////////////////////////////////////////
					// Title
					////////////////////////////////////////////

					Version vOFD = new Version(Application.ProductVersion);
					// Header line of program name, major and minor version. ReadFile only checks
					// that the first line starts with the program name.
					sw.WriteLine("OpenFDTD {0} {1}", vOFD.Major, vOFD.Minor);

					// A blank title writes no line. ReadFile would skip a line with an empty value
					// anyway.
					if(txtTitle.Text.Trim() != String.Empty)
					{
						sw.WriteLine("title = " + txtTitle.Text.Trim());
					}

					////////////////////////////////////////////
					// Mesh
					////////////////////////////////////////////

					string line;
					// A mesh line alternates positions and division counts: "p0 n0 p1 n1 p2 ...".
					// Positions go through ToM, counts are copied as they are.
					string linestr	= "xmesh =";
					// Section mode needs at least two positions. Otherwise the line is only "xmesh
					// =", which ReadFile skips because its value is empty.
					if(rbnMeshMode0.Checked && txtXsection[0].Text != String.Empty && txtXsection[1].Text != String.Empty)
					{
						linestr += " " + ToM(txtXsection[0].Text);
						for(int i=0; i<MaxMesh; i++)
						{
							// The first empty section box ends the list. With positions in boxes 0
							// to 2 and counts in rows 0 and 1, the line is "p0 n0 p1 n1 p2".
							// Section boxes are read up to index MaxMesh.
							if(txtXsection[i+1].Text == String.Empty)break;
							linestr += " " + nudXdivision[i].Value.ToString() + " " + ToM(txtXsection[i+1].Text);
						}
					}
					else if(rbnMeshMode1.Checked)
					{
						// CR and LF become spaces and the text is trimmed before splitting, so a
						// leading or trailing line break does not produce an empty token.
						string[] st = regex.Split(txtXmesh.Text.Replace("\n"," ").Replace("\r"," ").Trim());
						
						for(int i=0; i<st.Length; i++)
						{
							// Even tokens are positions converted to metres; odd tokens are
							// division counts copied. With a scale of 0.001, "0 10 20" is written
							// as "0 10 0.02".
							linestr += " " + ((i%2==1) ? st[i] : ToM(st[i]));
						}
					}
					sw.WriteLine(linestr.Trim());

					// Same layout and rules as the x line.
					linestr = "ymesh =";
					if(rbnMeshMode0.Checked && txtYsection[0].Text != String.Empty && txtYsection[1].Text != String.Empty)
					{
						linestr += " " + ToM(txtYsection[0].Text);
						for(int i=0; i<MaxMesh; i++)
						{
							if(txtYsection[i+1].Text == String.Empty)break;
							linestr += " " + nudYdivision[i].Value.ToString() + " " + ToM(txtYsection[i+1].Text);
						}
					}
					else if(rbnMeshMode1.Checked)
					{
						string[] st = regex.Split(txtYmesh.Text.Replace("\n"," ").Replace("\r"," ").Trim());
						
						for(int i=0; i<st.Length; i++)
						{
							linestr += " " + ((i%2==1) ? st[i] : ToM(st[i]));
						}
					}
					sw.WriteLine(linestr.Trim());					

					// Same layout and rules as the x line.
					linestr = "zmesh =";
					if(rbnMeshMode0.Checked && txtZsection[0].Text != String.Empty && txtZsection[1].Text != String.Empty)
					{
						linestr += " " + ToM(txtZsection[0].Text);
						for(int i=0; i<MaxMesh; i++)
						{
							if(txtZsection[i+1].Text == String.Empty)break;
							linestr += " " + nudZdivision[i].Value.ToString() + " " + ToM(txtZsection[i+1].Text);
						}
					}
					else if(rbnMeshMode1.Checked)
					{
						string[] st = regex.Split(txtZmesh.Text.Replace("\n"," ").Replace("\r"," ").Trim());
						
						for(int i=0; i<st.Length; i++)
						{
							linestr += " " + ((i%2==1) ? st[i] : ToM(st[i]));
						}
					}
					sw.WriteLine(linestr);

					////////////////////////////////////////////
					// Material
					////////////////////////////////////////////

					string[] name = new string[MaxMaterial];
					// The returned count includes the two fixed entries at 0 and 1, so the loop
					// starting at 2 writes only the user material rows.
					int nMaterial = GetMaterialList(name);
					for (int i = 2; i < nMaterial; i++)
					{
						// name[i] holds the five material boxes joined by spaces. The {0}
						// placeholder becomes 2 when that row's dispersion box is checked, else 1.
						// List index i maps back to row i-2.
						line = "material = {0} "+name[i];
						sw.WriteLine(line, (chkDispersion[i - 2].Checked) ? 2 : 1);
					}

					////////////////////////////////////////////
					// Geometry
					////////////////////////////////////////////

					for (int i = 0; i < nUnit; i++)
					{
						// Unit geometry values are already in metres, because StoreUnit multiplies
						// by the scale, so no ToM call is needed here.
						int shape = Unit[i].shape;
						string dlmtr = " ";
						string strg = Unit[i].g[0] + dlmtr + Unit[i].g[1] + dlmtr + Unit[i].g[2] + dlmtr + Unit[i].g[3] + dlmtr + Unit[i].g[4] + dlmtr + Unit[i].g[5];
						// Shapes 31 to 33, 41 to 43 and 51 to 53 carry eight numbers; 1, 2 and 11
						// to 13 carry six. The ones digit is the direction, which StoreUnit adds
						// to the base code.
						if(shape == 31 || shape == 32 || shape == 33 || shape == 41 || shape == 42 || shape == 43 || shape == 51 || shape == 52 || shape == 53)
						{
							strg += dlmtr + Unit[i].g[6] + dlmtr + Unit[i].g[7];
						}

						// Format is material index, shape code, then the numbers. The material
						// index counts the two fixed entries, so 0 and 1 are the built-in ones.
						sw.WriteLine("geometry = " + Unit[i].material + dlmtr + shape + dlmtr + strg);
						// The name line must follow its own geometry line, because ReadFile
						// attaches a name to the geometry read just before it.
						if(Unit[i].name != String.Empty)
						{
							sw.WriteLine("name = " + Unit[i].name);
						}
					}

					////////////////////////////////////////////
					// Feed
					////////////////////////////////////////////

					if(rbnFeed.Checked)
					{
						// Only checked rows with all seven fields non-empty are written. The three
						// coordinates go through ToM and the last three values are copied as
						// typed.
						for(int i=0; i<lblFeedNo.Length; i++)
						{
							if(chkFeedNo[i].Checked)
							{
								string dir	= cboFeedDir[i].SelectedItem.ToString();
								string g1	= txtFeed1[i].Text;
								string g2	= txtFeed2[i].Text;
								string g3	= txtFeed3[i].Text;
								string g4	= txtFeed4[i].Text;
								string g5	= txtFeed5[i].Text;
								string g6	= txtFeed6[i].Text;

								if(dir!=String.Empty && g1!=String.Empty && g2!=String.Empty && g3!=String.Empty && g4!=String.Empty && g5!=String.Empty && g6!=String.Empty)
								{
									line = "feed = " + dir + " " + ToM(g1) + " " + ToM(g2) + " " + ToM(g3) + " " + g4 + " " + g5 + " " + g6;
									sw.WriteLine(line);
								}
							}
						}

						// rfeed is left out when empty or exactly "0". Any other text, such as
						// "0.0", is written.
						if(txtrFeed.Text!=String.Empty && txtrFeed.Text!="0")
						{
							line = "rfeed = " + txtrFeed.Text;
							sw.WriteLine(line);
						}
					}
					else if(rbnPlanewave.Checked)
					{
						// Written as theta, phi and polarization: 1 for the first polarization
						// radio, 2 otherwise. Feed and plane wave are exclusive, so only one kind
						// of source is written.
						line = "planewave = " + txtPlanewaveTheta.Text + " " + txtPlanewavePhi.Text + " " + (rbnPlanewavePol0.Checked ? "1" : "2");
						sw.WriteLine(line);
					}

					////////////////////////////////////////////
					// Load
					////////////////////////////////////////////

					for(int i=0; i<lblLoadNo.Length; i++)
					{
						// Load rows follow the feed pattern: coordinates converted to metres, type
						// item and value copied, and the row skipped if any field is empty.
						if(chkLoadNo[i].Checked)
						{
							string dir	= cboLoadDir[i].SelectedItem.ToString();
							string g1	= txtLoad1[i].Text;
							string g2	= txtLoad2[i].Text;
							string g3	= txtLoad3[i].Text;
							string type	= cboLoadType[i].SelectedItem.ToString();
							string g4	= txtLoad4[i].Text;

							if(dir!=String.Empty && g1!=String.Empty && g2!=String.Empty && g3!=String.Empty && type!=String.Empty && g4!=String.Empty)
							{
								line = "load = " + dir + " " + ToM(g1) + " " + ToM(g2) + " " + ToM(g3) + " " + type + " " + g4;
								sw.WriteLine(line);
							}
						}
					}

					////////////////////////////////////////////
					// Point
					////////////////////////////////////////////

					for(int i=0; i<lblPointNo.Length; i++)
					{
						if(chkPointNo[i].Checked)
						{
							string dir	= cboPointDir[i].SelectedItem.ToString();
							string g1	= txtPoint1[i].Text;
							string g2	= txtPoint2[i].Text;
							string g3	= txtPoint3[i].Text;

							if(dir!=String.Empty && g1!=String.Empty && g2!=String.Empty && g3!=String.Empty)
							{
								line = "point = " + dir + " " + ToM(g1) + " " + ToM(g2) + " " + ToM(g3);
								// Only the first point row carries the cboPointProp item as a
								// fifth token. ReadFile applies any fifth token to that single
								// shared combo.
								if(i == 0)
								{
									line += " " + cboPointProp.SelectedItem.ToString();
								}
								sw.WriteLine(line);
							}
						}
					}

					////////////////////////////////////////////
					// PML
					////////////////////////////////////////////

					if(rbnABC1.Checked)
					{
						// Written only when rbnABC1 is chosen; otherwise no abc line appears.
						line = "abc = 1 " + nudPML0.Value.ToString() + " " + txtPML1.Text + " " + txtPML2.Text;
						sw.WriteLine(line);
					}

					////////////////////////////////////////////
					// PBC
					////////////////////////////////////////////

					if(chkPBCx.Checked || chkPBCy.Checked || chkPBCz.Checked)
					{
						// Written only when at least one axis is periodic, as three 1/0 flags in
						// x, y, z order.
						sw.WriteLine("pbc = {0} {1} {2}", (chkPBCx.Checked?1:0), (chkPBCy.Checked?1:0), (chkPBCz.Checked?1:0));
					}

					////////////////////////////////////////////
					// Analysis band
					////////////////////////////////////////////

					sw.WriteLine("frequency1 = " + txtFreq1S.Text + " " + txtFreq1E.Text + " " + nudFreq1N.Value.ToString());
					// Both frequency lines are always written as start, end and count.
					sw.WriteLine("frequency2 = " + txtFreq2S.Text + " " + txtFreq2E.Text + " " + nudFreq2N.Value.ToString());

					////////////////////////////////////////////
					// Pulse
					////////////////////////////////////////////
					

					if(chkPulsewidth.Checked && txtPulsewidth.Text!=String.Empty && txtPulsewidth.Text!="0")
					{
						// Same rule as rfeed: a blank or "0" width writes nothing.
						sw.WriteLine("pulsewidth = " + txtPulsewidth.Text);
					}

					////////////////////////////////////////////
					// Time step
					////////////////////////////////////////////

					if(chkTimestep.Checked && txtTimestep.Text!=String.Empty && txtTimestep.Text!="0")
					{
						sw.WriteLine("timestep = " + txtTimestep.Text);
					}
	
					////////////////////////////////////////////
					// Solver
					////////////////////////////////////////////

					sw.WriteLine("solver = " + nudMaxIter.Value.ToString() + " " + nudNout.Value.ToString() + " " + txtConverg.Text);
					// These flags are written only when on. ReadFile only sets boxes for lines it
					// finds, so boxes with no line keep whatever the form already held.
					if(chkPlotIter.Checked)
					{
						sw.WriteLine("plotiter = 1");
					}
					if(chkPlotFeed.Checked)
					{
						sw.WriteLine("plotfeed = 1");
					}
					if(chkPlotPoint.Checked)
					{
						sw.WriteLine("plotpoint = 1");
					}
					if(chkMatchingLoss.Checked)
					{
						sw.WriteLine("matchingloss = 1");
					}

					////////////////////////////////////////////
					// Postprocess
					////////////////////////////////////////////

					if(chkPlotFreq0.Checked)
					{
						sw.WriteLine("plotsmith = 1");
					}
					if(chkPlotFreq1.Checked)
					{
						// Mode 1 means automatic scale. Mode 2 is followed by minimum, maximum and
						// divisions, which PlotFreq in ReadFile reads back.
						sw.Write("plotzin = {0}", (chkPlotFreq1Auto.Checked ? 1 : 2));
						if(!chkPlotFreq1Auto.Checked)
						{
							sw.Write(" {0} {1} {2}", txtPlotFreq1Min.Text, txtPlotFreq1Max.Text, nudPlotFreq1.Value);
						}
						sw.WriteLine();
					}
					if(chkPlotFreq2.Checked)
					{
						sw.Write("plotyin = {0}", (chkPlotFreq2Auto.Checked ? 1 : 2));
						if(!chkPlotFreq2Auto.Checked)
						{
							// The admittance range is typed in mS and written in S, so 20 becomes
							// 0.02. ReadFile multiplies by 1000 to restore it.
							double dMin = double.Parse(txtPlotFreq2Min.Text) * 0.001;
							double dMax = double.Parse(txtPlotFreq2Max.Text) * 0.001;
							sw.Write(" {0} {1} {2}", dMin, dMax, nudPlotFreq2.Value);
						}
						sw.WriteLine();
					}
					if(chkPlotFreq3.Checked)
					{
						sw.Write("plotref = {0}", (chkPlotFreq3Auto.Checked ? 1 : 2));
						if(!chkPlotFreq3Auto.Checked)
						{
							sw.Write(" {0} {1} {2}", txtPlotFreq3Min.Text, txtPlotFreq3Max.Text, nudPlotFreq3.Value);
						}
						sw.WriteLine();
					}
					if(chkPlotFreq4.Checked)
					{
						sw.Write("plotspara = {0}", (chkPlotFreq4Auto.Checked ? 1 : 2));
						if(!chkPlotFreq4Auto.Checked)
						{
							sw.Write(" {0} {1} {2}", txtPlotFreq4Min.Text, txtPlotFreq4Max.Text, nudPlotFreq4.Value);
						}
						sw.WriteLine();
					}
					if(chkPlotFreq5.Checked)
					{
						sw.Write("plotcoupling = {0}", (chkPlotFreq5Auto.Checked ? 1 : 2));
						if(!chkPlotFreq5Auto.Checked)
						{
							sw.Write(" {0} {1} {2}", txtPlotFreq5Min.Text, txtPlotFreq5Max.Text, nudPlotFreq5.Value);
						}
						sw.WriteLine();
					}
					if(chkPlotFreq6.Checked)
					{
						// far0d puts theta and phi before the mode, which is why ReadFile passes
						// offset 2 to PlotFreq for this key.
						sw.Write("plotfar0d = {0} {1} {2}", txtFar0dTheta.Text, txtFar0dPhi.Text, (chkPlotFreq6Auto.Checked ? 1 : 2));
						if(!chkPlotFreq6Auto.Checked)
						{
							sw.Write(" {0} {1} {2}", txtPlotFreq6Min.Text, txtPlotFreq6Max.Text, nudPlotFreq6.Value);
						}
						sw.WriteLine();
					}
					// freqdiv is written only when it differs from 10. A file without it leaves
					// the control unchanged on reading.
					if(nudPlotFreqDiv.Value != 10)
					{
						sw.WriteLine("freqdiv = {0}", nudPlotFreqDiv.Value);
					}

					//////////////////////////////////////////////
					// Far field
					//////////////////////////////////////////////

					int nFar1d = 0;
					for(int i=0; i<lblFar1dNo.Length; i++)
					{
						if(chkFar1dNo[i].Checked)
						{
							int iDir	= cboFar1dDir[i].SelectedIndex;
							int nDiv	= (int)nudFar1dDiv[i].Value;
							line = "plotfar1d = " + far1dDir[iDir] + " " + nDiv.ToString();
							// Directions at index 3 and 4 ("V" and "H") take an extra angle token;
							// X, Y and Z do not.
							if(iDir == 3 || iDir == 4)
							{
								line += " " + txtFar1dAngle[i].Text;
							}
							sw.WriteLine(line);
							nFar1d++;			
						}
					}
					// The shared far1d settings are written only when at least one far1d row is
					// checked.
					if(nFar1d > 0)
					{
						sw.WriteLine("far1dstyle = {0}", (rbnFar1dStyle0.Checked ? 0 : 1));
						sw.WriteLine("far1dcomponent = {0} {1} {2}", (chkFar1dComponent0.Checked ? 1 : 0), (chkFar1dComponent1.Checked ? 1 : 0), (chkFar1dComponent2.Checked ? 1 : 0));
						sw.WriteLine("far1ddb = {0}", (chkFar1dScaledB.Checked ? 1 : 0));
						// A manual scale is written only when the automatic box is unchecked.
						// ReadFile unchecks that box when it sees the line.
						if(!chkFar1dScale.Checked)
						{
							sw.WriteLine("far1dscale = {0} {1} {2}", txtFar1dScaleMin.Text, txtFar1dScaleMax.Text, nudFar1dScaleDiv.Value);
						}
						if(chkFar1dNorm.Checked)
						{
							sw.WriteLine("far1dnorm = 1");
						}
					}

					if(chkFar2d.Checked)
					{
						sw.WriteLine("plotfar2d = {0} {1}", nudFar2dDivision0.Value, nudFar2dDivision1.Value);
						// Seven 1/0 component flags in checkbox order. ReadFile maps them back by
						// position.
						sw.WriteLine("far2dcomponent = {0} {1} {2} {3} {4} {5} {6}", (chkFar2dComponent0.Checked ? 1 : 0), (chkFar2dComponent1.Checked ? 1 : 0), (chkFar2dComponent2.Checked ? 1 : 0), (chkFar2dComponent3.Checked ? 1 : 0), (chkFar2dComponent4.Checked ? 1 : 0), (chkFar2dComponent5.Checked ? 1 : 0), (chkFar2dComponent6.Checked ? 1 : 0));
						sw.WriteLine("far2ddb = {0}", (chkFar2dScaledB.Checked ? 1 : 0));
						if(!chkFar2dScale.Checked)
						{
							sw.WriteLine("far2dscale = {0} {1}", txtFar2dScaleMin.Text, txtFar2dScaleMax.Text);
						}
						sw.WriteLine("far2dobj = {0}", txtFar2dObj.Text);
					}

					//////////////////////////////////////////////
					// Near field
					//////////////////////////////////////////////

					int nNear1d = 0;
					for(int i=0; i<lblNear1dNo.Length; i++)
					{
						if(chkNear1dNo[i].Checked)
						{
							string comp	= cboNear1dComp[i].SelectedItem.ToString();
							string dir	= cboNear1dDir[i].SelectedItem.ToString();
							string p1	= txtNear1dP1[i].Text;
							string p2	= txtNear1dP2[i].Text;
							if(comp != String.Empty && dir != String.Empty && p1 != String.Empty && p2 != String.Empty)
							{
								sw.WriteLine("plotnear1d = " + comp + " " + dir + " " + ToM(p1) + " " + ToM(p2));
							}
							// The counter counts every checked row, so the shared near1d settings
							// are written whenever a row is checked, even if that row's own line
							// was skipped for an empty field.
							nNear1d++;
						}
					}
					if(nNear1d > 0)
					{
						sw.WriteLine("near1ddb = {0}", (chkNear1dScaledB.Checked ? "1" : "0"));
						if(!chkNear1dScale.Checked)
						{
							sw.WriteLine("near1dscale = {0} {1} {2}", txtNear1dScaleMin.Text, txtNear1dScaleMax.Text, nudNear1dScaleDiv.Value);
						}
						sw.WriteLine("near1dnoinc = {0}", (chkNear1dNoinc.Checked ? 1 : 0));
					}

					int nNear2d = 0;
					for(int i=0; i<lblNear2dNo.Length; i++)
					{
						if(chkNear2dNo[i].Checked)
						{
							string comp	= cboNear2dComp[i].SelectedItem.ToString();
							string dir	= cboNear2dDir[i].SelectedItem.ToString();
							string p0	= txtNear2dP0[i].Text;
							if(comp != String.Empty && dir != String.Empty && p0 != String.Empty)
							{
								sw.WriteLine("plotnear2d = " + comp + " " + dir + " " + ToM(p0));
							}
							nNear2d++;
						}
					}
					if(nNear2d > 0)
					{
						sw.WriteLine("near2ddim = {0} {1}", (chkNear2d2d.Checked ? 1 : 0), (chkNear2d3d.Checked ? 1 : 0));
						sw.WriteLine("near2ddb = {0}", (chkNear2dScaledB.Checked ? 1 : 0));
						// A frame count is written only for 2D output with the animation box
						// checked. ReadFile checks chkNear2d2dA when it reads this line.
						if(chkNear2d2d.Checked && chkNear2d2dA.Checked)
						{
							sw.WriteLine("near2dframe = {0}", nudNear2dFrame.Value);
						}
						if(!chkNear2dScale.Checked)
						{
							sw.WriteLine("near2dscale = {0} {1}", txtNear2dScaleMin.Text, txtNear2dScaleMax.Text);
						}
						// The contour combo's index is written as a number and restored into
						// SelectedIndex.
						sw.WriteLine("near2dcontour = {0}", cboNear2dContour.SelectedIndex);
						sw.WriteLine("near2dobj = {0}", chkNear2dObj.Checked ? 1 : 0);
						sw.WriteLine("near2dnoinc = {0}", (chkNear2dNoinc.Checked ? 1 : 0));
						if(chkNear2dZoom.Checked)
						{
							// Zoom bounds are horizontal min and max, then vertical min and max,
							// all converted to metres.
							sw.WriteLine("near2dzoom = {0} {1} {2} {3}", ToM(txtNear2dZoomH0.Text), ToM(txtNear2dZoomH1.Text), ToM(txtNear2dZoomV0.Text), ToM(txtNear2dZoomV1.Text));
						}
					}

					//////////////////////////////////////////////
					// Window
					//////////////////////////////////////////////

					sw.WriteLine("window2d = {0} {1} {2} {3}", Width2d, Height2d, Font2d, Fontname2d);
					sw.WriteLine("window3d = {0} {1} {2} {3} {4}", Width3d, Height3d, Font3d, Theta3d, Phi3d);

					// The "end" line stops ReadFile's loop, so anything after it is ignored.
					sw.WriteLine("end");
					// Uses the same Encoding.Default as ReadFile so that the text written here,
					// including a non-ASCII title, reads back the same way.
					File.WriteAllText(path, sw.ToString(), Encoding.Default);
					ok = true;
				}
				catch(Exception ex)
				{
					// The message names the failing step. The target file has not been touched and
					// the method returns false.
					MessageBox.Show(ex.Message, "WriteFile");
				}
			}
			this.Cursor = Cursors.Default;
			return ok;
		}

		////////////////////////////////////////////
		// Read ofd file
		////////////////////////////////////////////

		/// <summary>
		/// ofd ファイルの入力: WriteFile の書く各行を入力欄と Unit に戻す (長さは m から現在の単位へ)
		/// </summary>
		private void ReadFile(string path, string program = "OpenFDTD")
		{
			// An exception opening the file is not inside the try and reaches the caller. Errors
			// while parsing are caught below.
			using(StreamReader sr = new StreamReader(path, Encoding.Default))
			{
				try
				{
					Regex regex = new Regex(@"\s+");
					string[] far1dDir = {"X", "Y", "Z", "V", "H"};
					// Each counter is the next free row of its kind, so the n-th line of a kind
					// fills row n. A line beyond the last row throws, the catch shows it, and
					// reading stops there.
					int nMaterial = 0, nFeed = 0, nLoad = 0, nPoint = 0, nFar1d = 0, nNear1d = 0, nNear2d = 0;

					// a length in metres, as text in the unit in use
					string FromM(string m)
					{
						// Inverse of ToM: with a scale of 0.001, "0.02" becomes "20".
						return (double.Parse(m) / dScale[iScale]).ToString();
					}
					// sections and divisions of one axis, in both input modes
					void ReadMesh(string[] q, TextBox[] sec, NumericUpDown[] div, TextBox multi)
					{
						// t holds the converted tokens so the text-mode box gets the same values
						// as the section boxes.
						string[] t = new string[q.Length];
						for(int i=0; i<q.Length; i++)
						{
							t[i] = (i%2==1) ? q[i] : FromM(q[i]);
							// Token 2k fills section box k and token 2k+1 fills division k. Tokens
							// beyond the number of section boxes reach only the text-mode box.
							if(i/2 >= sec.Length) continue;
							if(i%2 == 0) sec[i/2].Text = t[i];
							else div[i/2].Value = decimal.Parse(t[i]);
						}
						// Every token also goes to the text-mode box, so both mesh modes show the
						// file's mesh whichever mode is selected.
						multi.Text = utils.Token2MultiLine(t);
					}
					// q[k]: 1 = automatic scale, 2 = minimum, maximum and divisions follow
					void PlotFreq(string[] q, int k, CheckBox chk, CheckBox auto, TextBox min, TextBox max, NumericUpDown div)
					{
						// The presence of the line alone turns the plot on.
						chk.Checked = true;
						auto.Checked = (q[k] == "1");
						// Minimum, maximum and divisions are read only when three tokens follow
						// the mode. Otherwise those boxes keep their current values.
						if(q.Length > k + 3)
						{
							min.Text = q[k+1];
							max.Text = q[k+2];
							div.Value = decimal.Parse(q[k+3]);
						}
					}

					// The first line must begin with the program name passed in, for example
					// "OpenFDTD 2 3". The wrappers below pass other names so the same parser
					// accepts those headers.
					string line = sr.ReadLine();
					if(line == null || !line.StartsWith(program))
					{
						throw new Exception(Path.GetFileName(path) + " : not " + program + " data");
					}
					// Unit is refilled from index 0 by the geometry lines that follow.
					nUnit = 0;
					while((line = sr.ReadLine()) != null && line.Trim() != "end")
					{
						int eq = line.IndexOf('=');
						// The key is the text before the first '=' and the value is the trimmed
						// rest.
						string value = (eq < 0) ? String.Empty : line.Substring(eq + 1).Trim();
						// Lines without '=' or with an empty value are skipped before the key is
						// extracted, so Substring never sees a negative length.
						if(value == String.Empty) continue;
						string[] p = regex.Split(value);
						// Unknown keys reach the default branch and are ignored. This is how files
						// from other programs load only the keys this form has.
						switch(line.Substring(0, eq).Trim())
						{
							case "title":
								txtTitle.Text = value;
								break;
							case "xmesh":
								ReadMesh(p, txtXsection, nudXdivision, txtXmesh);
								break;
							case "ymesh":
								ReadMesh(p, txtYsection, nudYdivision, txtYmesh);
								break;
							case "zmesh":
								ReadMesh(p, txtZsection, nudZdivision, txtZmesh);
								break;
							case "material":
								// The first token is 1 or 2 for dispersion and the next four fill
								// four boxes. All remaining tokens go into the fifth box joined by
								// single spaces, so "2 a b c d e f" puts "e f" there.
								chkMaterialNo[nMaterial].Checked = true;
								chkDispersion[nMaterial].Checked = (p[0] == "2");
								txtMaterial1[nMaterial].Text = p[1];
								txtMaterial2[nMaterial].Text = p[2];
								txtMaterial3[nMaterial].Text = p[3];
								txtMaterial4[nMaterial].Text = p[4];
								txtMaterial5[nMaterial].Text = String.Join(" ", p, 5, p.Length - 5);
								nMaterial++;
								break;
							case "geometry":
								// Each geometry line gets a fresh Unit_t. Up to eight numbers are
								// read after material and shape, so six-number shapes leave g[6]
								// and g[7] as the new Unit_t sets them.
								Unit[nUnit] = new Unit_t();
								Unit[nUnit].material = int.Parse(p[0]);
								Unit[nUnit].shape = int.Parse(p[1]);
								for(int i=0; i<8 && i+2<p.Length; i++)
								{
									Unit[nUnit].g[i] = double.Parse(p[i+2]);
								}
								nUnit++;
								break;
							case "name":
								// A name applies to the geometry read just before it.
								Unit[nUnit - 1].name = value;
								break;
							case "feed":
								// A feed line also switches the source mode to feed. Coordinates
								// are converted back from metres and the other three values are
								// copied.
								rbnFeed.Checked = chkFeedNo[nFeed].Checked = true;
								cboFeedDir[nFeed].SelectedItem = p[0];
								txtFeed1[nFeed].Text = FromM(p[1]);
								txtFeed2[nFeed].Text = FromM(p[2]);
								txtFeed3[nFeed].Text = FromM(p[3]);
								txtFeed4[nFeed].Text = p[4];
								txtFeed5[nFeed].Text = p[5];
								txtFeed6[nFeed].Text = p[6];
								nFeed++;
								break;
							case "rfeed":
								txtrFeed.Text = value;
								break;
							case "planewave":
								rbnPlanewave.Checked = true;
								txtPlanewaveTheta.Text = p[0];
								txtPlanewavePhi.Text = p[1];
								// Both radios are set explicitly, so the file's polarization wins
								// whatever was selected before.
								rbnPlanewavePol0.Checked = (p[2] == "1");
								rbnPlanewavePol1.Checked = (p[2] != "1");
								break;
							case "load":
								chkLoadNo[nLoad].Checked = true;
								cboLoadDir[nLoad].SelectedItem = p[0];
								txtLoad1[nLoad].Text = FromM(p[1]);
								txtLoad2[nLoad].Text = FromM(p[2]);
								txtLoad3[nLoad].Text = FromM(p[3]);
								cboLoadType[nLoad].SelectedItem = p[4];
								txtLoad4[nLoad].Text = p[5];
								nLoad++;
								break;
							case "point":
								chkPointNo[nPoint].Checked = true;
								cboPointDir[nPoint].SelectedItem = p[0];
								txtPoint1[nPoint].Text = FromM(p[1]);
								txtPoint2[nPoint].Text = FromM(p[2]);
								txtPoint3[nPoint].Text = FromM(p[3]);
								// The fifth token is optional, matching the writer, which adds it
								// only for the first point row.
								if(p.Length > 4)
								{
									cboPointProp.SelectedItem = p[4];
								}
								nPoint++;
								break;
							case "abc":
								// The first token decides whether rbnABC1 is selected. The layer
								// count and the two parameters are always read.
								rbnABC1.Checked = (p[0] == "1");
								nudPML0.Value = decimal.Parse(p[1]);
								txtPML1.Text = p[2];
								txtPML2.Text = p[3];
								break;
							case "pbc":
								chkPBCx.Checked = (p[0] == "1");
								chkPBCy.Checked = (p[1] == "1");
								chkPBCz.Checked = (p[2] == "1");
								break;
							case "frequency1":
								txtFreq1S.Text = p[0];
								txtFreq1E.Text = p[1];
								nudFreq1N.Value = decimal.Parse(p[2]);
								break;
							case "frequency2":
								txtFreq2S.Text = p[0];
								txtFreq2E.Text = p[1];
								nudFreq2N.Value = decimal.Parse(p[2]);
								break;
							case "pulsewidth":
								chkPulsewidth.Checked = true;
								txtPulsewidth.Text = value;
								break;
							case "timestep":
								chkTimestep.Checked = true;
								txtTimestep.Text = value;
								break;
							case "solver":
								nudMaxIter.Value = decimal.Parse(p[0]);
								nudNout.Value = decimal.Parse(p[1]);
								txtConverg.Text = p[2];
								break;
							case "plotiter":
								chkPlotIter.Checked = (value == "1");
								break;
							case "plotfeed":
								chkPlotFeed.Checked = (value == "1");
								break;
							case "plotpoint":
								chkPlotPoint.Checked = (value == "1");
								break;
							case "matchingloss":
								chkMatchingLoss.Checked = (value == "1");
								break;
							case "plotsmith":
								chkPlotFreq0.Checked = (value == "1");
								break;
							case "plotzin":
								PlotFreq(p, 0, chkPlotFreq1, chkPlotFreq1Auto, txtPlotFreq1Min, txtPlotFreq1Max, nudPlotFreq1);
								break;
							case "plotyin":
								// [S] in the file, [mS] on the form
								PlotFreq(p, 0, chkPlotFreq2, chkPlotFreq2Auto, txtPlotFreq2Min, txtPlotFreq2Max, nudPlotFreq2);
								// PlotFreq copied the raw S values; these lines replace them with
								// mS values, so 0.02 shows as 20.
								if(p.Length > 3)
								{
									txtPlotFreq2Min.Text = (double.Parse(p[1]) * 1000).ToString();
									txtPlotFreq2Max.Text = (double.Parse(p[2]) * 1000).ToString();
								}
								break;
							case "plotref":
								PlotFreq(p, 0, chkPlotFreq3, chkPlotFreq3Auto, txtPlotFreq3Min, txtPlotFreq3Max, nudPlotFreq3);
								break;
							case "plotspara":
								PlotFreq(p, 0, chkPlotFreq4, chkPlotFreq4Auto, txtPlotFreq4Min, txtPlotFreq4Max, nudPlotFreq4);
								break;
							case "plotcoupling":
								PlotFreq(p, 0, chkPlotFreq5, chkPlotFreq5Auto, txtPlotFreq5Min, txtPlotFreq5Max, nudPlotFreq5);
								break;
							case "plotfar0d":
								txtFar0dTheta.Text = p[0];
								txtFar0dPhi.Text = p[1];
								PlotFreq(p, 2, chkPlotFreq6, chkPlotFreq6Auto, txtPlotFreq6Min, txtPlotFreq6Max, nudPlotFreq6);
								break;
							case "freqdiv":
								nudPlotFreqDiv.Value = decimal.Parse(value);
								break;
							case "plotfar1d":
								chkFar1dNo[nFar1d].Checked = true;
								// Maps the letter back to its combo index with the same table the
								// writer used.
								cboFar1dDir[nFar1d].SelectedIndex = Array.IndexOf(far1dDir, p[0]);
								nudFar1dDiv[nFar1d].Value = decimal.Parse(p[1]);
								if(p.Length > 2)
								{
									txtFar1dAngle[nFar1d].Text = p[2];
								}
								nFar1d++;
								break;
							case "far1dstyle":
								rbnFar1dStyle0.Checked = (value == "0");
								rbnFar1dStyle1.Checked = (value != "0");
								break;
							case "far1dcomponent":
								chkFar1dComponent0.Checked = (p[0] == "1");
								chkFar1dComponent1.Checked = (p[1] == "1");
								chkFar1dComponent2.Checked = (p[2] == "1");
								break;
							case "far1ddb":
								chkFar1dScaledB.Checked = (value == "1");
								break;
							case "far1dscale":
								// The line's presence means a manual scale, so the automatic box
								// is unchecked.
								chkFar1dScale.Checked = false;
								txtFar1dScaleMin.Text = p[0];
								txtFar1dScaleMax.Text = p[1];
								nudFar1dScaleDiv.Value = decimal.Parse(p[2]);
								break;
							case "far1dnorm":
								chkFar1dNorm.Checked = (value == "1");
								break;
							case "plotfar2d":
								chkFar2d.Checked = true;
								nudFar2dDivision0.Value = decimal.Parse(p[0]);
								nudFar2dDivision1.Value = decimal.Parse(p[1]);
								break;
							case "far2dcomponent":
								// Seven flags are read in the same order as the writer's format
								// arguments.
								CheckBox[] chkFar2dComponent = {chkFar2dComponent0, chkFar2dComponent1, chkFar2dComponent2, chkFar2dComponent3, chkFar2dComponent4, chkFar2dComponent5, chkFar2dComponent6};
								for(int i=0; i<chkFar2dComponent.Length; i++)
								{
									chkFar2dComponent[i].Checked = (p[i] == "1");
								}
								break;
							case "far2ddb":
								chkFar2dScaledB.Checked = (value == "1");
								break;
							case "far2dscale":
								chkFar2dScale.Checked = false;
								txtFar2dScaleMin.Text = p[0];
								txtFar2dScaleMax.Text = p[1];
								break;
							case "far2dobj":
								txtFar2dObj.Text = value;
								break;
							case "plotnear1d":
								chkNear1dNo[nNear1d].Checked = true;
								cboNear1dComp[nNear1d].SelectedItem = p[0];
								cboNear1dDir[nNear1d].SelectedItem = p[1];
								txtNear1dP1[nNear1d].Text = FromM(p[2]);
								txtNear1dP2[nNear1d].Text = FromM(p[3]);
								nNear1d++;
								break;
							case "near1ddb":
								chkNear1dScaledB.Checked = (value == "1");
								break;
							case "near1dscale":
								chkNear1dScale.Checked = false;
								txtNear1dScaleMin.Text = p[0];
								txtNear1dScaleMax.Text = p[1];
								nudNear1dScaleDiv.Value = decimal.Parse(p[2]);
								break;
							case "near1dnoinc":
								chkNear1dNoinc.Checked = (value == "1");
								break;
							case "plotnear2d":
								chkNear2dNo[nNear2d].Checked = true;
								cboNear2dComp[nNear2d].SelectedItem = p[0];
								cboNear2dDir[nNear2d].SelectedItem = p[1];
								txtNear2dP0[nNear2d].Text = FromM(p[2]);
								nNear2d++;
								break;
							case "near2ddim":
								chkNear2d2d.Checked = (p[0] == "1");
								chkNear2d3d.Checked = (p[1] == "1");
								break;
							case "near2ddb":
								chkNear2dScaledB.Checked = (value == "1");
								break;
							case "near2dframe":
								// A frame count implies the animation option, so its box is
								// checked.
								chkNear2d2dA.Checked = true;
								nudNear2dFrame.Value = decimal.Parse(value);
								break;
							case "near2dscale":
								chkNear2dScale.Checked = false;
								txtNear2dScaleMin.Text = p[0];
								txtNear2dScaleMax.Text = p[1];
								break;
							case "near2dcontour":
								cboNear2dContour.SelectedIndex = int.Parse(value);
								break;
							case "near2dobj":
								chkNear2dObj.Checked = (value == "1");
								break;
							case "near2dnoinc":
								chkNear2dNoinc.Checked = (value == "1");
								break;
							case "near2dzoom":
								chkNear2dZoom.Checked = true;
								txtNear2dZoomH0.Text = FromM(p[0]);
								txtNear2dZoomH1.Text = FromM(p[1]);
								txtNear2dZoomV0.Text = FromM(p[2]);
								txtNear2dZoomV1.Text = FromM(p[3]);
								break;
							case "window2d":
								// Window settings go straight into the fields that WriteFile and
								// the viewer buttons use. Fontname2d is a combo index.
								Width2d = int.Parse(p[0]);
								Height2d = int.Parse(p[1]);
								Font2d = int.Parse(p[2]);
								Fontname2d = int.Parse(p[3]);
								break;
							case "window3d":
								Width3d = int.Parse(p[0]);
								Height3d = int.Parse(p[1]);
								Font3d = int.Parse(p[2]);
								Theta3d = double.Parse(p[3]);
								Phi3d = double.Parse(p[4]);
								break;
							default:
								break;
						}
					}
				}
				catch(Exception ex)
				{
					// Rows filled before the failing line remain in the form.
					MessageBox.Show(ex.Message, "ReadFile");
				}
				// one unit always stays
				nUnit = Math.Max(nUnit, 1);
			}
		}

		/// <summary>
		/// OpenTHFD ファイルの入力: 同じ行の規則で、このエディタにあるキーだけを読む
		/// </summary>
		private void ReadFile_Open_THFD(string path)
		{
			ReadFile(path, "OpenTHFD");
		}

		/// <summary>
		/// EEM-FDM ファイルの入力: 同じ行の規則で、このエディタにあるキーだけを読む
		/// </summary>
		private void ReadFile_EEM_FDM(string path)
		{
			ReadFile(path, "EEM-FDM");
		}

		/// <summary>
		/// 現在の単位で入力された長さを m 単位の文字列にする
		/// </summary>
		private string ToM(string s)
		{
			// Multiplies by the current unit's scale. With 0.001, "20" becomes "0.02". Text that
			// double.Parse cannot read throws, which WriteFile's catch turns into a message.
			return (double.Parse(s) * dScale[iScale]).ToString();
		}

		/// <summary>
		/// 物性値の一覧: 0,1 は固定 (ファイルには書かない), 2 からは物性値の行の値と名前
		/// (先頭から続けてチェックされた行), 戻り値は物性値の数
		/// </summary>
		private int GetMaterialList(string[] name)
		{
			// The two fixed entries take their names from the language flag. WriteFile never
			// writes them.
			name[0] = bJapanese ? "真空" : "vacuum";
			name[1] = bJapanese ? "完全導体" : "PEC";
			int n = 2;
			// Stops at the first unchecked row or when name is full. With rows 0 and 1 checked and
			// row 2 unchecked, n is 4 and any later checked rows are left out.
			for(int i=0; i<chkMaterialNo.Length && chkMaterialNo[i].Checked && n<name.Length; i++, n++)
			{
				name[n] = txtMaterial1[i].Text.Trim() + " " + txtMaterial2[i].Text.Trim() + " " + txtMaterial3[i].Text.Trim() + " " + txtMaterial4[i].Text.Trim() + " " + txtMaterial5[i].Text.Trim();
			}
			return n;
		}

		////////////////////////////////////////////
		// Load unit
		////////////////////////////////////////////

		private void LoadUnit()
		{
			try
			{
				ShowUnitNumber();
				cboGeometryMaterial.SelectedIndex = Unit[iUnit].material;

				int shape = Unit[iUnit].shape;
				// Shape codes map to combo indexes, and the ones digit gives the direction: shape
				// 42 selects index 4 and direction 42 % 10 - 1 = 1.
				if(shape == 1)
				{
					cboGeometryShape.SelectedIndex = 0;
				}
				else if(shape == 2)
				{
					cboGeometryShape.SelectedIndex = 1;
				}
				else if(shape == 11 || shape == 12 || shape == 13)
				{
					cboGeometryShape.SelectedIndex = 2;
					cboGeometryDirection.SelectedIndex = shape % 10 - 1;
				}
				else if(shape == 31 || shape == 32 || shape == 33)
				{
					cboGeometryShape.SelectedIndex = 3;
					cboGeometryDirection.SelectedIndex = shape % 10 - 1;
				}
				else if(shape == 41 || shape == 42 || shape == 43)
				{
					cboGeometryShape.SelectedIndex = 4;
					cboGeometryDirection.SelectedIndex = shape % 10 - 1;
				}
				else if(shape == 51 || shape == 52 || shape == 53)
				{
					cboGeometryShape.SelectedIndex = 5;
					cboGeometryDirection.SelectedIndex = shape % 10 - 1;
				}

				// Stored values are in metres and are divided by the scale to show them in the
				// current unit.
				double scale = dScale[iScale];
				string[] val = new string[8];
				for(int i=0; i<8; i++)
				{
					val[i] = (Unit[iUnit].g[i] / scale).ToString();
				}
				// Six-number shapes fill three box pairs; the fourth pair keeps what it held.
				if(shape == 1 || shape == 2 || shape == 11 || shape == 12 || shape == 13)
				{
					txtGeometry0a.Text = val[0];
					txtGeometry0b.Text = val[1];
					txtGeometry1a.Text = val[2];
					txtGeometry1b.Text = val[3];
					txtGeometry2a.Text = val[4];
					txtGeometry2b.Text = val[5];
				}
				else if(shape == 31 || shape == 32 || shape == 33)
				{
					txtGeometry0a.Text = val[0];
					txtGeometry0b.Text = val[1];
					txtGeometry1a.Text = val[2];
					txtGeometry1b.Text = val[5];
					txtGeometry2a.Text = val[3];
					txtGeometry2b.Text = val[6];
					txtGeometry3a.Text = val[4];
					txtGeometry3b.Text = val[7];
				}
				else if(shape == 41 || shape == 42 || shape == 43 || shape == 51 || shape == 52 || shape == 53)
				{
					txtGeometry0a.Text = val[0];
					txtGeometry0b.Text = val[1];
					txtGeometry1a.Text = val[2];
					txtGeometry1b.Text = val[3];
					txtGeometry2a.Text = val[4];
					txtGeometry2b.Text = val[5];
					txtGeometry3a.Text = val[6];
					txtGeometry3b.Text = val[7];
				}
				txtGeometryName.Text = Unit[iUnit].name;
			}
			catch(Exception ex)
			{
				// The message names the step. Boxes filled before the failure keep their new text.
				MessageBox.Show(ex.Message, "LoadUnit");
			}
		}

		////////////////////////////////////////////
		// Store unit
		////////////////////////////////////////////

		// false when an input cannot be read: the message is shown and the unit may be partly stored
		private bool StoreUnit()
		{
			try
			{
				Unit[iUnit].material = cboGeometryMaterial.SelectedIndex;

				int shape = cboGeometryShape.SelectedIndex;
				int dir = cboGeometryDirection.SelectedIndex;
				// Inverse of LoadUnit's mapping: combo index 3 with direction 2 gives shape code
				// 33.
				if(shape == 0)
				{
					Unit[iUnit].shape = 1;
				}
				else if(shape == 1)
				{
					Unit[iUnit].shape = 2;
				}
				else if(shape == 2)
				{
					Unit[iUnit].shape = 11 + dir;
				}
				else if(shape == 3)
				{
					Unit[iUnit].shape = 31 + dir;
				}
				else if(shape == 4)
				{
					Unit[iUnit].shape = 41 + dir;
				}
				else if(shape == 5)
				{
					Unit[iUnit].shape = 51 + dir;
				}

				double scale = dScale[iScale];
				// All eight boxes are parsed before the shape is checked, so each must hold a
				// number even when the shape uses only six.
				double a0 = double.Parse(txtGeometry0a.Text) * scale;
				double b0 = double.Parse(txtGeometry0b.Text) * scale;
				double a1 = double.Parse(txtGeometry1a.Text) * scale;
				double b1 = double.Parse(txtGeometry1b.Text) * scale;
				double a2 = double.Parse(txtGeometry2a.Text) * scale;
				double b2 = double.Parse(txtGeometry2b.Text) * scale;
				double a3 = double.Parse(txtGeometry3a.Text) * scale;
				double b3 = double.Parse(txtGeometry3b.Text) * scale;
				// The branches below test the stored shape code, not the combo index.
				shape = Unit[iUnit].shape;
				if(shape == 1 || shape == 2 || shape == 11 || shape == 12 || shape == 13)
				{
					Unit[iUnit].g[0] = a0;
					Unit[iUnit].g[1] = b0;
					Unit[iUnit].g[2] = a1;
					Unit[iUnit].g[3] = b1;
					Unit[iUnit].g[4] = a2;
					Unit[iUnit].g[5] = b2;
				}
				else if(shape == 31 || shape == 32 || shape == 33)
				{
					// Order for 31 to 33: a0, b0, then the three a values, then the three b
					// values, matching the six-plus-two layout WriteFile emits.
					Unit[iUnit].g[0] = a0;
					Unit[iUnit].g[1] = b0;
					Unit[iUnit].g[2] = a1;
					Unit[iUnit].g[3] = a2;
					Unit[iUnit].g[4] = a3;
					Unit[iUnit].g[5] = b1;
					Unit[iUnit].g[6] = b2;
					Unit[iUnit].g[7] = b3;
				}
				else if(shape == 41 || shape == 42 || shape == 43 || shape == 51 || shape == 52 || shape == 53)
				{
					Unit[iUnit].g[0] = a0;
					Unit[iUnit].g[1] = b0;
					Unit[iUnit].g[2] = a1;
					Unit[iUnit].g[3] = b1;
					Unit[iUnit].g[4] = a2;
					Unit[iUnit].g[5] = b2;
					Unit[iUnit].g[6] = a3;
					Unit[iUnit].g[7] = b3;
				}

				Unit[iUnit].name = txtGeometryName.Text;
			}
			catch(Exception ex)
			{
				// Material and shape may already be stored when a later box fails to parse.
				MessageBox.Show(ex.Message, "StoreUnit");
				return false;
			}
			return true;
		}

		private void RunProcess(object sender, EventArgs e)
		{
			// The Process object is created before the try so the finally block can dispose it on
			// every path. Disposing after Start does not end the started program.
			Process prc = new Process();

			try
			{
				// Saves the unit on screen into Unit first, so unsaved edits reach the file.
				if(!StoreUnit()) return;
				
				string fname = "_tmp.ofd";
				string appDir = System.Windows.Forms.Application.StartupPath;

				// The file is written under the application's start directory, but the solver is
				// given only the bare file name.
				string path = appDir + Path.DirectorySeparatorChar + fname;
				if(!WriteFile(path)) return;

				// Outputs of a previous run, deleted before post-processing so viewers and log
				// menus cannot show stale results.
				string[] trash_name = {"ev2d.htm", "ev3d.htm", "ev.ev2", "ev.ev3", "far0d.log", "far1d.log", "far2d.log", "near1d.log", "near2d.log", "feed.log", "point.log"};

				if(sender == btnSolver)
				{
					string optSolver = (bSolver ? "-solver " : "");
					// -ev is added only when -solver is not.
					string optEv = (!bSolver && bEv ? "-ev " : string.Empty);
					string optPrompt = (bClose ? "" : "-prompt ");
				
					int iMpiNode = 0;
					{
						for(int i=0; i<nMPINode; i++)
						{
							if(bMPINode[i])
							{
								iMpiNode++;
							}
						}
					}
					String optMpiNode = String.Empty;
					String optMpiProc = String.Empty;
					// One node gives "-n P". Several nodes give "-hosts N host P ...": nodes a
					// with 4 and b with 2 give "-hosts 2 a 4 b 2 " and "-hosts 2 4 2 ".
					if(iMpiNode == 1)
					{
						optMpiNode = "-n " + nMPIProcess[0].ToString() + " ";
					}
					else
					{
						String optHosts = String.Empty;
						String optProcs = String.Empty;
						for(int i=0; i<nMPINode; i++)
						{
							if(bMPINode[i])
							{
								optHosts += sMPIHost[i] + " " + nMPIProcess[i].ToString() + " ";
								optProcs += nMPIProcess[i].ToString() + " ";
							}
						}
						optMpiNode = "-hosts " + iMpiNode + " " + optHosts;
						optMpiProc = "-hosts " + iMpiNode + " " + optProcs;
					}

					if(bCPU)
					{
						string optThread = "-n " + nCPUThread.ToString();
						
						if(!bMPI)
						{
							// run ofd.exe
							string path_ofd = "ofd.exe";
							// File.Exists checks relative to the current directory.
							if(!File.Exists(path_ofd))
							{
								throw new Exception("File " + path_ofd + " not found.");
							}
							prc.StartInfo.FileName = path_ofd;
							prc.StartInfo.Arguments = string.Empty;
						}
						else
						{
							// run ofd_mpi.exe using mpiexec
							string path_ofd = "ofd_mpi.exe";
							if(!File.Exists(path_ofd))
							{
								throw new Exception("File " + path_ofd + " not found.");
							}
							prc.StartInfo.FileName = "mpiexec.exe";
							// mpiexec receives the node option, then the program name, then the
							// solver's own options.
							prc.StartInfo.Arguments = optMpiNode + path_ofd + " ";
						}
						// For example, CPU without MPI, solver mode on, 4 threads and close on:
						// "-solver -n 4 _tmp.ofd".
						prc.StartInfo.Arguments += optSolver + optThread + " " + optPrompt + optEv + fname;
					}
					else
					{
						// Chooses unified or host-device memory. A device number is passed only
						// when it is above 0.
						string optUM	= bGPUUM ? "-um " : "-hdm ";
						string optDevice = iGPUDevice > 0 ? "-device " + iGPUDevice.ToString() + " " : string.Empty;

						if(!bMPI)
						{
							// run ofd_cuda.exe
							string path_ofd = "ofd_cuda.exe";
							if(!File.Exists(path_ofd))
							{
								throw new Exception("File " + path_ofd + " not found.");
							}
							prc.StartInfo.FileName = path_ofd;
							prc.StartInfo.Arguments = "";
						}
						else
						{
							// ofd_cuda_mpi.exe
							string path_ofd = "ofd_cuda_mpi.exe";
							if(!File.Exists(path_ofd))
							{
								throw new Exception("File " + path_ofd + " not found.");
							}
							prc.StartInfo.FileName = "mpiexec.exe";
							// Only the GPU MPI program also receives the per-node process list
							// after its name.
							prc.StartInfo.Arguments = optMpiNode + path_ofd + " " + optMpiProc;
						}
						prc.StartInfo.Arguments += optSolver + optUM + optDevice + optPrompt + optEv + fname;
					}
				}
				else if(sender == btnPost)
				{
					foreach(string file in trash_name)
					{
						if(File.Exists(file))
						{
							File.Delete(file);
						}
					}
					
					// run ofd.exe
					string path_ofd = "ofd.exe";
					string optThread = "-n " + nCPUThread.ToString();
					string optEv = (bEv ? "-ev " : string.Empty);

					if(!File.Exists(path_ofd))
					{
						throw new Exception("File " + path_ofd + " not found.");
					}
					prc.StartInfo.FileName = path_ofd;
					// For example, with the ev viewer on and 4 threads: "-post -ev -n 4 _tmp.ofd".
					prc.StartInfo.Arguments = "-post " + optEv + optThread + " " + fname;
				}

				// Start returns without waiting for the run to finish.
				prc.Start();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName);
			}
			finally
			{
				prc.Dispose();
			}
		}

		private void mnuWeb_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the project page in the default browser. Failures are ignored.
				Process.Start("http://www.vendor.example/OpenFDTD/");
			}
			catch
			{
			}
		}

		private void mnuVersion_Click(object sender, System.EventArgs e)
		{
			Version ver = new Version(Application.ProductVersion);
			MessageBox.Show(Application.ProductName + "\nVersion " + ver.Major + "." + ver.Minor, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void mnuCalc_Click(object sender, System.EventArgs e)
		{
			// the node rows made at start: a new maximum counts from the next start
			using(frmCalc dlg = new frmCalc(bMPINode.Length, bJapanese))
			{
				// Copies the current run settings into the dialog. Only the first nMPINode node
				// rows are filled.
				dlg.rbnSolver0.Checked = bSolver;
				dlg.rbnSolver1.Checked = !bSolver;
				dlg.rbnCPU.Checked = bCPU;
				dlg.rbnGPU.Checked = !bCPU;
				dlg.nudCPUThread.Value = nCPUThread;
				dlg.chkGPUUM.Checked = bGPUUM;
				dlg.nudGPUDevice.Value = iGPUDevice;
				dlg.chkMPI.Checked = bMPI;
				for(int i=0; i<nMPINode; i++)
				{
					dlg.chkMPINode[i].Checked = bMPINode[i];
					dlg.txtMPIHost[i].Text = sMPIHost[i];
					dlg.nudMPIProcess[i].Value = nMPIProcess[i];
				}
				if(dlg.ShowDialog() == DialogResult.OK)
				{
					bSolver = dlg.rbnSolver0.Checked;
					bCPU = dlg.rbnCPU.Checked;
					nCPUThread = (int)dlg.nudCPUThread.Value;
					bGPUUM = dlg.chkGPUUM.Checked;
					iGPUDevice = (int)dlg.nudGPUDevice.Value;
					bMPI = dlg.chkMPI.Checked;
					// nMPINode becomes one past the last row that is checked or has a host name.
					// Rows 0 and 2 in use give 3, and trailing empty rows are dropped. RunProcess
					// loops up to this count.
					nMPINode = 0;
					for(int i=0; i<bMPINode.Length; i++)
					{
						bMPINode[i] = dlg.chkMPINode[i].Checked;
						sMPIHost[i] = dlg.txtMPIHost[i].Text.Trim();
						nMPIProcess[i] = (int)dlg.nudMPIProcess[i].Value;
						if(bMPINode[i] || sMPIHost[i] != String.Empty)
						{
							nMPINode = i + 1;
						}
					}
				}
			}
		}

		private void mnuOption_Click(object sender, System.EventArgs e)
		{
			try
			{
				using(frmOption dlg = new frmOption(bJapanese))
				{
					// A radio's position in this array equals iScale.
					RadioButton[] rbnUnit = {dlg.rbnUnit0, dlg.rbnUnit1, dlg.rbnUnit2, dlg.rbnUnit3};
					dlg.nudMaxMesh.Value = MaxMesh;
					dlg.nudMaxMaterial.Value = MaxMaterial;
					dlg.nudMaxGeometry.Value = MaxGeometry;
					dlg.nudMaxFeed.Value = MaxFeed;
					dlg.nudMaxPoint.Value = MaxPoint;
					dlg.nudMaxLoad.Value = MaxLoad;
					dlg.nudMaxFar0d.Value = MaxFar0d;
					dlg.nudMaxFar1d.Value = MaxFar1d;
					dlg.nudMaxNear1d.Value = MaxNear1d;
					dlg.nudMaxNear2d.Value = MaxNear2d;
					dlg.nudMaxNode.Value = MaxNode;
					rbnUnit[iScale].Checked = true;
					dlg.rbnEv0.Checked = bEv;
					dlg.rbnEv1.Checked = !bEv;
					dlg.nudWindow2d0.Value = Width2d;
					dlg.nudWindow2d1.Value = Height2d;
					dlg.nudWindow2d2.Value = Font2d;
					dlg.cboWindow2d0.SelectedIndex = Fontname2d;
					dlg.nudWindow3d0.Value = Width3d;
					dlg.nudWindow3d1.Value = Height3d;
					dlg.nudWindow3d2.Value = Font3d;
					dlg.txtWindows3d0.Text = Theta3d.ToString();
					dlg.txtWindows3d1.Text = Phi3d.ToString();
					dlg.chkClose.Checked = bClose;
					if(dlg.ShowDialog() == DialogResult.OK)
					{
						// the maximum counts take effect at the next start
						MaxMesh = (int)dlg.nudMaxMesh.Value;
						MaxMaterial = (int)dlg.nudMaxMaterial.Value;
						MaxGeometry = (int)dlg.nudMaxGeometry.Value;
						MaxFeed = (int)dlg.nudMaxFeed.Value;
						MaxPoint = (int)dlg.nudMaxPoint.Value;
						MaxLoad = (int)dlg.nudMaxLoad.Value;
						MaxFar0d = (int)dlg.nudMaxFar0d.Value;
						MaxFar1d = (int)dlg.nudMaxFar1d.Value;
						MaxNear1d = (int)dlg.nudMaxNear1d.Value;
						MaxNear2d = (int)dlg.nudMaxNear2d.Value;
						MaxNode = (int)dlg.nudMaxNode.Value;
						int iOld = iScale;
						// iScale changes to the checked radio before UpdateUnit is called with the
						// previous index.
						iScale = Array.FindIndex(rbnUnit, r => r.Checked);
						UpdateUnit(iOld);
						bEv = dlg.rbnEv0.Checked;
						Width2d = (int)dlg.nudWindow2d0.Value;
						Height2d = (int)dlg.nudWindow2d1.Value;
						Font2d = (int)dlg.nudWindow2d2.Value;
						Fontname2d = dlg.cboWindow2d0.SelectedIndex;
						Width3d = (int)dlg.nudWindow3d0.Value;
						Height3d = (int)dlg.nudWindow3d1.Value;
						Font3d = (int)dlg.nudWindow3d2.Value;
						// A theta or phi that does not parse throws here; fields assigned before
						// it keep their new values.
						Theta3d = double.Parse(dlg.txtWindows3d0.Text);
						Phi3d = double.Parse(dlg.txtWindows3d1.Text);
						bClose = dlg.chkClose.Checked;
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName);
			}
		}

		private void btnEv2d_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With bEv the native viewer opens the ev file; otherwise the HTML file goes to
				// the shell.
				string path = (bEv ? "ev.ev2" : "ev2d.htm");
				if(!File.Exists(path))
				{
					MessageBox.Show("File " + path + " not found.", Application.ProductName);
				}
				else
				{
					this.Cursor = Cursors.WaitCursor;
					if(bEv)
					{
						Process prc = new Process();
						prc.StartInfo.FileName = "ev2d.exe";
						// The viewer gets the 2D window width and height before the file name.
						prc.StartInfo.Arguments = "-w " + Width2d.ToString() + " -h " + Height2d.ToString() + " " + path;
						prc.Start();
						prc.Dispose();
					}
					else
					{
						Process.Start(path);
					}
					this.Cursor = Cursors.Default;
				}
			}
			catch(Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, Application.ProductName);
			}
		}

		private void btnEv3d_Click(object sender, System.EventArgs e)
		{
			try
			{
				string path = (bEv ? "ev.ev3" : "ev3d.htm");
				if(!File.Exists(path))
				{
					MessageBox.Show("File " + path + " not found.", Application.ProductName);
				}
				else
				{
					this.Cursor = Cursors.WaitCursor;
					if(bEv)
					{
						Process prc = new Process();
						prc.StartInfo.FileName = "ev3d_otk.exe";
						// The 3D viewer also gets the initial theta and phi viewing angles.
						prc.StartInfo.Arguments = "-w " + Width3d.ToString() + " -h " + Height3d.ToString() + " -theta " + Theta3d.ToString() + " -phi " + Phi3d.ToString() + " " + path;
						prc.Start();
						prc.Dispose();
					}
					else
					{
						Process.Start(path);
					}
					this.Cursor = Cursors.Default;
				}
			}
			catch(Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, Application.ProductName);
			}
		}

		private void mnuLog_Click(object sender, System.EventArgs e)
		{
			try
			{
				string path = string.Empty;
				// The menu item that raised the event picks the log. An unmatched sender leaves
				// the path empty, and the not-found message is shown.
				if(sender == mnuLog0)
				{
					path = "ofd.log";
				}
				else if(sender == mnuLog1)
				{
					path = "feed.log";
				}
				else if(sender == mnuLog2)
				{
					path = "point.log";
				}
				else if(sender == mnuLog3)
				{
					path = "far0d.log";
				}
				else if(sender == mnuLog4)
				{
					path = "far1d.log";
				}
				else if(sender == mnuLog5)
				{
					path = "far2d.log";
				}
				else if(sender == mnuLog6)
				{
					path = "near1d.log";
				}
				else if(sender == mnuLog7)
				{
					path = "near2d.log";
				}
				if(!File.Exists(path))
				{
					MessageBox.Show("File " + path + " not found.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					// Opens the log with its associated program. Any failure is swallowed by the
					// empty catch.
					Process.Start(path);
				}
			}
			catch
			{
			}
		}
	}
}
