/*
 * Shows the answer to one mystery full screen, reading the row by the id passed to the constructor
 * from the local database. When that row's enableAnswer column is not the text "1", it shows a
 * fixed notice instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Classes;
using NorteRel.Properties;
namespace NorteRel
{
    public class MysteryShowAnswer : Form
    {
        private readonly Sqlcls _sqlins = new Sqlcls();
        /// <summary>
        /// Given by the caller and read only in the Load handler.
        /// </summary>
        private string _idMystery;
        private SqlCommand _cmd;
        private DataSet _ds;
        private System.ComponentModel.IContainer components;
        private LabelX lblAnswer;
        private PictureBox picClose;

        public MysteryShowAnswer(string idMystery)
        {
            InitializeComponent();
            _idMystery = idMystery;
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MysteryShowAnswer_Load(object sender, EventArgs e)
        {
            var center = _sqlins.GetCenterScreen();
            // Centres the label on the screen and then moves it 50 px down.
            lblAnswer.Location = new Point(center.X - lblAnswer.Width / 2, center.Y - lblAnswer.Height / 2 + 50);
            _cmd = new SqlCommand("SELECT * FROM mystery WHERE id_mystery=@id_mystery");
            _cmd.Parameters.Add("id_Mystery", SqlDbType.NVarChar).Value = _idMystery;
            _ds = _sqlins.Loadd(_cmd, "Loadmystery", "local");
            // An id with no matching row makes Rows[0] throw. Any enableAnswer value other than
            // exactly "1" hides the answer.
            if (_ds.Tables[0].Rows[0]["enableAnswer"].ToString() == "1")
            {
                lblAnswer.Text = _ds.Tables[0].Rows[0]["answer"].ToString();
            }
            else
            {
                lblAnswer.Text = @" پاسخ این معما هنوز موجود نیست";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MysteryShowAnswer));
            lblAnswer = new LabelX();
            picClose = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)picClose).BeginInit();
            SuspendLayout();
            // lblAnswer
            lblAnswer.BackColor = Color.Transparent;
            lblAnswer.Font = new Font(PublicOverProject.fonts.Families[0], 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblAnswer.Location = new Point(266, 198);
            lblAnswer.Name = "lblAnswer";
            lblAnswer.Size = new Size(676, 446);
            lblAnswer.TabIndex = 0;
            lblAnswer.Text = "654564665654564645456 5654654654665564 6564546546654546 8798977898799887 121321321323213125464565468789";
            lblAnswer.TextLineAlignment = StringAlignment.Near;
            lblAnswer.WordWrap = true;
            // picClose
            picClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picClose.BackColor = Color.Transparent;
            picClose.Cursor = Cursors.Hand;
            picClose.Image = (Image)resources.GetObject("picClose.Image");
            picClose.Location = new Point(1151, 8);
            picClose.Name = "picClose";
            picClose.Size = new Size(31, 31);
            picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            picClose.TabIndex = 24;
            picClose.TabStop = false;
            picClose.Click += picClose_Click;
            // MysteryShowAnswer
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(135, 81, 158);
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(1194, 777);
            Controls.Add(picClose);
            Controls.Add(lblAnswer);
            DoubleBuffered = true;
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "MysteryShowAnswer";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MysteryShowAnswer";
            WindowState = FormWindowState.Maximized;
            Load += MysteryShowAnswer_Load;
            ((System.ComponentModel.ISupportInitialize)picClose).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
