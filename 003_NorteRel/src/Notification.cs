/*
 * Lists notifications from the "local" data source and switches between unread ("N") and read
 * ("R") views with two tab images. Each list load rebuilds pnlMain from a fresh query, with one
 * row per notification holding a date, a title, a view icon and a delete icon. Deleting marks the
 * record 'D' after confirmation and reloads whichever view was last shown, which is tracked in
 * lastStatus. DisposeAll must run before each reload, because LoadGrid only adds rows and places
 * them by absolute Top. The background image is loaded on a separate thread and marshalled back to
 * the UI thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel
{
    public class Notification : Form
    {
        private SqlCommand _cmd;
        private DataSet _ds;
        private Thread _tSetBack;
        private readonly Sqlcls _sqlins = new Sqlcls();
        /// <summary>
        /// Status code of the view currently shown, so a delete can reload the same view. LoadGrid
        /// overwrites it on every call.
        /// </summary>
        private string lastStatus="n";

        private IContainer components;
        private PictureBox picClose;
        private Panel pnlMain;
        private PictureBox PicUnread;
        private PictureBox PicRead;

        public Notification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the background-image thread first, then positions the controls around the screen
        /// centre and loads the unread view.
        /// </summary>
        private void Notification_Load(object sender, EventArgs e)
        {
            _tSetBack= new Thread(SetBackGround);
            _tSetBack.Start();
            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            var point = _sqlins.GetCenterScreen();
            // pnlMain is offset from the centre by (330, 177), about half its 672x406 design size,
            // so it sits roughly centred.
            pnlMain.Location = new Point(point.X-330, point.Y-177);
            PicRead.Left = pnlMain.Left;
            PicUnread.Left = pnlMain.Left + pnlMain.Width - PicUnread.Width;
            // Both tab images sit 40 px above the list. "Read" is flush with its left edge and
            // "Unread" with its right edge.
            PicRead.Top = PicUnread.Top = pnlMain.Top - 40;
            LoadGrid("N");
        }

        /// <summary>
        /// Runs on a worker thread, so the image assignment goes through Invoke onto the UI thread.
        /// Any failure, such as a missing file, is swallowed and the form keeps its plain
        /// background colour.
        /// </summary>
        private void SetBackGround()
        {
            try
            {
                Invoke((MethodInvoker) delegate
                {BackgroundImage = _sqlins.GetImageFromDir("Images", "Notification.png");});
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Empties pnlMain before a reload. The do-while calls Clear at least once and repeats
        /// while more than one control remains.
        /// </summary>
        private void DisposeAll()
        {
            do
            {
                pnlMain.Controls.Clear();
            } while (pnlMain.Controls.Count>1);
        }
        /// <summary>
        /// Queries notifications with the given status, newest id first, and stacks one 46 px row
        /// per record with a 60 px step.
        /// </summary>
        private void LoadGrid(string status)
        {
            _ds=new DataSet();
            _cmd =new SqlCommand("SELECT * FROM notification WHERE status=@status ORDER BY id_notification DESC");
            _cmd.Parameters.Add("status", SqlDbType.VarChar).Value = status;
            _ds = _sqlins.Loadd(_cmd, "Loadmystery", "local");
            // Running Top offset: row i sits at 14+60*i, so the third row (i=2) is at 134, leaving
            // 14 px between rows.
            var hei = 14;
            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                var pnl = new Panel
                {
                    Top = hei,
                    Height = 46,
                    BackColor = Color.FromArgb(255, 241, 214, 147),
                    Width = pnlMain.Width - 40,
                    Left = 20
                };
                // The date label is pinned to the row's right end. At the design width the row is
                // 632 px, so the label is at x=529 and 100 px wide.
                var lblMsg = new LabelX
                {
                    BackColor = Color.FromArgb(255, 201, 156, 46),
                    Font = new Font(PublicOverProject.fonts.Families[0], 10F, FontStyle.Bold, GraphicsUnit.Point, 0),
                    ForeColor = Color.White,
                    Location = new Point(pnl.Width - 103, 2),
                    Size = new Size(100, 42),
                    TabIndex = 0,
                    Text = _ds.Tables[0].Rows[i]["datee"].ToString(),
                    PaddingRight = 10,
                    PaddingLeft = 5
                };
                // The title fills the space between the icons and the date, e.g. 632-100-100-5=427
                // px starting at x=100.
                var lblTitle = new LabelX
                {
                    ForeColor = Color.FromArgb(255, 116, 85, 9),
                    Font =
                        new Font(PublicOverProject.fonts.Families[0], 12F, FontStyle.Regular, GraphicsUnit.Point,
                            0),
                    Location = new Point(100, 2),
                    Size = new System.Drawing.Size(pnl.Width - 100 - lblMsg.Width - 5, 42),
                    TabIndex = 0,
                    Text = _ds.Tables[0].Rows[i]["title"].ToString(),
                    PaddingRight = 10,
                    PaddingLeft = 5
                };
                // Both icons carry the notification id in AccessibleName for their click handlers.
                // They are placed at x=20 and x=55.
                var picSeeMystery = new PictureBox
                {
                    AccessibleName = _ds.Tables[0].Rows[i]["id_notification"].ToString(),
                    Image = Resources.Mystery_Show,
                    Left = 20,
                    Top = 10,
                    Cursor = Cursors.Hand,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };
                picSeeMystery.Click += picGotoPart_Click;
                var picDeleteMystery = new PictureBox
                {
                    AccessibleName = _ds.Tables[0].Rows[i]["id_notification"].ToString(),
                    Image = Resources.Notification_delete,
                    Left = 55,
                    Top = 10,
                    Cursor = Cursors.Hand,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };
                picDeleteMystery.Click += picDelete_Click;

                pnl.Controls.Add(picSeeMystery);
                pnl.Controls.Add(picDeleteMystery);
                pnl.Controls.Add(lblMsg);
                pnl.Controls.Add(lblTitle);
                pnlMain.Controls.Add(pnl);
                hei += 60;
            }
            lastStatus = status;
        }
        /// <summary>
        /// Asks for confirmation, soft-deletes by setting status 'D', then clears and reloads the
        /// current view so the row disappears.
        /// </summary>
        private void picDelete_Click(object sender, EventArgs e)
        {
            var pic = (PictureBox)sender;
            if (_sqlins.MSG("آیا از حذف این مورد مطمئن هستید؟", 2) != DialogResult.Yes) return;
            _cmd=new SqlCommand("UPDATE notification SET status='D' WHERE id_notification=@id_notification");
            _cmd.Parameters.Add("id_notification", SqlDbType.Int).Value = pic.AccessibleName;
            _sqlins.Executecommand(_cmd, "local");
            DisposeAll();
            LoadGrid(lastStatus);

        }

        /// <summary>
        /// Clears the list, marks the notification read ('R') and reloads the unread view.
        /// </summary>
        private void picSaw_Click(object sender, EventArgs e)
        {
            DisposeAll();
            var pic = (PictureBox)sender;
            _cmd = new SqlCommand("UPDATE notification SET status='R' WHERE id_notification=@id_notification");
            _cmd.Parameters.Add("id_notification", SqlDbType.Int).Value = pic.AccessibleName;
            _sqlins.Executecommand(_cmd, "local");
            LoadGrid("N");
        }

        /// <summary>
        /// Opens the notification detail modally, keyed by the id stored on the icon.
        /// </summary>
        private void picGotoPart_Click(object sender, EventArgs e)
        {
            var msg = new NotificationShow(((PictureBox)sender).AccessibleName);
            msg.ShowDialog();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Swaps the tab images so Unread appears selected, then rebuilds the list with status "N".
        /// </summary>
        private void PicUnread_Click(object sender, EventArgs e)
        {
            PicUnread.Image = Resources.Unread2;
            PicRead.Image = Resources.Read1;
            DisposeAll();
            LoadGrid("N");
        }

        /// <summary>
        /// Swaps the tab images so Read appears selected, then rebuilds the list with status "R".
        /// </summary>
        private void PicRead_Click(object sender, EventArgs e)
        {
            PicRead.Image = Resources.Read2;
            PicUnread.Image = Resources.Unread1;
            DisposeAll();
            LoadGrid("R");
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
            var resources = new ComponentResourceManager(typeof(Notification));
            picClose = new PictureBox();
            pnlMain = new Panel();
            PicUnread = new PictureBox();
            PicRead = new PictureBox();
            ((ISupportInitialize)picClose).BeginInit();
            ((ISupportInitialize)PicUnread).BeginInit();
            ((ISupportInitialize)PicRead).BeginInit();
            SuspendLayout();
            // 
            // picClose
            // 
            picClose.BackColor = Color.Transparent;
            picClose.Cursor = Cursors.Hand;
            picClose.Image = (Image)resources.GetObject("picClose.Image");
            picClose.Location = new Point(1114, 8);
            picClose.Name = "picClose";
            picClose.Size = new Size(31, 31);
            picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            picClose.TabIndex = 24;
            picClose.TabStop = false;
            picClose.Click += picClose_Click;
            // 
            // pnlMain
            // 
            pnlMain.AutoScroll = true;
            pnlMain.BackColor = Color.Transparent;
            pnlMain.Location = new Point(259, 193);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(672, 406);
            pnlMain.TabIndex = 25;
            // 
            // PicUnread
            // 
            PicUnread.Cursor = Cursors.Hand;
            PicUnread.Image = Resources.Unread2;
            PicUnread.Location = new Point(599, 132);
            PicUnread.Name = "PicUnread";
            PicUnread.Size = new Size(332, 30);
            PicUnread.SizeMode = PictureBoxSizeMode.AutoSize;
            PicUnread.TabIndex = 39;
            PicUnread.TabStop = false;
            PicUnread.Click += PicUnread_Click;
            // 
            // PicRead
            // 
            PicRead.Cursor = Cursors.Hand;
            PicRead.Image = Resources.Read1;
            PicRead.Location = new Point(259, 132);
            PicRead.Name = "PicRead";
            PicRead.Size = new Size(332, 30);
            PicRead.SizeMode = PictureBoxSizeMode.AutoSize;
            PicRead.TabIndex = 39;
            PicRead.TabStop = false;
            PicRead.Click += PicRead_Click;
            // 
            // Notification
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.FromArgb(51, 153, 153);
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(1177, 632);
            Controls.Add(PicRead);
            Controls.Add(PicUnread);
            Controls.Add(pnlMain);
            Controls.Add(picClose);
            DoubleBuffered = true;
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            Name = "Notification";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "خبرها و اعلان ها";
            WindowState = FormWindowState.Maximized;
            Load += Notification_Load;
            ((ISupportInitialize)picClose).EndInit();
            ((ISupportInitialize)PicUnread).EndInit();
            ((ISupportInitialize)PicRead).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
