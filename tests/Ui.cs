using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Debug_Tool.Tests
{
    /// <summary>
    /// Starts the main window on the stand-in radios and drives it on the test's thread.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        protected DeviceForm form;
        private System.Windows.Forms.Timer answering;
        private readonly string programFolder = Environment.CurrentDirectory;
        private readonly string workingFolder = Path.Combine(Path.GetTempPath(), "Debug_Tool.Tests." + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Each test works in a folder of its own, which holds the program's config.txt.
        /// </summary>
        protected Ui()
        {
            Directory.CreateDirectory(workingFolder);
            File.Copy("config.txt", Path.Combine(workingFolder, "config.txt"));
            Environment.CurrentDirectory = workingFolder;
        }

        protected DeviceForm Start(string radios)
        {
            Environment.SetEnvironmentVariable("ANT_STUB_DEVICES", radios);
            form = new DeviceForm();
            form.Show();
            return form;
        }

        protected List<DeviceItem> Devices
        {
            get { return Find<FlowLayoutPanel>(form, "flowLayoutPanelDevices").Controls.Cast<DeviceItem>().ToList(); }
        }

        protected static string WriteFile(string name, params string[] lines)
        {
            File.WriteAllLines(name, lines);
            return name;
        }

        public void Dispose()
        {
            if (answering != null)
                answering.Dispose();
            if (form != null)
            {
                Call(form, "releaseAllDevices");
                form.Dispose();
            }
            Environment.SetEnvironmentVariable("ANT_STUB_AIR", null);
            Environment.SetEnvironmentVariable("ANT_STUB_UNPLUG", null);
            ANT_Managed_Library.ANT_Common.disableDebugLogs();
            Environment.CurrentDirectory = programFolder;
            Directory.Delete(workingFolder, true);
        }

        /// <summary>
        /// Runs the window's messages until the condition holds, and fails after five seconds.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static object Call(object target, string method, params object[] arguments)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, arguments);
        }

        /// <summary>
        /// Answers the modal windows that open from now on with the steps in turn, each given the newest one, from a timer.
        /// </summary>
        protected void Answer(params Action<Form>[] steps)
        {
            int next = 0;
            System.Windows.Forms.Timer timer = answering = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
                if (modal == null)
                    return;
                if (next == steps.Length - 1)
                    timer.Dispose();
                // A step that opens another modal window must not hold the tick, or the timer would not tick again.
                Action<Form> step = steps[next++];
                modal.BeginInvoke(new MethodInvoker(() => step(modal)));
            };
            timer.Start();
        }
    }
}
