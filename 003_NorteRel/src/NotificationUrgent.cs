/*
 * Pop-up that shows the text of one notification, looked up by the id given to the constructor, on
 * a shaped background. TransparencyKey equals BackColor, so pixels of that colour become
 * see-through. A picture box closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel
{
    public class NotificationUrgent : System.Windows.Forms.Form
    {
        private string _idNotify;
        #region CampVariablies
        private SqlCommand _cmd;
        private DataSet _ds;
        private readonly PublicClass _sqlIns = new PublicClass();
        #endregion

        private IContainer components;
        private Label lblMessage;
        private PictureBox pictureBox1;

        public NotificationUrgent(string idNotify)
        {
            InitializeComponent();
            _idNotify = idNotify;
        }

        /// <summary>
        /// Runs the query when the form loads, after the constructor has stored the id. If no row
        /// matches, the label keeps its design-time text and nothing is updated.
        /// </summary>
        private void NotificationUrgent_Load(object sender, EventArgs e)
        {
            try
            {
                _cmd = new SqlCommand("SELECT context FROM Notification WHERE id_notification=@id_notification");
                _cmd.Parameters.Add("id_notification", SqlDbType.Int).Value = _idNotify;
                _ds = _sqlIns.Loadd(_cmd, "LoadCount", "local");
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    lblMessage.Text = _ds.Tables[0].Rows[0][0].ToString();
                    // Everything after "--" is an SQL comment, so this statement sets status 'R'
                    // on every notification whose type is '2', not only the one shown.
                    _cmd =
                        new SqlCommand(
                            "UPDATE Notification SET status='R' WHERE type='2' --id_notification=@id_notification");
                    _sqlIns.Executecommand(_cmd, "local");
                }
            }
            catch (Exception ex)
            {
                _sqlIns.MSG(ex.Message, '2');
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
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
            lblMessage = new Label();
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.BackColor = Color.Transparent;
            lblMessage.Font = new Font(PublicOverProject.fonts.Families[0], 11f);
            lblMessage.Location = new Point(55, 91);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(539, 335);
            lblMessage.TabIndex = 0;
            lblMessage.Text = "سلام";
            // 
            // pictureBox1
            // 
            pictureBox1.Cursor = Cursors.Hand;
            pictureBox1.Image = Resources.NotificationUrgentExit;
            pictureBox1.Location = new Point(55, 65);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(23, 23);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            // 
            // NotificationUrgent
            // 
            AutoScaleDimensions = new SizeF(6f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(255, 255, 254);
            BackgroundImage = Resources.NotificationUrgent;
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(643, 464);
            Controls.Add(pictureBox1);
            Controls.Add(lblMessage);
            DoubleBuffered = true;
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "NotificationUrgent";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NotificationUrgent";
            TransparencyKey = Color.FromArgb(255, 255, 254);
            Load += NotificationUrgent_Load;
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
