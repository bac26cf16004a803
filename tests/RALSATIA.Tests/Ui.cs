using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RALSATIA;
using uMyTool;

/// <summary>Drives frmMain as a user does: its controls, its dialogs, and what reaches the opener.</summary>
static class Ui
{
    private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

    public static string Data(string name)
    {
        return Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "data", name);
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "ralsatia-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static string Copy(string dir, string data, string name)
    {
        string path = Path.Combine(dir, name);
        File.Copy(Data(data), path);
        return path;
    }

    /// <summary>Opens the window on the saved options: source folder, JPG at 72 dpi, then the given key/value pairs.</summary>
    public static frmMain Open(params string[] options)
    {
        string[] saved = new[] { "IsCustomsizePath", "0", "otFormat", "jpg", "otResolution", "72" }.Concat(options).ToArray();
        for (int i = 0; i < saved.Length; i += 2) myTool.EasyAppSoft.Local.Write(saved[i + 1], "Options", saved[i]);
        frmMain f = new frmMain();
        f.Show();
        Application.DoEvents();
        return f;
    }

    /// <summary>Closes the window; closing frees the application object, which the next window needs again.</summary>
    public static void Close(frmMain f)
    {
        f.Close();
        f.Dispose();
        myTool.EasyAppSoft = myTool.BridaTra;
    }

    public static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, Hidden).GetValue(o);
    }

    public static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, Hidden).Invoke(o, args);
    }

    /// <summary>Raises a control's event as Windows Forms does, through its On... method.</summary>
    public static void Raise(Control c, string onMethod, EventArgs e)
    {
        c.GetType().GetMethod(onMethod, Hidden, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
    }

    public static void Drop(frmMain f, params string[] files)
    {
        DataObject data = new DataObject(DataFormats.FileDrop, files);
        Raise(Get<Control>(f, "lstSourcePDF"), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
    }

    public static void Until(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            if (watch.Elapsed.TotalSeconds > 120) throw new TimeoutException();
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Runs the action; each modal dialog that opens meanwhile is described (title and texts) and
    /// handed to the next answer.
    /// </summary>
    public static List<string> WithDialogs(Action action, params Action<Form>[] answers)
    {
        List<string> seen = new List<string>();
        HashSet<Form> met = new HashSet<Form>();
        int next = 0;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!d.Modal || !met.Add(d)) continue;
                seen.Add(d.Text + "|" + string.Join("|", d.GetType().GetFields(Hidden | BindingFlags.DeclaredOnly)
                    .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(d))) + "|" + string.Join("|", Texts(d)));
                // Answered from the message loop, so that a dialog the answer opens is met too.
                if (next < answers.Length)
                {
                    Action<Form> answer = answers[next++];
                    d.BeginInvoke((MethodInvoker)(() => answer(d)));
                }
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Dispose(); }
        return seen;
    }

    private static IEnumerable<string> Texts(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(k => new[] { k.Text }.Concat(Texts(k)));
    }

    public static Action<Form> Press(DialogResult result)
    {
        return d => d.DialogResult = result;
    }

    /// <summary>Types the files into the file dialog's name box and presses Open.</summary>
    public static Action<Form> ChooseFiles(params string[] files)
    {
        return d =>
        {
            List<Control> all = All(d).ToList();
            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", files.Select(x => "\"" + x + "\""));
            all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        };
    }

    private static IEnumerable<Control> All(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    }

    /// <summary>Clicks an item of a menu the action shows.</summary>
    public static void MenuClick(ContextMenuStrip menu, string caption)
    {
        menu.Items.OfType<ToolStripMenuItem>().First(i => i.Text == caption).PerformClick();
        menu.Close();
    }

    private static string OpenerLog { get { return Path.Combine(Path.GetTempPath(), "xdg-open.log"); } }

    /// <summary>What the action asked the desktop's opener (stubs/xdg-open) to open, in ordinal order
    /// (each opener runs as a process of its own, so they may finish in any order).</summary>
    public static List<string> Opened(int count, Action action)
    {
        int before = File.Exists(OpenerLog) ? File.ReadAllLines(OpenerLog).Length : 0;
        action();
        Until(() => File.Exists(OpenerLog) && File.ReadAllLines(OpenerLog).Length >= before + count);
        return File.ReadAllLines(OpenerLog).Skip(before).OrderBy(x => x, StringComparer.Ordinal).ToList();
    }
}
