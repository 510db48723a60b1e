/*
 * Checks that the editor starts external programs from its own folder, passes its calculation and
 * option settings to them on their command lines, and keeps those settings across a restart. Each
 * test copies the programs into the host's folder first, then removes them and every known output
 * afterwards. Between those steps, presses wait in Run for the last file a program writes. Command
 * lines are read from ofd.log for the solver and from /proc for the viewers, which ties those
 * checks to Linux.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenFDTD;
using Xunit;

/// <summary>
/// The editor runs the solver (here its stand-ins from OpenFDTD/stubs, which note their command
/// line in ofd.log) from its own folder, shows the figures in the viewers, and keeps its settings.
/// </summary>
public class EditorRunTests : IDisposable
{
    static readonly string dir = Application.StartupPath;
    /// <summary>
    /// Files the programs or the editor write in the folder. All are removed before and after each
    /// test, so one exists only if this test made it.
    /// </summary>
    static readonly string[] outputs = { "ofd.log", "ev.ev2", "ev.ev3", "ev2d.htm", "ev3d.htm", "_tmp.ofd", "OpenFDTD.ini" };
    /// <summary>
    /// A model in metres with meshes of 20, 20 and 40 cells, one material, two geometry units and
    /// one feed; the solver's log echoes these as its counts.
    /// </summary>
    const string model = "OpenFDTD 1 0\ntitle = run test\nxmesh = -0.1 20 0.1\nymesh = -0.1 20 0.1\nzmesh = -0.2 40 0.2\n"
        + "material = 1 2 0 1 0 substrate\ngeometry = 1 1 -0.01 0.01 -0.01 0.01 -0.1 0.1\ngeometry = 2 1 -0.05 0.05 -0.05 0.05 -0.05 0.05\n"
        + "feed = Z 0 0 0 1 0 50\nfrequency1 = 1e9 3e9 20\nfrequency2 = 2e9 2e9 0\nend\n";

    /// <summary>
    /// Under the test host the editor's own folder, from which it starts everything, is the host's
    /// (Application.StartupPath): the programs that it starts, and what they load, are put there for
    /// each test, over any copy that an earlier run left, and taken away after it (none of them is
    /// the host's own).
    /// </summary>
    static readonly string[] programs = { "ofd.exe", "ofd_mpi.exe", "ofd_cuda.exe", "ofd_cuda_mpi.exe", "mpiexec.exe", "ev2d.exe", "ev2d.exe.config", "ev3d_otk.exe",
        "ev3d_otk.exe.config", "System.Resources.Extensions.dll", "OpenTK.dll", "OpenTK.dll.config", "OpenTK.GLControl.dll", "OpenTK.GLControl.dll.config" };

    public EditorRunTests()
    {
        Clean();
        foreach (string p in programs) File.Copy(Path.Combine(Ui.Dir, p), Path.Combine(dir, p), true);
    }

    public void Dispose()
    {
        // Viewers the editor started are killed by process id before their files are deleted, so
        // no window from this test keeps running into the next.
        foreach (var c in Children().Where(c => c.Value.Contains("ev2d.exe") || c.Value.Contains("ev3d_otk.exe"))) Process.GetProcessById(c.Key).Kill();
        Clean();
        foreach (string p in programs) File.Delete(Path.Combine(dir, p));
    }

    static void Clean() { foreach (string f in outputs) File.Delete(Path.Combine(dir, f)); }

    static string Read(string file) => File.ReadAllText(Path.Combine(dir, file));

    static FormOpenFDTD Editor() => Ui.Show(new FormOpenFDTD(new[] { Ui.Temp("run.ofd", model) }));

    static List<string> Click(FormOpenFDTD f, string name) => Ui.Dialogs(() =>
    {
        // Names starting with btn are buttons on the form, and any other name is taken as a menu
        // item. The returned list holds each dialog's caption and text joined by a vertical bar.
        if (name.StartsWith("btn")) Ui.Get<Button>(f, name).PerformClick(); else Ui.Item(f, name).PerformClick();
    });

    /// <summary>Presses the button and waits for the last file that the program it starts writes.</summary>
    static void Run(FormOpenFDTD f, string button, string last)
    {
        // The press must raise no dialog. Then up to 300 pumps of 100 ms, 30 s in all, wait for
        // the file, and half a second more passes before the caller reads it.
        Assert.Empty(Click(f, button));
        for (int i = 0; i < 300 && !File.Exists(Path.Combine(dir, last)); i++) Ui.Pump(100);
        Ui.Pump(500);
    }

    /// <summary>Opens the Tool menu's dialog, hands it to act, then presses OK.</summary>
    static void Dialog(FormOpenFDTD f, string menu, Action<Form> act) =>
        Assert.Empty(Ui.Dialogs(() => Ui.Item(f, menu).PerformClick(), d => { act(d); Ui.Press(d, "OK"); }));

    static CheckBox Check(Form d, string name) => Ui.Get<CheckBox>(d, name);
    static RadioButton Radio(Form d, string name) => Ui.Get<RadioButton>(d, name);
    static NumericUpDown Number(Form d, string name) => Ui.Get<NumericUpDown>(d, name);
    /// <summary>Row i of frmCalc's MPI nodes: its check box, host and process count.</summary>
    static T Node<T>(Form d, string name, int i) => Ui.Field<T[]>(d, name)[i];

    /// <summary>Exits the editor as a user does (writing its settings) and starts it again.</summary>
    static FormOpenFDTD Restart(FormOpenFDTD f)
    {
        // Closing inside Ui.Dialogs answers any prompt on close. The new editor reads the settings
        // written at exit and opens the same model.
        Ui.Dialogs(f.Close);
        f.Dispose();
        return Editor();
    }

    /// <summary>The command lines of the programs that this process started and that still run, by process id.</summary>
    static Dictionary<int, string> Children()
    {
        var c = new Dictionary<int, string>();
        // The id is kept as text to compare with the parent field as it appears in stat.
        string me = Process.GetCurrentProcess().Id.ToString();
        foreach (string p in Directory.GetDirectories("/proc").Where(p => char.IsDigit(Path.GetFileName(p)[0])))
        {
            // A process may exit between the directory listing and the reads; its files then throw
            // IOException and it is skipped.
            try
            {
                string stat = File.ReadAllText(p + "/stat");
                // The command name in stat is in parentheses and may hold spaces or ')', so fields
                // are split only after the last ')'. Skipping 2 characters passes ') ', so field 0
                // is the state and field 1 the parent id. cmdline separates arguments with NUL
                // bytes, which are turned into spaces.
                if (stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == me) c[int.Parse(Path.GetFileName(p))] = File.ReadAllText(p + "/cmdline").Replace('\0', ' ');
            }
            catch (IOException) { }
        }
        return c;
    }

    [Fact]
    public void SeparateModeCalculatesThenFigureOutputFeedsTheViewers()
    {
        using (FormOpenFDTD f = Editor())
        {
            // Before any run there is no ev.ev2, so the 2-D viewer button only reports that.
            Assert.Equal(new[] { "OpenFDTD|File ev.ev2 not found." }, Click(f, "btnEv2d"));
            // an input that cannot be stored or written starts no solver
            TextBox geometry = Ui.Get<TextBox>(f, "txtGeometry0a"), section = Ui.Get<Panel>(f, "pnlXmesh").Controls.OfType<TextBox>().First();
            string g0 = geometry.Text, s0 = section.Text;
            // A non-number in the first geometry box fails when the unit is stored, and a bad
            // first mesh box fails when the file is written. Each gives exactly one error dialog.
            geometry.Text = "x";
            Assert.StartsWith("StoreUnit|", Click(f, "btnSolver").Single());
            geometry.Text = g0;
            section.Text = "x";
            Assert.StartsWith("WriteFile|", Click(f, "btnSolver").Single());
            section.Text = s0;
            // Two seconds give any solver that was started time to write ofd.log before its
            // absence is checked.
            Ui.Pump(2000);
            Assert.False(File.Exists(Path.Combine(dir, "ofd.log")));
            Run(f, "btnSolver", "ofd.log");
            // The log holds the command line followed by the model as the solver read it; with
            // default settings the line carries -n 8 and -prompt.
            Assert.Contains("ofd.exe -solver -n 8 -prompt _tmp.ofd\ntitle = run test\ncells = 20 20 40\nmaterials = 1\ngeometries = 2\nfeeds = 1\n", Read("ofd.log"));
            // The solver run alone writes no figure file. The post button makes ev.ev2 and ev.ev3,
            // and the 2-D viewer finds three pages in ev.ev2.
            Assert.False(File.Exists(Path.Combine(dir, "ev.ev2")));
            Run(f, "btnPost", "ev.ev3");
            using (var v = Ui.Show(new ev2d.Ev2d(new[] { Path.Combine(dir, "ev.ev2") }))) Assert.EndsWith(" 1/3", v.Text);
            Assert.Empty(Click(f, "btnEv2d"));
            Assert.Empty(Click(f, "btnEv3d"));
            // One second lets both viewers start so that /proc lists them, with their window sizes
            // and 3-D angles on their command lines.
            Ui.Pump(1000);
            Assert.Contains(Children().Values, c => c.Contains("ev2d.exe -w 750 -h 500 ev.ev2"));
            Assert.Contains(Children().Values, c => c.Contains("ev3d_otk.exe -w 600 -h 600 -theta 60 -phi 30 ev.ev3"));
        }
    }

    [Fact]
    public void CalculationSettingsRunTheBundleOnGpusUnderMpiAndSurviveARestart()
    {
        FormOpenFDTD f = Editor();
        Dialog(f, "mnuCalc", c =>
        {
            // The chained assignment sets all four to true. Row index 1 is the second MPI node,
            // given host node2 and 3 processes, and GPU device 1 is chosen.
            Radio(c, "rbnSolver1").Checked = Radio(c, "rbnGPU").Checked = Check(c, "chkMPI").Checked = Node<CheckBox>(c, "chkMPINode", 1).Checked = true;
            Number(c, "nudGPUDevice").Value = 1;
            Node<TextBox>(c, "txtMPIHost", 1).Text = "node2";
            Node<NumericUpDown>(c, "nudMPIProcess", 1).Value = 3;
        });
        // With these settings the run also writes ev.ev3, so that is the file waited for.
        Run(f, "btnSolver", "ev.ev3");
        Assert.Contains("ofd_cuda_mpi.exe -hosts 2 1 3 -hdm -device 1 -prompt -ev _tmp.ofd\n", Read("ofd.log"));
        string shown = null;
        // shown is filled inside the dialog callback and compared after the restarted editor is
        // disposed. The values it holds were therefore read back from the settings saved at exit.
        using (f = Restart(f))
        {
            Dialog(f, "mnuCalc", c => shown = string.Join(" ", Radio(c, "rbnSolver1").Checked, Radio(c, "rbnGPU").Checked, Number(c, "nudGPUDevice").Value, Check(c, "chkMPI").Checked,
                Node<CheckBox>(c, "chkMPINode", 1).Checked, Node<TextBox>(c, "txtMPIHost", 1).Text, Node<NumericUpDown>(c, "nudMPIProcess", 1).Value));
        }
        Assert.Equal("True True 1 True True node2 3", shown);
    }

    [Theory]
    [InlineData(false, true, "ofd_mpi.exe -solver -n 8 -prompt _tmp.ofd\n")]
    [InlineData(true, false, "ofd_cuda.exe -solver -um -prompt _tmp.ofd\n")]
    public void EachSolverSettingStartsItsVariant(bool gpu, bool mpi, string command)
    {
        using (FormOpenFDTD f = Editor())
        {
            Dialog(f, "mnuCalc", c =>
            {
                // The GPU radio and its opposite are set together so that one of them is checked.
                // Unified memory is ticked in both cases, but -um shows only in the GPU command.
                Radio(c, "rbnGPU").Checked = gpu;
                Radio(c, "rbnCPU").Checked = !gpu;
                Check(c, "chkGPUUM").Checked = true;
                Check(c, "chkMPI").Checked = mpi;
            });
            Run(f, "btnSolver", "ofd.log");
            Assert.Contains(command, Read("ofd.log"));
        }
    }

    [Fact]
    public void OptionsSetTheFigureFormAndClosingAndSurviveARestart()
    {
        FormOpenFDTD f = Editor();
        Dialog(f, "mnuOption", o =>
        {
            Number(o, "nudMaxMesh").Value = 30;
            Radio(o, "rbnUnit2").Checked = Radio(o, "rbnEv1").Checked = Check(o, "chkClose").Checked = true;
            Number(o, "nudWindow2d0").Value = 800;
            Ui.Get<ComboBox>(o, "cboWindow2d0").SelectedIndex = 2;
            Number(o, "nudWindow3d2").Value = 20;
            Ui.Get<TextBox>(o, "txtWindows3d0").Text = "45";
        });
        Run(f, "btnSolver", "ofd.log");
        // With these options the solver's command line carries no -prompt.
        Assert.Contains("ofd.exe -solver -n 8 _tmp.ofd\n", Read("ofd.log"));
        // A leftover ev.ev2 is planted first. After post it is gone and ev2d.htm holds SVG, so
        // with these options the figures come out as HTML, and ev3d.htm is the file waited for.
        File.WriteAllText(Path.Combine(dir, "ev.ev2"), "from an earlier run");
        Run(f, "btnPost", "ev3d.htm");
        Assert.False(File.Exists(Path.Combine(dir, "ev.ev2")));
        Assert.Contains("<svg", Read("ev2d.htm"));
        string shown = null;
        using (f = Restart(f))
        {
            Dialog(f, "mnuOption", o => shown = string.Join(" ", Number(o, "nudMaxMesh").Value, Radio(o, "rbnUnit2").Checked, Radio(o, "rbnEv1").Checked, Number(o, "nudWindow2d0").Value,
                Ui.Get<ComboBox>(o, "cboWindow2d0").SelectedIndex, Number(o, "nudWindow3d2").Value, Ui.Get<TextBox>(o, "txtWindows3d0").Text, Check(o, "chkClose").Checked));
        }
        Assert.Equal("30 True True 800 2 20 45 True", shown);
    }

    [Fact]
    public void TheLogMenuOpensTheSolversLogAndSaysWhenALogIsMissing()
    {
        using (FormOpenFDTD f = Editor())
        {
            // Each Log item names its file when that file is missing; once ofd.log exists, opening
            // it raises no dialog.
            Assert.Equal(new[] { "OpenFDTD|File ofd.log not found." }, Click(f, "mnuLog0"));
            Run(f, "btnSolver", "ofd.log");
            Assert.Empty(Click(f, "mnuLog0"));
            Assert.Equal(new[] { "OpenFDTD|File feed.log not found." }, Click(f, "mnuLog1"));
        }
    }

    [Fact]
    public void TheVersionBoxShowsNameAndVersion()
    {
        using (FormOpenFDTD f = Editor()) Assert.Equal(new[] { "OpenFDTD|OpenFDTD\nVersion 1.0" }, Click(f, "mnuVersion"));
    }
}
