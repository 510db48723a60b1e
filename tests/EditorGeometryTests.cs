/*
 * Drives the editor's geometry tab through its real controls and checks the results through
 * control text, the saved file and the pixels of the model view. Each test opens a fresh editor on
 * the geometry tab and fills unit, mesh and feed rows with the helpers. It then presses buttons,
 * pumping messages after each, and reads back text boxes or renders the picture into a bitmap.
 * Colours are matched exactly, so each check depends on the view drawing each kind of item in one
 * solid colour. The settings file is deleted around every test so that no earlier state carries
 * in.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OpenFDTD;
using Xunit;

/// <summary>The editor's geometry tab: its units (job 6) and its view of the model (job 7).</summary>
public class EditorGeometryTests : IDisposable
{
    /// <summary>
    /// The editor's settings file beside the executable. Deleting it in both the constructor and
    /// Dispose means each test starts, and leaves the folder, with default settings.
    /// </summary>
    readonly string ini = Path.Combine(Application.StartupPath, "OpenFDTD.ini");

    public EditorGeometryTests() { File.Delete(ini); }
    public void Dispose() { File.Delete(ini); }

    /// <summary>
    /// Opens an editor with no file on its command line. It switches to the geometry tab and pumps
    /// messages for 100 ms, so the tab's layout and handlers have run before the test touches it.
    /// </summary>
    static FormOpenFDTD Open()
    {
        FormOpenFDTD f = Ui.Show(new FormOpenFDTD(new string[0]));
        Ui.Get<TabControl>(f, "tabControl").SelectedTab = Ui.Get<TabPage>(f, "tabGeometry");
        Ui.Pump(100);
        return f;
    }

    /// <summary>
    /// Pumps messages for 50 ms after the press, so a redraw or follow-up handler finishes before
    /// the next step reads the form.
    /// </summary>
    static void Click(Form f, string name) { Ui.Get<Button>(f, name).PerformClick(); Ui.Pump(50); }

    static string Text(Form f, string name) => Ui.Get<Control>(f, name).Text;

    /// <summary>The current unit's inputs: material, shape, direction and the coordinate boxes.</summary>
    static void Unit(Form f, int material, int shape, int dir, params string[] g)
    {
        Ui.Get<ComboBox>(f, "cboGeometryMaterial").SelectedIndex = material;
        Ui.Get<ComboBox>(f, "cboGeometryShape").SelectedIndex = shape;
        Ui.Get<ComboBox>(f, "cboGeometryDirection").SelectedIndex = dir;
        // Values go in pairs to rows of a and b boxes. Index i fills row i / 2, in column a for
        // even i and b for odd i, so the eighth value (i = 7) lands in txtGeometry3b.
        for (int i = 0; i < g.Length; i++) Ui.Get<TextBox>(f, "txtGeometry" + i / 2 + "ab"[i % 2]).Text = g[i];
    }

    /// <summary>The same mesh (mm) on the three axes, typed in the mesh tab's text mode.</summary>
    static void Mesh(Form f, string mesh)
    {
        Ui.Get<RadioButton>(f, "rbnMeshMode1").Checked = true;
        // A mesh string lists positions with cell counts between them. For example, -20 4 0 4 20
        // gives four cells from -20 to 0 and four from 0 to 20; the run tests' model shows the
        // same form as xmesh = -0.1 20 0.1 with 20 cells.
        foreach (string axis in new[] { "X", "Y", "Z" }) Ui.Get<TextBox>(f, "txt" + axis + "mesh").Text = mesh;
    }

    /// <summary>Row 1 of the feed ("Feed"), point ("Point") or load ("Load") rows, along dir.</summary>
    static void Row(Form f, string kind, int dir, params string[] xyz)
    {
        // The row controls are arrays held in form fields rather than named children, so they are
        // reached by field name. Element 0 is row 1, and its check box is ticked before its
        // direction and three coordinates are set.
        Ui.Field<CheckBox[]>(f, "chk" + kind + "No")[0].Checked = true;
        Ui.Field<ComboBox[]>(f, "cbo" + kind + "Dir")[0].SelectedIndex = dir;
        for (int i = 0; i < 3; i++) Ui.Field<TextBox[]>(f, "txt" + kind + (i + 1))[0].Text = xyz[i];
    }

    /// <summary>The picture as the copy button draws it.</summary>
    static Bitmap View(Form f)
    {
        PictureBox pic = Ui.Get<PictureBox>(f, "picGeometry");
        // Paints into an off-screen bitmap cleared to the control's background by calling the
        // paint handler directly. The result then does not depend on the control being shown or
        // refreshed on screen.
        Bitmap b = new Bitmap(pic.Width, pic.Height);
        using (Graphics g = Graphics.FromImage(b))
        {
            g.Clear(pic.BackColor);
            Ui.Call(f, "picGeometry_Paint", g);
        }
        return b;
    }

    static Point[] Pixels(Bitmap b, Color c)
    {
        var all = new System.Collections.Generic.List<Point>();
        // Compares whole ARGB values, so only pixels in exactly this colour count; blended edge
        // pixels of another shade are left out.
        for (int y = 0; y < b.Height; y++) for (int x = 0; x < b.Width; x++) if (b.GetPixel(x, y).ToArgb() == c.ToArgb()) all.Add(new Point(x, y));
        return all.ToArray();
    }

    static PointF Mean(Bitmap b, Color c)
    {
        Point[] p = Pixels(b, c);
        // An absent colour fails here with a clear assertion, instead of Average throwing on an
        // empty sequence.
        Assert.NotEmpty(p);
        return new PointF((float)p.Average(q => q.X), (float)p.Average(q => q.Y));
    }

    /// <summary>
    /// Calls the picture box's protected On method by name, so its handlers run as for a real mouse
    /// event without the pointer moving. The click count is 1 and the wheel delta 0.
    /// </summary>
    static void Mouse(Form f, string ev, MouseButtons button, Point p) =>
        Ui.Call(Ui.Get<PictureBox>(f, "picGeometry"), "On" + ev, new MouseEventArgs(button, 1, p.X, p.Y, 0));

    static void Drag(Form f, MouseButtons button, Point from, int dx, int dy)
    {
        // One down, one move and one up at the offset point, so the handlers see a single step of
        // dx, dy pixels.
        Mouse(f, "MouseDown", button, from);
        Mouse(f, "MouseMove", button, new Point(from.X + dx, from.Y + dy));
        Mouse(f, "MouseUp", button, new Point(from.X + dx, from.Y + dy));
    }

    /// <summary>The Shift key as the X11 keyboard reports it to Control.ModifierKeys.</summary>
    static void Shift(bool down)
    {
        // Reflection on these private members ties this helper to the X11 implementation inside
        // System.Windows.Forms. There the table is indexed by key code and 0x80 marks a key as
        // down.
        Type x11 = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");
        object keyboard = x11.GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        byte[] state = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
        state[(int)Keys.ShiftKey] = (byte)(down ? 0x80 : 0);
    }

    [Fact]
    public void EditsUnitsPagesThroughThemAndSavesThem()
    {
        // The file goes to the temp folder, and any copy from an earlier run is removed first, so
        // the later read sees only this save.
        string path = Path.Combine(Path.GetTempPath(), "fdtdtest_units.ofd");
        File.Delete(path);
        using (FormOpenFDTD f = Open())
        {
            // Unit 1 is material 1, shape 0, a 0..10 by 0..20 by 0..30 mm box. Appending stores it
            // and moves to a new unit, number 2 of 2.
            Unit(f, 1, 0, 0, "0", "10", "0", "20", "0", "30");
            Click(f, "btnGeometryAppend");
            Assert.Equal("2", Text(f, "txtGeometryNo"));
            Assert.Equal("/2", Text(f, "lblGeometryTotal"));
            Unit(f, 0, 2, 2, "-5", "5", "-5", "5", "10", "20");
            Click(f, "btnGeometryAppend");
            // Unit 3 is typed but never appended, so it is kept only because leaving a unit stores
            // its inputs. The later reads of its 10 and 6 show that.
            Unit(f, 1, 3, 1, "0", "10", "1", "4", "2", "5", "3", "6");
            Click(f, "btnGeometryFirst");
            Assert.Equal("20", Text(f, "txtGeometry1b"));
            Click(f, "btnGeometryNext");
            Assert.Equal(2, Ui.Get<ComboBox>(f, "cboGeometryShape").SelectedIndex);
            Assert.Equal(2, Ui.Get<ComboBox>(f, "cboGeometryDirection").SelectedIndex);
            Click(f, "btnGeometryLast");
            Assert.Equal("3", Text(f, "txtGeometryNo"));
            Click(f, "btnGeometryPrev");
            Assert.Equal("10", Text(f, "txtGeometry2a"));
            // Typing a number and pressing the go button jumps straight to that unit.
            Ui.Get<TextBox>(f, "txtGeometryNo").Text = "3";
            Click(f, "btnGeometryNo");
            Assert.Equal("6", Text(f, "txtGeometry3b"));

            Click(f, "btnGeometryFirst");
            // Insert at unit 1 puts a new unit before it, so the old first unit becomes unit 2,
            // still holding 20 in txtGeometry1b. Deleting the new unit brings the old one back as
            // unit 1 of 3.
            Click(f, "btnGeometryInsert");
            Assert.Equal("1", Text(f, "txtGeometryNo"));
            Assert.Equal("/4", Text(f, "lblGeometryTotal"));
            Click(f, "btnGeometryNext");
            Assert.Equal("20", Text(f, "txtGeometry1b"));
            Click(f, "btnGeometryPrev");
            Click(f, "btnGeometryDelete");
            Assert.Equal("/3", Text(f, "lblGeometryTotal"));
            Assert.Equal("20", Text(f, "txtGeometry1b"));

            Ui.Dialogs(() => Ui.Item(f, "mnuSaveAs").PerformClick(), Ui.File(path));
        }
        // Only geometry lines are compared. Lengths are typed in millimetres and saved in metres,
        // so 10 becomes 0.01 and -5 becomes -0.005. The second number is the code the editor saves
        // for shape and direction: 1, 13 and 32 for these three units.
        string[] geometry = File.ReadAllLines(path).Where(l => l.StartsWith("geometry")).ToArray();
        Assert.Equal(new[] {
            "geometry = 1 1 0 0.01 0 0.02 0 0.03",
            "geometry = 0 13 -0.005 0.005 -0.005 0.005 0.01 0.02",
            "geometry = 1 32 0 0.01 0.001 0.002 0.003 0.004 0.005 0.006" }, geometry);
    }

    [Fact]
    public void PlotsTheModelInItsColoursViewsZoomsMovesRotatesPicksAndCopies()
    {
        using (FormOpenFDTD f = Open())
        {
            // Eight cells on each axis from -20 to 20 mm. The model is a wide flat plate of
            // material 1, a column of material 0 along direction 2, and a current unit of shape 3.
            Mesh(f, "-20 4 0 4 20");
            Unit(f, 1, 0, 0, "-15", "15", "-15", "15", "-2", "0");
            Click(f, "btnGeometryAppend");
            Unit(f, 0, 2, 2, "-3", "3", "-3", "3", "0", "10");
            Click(f, "btnGeometryAppend");
            Unit(f, 1, 3, 0, "-5", "5", "5", "10", "8", "5", "8", "10");
            Ui.Get<RadioButton>(f, "rbnFeed").Checked = true;
            // One feed at (0, 0, 12) along direction 2 and one point at (10, 10, 12) are added to
            // the drawing.
            Row(f, "Feed", 2, "0", "0", "12");
            Row(f, "Point", 0, "10", "10", "12");
            Click(f, "btnGeometryPlot");

            Clipboard.Clear();
            // Ui.Dialogs answers whatever the copy raises, and the clipboard then holds the image.
            // Each listed colour must appear somewhere in it, and the colour's name is the failure
            // message.
            Ui.Dialogs(() => Click(f, "btnGeometryCopy"));
            Bitmap copy = (Bitmap)Clipboard.GetDataObject().GetData(typeof(Bitmap));
            foreach (Color c in new[] { Color.LightGray, Color.Gray, Color.Black, Color.Purple, Color.Blue, Color.Red, Color.Cyan })
                Assert.True(Pixels(copy, c).Length > 0, c.Name);

            PictureBox pic = Ui.Get<PictureBox>(f, "picGeometry");
            // An item's place is measured as the offset of its colour's mean from the picture's
            // centre. Seen from X, the feed at y = 0 lies within 2 px of the centre; seen from Z,
            // the point at (10, 10) sits off centre by r.
            PointF centre = new PointF(pic.Width / 2, pic.Height / 2);
            Click(f, "btnGeometryX");
            Assert.InRange(Mean(View(f), Color.Red).X - centre.X, -2, 2);
            Click(f, "btnGeometryZ");
            float r = Mean(View(f), Color.Cyan).X - centre.X;
            // Zoom in scales offsets by 1.2, so an r of 50 px becomes 60 px, within 2 px. Zoom out
            // undoes that, and a wheel delta of +120 sent to the form zooms in by the same step
            // again.
            Click(f, "btnGeometryZoomIn");
            Assert.InRange(Mean(View(f), Color.Cyan).X - centre.X, r * 1.2 - 2, r * 1.2 + 2);
            Click(f, "btnGeometryZoomOut");
            Ui.Call(f, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
            Assert.InRange(Mean(View(f), Color.Cyan).X - centre.X, r * 1.2 - 2, r * 1.2 + 2);

            PointF cyan = Mean(View(f), Color.Cyan);
            // A right-button drag pans: the cyan mean shifts by the drag's 30, 20 pixels, to
            // within 0.1.
            Drag(f, MouseButtons.Right, new Point(5, 5), 30, 20);
            PointF moved = Mean(View(f), Color.Cyan);
            Assert.True(Math.Abs(moved.X - cyan.X - 30) < 0.1 && Math.Abs(moved.Y - cyan.Y - 20) < 0.1);
            // A left-button drag of 40 px sideways moves the point off its panned height. Neither
            // drag changes the current unit, which stays 3.
            Drag(f, MouseButtons.Left, new Point(5, 5), 40, 0);
            Assert.NotEqual(cyan.Y + 20, Mean(View(f), Color.Cyan).Y);
            Assert.Equal("3", Text(f, "txtGeometryNo"));

            Click(f, "btnGeometryPlot");
            // The first black pixel in scan order lies on unit 1's outline, since clicking it
            // makes unit 1 current and loads its -15 into the first box.
            Point black = Pixels(View(f), Color.Black)[0];
            Mouse(f, "MouseDown", MouseButtons.Left, black);
            Mouse(f, "MouseUp", MouseButtons.Left, black);
            Assert.Equal("1", Text(f, "txtGeometryNo"));
            Assert.Equal("-15", Text(f, "txtGeometry0a"));
        }
    }

    [Fact]
    public void ViewsFromEachAxisWithTheNextTwoAxesRightAndUp()
    {
        using (FormOpenFDTD f = Open())
        {
            Mesh(f, "-20 4 20");
            Unit(f, 1, 0, 0, "-1", "1", "-1", "1", "-1", "1");
            Ui.Get<RadioButton>(f, "rbnFeed").Checked = true;
            Row(f, "Feed", 0, "15", "0", "0");
            Row(f, "Point", 1, "0", "15", "0");
            Row(f, "Load", 2, "0", "0", "15");
            Click(f, "btnGeometryPlot");
            PictureBox pic = Ui.Get<PictureBox>(f, "picGeometry");
            // Classifies a colour by the larger of its offsets from the centre. For example, dx =
            // 40, dy = -5 gives right, and dx = 3, dy = -30 gives up.
            Func<Color, string> where = c =>
            {
                PointF p = Mean(View(f), c);
                float dx = p.X - pic.Width / 2, dy = p.Y - pic.Height / 2;
                return Math.Abs(dx) > Math.Abs(dy) ? (dx > 0 ? "right" : "left") : (dy > 0 ? "down" : "up");
            };
            // each source is seen end-on from its own axis, so only the other two are looked at
            Click(f, "btnGeometryX");
            // With red for the feed at +X, cyan for the point at +Y and orange for the load at +Z,
            // the three views place things as follows. Seen from X, +Y is right and +Z up; seen
            // from Y, +X is left and +Z up; seen from Z, +X is right and +Y up.
            Assert.Equal(new[] { "right", "up" }, new[] { where(Color.Cyan), where(Color.Orange) });
            Click(f, "btnGeometryY");
            Assert.Equal(new[] { "left", "up" }, new[] { where(Color.Red), where(Color.Orange) });
            Click(f, "btnGeometryZ");
            Assert.Equal(new[] { "right", "up" }, new[] { where(Color.Red), where(Color.Cyan) });
        }
    }

    [Fact]
    public void ClickPicksTheLowerOfTwoUnitsShiftTheHigherAndADragNone()
    {
        using (FormOpenFDTD f = Open())
        {
            // Two identical 10 mm cubes, so every outline pixel belongs to both of them; the
            // second is current and drawn blue.
            Unit(f, 1, 0, 0, "0", "10", "0", "10", "0", "10");
            Click(f, "btnGeometryAppend");
            Unit(f, 1, 0, 0, "0", "10", "0", "10", "0", "10");
            Click(f, "btnGeometryPlot");
            Point edge = Pixels(View(f), Color.Blue)[0];
            // A drag that starts on the shared outline picks nothing, so the current unit stays 2.
            Drag(f, MouseButtons.Left, edge, 10, 0);
            Assert.Equal("2", Text(f, "txtGeometryNo"));
            Click(f, "btnGeometryPlot");
            // A plain click there picks the lower unit number, 1, and a click with Shift held
            // picks the higher, 2.
            Mouse(f, "MouseDown", MouseButtons.Left, edge);
            Mouse(f, "MouseUp", MouseButtons.Left, edge);
            Assert.Equal("1", Text(f, "txtGeometryNo"));
            Shift(true);
            try
            {
                Mouse(f, "MouseDown", MouseButtons.Left, edge);
                Mouse(f, "MouseUp", MouseButtons.Left, edge);
            }
            finally { Shift(false); }
            Assert.Equal("2", Text(f, "txtGeometryNo"));
        }
    }

    [Fact]
    public void OptionsShowTheMeshTheCurrentUnitAndTheUnitNumbers()
    {
        using (FormOpenFDTD f = Open())
        {
            // Four cells over 0..10 mm and two over 10..20 mm; the unit spans 5..15 mm on every
            // axis.
            Mesh(f, "0 4 10 2 20");
            Unit(f, 1, 0, 0, "5", "15", "5", "15", "5", "15");
            Click(f, "btnGeometryPlot");
            Bitmap b = View(f);
            // By default the mesh is drawn in light gray and gray and the current unit in blue,
            // and no unit number is drawn in magenta.
            Assert.True(Pixels(b, Color.LightGray).Length > 0 && Pixels(b, Color.Gray).Length > 0 && Pixels(b, Color.Blue).Length > 0);
            Assert.Empty(Pixels(b, Color.Magenta));
            Ui.Get<CheckBox>(f, "chkGeometryMesh").Checked = false;
            Ui.Get<CheckBox>(f, "chkGeometryCurrent").Checked = false;
            Ui.Get<CheckBox>(f, "chkGeometryNumber").Checked = true;
            b = View(f);
            // With mesh and current-unit drawing off, the unit is left in black. With numbers on,
            // its magenta number sits within 10 px of the box's mean position.
            Assert.Empty(Pixels(b, Color.LightGray).Concat(Pixels(b, Color.Gray)).Concat(Pixels(b, Color.Blue)));
            Assert.True(Pixels(b, Color.Black).Length > 0);
            PointF number = Mean(b, Color.Magenta);
            PointF box = Mean(b, Color.Black);
            Assert.True(Math.Abs(number.X - box.X) < 10 && Math.Abs(number.Y - box.Y) < 10);
        }
    }

    [Fact]
    public void DeleteKeepsOneUnitAndAddingStopsAtMaxGeometry()
    {
        using (FormOpenFDTD f = Open())
        {
            // Deleting the only unit still leaves one unit.
            Click(f, "btnGeometryDelete");
            Assert.Equal("/1", Text(f, "lblGeometryTotal"));
            // MaxGeometry is an instance field set through reflection to 2, so one append reaches
            // the limit.
            typeof(FormOpenFDTD).GetField("MaxGeometry", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, 2);
            Click(f, "btnGeometryAppend");
            Unit(f, 0, 1, 0, "1", "2", "1", "2", "1", "2");
            // At the limit, append and insert each show exactly one dialog and add nothing, and
            // the editor stays on unit 2 of 2.
            Assert.Single(Ui.Dialogs(() => Click(f, "btnGeometryAppend")));
            Assert.Single(Ui.Dialogs(() => Click(f, "btnGeometryInsert")));
            Assert.Equal("2", Text(f, "txtGeometryNo"));
            Assert.Equal("/2", Text(f, "lblGeometryTotal"));
            Click(f, "btnGeometryFirst");
            // Deleting unit 1 leaves the second unit, recognisable by its shape index 1, as the
            // only one.
            Click(f, "btnGeometryDelete");
            Assert.Equal("1", Text(f, "txtGeometryNo"));
            Assert.Equal("/1", Text(f, "lblGeometryTotal"));
            Assert.Equal(1, Ui.Get<ComboBox>(f, "cboGeometryShape").SelectedIndex);
        }
    }

    [Fact]
    public void ShapesEnableTheirDirectionLabelTheBoxesAsStoredAndAreDrawn()
    {
        using (FormOpenFDTD f = Open())
        {
            ComboBox shape = Ui.Get<ComboBox>(f, "cboGeometryShape"), dir = Ui.Get<ComboBox>(f, "cboGeometryDirection");
            // Joins the texts of the visible labels 0..3, so hidden rows drop out of the
            // comparison.
            Func<string> labels = () => string.Join(" ", Enumerable.Range(0, 4).Select(i => Ui.Get<Label>(f, "lblGeometry" + i))
                .Where(l => l.Visible).Select(l => l.Text));
            Assert.Equal(6, shape.Items.Count);
            shape.SelectedIndex = 2;
            Assert.Equal(0, dir.SelectedIndex);
            string[] expected = {
                "X1,X2: Y1,Y2: Z1,Z2:", "X1,X2: Y1,Y2: Z1,Z2:", "X1,X2: Y1,Y2: Z1,Z2:",
                "Y1,Y2: Z1,X1: Z2,X2: Z3,X3:", "Z1,Z2: X0,Y0: DX1,DY1: DX2,DY2:", "X1,X2: Y0,Z0: DY1,DZ1: DY2,DZ2:" };
            int[] direction = { 0, 0, 1, 1, 2, 0 };
            for (int i = 0; i < 6; i++)
            {
                Unit(f, 1, i, direction[i], "-5", "5", "-4", "4", "-3", "3", "6", "8");
                // The direction box is enabled only from shape 2 on, and the fourth row's b box is
                // shown only from shape 3 on.
                Assert.Equal(i >= 2, dir.Enabled);
                Assert.Equal(expected[i], labels());
                Assert.Equal(i >= 3, Ui.Get<TextBox>(f, "txtGeometry3b").Visible);
                Click(f, "btnGeometryPlot");
                // More than 20 blue pixels means the current unit was drawn for this shape; the
                // shape's name is the failure message.
                Assert.True(Pixels(View(f), Color.Blue).Length > 20, shape.Items[i].ToString());
            }
            // Appending stores the last shape, and going back to it shows its labels and the 8
            // kept in the fourth row's b box.
            Click(f, "btnGeometryAppend");
            Click(f, "btnGeometryPrev");
            Assert.Equal("X1,X2: Y0,Z0: DY1,DZ1: DY2,DZ2:", labels());
            Assert.Equal("8", Text(f, "txtGeometry3b"));
        }
    }
}
