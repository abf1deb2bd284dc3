using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorteRel
{
    /// <summary>
    /// A dark, semi-transparent full-screen backdrop that shows the inner form modally over
    /// itself and closes together with it.
    /// </summary>
    public class FormForBackTransparent : Form
    {
        private readonly Form _inner;
        private IContainer components;

        public FormForBackTransparent(Form inner)
        {
            _inner = inner;
            InitializeComponent();
        }

        private void FormForBackTransparent_Shown(object sender, EventArgs e)
        {
            _inner.StartPosition = FormStartPosition.CenterScreen;
            _inner.ShowDialog(this);
            // Ends this dialog as Close() does; under Mono, Close() here leaves its modal loop
            // running when it was opened from another dialog.
            DialogResult = DialogResult.Cancel;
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
            SuspendLayout();
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormForBackTransparent";
            Opacity = 0.6D;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            WindowState = FormWindowState.Maximized;
            Shown += FormForBackTransparent_Shown;
            ResumeLayout(false);
        }
    }
}
