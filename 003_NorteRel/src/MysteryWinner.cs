/*
 * Shows the users recorded as winners of one mystery, identified by the id passed to the
 * constructor. On load the form centres its list panel on the primary screen and starts a
 * background thread that checks the connection, queries the "web2" source and reports progress in
 * label1. That thread sets the done flag only once rows have arrived, and the one-second timer
 * polls the flag. When it is set, the timer builds one clickable row per winner and then stops
 * itself. Clicking a name opens that user's public profile.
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
    public class MysteryWinner : Form
    {

        #region CampVariablies
        private SqlCommand _cmd;
        private DataSet _ds;
        private readonly PublicClass _sqlins = new PublicClass();
        /// <summary>
        /// Mystery id that the background query filters on; it is fixed for the life of the form.
        /// </summary>
        private readonly string _idMystery;
        private Thread _tRead;
        private ThreadStart _tReadStart;
        #endregion
        /// <summary>
        /// Hand-off flag between the loader thread and the timer; it becomes true only after _ds
        /// has been filled with at least one row.
        /// </summary>
        bool done;

        private IContainer components;
        private System.Windows.Forms.Timer timer1;
        private PictureBox picClose;
        private Label label1;
        private Panel pnlContainer;

        public MysteryWinner(string idMystery)
        {
            _idMystery = idMystery;
            InitializeComponent();
        }

        /// <summary>
        /// Centres pnlContainer on the primary screen with small offsets, e.g. 1920x1080 gives Top
        /// 540-221+20=339 and Left 960-228-35=697. It then puts label1 55 px below the panel and
        /// starts the loader.
        /// </summary>
        private void MysteryWinner_Load(object sender, EventArgs e)
        {
            var point = new Point(Screen.PrimaryScreen.Bounds.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2);
            pnlContainer.Top = point.Y - pnlContainer.Height / 2 + 20;
            pnlContainer.Left = point.X - pnlContainer.Width / 2 - 35;
            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            label1.Left = pnlContainer.Left;
            label1.Top = pnlContainer.Top + pnlContainer.Height + 55;

            // The query runs off the UI thread so the form appears before the server answers; the
            // timer picks up the result.
            _tReadStart = new ThreadStart(LoadMystery);
            _tRead = new Thread(_tReadStart);
            _tRead.Start();
        }

        /// <summary>
        /// Updates label1 at each stage: connecting, no internet, no winners, or success. Only the
        /// success branch sets done, so the list is never built for an empty result. Any
        /// exception's message is shown in label1.
        /// </summary>
        private void LoadMystery()
        {
            try
            {
                label1.PribemexSetStringText("در حال اتصال به سرور");
                if (_sqlins.CheckInternet())
                {
                    // The join keeps only answers with result '1' for this mystery and adds the
                    // answering user's row, which supplies name, lname and id.
                    _cmd =
                        new SqlCommand(
                            "SELECT mystery_answer.*, users.* FROM mystery_answer INNER JOIN users ON users.id=mystery_answer.studentid WHERE id_mystery=@id_mystery AND result='1'");
                    _cmd.Parameters.Add("id_mystery", SqlDbType.VarChar).Value = _idMystery;
                    _ds = _sqlins.Loadd(_cmd, "LoadWinner", "web2");
                    if (_ds.Tables[0].Rows.Count > 0)
                    {
                        done = true;
                        label1.PribemexSetStringText("اتصال به سرور کامل شد");
                    }
                    else label1.PribemexSetStringText("نام هیچ شخصی به عنوان برنده وارد نشده است.");
                }
                else label1.PribemexSetStringText(Resources.errorInternet);
            }
            catch (Exception ex)
            {
                label1.Text = ex.Message;
            }
        }

        /// <summary>
        /// Does nothing until done is true. The timer is disabled only after the rows are built, so
        /// it keeps ticking every second while loading is pending or has failed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!done) return;
            try
            {
                for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
                    // Row colours alternate by index: even rows (0, 2, ...) get the darker orange
                    // and odd rows the lighter one.
                    var pnl = new Panel
                    {
                        Dock = DockStyle.Top,
                        Height = 30,
                        BackColor =
                            i%2 == 0 ? Color.FromArgb(255, 204, 102) : Color.FromArgb(253, 224, 166)
                    };
                    // The user id is stored in AccessibleName so the shared click handler can tell
                    // which profile to open.
                    var lbl = new LabelX
                    {
                        Text = _ds.Tables[0].Rows[i]["name"] + " " + _ds.Tables[0].Rows[i]["lname"],
                        AccessibleName = _ds.Tables[0].Rows[i]["id"].ToString(),
                        Width = pnlContainer.Width - 30,
                        Height = 30,
                        Location = new Point(15, 0),
                        ForeColor = Color.FromArgb(116, 85, 9),
                        Font =
                            new Font(PublicOverProject.fonts.Families[0], 12f, FontStyle.Regular,
                                GraphicsUnit.Point, 0)
                    };
                    lbl.Click += lbllnk_Click;
                    pnl.Controls.Add(lbl);
                    // Each top-docked control added later is placed above the earlier ones, so the
                    // first winner ends up lowest. Each row is followed by a 10 px white spacer
                    // that shows above it.
                    pnlContainer.Controls.Add(pnl);
                    var bblock = new Panel
                    {
                        BackColor = Color.White,
                        Dock = DockStyle.Top,
                        Height = 10
                    };
                    pnlContainer.Controls.Add(bblock);
                }
            }
            catch (Exception exc)
            {
                // A build error is shown in the window title, and the timer is still switched off
                // below.
                Text = exc.Message;
            }
            timer1.Enabled = false;
        }

        /// <summary>
        /// Opens a non-modal profile window for the clicked name, using the id stored when the row
        /// was built.
        /// </summary>
        private void lbllnk_Click(object sender, EventArgs e)
        {
            var business = new PublicProfile(((LabelX)sender).AccessibleName);
            business.Show();
        }

        private void picClose_Click(object sender, EventArgs e)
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
            components = new Container();
            var resources = new ComponentResourceManager(typeof(MysteryWinner));
            timer1 = new System.Windows.Forms.Timer(components);
            picClose = new PictureBox();
            label1 = new Label();
            pnlContainer = new Panel();
            ((ISupportInitialize)picClose).BeginInit();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
            // 
            // picClose
            // 
            picClose.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            picClose.BackColor = Color.Transparent;
            picClose.Cursor = Cursors.Hand;
            picClose.Image = Resources.exit_01;
            picClose.Location = new Point(492, 8);
            picClose.Name = "picClose";
            picClose.Size = new Size(31, 31);
            picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            picClose.TabIndex = 19;
            picClose.TabStop = false;
            picClose.Click += picClose_Click;
            // 
            // label1
            // 
            label1.BackColor = Color.White;
            label1.Font = new Font(PublicOverProject.fonts.Families[0], 10f);
            label1.Location = new Point(43, 592);
            label1.Name = "label1";
            label1.Size = new Size(467, 21);
            label1.TabIndex = 20;
            label1.Text = "label1";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlContainer
            // 
            pnlContainer.AutoScroll = true;
            pnlContainer.BackColor = Color.White;
            pnlContainer.Location = new Point(43, 95);
            pnlContainer.Name = "pnlContainer";
            pnlContainer.Size = new Size(457, 443);
            pnlContainer.TabIndex = 21;
            // 
            // MysteryWinner
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(135, 81, 158);
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(538, 626);
            Controls.Add(pnlContainer);
            Controls.Add(label1);
            Controls.Add(picClose);
            DoubleBuffered = true;
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            Name = "MysteryWinner";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "برندگان معما";
            WindowState = FormWindowState.Maximized;
            Load += MysteryWinner_Load;
            ((ISupportInitialize)picClose).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
