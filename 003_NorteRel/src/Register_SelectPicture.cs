/*
 * Fills a scrolling panel with one clickable 90-pixel thumbnail for each row of the local
 * profilePicture query when the form loads, and decodes each image from its imageself text with
 * Base64ToImage. Each thumbnail keeps its row's imagename in AccessibleName. The shared click
 * handler copies that name to imageSelected and closes the form, and the caller then reads the
 * name.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel
{
    /// <summary>
    /// Shows the avatars of the local profilePicture table; the clicked one's name is left in
    /// imageSelected and the form closes. Closing without a choice leaves it empty.
    /// </summary>
    public class Register_SelectPicture : Form
    {
        public string imageSelected = string.Empty;

        private readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private FlowLayoutPanel pnlPictures;

        public Register_SelectPicture()
        {
            InitializeComponent();
        }

        private void Register_SelectPicture_Load(object sender, EventArgs e)
        {
            var ds = _sqlins.Loadd(new SqlCommand("SELECT * FROM profilePicture"), "LoadPictures", "local");
            // A null data set ends loading with the panel empty, so the user can only close the
            // form, and imageSelected stays empty.
            if (ds == null) return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                var pic = new PictureBox
                {
                    Size = new Size(90, 90),
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Cursor = Cursors.Hand,
                    Margin = new Padding(8),
                    AccessibleName = ds.Tables[0].Rows[i]["imagename"].ToString(),
                    Image = _sqlins.Base64ToImage(ds.Tables[0].Rows[i]["imageself"].ToString())
                };
                pic.Click += Picture_Click;
                pnlPictures.Controls.Add(pic);
            }
        }

        private void Picture_Click(object sender, EventArgs e)
        {
            // The sender is always one of the thumbnails added on load, because they are the only
            // controls wired to this handler, so the cast holds.
            imageSelected = ((PictureBox)sender).AccessibleName;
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
            pnlPictures = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Name = "pnlPictures" };
            SuspendLayout();
            Controls.Add(pnlPictures);
            BackColor = Color.White;
            ClientSize = new Size(440, 330);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "Register_SelectPicture";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "انتخاب تصویر";
            Load += Register_SelectPicture_Load;
            ResumeLayout(false);
        }
    }
}
