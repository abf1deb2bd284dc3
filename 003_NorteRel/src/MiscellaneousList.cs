/*
 * Shows a maximized screen that lists every row of one type from the local miscellaneous table as
 * a horizontal strip of numbered thumbnails, and plays or shows the file of the one clicked. The
 * caller sets TypeMiscellaneous before Load runs. Load builds one PictureBox and one LabelX per
 * row in pnlBar, and each thumbnail carries its row id in AccessibleName and its file path in
 * AccessibleDescription. A click hands the id to LoadFile, which reads the row again, plays an
 * .mp4 in moviePlayer or lays a .jpg over the form, then shows the redownload strip that timer2
 * hides after 5000 ms. picNext and picBack start timer1, which scrolls the strip in steps.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using DevComponents.DotNetBar;
using NorteRel.Classes;
using NorteRel.Properties;
namespace NorteRel
{
    public class MiscellaneousList : Form
    {
        /// <summary>
        /// Filters the query and picks the window title, so it must be set before the form loads.
        /// </summary>
        public string TypeMiscellaneous;
        private readonly Sqlcls _sqlins = new Sqlcls();
        private Point centerScreen;
        private System.ComponentModel.IContainer components;
        private PictureBox picClose;
        private PictureBox picBack;
        private PictureBox picNext;
        private Panel pnlBar;
        private AxWindowsMediaPlayer moviePlayer;
        private Panel pnlcover;
        /// <summary>
        /// Load and LoadFile both reuse these, so after the first click _ds holds only the clicked
        /// row, not the thumbnail list.
        /// </summary>
        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// Either "r" or "l", read by timer1_Tick to choose the scroll direction.
        /// </summary>
        private string _direction;
        /// <summary>
        /// Counts ticks from 1, and timer1 stops once it passes 60, so one click gives at most 60
        /// steps.
        /// </summary>
        private int _longTime;
        /// <summary>
        /// Pixels scrolled per tick, so one click moves the strip at most 600 px.
        /// </summary>
        private int _eass;
        private System.Windows.Forms.Timer timer1;
        private Thread _tSetBack;
        private ToolTip toolTip1;
        private Panel pnlReDownload;
        private PictureBox picRedownload;
        private LabelX lblReDownload;
        /// <summary>
        /// Id of the last clicked thumbnail, used again when the entry is downloaded anew.
        /// </summary>
        private string idClicked;
        private PictureBox picRedownloadExit;
        private PictureBox _picShown;
        private System.Windows.Forms.Timer timer2;

        public MiscellaneousList()
        {
            InitializeComponent();
        }

        private void MiscellaneousList_Load(object sender, EventArgs e)
        {
            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            // The background loads on its own thread, and SetBackGround marshals the assignment
            // back to the UI thread.
            _tSetBack = new Thread(SetBackGround);
            _tSetBack.Start();
            LoacateControls();
            // Only these three values set a title; any other value leaves it unchanged.
            if (TypeMiscellaneous == "badanestan")
            {
                Text = "بدنستان";
            }
            else if (TypeMiscellaneous == "shegefti")
            {
                Text = "شگفتی های ریاضی";
            }

            if (TypeMiscellaneous == "baziha")
            {
                Text = "بازی ها";
            }

            moviePlayer.MediaError += moviePlayer_MediaError;
            // The rows come in id_mis order, so the label number i+1 follows that order.
            _cmd = new SqlCommand("SELECT id_mis, title, body, datee, filepath FROM miscellaneous WHERE type=@type ORDER BY id_mis");
            _cmd.Parameters.Add("type", SqlDbType.VarChar).Value = TypeMiscellaneous;
            _ds = _sqlins.Loadd(_cmd, "LoadMiscellaneous", "local");
            // Each thumbnail takes 100 px (80 wide plus a 20 gap), so the third row sits at left
            // 220, and pnlBar's AutoScroll adds a scrollbar once they pass its width.
            var left = 20;
            for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                var picThumbs = new PictureBox
                {
                    Top = 2,
                    Left = left,
                    Size = new Size(80, 80),
                    AccessibleName = _ds.Tables[0].Rows[i]["id_mis"].ToString(),
                    AccessibleDescription = _ds.Tables[0].Rows[i]["filepath"].ToString(),
                    Cursor = Cursors.Hand
                };
                toolTip1.SetToolTip(picThumbs, _ds.Tables[0].Rows[i]["title"].ToString());
                // The number sits over the bottom 10 px of its thumbnail: top 2 + 80 - 10 = 72.
                var lblNum = new LabelX
                {
                    Text = (i + 1).ToString(),
                    Top = picThumbs.Top + picThumbs.Height - 10,
                    Left = picThumbs.Left,
                    Font = new Font(PublicOverProject.fonts.Families[0], 14),
                    ForeColor = Color.White,
                    Height = 31,
                    Width = picThumbs.Width,
                    TextAlignment = StringAlignment.Center
                };
                // The path is lower-cased so that "MP4" and "mp4" get the same icon.
                setImageToPictureBox(picThumbs, _ds.Tables[0].Rows[i]["filepath"].ToString().ToLower());
                picThumbs.Click += picThumbs_Click;
                pnlBar.Controls.Add(picThumbs);
                pnlBar.Controls.Add(lblNum);
                left += 100;
            }
            // The strip starts scrolled to its left end.
            pnlBar.HorizontalScroll.Value = 0;
        }

        private void moviePlayer_MediaError(object sender, _WMPOCXEvents_MediaErrorEvent e)
        {
            _sqlins.MSG(" MediaError  :  " + e.pMediaObject, '1');
        }

        /// <summary>
        /// LoadFile runs first, then every thumbnail goes back to its plain icon and only the
        /// clicked one gets the "_on" icon.
        /// </summary>
        private void picThumbs_Click(object sender, EventArgs e)
        {
            moviePlayer.Refresh();
            var pic = (PictureBox)sender;
            idClicked = pic.AccessibleName;
            LoadFile(idClicked);
            foreach (var variable in pnlBar.Controls)
            {
                // pnlBar also holds the number labels, so only PictureBoxes are reset.
                if (variable is PictureBox)
                {
                    var p = variable as PictureBox;
                    setImageToPictureBox(p, p.AccessibleDescription.ToLower());
                }
            }
            setImageToPictureBox(pic, pic.AccessibleDescription.ToLower(), "_on");
        }

        /// <summary>
        /// Matches by substring, not by ending, so a path containing "mp4" anywhere counts as film:
        /// "a.mp4" gives images\film.png, or film_on.png with "_on". Paths without "mp4" or "swf"
        /// get the pic icon.
        /// </summary>
        private void setImageToPictureBox(PictureBox picSent, string dataPassed, string imageStatus = "")
        {
            if (dataPassed.Contains("mp4"))
            {
                picSent.BackgroundImage =
                        Image.FromFile(string.Format("{0}\\images\\film{1}.png", Application.StartupPath, imageStatus));
            }
            else if (dataPassed.Contains("swf"))
            {
                picSent.BackgroundImage =
                        Image.FromFile(string.Format("{0}\\images\\flash{1}.png", Application.StartupPath, imageStatus));
            }
            else
            {
                picSent.BackgroundImage =
                        Image.FromFile(string.Format("{0}\\images\\pic{1}.png", Application.StartupPath, imageStatus));
            }
        }

        /// <summary>
        /// Reads the row by id again. A missing file shows a message and the redownload strip and
        /// returns without touching the player. A missing row shows a message and closes the form.
        /// </summary>
        private void LoadFile(string idMis)
        {
            _cmd = new SqlCommand("SELECT * FROM miscellaneous WHERE id_mis=@id_mis");
            _cmd.Parameters.Add("id_mis", SqlDbType.VarChar).Value = idMis;
            _ds = _sqlins.Loadd(_cmd, "LoadMiscal", "local");
            if (_ds.Tables[0].Rows.Count > 0)
            {
                // Stored paths are relative to the application's startup folder.
                var f = Application.StartupPath + "\\" + @_ds.Tables[0].Rows[0]["filePath"];
                if (File.Exists(f) == false)
                {
                    _sqlins.MSG(" فایل یافت نشد", '2');
                    pnlReDownload.Show();
                    timer2.Enabled = true;
                    return;
                }
                // Keeps the text from the last dot on, so "media\a.mp4" becomes ".mp4". Only .mp4
                // and .jpg are shown; any other extension only brings up the strip.
                f = f.Substring(f.LastIndexOf("."), f.Length - f.LastIndexOf("."));

                if (f.ToLower() == ".mp4")
                {
                    // Closing first stops the media that was playing before the new URL is set.
                    moviePlayer.close();
                    moviePlayer.URL = Application.StartupPath + "\\" +
                                      @_ds.Tables[0].Rows[0]["filePath"];
                    moviePlayer.Show();
                }
                else if (f.ToLower() == ".jpg")
                {
                    // The player stops and hides, so that a video chosen after the picture plays.
                    moviePlayer.close();
                    moviePlayer.Hide();
                    var img = Image.FromFile(Application.StartupPath + "\\" +
                                             @_ds.Tables[0].Rows[0]["filePath"]);

                    int Width = Screen.PrimaryScreen.Bounds.Width;
                    int Height = Screen.PrimaryScreen.Bounds.Height;

                    // The picture shown before goes, with the file it holds open.
                    if (_picShown != null)
                    {
                        _picShown.Image.Dispose();
                        _picShown.Dispose();
                    }
                    var pic = _picShown = new PictureBox();
                    pic.Image = img;
                    // Width-to-height ratio. When the image is larger than the screen in either
                    // direction, its width becomes the screen width minus 100 and its height
                    // follows the ratio: a 4000x2000 image on a 1920-wide screen gives 1820x910.
                    double Div = (double)img.Width / (double)img.Height;
                    if (img.Width > Width || img.Height > Height)
                    {
                        pic.Width = Width - 100;
                        pic.Height = int.Parse(Math.Round(pic.Width / Div).ToString());
                    }
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Centred on the primary screen.
                    pic.Left = Width / 2 - pic.Width / 2;
                    pic.Top = Height / 2 - pic.Height / 2;
                    Controls.Add(pic);
                    // Behind the form's own controls.
                    Controls.SetChildIndex(pic, Controls.GetChildIndex(picClose) + 1);
                }
                // Reached after every found file, so the strip appears and timer2 hides it 5000 ms
                // later.
                pnlReDownload.Show();
                timer2.Enabled = true;
            }
            else
            {
                _sqlins.MSG("برای این قسمت فیلم آموزشی وجود ندارد", '2');
                Close();
            }
        }

        /// <summary>
        /// Lays the controls out around the centre of the primary screen. On 1920x1080 the centre
        /// is (960,540), the arrows sit at top 805 with left 520 and 1372, and the bar starts at
        /// 570 with width 1372 - 520 - 70 = 782. It runs at load and again after the player is
        /// recreated.
        /// </summary>
        private void LoacateControls()
        {
            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            centerScreen = new Point(Screen.PrimaryScreen.Bounds.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2);

            picNext.Top = picBack.Top = centerScreen.Y + 265;
            picBack.Left = centerScreen.X - 440;
            picNext.Left = centerScreen.X + 412;
            pnlBar.Top = picNext.Top - 10;
            pnlcover.Left = pnlBar.Left = picBack.Left + 50;
            pnlcover.Width = pnlBar.Width = picNext.Left - picBack.Left - 70;
            // Overlaps the bottom 17 px of the 170 px bar.
            pnlcover.Top = pnlBar.Top + pnlBar.Height - 17;
            moviePlayer.Size = new Size(720, 480);
            // A 720x480 player placed so that its middle falls near the screen centre.
            moviePlayer.Location = new Point(centerScreen.X - 356, centerScreen.Y - 264);
            lblReDownload.Left = centerScreen.X - lblReDownload.Width / 2;
            picRedownload.Left = lblReDownload.Left - picRedownload.Width - 30;
        }

        /// <summary>
        /// Runs on _tSetBack, and Invoke sets the image on the thread that owns the form.
        /// </summary>
        private void SetBackGround()
        {
            Invoke((MethodInvoker)delegate ()
            {
                BackgroundImage = Image.FromFile(string.Format("{0}\\Images\\{1}",
                    Application.StartupPath, "Miscellaneous.png"));
            });
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each click restarts the counter, giving up to 60 steps of 10 px to the right.
        /// </summary>
        private void picNext_Click(object sender, EventArgs e)
        {
            _direction = "r";
            _longTime = 1;
            _eass = 10;
            timer1.Enabled = true;
        }

        private void picBack_Click(object sender, EventArgs e)
        {
            // Ignored when the strip is already within 11 px of its left end.
            if (pnlBar.HorizontalScroll.Value <= 11) return;
            _direction = "l";
            _longTime = 1;
            _eass = 10;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Going left, the strip snaps to 0 and stops once within 10 px. A scroll value past the
        /// allowed range throws, and the exception is swallowed, so the timer runs on until the
        /// counter passes 60.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_direction == "r")
                {
                    pnlBar.HorizontalScroll.Value += _eass;
                }
                else if (pnlBar.HorizontalScroll.Value <= 10)
                {
                    timer1.Enabled = false;
                    pnlBar.HorizontalScroll.Value = 0;
                }
                else
                {
                    pnlBar.HorizontalScroll.Value -= _eass;
                }
                _longTime++;
                if (_longTime > 60)
                {
                    timer1.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void MiscellaneousList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The media player is released when the form closes.
            moviePlayer.Dispose();
        }

        /// <summary>
        /// Hides the strip and then disables itself. The designer also enables it, so its first
        /// tick comes 5000 ms after the form is built.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            pnlReDownload.Hide();
            timer2.Enabled = false;
        }

        /// <summary>
        /// Opens the download dialog modally for the clicked id, then replaces the player with a
        /// new instance. LoacateControls has to run after that to give the new player its size and
        /// place before the file loads again.
        /// </summary>
        private void picRedownload_Click(object sender, EventArgs e)
        {
            var sCd = new FormForBackTransparent(new ShowContentDownload(idClicked, "misc"));
            sCd.ShowDialog();
            moviePlayer.Dispose();
            moviePlayer = new AxWindowsMediaPlayer();
            Controls.Add(moviePlayer);
            // Where the old player stood: in front of the pictures.
            Controls.SetChildIndex(moviePlayer, Controls.GetChildIndex(pnlBar));
            LoacateControls();
            LoadFile(idClicked);
            pnlReDownload.Hide();
        }

        private void picRedownloadExit_Click(object sender, EventArgs e)
        {
            pnlReDownload.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. LoacateControls replaces most of these positions at load, and the
        /// player stays hidden until an .mp4 is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MiscellaneousList));
            picClose = new PictureBox();
            picBack = new PictureBox();
            picNext = new PictureBox();
            pnlBar = new Panel();
            moviePlayer = new AxWindowsMediaPlayer();
            pnlcover = new Panel();
            timer1 = new System.Windows.Forms.Timer(components);
            toolTip1 = new ToolTip(components);
            pnlReDownload = new Panel();
            picRedownload = new PictureBox();
            lblReDownload = new LabelX();
            picRedownloadExit = new PictureBox();
            timer2 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)picClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picBack).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picNext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)moviePlayer).BeginInit();
            pnlReDownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picRedownload).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picRedownloadExit).BeginInit();
            SuspendLayout();
            // picClose
            picClose.BackColor = Color.Transparent;
            picClose.Cursor = Cursors.Hand;
            picClose.Image = Resources.exit_01;
            picClose.Location = new Point(1170, 8);
            picClose.Name = "picClose";
            picClose.Size = new Size(31, 31);
            picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            picClose.TabIndex = 18;
            picClose.TabStop = false;
            picClose.Click += picClose_Click;
            // picBack
            picBack.BackColor = Color.Transparent;
            picBack.Cursor = Cursors.Hand;
            picBack.Image = Resources.MiscellaneousBack;
            picBack.Location = new Point(32, 782);
            picBack.Name = "picBack";
            picBack.Size = new Size(37, 70);
            picBack.SizeMode = PictureBoxSizeMode.AutoSize;
            picBack.TabIndex = 0;
            picBack.TabStop = false;
            picBack.Click += picBack_Click;
            // picNext
            picNext.BackColor = Color.Transparent;
            picNext.Cursor = Cursors.Hand;
            picNext.Image = Resources.MiscellaneousNext;
            picNext.Location = new Point(1013, 755);
            picNext.Name = "picNext";
            picNext.Size = new Size(37, 70);
            picNext.SizeMode = PictureBoxSizeMode.AutoSize;
            picNext.TabIndex = 0;
            picNext.TabStop = false;
            picNext.Click += picNext_Click;
            // pnlBar
            pnlBar.AutoScroll = true;
            pnlBar.BackColor = Color.Transparent;
            pnlBar.Location = new Point(77, 698);
            pnlBar.Name = "pnlBar";
            pnlBar.Size = new Size(767, 170);
            pnlBar.TabIndex = 19;
            // moviePlayer
            moviePlayer.Enabled = true;
            moviePlayer.Location = new Point(32, 260);
            moviePlayer.Name = "moviePlayer";
            moviePlayer.OcxState = (AxHost.State)resources.GetObject("moviePlayer.OcxState");
            moviePlayer.Size = new Size(135, 347);
            moviePlayer.TabIndex = 21;
            moviePlayer.Visible = false;
            // pnlcover
            pnlcover.BackColor = Color.Transparent;
            pnlcover.Location = new Point(12, 883);
            pnlcover.Name = "pnlcover";
            pnlcover.Size = new Size(767, 17);
            pnlcover.TabIndex = 22;
            // timer1
            timer1.Interval = 2;
            timer1.Tick += timer1_Tick;
            // pnlReDownload
            pnlReDownload.BackColor = Color.FromArgb(50, 36, 109, 109);
            pnlReDownload.Controls.Add(picRedownload);
            pnlReDownload.Controls.Add(lblReDownload);
            pnlReDownload.Controls.Add(picRedownloadExit);
            pnlReDownload.Dock = DockStyle.Bottom;
            pnlReDownload.Location = new Point(0, 784);
            pnlReDownload.Name = "pnlReDownload";
            pnlReDownload.Size = new Size(1213, 63);
            pnlReDownload.TabIndex = 23;
            pnlReDownload.Visible = false;
            // picRedownload
            picRedownload.BackColor = Color.Transparent;
            picRedownload.Cursor = Cursors.Hand;
            picRedownload.Image = Resources.ReDownloadSmall;
            picRedownload.Location = new Point(363, 3);
            picRedownload.Name = "picRedownload";
            picRedownload.Size = new Size(38, 50);
            picRedownload.SizeMode = PictureBoxSizeMode.AutoSize;
            picRedownload.TabIndex = 19;
            picRedownload.TabStop = false;
            picRedownload.Click += picRedownload_Click;
            // lblReDownload
            lblReDownload.AutoSize = true;
            lblReDownload.BackColor = Color.Transparent;
            lblReDownload.Font = new Font(PublicOverProject.fonts.Families[0], 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblReDownload.ForeColor = Color.White;
            lblReDownload.Location = new Point(407, 7);
            lblReDownload.Name = "lblReDownload";
            lblReDownload.Size = new Size(429, 25);
            lblReDownload.TabIndex = 18;
            lblReDownload.Text = "اگر این بخش به درستی نمایش داده نمی شود، دوباره آن را دانلود نمایید.";
            // picRedownloadExit
            picRedownloadExit.BackColor = Color.Transparent;
            picRedownloadExit.Cursor = Cursors.Hand;
            picRedownloadExit.Image = Resources.exit_ReDownload;
            picRedownloadExit.Location = new Point(6, 5);
            picRedownloadExit.Name = "picRedownloadExit";
            picRedownloadExit.Size = new Size(27, 27);
            picRedownloadExit.SizeMode = PictureBoxSizeMode.AutoSize;
            picRedownloadExit.TabIndex = 17;
            picRedownloadExit.TabStop = false;
            picRedownloadExit.Click += picRedownloadExit_Click;
            // timer2
            timer2.Enabled = true;
            timer2.Interval = 5000;
            timer2.Tick += timer2_Tick;
            // MiscellaneousList
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(135, 81, 158);
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(1213, 847);
            Controls.Add(pnlReDownload);
            Controls.Add(pnlcover);
            Controls.Add(moviePlayer);
            Controls.Add(pnlBar);
            Controls.Add(picBack);
            Controls.Add(picNext);
            Controls.Add(picClose);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            Name = "MiscellaneousList";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            WindowState = FormWindowState.Maximized;
            FormClosing += MiscellaneousList_FormClosing;
            Load += MiscellaneousList_Load;
            ((System.ComponentModel.ISupportInitialize)picClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)picBack).EndInit();
            ((System.ComponentModel.ISupportInitialize)picNext).EndInit();
            ((System.ComponentModel.ISupportInitialize)moviePlayer).EndInit();
            pnlReDownload.ResumeLayout(false);
            pnlReDownload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picRedownload).EndInit();
            ((System.ComponentModel.ISupportInitialize)picRedownloadExit).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
