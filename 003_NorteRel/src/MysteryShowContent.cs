/*
 * Shows one mystery's question and date, loaded from the local database by its id, together with
 * the student's stored answer, and lets the student send an answer when none is stored. On load, a
 * worker thread sets the background image and controls are placed around the primary screen's
 * centre. The save button and the text box are then unlocked or locked according to the stored
 * answer and the enableAnswer column. A mystery image is read from a local cache folder or
 * downloaded into it. Saving runs on its own thread and writes the answer to the "web2" connection
 * and then to "local".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel
{
    /// <summary>
    /// نمایش معما
    /// </summary>
    public partial class MysteryShowContent : Form
    {
        /// <summary>
        /// کد سریال معما
        /// </summary>
        private readonly string _idMystery;
        /// <summary>
        /// Holds the load query first; SaveAnswer later replaces it with the insert command.
        /// </summary>
        private SqlCommand _cmd;

        private DataSet _ds;
        private readonly Sqlcls _Sqlins = new Sqlcls();
        /// <summary>
        /// Holds the mystery's filepath column. Only its length is used: a non-empty value means
        /// the mystery has an image.
        /// </summary>
        private string _hasImage;
        private Thread _tSave;
        private ThreadStart _tStart;
        private Thread _tSetBack;

        /// <summary>
        /// The id is stored before InitializeComponent. Load, the image cache path and the download
        /// handler all read it later.
        /// </summary>
        public MysteryShowContent(string idMystery)
        {
            _idMystery = idMystery;
            InitializeComponent();
        }

        private void SetBackGround()
        {
            // SetBackGround runs on a worker thread, so the assignment is marshalled to the UI
            // thread. That thread is busy inside Load, so the image is applied only after Load
            // returns and messages are pumped.
            Invoke((MethodInvoker) delegate
            {
                BackgroundImage =
                    Image.FromFile(String.Format(@"{0}\Images\{1}", Application.StartupPath, @"MysteryAnswer.png"));
            });
        }
        private void MysteryShowContent_Load(object sender, EventArgs e)
        {
            try
            {
                _tSetBack = new Thread(SetBackGround);
                _tSetBack.Start();
                SetControlsInPage();
                // Clears the designer placeholder. Setting txtAnswer.Text below raises TextChanged
                // and refills the counter, for example "0 / 500" when no answer is stored.
                lblCounter.Text = string.Empty;
                // The RIGHT OUTER JOIN keeps the mystery row even with no answer row.
                // Studentanswer is then DBNull, and its ToString gives an empty string. Only row 0
                // is read below.
                _cmd =
                    new SqlCommand(
                        @"SELECT  Mystery_Answer.Answer AS Studentanswer, Mystery.* FROM Mystery_Answer RIGHT OUTER JOIN Mystery ON Mystery_Answer.id_Mystery = Mystery.id_Mystery WHERE Mystery.id_Mystery=@id_Mystery");
                _cmd.Parameters.Add("id_Mystery", SqlDbType.NVarChar).Value = _idMystery;
                _ds = _Sqlins.Loadd(_cmd, "Loadmystery", "local");
                lblContext.Text = _ds.Tables[0].Rows[0]["question"]?.ToString() + Environment.NewLine
                                  + _ds.Tables[0].Rows[0]["datee"]?.ToString();
                txtAnswer.Text = _ds.Tables[0].Rows[0]["Studentanswer"].ToString();

                // Saving is allowed only with no stored answer and enableAnswer equal to "0". For
                // example, a stored answer "abc" has length 3, so save is disabled and the box
                // becomes read-only.
                picSave.Enabled = (txtAnswer.Text.Length <= 0);
                if (picSave.Enabled)
                {
                    picSave.Enabled = (_ds.Tables[0].Rows[0]["enableAnswer"].ToString() == "0");
                }
                txtAnswer.ReadOnly = !picSave.Enabled;
                txtAnswer.BackColor = Color.White;
                _hasImage = _ds.Tables[0].Rows[0]["filepath"].ToString();
                picNotifi.Visible = false;
                if (_hasImage.Length > 0)
                {
                    picNotifi.Visible = true;
                    // The image cache file is named by the mystery id. The download handler
                    // rebuilds the same path.
                    string phaSave = $@"{Application.StartupPath}\MysteryImage\{_idMystery}.jpg";
                    if (System.IO.File.Exists(phaSave))
                    {
                        picNotifi.Image = Image.FromFile(phaSave);
                        picNotifi.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        string pha = $@"http://www.mysteryimages.example/MysteryImage/{_idMystery}.jpg";

                        var webClient = new WebClient();
                        webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
                        // Downloads asynchronously straight into the cache path. The completion
                        // handler then loads the file from disk, so the next opening finds it
                        // cached.
                        webClient.DownloadFileAsync(new Uri(pha), phaSave);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only exceptions whose message starts with "the remote name" are shown. Every
                // other error in Load is dropped silently.
                if (ex.Message.ToLower().StartsWith("the remote name"))
                {
                    _Sqlins.MSG(ex.Message, '2');
                }
            }
        }

        /// <summary>
        /// If the download failed, the file is absent, Image.FromFile throws, and the empty catch
        /// leaves the designer's loader image in place.
        /// </summary>
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                string phaSave = $@"{Application.StartupPath}\MysteryImage\{_idMystery}.jpg";
                picNotifi.Image = Image.FromFile(phaSave);
                picNotifi.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Positions are offsets from the primary screen centre. For 1920×1080 the centre is
        /// (960,540), giving save (630,860), question (810,290) and answer (750,670). The counter
        /// sits 50 px left of the answer box, and the image sits 10 px left of the question.
        /// </summary>
        private void SetControlsInPage()
        {
            picClose.Location = _Sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            var start = new Point(Screen.PrimaryScreen.Bounds.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2);
            this.picSave.Location = new Point(start.X - 330, start.Y + 320);
            lblContext.Location = new Point(start.X - 150,start.Y -250);
            picNotifi.Location = new Point( lblContext.Left-picNotifi.Width-10,lblContext.Top);
            txtAnswer.Location = new Point(start.X - 210,start.Y + 130);
            lblCounter.Location = new Point(txtAnswer.Left-50,txtAnswer.Top);

        }
        private void picNotifi_Click(object sender, EventArgs e)
        {
            // Opens the current image in a separate non-modal form using this form's background
            // colour.
            var showImageForm = new ShowImageForm(picNotifi.Image, BackColor);
            showImageForm.Show();
        }
        /// <summary>
        /// Runs on the thread started by picSave_Click. The same command runs against "web2" and
        /// then "local", but only the "web2" result picks the message, where "True" means success.
        /// </summary>
        private void SaveAnswer()
        {
            ExtensionpribeMexMethod.PribemexEnable(picSave, false);
            if (_Sqlins.CheckInternet())
            {
                _cmd =
                    new SqlCommand(
                        @"INSERT INTO mystery_answer(id_mystery, Answer, datee, timee, studentId) VALUES (@id_mystery, @Answer, @datee, @timee, @studentId)");
                _cmd.Parameters.Add("id_mystery", SqlDbType.VarChar).Value = _idMystery;
                // The answer text is read through PribemexGetStringText and passed through
                // RepairString before being bound.
                _cmd.Parameters.Add("Answer", SqlDbType.NVarChar).Value = _Sqlins.RepairString(txtAnswer.PribemexGetStringText());
                _cmd.Parameters.Add("datee", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
                _cmd.Parameters.Add("timee", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(false);
                _cmd.Parameters.Add("studentId", SqlDbType.VarChar).Value = Student.StudentId;
                string tavanAdd = _Sqlins.Executecommand(_cmd, @"web2");
                _Sqlins.Executecommand(_cmd, @"local");
                if (tavanAdd == "True")
                {
                    _Sqlins.MSG(@" پاسخ شما با موفقیت در سرور ذخیره گردید.", '1');
                }
                else
                {
                    _Sqlins.MSG(tavanAdd, '2');
                }
            }
            else
            {
                _Sqlins.MSG(Resources.errorInternet, '2');
            }
            // The loader is hidden on both paths. The save button stays disabled, so one opening
            // of the form sends at most once.
            ExtensionpribeMexMethod.PribemexVisible(picLoading, false);
        }

        private void txtAnswer_TextChanged(object sender, EventArgs e)
        {
            // For example, 12 typed characters show "12 / 500". MaxLength comes from the designer.
            lblCounter.Text =$"{txtAnswer.Text.Length} / {txtAnswer.MaxLength}";
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picSave_Click(object sender, EventArgs e)
        {
            // An empty answer is rejected before any thread starts, and focus returns to the box.
            if (txtAnswer.Text.Length <= 0)
            {
                _Sqlins.MSG(@" لطفاً پاسخ معما را وارد نمایید", '2');
                txtAnswer.Focus();
                return;
            }
            picLoading.Visible = true;
            _tStart = SaveAnswer;
            _tSave = new Thread(_tStart);
            _tSave.Start();
        }

        private void picSave_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void picSave_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The close icon swaps to its pressed image, and MouseUp restores it.
        /// </summary>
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
