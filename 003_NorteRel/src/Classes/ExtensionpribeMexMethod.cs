using System;
using System.Windows.Forms;

namespace NorteRel.Classes
{
    /// <summary>
    /// Extension helpers that run control updates on the thread owning the control's handle.
    /// </summary>
    public static class ExtensionpribeMexMethod
    {
        /// <summary>
        /// set control visible or not with respect of threading.
        /// </summary>
        public static void PribemexVisible(this Control cnt, bool status)
        {
            // Mono reports no InvokeRequired for a control without a window, which showing it
            // from a worker thread would then create there: its form marshals the call instead.
            var owner = cnt.IsHandleCreated ? cnt : cnt.TopLevelControl ?? cnt;
            if (owner.InvokeRequired)
            {
                // Invoke blocks until the UI thread has applied the change.
                owner.Invoke(new MethodInvoker(() => { cnt.Visible = status; }));
                return;
            }
            cnt.Visible = status;
        }
        /// <summary>
        /// set control enable or not with respect of threading.
        /// </summary>
        public static void PribemexEnable(this Control cnt, bool status)
        {
            // Without a handle, InvokeRequired is false and the property is set on the calling
            // thread.
            if (cnt.InvokeRequired)
            {
                cnt.Invoke(new MethodInvoker(() => { cnt.Enabled = status; }));
                return;
            }
            cnt.Enabled = status;
        }
        /// <summary>
        /// set text in with respect of threading.
        /// </summary>
        public static void PribemexSetStringText(this Control controlPassed, string message)
        {
            try
            {
                // Exceptions here, such as from a disposed control, are swallowed silently.
                if (controlPassed.InvokeRequired)
                {
                    controlPassed.Invoke(new MethodInvoker(() => { controlPassed.Text = message; }));
                    return;
                }
                controlPassed.Text = message;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// get string with respect of threading.
        /// </summary>
        public static string PribemexGetStringText(this Control controlPassed)
        {
            var returnString = string.Empty;
            if (controlPassed.InvokeRequired)
            {
                // Invoke is synchronous, so returnString is filled before it is returned.
                controlPassed.Invoke(new MethodInvoker(() => { returnString = controlPassed.Text; }));
                return returnString;
            }
            return controlPassed.Text;
        }
        /// <summary>
        /// show message with respect of threading.
        /// </summary>
        public static void ShowMsg(this Control controlPassed, string msg)
        {
            // The message is shown with type '2' on the control's UI thread.
            Sqlcls sqlins = new Sqlcls();
            if (controlPassed.InvokeRequired)
            {
                controlPassed.Invoke(new MethodInvoker(() => { sqlins.MSG(msg, '2'); }));
                return;
            }
            sqlins.MSG(msg, '2');
        }
    }
}
