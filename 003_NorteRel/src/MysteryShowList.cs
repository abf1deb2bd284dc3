/*
 * Lists every mystery in the local database, highest id first, as rows built at run time inside
 * pnlMain. Each row shows the date, the question and three icons that open the answer, winners and
 * content dialogs for that row. Each icon stores the mystery id in AccessibleName, and the click
 * handlers read it back to open the matching form. On load, a worker thread sets the background,
 * the close icon and panel are placed around the screen centre, the rows are built, and a narrow
 * panel is laid over pnlMain's left edge.
 */
using System;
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
    public partial class MysteryShowList : Form
    {
        private SqlCommand _cmd;

        private DataSet _ds;
        private readonly Sqlcls _Sqlins = new Sqlcls();
        private Thread _tSetBack;

        public MysteryShowList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same pattern as the content form: the worker thread marshals the background assignment
        /// to the UI thread through Invoke.
        /// </summary>
        private void SetBackGround()
        {
            Invoke((MethodInvoker) delegate
            {
                BackgroundImage =
                    Image.FromFile(String.Format(@"{0}\Images\{1}", Application.StartupPath, @"Moama.png"));
            });
        }
        private void MysteryShowList_Load(object sender, EventArgs e)
        {
            _tSetBack = new Thread(SetBackGround);
            _tSetBack.Start();

            picClose.Location = _Sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            var start = new Point(Screen.PrimaryScreen.Bounds.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2);
            // For a 1920×1080 screen the centre is (960,540), so pnlMain is placed at (630,310).
            pnlMain.Location = new Point(start.X - 330, start.Y - 230);
            // Rows are built before the mask because the mask copies pnlMain's final position and
            // height.
            LoadGrid();
            // A 30 px wide near-white panel starting 13 px left of pnlMain. Brought to the front,
            // it covers pnlMain's leftmost 17 px over its full height.
            var mask = new Panel
            {
                BackColor = Color.FromArgb(255,252,252,252),
                Location = new Point(pnlMain.Left - 13, pnlMain.Top),
                Size = new Size(30, pnlMain.Height),
                AccessibleDescription = @"mask"
            };
            Controls.Add(mask);
            mask.BringToFront();
        }

        /// <summary>
        /// Clears every Panel row from pnlMain. Disposing a row removes it from pnlMain.Controls
        /// while the foreach is running, so one pass can skip rows, and the do-while repeats until
        /// the collection is empty.
        /// </summary>
        private void DisposeAll()
        {

            var random = new Random();
            do
            {
                foreach (Control control in pnlMain.Controls)
                {
                    if (control is Panel)
                    {
                        control.BackColor = Color.FromArgb(255, random.Next(0, 255), random.Next(0, 255), random.Next(0, 255));
                        control.Dispose();
                    }
                }
            } while (pnlMain.Controls.Count > 0);
        }

        /// <summary>
        /// Rebuilds the list from scratch: old rows are disposed first, then one row is added per
        /// result row, ordered by id_mystery descending.
        /// </summary>
        private void LoadGrid()
        {
           DisposeAll();
            _ds = new DataSet();
            _cmd = new SqlCommand("SELECT * FROM mystery ORDER BY id_mystery DESC");
            _ds = _Sqlins.Loadd(_cmd, "Loadmystery","local");
            // Rows are 46 px high and spaced 60 px apart starting at 14, so the third row's top is
            // 14 + 2×60 = 134.
            int top = 14;
            // Scrolling back to the origin before adding rows makes each Top value measured from
            // the unscrolled top of the panel.
            pnlMain.AutoScrollPosition = new Point(0, 0);
            pnlMain.AutoScroll = true;
            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                Panel pnlBarname = new Panel()
                {
                    Top = top,
                    Height = 46,
                    BackColor = Color.FromArgb(255, 241, 214, 147),
                    Width = pnlMain.Width - 40,
                    Left = 10
                };

                // The date label is 100 px wide and right-aligned in the row. With pnlMain's
                // designer width of 672, the row is 632 wide and the date starts at x = 529.
                var lblDatee = new LabelX
                {
                    BackColor = Color.FromArgb(255, 201, 156, 46),
                    Font = new Font(PublicOverProject.fonts.Families[0], 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0))),
                    ForeColor = Color.White,
                    Location = new Point(pnlBarname.Width - 103, 2),
                    Size = new Size(100, 42),
                    TabIndex = 0,
                    Text = _ds.Tables[0].Rows[i]["datee"].ToString(),
                    PaddingRight = 10,
                    PaddingLeft = 5
                };
                // The question fills the space between the icons and the date: width 632 − 100 −
                // 100 − 5 = 427, running from x = 100 to x = 527.
                var lblText = new LabelX
                {
                    ForeColor = Color.FromArgb(255, 116, 85, 9),
                    Font = new Font(PublicOverProject.fonts.Families[0], 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    Location = new Point(100, 2),
                    Size = new Size(pnlBarname.Width - 100 - lblDatee.Width - 5, 42),
                    TabIndex = 0,
                    Text = _ds.Tables[0].Rows[i]["question"].ToString(),
                    PaddingRight = 10,
                    PaddingLeft = 5
                };
                // The three icons sit at x = 15, 45 and 75. Each carries the row's id_mystery in
                // AccessibleName for its click handler.
                var picWhoWin = new PictureBox()
                {
                    AccessibleName = _ds.Tables[0].Rows[i]["id_mystery"].ToString(),
                    Left = 15,
                    Top = 10,
                    Cursor = Cursors.Hand,
                    SizeMode = PictureBoxSizeMode.AutoSize,
                    Image = Resources.Mystery_Rating
                };
                // The first icon opens the winners dialog through picSaw_Click.
                picWhoWin.Click += picSaw_Click;
                var picAnswer = new PictureBox()
                {
                    AccessibleName = _ds.Tables[0].Rows[i]["id_mystery"].ToString(),
                    Left = picWhoWin.Left + 30,
                    Top = 10,
                    Cursor = Cursors.Hand,
                    SizeMode = PictureBoxSizeMode.AutoSize,
                    Image = Resources.Mystery_Answer
                };
                var picGotoPart = new PictureBox()
                {
                    AccessibleName = _ds.Tables[0].Rows[i]["id_mystery"].ToString(),
                    Image = Resources.Mystery_Show,
                    Left = picAnswer.Left + 30,
                    Top = 10,
                    Cursor = Cursors.Hand,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };
                picGotoPart.Click += picGotoPart_Click;
                picAnswer.Click += PicAnswerOnClick;
                pnlBarname.Controls.Add(picGotoPart);
                pnlBarname.Controls.Add(picAnswer);
                pnlBarname.Controls.Add(picWhoWin);
                pnlBarname.Controls.Add(lblDatee);
                pnlBarname.Controls.Add(lblText);
                pnlMain.Controls.Add(pnlBarname);
                top += 60;
                toolTip1.SetToolTip(picGotoPart, @" نمایش معما ");
                toolTip1.SetToolTip(picAnswer, @" پاسخ معما ");
                toolTip1.SetToolTip(picWhoWin, @" برندگان معما ");

            }
        }

        private void PicAnswerOnClick(object sender, EventArgs eventArgs)
        {
            // Each handler casts the sender back to its PictureBox and opens a modal dialog for
            // that id. The list is not reloaded after the dialog closes.
            var pic = (PictureBox) sender;
            var mysteryShowAnswer = new MysteryShowAnswer(pic.AccessibleName);
            mysteryShowAnswer.ShowDialog();
        }

        private void picSaw_Click(object sender, EventArgs e)
        {
            var pic = (PictureBox)sender;
            var mysteryWinner = new MysteryWinner(pic.AccessibleName);
            mysteryWinner.ShowDialog();
        }
        private void picGotoPart_Click(object sender, EventArgs e)
        {
            var pic = (PictureBox) sender;
            var mysteryShowContent = new MysteryShowContent(pic.AccessibleName);
            mysteryShowContent.ShowDialog();
        }
        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            picClose.Image = Resources.exit_02;
        }

        private void picClose_MouseUp(object sender, MouseEventArgs e)
        {
            picClose.Image = Resources.exit_01;
        }
    }
}
