/*
 * Drives the editor form through its menus, controls and dialogs with the Ui helpers, and checks
 * how it starts, opens and imports files, saves them back line for line, enables controls,
 * switches mesh modes, languages and length units, and writes its settings on exit. Each test
 * starts with no OpenFDTD.ini beside the program and removes it again, so only a test that writes
 * its own ini gets non-default settings. Ui.Dialogs runs an action, handles each dialog it raises
 * with the given answer, and returns the texts it saw, which the tests use to check prompts and
 * error messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenFDTD;
using Xunit;

public class EditorFileTests : IDisposable
{
    /// <summary>
    /// The settings file the editor reads at start and writes on exit; deleting it in both the
    /// constructor and Dispose stops one test's settings from reaching the next.
    /// </summary>
    readonly string ini = Path.Combine(Application.StartupPath, "OpenFDTD.ini");

    public EditorFileTests() { File.Delete(ini); }
    public void Dispose() { File.Delete(ini); }

    // every line that WriteFile writes, lengths in metres
    const string Model = @"OpenFDTD 1 0
title = test model
xmesh = -0.01 10 0 20 0.01
ymesh = -0.01 20 0.01
zmesh = -0.02 40 0.02
material = 1 2.2 0 1 0 substrate
material = 2 2 1e9 2e9 3e9 dispersive one
geometry = 1 1 -0.005 0.005 -0.005 0.005 0 0
name = plate
geometry = 2 31 -0.005 0.005 0 0.001 0 0 0.002 0.001
geometry = 3 52 0 0.002 0 0.003 0.001 0.002 0.001 0.0005
feed = Z 0 0 0.001 1 0 50
rfeed = 10
load = X 0.001 0 0 R 50
point = Z 0 0 0.002 +X
point = X 0.001 0.001 0.001
abc = 1 8 2 1e-5
pbc = 1 0 1
frequency1 = 1e9 3e9 10
frequency2 = 2e9 2e9 1
pulsewidth = 1e-10
timestep = 1e-12
solver = 2000 100 1e-4
plotiter = 1
plotfeed = 1
plotpoint = 1
matchingloss = 1
plotsmith = 1
plotzin = 2 -200 200 4
plotyin = 2 -0.05 0.05 5
plotref = 1
plotspara = 2 -40 0 4
plotcoupling = 1
plotfar0d = 90 0 2 -30 10 4
freqdiv = 5
plotfar1d = X 36
plotfar1d = V 72 45
far1dstyle = 1
far1dcomponent = 1 1 0
far1ddb = 1
far1dscale = -30 10 4
far1dnorm = 1
plotfar2d = 18 36
far2dcomponent = 1 0 1 0 0 0 1
far2ddb = 0
far2dscale = 0 1
far2dobj = 0.3
plotnear1d = Ex X 0 0.001
near1ddb = 0
near1dscale = 0 2 4
near1dnoinc = 1
plotnear2d = E Z 0.001
plotnear2d = Hy X 0
near2ddim = 1 1
near2ddb = 1
near2dframe = 12
near2dscale = -40 0
near2dcontour = 2
near2dobj = 1
near2dnoinc = 0
near2dzoom = -0.005 0.005 -0.004 0.004
window2d = 750 500 15 0
window3d = 600 600 15 60 30
end
";

    /// <summary>
    /// Any argument is a file path that the form opens as it starts, as the start test shows
    /// through the window caption and title.
    /// </summary>
    static FormOpenFDTD Editor(params string[] args) => Ui.Show(new FormOpenFDTD(args));

    static void Menu(Form f, string name, Action<Form> answer = null) => Ui.Dialogs(() => Ui.Item(f, name).PerformClick(), answer);

    static string Text(Form f, string name) => Ui.Get<Control>(f, name).Text;

    /// <summary>
    /// The old file is deleted first, so the lines a test reads afterwards come only from this
    /// save.
    /// </summary>
    static string SaveAs(Form f, string name)
    {
        string path = Path.Combine(Path.GetTempPath(), "fdtdtest_" + name);
        File.Delete(path);
        Menu(f, "mnuSaveAs", Ui.File(path));
        return path;
    }

    static string[] Lines(string path) => File.ReadAllLines(path);

    /// <summary>Every text a user reads on the form: controls, menus and list items.</summary>
    static string[] Texts(Form f) =>
        Ui.All(f).Select(c => c.Text)
            .Concat(Ui.All(f).OfType<ComboBox>().SelectMany(c => c.Items.Cast<object>().Select(i => i.ToString())))
            .Concat(Ui.All(f).OfType<ToolStrip>().SelectMany(s => Ui.Items(s.Items)).Select(i => i.Text))
            .ToArray();

    [Fact]
    public void StartsWithEveryRowBuiltTheSettingsReadAndTheNamedFileOpen()
    {
        // The Max counts set how many rows each panel builds; Unit=2 shows lengths in um, so -0.01
        // m appears as -10000 and the geometry's -0.005 m as -5000.
        File.WriteAllText(ini, "Max=10000,5,10,6,3,10,10,10,4,10,2\nUnit=2\n");
        using (FormOpenFDTD f = Editor(Ui.Temp("start.ofd", Model)))
        {
            Assert.EndsWith("fdtdtest_start.ofd", f.Text);
            Assert.Equal("test model", Text(f, "txtTitle"));
            Assert.Equal(6, Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<TextBox>().Count());
            Assert.Equal(5, Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<NumericUpDown>().Count());
            Assert.Equal(4, Ui.Get<Panel>(f, "pnlMaterial").Controls.OfType<CheckBox>().Count(c => c.Left < 100));
            Assert.Equal(3, Ui.Get<Panel>(f, "pnlFeed").Controls.OfType<CheckBox>().Count());
            Assert.Equal(2, Ui.Get<Panel>(f, "pnlFar1d").Controls.OfType<CheckBox>().Count());
            Assert.Equal(4, Ui.Get<Panel>(f, "pnlNear2d").Controls.OfType<CheckBox>().Count());
            // the unit of the ini (um): labels and lengths
            Assert.Equal("X方向メッシュ[um]", Text(f, "lblXmesh"));
            // The model's xmesh has only three nodes, so the fourth node box stays empty.
            Assert.Equal(new[] { "-10000", "0", "10000", "" }, Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<TextBox>().Take(4).Select(t => t.Text));
            Assert.Equal("-5000", Text(f, "txtGeometry0a"));
        }
    }

    [Fact]
    public void NewSetsEveryInputBackAfterAConfirmation()
    {
        using (FormOpenFDTD f = Editor(Ui.Temp("new.ofd", Model)))
        {
            // Cancel on the confirmation leaves every input as the file set it.
            Menu(f, "mnuNew", d => Ui.Press(d, "Cancel"));
            Assert.Equal("test model", Text(f, "txtTitle"));
            var seen = Ui.Dialogs(() => Ui.Item(f, "mnuNew").PerformClick());
            Assert.Contains("新規作成します", seen[0]);
            Assert.Equal("", Text(f, "txtTitle"));
            Assert.Equal("/1", Text(f, "lblGeometryTotal"));
            Assert.All(Ui.Field<Line_t[]>(f, "Line"), l => Assert.Equal(0, l.gid));
            Assert.True(Ui.Get<RadioButton>(f, "rbnABC0").Checked);
            Assert.False(Ui.Get<Control>(f, "grpPML").Enabled);
            Assert.Equal(50, Ui.Get<NumericUpDown>(f, "nudNout").Value);
            Assert.False(Ui.Get<CheckBox>(f, "chkPlotFreq1").Checked);
            Assert.False(Ui.Get<CheckBox>(f, "chkPlotFreq1Auto").Enabled);
            Assert.True(Ui.Get<CheckBox>(f, "chkPlotFreq1Auto").Checked);
            Assert.All(Ui.Get<Panel>(f, "pnlFeed").Controls.OfType<CheckBox>(), c => Assert.False(c.Checked));
            Assert.All(Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<TextBox>(), t => Assert.Equal("", t.Text));
            string saved = SaveAs(f, "new_saved.ofd");
            // After New, one geometry unit of zeros remains and every material and feed row is
            // unchecked, so none of them is written.
            Assert.Contains("geometry = 1 1 0 0 0 0 0 0", Lines(saved));
            Assert.DoesNotContain(Lines(saved), l => l.StartsWith("material") || l.StartsWith("feed"));
        }
    }

    [Fact]
    public void OpensAnOfdAndImportsOthAndFdmFilesFromTheOpenDialog()
    {
        string ofd = Ui.Temp("open.ofd", Model);
        // Lines after end are not read, so the title stays "from thfd".
        string oth = Ui.Temp("import.oth", "OpenTHFD 2 1\ntitle = from thfd\nfrequency1 = 1e8 2e8 3\ncurrent = 1 2 3\nend\ntitle = after end\n");
        string fdm = Ui.Temp("import.fdm", "EEM-FDM 1 5\ntitle = from fdm\nxmesh = 0 5 0.01\nunknown = 7\n");
        using (FormOpenFDTD f = Editor())
        {
            // The open dialog's filter lists the type of the file opened last, which each Contains
            // check after an open relies on.
            Menu(f, "mnuOpen", Ui.File(oth));
            Assert.Contains("*.ofd", Ui.Field<OpenFileDialog>(f, "openFileDialog").Filter);
            Assert.Equal("from thfd", Text(f, "txtTitle"));
            Assert.Equal("1e8", Text(f, "txtFreq1S"));
            Assert.Equal(3, Ui.Get<NumericUpDown>(f, "nudFreq1N").Value);
            Assert.Contains("*.oth", Ui.Field<OpenFileDialog>(f, "openFileDialog").Filter);
            Menu(f, "mnuOpen", Ui.File(fdm));
            Assert.Equal("from fdm", Text(f, "txtTitle"));
            // An .fdm file has no frequency line, so the start frequency falls back to 0; its
            // xmesh node 0.01 m shows as 10 in the default unit.
            Assert.Equal("0", Text(f, "txtFreq1S"));
            Assert.Equal("10", Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<TextBox>().ElementAt(1).Text);
            Assert.Contains("*.fdm", Ui.Field<OpenFileDialog>(f, "openFileDialog").Filter);
            Menu(f, "mnuOpen", Ui.File(ofd));
            Assert.Equal("test model", Text(f, "txtTitle"));
            Assert.EndsWith("fdtdtest_open.ofd", f.Text);
            Menu(f, "mnuOpen", Ui.File(fdm));
            // Save is disabled after an import, so an .oth or .fdm file can only be written under
            // a new name.
            Assert.False(Ui.Item(f, "mnuSave").Enabled);
        }
    }

    [Fact]
    public void SaveAsWritesWhatOpenReadsAndSaveWritesTheSameLines()
    {
        using (FormOpenFDTD f = Editor(Ui.Temp("round.ofd", Model)))
        {
            string saved = SaveAs(f, "round_saved.ofd");
            // Model holds every line WriteFile writes, in its order, so the saved file must match
            // it exactly.
            Assert.Equal(Model.TrimEnd().Split('\n'), Lines(saved));
            Menu(f, "mnuNew");
            Menu(f, "mnuOpen", Ui.File(saved));
            Assert.Equal("/3", Text(f, "lblGeometryTotal"));
            Ui.Get<TextBox>(f, "txtTitle").Text = "changed";
            Menu(f, "mnuSave");
            var written = Model.TrimEnd().Split('\n').Select(l => l == "title = test model" ? "title = changed" : l).ToArray();
            Assert.Equal(written, Lines(saved));
            // a value that cannot be written leaves the file as it was
            Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<TextBox>().First().Text = "x";
            // A value that cannot be parsed raises a single dialog prefixed "WriteFile|".
            Assert.StartsWith("WriteFile|", Ui.Dialogs(() => Ui.Item(f, "mnuSave").PerformClick()).Single());
            Assert.Equal(written, Lines(saved));
        }
    }

    [Fact]
    public void CheckboxesAndRadiosEnableWhatTheyGovernAndMeshModesKeepTheValues()
    {
        using (FormOpenFDTD f = Editor())
        {
            Panel material = Ui.Get<Panel>(f, "pnlMaterial");
            TextBox er = material.Controls.OfType<TextBox>().First();
            Assert.False(er.Enabled);
            // Checking a material row enables its inputs; unchecked rows keep them disabled.
            material.Controls.OfType<CheckBox>().First().Checked = true;
            Assert.True(er.Enabled);

            CheckBox zin = Ui.Get<CheckBox>(f, "chkPlotFreq1"), auto = Ui.Get<CheckBox>(f, "chkPlotFreq1Auto");
            zin.Checked = true;
            Assert.True(auto.Enabled);
            Assert.False(Ui.Get<TextBox>(f, "txtPlotFreq1Min").Enabled);
            // With auto scaling off, the minimum and division inputs of the plot become editable.
            auto.Checked = false;
            Assert.True(Ui.Get<TextBox>(f, "txtPlotFreq1Min").Enabled && Ui.Get<NumericUpDown>(f, "nudPlotFreq1").Enabled);
            Ui.Get<CheckBox>(f, "chkPlotFreq6").Checked = true;
            Assert.True(Ui.Get<TextBox>(f, "txtFar0dTheta").Enabled);

            Panel far1d = Ui.Get<Panel>(f, "pnlFar1d");
            far1d.Controls.OfType<CheckBox>().First().Checked = true;
            Assert.True(far1d.Controls.OfType<NumericUpDown>().First().Enabled);

            Panel near2d = Ui.Get<Panel>(f, "pnlNear2d");
            near2d.Controls.OfType<CheckBox>().First().Checked = true;
            near2d.Controls.OfType<ComboBox>().ElementAt(1).SelectedIndex = 2;
            // Choosing the third direction in the near-field 2D row relabels its position input as
            // "Z=".
            Assert.Equal("Z=", near2d.Controls.OfType<Label>().ElementAt(1).Text);

            var x = Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<TextBox>().ToArray();
            x[0].Text = "-5";
            x[1].Text = "5";
            Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<NumericUpDown>().First().Value = 12;
            Ui.Get<RadioButton>(f, "rbnMeshMode1").Checked = true;
            // In mode 1 the boxes are joined in the same layout Token2MultiLine gives: the first
            // node alone, then division and node pairs, here -5, then 12 and 5.
            Assert.Equal("-5\r\n12 5", Text(f, "txtXmesh"));
            Ui.Get<TextBox>(f, "txtXmesh").Text = "-5 12 5 3 8";
            Ui.Get<RadioButton>(f, "rbnMeshMode0").Checked = true;
            // Going back to mode 0 splits "-5 12 5 3 8" into nodes -5, 5, 8 and divisions 12, 3.
            Assert.Equal(new[] { "-5", "5", "8" }, x.Take(3).Select(t => t.Text));
            Assert.Equal(3, Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<NumericUpDown>().ElementAt(1).Value);
            Ui.Get<RadioButton>(f, "rbnMeshMode1").Checked = true;
            Ui.Get<TextBox>(f, "txtXmesh").Text = "-5 12 5";
            Ui.Get<RadioButton>(f, "rbnMeshMode0").Checked = true;
            // A shorter text empties the third node box that the longer text had filled.
            Assert.Equal("", x[2].Text);
        }
    }

    [Fact]
    public void SwitchesEveryTextToEnglishAndBackAndKeepsTheLanguage()
    {
        // Any character at or above U+3000 counts as Japanese, which covers kana, kanji and
        // full-width signs.
        Func<string, bool> japanese = s => s.Any(c => c >= 0x3000);
        using (FormOpenFDTD f = Editor())
        {
            Menu(f, "mnuLanguage1");
            Assert.DoesNotContain(Texts(f), t => japanese(t));
            Assert.True(((ToolStripMenuItem)Ui.Item(f, "mnuLanguage1")).Checked);
            Assert.Equal("rectangle", Ui.Get<ComboBox>(f, "cboGeometryShape").Text);
            var seen = Ui.Dialogs(() => Ui.Item(f, "mnuNew").PerformClick());
            Assert.Contains("initialize all data.", seen[0]);
            Menu(f, "mnuLanguage0");
            Assert.Equal("タイトル:", Text(f, "lblTitle"));
            Assert.Equal("直方体", Ui.Get<ComboBox>(f, "cboGeometryShape").Text);
            Menu(f, "mnuLanguage1");
            // Closing in English shows the English exit prompt and writes Language=False, and the
            // next form starts in English.
            seen = Ui.Dialogs(f.Close);
            Assert.Contains("Exit", seen[0]);
        }
        Assert.Contains("Language=False", File.ReadAllText(ini));
        using (FormOpenFDTD f = Editor())
            Assert.Equal("title:", Text(f, "lblTitle"));
    }

    [Fact]
    public void ExitsAfterAConfirmationAndWritesTheSettings()
    {
        FormOpenFDTD f = Editor();
        // Cancel on the exit prompt keeps the form open.
        Ui.Dialogs(f.Close, d => Ui.Press(d, "Cancel"));
        Assert.True(f.Visible);
        f.Left = 20;
        Ui.Dialogs(f.Close);
        Assert.True(f.IsDisposed);
        // The second close writes the window position and the unit; with no ini the unit is 1.
        Assert.Contains("Window=20,", File.ReadAllText(ini));
        Assert.Contains("Unit=1", File.ReadAllText(ini));
    }

    [Fact]
    public void MaterialListEndsAtTheFirstUncheckedRowAndShowsInTheGeometryTab()
    {
        using (FormOpenFDTD f = Editor(Ui.Temp("materials.ofd", Model)))
        {
            ComboBox list = Ui.Get<ComboBox>(f, "cboGeometryMaterial");
            // Entries 0 and 1 are fixed; user materials follow from 2 on, each showing its values
            // and name.
            Assert.Equal(new[] { "0: 真空", "1: 完全導体", "2: 2.2 0 1 0 substrate", "3: 2 1e9 2e9 3e9 dispersive one" }, list.Items.Cast<string>());
            CheckBox[] rows = Ui.Get<Panel>(f, "pnlMaterial").Controls.OfType<CheckBox>().Where(c => c.Left < 100).ToArray();
            // Unchecking the first row ends the list there, so only the two fixed entries remain.
            rows[0].Checked = false;
            Ui.Get<TabControl>(f, "tabControl").SelectedTab = Ui.Get<TabPage>(f, "tabGeometry");
            // The geometry list is rebuilt when its tab is shown, and pumping lets that event run
            // before the count is checked.
            Ui.Pump();
            Assert.Equal(2, list.Items.Count);
            string saved = SaveAs(f, "materials_saved.ofd");
            Assert.DoesNotContain(Lines(saved), l => l.StartsWith("material"));
        }
    }

    [Fact]
    public void ReaderRefusesAnotherProgramsFileAndKeepsOneUnit()
    {
        using (FormOpenFDTD f = Editor())
        {
            // A header from another program is refused with a "ReadFile|" message that contains
            // "not OpenFDTD".
            var seen = Ui.Dialogs(() => Ui.Item(f, "mnuOpen").PerformClick(), Ui.File(Ui.Temp("other.ofd", "OpenTHFD 1 0\ntitle = x\n")));
            Assert.Contains(seen, s => s.StartsWith("ReadFile|") && s.Contains("not OpenFDTD"));
            Assert.Equal("", Text(f, "txtTitle"));
            // The refused file leaves the blank model: empty title and one geometry unit.
            Assert.Equal("/1", Text(f, "lblGeometryTotal"));
        }
    }

    [Fact]
    public void LengthsAreTypedAndShownInTheUnitAndWrittenInMetres()
    {
        // Unit=3 shows and takes lengths in nm.
        File.WriteAllText(ini, "Unit=3\n");
        using (FormOpenFDTD f = Editor())
        {
            Assert.Equal("座標[nm]:", Text(f, "lblGeometryCoordinate"));
            Panel feed = Ui.Get<Panel>(f, "pnlFeed");
            feed.Controls.OfType<CheckBox>().First().Checked = true;
            string[] v = { "250", "0", "-2", "1", "0", "50" };
            var boxes = feed.Controls.OfType<TextBox>().Take(6).ToArray();
            for (int i = 0; i < 6; i++) boxes[i].Text = v[i];
            // Lengths are written in metres: 250 nm becomes 2.5E-07 and -2 nm becomes -2E-09,
            // while the last three values are not lengths and stay as typed.
            Assert.Contains("feed = X 2.5E-07 0 -2E-09 1 0 50", Lines(SaveAs(f, "unit.ofd")));
            Ui.Get<TextBox>(f, "txtGeometry0b").Text = "1500";
            Ui.Get<TextBox>(f, "txtXmesh").Text = "-3000 10 3000";
            Menu(f, "mnuOption", d => { Ui.Get<RadioButton>(d, "rbnUnit2").Checked = true; Ui.Press(d, "OK"); });
            Assert.Equal("座標[um]:", Text(f, "lblGeometryCoordinate"));
            Assert.Equal("X[um]", Text(f, "lblFeed2"));
            // Switching to um converts every shown length: 250 nm to 0.25, 1500 to 1.5, and the
            // mesh nodes -3000 and 3000 to -3 and 3, while the division count 10 stays.
            Assert.Equal(new[] { "0.25", "0", "-0.002", "1", "0", "50" }, boxes.Select(t => t.Text));
            Assert.Equal("1.5", Text(f, "txtGeometry0b"));
            Assert.Equal("-3\r\n10 3", Text(f, "txtXmesh"));
            // The same metres are written after the switch, so changing units alters only what is
            // shown.
            Assert.Contains("feed = X 2.5E-07 0 -2E-09 1 0 50", Lines(SaveAs(f, "unit.ofd")));
        }
    }
}
