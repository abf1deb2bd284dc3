using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorteRel
{
    /// <summary>
    /// A dark, semi-transparent full-screen backdrop shown behind the window opened with it (Main
    /// shows it, then Lessons). It closes itself once no window but the main one is left open;
    /// with closeOnClick a click on the backdrop closes it too.
    /// </summary>
    public class FormTransparent : Form
    {
        private readonly bool _closeOnClick;
        private IContainer components;
        private Timer timerWatch;

        public FormTransparent(bool closeOnClick)
        {
            _closeOnClick = closeOnClick;
            InitializeComponent();
        }

        /// <summary>The backdrop stays while a window other than the main one is open above it.</summary>
        private void timerWatch_Tick(object sender, EventArgs e)
        {
            var main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (!Application.OpenForms.Cast<Form>().Any(f => f != this && f != main && f.Visible && !(f is FormTransparent)))
                Close();
        }

        private void FormTransparent_Click(object sender, EventArgs e)
        {
            if (_closeOnClick) Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            // The watch starts once the backdrop shows, after its caller has shown the window in
            // front of it.
            timerWatch = new Timer(components) { Interval = 200 };
            timerWatch.Tick += timerWatch_Tick;
            SuspendLayout();
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormTransparent";
            Opacity = 0.6D;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            WindowState = FormWindowState.Maximized;
            Click += FormTransparent_Click;
            Shown += (sender, e) => timerWatch.Start();
            ResumeLayout(false);
        }
    }
}
