using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The device stand-in (stubs/device/device.py) on its own tty number and TCP port.</summary>
public sealed class Stand : IDisposable
{
    static int next = 40;
    public readonly string PortName;
    public readonly string Dir;
    readonly Process proc;

    public Stand(string args = "", string init = null, int tcp = 0)
    {
        int tty = Interlocked.Increment(ref next);
        PortName = "/dev/ttyUSB" + tty;
        Dir = Path.Combine(Path.GetTempPath(), "stand" + tty + "_" + Process.GetCurrentProcess().Id);
        Directory.CreateDirectory(Dir);
        if (init != null)
        {
            File.WriteAllText(Path.Combine(Dir, "init.json"), init);
            args += " --init " + Path.Combine(Dir, "init.json");
        }
        string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/device/device.py");
        var psi = new ProcessStartInfo("python3", string.Format("{0} --tty {1} --tcp {2} --state {3}/state.json {4}",
            script, tty, tcp == 0 ? 20000 + tty : tcp, Dir, args));
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = true;
        psi.EnvironmentVariables.Remove("LD_PRELOAD");
        proc = Process.Start(psi);
        Assert.StartsWith("ready", proc.StandardOutput.ReadLine());
    }

    public void Kill(string signal)
    {
        Process.Start("kill", "-" + signal + " " + proc.Id).WaitForExit();
    }

    /// <summary>The stand-in's whole state, as it writes it on SIGUSR1.</summary>
    public Dictionary<string, object> State()
    {
        string file = Path.Combine(Dir, "state.json");
        File.Delete(file);
        Kill("USR1");
        UI.Until(() => File.Exists(file));
        return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<Dictionary<string, object>>(File.ReadAllText(file));
    }

    public static byte[] Hex(object s)
    {
        string h = (string)s;
        return Enumerable.Range(0, h.Length / 2).Select(i => Convert.ToByte(h.Substring(i * 2, 2), 16)).ToArray();
    }

    public byte[] Flash(int bank)
    {
        return Hex(((System.Collections.IList)State()["flash"])[bank]);
    }

    public void Dispose()
    {
        if (!proc.HasExited)
            proc.Kill();
        proc.WaitForExit();
        if (File.Exists(PortName) || Directory.Exists(PortName))
            File.Delete(PortName);
    }
}

/// <summary>Drives the forms as a user does and answers their modal dialogs.</summary>
public static class UI
{
    /// <summary>The texts of the message boxes seen, in order.</summary>
    public static readonly List<string> Boxes = new List<string>();
    /// <summary>How the next message boxes are answered (OK when empty).</summary>
    public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
    /// <summary>What to do with a modal form that is not a message box.</summary>
    public static Action<Form> OnDialog;

    static readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
    static readonly HashSet<Form> handled = new HashSet<Form>();

    static UI()
    {
        timer.Tick += delegate { Answer(); };
        timer.Start();
    }

    public static void Reset()
    {
        Boxes.Clear();
        Answers.Clear();
        OnDialog = null;
        timer.Start();
    }

