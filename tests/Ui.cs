using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the programs' forms as a user would: pumps their events, finds their controls by name,
/// and answers the modal dialogs (message boxes, file dialogs) that a click opens.
/// </summary>
static class Ui
{
    public static string Dir => AppDomain.CurrentDomain.BaseDirectory;

    public static void Pump(int ms = 300)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    public static T Show<T>(T form) where T : Form
    {
        form.Show();
        Pump();
        return form;
    }

    public static T Get<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

    public static ToolStripItem Item(Control root, string name) =>
        All(root).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == name);

    public static IEnumerable<ToolStripItem> Items(ToolStripItemCollection c) =>
        c.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

    public static string Status(Control root, string name) => Item(root, name).Text;

    /// <summary>A private field of a form, for state that no control shows.</summary>
    public static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>Calls a protected or private member, e.g. OnMouseWheel, as the window system would.</summary>
    public static object Call(object o, string name, params object[] args)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo m = t.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
            if (m != null) return m.Invoke(o, args);
        }
        throw new MissingMethodException(name);
    }

    /// <summary>
    /// Runs act; each modal dialog that opens meanwhile is handed once to answer. The texts of the
    /// message boxes are returned as "caption|text".
    /// </summary>
    public static List<string> Dialogs(Action act, Action<Form> answer = null)
    {
        var seen = new List<string>();
        var done = new HashSet<Form>();
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Modal || done.Contains(f)) continue;
                done.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null) seen.Add(f.Text + "|" + text.GetValue(f));
                (answer ?? (d => Press(d, "OK")))(f);
            }
        };
        timer.Start();
        try { act(); }
        finally { timer.Stop(); timer.Dispose(); }
        Pump(100);
        return seen;
    }

    public static IEnumerable<Control> All(Control c) =>
        c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    /// <summary>Clicks the dialog's button with this text, once the timer's tick has returned.</summary>
    public static void Press(Form f, string text)
    {
        Button b = All(f).OfType<Button>().FirstOrDefault(x => x.Text == text) ?? All(f).OfType<Button>().First();
        f.BeginInvoke(new Action(b.PerformClick));
    }

    /// <summary>Answers a file dialog with this path, and any message box with OK.</summary>
    public static Action<Form> File(string path) => f =>
    {
        Control name = All(f).Where(x => x.GetType() == typeof(ComboBox)).Skip(1).FirstOrDefault();
        if (name == null) { Press(f, "OK"); return; }
        name.Text = path;
        Press(f, All(f).OfType<Button>().Any(x => x.Text == "Save") ? "Save" : "Open");
    };

    public static string Temp(string name, string text)
    {
        string path = Path.Combine(Path.GetTempPath(), "fdtdtest_" + name);
        System.IO.File.WriteAllText(path, text);
        return path;
    }
}
