using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NorteRel.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would, while its modal dialogs run: each step
    /// waits until its condition holds, then acts. A failing step or a step that waits too long
    /// ends the process with the failure and the open windows, since it runs inside the
    /// program's message loops.
    /// </summary>
    public sealed class Script
    {
        readonly Queue<(string name, Func<bool> ready, Action act)> _steps = new Queue<(string, Func<bool>, Action)>();
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly Control _invoker = new Control();
        DateTime _stepStarted = DateTime.Now;
        bool _acting;
        public bool Done { get; private set; }

        public Script()
        {
            _invoker.CreateControl();
            _timer.Tick += Tick;
        }

        public Script Then(string name, Func<bool> ready, Action act)
        {
            _steps.Enqueue((name, ready, act));
            return this;
        }

        public Script Start()
        {
            _stepStarted = DateTime.Now;
            _timer.Start();
            return this;
        }

        void Tick(object sender, EventArgs e)
        {
            if (_acting) return;
            if (_steps.Count == 0)
            {
                _timer.Stop();
                Done = true;
                return;
            }
            var (name, ready, act) = _steps.Peek();
            try
            {
                if (!ready())
                {
                    if (DateTime.Now - _stepStarted > TimeSpan.FromSeconds(60))
                        throw new TimeoutException("the program never got ready for: " + name);
                    return;
                }
                _steps.Dequeue();
                // The step runs after this tick returns: a step that opens a modal window must
                // not hold the timer, which drives the later steps from inside that window.
                _acting = true;
                _invoker.BeginInvoke((MethodInvoker)(() =>
                {
                    _acting = false;
                    _stepStarted = DateTime.Now;
                    try { act(); }
                    catch (Exception error) { Fail(name, error); }
                }));
            }
            catch (Exception error)
            {
                Fail(name, error);
            }
        }

        static void Fail(string step, Exception error)
        {
            Console.Error.WriteLine("step \"" + step + "\" failed: " + error);
            Console.Error.WriteLine("open windows: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "" : " (hidden)"))));
            Console.Error.WriteLine("messages shown: " + string.Join(" | ", Dialogs.All));
            Console.Error.Flush();
            _exit(1);
        }

        /// <summary>Pumps messages until every step ran.</summary>
        public void Wait()
        {
            while (!Done)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern void _exit(int status);

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
    }
}
