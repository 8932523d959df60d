/*
 * Base class for every form test. The constructor replaces the three shared static documents on
 * ParaDocBase, so each test starts from new ones, and Dispose closes every form still open.
 * Helpers count open forms, run work on a worker thread while pumping messages, and invoke
 * protected mouse handlers.
 */
using DataViewBase;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace AcqConfigViewControl.Tests
{
    /// <summary>
    /// Fresh shared documents before each test; every form left open is closed after it.
    /// </summary>
    public abstract class FormsTest : IDisposable
    {
        protected FormsTest()
        {
            ParaDocBase.myDocSystem = new CDocSystem();
            ParaDocBase.myDocAScan = new CDocAScan();
            ParaDocBase.myDocHardwarePara = new CDocHardwarePara();
        }

        public void Dispose()
        {
            // The list is a snapshot, because closing a form removes it from Application.OpenForms
            // during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }

        protected static int OpenCount<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Count();
        }

        /// <summary>
        /// The UI thread pumps messages until the worker ends, so calls the worker marshals onto
        /// the UI thread can run instead of blocking.
        /// </summary>
        protected static void OnWorkerThread(Action action)
        {
            var worker = new Thread(() => action());
            worker.Start();
            while (worker.IsAlive)
                Application.DoEvents();
        }

        /// <summary>
        /// Reflection reaches the non-public handler; the event is a two-click event at (5, 5) with
        /// no wheel delta.
        /// </summary>
        protected static void Raise(Control control, string method, MouseButtons button)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(button, 2, 5, 5, 0) });
        }
    }
}
