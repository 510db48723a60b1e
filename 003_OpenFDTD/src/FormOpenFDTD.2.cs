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
		/// ofd ファイルの出力
		/// </summary>
		private void WriteFile(string path)
		{
			this.Cursor = Cursors.WaitCursor;

			using(StreamWriter sw = new StreamWriter(path, false, Encoding.Default))
			{
				try
				{
					Regex regex = new Regex(@"\s+");
					string[] st_stop = {"X", "Y", "Z", "V", "H"};

					////////////////////////////////////////////
					// Title
					////////////////////////////////////////////

					Version vOFD = new Version(Application.ProductVersion);
					sw.WriteLine("OpenFDTD {0} {1}", vOFD.Major, vOFD.Minor);

					if(txtTitle.Text.Trim() != String.Empty)
					{
						sw.WriteLine("title = " + txtTitle.Text.Trim());
					}

					////////////////////////////////////////////
					// Mesh
					////////////////////////////////////////////

					string line;
					string linestr	= "xmesh =";
					if(rbnMeshMode0.Checked && txtXsection[0].Text != String.Empty && txtXsection[1].Text != String.Empty)
					{
						linestr += " " + ToM(txtXsection[0].Text);
						for(int i=0; i<MaxMesh; i++)
						{
							if(txtXsection[i+1].Text == String.Empty)break;
							linestr += " " + nudXdivision[i].Value.ToString() + " " + ToM(txtXsection[i+1].Text);
						}
					}
					else if(rbnMeshMode1.Checked)
					{
						string[] st = regex.Split(txtXmesh.Text.Replace("\n"," ").Replace("\r"," ").Trim());
						
						for(int i=0; i<st.Length; i++)
						{
							linestr += " " + ((i%2==1) ? st[i] : ToM(st[i]));
						}
					}
					sw.WriteLine(linestr.Trim());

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
					int nMaterial = GetMaterialList(name);
					for (int i = 2; i < nMaterial; i++)
					{
						line = "material = {0} "+name[i];
						sw.WriteLine(line, (chkDispersion[i - 2].Checked) ? 2 : 1);
					}

					////////////////////////////////////////////
					// Geometry
					////////////////////////////////////////////

					for (int i = 0; i < nUnit; i++)
					{
						int shape = Unit[i].shape;
						string dlmtr = " ";
						string strg = Unit[i].g[0] + dlmtr + Unit[i].g[1] + dlmtr + Unit[i].g[2] + dlmtr + Unit[i].g[3] + dlmtr + Unit[i].g[4] + dlmtr + Unit[i].g[5];
						if(shape == 31 || shape == 32 || shape == 33 || shape == 41 || shape == 42 || shape == 43 || shape == 51 || shape == 52 || shape == 53)
						{
							strg += dlmtr + Unit[i].g[6] + dlmtr + Unit[i].g[7];
						}

						sw.WriteLine("geometry = " + Unit[i].material + dlmtr + shape + dlmtr + strg);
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

						if(txtrFeed.Text!=String.Empty && txtrFeed.Text!="0")
						{
							line = "rfeed = " + txtrFeed.Text;
							sw.WriteLine(line);
						}
					}
					else if(rbnPlanewave.Checked)
					{
						line = "planewave = " + txtPlanewaveTheta.Text + " " + txtPlanewavePhi.Text + " " + (rbnPlanewavePol0.Checked ? "1" : "2");
						sw.WriteLine(line);
					}

					////////////////////////////////////////////
					// Load
					////////////////////////////////////////////

					for(int i=0; i<lblLoadNo.Length; i++)
					{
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
						line = "abc = 1 " + nudPML0.Value.ToString() + " " + txtPML1.Text + " " + txtPML2.Text;
						sw.WriteLine(line);
					}

					////////////////////////////////////////////
					// PBC
					////////////////////////////////////////////

					if(chkPBCx.Checked || chkPBCy.Checked || chkPBCz.Checked)
					{
						sw.WriteLine("pbc = {0} {1} {2}", (chkPBCx.Checked?1:0), (chkPBCy.Checked?1:0), (chkPBCz.Checked?1:0));
					}

					////////////////////////////////////////////
					// Analysis band
					////////////////////////////////////////////

					sw.WriteLine("frequency1 = " + txtFreq1S.Text + " " + txtFreq1E.Text + " " + nudFreq1N.Value.ToString());
					sw.WriteLine("frequency2 = " + txtFreq2S.Text + " " + txtFreq2E.Text + " " + nudFreq2N.Value.ToString());

					////////////////////////////////////////////
					// Pulse
					////////////////////////////////////////////
					

					if(chkPulsewidth.Checked && txtPulsewidth.Text!=String.Empty && txtPulsewidth.Text!="0")
					{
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
						sw.Write("plotfar0d = {0} {1} {2}", txtFar0dTheta.Text, txtFar0dPhi.Text, (chkPlotFreq6Auto.Checked ? 1 : 2));
						if(!chkPlotFreq6Auto.Checked)
						{
							sw.Write(" {0} {1} {2}", txtPlotFreq6Min.Text, txtPlotFreq6Max.Text, nudPlotFreq6.Value);
						}
						sw.WriteLine();
					}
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
							int nCom	= cboFar1dDir[i].SelectedIndex;
							int nDiv	= (int)nudFar1dDiv[i].Value;
							line = "plotfar1d = " + st_stop[nCom] + " " + nDiv.ToString();
							if(nCom == 3 || nCom == 4)
							{
								line += " " + txtFar1dAngle[i].Text;
							}
							sw.WriteLine(line);
							nFar1d++;			
						}
					}
					if(nFar1d > 0)
					{
						sw.WriteLine("far1dstyle = {0}", (rbnFar1dStyle0.Checked ? 0 : 1));
						sw.WriteLine("far1dcomponent = {0} {1} {2}", (chkFar1dComponent0.Checked ? 1 : 0), (chkFar1dComponent1.Checked ? 1 : 0), (chkFar1dComponent2.Checked ? 1 : 0));
						sw.WriteLine("far1ddb = {0}", (chkFar1dScaledB.Checked ? 1 : 0));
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
						if(chkNear2d2d.Checked && chkNear2d2dA.Checked)
						{
							sw.WriteLine("near2dframe = {0}", nudNear2dFrame.Value);
						}
						if(!chkNear2dScale.Checked)
						{
							sw.WriteLine("near2dscale = {0} {1}", txtNear2dScaleMin.Text, txtNear2dScaleMax.Text);
						}
						sw.WriteLine("near2dcontour = {0}", cboNear2dContour.SelectedIndex);
						sw.WriteLine("near2dobj = {0}", chkNear2dObj.Checked ? 1 : 0);
						sw.WriteLine("near2dnoinc = {0}", (chkNear2dNoinc.Checked ? 1 : 0));
						if(chkNear2dZoom.Checked)
						{
							sw.WriteLine("near2dzoom = {0} {1} {2} {3}", ToM(txtNear2dZoomH0.Text), ToM(txtNear2dZoomH1.Text), ToM(txtNear2dZoomV0.Text), ToM(txtNear2dZoomV1.Text));
						}
					}

					//////////////////////////////////////////////
					// Window
					//////////////////////////////////////////////

					sw.WriteLine("window2d = {0} {1} {2} {3}", Width2d, Height2d, Font2d, Fontname2d);
					sw.WriteLine("window3d = {0} {1} {2} {3} {4}", Width3d, Height3d, Font3d, Theta3d, Phi3d);

					sw.WriteLine("end");

				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "WriteFile");
				}
			}
			this.Cursor = Cursors.Default;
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

				double scale = dScale[iScale];
				string[] val = new string[8];
				for(int i=0; i<8; i++)
				{
					val[i] = (Unit[iUnit].g[i] / scale).ToString();
				}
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
				MessageBox.Show(ex.Message, "LoadUnit");
			}
		}

		////////////////////////////////////////////
		// Store unit
		////////////////////////////////////////////

		private void StoreUnit()
		{
			try
			{
				Unit[iUnit].material = cboGeometryMaterial.SelectedIndex;

				int shape = cboGeometryShape.SelectedIndex;
				int dir = cboGeometryDirection.SelectedIndex;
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
				double a0 = double.Parse(txtGeometry0a.Text) * scale;
				double b0 = double.Parse(txtGeometry0b.Text) * scale;
				double a1 = double.Parse(txtGeometry1a.Text) * scale;
				double b1 = double.Parse(txtGeometry1b.Text) * scale;
				double a2 = double.Parse(txtGeometry2a.Text) * scale;
				double b2 = double.Parse(txtGeometry2b.Text) * scale;
				double a3 = double.Parse(txtGeometry3a.Text) * scale;
				double b3 = double.Parse(txtGeometry3b.Text) * scale;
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
				MessageBox.Show(ex.Message, "StoreUnit");
			}
		}

		private void RunProcess(object sender, EventArgs e)
		{
			Process prc = new Process();

			try
			{
				StoreUnit();
				
				string fname = "_tmp.ofd";
				string appDir = System.Windows.Forms.Application.StartupPath;

				string path = appDir + Path.DirectorySeparatorChar + fname;
				WriteFile(path);

				string[] trash_name = {"ev2d.htm", "ev3d.htm", "ev.ev2", "ev.ev3", "far0d.log", "far1d.log", "far2d.log", "near1d.log", "near2d.log", "feed.log", "point.log"};

				if(sender == btnSolver)
				{
					string optSolver = (bSolver ? "-solver " : "");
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
							prc.StartInfo.Arguments = optMpiNode + path_ofd + " ";
						}
						prc.StartInfo.Arguments += optSolver + optThread + " " + optPrompt + optEv + fname;
					}
					else
					{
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
							prc.StartInfo.FileName = "ofd_cuda.exe";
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
					prc.StartInfo.Arguments = "-post " + optEv + optThread + " " + fname;
				}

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
				Process.Start("http://www.vendor.example/OpenFDTD/");
			}
			catch
			{
			}
		}

		private void btnEv2d_Click(object sender, System.EventArgs e)
		{
			try
			{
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
			catch
			{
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
						prc.StartInfo.FileName = "ev3d.exe";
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
			catch
			{
			}
		}

		private void mnuLog_Click(object sender, System.EventArgs e)
		{
			try
			{
				string path = string.Empty;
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
					Process.Start(path);
				}
			}
			catch
			{
			}
		}
	}
}
