using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CANFDCOM_Pro;
using CANFDCOM_Pro.Write_Demo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CANFDCOM_Pro.Tests
{
    /// <summary>One UI thread for the whole run, pumping messages all the time, as Application.Run does.</summary>
    public static class Ui
    {
        static readonly Control marshal = Start();

        static Control Start()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                // The control is made on the UI thread and its Handle is read there, so the window
                // exists and belongs to that thread before any Invoke reaches it.
                control = new Control();
                IntPtr handle = control.Handle;
                ready.Set();
                Application.Run();
            });
            // Background, because Application.Run never returns; a foreground thread would keep
            // the test process alive.
            t.IsBackground = true;
            // WinForms needs a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            return control;
        }

        /// <summary>
        /// Invoke blocks until f has run on the UI thread. While a modal dialog is open, its own
        /// loop keeps pumping messages, so Do still works then.
        /// </summary>
        public static T Do<T>(Func<T> f) => (T)marshal.Invoke(f);
        public static void Do(Action a) => marshal.Invoke(a);
        /// <summary>
        /// This returns at once. Use it for clicks that open a modal dialog, because Do would block
        /// until that dialog closed.
        /// </summary>
        public static void Post(Action a) => marshal.BeginInvoke(a);

        /// <summary>Waits until the condition, read on the UI thread, holds.</summary>
        public static bool Until(Func<bool> cond, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                if (Do(cond)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>Waits for a MessageBox, closes it and returns its text.</summary>
        public static string AnswerMessageBox(int ms = 10000)
        {
            Form box = null;
            // The form is matched by type name, since its class is not public. The assignment
            // inside the lambda carries the found form out.
            Until(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null, ms);
            // Until's result is ignored here; this assert is the actual check.
            Assert.NotNull(box);
            return Do(() =>
            {
                // The text is read from a private field by name. If that field is renamed,
                // GetField yields null and GetValue throws NullReferenceException.
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
                return text;
            });
        }

        /// <summary>Waits for a file dialog and returns the FileDialog behind it.</summary>
        static object WaitFileDialog(int ms)
        {
            Form dlg = null;
            Until(() => (dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm")) != null, ms);
            Assert.NotNull(dlg);
            return Do(() => dlg.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg));
        }

        /// <summary>
        /// The fields are declared on FileDialog itself, and GetField on a derived type never
        /// returns a base class's private fields. That is why this reads typeof(FileDialog) and not
        /// fd.GetType().
        /// </summary>
        static T DialogField<T>(object fd, string name) => (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fd);

        /// <summary>Waits for a file dialog, types the file name in it and presses its Open/Save button.</summary>
        public static void AnswerFileDialog(string path, int ms = 10000)
        {
            object fd = WaitFileDialog(ms);
            Do(() =>
            {
                DialogField<ComboBox>(fd, "fileNameComboBox").Text = path;
                DialogField<Button>(fd, "openSaveButton").PerformClick();
            });
        }

        /// <summary>Waits for a file dialog, opens the folder in its file view, returns the names it lists once its subfolder "sub" is shown, and cancels it.</summary>
        public static string[] FileDialogList(string dir)
        {
            object fd = WaitFileDialog(10000);
            var view = DialogField<ListView>(fd, "mwfFileView");
            Do(() => view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, dir }));
            string[] names = null;
            // Waiting for "sub" ensures the list shows dir and not the folder the dialog opened
            // in. If it never shows, the last list read is returned.
            Until(() => (names = view.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()).Contains("sub"));
            // Cancel so the dialog closes and the posted click that opened it can finish.
            Do(() => DialogField<Button>(fd, "cancelButton").PerformClick());
            return names;
        }
    }

    /// <summary>The main window as Program.Main builds it, shown on the UI thread.</summary>
    public class MainWindow
    {
        public readonly CANFDCOM_Pro_Form Form;

        public MainWindow()
        {
            Form = Ui.Do(() =>
            {
                // These statics outlive each window within one process, so earlier tests must not
                // leak a connection or working flag.
                UtilParam.conStatus = 0;
                UtilParam.is_working = 0;
                var f = new CANFDCOM_Pro_Form();
                f.Show();
                return f;
            });
        }

        /// <summary>
        /// Both flags are set so a field is found whether it is declared public or private; an
        /// unknown name throws NullReferenceException.
        /// </summary>
        public T Get<T>(string name) => (T)typeof(CANFDCOM_Pro_Form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
        public Control C(string name) => Get<Control>(name);
        public string Text(string name) => Ui.Do(() => C(name).Text);
        public string Status => Text("lb_status");
        public void Set(string name, string text) => Ui.Do(() => { C(name).Text = text; });
        public void Click(string name) => Ui.Do(() => ((Button)C(name)).PerformClick());
        public void ClickLater(string name) => Ui.Post(() => ((Button)C(name)).PerformClick());
        public object Call(string method, params object[] args) => Ui.Do(() =>
            typeof(CANFDCOM_Pro_Form).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(Form, args));

        /// <summary>Picks the port and presses Connect, as a user does.</summary>
        public void Connect(Device dev)
        {
            Set("cmb_com", dev.Path);
            Click("btn_con");
        }

        /// <summary>Leaves the shared static state as a new start has it; the window is hidden, not closed (closing ends the process).</summary>
        public void Done()
        {
            Ui.Do(() =>
            {
                // The port is closed only if it is still connected.
                if (UtilParam.conStatus == 1) Form.close_dev_con(1, 0);
                Form.Hide();
                // Going back to 0 makes the next window open in Chinese, as StartTests expects.
                UtilParam.langCur = 0;
                UtilParam.is_working = 0;
            });
        }
    }

    /// <summary>The converter stand-in of stubs/ on a temporary link path.</summary>
    public class Device : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "canfdcom_" + Guid.NewGuid().ToString("N").Substring(0, 8));
        readonly Process proc;
        readonly List<string> lines = new List<string>();

        public Device(string model = null)
        {
            var psi = new ProcessStartInfo("python3", "\"" + System.IO.Path.Combine(Root, "stubs", "canfdcom_device.py") + "\" " + Path + (model == null ? "" : " --model " + model))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            proc = Process.Start(psi);
            // Output arrives on a pool thread, so lines is locked. A null Data only marks the end
            // of the stream.
            proc.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            proc.BeginOutputReadLine();
            // Waiting for "ready" ensures the link path exists before a test connects to it.
            Assert.True(WaitFor("ready"), "the stand-in did not start");
        }

        public string[] Lines { get { lock (lines) return lines.ToArray(); } }

        public bool WaitFor(string text, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                // Lines are never consumed, so a line seen earlier still satisfies later waits for
                // the same text.
                if (Lines.Any(l => l.Contains(text))) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        /// <summary>Stops the stand-in's process: the port stays, but the device no longer answers.</summary>
        public void Pause() => Process.Start("kill", "-STOP " + proc.Id).WaitForExit();

        public void Dispose()
        {
            // The process may have exited already; Kill then throws and that is ignored.
            try { proc.Kill(); proc.WaitForExit(); } catch (Exception) { }
            File.Delete(Path);
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(System.IO.Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}
