using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;

namespace QuaraRia.Tests
{
    /// <summary>
    /// Reaches the private members of the program's forms, as their own events would.
    /// </summary>
    static class Reach
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // The program's own type of o, which a test may build as a subclass.
        static Type Of(object o)
        {
            Type t = o.GetType();
            while (t.Assembly == typeof(Reach).Assembly)
                t = t.BaseType;
            return t;
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return Of(o).GetMethod(name, All).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object o, string handler) { Call(o, handler, o, EventArgs.Empty); }

        public static T Get<T>(object o, string name)
        {
            FieldInfo f = Of(o).GetField(name, All);
            return (T)(f != null ? f.GetValue(o) : Of(o).GetProperty(name, All).GetValue(o));
        }

        public static void Set(object o, string name, object value) { Of(o).GetField(name, All).SetValue(o, value); }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Runs the action on the message loop once a modal form of type T is open.</summary>
        public static void WhenOpen<T>(Action<T> action) where T : Form { WhenOpen(f => f is T, f => action((T)f)); }

        /// <summary>The same for Mono's own forms (DialogForm, MessageBoxForm), named by type.</summary>
        public static void WhenOpen(string type, Action<Form> action) { WhenOpen(f => f.GetType().Name == type, action); }

        static void WhenOpen(Func<Form, bool> match, Action<Form> action)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (match(f) && f.Visible)
                    {
                        t.Stop();
                        t.Dispose();
                        action(f);
                        return;
                    }
            };
            t.Start();
        }

        /// <summary>Runs the action as a program started from another folder (a shortcut's) would.</summary>
        public static void InAnotherFolder(Action action)
        {
            string folder = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            try { action(); }
            finally { Directory.SetCurrentDirectory(folder); }
        }

        static readonly string EmptyFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Types the file name(s) into Mono's open/save dialog and presses its button. The dialog
        /// opens on an empty folder: over a folder with images, Mono's file view makes thumbnails
        /// on a thread that holds a lock while it waits for the UI thread, and pressing the button
        /// waits on the UI thread for that lock, so neither would move again.
        /// </summary>
        public static void AnswerFileDialog(string file)
        {
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, new object[] { "FileDialog", "LastFolder", EmptyFolder });
            WhenOpen("DialogForm", f =>
            {
                object dialog = Get<object>(f, "owner");
                Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                ((ComboBox)field("fileNameComboBox")).Text = file;
                ((Button)field("openSaveButton")).PerformClick();
            });
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// Runs the action with fd 1 or 2 (where the native stand-ins and stubs/bin print) sent to a
        /// file, whose text it returns once it holds the expected text (programs started meanwhile
        /// write to it too).
        /// </summary>
        public static string Output(int fd, string expected, Action action)
        {
            string file = Path.GetTempFileName();
            int saved = dup(fd);
            using (var f = File.OpenWrite(file))
            {
                dup2(f.SafeFileHandle.DangerousGetHandle().ToInt32(), fd);
                try { action(); }
                finally { dup2(saved, fd); close(saved); }
            }
            Until(() => File.ReadAllText(file).Contains(expected), 5000);
            return File.ReadAllText(file);
        }

        /// <summary>
        /// A Form1 as its startup leaves it after the licence check (which refuses here, so it
        /// is never shown): labelled, output 640x480, sources in the startup order, fonts listed.
        /// </summary>
        public static Form1 MainWindow() { return MainWindow<Form1>(); }

        /// <summary>The same, built as T (a Form1 that a test changes in one way).</summary>
        public static T MainWindow<T>() where T : Form1, new()
        {
            ResetSettings();
            var form = new T();
            Call(form, "SetLang");
            Call(form, "Fill_Array_QuaraRia_Resolutions");
            Set(form, "bmpSlideshowMatrix", new System.Drawing.Bitmap(1, 1));
            Get<ComboBox>(form, "comboBoxQuaraRiaResolutions").SelectedIndex = 2;
            Set(form, "arrayOrderVideoSources", new[] { 6, 5, 4, 3, 2, 1, 0 });
            Get<FontCombo.FontComboBox>(form, "fontComboBox1").Populate(false);
            return form;
        }

        public static void ResetSettings()
        {
            // Mono resets only the values already loaded: load them first.
            _ = Properties.Settings.Default.sLanguage;
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.Reload();
        }
    }
}
