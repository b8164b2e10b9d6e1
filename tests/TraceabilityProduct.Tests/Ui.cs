/*
 * Gives every test one STA thread running a WinForms message loop, started once when Ui is first
 * used. Run marshals a body onto that thread with Invoke and rethrows its exception with the
 * original stack. It then fails if any unhandled UI-thread exception was recorded meanwhile. A 50
 * ms timer on the same thread scans open forms and answers dialogs, first through handlers
 * registered by OnDialog, which Run clears after each body. Parallel tests are turned off because
 * all tests share this thread and the static lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TraceabilityProduct.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread with a message loop, as the program's forms need, and
    /// answers the dialogs the program opens.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Initialization blocks until the loop thread has created this control, so Invoke always
        /// has a handle to marshal to.
        /// </summary>
        private static readonly Control marshal = StartUiThread();

        private static Control StartUiThread()
        {
            Control control = null;
            // Waited on so the first Invoke cannot come before the handle exists.
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                // Records exceptions thrown in UI event handlers; Run reports them after the body
                // ends.
                Application.ThreadException += (sender, e) => errors.Add(e.Exception);
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += AnswerDialogs;
                timer.Start();
                ready.Set();
                // Runs with no main form, so the loop lasts for the whole process; IsBackground
                // keeps it from holding the process open.
                Application.Run();
            }) { IsBackground = true };
            // WinForms controls and common dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return control;
        }

        public static void Run(Action body)
        {
            Exception error = null;
            marshal.Invoke(new Action(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally { handlers = new Func<Form, bool>[0]; }
            }));
            // ExceptionDispatchInfo keeps the body's original stack trace when rethrown on the
            // test thread.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            Exception[] unhandled = errors.ToArray();
            errors.Clear();
            Assert.Empty(unhandled);
        }

        /// <summary>
        /// Pumps messages until the condition holds; fails after the timeout.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int timeout_ms = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Checked before each pump, so a condition still false after 15000 ms fails with
                // "timed out waiting".
                Assert.True(watch.ElapsedMilliseconds < timeout_ms, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static Func<Form, bool>[] handlers = new Func<Form, bool>[0];
        private static readonly List<Exception> errors = new List<Exception>();

        /// <summary>
        /// Status and message of every DialogMessage shown; each is closed at once unless a test
        /// answers it itself. Other dialogs no test answers are cancelled and noted here.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Each time a form of type T shows, the handler answers it (once per form).
        /// </summary>
        public static void OnDialog<T>(Action<T> handler) where T : Form
        {
            // The wrapper returns false for forms of other types, and true after calling the
            // handler even when the handler itself returns early.
            handlers = handlers.Concat(new Func<Form, bool>[] { f => { if (!(f is T t)) return false; handler(t); return true; } }).ToArray();
        }

        private static void AnswerDialogs(object sender, EventArgs e)
        {
            // Copied with ToArray, because closing a form during the loop would change OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                // The Tag marks a handled form, so a form still open on the next tick is not
                // answered twice.
                if (!form.Visible || form.Tag as string == "answered") continue;
                // Registered handlers take precedence over the defaults below, and Any stops at
                // the first one that accepts the form.
                if (handlers.Any(h => h(form)))
                {
                    form.Tag = "answered";
                }
                else if (form is DialogMessage message)
                {
                    form.Tag = "answered";
                    Messages.Add(message.Status + ": " + message.Message);
                    message.Close();
                }
                else if (form is DialogBase && form.Modal)
                {
                    form.Tag = "answered";
                    Messages.Add("unanswered " + form.Text);
                    // Setting DialogResult on a modal form closes it and returns Cancel to whoever
                    // showed it.
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        public static T Get<T>(object owner, string name)
        {
            // Walks the base types, because GetField with these flags does not return private
            // fields declared on a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick; the listener is stopped so the caller can bind the
            // port, though another process could take it first.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
