/*
 * Shows one image zoomed to fill a borderless window over the primary screen, on a back colour
 * chosen by the caller. A click on the image or on the corner close picture closes the form, and
 * so does Escape, since KeyPreview passes keys to the form first. SetImage is protected so a
 * derived form can pass null to the constructor and set the image later.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorteRel
{
    /// <summary>
    /// Shows an image large, centred on a full-screen panel of the caller's colour. A click on
    /// the image or the close picture closes it.
    /// </summary>
    public class ShowImageForm : Form
    {
        private IContainer components;
        protected PictureBox picImage;
        private PictureBox picClose;

        public ShowImageForm(Image image, Color backColor)
        {
            InitializeComponent();
            BackColor = backColor;
            SetImage(image);
        }

        protected void SetImage(Image image)
        {
            picImage.Image = image;
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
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
            picImage = new PictureBox { Name = "picImage", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Cursor = Cursors.Hand, BackColor = Color.Transparent };
            picClose = new PictureBox { Name = "picClose", Size = new Size(43, 43), SizeMode = PictureBoxSizeMode.StretchImage, Cursor = Cursors.Hand, Image = Properties.Resources.exit, Location = new Point(10, 10) };
            SuspendLayout();
            picImage.Click += Close_Click;
            picClose.Click += Close_Click;
            Controls.Add(picClose);
            Controls.Add(picImage);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ShowImageForm";
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            WindowState = FormWindowState.Maximized;
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            ResumeLayout(false);
        }
    }
}