    static void Answer()
    {
        handled.RemoveWhere(f => !f.Visible);
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!f.Modal || !f.Visible || handled.Contains(f))
                continue;
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text == null)
            {
                // Handed over once, from a timer of its own, so that this one goes on answering
                // the message boxes the dialog shows.
                if (OnDialog != null)
                {
                    Action<Form> act = OnDialog;
                    handled.Add(f);
                    When(() => true, () =>
                    {
                        try
                        {
                            act(f);
                        }
                        finally
                        {
                            handled.Remove(f);
                        }
                    });
                }
                continue;
            }
            handled.Add(f);
            lock (Boxes)
                Boxes.Add((string)text.GetValue(f));
            DialogResult r = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            f.BeginInvoke(new MethodInvoker(() => f.DialogResult = r));
        }
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    public static string Text(Control parent, string name)
    {
        return Find<Control>(parent, name).Text;
    }

    /// <summary>Raises a control's event the way a user's action does.</summary>
    public static void Raise(Control c, string evt, EventArgs e = null)
    {
        MethodInfo m = c.GetType().GetMethod("On" + evt, BindingFlags.NonPublic | BindingFlags.Instance, null,
            new[] { e == null ? typeof(EventArgs) : e.GetType() }, null);
        m.Invoke(c, new object[] { e ?? EventArgs.Empty });
    }

    public static void Click(Control parent, string name)
    {
        Raise(Find<Control>(parent, name), "Click");
    }

    public static void Choose(Control parent, string name, int index)
    {
        ComboBox c = Find<ComboBox>(parent, name);
        c.SelectedIndex = index;
        Raise(c, "SelectionChangeCommitted");
    }

    /// <summary>Pumps messages until cond holds; false when it never did.</summary>
    public static bool Until(Func<bool> cond, int ms = 15000)
    {
        var sw = Stopwatch.StartNew();
        while (!cond())
        {
            if (sw.ElapsedMilliseconds > ms)
                return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }

    public static void Wait(int ms)
    {
        Until(() => false, ms);
    }

    /// <summary>Runs act once cond holds, between the messages a modal loop pumps.</summary>
    public static void When(Func<bool> cond, Action act)
    {
        var t = new System.Windows.Forms.Timer { Interval = 20 };
        t.Tick += delegate
        {
            if (!cond())
                return;
            t.Stop();
            act();
        };
        t.Start();
    }

    /// <summary>Runs a worker the way the dialogs do: on its own thread, pumping until it ends.
    /// An exception that escapes the worker fails the test.</summary>
    public static void Run(ThreadStart work)
    {
        Exception error = null;
        var t = new Thread(() =>
        {
            try
            {
                work();
            }
            catch (Exception e)
            {
                error = e;
            }
        });
        t.Start();
        Until(() => !t.IsAlive, 60000);
        Wait(100);
        Assert.Null(error);
    }

    public static T Show<T>(T f) where T : Form
    {
        Reset();
        // The forms' background workers report back through the UI thread's context, as in the program.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // The pointer waits in a corner no window reaches: hovering starts tooltips, which race
        // the workers' BeginInvoke in Mono's X11 driver.
        Cursor.Position = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width - 1, Screen.PrimaryScreen.Bounds.Height - 1);
        f.Show();
        Until(() => f.IsHandleCreated);
        return f;
    }

    public static string Temp(string name, byte[] data)
    {
        string path = Path.Combine(Path.GetTempPath(), name);
        File.WriteAllBytes(path, data);
        return path;
    }

    /// <summary>Bytes that differ from block to block, so a misplaced block shows.</summary>
    public static byte[] Image(int len, int seed)
    {
        return Enumerable.Range(0, len).Select(i => (byte)((i * 7 + i / 512 * 13 + seed) & 0xFF)).ToArray();
    }
}

/// <summary>Answers Mono's open-file dialog: types the file name and presses Open.</summary>
public static class FileDialogs
{
    public static void Choose(Form dialog, string path)
    {
        var all = new List<Control>();
        var todo = new Stack<Control>(new[] { (Control)dialog });
        while (todo.Count > 0)
        {
            Control c = todo.Pop();
            all.Add(c);
            foreach (Control k in c.Controls)
                todo.Push(k);
        }
        ComboBox name = all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
        name.Text = path;
        all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
    }
}

/// <summary>Opens Matrix Manager and connects it to a stand-in as a user does.</summary>
public static class Window
{
    public static Matrix_Serial.Matrix Open(int model)
    {
        return UI.Show(new Matrix_Serial.Matrix(model));
    }

    /// <summary>Picks the stand-in's port and clicks the RS232 icon, then waits for "Connected".</summary>
    public static Matrix_Serial.Matrix Connect(Stand s, int model = 1)
    {
        var m = Open(model);
        UI.Until(() => UI.Find<ComboBox>(m, "ComSel").Items.Contains(s.PortName), 3000);
        UI.Find<ComboBox>(m, "ComSel").SelectedItem = s.PortName;
        UI.Click(m, "RS232");
        Assert.True(UI.Until(() => UI.Text(m, "ConnectStatus") == "Connected"), UI.Text(m, "ConnectStatus"));
        return m;
    }

    /// <summary>Whether a picture box shows the off/mute/disabled placeholder.</summary>
    public static bool Off(Control m, string name)
    {
        return ((System.Drawing.Bitmap)UI.Find<PictureBox>(m, name).Image).GetPixel(0, 0).R != 255;
    }

    /// <summary>Waits for the status line to show text.</summary>
    public static void Status(Control m, string text)
    {
        Assert.True(UI.Until(() => UI.Text(m, "CmdFeedback") == text), UI.Text(m, "CmdFeedback"));
    }

    /// <summary>The commands the stand-in's matrix has received, in order.</summary>
    public static object[] Log(Stand s)
    {
        return ((System.Collections.ArrayList)s.State()["log"]).ToArray();
    }

    public static int[] Ints(Stand s, string key)
    {
        return ((System.Collections.ArrayList)s.State()[key]).Cast<int>().ToArray();
    }
}
