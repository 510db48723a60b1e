/*
 * Exercises the viewer form end to end through the Ui helpers: each test opens it with
 * command-line arguments, clicks toolbar items or calls input handlers by reflection, then checks
 * the title, status items, text box and a screenshot of the GL control. Shot redraws the picture
 * on demand, and Ink counts sampled pixels that differ from the corner colour, so most drawing
 * checks compare counts rather than exact images. The ini file beside the executable is deleted
 * around every test so settings saved by one test cannot reach the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Viewer = ev3d_otk.ev3d_otk;

public class Ev3dTests : IDisposable
{
    /// <summary>
    /// The assertions below expect this file to hold two pages, texted "page 1: a box" and "page 2:
    /// a triangle", with a blue face at x = 1.
    /// </summary>
    readonly string sample = Path.Combine(Ui.Dir, "sample.ev3");
    readonly string ini = Path.Combine(Application.StartupPath, "ev3d_otk.ini");

    /// <summary>
    /// xUnit makes a new instance for each test, so this constructor and Dispose bracket every
    /// single test.
    /// </summary>
    public Ev3dTests() { File.Delete(ini); }
    public void Dispose() { File.Delete(ini); }

    /// <summary>
    /// Show pumps events for 300 ms, so the form has loaded and painted before any assertion reads
    /// it.
    /// </summary>
    static Viewer Open(params string[] args) => Ui.Show(new Viewer(args));

    /// <summary>
    /// The 100 ms pump lets the repaint and status updates that the click queues run before the
    /// caller checks them.
    /// </summary>
    static void Click(Viewer f, string name) { Ui.Item(f, name).PerformClick(); Ui.Pump(100); }

    static OpenTK.GLControl Gl(Viewer f) => Ui.Get<OpenTK.GLControl>(f, "glControl");

    /// <summary>The GL picture as the paint handler draws it, read before the buffers swap.</summary>
    static Bitmap Shot(Viewer f)
    {
        OpenTK.GLControl gl = Gl(f);
        // Pending paint events run first, so none of them redraws over the picture read below.
        Ui.Pump(100);
        // GL.Clear and draw act on whichever context is current, so this control's context must be
        // made current first.
        gl.MakeCurrent();
        OpenTK.Graphics.OpenGL.GL.Clear(OpenTK.Graphics.OpenGL.ClearBufferMask.ColorBufferBit | OpenTK.Graphics.OpenGL.ClearBufferMask.DepthBufferBit);
        // Calls the form's private draw directly, so the capture holds exactly one freshly drawn
        // frame.
        Ui.Call(f, "draw");
#pragma warning disable 618
        return gl.GrabScreenshot();
#pragma warning restore 618
    }

    /// <summary>How many pixels differ from the background's colour at the corner.</summary>
    static int Ink(Bitmap b)
    {
        // Only every second pixel in each direction is checked, so the count is about a quarter of
        // the real one; a 600x600 picture gives 90,000 samples.
        int n = 0, bg = b.GetPixel(0, 0).ToArgb();
        for (int y = 0; y < b.Height; y += 2) for (int x = 0; x < b.Width; x += 2) if (b.GetPixel(x, y).ToArgb() != bg) n++;
        return n;
    }

    [Fact]
    public void ShowsTheFileNamedOnTheCommandLine()
    {
        using (Viewer f = Open(sample))
        {
            Assert.Equal("ev3d (OpenTK) (1/2)", f.Text);
            Assert.Equal(sample, Ui.Status(f, "tssInfo1"));
            Assert.Equal("1KB", Ui.Status(f, "tssInfo2"));
            // Compared through ToString, so both sides use the current culture's date format.
            Assert.Equal(File.GetLastWriteTime(sample).ToString(), Ui.Status(f, "tssInfo3"));
            Assert.Equal("θ=60度 φ=30度", Ui.Status(f, "tssDirection"));
            Assert.Equal("page 1: a box", Ui.Get<TextBox>(f, "txtString").Text);
            // More than 1000 sampled pixels off the background means the model was actually drawn.
            Assert.True(Ink(Shot(f)) > 1000);
        }
    }

    [Fact]
    public void WarnsOfAMissingFileAndAFileWithoutData()
    {
        string missing = Path.Combine(Path.GetTempPath(), "fdtdtest_missing.ev3");
        // Dialogs records each message box as "caption|text" and presses OK, so the constructor's
        // warning cannot block the test.
        var seen = Ui.Dialogs(() => Open(missing).Dispose());
        Assert.Contains("ファイル " + missing + " がありません。", seen[0]);
        // The file holds only header and text lines and no data line.
        string empty = Ui.Temp("empty.ev3", "-1\n-4\nonly text\n");
        seen = Ui.Dialogs(() => Open(empty).Dispose());
        Assert.Contains("にデータがありません。", seen[0]);
    }

    [Fact]
    public void PagesThrough()
    {
        using (Viewer f = Open(sample))
        {
            Assert.False(Ui.Item(f, "tsbPrev").Enabled);
            Click(f, "tsbNext");
            Assert.Equal("ev3d (OpenTK) (2/2)", f.Text);
            Assert.Equal("page 2: a triangle", Ui.Get<TextBox>(f, "txtString").Text);
            Assert.False(Ui.Item(f, "tsbNext").Enabled);
            Click(f, "tsbFirst");
            Assert.Equal("ev3d (OpenTK) (1/2)", f.Text);
            Click(f, "tsbLast");
            // With two pages, Last then Prev lands back on page 1.
            Click(f, "tsbPrev");
            Assert.Equal("ev3d (OpenTK) (1/2)", f.Text);
        }
    }

    [Fact]
    public void ViewsFromEachAxis()
    {
        using (Viewer f = Open(sample))
        {
            Click(f, "tsbX");
            Assert.Equal("θ=90度 φ=0度", Ui.Status(f, "tssDirection"));
            // Captured now, before the Y and Z views replace the picture.
            Bitmap x = Shot(f);
            Click(f, "tsbY");
            Assert.Equal("θ=90度 φ=90度", Ui.Status(f, "tssDirection"));
            Click(f, "tsbZ");
            Assert.Equal("θ=0度 φ=270度", Ui.Status(f, "tssDirection"));
            // from +X the blue face at x = 1 fills the middle of the view
            Color c = x.GetPixel(x.Width / 2, x.Height / 2);
            Assert.True(c.B > 100 && c.R < 50 && c.G < 50, c.ToString());
        }
    }

    [Fact]
    public void ZoomsByButtonsAndTheMouseWheel()
    {
        using (Viewer f = Open(sample))
        {
            // Baseline ink; ZoomInit must give back exactly this count, so zooming must be fully
            // reversible.
            int start = Ink(Shot(f));
            Click(f, "tsbZoomIn");
            int near = Ink(Shot(f));
            Assert.True(near > start);
            Click(f, "tsbZoomInit");
            Assert.Equal(start, Ink(Shot(f)));
            Click(f, "tsbZoomOut");
            Assert.True(Ink(Shot(f)) < start);
            Click(f, "tsbZoomInit");
            // A delta of +120 is one wheel notch forward; after it, two notches back leave the
            // view one notch out.
            Ui.Call(f, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
            Assert.True(Ink(Shot(f)) > start);
            Ui.Call(f, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
            Ui.Call(f, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
            Assert.True(Ink(Shot(f)) < start);
        }
    }

    [Fact]
    public void RotatesByDraggingAndTheAxisBoxFollows()
    {
        using (Viewer f = Open(sample))
        {
            PictureBox axis = Ui.Get<PictureBox>(f, "picAxis");
            Func<Bitmap> box = () => { var b = new Bitmap(axis.Width, axis.Height); axis.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size)); return b; };
            string before = Ink(box()) + "," + Ink(Shot(f));
            OpenTK.GLControl gl = Gl(f);
            // The drag offsets are degrees divided by k; for a 600x600 control k = 500/1200, so
            // the move is -96 px and +48 px, and the expected angles go from 60,30 to 40,70.
            double k = 500.0 / (gl.Width + gl.Height);
            Ui.Call(gl, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
            Ui.Call(gl, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 100 - (int)Math.Round(40 / k), 100 + (int)Math.Round(20 / k), 0));
            Ui.Call(gl, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // A move with no button after the release must not rotate any further.
            Ui.Call(gl, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 500, 500, 0));
            Assert.Equal("θ=40度 φ=70度", Ui.Status(f, "tssDirection"));
            // Joins both ink counts, so a change in either the axis box or the GL picture passes.
            Assert.NotEqual(before, Ink(box()) + "," + Ink(Shot(f)));
        }
    }

    [Fact]
    public void TogglesAxisTextShadingWireframeAndBackground()
    {
        using (Viewer f = Open(sample))
        {
            Click(f, "tsbAxis");
            Assert.False(Ui.Get<PictureBox>(f, "picAxis").Visible);
            Click(f, "tsbTitle");
            Assert.False(Ui.Get<TextBox>(f, "txtString").Visible);
            Bitmap shaded = Shot(f);
            Click(f, "tsbShade");
            Bitmap flat = Shot(f);
            // Sums R+G+B over the same sampled grid; flat colouring is expected to come out
            // brighter than shaded.
            Func<Bitmap, long> light = b => { long n = 0; for (int y = 0; y < b.Height; y += 2) for (int x = 0; x < b.Width; x += 2) { Color c = b.GetPixel(x, y); n += c.R + c.G + c.B; } return n; };
            Assert.True(light(flat) > light(shaded));
            Click(f, "tsbFillWire");
            // Edges alone are expected to cover under a quarter of the filled picture's sampled
            // pixels.
            Assert.True(Ink(Shot(f)) < Ink(flat) / 4);
            Click(f, "tsbBackColor");
            Assert.Equal(Color.Black.ToArgb(), Shot(f).GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Black, Ui.Get<TextBox>(f, "txtString").BackColor);
        }
    }

    [Fact]
    public void ShowsTheHelpBox()
    {
        using (Viewer f = Open(sample))
        {
            var seen = Ui.Dialogs(() => Click(f, "tsbHelp"));
            Assert.Contains("Version 1.0", seen[0]);
            Assert.Contains("マウスドラッグ : 回転", seen[0]);
        }
    }

    [Fact]
    public void TakesArgumentsAndKeepsWindowAndAnglesInTheIni()
    {
        var seen = Ui.Dialogs(() => Open("--help", sample).Dispose());
        Assert.Contains("usage : ev3d_otk.exe", seen[0]);
        // Closing the form below is what writes the ini read back by the next opening.
        using (Viewer f = Open("-w", "300", "-h", "200", "-theta", "45", "-phi", "10", sample))
        {
            Assert.Equal("300x200px", Ui.Status(f, "tssPx"));
            Assert.Equal("θ=45度 φ=10度", Ui.Status(f, "tssDirection"));
            f.Close();
        }
        Assert.Contains("Angle=45,10", File.ReadAllText(ini));
        using (Viewer f = Open(sample))
        {
            Assert.Equal("300x200px", Ui.Status(f, "tssPx"));
            Assert.Equal("θ=45度 φ=10度", Ui.Status(f, "tssDirection"));
        }
        // The expected values show neither the ini's 300x200 nor its φ=10 in use here: the invalid
        // width falls back to 600x600 and φ to 30.
        using (Viewer f = Open("-w", "-1", "-theta", "30", sample))
        {
            Assert.Equal("600x600px", Ui.Status(f, "tssPx"));
            Assert.Equal("θ=30度 φ=30度", Ui.Status(f, "tssDirection"));
        }
    }

    [Fact]
    public void ReaderSkipsCommentsAndShortLinesAndKeepsTextsPerPage()
    {
        // The assertions expect two pages, both -4 text lines joined on page 1, NData of 2 there,
        // and no text on page 2.
        string path = Ui.Temp("rules.ev3", "-1\n-4\nfirst\n-4\nsecond\n-3\n-1 is a comment, not a page\n2 0 0 0 0 1 1 1\n2 0 0 0 0 1 1 1 9 9 9\n-1\n2 0 0 0 0 1 0 0 0 0 0\n");
        using (Viewer f = Open(path))
        {
            Assert.Equal("ev3d (OpenTK) (1/2)", f.Text);
            Assert.Equal("first" + Environment.NewLine + "second", Ui.Get<TextBox>(f, "txtString").Text);
            // NData is read by reflection because no control shows it.
            Assert.Equal(2, Ui.Field<int>(f, "NData"));
            Click(f, "tsbNext");
            Assert.Equal(string.Empty, Ui.Get<TextBox>(f, "txtString").Text);
        }
    }

    [Fact]
    public void IniReaderClampsBadValuesAndStopsAtABadVersion()
    {
        // Zero or negative window values fall back to 600x600, while the Angle line is still
        // applied.
        File.WriteAllText(ini, "Window=-5,-5,0,0\nAngle=20,40\n");
        using (Viewer f = Open(sample))
        {
            Assert.Equal("600x600px", Ui.Status(f, "tssPx"));
            Assert.Equal("θ=20度 φ=40度", Ui.Status(f, "tssDirection"));
        }
        File.WriteAllText(ini, "Version=a,b\nAngle=20,40\n");
        // g is set inside the lambda so it can be checked after Dialogs returns; it is disposed by
        // hand because no using block owns it.
        Viewer g = null;
        var seen = Ui.Dialogs(() => g = Open(sample));
        Assert.StartsWith("readIni|", seen[0]);
        // The default angles show that the Angle line after the bad Version line was not applied.
        Assert.Equal("θ=60度 φ=30度", Ui.Status(g, "tssDirection"));
        g.Dispose();
    }
}
