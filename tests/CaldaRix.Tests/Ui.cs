using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaldaRix.Tests
{
    /// <summary>
    /// Runs test code on a UI thread as the program would, and answers the modal windows it opens:
    /// each message box is closed with the chosen answer and its text kept; a window that a test
    /// waits for is handed to the test's handler.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult MessageAnswer = DialogResult.OK;
        private static readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private static bool answering;
        private static Exception error;

        /// <summary>The next window of type T that opens is given to the handler (once).</summary>
        public static void When<T>(Action<T> handler) where T : Form => When(typeof(T), f => handler((T)f));

        public static void When(Type type, Action<Form> handler) => handlers.Add(new KeyValuePair<Type, Action<Form>>(type, handler));

        public static void Run(Action action)
        {
            error = null;
            Messages.Clear();
            MessageAnswer = DialogResult.OK;
            ThreadExceptionEventHandler unhandled = (s, e) => Echec(e.Exception);
            Application.ThreadException += unhandled;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                try { action(); }
                catch (Exception ex) { if (error == null) error = ex; }
                finally
                {
                    timer.Dispose();
                    handlers.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            bool fini = thread.Join(TimeSpan.FromMinutes(3));
            Application.ThreadException -= unhandled;
            if (!fini) throw new TimeoutException("Une fenêtre est restée ouverte: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Visible)) + " / " + string.Join(" | ", Messages));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>The test fails with its first error: its windows close and their message loop ends.</summary>
        private static void Echec(Exception ex)
        {
            if (error == null) error = ex;
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Application.ExitThread();
        }

        /// <summary>Lets the message loop run until the condition holds (or 20 s pass).</summary>
        public static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(condition(), "La condition attendue n'est pas arrivée.");
        }

        private static void Answer()
        {
            if (answering) return;
            answering = true;
            try
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || f.IsDisposed) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.DialogResult = MessageAnswer;
                        f.Close();
                        continue;
                    }
                    int i = handlers.FindIndex(h => h.Key.IsInstanceOfType(f));
                    if (i < 0) continue;
                    var handler = handlers[i].Value;
                    handlers.RemoveAt(i);
                    // Run from the message loop, not inside the timer's tick: a window that the
                    // handler opens modally needs the timer to tick again.
                    // Mono keeps an exception of a BeginInvoke'd delegate for EndInvoke: it fails the test here.
                    f.BeginInvoke((Action)(() => { try { handler(f); } catch (Exception ex) { Echec(ex); } }));
                }
            }
            finally { answering = false; }
        }

        /// <summary>A private field of a window (a control, usually), as the designer named it.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a window's own event handler, as a click on its control does.</summary>
        public static void Call(object owner, string method, params object[] args)
        {
            var m = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { owner, EventArgs.Empty };
            try { m.Invoke(owner, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
        }
    }
}
