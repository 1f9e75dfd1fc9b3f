using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using OfficeHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanraTec.Tests
{
    /// <summary>
    /// Runs the window tests on one UI thread with a message loop, where the hosts live. The Word
    /// add-in can start once a process (Globals are set once), so its host is shared.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control Marshal = StartUiThread();
        private static HostWindow _word;

        private static Control StartUiThread()
        {
            Control marshal = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return marshal;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            Marshal.Invoke((MethodInvoker)(() =>
            {
                try { action(); } catch (Exception e) { error = e; }
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static HostWindow Word
        {
            get { return _word ?? (_word = Open("Word")); }
        }

        public static HostWindow Open(string host)
        {
            HostWindow window = new HostWindow(host);
            window.Show();
            return window;
        }

        public static T Pane<T>(this HostWindow host, string name) where T : Control
        {
            return (T)host.AddIn.CustomTaskPanes[0].Control.Controls.Find(name, true)[0];
        }

        public static void ClickRibbon(this HostWindow host, string id)
        {
            ((Button)host.RibbonBar.Controls[id]).PerformClick();
        }

        /// <summary>Pumps messages until done, as the Auto run needs for its Invoke calls.</summary>
        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
