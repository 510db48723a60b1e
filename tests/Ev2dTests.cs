/*
 * Exercises the 2-D figure viewer as a user would: opening files from the command line or the
 * toolbar, paging, overlaying, animating, changing font, copying and saving the picture, and
 * keeping its settings file. Checks read the page counter at the end of the window title and the
 * status bar texts. They also read pixels of the picture box as DrawToBitmap renders it. The
 * settings file is deleted around each test, and most tests use sample.ev2, which has three pages
 * of 600x400.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ev2d;
using Xunit;

public class Ev2dTests : IDisposable
{
    readonly string sample = Path.Combine(Ui.Dir, "sample.ev2");
    readonly string ini = Path.Combine(Application.StartupPath, "ev2d.ini");

    public Ev2dTests() { File.Delete(ini); }
    public void Dispose() { File.Delete(ini); }

    static Ev2d Open(params string[] args) => Ui.Show(new Ev2d(args));

    static Bitmap View(Ev2d f)
    {
        PictureBox pic = Ui.Get<PictureBox>(f, "picEv");
        var bmp = new Bitmap(pic.Width, pic.Height);
        // DrawToBitmap renders the control as it paints itself, so the image has the picture box's
        // own size and origin.
        pic.DrawToBitmap(bmp, new Rectangle(0, 0, pic.Width, pic.Height));
        return bmp;
    }

    static void Click(Ev2d f, string name) { Ui.Item(f, name).PerformClick(); Ui.Pump(100); }

    [Fact]
    public void ShowsTheFileNamedOnTheCommandLine()
    {
        using (Ev2d f = Open(sample))
        {
            // The title ends in page/total, and the status fields show the name, the size in KB,
            // the write time and the page size in pixels.
            Assert.EndsWith(" 1/3", f.Text);
            Assert.Equal("sample.ev2", Ui.Status(f, "TssInfo1"));
            Assert.Equal("1KB", Ui.Status(f, "TssInfo2"));
            Assert.Equal(File.GetLastWriteTime(sample).ToString(), Ui.Status(f, "TssInfo3"));
            Assert.Equal("600x400px", Ui.Status(f, "TssInfo4"));
            // the blue square of page 1 spans x 300..400, y 100..200 of a 600x400 page
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), View(f).GetPixel(350, 250).ToArgb());
        }
    }

    [Fact]
    public void OpensAnotherFileWithTheOpenButton()
    {
        // Two pages in one file, so the title shows 1/2 once it is open; the status shows the
        // fdtdtest_ prefix that Ui.Temp gives the name.
        string other = Ui.Temp("other.ev2", "-1 100 100\n2 0 0 100 100\n-1 100 100\n2 0 100 100 0\n");
        using (Ev2d f = Open(sample))
        {
            Ui.Dialogs(() => Click(f, "TsbOpen"), Ui.File(other));
            Ui.Pump();
            Assert.Equal("fdtdtest_other.ev2", Ui.Status(f, "TssInfo1"));
            Assert.EndsWith(" 1/2", f.Text);
            // a file that fails after its pages are counted leaves no page of the last one to draw
            string bad = Ui.Temp("bad_after_pages.ev2", "-1 100 100\nx 0 0 1 1\n");
            Assert.StartsWith("ReadEv2|", Ui.Dialogs(() => Click(f, "TsbOpen"), Ui.File(bad))[0]);
            // Overlaying all pages and drawing must then go through without an error, although
            // there is no page left.
            Ui.Dialogs(() => Click(f, "TsbAll"));
            View(f);
        }
    }

    [Fact]
    public void PagesThroughWithButtonsEnabledOnlyWhereTheyAct()
    {
        using (Ev2d f = Open(sample))
        {
            Func<string, bool> on = n => Ui.Item(f, n).Enabled;
            // On page 1 only Prev is off, on the last page Next is off, and Fast and Slow are off
            // while nothing plays.
            Assert.True(on("TsbFirst") && on("TsbNext") && on("TsbLast") && !on("TsbPrev"));
            Click(f, "TsbNext");
            Assert.EndsWith(" 2/3", f.Text);
            Assert.True(on("TsbPrev") && on("TsbNext"));
            Click(f, "TsbLast");
            Assert.EndsWith(" 3/3", f.Text);
            Assert.False(on("TsbNext"));
            Click(f, "TsbPrev");
            Assert.EndsWith(" 2/3", f.Text);
            Click(f, "TsbFirst");
            Assert.EndsWith(" 1/3", f.Text);
            Assert.False(on("TsbFast") || on("TsbSlow"));
        }
    }

    [Fact]
    public void OverlaysAllPages()
    {
        using (Ev2d f = Open(sample))
        {
            int green = Color.FromArgb(0, 128, 0).ToArgb(), orange = Color.FromArgb(255, 128, 0).ToArgb();
            Bitmap one = View(f);
            // Green at (80, 70) belongs to page 1 and orange at (450, 250) to another page. All
            // draws both, and Next from All shows page 2, without the green.
            Assert.Equal(green, one.GetPixel(80, 70).ToArgb());
            Assert.NotEqual(orange, one.GetPixel(450, 250).ToArgb());
            Click(f, "TsbAll");
            Bitmap all = View(f);
            Assert.Equal(green, all.GetPixel(80, 70).ToArgb());
            Assert.Equal(orange, all.GetPixel(450, 250).ToArgb());
            Click(f, "TsbNext");
            Assert.NotEqual(green, View(f).GetPixel(80, 70).ToArgb());
        }
    }

    [Fact]
    public void AnimatesAndChangesSpeed()
    {
        using (Ev2d f = Open(sample))
        {
            Timer timer = Ui.Field<Timer>(f, "timer");
            Click(f, "TsbPlay");
            Assert.True(timer.Enabled);
            Assert.False(Ui.Item(f, "TsbNext").Enabled);
            int interval = timer.Interval;
            Click(f, "TsbFast");
            // Fast divides the interval by the square root of 2 and truncates, so 100 ms becomes
            // 70. Two Slow presses after one Fast leave it longer than at the start.
            Assert.Equal((int)(interval / Math.Sqrt(2)), timer.Interval);
            Click(f, "TsbSlow");
            Click(f, "TsbSlow");
            Assert.True(timer.Interval > interval);
            // Two intervals plus 200 ms let the timer tick at least once, so the page has moved
            // off 1/3.
            Ui.Pump(timer.Interval * 2 + 200);
            Assert.DoesNotContain(" 1/3", f.Text);
            Click(f, "TsbPlay");
            Assert.False(timer.Enabled);
            Assert.True(Ui.Item(f, "TsbFirst").Enabled);
        }
    }

    [Fact]
    public void SwitchesTheTextFontThroughThreeFamilies()
    {
        using (Ev2d f = Open(sample))
        {
            Func<string> text = () =>
            {
                Bitmap b = View(f);
                var s = new System.Text.StringBuilder();
                // Reduces the top 60 rows, every second column, to a string of dark and light bits
                // that changes with the font. Three presses cycle back to the first font.
                for (int y = 0; y < 60; y++) for (int x = 0; x < 600; x += 2) s.Append(b.GetPixel(x, y).R < 128 ? '1' : '0');
                return s.ToString();
            };
            string sans = text();
            Click(f, "TsbFont");
            string serif = text();
            Click(f, "TsbFont");
            string mono = text();
            Assert.NotEqual(sans, serif);
            Assert.NotEqual(serif, mono);
            Click(f, "TsbFont");
            Assert.Equal(sans, text());
        }
    }

    [Fact]
    public void CopiesTheViewAfterAConfirmation()
    {
        using (Ev2d f = Open(sample))
        {
            Clipboard.Clear();
            // Cancelling the confirmation copies nothing. Accepting it puts a bitmap on the
            // clipboard with the picture box's size and the blue square.
            var seen = Ui.Dialogs(() => Click(f, "TsbCopy"), d => Ui.Press(d, "Cancel"));
            Assert.Contains("ウィンドウ内をクリップボードにコピーします", seen[0]);
            Assert.Null(Clipboard.GetDataObject()?.GetData(typeof(Bitmap)));
            Ui.Dialogs(() => Click(f, "TsbCopy"));
            var img = (Bitmap)Clipboard.GetDataObject().GetData(typeof(Bitmap));
            Assert.Equal(Ui.Get<PictureBox>(f, "picEv").Size, img.Size);
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), img.GetPixel(350, 250).ToArgb());
        }
    }

    [Theory]
    [InlineData(".png", "Png")]
    [InlineData(".jpg", "Jpeg")]
    [InlineData(".gif", "Gif")]
    [InlineData(".tif", "Tiff")]
    [InlineData(".bmp", "Bmp")]
    public void SavesTheViewInTheFormatOfTheExtension(string ext, string format)
    {
        string path = Path.Combine(Path.GetTempPath(), "fdtdtest_view" + ext);
        File.Delete(path);
        using (Ev2d f = Open(sample))
        {
            // The saved format follows the path's extension, checked through the name of the
            // image's RawFormat; the image has the picture box's size.
            Ui.Dialogs(() => Click(f, "TsbSave"), Ui.File(path));
            using (Image img = Image.FromFile(path))
            {
                Assert.Equal(format, new System.Drawing.ImageFormatConverter().ConvertToString(img.RawFormat));
                Assert.Equal(Ui.Get<PictureBox>(f, "picEv").Size, img.Size);
            }
        }
    }

    [Fact]
    public void SavesNothingForAnUnknownExtension()
    {
        string path = Path.Combine(Path.GetTempPath(), "fdtdtest_view.xyz");
        File.Delete(path);
        using (Ev2d f = Open(sample))
        {
            Ui.Dialogs(() => Click(f, "TsbSave"), Ui.File(path));
            Assert.False(File.Exists(path));
        }
    }

    [Fact]
    public void ShowsTheAboutBox()
    {
        using (Ev2d f = Open(sample))
        {
            var seen = Ui.Dialogs(() => Click(f, "TsbInfo"));
            Assert.Contains("Version 1.0", seen[0]);
        }
    }

    [Fact]
    public void TakesSizeAndHelpArgumentsKeepsPlaceSizeAndFontAndFollowsResizing()
    {
        // --help shows the usage in a dialog, and the form is then disposed.
        var seen = Ui.Dialogs(() => Open("--help").Dispose());
        Assert.Contains("usage : ev2d.exe", seen[0]);
        // -w and -h set the page size, and growing the client area by 100 by 50 grows the page to
        // 400x250. Closing writes the font choice and that size to the settings file, which a
        // plain start reads back.
        using (Ev2d f = Open("-w", "300", "-h", "200", sample))
        {
            Assert.Equal("300x200px", Ui.Status(f, "TssInfo4"));
            Click(f, "TsbFont");
            f.ClientSize = new Size(f.ClientSize.Width + 100, f.ClientSize.Height + 50);
            Ui.Pump();
            Assert.Equal("400x250px", Ui.Status(f, "TssInfo4"));
            f.Close();
        }
        Assert.Contains("Font=1", File.ReadAllText(ini));
        Assert.Contains(",400,250", File.ReadAllText(ini));
        using (Ev2d f = Open(sample))
        {
            Assert.Equal("400x250px", Ui.Status(f, "TssInfo4"));
            Assert.Equal(1, Ui.Field<int>(f, "iFont"));
        }
        // A zero width and a non-number height are not used, so the page is 600x400.
        using (Ev2d f = Open("-w", "0", "-h", "x", sample))
            Assert.Equal("600x400px", Ui.Status(f, "TssInfo4"));
    }

    [Fact]
    public void ReaderCollapsesEmptyPagesAndReadsTextWithoutHeight()
    {
        // These six lines yield only two pages, and the one shown first carries the text line,
        // which is drawn even though it gives no height.
        string path = Ui.Temp("empty.ev2", "-1 100 100\n-1 100 100\n-3 10 50\n-1 not a page\n-1 100 100\n2 0 0 100 100\n");
        using (Ev2d f = Open(path))
        {
            Assert.EndsWith(" 1/2", f.Text);
            Bitmap b = View(f);
            bool ink = false;
            // Any dark pixel in the left 100 columns of the top two thirds counts as the drawn
            // text.
            for (int y = 0; y < b.Height * 2 / 3; y++) for (int x = 0; x < 100; x++) ink |= b.GetPixel(x, y).R < 128;
            Assert.True(ink, "the text line without a height is drawn");
        }
    }

    [Fact]
    public void ReaderReportsABadLineAndAMissingFileDisablesPaging()
    {
        // A bad line gives one ReadEv2 error while opening, and a missing file leaves every paging
        // and play button off.
        string bad = Ui.Temp("bad.ev2", "-1 100 100\nx 0 0 1 1\n");
        var seen = Ui.Dialogs(() => Open(bad).Dispose());
        Assert.StartsWith("ReadEv2|", seen[0]);
        using (Ev2d f = Open(Path.Combine(Path.GetTempPath(), "fdtdtest_missing.ev2")))
        {
            foreach (string b in new[] { "TsbFirst", "TsbPrev", "TsbNext", "TsbLast", "TsbPlay" })
                Assert.False(Ui.Item(f, b).Enabled);
        }
    }

    [Fact]
    public void IniReaderClampsBadValuesAndStopsAtABadVersion()
    {
        // A negative position and zero size give way to the default 600x400, while the valid
        // Font=2 is kept.
        File.WriteAllText(ini, "Window=-5,-5,0,0\nFont=2\n");
        using (Ev2d f = Open(sample))
        {
            Assert.Equal("600x400px", Ui.Status(f, "TssInfo4"));
            Assert.Equal(2, Ui.Field<int>(f, "iFont"));
        }
        // A non-numeric version reports ReadIni and stops reading, so the font stays 0. g is set
        // inside the lambda because the error appears while the viewer opens.
        File.WriteAllText(ini, "Version=a,b\nFont=2\n");
        Ev2d g = null;
        var seen = Ui.Dialogs(() => g = Open(sample));
        Assert.StartsWith("ReadIni|", seen[0]);
        Assert.Equal(0, Ui.Field<int>(g, "iFont"));
        g.Dispose();
    }
}
