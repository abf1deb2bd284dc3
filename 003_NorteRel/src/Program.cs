using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NorteRel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Idle fires once the message queue is empty, so by then ActiveForm already shows
            // which window has focus after a dialog closes.
            Application.Idle += RaiseActivatedOnReturn;
            Application.Run(new Main());
        }

        /// <summary>The windows in the order they were activated, the newest last.</summary>
        static readonly List<Form> Activations = new List<Form>();

        /// <summary>
        /// Windows raises Activated on a window again when a dialog it opened closes, and Main (its
        /// server work) and ChatRoom2 (its room list) rely on that; Mono raises it only when a
        /// window is first shown. So when the active window is one activated before and every
        /// window activated after it is closed, its Activated is raised here.
        /// </summary>
        static void RaiseActivatedOnReturn(object sender, EventArgs e)
        {
            var form = Form.ActiveForm;
            // Only forms owned by the UI thread are tracked, because the handler runs on that
            // thread and invokes OnActivated directly.
            if (form == null || form.InvokeRequired) return;
            bool returned;
            lock (Activations)
            {
                // Already the newest entry, so nothing changed and Activated is not raised a
                // second time.
                if (Activations.LastOrDefault() == form) return;
                var index = Activations.IndexOf(form);
                // A window that is still visible after this one means focus moved elsewhere rather
                // than back to it.
                returned = index >= 0 && Activations.Skip(index + 1).All(f => !f.Visible);
                if (returned)
                    Activations.RemoveRange(index + 1, Activations.Count - index - 1);
                else
                {
                    // Move the form to the end so it becomes the newest activation.
                    Activations.Remove(form);
                    Activations.Add(form);
                }
            }
            // Runs after the lock is released, so Activated handlers that open dialogs never run
            // while the list is held.
            if (returned)
                typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
        }
    }
}
