using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the process's windows and the SCADA_OPC_DIR variable, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScadaApplication.Tests
{
    /// <summary>
    /// Reaches the program's private members, answers its modal dialogs and gives each test a
    /// folder for the computers' server files.
    /// </summary>
    internal static class TestHelpers
    {
        private const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, ALL | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, ALL | BindingFlags.DeclaredOnly);
                if (method != null)
                    return method.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Clicks a menu item or toolbar button the way the user does.
        /// </summary>
        public static void Click(object owner, string name)
        {
            Field<ToolStripItem>(owner, name).PerformClick();
        }

        /// <summary>
        /// Runs action; each modal dialog it opens is answered by answer (which may set fields and
        /// must close it) or else closed. Returns the texts of the dialogs, each "caption: text".
        /// </summary>
        public static List<string> WithDialogs(Action action, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(form) || !form.Visible || !form.Modal)
                        continue;
                    before.Add(form);
                    // Mono's message box draws its text itself and keeps it in msgbox_text.
                    FieldInfo message = form.GetType().GetField("msgbox_text", ALL);
                    seen.Add(form.Text + ": " + (message != null ? message.GetValue(form) : string.Join(" ", AllControls(form).OfType<Label>().Select(l => l.Text))));
                    if (answer != null)
                        answer(form);
                    if (!form.IsDisposed && form.Visible)
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return AllControls(parent).OfType<T>().First(c => c.Name == name);
        }

        /// <summary>
        /// Lets queued window messages and the server's background reads arrive.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// A folder of server files, named by SCADA_OPC_DIR while the test runs.
    /// </summary>
    internal sealed class ServerFolder : IDisposable
    {
        public ServerFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "scada-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            Environment.SetEnvironmentVariable("SCADA_OPC_DIR", Path);
        }

        public string Path { get; private set; }

        /// <summary>
        /// Writes the server file of the named computer.
        /// </summary>
        public void Write(string computer, params string[] lines)
        {
            System.IO.File.WriteAllLines(File(computer), lines);
        }

        public string File(string computer)
        {
            return System.IO.Path.Combine(Path, computer + ".txt");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SCADA_OPC_DIR", null);
            Directory.Delete(Path, true);
        }
    }
}
