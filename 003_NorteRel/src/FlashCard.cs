/*
 * Runs a four-box flash-card drill for one lesson in a maximized, borderless form. On load it sets
 * the background from a worker thread, places controls at offsets from the screen centre, fills
 * the per-box counters and shows the next card. Cards are rows of the FlashCard table with a box
 * and an indexinbox. LoadQuestion draws the highest indexinbox from the current box. Each button
 * handler writes to the table, then calls InitialStatus and then LoadQuestion. The handlers share
 * _cmd, _ds, _box and three off-screen labels that hold the current card's id, box and answer.
 */
#pragma warning disable 108
// ReSharper disable InconsistentNaming
namespace NorteRel
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using DevComponents.DotNetBar;
    using Classes;

    public class FlashCard : Form
    {
        #region field and component

        private IContainer components;
        /// <summary>
        /// Single helper used for every query and command, for image and file lookup and for screen
        /// geometry.
        /// </summary>
        private readonly Sqlcls _sqlins = new Sqlcls();
        /// <summary>
        /// _cmd and _ds are reused by every method, and each query overwrites them, so _ds only
        /// holds the result of the latest Loadd call.
        /// </summary>
        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// Box currently drawn from, starting at 1. LoadQuestion moves it past empty boxes, and the
        /// value 4 means every drawable box is empty.
        /// </summary>
        private int _box = 1;
        /// <summary>
        /// Lesson key, bound as a VarChar parameter in every query that filters by lesson.
        /// </summary>
        private readonly string _idLesson;
        private Thread _tSetBack;
        /// <summary>
        /// lblId, lblCurrentBox and lblAnswer are placed off-screen or hidden and act as storage
        /// for the card LoadQuestion last showed; the click handlers read them back.
        /// </summary>
        private Label lblId;
        private Label lblCurrentBox;
        private Label lblAnswer;

        #endregion field and component

        public FlashCard(string idLesson)
        {
            InitializeComponent();

            _idLesson = idLesson;
        }

        private void FlashCard_Load(object sender, EventArgs e)
        {
            // SetBackGround runs on this worker, where InvokeRequired is true, so the image
            // assignment is marshalled back to the UI thread and completes only once that thread
            // is free after Load.
            _tSetBack = new Thread(SetBackGround) { };
            _tSetBack.Start();

            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);

            LocatePicButton();

            // InitialStatus must run before LoadQuestion because it re-enables picIdontKnow, and
            // LoadQuestion disables it again when all cards are done; the click handlers keep the
            // same order.
            InitialStatus();

            LoadQuestion();
        }

        private void SetBackGround()
        {
            if (InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => BackgroundImage = _sqlins.GetImageFromDir("FlashCard", "flashkart.jpg")));
            }
            else
            {
                BackgroundImage = _sqlins.GetImageFromDir("FlashCard", "flashkart.jpg");
            }
        }

        private void LocatePicButton()
        {
            var center = _sqlins.GetCenterScreen();

            // Every control is positioned by fixed pixel offsets from the screen centre; with
            // centre (683, 384) the reset button lands at (338, 54).
            picReset.Location = new Point(center.X - 345, center.Y - 330);
          

            
                picIgot.Top = picIknow.Top = picIdontKnow.Top = picReset.Top - 20;
                picIgot.Left = center.X - 247;
                picIdontKnow.Left = center.X - 47;
                picIknow.Left = center.X + 163;
          

            lblQuestion.Location = new Point(center.X - 220, center.Y - 160);

            // All four use lblBoxCounter1.Width for centring, which matches because the designer
            // gives each counter a width of 137; counter 1's left is then center.X - 359 - 68.
            lblBoxCounter1.Left = center.X - 359 - lblBoxCounter1.Width / 2;
            lblBoxCounter2.Left = center.X - 113 - lblBoxCounter1.Width / 2;
            lblBoxCounter3.Left = center.X + 133 - lblBoxCounter1.Width / 2;
            lblBoxCounter4.Left = center.X + 380 - lblBoxCounter1.Width / 2;

            lblBoxCounter2.Top = lblBoxCounter3.Top = lblBoxCounter4.Top = lblBoxCounter1.Top = center.Y + 260;


            pictureBox1.Top = lblQuestion.Top;
            pictureBox1.Left = lblQuestion.Left - pictureBox1.Width - 10;
        }

        private void InitialStatus()
        {
            //sum cards
            _cmd = new SqlCommand("SELECT COUNT(*) FROM FlashCard WHERE id_lesson =@id_lesson");
            _cmd.Parameters.Add("id_lesson", SqlDbType.VarChar).Value = _idLesson;
            _ds = _sqlins.Loadd(_cmd, "LoadBook", "local");
            foreach (Control c in Controls)
            {
                if (!(c is LabelX)) continue;
                var lbl = (LabelX)c;
                if (lbl.AccessibleName != "boxLabel") continue;
                // COUNT(*) without GROUP BY always yields exactly one row, so Rows[0][0] is the
                // total even when the lesson has no cards.
                lbl.Text = "0 از " + _ds.Tables[0].Rows[0][0];
            }

            //fil ,lebel from database;
            _cmd = new SqlCommand("SELECT COUNT(*) AS cardd,box FROM FlashCard WHERE id_lesson =@id_lesson GROUP BY box ");
            _cmd.Parameters.Add("id_lesson", SqlDbType.VarChar).Value = _idLesson;
            _ds = _sqlins.Loadd(_cmd, "LoadCardCount", "local");

            for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                // The box value is compared as text, and values other than 1–4 match no case and
                // are ignored.
                switch (_ds.Tables[0].Rows[i][1].ToString())
                {
                    case "1":
                        // Cuts the text back to start at the marker and prepends the new count,
                        // e.g. "0 از 13" with count 5 becomes "5 از 13". The marker is always
                        // present because the loop above has just written it.
                        lblBoxCounter1.Text = lblBoxCounter1.Text.Substring(lblBoxCounter1.Text.IndexOf("از",
                                    StringComparison.Ordinal));
                        lblBoxCounter1.Text = _ds.Tables[0].Rows[i][0] + " " + lblBoxCounter1.Text;
                        break;
                    case "2":
                        lblBoxCounter2.Text = lblBoxCounter2.Text.Substring(lblBoxCounter2.Text.IndexOf("از",
                                    StringComparison.Ordinal));
                        lblBoxCounter2.Text = _ds.Tables[0].Rows[i][0] + " " + lblBoxCounter2.Text;
                        break;
                    case "3":
                        lblBoxCounter3.Text = lblBoxCounter3.Text.Substring(lblBoxCounter3.Text.IndexOf("از",
                                    StringComparison.Ordinal));
                        lblBoxCounter3.Text = _ds.Tables[0].Rows[i][0] + " " + lblBoxCounter3.Text; break;
                    case "4":
                        lblBoxCounter4.Text = lblBoxCounter4.Text.Substring(lblBoxCounter4.Text.IndexOf("از",
                                    StringComparison.Ordinal));
                        lblBoxCounter4.Text = _ds.Tables[0].Rows[i][0] + " " + lblBoxCounter4.Text;
                        break;
                }
            }
            lblBoxCounter1.RightToLeft = lblBoxCounter2.RightToLeft = lblBoxCounter3.RightToLeft = lblBoxCounter4.RightToLeft = RightToLeft.Yes;

            lblAnswer.Visible = false;

            {
                picIknow.Image = _sqlins.GetImageFromDir("FlashCard", "FlashIKnow.png");
                picIdontKnow.Image = _sqlins.GetImageFromDir("FlashCard", "FlashDotnKnow.png");
                picIknow.Enabled = true;
                picReset.Enabled = true;
                picIdontKnow.Enabled = true;

                // "Got it" starts disabled and is only enabled after the answer has been revealed
                // by picIdontKnow_Click.
                picIgot.Image = _sqlins.GetImageFromDir("FlashCard", "FlashIgot_Disable.png");
                picIgot.Enabled = false;
            }
        }

        private void LoadQuestion()
        {
            var loaded = false;
            do
            {
                // Hidden on every pass so the previous card's image does not stay visible when the
                // new card has none.
                pictureBox1.Hide();
                // DESC picks the largest indexinbox. Moved cards get index 1, so they are drawn
                // last from their box.
                _cmd = new SqlCommand("SELECT TOP 1 * FROM flashcard WHERE box=@box AND id_lesson=@id_lesson ORDER BY indexinbox DESC");
                _cmd.Parameters.Add("box", SqlDbType.Int).Value = _box;
                _cmd.Parameters.Add("id_lesson", SqlDbType.VarChar).Value = _idLesson;
                _ds = _sqlins.Loadd(_cmd, "LoadQuestion", "local");
                if (_ds.Tables[0].Rows.Count == 1)
                {
                    loaded = true;
                }
                else
                {
                    // If a higher box is empty but box 1 still has cards, drawing restarts at box
                    // 1 through a recursive call instead of moving upward.
                    if (_box != 1)
                    {
                        _cmd = new SqlCommand("SELECT TOP 1 * FROM flashcard WHERE box=1 AND id_lesson=@id_lesson ORDER BY indexinbox DESC");
                        _cmd.Parameters.Add("id_lesson", SqlDbType.VarChar).Value = _idLesson;
                        if (_sqlins.Loadd(_cmd, "CheckFirst", "local").Tables[0].Rows.Count > 0)
                        {
                            _box = 1;
                            LoadQuestion();
                            return;
                        }
                    }
                    // Advances to the next box. Reaching 4 ends the drill before box 4 is ever
                    // queried, so cards in box 4 are not drawn again.
                    _box++;
                    if (_box == 4)
                    {
                        ShowCardText("شما با موفقیت تمام فلش کارت های این بخش را مطالعه کرده اید.");
                        // Writing "4" here makes picIknow_Click return at its guard.
                        lblCurrentBox.Text = _box.ToString();
                        picIdontKnow.Enabled = false;
                        return;
                    }
                }
            } while (!loaded);

            // Copies the drawn row into the question text and the hidden labels that the click
            // handlers use later.
            ShowCardText(_ds.Tables[0].Rows[0]["question"].ToString());
            lblAnswer.Text = _ds.Tables[0].Rows[0]["answer"].ToString();
            lblId.Text = _ds.Tables[0].Rows[0]["id_card"].ToString();
            lblCurrentBox.Text = _ds.Tables[0].Rows[0]["box"].ToString();
            if (_ds.Tables[0].Rows[0]["hasimage"].ToString() == "1")
            {
                // The image file is named by the card id plus ".jpg" and is loaded only when
                // hasimage is the string "1".
                pictureBox1.Image = _sqlins.GetImageFromDir("flashcard", _ds.Tables[0].Rows[0]["id_card"] + ".jpg");
                pictureBox1.Show();
            }
        }

        private void ShowCardText(string cardText)
        {
            lblQuestion.Text = cardText;

        }

        private void picReset_Click(object sender, EventArgs e)
        {
            // Reset moves every card of the lesson to box 1, then renumbers indexinbox 1..n in the
            // order the SELECT returns rows, since there is no ORDER BY.
            _cmd = new SqlCommand("UPDATE flashcard SET box=1 WHERE id_lesson=@id_lesson");
            _cmd.Parameters.Add("id_lesson", SqlDbType.VarChar).Value = _idLesson;
            _sqlins.Executecommand(_cmd, "local");

            _cmd = new SqlCommand("SELECT id_card FROM FlashCard WHERE id_lesson=@id_lesson");
            _cmd.Parameters.Add("id_lesson", SqlDbType.VarChar).Value = _idLesson;
            _ds = _sqlins.Loadd(_cmd, "LoadBook", "local");

            for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                _cmd = new SqlCommand("UPDATE flashcard SET indexinbox=" + (i + 1) + " WHERE id_card=@id_card");
                _cmd.Parameters.Add("id_card", SqlDbType.VarChar).Value = _ds.Tables[0].Rows[i][0].ToString();
                _sqlins.Executecommand(_cmd, "local");
            }

            // _box is not reset here. If _box is 4 after completion, LoadQuestion finds box 4
            // empty, sees that box 1 has cards and switches back to 1.
            InitialStatus();

            LoadQuestion();
        }


        private void picIdontKnow_Click(object sender, EventArgs e)
        {
            // Clearing _leaveWork stops the MouseLeave handlers from restoring the swapped images
            // until the form's MouseHover sets it again.
            _leaveWork = false;
            picIgot.Image = _sqlins.GetImageFromDir("FlashCard", "FlashIgot.png");
            picIknow.Image = _sqlins.GetImageFromDir("FlashCard", "FlashIKnow_Disable.png");
            picIgot.Enabled = true;
            picIknow.Enabled = false;
            picReset.Enabled = false;

            // The answer replaces the question text, and only "got it" stays enabled so the user
            // must acknowledge it.
            ShowCardText(lblAnswer.Text);
            picIdontKnow.Image = _sqlins.GetImageFromDir("FlashCard", "FlashDotnKnow_Disable.png");
            picIdontKnow.Enabled = false;
        }

        private void picIgot_Click(object sender, EventArgs e)
        {

            // The batch first shifts box-1 indexes up by one, then places this card in box 1 at
            // index 1. With indexes 1, 2, 3 and card 3 shown, the others become 2 and 3 and card 3
            // becomes 1, so the next draw is the old card 2.
            _cmd = new SqlCommand("UPDATE flashcard SET indexinbox=indexinbox+1 WHERE box=1; UPDATE flashcard SET box=1, indexinbox=1, " +
                "lastChangeDate=@lastChangeDate, lastChangeTime=@lastChangeTime WHERE id_card=@id_card ");
            _cmd.Parameters.Add("id_card", SqlDbType.VarChar).Value = lblId.Text;
            _cmd.Parameters.Add("lastChangeDate", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
            _cmd.Parameters.Add("lastChangeTime", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(false);
            _sqlins.Executecommand(_cmd, "local");

            InitialStatus();

            LoadQuestion();

            _leaveWork = false;

        }

        private void picIknow_Click(object sender, EventArgs e)
        {
            // Cards already in box 4 cannot move further, and after completion the label holds
            // "4", so the click does nothing.
            if (lblCurrentBox.Text == "4") return;


            // Same shift as in picIgot_Click but on the next box. A card in box 2 makes box-3
            // indexes rise by one and then enters box 3 at index 1.
            _cmd = new SqlCommand("UPDATE flashcard SET indexinbox=indexinbox+1 WHERE box=@box; UPDATE flashcard SET box=box+1, indexinbox=1, " +
                "lastChangeDate=@lastChangeDate, lastChangeTime=@lastChangeTime WHERE id_card=@id_card ");
            // Target box is the shown card's box plus one, parsed from the hidden label that
            // LoadQuestion filled from the row.
            _cmd.Parameters.Add("box", SqlDbType.Int).Value = Convert.ToInt16(lblCurrentBox.Text) + 1;
            _cmd.Parameters.Add("id_card", SqlDbType.VarChar).Value = lblId.Text;
            _cmd.Parameters.Add("lastChangeDate", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
            _cmd.Parameters.Add("lastChangeTime", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(false);
            _sqlins.Executecommand(_cmd, "local");

            InitialStatus();

            LoadQuestion();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region mouseHover,picHover

        /// <summary>
        /// One player is shared by all hover handlers. Each hover reopens the file, so a new hover
        /// restarts the click sound, which plays only when the lookup returns a path.
        /// </summary>
        private readonly System.Windows.Media.MediaPlayer mp = new System.Windows.Media.MediaPlayer();

        private void picReset_MouseHover(object sender, EventArgs e)
        {

            var filePath = _sqlins.GetFileFromDir(Application.StartupPath + "\\sound\\" + "click.mp3");
            if (filePath != null)
            {
                mp.Open(filePath);
                mp.Volume = 0.8;
                mp.Play();
            }


            picReset.Image = _sqlins.GetImageFromDir("FlashCard", "FlashReset_Hover.png");
        }

        private void picReset_MouseLeave(object sender, EventArgs e)
        {
            picReset.Image = _sqlins.GetImageFromDir("FlashCard", "FlashReset.png");
        }

        private void picIdontKnow_MouseHover(object sender, EventArgs e)
        {
            var filePath = _sqlins.GetFileFromDir(Application.StartupPath + "\\sound\\" + "click.mp3");
            if (filePath != null)
            {
                mp.Open(filePath);
                mp.Volume = 0.8;
                mp.Play();
            }

            picIdontKnow.Image = _sqlins.GetImageFromDir("FlashCard", "FlashDotnKnow_hover.png");

        }

        private void picIdontKnow_MouseLeave(object sender, EventArgs e)
        {
            // While _leaveWork is false, leaving the button keeps the disabled image set by the
            // last click.
            if (!_leaveWork) return;
            picIdontKnow.Image = _sqlins.GetImageFromDir("FlashCard", "FlashDotnKnow.png");

        }

        private void picIgot_MouseLeave(object sender, EventArgs e)
        {
            if (!_leaveWork) return;
            picIgot.Image = _sqlins.GetImageFromDir("FlashCard", "FlashIgot.png");
        }

        private void picIgot_MouseHover(object sender, EventArgs e)
        {
            var filePath = _sqlins.GetFileFromDir(Application.StartupPath + "\\sound\\" + "click.mp3");
            if (filePath != null)
            {
                mp.Open(filePath);
                mp.Volume = 0.8;
                mp.Play();
            }

            picIgot.Image = _sqlins.GetImageFromDir("FlashCard", "FlashIgot_hover.png");
        }

        private void picIknow_MouseHover(object sender, EventArgs e)
        {
            var filePath = _sqlins.GetFileFromDir(Application.StartupPath + "\\sound\\" + "click.mp3");
            if (filePath != null)
            {
                mp.Open(filePath);
                mp.Volume = 0.8;
                mp.Play();
            }

            picIknow.Image = _sqlins.GetImageFromDir("FlashCard", "FlashIKnow_Hover.png");
        }

        private void picIknow_MouseLeave(object sender, EventArgs e)
        {
            picIknow.Image = _sqlins.GetImageFromDir("FlashCard", "FlashIKnow.png");
        }

        private LabelX lblQuestion;

        private LabelX lblBoxCounter1;
        private LabelX lblBoxCounter2;
        private LabelX lblBoxCounter3;
        private LabelX lblBoxCounter4;
        private PictureBox picClose;

        private PictureBox picReset;

        /// <summary>
        /// Starts true. The "don't know" and "got it" clicks clear it, and hovering over the form
        /// body sets it back.
        /// </summary>
        private bool _leaveWork = true;

        #endregion


        private void FlashCard_MouseHover(object sender, EventArgs e)
        {
            if (!_leaveWork) _leaveWork = true;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The current card image and the form's back colour are passed to a modeless viewer
            // window.
            var showImg = new ShowImageForm(pictureBox1.Image, BackColor);
            showImg.Show();
        }

        private PictureBox pictureBox1;
        private PictureBox picIdontKnow;
        private PictureBox picIgot;
        private PictureBox picIknow;

        #region InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null if the designer added container components; the controls
            // themselves are disposed by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorteRel.FlashCard));
            this.lblAnswer = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();
            this.lblCurrentBox = new System.Windows.Forms.Label();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picReset = new System.Windows.Forms.PictureBox();
            this.picIdontKnow = new System.Windows.Forms.PictureBox();
            this.picIgot = new System.Windows.Forms.PictureBox();
            this.picIknow = new System.Windows.Forms.PictureBox();
            this.lblQuestion = new DevComponents.DotNetBar.LabelX();
            this.lblBoxCounter1 = new DevComponents.DotNetBar.LabelX();
            this.lblBoxCounter2 = new DevComponents.DotNetBar.LabelX();
            this.lblBoxCounter3 = new DevComponents.DotNetBar.LabelX();
            this.lblBoxCounter4 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIdontKnow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIgot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIknow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAnswer
            // 
            this.lblAnswer.BackColor = System.Drawing.Color.Lime;
            this.lblAnswer.Location = new System.Drawing.Point(12, 110);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new System.Drawing.Size(85, 84);
            this.lblAnswer.TabIndex = 36;
            this.lblAnswer.Text = "label6";
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(97, -36);
            this.lblId.Name = "lblId";
            this.lblId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblId.Size = new System.Drawing.Size(36, 17);
            this.lblId.TabIndex = 36;
            this.lblId.Text = "label1";
            // 
            // lblCurrentBox
            // 
            this.lblCurrentBox.AutoSize = true;
            this.lblCurrentBox.Location = new System.Drawing.Point(97, -18);
            this.lblCurrentBox.Name = "lblCurrentBox";
            this.lblCurrentBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentBox.Size = new System.Drawing.Size(36, 17);
            this.lblCurrentBox.TabIndex = 36;
            this.lblCurrentBox.Text = "label1";
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::NorteRel.Properties.Resources.exit_01;
            this.picClose.Location = new System.Drawing.Point(1281, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(31, 31);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 43;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // picReset
            // 
            this.picReset.BackColor = System.Drawing.Color.Transparent;
            this.picReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picReset.Image = ((System.Drawing.Image)(resources.GetObject("picReset.Image")));
            this.picReset.Location = new System.Drawing.Point(1086, 190);
            this.picReset.Name = "picReset";
            this.picReset.Size = new System.Drawing.Size(43, 37);
            this.picReset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picReset.TabIndex = 44;
            this.picReset.TabStop = false;
            this.picReset.Click += new System.EventHandler(this.picReset_Click);
            this.picReset.MouseLeave += new System.EventHandler(this.picReset_MouseLeave);
            this.picReset.MouseHover += new System.EventHandler(this.picReset_MouseHover);
            // 
            // picIdontKnow
            // 
            this.picIdontKnow.BackColor = System.Drawing.Color.Transparent;
            this.picIdontKnow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIdontKnow.Image = ((System.Drawing.Image)(resources.GetObject("picIdontKnow.Image")));
            this.picIdontKnow.Location = new System.Drawing.Point(1086, 245);
            this.picIdontKnow.Name = "picIdontKnow";
            this.picIdontKnow.Size = new System.Drawing.Size(127, 32);
            this.picIdontKnow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIdontKnow.TabIndex = 44;
            this.picIdontKnow.TabStop = false;
            this.picIdontKnow.Click += new System.EventHandler(this.picIdontKnow_Click);
            this.picIdontKnow.MouseLeave += new System.EventHandler(this.picIdontKnow_MouseLeave);
            this.picIdontKnow.MouseHover += new System.EventHandler(this.picIdontKnow_MouseHover);
            // 
            // picIgot
            // 
            this.picIgot.BackColor = System.Drawing.Color.Transparent;
            this.picIgot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIgot.Image = ((System.Drawing.Image)(resources.GetObject("picIgot.Image")));
            this.picIgot.Location = new System.Drawing.Point(1086, 283);
            this.picIgot.Name = "picIgot";
            this.picIgot.Size = new System.Drawing.Size(131, 36);
            this.picIgot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIgot.TabIndex = 44;
            this.picIgot.TabStop = false;
            this.picIgot.Click += new System.EventHandler(this.picIgot_Click);
            this.picIgot.MouseLeave += new System.EventHandler(this.picIgot_MouseLeave);
            this.picIgot.MouseHover += new System.EventHandler(this.picIgot_MouseHover);
            // 
            // picIknow
            // 
            this.picIknow.BackColor = System.Drawing.Color.Transparent;
            this.picIknow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIknow.Image = ((System.Drawing.Image)(resources.GetObject("picIknow.Image")));
            this.picIknow.Location = new System.Drawing.Point(1086, 325);
            this.picIknow.Name = "picIknow";
            this.picIknow.Size = new System.Drawing.Size(87, 38);
            this.picIknow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIknow.TabIndex = 44;
            this.picIknow.TabStop = false;
            this.picIknow.Click += new System.EventHandler(this.picIknow_Click);
            this.picIknow.MouseLeave += new System.EventHandler(this.picIknow_MouseLeave);
            this.picIknow.MouseHover += new System.EventHandler(this.picIknow_MouseHover);
            // 
            // lblQuestion
            // 
            this.lblQuestion.BackColor = System.Drawing.Color.Transparent;
            this.lblQuestion.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 14F);
            this.lblQuestion.ForeColor = System.Drawing.Color.Black;
            this.lblQuestion.Location = new System.Drawing.Point(459, 204);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(513, 293);
            this.lblQuestion.TabIndex = 45;
            this.lblQuestion.Text = "سلام";
            this.lblQuestion.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblQuestion.WordWrap = true;
            // 
            // lblBoxCounter1
            // 
            this.lblBoxCounter1.AccessibleDescription = "";
            this.lblBoxCounter1.AccessibleName = "boxLabel";
            this.lblBoxCounter1.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxCounter1.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoxCounter1.ForeColor = System.Drawing.Color.White;
            this.lblBoxCounter1.Location = new System.Drawing.Point(25, 430);
            this.lblBoxCounter1.Name = "lblBoxCounter1";
            this.lblBoxCounter1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBoxCounter1.Size = new System.Drawing.Size(137, 51);
            this.lblBoxCounter1.TabIndex = 45;
            this.lblBoxCounter1.Text = "13 از 13 ";
            this.lblBoxCounter1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBoxCounter2
            // 
            this.lblBoxCounter2.AccessibleDescription = "";
            this.lblBoxCounter2.AccessibleName = "boxLabel";
            this.lblBoxCounter2.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxCounter2.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoxCounter2.ForeColor = System.Drawing.Color.White;
            this.lblBoxCounter2.Location = new System.Drawing.Point(25, 373);
            this.lblBoxCounter2.Name = "lblBoxCounter2";
            this.lblBoxCounter2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBoxCounter2.Size = new System.Drawing.Size(137, 51);
            this.lblBoxCounter2.TabIndex = 45;
            this.lblBoxCounter2.Text = "1";
            this.lblBoxCounter2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBoxCounter3
            // 
            this.lblBoxCounter3.AccessibleDescription = "";
            this.lblBoxCounter3.AccessibleName = "boxLabel";
            this.lblBoxCounter3.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxCounter3.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoxCounter3.ForeColor = System.Drawing.Color.White;
            this.lblBoxCounter3.Location = new System.Drawing.Point(25, 312);
            this.lblBoxCounter3.Name = "lblBoxCounter3";
            this.lblBoxCounter3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBoxCounter3.Size = new System.Drawing.Size(137, 51);
            this.lblBoxCounter3.TabIndex = 45;
            this.lblBoxCounter3.Text = "1";
            this.lblBoxCounter3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBoxCounter4
            // 
            this.lblBoxCounter4.AccessibleDescription = "";
            this.lblBoxCounter4.AccessibleName = "boxLabel";
            this.lblBoxCounter4.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxCounter4.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoxCounter4.ForeColor = System.Drawing.Color.White;
            this.lblBoxCounter4.Location = new System.Drawing.Point(25, 485);
            this.lblBoxCounter4.Name = "lblBoxCounter4";
            this.lblBoxCounter4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBoxCounter4.Size = new System.Drawing.Size(137, 51);
            this.lblBoxCounter4.TabIndex = 45;
            this.lblBoxCounter4.Text = "1";
            this.lblBoxCounter4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(187, 234);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // FlashCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1347, 548);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblAnswer);
            this.Controls.Add(this.lblBoxCounter4);
            this.Controls.Add(this.lblBoxCounter3);
            this.Controls.Add(this.lblBoxCounter2);
            this.Controls.Add(this.lblBoxCounter1);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.picIknow);
            this.Controls.Add(this.picIgot);
            this.Controls.Add(this.picIdontKnow);
            this.Controls.Add(this.picReset);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.lblCurrentBox);
            this.Controls.Add(this.lblId);
            this.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "FlashCard";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فلش کارت";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FlashCard_Load);
            this.MouseHover += new System.EventHandler(this.FlashCard_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIdontKnow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIgot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIknow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
// ReSharper restore InconsistentNaming
#pragma warning restore 108
