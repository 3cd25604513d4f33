/*
 * Helpers for UI tests: find controls by name, raise their clicks directly, pump the message loop
 * until a condition holds, and act on a modal dialog from a timer that ticks inside that dialog's
 * own loop. Host-file helpers copy a sample XML to a unique temp path, apply edits, and set a
 * process-wide environment variable to that path.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElraRix.Noah.Addon.Tests
{
    /// <summary>Drives the program's forms and the host stand-in's file.</summary>
    static class Ui
    {
        /// <summary>
        /// Single throws unless exactly one descendant has the name, and the cast throws if it
        /// isn't a T.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>
        /// Invoking the protected OnClick raises Click with no mouse input, and virtual dispatch
        /// runs any override.
        /// </summary>
        public static void Click(Control root, string name) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(root, name), new object[] { EventArgs.Empty });

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            // The test fails if the condition is still false after 20 seconds.
            var end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Acts on the next dialog of that type, inside its modal loop.</summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            // This timer ticks on the message loop, so set it up before the call that shows the
            // dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // Disposed before act so that a modal call inside act can't run this tick
                    // again.
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>A fresh copy of the host stand-in's sample file, edited, for the next connect.</summary>
        public static string NewHost(Action<XElement> edit = null)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            var root = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "noah-host.xml"));
            edit?.Invoke(root);
            root.Save(path);
            Environment.SetEnvironmentVariable("NOAH_HOST_FILE", path);
            return path;
        }

        /// <summary>
        /// Edits the given copy in place without changing the environment variable.
        /// </summary>
        public static void EditHost(string path, Action<XElement> edit)
        {
            var root = XElement.Load(path);
            edit(root);
            root.Save(path);
        }
    }
}
