/*
 * Static helpers that set or read a WinForms control's Text, Enabled or Visible, or show a
 * message, from any thread. Each one checks InvokeRequired and, when the caller is off the
 * control's UI thread, runs the work through a synchronous Invoke; otherwise it acts directly.
 */
using System;
using System.Windows.Forms;

namespace JalbeVo.Classes
{
    class ThreadClass
    {
        /// <summary>
        /// Any exception from setting the text or invoking is swallowed, so failures are silent to
        /// the caller.
        /// </summary>
        public static void PribemexSetStringText(Control controlPassed, string message)
        {
            try
            {
                if (controlPassed.InvokeRequired)
                {
                    controlPassed.Invoke(new MethodInvoker(() =>
                    {
                        controlPassed.Text = message;
                    }));
                }
                else
                {
                    controlPassed.Text = message;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invoke blocks until the lambda has run, so str already holds the control's text when it
        /// is returned.
        /// </summary>
        public static string PribemexGetStringText(Control controlPassed)
        {
            string str = string.Empty;
            if (controlPassed.InvokeRequired)
            {
                controlPassed.Invoke(new MethodInvoker((() =>
                {
                    str = controlPassed.Text;
                })));
            }
            else
            {
                str = controlPassed.Text;
            }

            return str;
        }

        /// <summary>
        /// Unlike the text setter, exceptions here reach the caller.
        /// </summary>
        public static void PribemexEnable(Control cnt, bool status)
        {
            if (cnt.InvokeRequired)
            {
                cnt.Invoke(new MethodInvoker(() =>
                {
                    cnt.Enabled = status;
                }));
            }
            else
            {
                cnt.Enabled = status;
            }
        }

        public static void PribemexVisible(Control cnt, bool status)
        {
            if (cnt.InvokeRequired)
            {
                cnt.Invoke(new MethodInvoker(() =>
                {
                    cnt.Visible = status;
                }));
            }
            else
            {
                cnt.Visible = status;
            }
        }

        /// <summary>
        /// Creates a fresh GarritorClass per call and passes icon '2' to MSG, so the dialog shows
        /// the exclamation icon on the control's UI thread.
        /// </summary>
        public static void ShowMsg(Control controlPassed, string msg)
        {
            GarritorClass mc = new GarritorClass();

            if (controlPassed.InvokeRequired)
            {
                controlPassed.Invoke(new MethodInvoker(() =>
                {
                    mc.MSG(msg, '2');
                }));
            }
            else
            {
                mc.MSG(msg, '2');
            }
        }
    }
}
