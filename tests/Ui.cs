/*
 * Helpers the tests share. An instance polls the open forms on a timer and acts once on each new
 * visible form, while the static Until, Field and Call let the test thread wait with the message
 * loop pumping and reach private members by reflection. Parallel runs are turned off for the whole
 * assembly, because the driver looks at every open form and the tests share Settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VELVAVAN.Tests
{
    /// <summary>
    /// Drives the program's modal windows from a timer thread: answers each message box, recording its
    /// text, and hands other forms to the test's handlers on the thread that owns them.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        private readonly System.Threading.Timer _timer;
        /// <summary>
        /// Keyed by exact form type; On replaces any earlier handler for the same type.
        /// </summary>
        private readonly Dictionary<Type, Action<Form>> _handlers = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Forms already acted on, so each one is handled only once.
        /// </summary>
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly List<string> _messages = new List<string>();

        /// <summary>
        /// Answers for the next message boxes in turn; OK when none is queued.
        /// </summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        public Ui()
        {
            // Ticks start after 100 ms and repeat every 100 ms on a thread-pool thread, not on the
            // UI thread.
            _timer = new System.Threading.Timer(Tick, null, 100, 100);
        }

        public string[] Messages
        {
            get { lock (_messages) return _messages.ToArray(); }
        }

        public void On<T>(Action<T> handler) where T : Form
        {
            lock (_handlers)
                _handlers[typeof(T)] = f => handler((T)f);
        }

        private void Tick(object state)
        {
            Form[] forms;
            try
            {
                // OpenForms can change while a form opens or closes; the copy then throws and the
                // tick is skipped until the next one.
                forms = Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            foreach (Form form in forms)
            {
                lock (_seen)
                {
                    // A form that is not yet visible is not added here, so a later tick sees it
                    // again; Add returns false for a form already handled.
                    if (!form.IsHandleCreated || !form.Visible || !_seen.Add(form))
                        continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    // The text is read from the message box form's non-public msgbox_text field,
                    // looked up by name.
                    string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    DialogResult answer;
                    lock (_messages)
                    {
                        _messages.Add(text);
                        answer = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                    }
                    // The answer is set on the form's own thread, which ends the modal box with
                    // that result.
                    form.BeginInvoke(new Action(() => form.DialogResult = answer));
                    continue;
                }
                Action<Form> handler;
                lock (_handlers)
                    _handlers.TryGetValue(form.GetType(), out handler);
                if (handler != null)
                    form.BeginInvoke(new Action(() => handler(form)));
            }
        }

        /// <summary>
        /// Runs the message loop of this thread until the condition holds; fails after the timeout.
        /// </summary>
        public static void Until(Func<bool> condition, int timeoutMs = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    throw new TimeoutException("The condition did not hold in time.");
                // DoEvents lets modal loops and posted calls on this thread run between checks.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
