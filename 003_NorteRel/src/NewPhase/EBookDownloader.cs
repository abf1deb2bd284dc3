/*
 * Lists the e-books for the current Student.Paye in a borderless, full-screen form and downloads
 * the chosen one into a flip folder under the startup folder. On load, a background thread queries
 * the ebook table. It adds one panel per row to pnlMain, each with a clickable label and a hidden
 * marker picture, and shows the marker when the file already exists locally. Clicking a label
 * stores its file name in _bookName and its panel in pnlClicked, disables the book panels and
 * starts DownloadFile on another thread. WebClient events then drive the progress bar, and the
 * completion handler re-enables the panels before it shows the marker or deletes the partial file.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
using System.Linq;
using System.Drawing;
using NorteRel.Properties;


namespace NorteRel.NewPhase
{
    public class EBookDownloader : Form
    {
        private SqlCommand _cmd;
        private DataSet _ds;
        private Thread _tDownload;
        /// <summary>
        /// Carries the clicked row's filename value from lnkBook_Click to DownloadFile and to the
        /// completion handler, and both build the same local path from it.
        /// </summary>
        private string _bookName = string.Empty;
        private string tempFileName;
        private WebClient _webClient;
        private Thread _tCheck;
        /// <summary>
        /// Panel that holds the clicked label; the completion handler searches it for the marker
        /// picture to show.
        /// </summary>
        private Panel pnlClicked;
        private readonly PublicClass _sqlIns = new PublicClass();

        private System.ComponentModel.IContainer components;
        private ProgressBar progressBar1;
        private DevComponents.DotNetBar.LabelX lblWaiting;
        private DevComponents.DotNetBar.LabelX lblPercent;
        private Panel pnlMain;
        private PictureBox picClose;
        private Panel pnlDownloadProgress;
        private PictureBox picLoad;
        private Label lblMessage;
        private DevComponents.DotNetBar.LabelX lblBottomMessgae;
        private ToolTip toolTip1;

        public EBookDownloader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on _tDownload. Each failed check calls RestoreToDeault so the panels disabled by
        /// lnkBook_Click are enabled again. Otherwise the transfer continues asynchronously and
        /// this thread returns as soon as it has started it.
        /// </summary>
        private void DownloadFile(object obj)
        {
            if (!_sqlIns.CheckInternet())
            {
                _sqlIns.MSG(Resources.errorInternet, '1');
                RestoreToDeault();
                return;
            }
            if (!Directory.Exists(Path.Combine(Application.StartupPath, "flip")))
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "flip"));
            // Remote and local names share _bookName, so a book whose filename is X is saved as
            // flip\X.exe under the startup folder; Student.Paye picks the remote folder.
            string url = String.Format("http://www.ebooks.example/flip/{0}/{1}.exe", Student.Paye, _bookName);
            string path = String.Format("{0}\\flip\\{1}.exe", Application.StartupPath, _bookName);
            if (!_sqlIns.CheckFileExist(url))
            {
                _sqlIns.MSG(" این فایل در سرور یافت نشد", '1');
                RestoreToDeault();
                return;
            }
            _webClient = new WebClient();
            _webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
            _webClient.DownloadProgressChanged += ss_DownloadProgressChanged;
            // Progress and completion arrive through the two handlers attached just above, which
            // must be hooked before this call.
            _webClient.DownloadFileAsync(new Uri(url), path);

        }

        void ss_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            long bytesIn = e.BytesReceived;
            int prog = e.ProgressPercentage;
            long totalbyets = e.TotalBytesToReceive;
            try
            {
                // Received bytes are shown in megabytes rounded to two places: 5,767,168 bytes
                // gives 5767168 / 1024 / 1024 = 5.5, so at 42 percent the label reads 5.5MB : 42%.
                string sp = float.Parse(Math.Round((bytesIn / 1024f / 1024f), 2).ToString()).ToString();
                lblPercent.PribemexSetStringText(sp + "MB : " + prog + "%");


                progressBar1.Invoke(new MethodInvoker(() => { progressBar1.Value = prog; }));
            }
            catch (Exception)
            {

                // Any failure while updating the display cancels the transfer. WebClient then
                // raises the completion event with Cancelled set, and the handler deletes the
                // partial file.
                _webClient.CancelAsync();

            }

        }

        void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {


            // The reset runs first for every outcome, so the book panels come back and the bar
            // returns to 0 whether or not the download worked.
            RestoreToDeault();
            if (e.Error != null || e.Cancelled)
            {
                try
                {
                    // Deletes the incomplete file at the same path DownloadFile wrote to; a failed
                    // delete is ignored.
                    File.Delete(String.Format("{0}\\flip\\{1}.exe", Application.StartupPath, _bookName));
                }
                catch (Exception)
                {
                }
                return;
            }
            // The marker is searched for only inside the clicked panel, matched by AccessibleName,
            // which holds the same filename the label carried.
            foreach (Control c in pnlClicked.Controls)
                if (c is PictureBox && c.AccessibleName == _bookName)
                {
                    c.PribemexVisible(true);
                    break;
                }
        }

        /// <summary>
        /// Re-enables each Panel child of pnlMain, hides the waiting and percent labels and zeroes
        /// the bar. It is reached from the download thread as well as from event handlers, hence
        /// the InvokeRequired branch; any exception is swallowed.
        /// </summary>
        private void RestoreToDeault()
        {
            try
            {
                foreach (Control c in pnlMain.Controls)
                {
                    if (c is Panel)
                        c.PribemexEnable(true);

                }
                lblWaiting.PribemexVisible(false);
                lblWaiting.PribemexSetStringText("لطفاً کمی صبر کنید");
                lblPercent.PribemexVisible(false);

                if (progressBar1.InvokeRequired)
                    progressBar1.Invoke(new MethodInvoker(() => { progressBar1.Value = 0; }));
                else
                    progressBar1.Value = 0;

            }
            catch (Exception)
            {
            }

        }

        private void EBookDownloader_Load(object sender, EventArgs e)
        {
            Point p = _sqlIns.GetCenterScreen();
            // Centres pnlMain vertically on the GetCenterScreen point, lifted by 30: with a height
            // of 513 and a centre Y of 424, Top = 424 - (256 + 30) = 138.
            pnlMain.Top = p.Y - (pnlMain.Height / 2 + 30);
            pnlDownloadProgress.Left = pnlMain.Left = p.X - pnlMain.Width / 2;
            lblBottomMessgae.Top = pnlMain.Top + pnlMain.Height + 10;
            lblBottomMessgae.Left = pnlMain.Left;
            picClose.Location = _sqlIns.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            pnlDownloadProgress.Width = this.Width - 20;
            // This Left replaces the one assigned above, so the progress panel sits 10 from the
            // edge, spans the form width less 20 and lies 20 below the bottom message.
            pnlDownloadProgress.Left = 10;
            pnlDownloadProgress.Top = lblBottomMessgae.Top + lblBottomMessgae.Height + 20;
            picClose.BringToFront();
            // Books load on a separate thread while picLoad stays visible.
            _tCheck = new Thread(CheckBooks);

            _tCheck.Start();

        }

        private void CheckBooks(object obj)
        {
            try
            {
                if (!_sqlIns.CheckInternet())
                {//When InternetConnection is not available
                    _sqlIns.MSG(Resources.errorInternet, '2');
                    picLoad.PribemexVisible(false);
                    return;
                }

                _cmd =
                   new SqlCommand("SELECT * FROM ebook WHERE paye=@paye");

                _cmd.Parameters.Add("paye", System.Data.SqlDbType.VarChar).Value = Student.Paye;

                _ds = _sqlIns.Loadd(_cmd, "LoadBooks", "web2");

                // With no rows, the no-books message appears and the loop below adds nothing.
                if (_ds.Tables[0].Rows.Count <= 0)
                {
                    lblMessage.PribemexVisible(true);
                }
                // Vertical position of the next book panel: each panel is 64 high with a 10-pixel
                // gap, so rows sit at 13, 87, 161 and so on.
                int top = 13;


                for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
                    // The label text combines title and hajm. AccessibleName holds filename, which
                    // the click handler and the download use to name both the remote and the local
                    // file.
                    Label lnkBook = new Label
                    {
                        Text = string.Format("{0}( {1} مگابایت )", _ds.Tables[0].Rows[i]["title"], _ds.Tables[0].Rows[i]["hajm"]),
                        Location = new Point(6, 20),
                        AutoSize = false,
                        Size = new Size(432, 29),
                        Font = new Font(PublicOverProject.fonts.Families[0], 14F),
                        AccessibleName = _ds.Tables[0].Rows[i]["filename"].ToString(),
                        AccessibleDescription = _ds.Tables[0].Rows[i]["title"].ToString(),
                        Cursor = Cursors.Hand,
                    };
                    lnkBook.Click += lnkBook_Click;
                    Panel pnlBook = new Panel
                    {
                        Size = new Size(487, 64),
                        BackColor = Color.Transparent,
                        Left = pnlMain.Width / 2 - 244,
                        Top = top,
                        BackgroundImage = i%2==0?Resources.BackYellow:Resources.BackGreen,
                        
                    };
                    // The marker starts hidden, 10 pixels right of the label: Left = 6 + 432 + 10
                    // = 448 and Top = 20 - 3 = 17.
                    PictureBox pb = new PictureBox
                                        {
                                            Top = lnkBook.Top - 3,
                                            SizeMode = PictureBoxSizeMode.AutoSize,
                                            Left = lnkBook.Left + lnkBook.Width + 10,
                                            AccessibleName = _ds.Tables[0].Rows[i]["filename"].ToString(),
                                            Image = Resources.select,
                                            Visible = false
                                        };
                    toolTip1.SetToolTip(pb,"دانلود شده");
                    pnlBook.Controls.Add(lnkBook);
                    pnlBook.Controls.Add(pb);

                    top += pnlBook.Height + 10;
                    // The panel is added to pnlMain through Invoke, on the thread that owns
                    // pnlMain.
                    pnlMain.Invoke(new MethodInvoker(() =>
                                                         {

                                                             pnlMain.Controls.Add(pnlBook);

                                                         }));
                    // Books already present at flip\filename.exe get their marker shown straight
                    // away.
                    if (File.Exists(String.Format("{0}\\flip\\{1}.exe", Application.StartupPath, _ds.Tables[0].Rows[i]["filename"])))
                    {
                        pb.PribemexVisible(true);
                    }

                }
            }
            catch (Exception ex)
            {
                _sqlIns.MSG(ex.Message, '1');

            }
            // The loading picture is hidden after success and after a caught exception alike.
            picLoad.PribemexVisible(false);

        }

        private void lnkBook_Click(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            _bookName = lb.AccessibleName;
            tempFileName = lb.Text;
            // Finds the panel whose children include the clicked label. The break ends only the
            // inner loop, so the outer scan still runs over the remaining panels.
            foreach (Control c in pnlMain.Controls)
            {

                if (c is Panel)
                {
                    foreach (Control ct in c.Controls)
                    {


                        if (ct is Label)
                        {
                            if (ct == lb)
                            {
                                pnlClicked = (Panel)c;
                                break;
                            }
                        }
                    }
                }
            }
            // The else binds to the inner if. When the file exists and the answer is not No, the
            // old file is deleted before downloading again. A failed delete stops here, with a
            // special message when the exception text contains access.
            if (File.Exists(String.Format("{0}\\flip\\{1}.exe", Application.StartupPath, _bookName)))
                if (_sqlIns.MSG("فایل مربوط به این کتاب در سیستم شما وجود دارد، آیا می خواهید آن را دوباره دانلود کنید؟", 2) == DialogResult.No)
                    return;
                else
                {
                    try
                    {
                        File.Delete(String.Format("{0}\\flip\\{1}.exe", Application.StartupPath, _bookName));
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.ToLower().Contains("access"))
                            _sqlIns.MSG("مجوز دسترسی برای حذف فایل زیر وجود ندارد" + Environment.NewLine + string.Format("{0}\\flip\\{1}.exe", Application.StartupPath, _bookName), '2');
                        else
                            _sqlIns.MSG(ex.Message, '1');
                        return;
                    }
                }
            lblWaiting.Show();
            lblPercent.Show();
            // Disabling the book panels blocks another click until RestoreToDeault enables them
            // again.
            foreach (Control c in pnlMain.Controls)
            {
                if (c is Panel)
                    c.Enabled = false;

            }
            // DownloadFile runs on a new thread, so its internet and server checks do not block
            // the form.
            _tDownload = new Thread(DownloadFile);
            _tDownload.Start();

        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: pnlMain starts with only lblMessage and picLoad, pnlDownloadProgress
        /// holds the bar and both labels, and the form is borderless, maximised and right-to-left.
        /// Several positions set here are replaced in EBookDownloader_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar1 = new ProgressBar();
            this.lblWaiting = new DevComponents.DotNetBar.LabelX();
            this.lblPercent = new DevComponents.DotNetBar.LabelX();
            this.pnlMain = new Panel();
            this.lblMessage = new Label();
            this.picLoad = new PictureBox();
            this.picClose = new PictureBox();
            this.pnlDownloadProgress = new Panel();
            this.lblBottomMessgae = new DevComponents.DotNetBar.LabelX();
            this.toolTip1 = new ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlDownloadProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = AnchorStyles.Top;
            this.progressBar1.Location = new Point(102, 28);
            this.progressBar1.Margin = new Padding(4, 3, 4, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(508, 18);
            this.progressBar1.TabIndex = 1;
            // 
            // lblWaiting
            // 
            this.lblWaiting.Anchor = AnchorStyles.Top;
            this.lblWaiting.Font = new Font(PublicOverProject.fonts.Families[0], 10F);
            this.lblWaiting.ForeColor = Color.Black;
            this.lblWaiting.Location = new Point(102, 3);
            this.lblWaiting.Margin = new Padding(3, 2, 3, 2);
            this.lblWaiting.Name = "lblWaiting";
            this.lblWaiting.Size = new Size(212, 21);
            this.lblWaiting.TabIndex = 2;
            this.lblWaiting.Text = "لطفاً کمی صبر کنید";
            this.lblWaiting.Visible = false;
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = AnchorStyles.Top;
            this.lblPercent.Font = new Font(PublicOverProject.fonts.Families[0], 10F);
            this.lblPercent.ForeColor = Color.Black;
            this.lblPercent.Location = new Point(398, 3);
            this.lblPercent.Margin = new Padding(3, 2, 3, 2);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(157, 21);
            this.lblPercent.TabIndex = 2;
            this.lblPercent.Text = "لطفاً کمی صبر کنید";
            this.lblPercent.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = Color.Transparent;
            this.pnlMain.BackgroundImageLayout = ImageLayout.Center;
            this.pnlMain.Controls.Add(this.lblMessage);
            this.pnlMain.Controls.Add(this.picLoad);
            this.pnlMain.Location = new Point(364, 135);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(616, 513);
            this.pnlMain.TabIndex = 5;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font(PublicOverProject.fonts.Families[0], 14F);
            this.lblMessage.Location = new Point(139, 285);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(263, 29);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.Text = "برای پایه ی شما هیچ کتابی یافت نشد";
            this.lblMessage.Visible = false;
            // 
            // picLoad
            // 
            this.picLoad.Image = Resources.LeageLoad;
            this.picLoad.Location = new Point(222, 232);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new Size(160, 24);
            this.picLoad.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picLoad.TabIndex = 7;
            this.picLoad.TabStop = false;
            // 
            // picClose
            // 
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Cursor = Cursors.Hand;
            this.picClose.Image = Resources.exit_01;
            this.picClose.Location = new Point(1290, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(31, 31);
            this.picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 18;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            // 
            // pnlDownloadProgress
            // 
            this.pnlDownloadProgress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlDownloadProgress.BackColor = Color.Transparent;
            this.pnlDownloadProgress.Controls.Add(this.lblWaiting);
            this.pnlDownloadProgress.Controls.Add(this.lblPercent);
            this.pnlDownloadProgress.Controls.Add(this.progressBar1);
            this.pnlDownloadProgress.Location = new Point(236, 654);
            this.pnlDownloadProgress.Name = "pnlDownloadProgress";
            this.pnlDownloadProgress.Size = new Size(744, 55);
            this.pnlDownloadProgress.TabIndex = 19;
            // 
            // lblBottomMessgae
            // 
            this.lblBottomMessgae.BackColor = Color.Transparent;
            this.lblBottomMessgae.ForeColor = Color.Black;
            this.lblBottomMessgae.Location = new Point(354, 607);
            this.lblBottomMessgae.Margin = new Padding(3, 2, 3, 2);
            this.lblBottomMessgae.Name = "lblBottomMessgae";
            this.lblBottomMessgae.Size = new Size(616, 42);
            this.lblBottomMessgae.TabIndex = 20;
            this.lblBottomMessgae.Text = "این بخش تنها برای دانلود کتاب می باشد. برای اجرای هر کتاب، به بخش آموزش آن درس مراجعه کنید";
            this.lblBottomMessgae.WordWrap = true;
            // 
            // EBookDownloader
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(51, 153, 153);
            this.BackgroundImage = Resources.E_book_back;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(1333, 849);
            this.Controls.Add(this.lblBottomMessgae);
            this.Controls.Add(this.pnlDownloadProgress);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.Font = new Font(PublicOverProject.fonts.Families[0], 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "EBookDownloader";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EBookDownloader";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.EBookDownloader_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlDownloadProgress.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
