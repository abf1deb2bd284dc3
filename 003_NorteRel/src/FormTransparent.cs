using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorteRel
{
    /// <summary>
    /// A dark, semi-transparent full-screen backdrop shown behind the window opened right after
    /// it (Main shows it, then Lessons). It closes itself once no window opened after it is left;
    /// with closeOnClick a click on the backdrop closes it too.
    /// </summary>
    public class FormTransparent : Form
    {
        private readonly bool _closeOnClick;
        private IContainer components;
        private Timer timerWatch;
        private bool _coveredOnce;

        public FormTransparent(bool closeOnClick)
        {
            _closeOnClick = closeOnClick;
            InitializeComponent();
        }

        /// <summary>The backdrop stays while any form opened after it is still open.</summary>
        private void timerWatch_Tick(object sender, EventArgs e)
        {
            var forms = Application.OpenForms.Cast<Form>().ToList();
            bool covered = forms.IndexOf(this) < forms.Count - 1;
            if (covered) _coveredOnce = true;
            else if (_coveredOnce) Close();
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
            timerWatch = new Timer(components) { Interval = 200, Enabled = true };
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
            ResumeLayout(false);
        }
    }
}
