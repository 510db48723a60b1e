/*
 * Shows a multi-page 2D drawing read from a text file in a Windows Forms window, with paging, an
 * overlay of all pages, timed animation, a font switch, and copy or save of the view as an image.
 * At startup the constructor reads the command line, then the INI settings, sizes the window and
 * parses the drawing file. ReadEv2 fills the per-page arrays nData, wPage, hPage and Data. Draw
 * reads those arrays to render one page onto any Graphics, so painting, clipboard copy and image
 * save share one rendering path. iPage, bAllPage, timer and iFont are the view state that the
 * toolbar handlers change before each redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ev2d
{
	public class Ev2d : Form
	{
		/// <summary>
		/// Set when -w or -h is given, so that ReadIni keeps the command-line size instead of the
		/// saved one.
		/// </summary>
		bool bArgs = false;

		string fnEv2d = "ev.ev2";

		readonly int Width_win_0 = 600;
		readonly int Height_win_0 = 400;

		int iPage = 0;      //Pageの添数(0～)
		int nPage = 0;      //Page数
		//Page毎の図形の数
		int[] nData = null;
		//Page毎の要素
		Ev2d_t[][] Data = null;

		//page毎の横幅
		float[] wPage = null;
		//page毎の縦幅
		float[] hPage = null;

		//ウィンドウ位置
		int Left_win = 0;
		int Top_win = 0;
		/// <summary>
		/// Width_win and Height_win hold the size of the drawing area only; the constructor adds
		/// the toolbar and status bar heights to get the client size.
		/// </summary>
		int Width_win;
		int Height_win;

		//アニメーション再生、停止
		bool bPlay = false;
		//全ページ重ねて表示
		bool bAllPage = false;
		//フォント設定
		int iFont = 0;
		#region	//内部変数
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton TsbFirst;
		private System.Windows.Forms.ToolStripButton TsbPrev;
		private System.Windows.Forms.ToolStripButton TsbNext;
		private System.Windows.Forms.ToolStripButton TsbLast;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton TsbCopy;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.PictureBox picEv;
		private System.Windows.Forms.ToolStripStatusLabel TssInfo2;
		private System.Windows.Forms.ToolStripStatusLabel TssInfo3;
		private System.Windows.Forms.ToolStripStatusLabel TssInfo4;
		private System.Windows.Forms.ToolStripStatusLabel TssInfo1;
		private System.Windows.Forms.ToolStripButton TsbSave;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.ToolStripButton TsbPlay;
		private System.Windows.Forms.ToolStripButton TsbFast;
		private System.Windows.Forms.ToolStripButton TsbSlow;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton TsbAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton TsbFont;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton TsbOpen;
		private System.Windows.Forms.ToolStripButton TsbInfo;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		#endregion
	
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
			static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Ev2d(args));
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Ev2d(string[] args)
		{
			// GetArgs must run before ReadIni so that bArgs is already known when the saved window
			// size is applied.
			InitializeComponent();
			Width_win = Width_win_0;
			Height_win = Height_win_0;
			//コマンドライン引数
			GetArgs(args);
			//INIファイルを読む
			this.ReadIni();
			//いきなり表示するとうまくいかないので細工する
			StartPosition = FormStartPosition.Manual;
			Left = Left_win;
			Top = Top_win;
			// With the default 600x400 and the designer's strip heights of 27 and 30, the client
			// becomes 600x457.
			ClientSize = new Size(Width_win, Height_win + toolStrip.Height + statusStrip.Height);

			//?.ev2
			if(File.Exists(fnEv2d)) 
			{
				//ev2dを読んで...
				ReadEv2();
				//画像があれば...
				if(nPage == 0) return;
			}
			// Also reached when the file does not exist; nPage is then 0, so every page button is
			// disabled.
			iPage = 0;
			//PageButton(Next, Previous, First, Last)
			SetPageButtonStatus();
			//描画
			picEv.Invalidate();
		}
		/// <summary>
		/// Any argument that is not a recognized option becomes the file name, and the last one
		/// wins. A -w or -h value that does not parse, or is zero or negative, falls back to the
		/// default size.
		/// </summary>
		void GetArgs(string[] args)
		{
			for(int i=0;i<args.Length;i++)
			{
				//ウィンドウ幅指定
				if(i<args.Length-1 && (args[i]=="-w" || args[i]=="-width"))
				{
					int w;
					// A failed TryParse leaves w at 0, so the check below replaces it with the
					// default width.
					int.TryParse(args[i+1],out w);
					if(w <= 0) w = Width_win_0;
					Width_win = w;
					bArgs = true;
					i++;
					continue;
				}
				//ウィンドウ高さ指定
				if(i<args.Length-1 && (args[i]=="-h" || args[i]=="-height"))
				{
					int h;
					int.TryParse(args[i+1],out h);
					if(h <= 0) h = Height_win_0;
					Height_win = h;
					bArgs = true;
					i++;
					continue;
				}
				if(args[i]=="--help")
				{
					MessageBox.Show(
						"usage : ev2d.exe [-w <width>] [-h <height>] [--help] [<filename>=ev.ev2]"
						,Application.ProductName);
					continue;
				}
				// A trailing -w or -h with no value after it fails the length test above and is
				// taken as the file name.
				fnEv2d = args[i];
			}
			return;
		}
		/// <summary>
		/// WriteIni stores Left and Top, so a minimized window is restored first.
		/// </summary>
		void Ev2d_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//最小になっていたら ini ファイルに記録するときに困るので...
			if(WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
			WriteIni();
		}
		//ファイルを読み込んでデータを収集
		void ReadEv2()
		{
			//改行で分割
			Regex reg1 = new Regex("\r\n|\r|\n");
			//空白で分割
			Regex reg2 = new Regex(@"\s+");

			//ファイルの更新日
			string ftime = System.IO.File.GetLastWriteTime(fnEv2d).ToString();

			// Parses the file in three passes over its lines: count page headers, count shapes per
			// page, then fill the shapes. Each line's first token is a code: -1 w h starts a page,
			// -2 r g b sets the colour, and -3 x y [h] introduces text taken from the next line.
			// Codes 2, 3, 4, 21 and 22 are shapes followed by coordinate pairs.
			using (StreamReader sr = new StreamReader(fnEv2d))
			{
				try
				{
					string whole = sr.ReadToEnd();
					// The status labels receive the file name, a size of character count / 1024 +
					// 1 (2048 characters shows as 3KB), and the last write time.
					string[] lines = reg1.Split(whole);
					//ファイル名
					TssInfo1.Text = Path.GetFileName(fnEv2d);
					//ファイルの大きさ(1KB 単位)
					TssInfo2.Text = (whole.Length/1024+1).ToString() + "KB";
					//日時
					TssInfo3.Text = ftime;
					
					//ページ数を数える
					int n = 0;
					// Counts the -1 headers to size the arrays. The line after a -3 is skipped so
					// that text beginning with "-1" is not counted as a page.
					for(int i=0;i<lines.Length;i++)
					{
						if(lines[i]==string.Empty) continue;
						if(lines[i].StartsWith("-1")) n++;
						//ページタイトル文字列は無視
						else if(lines[i].StartsWith("-3")) { i++; continue; }
					}
					// With no page header, the method returns and nPage, Data and the page sizes
					// keep their earlier values. Otherwise nPage is 0 until the arrays below are
					// filled, so a line that fails to parse leaves no earlier page to be drawn.
					if(n == 0) return;

					//格納するための枠組み
					nPage = 0;
					nData = new int[n];
					wPage = new float[n];
					hPage = new float[n];

					//二次元配列
					int j=-1;
					int k=0;
					// j only advances when the current page already holds shapes, so empty pages
					// collapse. For example, -1, -1, 2, -1, 3 gives nData[0]=1 and nData[1]=1.
					// Colour lines are not counted.
					for(int i=0;i<lines.Length;i++)
					{
						if(lines[i]==string.Empty) continue;

						string[] ss = reg2.Split(lines[i]);
						// A first token that is not an integer throws here and is reported by the
						// catch below.
						int code = int.Parse(ss[0]);
						if(code == -1)
						{
							//Level 最後のページが無いことに配慮
							if(j>=0 && k > 0) nData[j] = k;
							if(j == -1 || k > 0) j++;
							k = 0;
						}
						//ページタイトル文字列は無視
						else if(code == -3) {k++; i++;}
						else if(code != -2) {k++;}
					}
					// Stores the shape count of the last page, because no header follows it.
					if(j >= 0)
						nData[j] = k;
					else
						return;

					//存在するページ数をカウント(nData > 0)
					nPage = 0;
					// Only pages that hold at least one shape are counted in nPage.
					for(int i=0;i<n;i++)
					if(nData[i] > 0) nPage++;
		
					//配列の拡張
					Data = new Ev2d_t[nPage][];
					// Every slot is filled with a new Ev2d_t so that the third pass can assign its
					// fields directly.
					for(int i=0;i<nPage;i++)
					{
						Data[i] = new Ev2d_t[nData[i]];
						for(int ii=0;ii<nData[i];ii++)
						{
							Data[i][ii] = new Ev2d_t();
						}
					}

					//0～
					j=-1;
					k=0;
					//色格納配列
					byte[] rgb = new byte[3];
					// Repeats the second pass's page-advance rule so that j and k point at the
					// slots sized above. The header also supplies the page width and height, and
					// the colour resets to black on each page.
					for(int i=0;i<lines.Length;i++)
					{
						if(lines[i]==string.Empty) continue;

						string[] ss = reg2.Split(lines[i]);
						int code = int.Parse(ss[0]);
						if(code == -1)
						{
							//Level 最後のページが無いことに配慮
							if(j == -1 || k > 0) j++;
							//page width, height
							wPage[j] = float.Parse(ss[1]);
							hPage[j] = float.Parse(ss[2]);
							k = 0;
							//色データは毎ページ初期化
							rgb[0] = rgb[1] = rgb[2] = 0;
						}
						else if(code == -2)	//色
						{
							rgb[0] = byte.Parse(ss[1]);
							rgb[1] = byte.Parse(ss[2]);
							rgb[2] = byte.Parse(ss[3]);
						}
						else if(code == -3)
						{
							// Text takes its position from the line and an optional height, copies
							// the current colour, and reads the string from the following line,
							// which is then skipped.
							Data[j][k].idx = code;
							Data[j][k].xvt[0] = float.Parse(ss[1]);
							Data[j][k].yvt[0] = float.Parse(ss[2]);
							if(ss.Length > 3) Data[j][k].hgt = float.Parse(ss[3]);
							Array.Copy(rgb,Data[j][k].rgb,3);
							Data[j][k].str = lines[i+1];
							k++;
							i++;
						}
						else if(code == 2 || code == 3 || code == 4 || code == 21 || code == 22)
						{
							Data[j][k].idx = code;
							//4 = 四角形(4点), 3 = 三角形(3点), その他 = 2点
							int nvt = code == 4 ? 4 : code == 3 ? 3 : 2;
							for(int i2 = 0; i2<nvt; i2++)
							{
								Data[j][k].xvt[i2] = float.Parse(ss[1+i2*2]);
								Data[j][k].yvt[i2] = float.Parse(ss[2+i2*2]);
							}
							Array.Copy(rgb,Data[j][k].rgb,3);
							k++;
						}
					}					
				}
				catch(Exception e)
				{
					// The exception is shown with its stack trace and then swallowed, so the
					// caller goes on to check nPage.
					System.Windows.Forms.MessageBox.Show(e.Message + "\n" + e.StackTrace,"ReadEv2");
				}
			}
		}

		//PageButton(Next, Previous, First, Last)
		void SetPageButtonStatus()
		{
			//１ページ以上
			TsbNext.Enabled = nPage > 1 && iPage < nPage-1 && !timer.Enabled;
			// Navigation needs more than one page and a stopped timer. The speed buttons work only
			// while the timer runs.
			TsbPrev.Enabled = nPage > 1 && iPage > 0 && !timer.Enabled;
			TsbFirst.Enabled = TsbLast.Enabled = nPage > 1 && !timer.Enabled;
			TsbPlay.Enabled = nPage > 1;
			TsbFast.Enabled = TsbSlow.Enabled = nPage > 1 && timer.Enabled;
		}

		//ペイント
		void PicEv2d_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//重ね描き
			if(!bAllPage)
			{
				// Single-page mode draws only iPage.
				Draw(e.Graphics, iPage);
				return;
			}

			// Overlay mode draws the pages in order, so later pages paint over earlier ones.
			for(int i=0;i<nPage;i++)
			{
				Draw(e.Graphics, i);
			}
		}

		void Draw(Graphics g, int ipage)
		{
			// Guards against having no data and against an out-of-range index, which lets callers
			// pass iPage unchecked.
			if(nPage == 0) return;
			if(ipage<0 || ipage>=nPage) return;

			// Runs on every page drawn, so in overlay mode the title shows the last page.
			this.Text = Application.ProductName + " " + (ipage+1) + "/" + nPage;
			//ページの大きさ => ピクチャ画像の倍率を決定
			float whp = picEv.Height / (float) picEv.Width;
			float whv = hPage[ipage] / wPage[ipage];
			float ratio;
			float hpv;
			if(whp > whv)
			{
				ratio = picEv.Width / wPage[ipage];
				hpv = ratio * hPage[ipage];
			}
			else
			{
				ratio = picEv.Height / hPage[ipage];
				hpv = picEv.Height;
			}

			//色コード	
			byte[] rgb = new byte[3];
			PointF[] t3 = new PointF[3];
			PointF[] t4 = new PointF[4];
			//色は黒
			Brush cs = new SolidBrush(Color.FromArgb(rgb[0], rgb[1], rgb[2]));
			Pen bs = new Pen(cs);
			Font font;

			// A new brush and pen are created only when a shape's colour differs from the previous
			// shape's colour; the old ones are disposed then.
			for(int i = 0; i < nData[ipage]; i++)
			{	
				//まず、塗りつぶし色を決定
				//配列は参照渡し
				//色が前の図形と違っていたら
				if(Data[ipage][i].rgb[0] != rgb[0]
					||Data[ipage][i].rgb[1] != rgb[1]
					||Data[ipage][i].rgb[2] != rgb[2])
				{
					//色を更新
					Array.Copy(Data[ipage][i].rgb,rgb,3);
					cs.Dispose();
					bs.Dispose();
					cs = new SolidBrush(Color.FromArgb(rgb[0],rgb[1],rgb[2]));
					bs = new Pen(cs);
				}

				//以降、x,y値を元に描画

				float x1 = ratio * Data[ipage][i].xvt[0];
				// All four vertices are scaled for every shape, and each case uses only the ones
				// it needs.
				float x2 = ratio * Data[ipage][i].xvt[1];
				float x3 = ratio * Data[ipage][i].xvt[2];
				float x4 = ratio * Data[ipage][i].xvt[3];
				// File y grows upward, so y is flipped against hpv. With ratio 2 and hpv 200, y =
				// 30 maps to 200 - 60 = 140.
				float y1 = hpv - ratio * Data[ipage][i].yvt[0];
				float y2 = hpv - ratio * Data[ipage][i].yvt[1];
				float y3 = hpv - ratio * Data[ipage][i].yvt[2];
				float y4 = hpv - ratio * Data[ipage][i].yvt[3];

				switch(Data[ipage][i].idx)
				{
					case 2:		//線(type=2)
						//線を引く
						g.DrawLine(bs, x1, y1, x2, y2); //点1から点2まで線を引く
						break;
					case 3:		//３角(type=3)
						//塗りつぶされた多角形を描画
						t3[0] = new PointF(x1, y1);
						t3[1] = new PointF(x2, y2);
						t3[2] = new PointF(x3, y3);
						g.FillPolygon(cs, t3); //色cs、点t3を受け取る
						break;	
					case 4:		//４角(type=4)
						t4[0] = new PointF(x1, y1);
						t4[1] = new PointF(x2, y2);
						t4[2] = new PointF(x3, y3);
						t4[3] = new PointF(x4, y4);
						g.FillPolygon(cs, t4);
						break;	
					// Both ellipse cases use point 1 as the top-left corner and the difference to
					// point 2 as the size.
					case 21:		//弧(type=21)
						//楕円の線を描く
						g.DrawEllipse(bs, x1, y1, x2 - x1, y2 - y1); //色cs、点x1,y1,大きさx2-x1,y2-y1を受け取る
						break;
					case 22:		//円(type=22)
						//塗りつぶされた楕円を描く
						g.FillEllipse(cs, x1, y1, x2 - x1, y2 - y1);
						break;	
					case -3:		//文字(type=-3)
						//文字
						//文字サイズからピクチャWindow描画の画像の倍率を適用する
						float sHight = ratio * 18.0F / this.Font.Height * Data[ipage][i].hgt;
						// The text size is ratio * 18 / Font.Height * hgt. Sizes at or below zero
						// draw nothing, and the string is raised by 1.4 times its size above the
						// given point.
						if(sHight > 0)
						{
							if(iFont == 0)
								font = new Font(FontFamily.GenericSansSerif, sHight);
							else if(iFont == 1)
								font = new Font(FontFamily.GenericSerif, sHight);
							else
								font = new Font(FontFamily.GenericMonospace, sHight);
							//文字を描く
							g.DrawString(Data[ipage][i].str, font, cs, x1, y1-1.4f*sHight);
							font.Dispose();
						}
						break;
					default:
						break;
				}
			}
			bs.Dispose();
			cs.Dispose();
		}
		//前後
		void Page_Click(object sender, System.EventArgs e)
		{
			// All four page buttons share this handler, and any of them turns overlay mode off.
			if (sender == TsbFirst) iPage = 0;
			else if (sender == TsbPrev)
			{
				if(iPage > 0) iPage--;
			}
			else if(sender == TsbNext)
			{
				if(iPage < nPage-1) iPage++;
			}
			else if(sender == TsbLast) iPage = nPage-1;
			SetPageButtonStatus();
			bAllPage = false;
			picEv.Invalidate();
		}

		//全ページ重ね
		void TsbAll_Click(object sender, System.EventArgs e)
		{
			// Only sets the overlay flag. Page navigation or the timer clears it again.
			bAllPage = true;
			picEv.Invalidate();
		}

		//Resize
		void Ev2d_Resize(object sender, System.EventArgs e)
		{
			//ステータスバーの分を削る
			picEv.Height = ClientSize.Height - toolStrip.Height - statusStrip.Height;
			//ClientSize.Width=picEv.Width(等しい)なのでそのまま
			picEv.Width = ClientSize.Width;
			// The status bar shows the drawing area size, which WriteIni also saves.
			TssInfo4.Text = picEv.Width.ToString() + "x" + picEv.Height.ToString() + "px";
			picEv.Invalidate();
		}

		//クリップボードにコピー
		void TsbCopy_Click(object sender, System.EventArgs e)
		{
			// Renders into a bitmap the size of the picture box through the same Draw calls as
			// painting. The background is cleared first because Draw paints only the shapes.
			if(MessageBox.Show("ウィンドウ内をクリップボードにコピーします",Application.ProductName,
				MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation)!=DialogResult.OK) return;
			//ピクチャの大きさこそ、出力画像の大きさ
			int w = picEv.Width;
			int h = picEv.Height;
			Bitmap img = new Bitmap(w, h);
			Graphics g = Graphics.FromImage(img);
			g.Clear(picEv.BackColor);
			if(bAllPage)
			{
				for(int i=0;i<nPage;i++)
				{
					Draw(g, i);
				}
			}
			else
			{
				Draw(g, iPage);
			}
			g.Dispose();
			// Passing true keeps the image on the clipboard after the program exits. The bitmap
			// itself stays with the clipboard.
			DataObject dObj = new DataObject();
			dObj.SetData(img); //データオブジェクトにイメージを指定
            //クリップボードにデータを設定. true：アプリケーション終了後も使用可能
            Clipboard.SetDataObject(dObj, true);
		}
		//画像ファイルに保存
		void TsbSave_Click(object sender, System.EventArgs e)
		{
			// The image format follows the chosen file's extension. Any extension outside the five
			// listed returns without saving.
			saveFileDialog.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif|BMP (*.bmp)|*.bmp";
			//デフォルトファイル名
			saveFileDialog.FileName = "ev2d";

			//OKボタンがクリックされたとき、選択したファイル名（フルパス）と拡張子を取り出す。
			if(saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					System.Drawing.Imaging.ImageFormat format;
					string fn = saveFileDialog.FileName;
					switch(Path.GetExtension(fn).ToLower())
					{
						case ".png":
							format = System.Drawing.Imaging.ImageFormat.Png;
							break;
						case ".jpg":
							format = System.Drawing.Imaging.ImageFormat.Jpeg;
							break;
						case ".gif":
							format = System.Drawing.Imaging.ImageFormat.Gif;
							break;
						case ".tif":
							format = System.Drawing.Imaging.ImageFormat.Tiff;
							break;
						case ".bmp":
							format = System.Drawing.Imaging.ImageFormat.Bmp;
							break;
						default:
							//もし不明な拡張子なら何もしない
							return;
					}
							
					//ピクチャの大きさ
					int w = picEv.Width;
					int h = picEv.Height;
					Bitmap img = new Bitmap(w, h);
					Graphics g = Graphics.FromImage(img);
					g.Clear(picEv.BackColor);
					//ページ重ね
					if(bAllPage)
					{
						for(int i=0;i<nPage;i++)
						{
							Draw(g, i);
						}
					}
					else
					{
						//このページだけ
						Draw(g, iPage);
					}
					g.Dispose();
					img.Save(fn, format);
					img.Dispose();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}
		//タイマー
		void Timer_Tick(object sender, System.EventArgs e)
		{
			// Steps to the next page and wraps to 0 after the last page, always in single-page
			// mode.
			iPage++;
			if(iPage == nPage) iPage = 0;
			bAllPage = false;
			picEv.Invalidate();
		}
		//トグル
		void TsbPlay_Click(object sender, System.EventArgs e)
		{
			// bPlay mirrors timer.Enabled. The button states are refreshed afterward so that
			// navigation is locked during playback.
			if(!bPlay)
			{
				timer.Enabled = true;
				TsbPlay.Text = "||";
				TsbPlay.ToolTipText = "pause";
			}
			else
			{
				timer.Enabled = false;
				TsbPlay.Text = ">>";
				TsbPlay.ToolTipText = "play";
			}
			bPlay = !bPlay;
			SetPageButtonStatus();
		}
		//速く
		void TsbFast_Click(object sender, System.EventArgs e)
		{
			// Dividing by √2 means two presses halve the interval: 100 becomes 70, then 49. The
			// interval never goes below 1 ms.
			timer.Interval = Math.Max(1, (int)(timer.Interval / Math.Sqrt(2)));
		}
		//遅く
		void TsbSlow_Click(object sender, System.EventArgs e)
		{
			// Multiplying by √2 means 100 becomes 141; at least 1 ms is added, so 1 and 2 ms slow
			// down too.
			timer.Interval = Math.Max(timer.Interval + 1, (int)(timer.Interval * Math.Sqrt(2)));
		}

		//INIファイルを開いて、ウィンドウ位置とか読み出す
		void ReadIni()
		{
			// Reads ev2d.ini from the program's folder, one key=comma-separated-values line at a
			// time. Lines without '=' are ignored.
			string fn = Application.StartupPath + Path.DirectorySeparatorChar + "ev2d.ini";
			if(!File.Exists(fn)) return;
			using (StreamReader sr = new StreamReader(fn))
			{
				try
				{
					string readLine;
					while ((readLine = sr.ReadLine()) != null)
					{
						string[] keys = readLine.Split('=');
						if(keys.Length < 2) continue;
						string[] values = keys[1].Split(',');
						switch (keys[0])
						{
							case "Version":
								// The version numbers are parsed but not kept. A malformed Version
								// line throws and ends reading of the remaining lines.
								int.Parse(values[0]);
								int.Parse(values[1]);
								break;
							case "Window":
								//left,top,width,height
								int l,t,w,h;
								// Negative positions become 0 and sizes of zero or below take the
								// defaults. The size is applied only when no -w or -h was given.
								int.TryParse(values[0],out l);
								if(l < 0) l = 0;
								int.TryParse(values[1],out t);
								if(t < 0) t = 0;
								int.TryParse(values[2],out w);
								if(w <= 0) w = Width_win_0;
								int.TryParse(values[3],out h);
								if(h <= 0) h = Height_win_0;
								Left_win = l;
								Top_win = t;
								if(!bArgs)
								{
									Width_win = w;
									Height_win = h;
								}
								break;
							case "Font":
								//0～
								int.TryParse(values[0],out iFont);
								break;
							default:
								break;
						}
					}
				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message, "ReadIni");
				}
			}
		}
		//INIファイルに、ウィンドウ位置とかを書き込む
		void WriteIni()
		{
			// Saves the picture box size rather than the window size, matching how the constructor
			// reads Width_win and Height_win back.
			string fn = Application.StartupPath;
			using (StreamWriter sw
				= new StreamWriter(fn + Path.DirectorySeparatorChar + "ev2d.ini"))
			{
				try
				{
					//バージョン
					Version ver = new Version(Application.ProductVersion);
					sw.WriteLine("Version={0},{1}", ver.Major, ver.Minor);
					//ウィンドウ
					sw.WriteLine("Window={0},{1},{2},{3}",this.Left,this.Top,picEv.Width,picEv.Height);
					//フォント
					sw.WriteLine("Font={0}",iFont);
				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message, "WriteIni");
				}
			}
		}

		//フォント
		void TsbFont_Click(object sender, System.EventArgs e)
		{
			// Cycles 0 → 1 → 2 → 0 through sans-serif, serif and monospace.
			iFont++;
			if(iFont == 3) iFont = 0;
			picEv.Invalidate();
		}
		//Information
		void TsbInfo_Click(object sender, System.EventArgs e)
		{
			// Only the major and minor parts of the product version are shown.
			Version ver = new Version(Application.ProductVersion);
			MessageBox.Show(Application.ProductName
				+ "\nVersion " 
				+ ver.Major + "." + ver.Minor + "\n(C) 2004-2025"
				,Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		//ev2d Load
		void TsbOpen_Click(object sender, System.EventArgs e)
		{
			// If the chosen file yields no pages, iPage and the button states are left as they
			// were.
			openFileDialog.Filter = "ev2 files (*.ev2)|*.ev2";
			openFileDialog.FileName = string.Empty;
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				fnEv2d = openFileDialog.FileName;
				//ev2dを読んで...
				ReadEv2();
				//画像があれば...
				if(nPage == 0) return;
		
				iPage = 0;
				//PageButton(Next, Previous, First, Last)
				SetPageButtonStatus();
				//描画
				picEv.Invalidate();
			}

		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the tooltip and the timer created in InitializeComponent.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ev2d));
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.TsbFirst = new System.Windows.Forms.ToolStripButton();
			this.TsbPrev = new System.Windows.Forms.ToolStripButton();
			this.TsbNext = new System.Windows.Forms.ToolStripButton();
			this.TsbLast = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.TsbFont = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.TsbAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.TsbPlay = new System.Windows.Forms.ToolStripButton();
			this.TsbFast = new System.Windows.Forms.ToolStripButton();
			this.TsbSlow = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.TsbCopy = new System.Windows.Forms.ToolStripButton();
			this.TsbOpen = new System.Windows.Forms.ToolStripButton();
			this.TsbSave = new System.Windows.Forms.ToolStripButton();
			this.TsbInfo = new System.Windows.Forms.ToolStripButton();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.TssInfo1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.TssInfo2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.TssInfo3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.TssInfo4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.picEv = new System.Windows.Forms.PictureBox();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.toolStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picEv)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsbFirst,
            this.TsbPrev,
            this.TsbNext,
            this.TsbLast,
            this.toolStripSeparator1,
            this.TsbFont,
            this.toolStripSeparator2,
            this.TsbAll,
            this.toolStripSeparator3,
            this.TsbPlay,
            this.TsbFast,
            this.TsbSlow,
            this.toolStripSeparator4,
            this.TsbOpen,
            this.TsbCopy,
            this.TsbSave,
            this.TsbInfo});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(648, 27);
			this.toolStrip.TabIndex = 7;
			this.toolStrip.Text = "toolStrip1";
			// 
			// TsbFirst
			// 
			this.TsbFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbFirst.Image = ((System.Drawing.Image)(resources.GetObject("TsbFirst.Image")));
			this.TsbFirst.ImageTransparentColor = System.Drawing.Color.Black;
			this.TsbFirst.Name = "TsbFirst";
			this.TsbFirst.Size = new System.Drawing.Size(29, 24);
			this.TsbFirst.ToolTipText = "最初のページ";
			this.TsbFirst.Click += new System.EventHandler(this.Page_Click);
			// 
			// TsbPrev
			// 
			this.TsbPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbPrev.Image = ((System.Drawing.Image)(resources.GetObject("TsbPrev.Image")));
			this.TsbPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbPrev.Name = "TsbPrev";
			this.TsbPrev.Size = new System.Drawing.Size(29, 24);
			this.TsbPrev.ToolTipText = "前のページ";
			this.TsbPrev.Click += new System.EventHandler(this.Page_Click);
			// 
			// TsbNext
			// 
			this.TsbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbNext.Image = ((System.Drawing.Image)(resources.GetObject("TsbNext.Image")));
			this.TsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbNext.Name = "TsbNext";
			this.TsbNext.Size = new System.Drawing.Size(29, 24);
			this.TsbNext.ToolTipText = "次のページ";
			this.TsbNext.Click += new System.EventHandler(this.Page_Click);
			// 
			// TsbLast
			// 
			this.TsbLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbLast.Image = ((System.Drawing.Image)(resources.GetObject("TsbLast.Image")));
			this.TsbLast.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbLast.Name = "TsbLast";
			this.TsbLast.Size = new System.Drawing.Size(29, 24);
			this.TsbLast.ToolTipText = "最後のページ";
			this.TsbLast.Click += new System.EventHandler(this.Page_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// TsbFont
			// 
			this.TsbFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.TsbFont.Image = ((System.Drawing.Image)(resources.GetObject("TsbFont.Image")));
			this.TsbFont.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbFont.Name = "TsbFont";
			this.TsbFont.Size = new System.Drawing.Size(29, 24);
			this.TsbFont.Text = "A";
			this.TsbFont.ToolTipText = "フォント切替";
			this.TsbFont.Click += new System.EventHandler(this.TsbFont_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
			// 
			// TsbAll
			// 
			this.TsbAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.TsbAll.Image = ((System.Drawing.Image)(resources.GetObject("TsbAll.Image")));
			this.TsbAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbAll.Name = "TsbAll";
			this.TsbAll.Size = new System.Drawing.Size(33, 24);
			this.TsbAll.Text = "++";
			this.TsbAll.ToolTipText = "全ページ合成";
			this.TsbAll.Click += new System.EventHandler(this.TsbAll_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
			// 
			// TsbPlay
			// 
			this.TsbPlay.AutoSize = false;
			this.TsbPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbPlay.Image = ((System.Drawing.Image)(resources.GetObject("TsbPlay.Image")));
			this.TsbPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbPlay.Name = "TsbPlay";
			this.TsbPlay.Size = new System.Drawing.Size(33, 24);
			this.TsbPlay.ToolTipText = "動画開始/停止";
			this.TsbPlay.Click += new System.EventHandler(this.TsbPlay_Click);
			// 
			// TsbFast
			// 
			this.TsbFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.TsbFast.Image = ((System.Drawing.Image)(resources.GetObject("TsbFast.Image")));
			this.TsbFast.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbFast.Name = "TsbFast";
			this.TsbFast.Size = new System.Drawing.Size(29, 24);
			this.TsbFast.Text = "+";
			this.TsbFast.ToolTipText = "動画速く";
			this.TsbFast.Click += new System.EventHandler(this.TsbFast_Click);
			// 
			// TsbSlow
			// 
			this.TsbSlow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.TsbSlow.Image = ((System.Drawing.Image)(resources.GetObject("TsbSlow.Image")));
			this.TsbSlow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbSlow.Name = "TsbSlow";
			this.TsbSlow.Size = new System.Drawing.Size(29, 24);
			this.TsbSlow.Text = "-";
			this.TsbSlow.ToolTipText = "動画遅く";
			this.TsbSlow.Click += new System.EventHandler(this.TsbSlow_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
			// 
			// TsbCopy
			// 
			this.TsbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbCopy.Image = ((System.Drawing.Image)(resources.GetObject("TsbCopy.Image")));
			this.TsbCopy.ImageTransparentColor = System.Drawing.Color.White;
			this.TsbCopy.Name = "TsbCopy";
			this.TsbCopy.Size = new System.Drawing.Size(29, 24);
			this.TsbCopy.ToolTipText = "クリップボードにコピー";
			this.TsbCopy.Click += new System.EventHandler(this.TsbCopy_Click);
			// 
			// TsbOpen
			// 
			this.TsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbOpen.Image = ((System.Drawing.Image)(resources.GetObject("TsbOpen.Image")));
			this.TsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbOpen.Name = "TsbOpen";
			this.TsbOpen.Size = new System.Drawing.Size(29, 24);
			this.TsbOpen.ToolTipText = "ev2ファイルを開く";
			this.TsbOpen.Click += new System.EventHandler(this.TsbOpen_Click);
			// 
			// TsbSave
			// 
			this.TsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbSave.Image = ((System.Drawing.Image)(resources.GetObject("TsbSave.Image")));
			this.TsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbSave.Name = "TsbSave";
			this.TsbSave.Size = new System.Drawing.Size(29, 24);
			this.TsbSave.Text = "toolStripButton1";
			this.TsbSave.ToolTipText = "画像ファイルに保存";
			this.TsbSave.Click += new System.EventHandler(this.TsbSave_Click);
			// 
			// TsbInfo
			// 
			this.TsbInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TsbInfo.Image = ((System.Drawing.Image)(resources.GetObject("TsbInfo.Image")));
			this.TsbInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbInfo.Name = "TsbInfo";
			this.TsbInfo.Size = new System.Drawing.Size(29, 24);
			this.TsbInfo.ToolTipText = "このプログラム";
			this.TsbInfo.Click += new System.EventHandler(this.TsbInfo_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TssInfo1,
            this.TssInfo2,
            this.TssInfo3,
            this.TssInfo4});
			this.statusStrip.Location = new System.Drawing.Point(0, 429);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(648, 30);
			this.statusStrip.TabIndex = 8;
			// 
			// TssInfo1
			// 
			this.TssInfo1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.TssInfo1.Name = "TssInfo1";
			this.TssInfo1.Size = new System.Drawing.Size(53, 24);
			this.TssInfo1.Text = "ev.ev2";
			// 
			// TssInfo2
			// 
			this.TssInfo2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.TssInfo2.Name = "TssInfo2";
			this.TssInfo2.Size = new System.Drawing.Size(39, 24);
			this.TssInfo2.Text = "0KB";
			// 
			// TssInfo3
			// 
			this.TssInfo3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.TssInfo3.Name = "TssInfo3";
			this.TssInfo3.Size = new System.Drawing.Size(4, 24);
			// 
			// TssInfo4
			// 
			this.TssInfo4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.TssInfo4.Name = "TssInfo4";
			this.TssInfo4.Size = new System.Drawing.Size(84, 24);
			this.TssInfo4.Text = "600x400px";
			// 
			// picEv
			// 
			this.picEv.BackColor = System.Drawing.Color.White;
			this.picEv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picEv.Location = new System.Drawing.Point(0, 27);
			this.picEv.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.picEv.Name = "picEv";
			this.picEv.Size = new System.Drawing.Size(648, 406);
			this.picEv.TabIndex = 0;
			this.picEv.TabStop = false;
			this.picEv.Paint += new System.Windows.Forms.PaintEventHandler(this.PicEv2d_Paint);
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.Timer_Tick);
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog";
			// 
			// Ev2d
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(648, 459);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.picEv);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.Name = "Ev2d";
			this.Text = "ev2d";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ev2d_FormClosing);
			this.Resize += new System.EventHandler(this.Ev2d_Resize);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picEv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}//namespace ev2d
