/*
 * A form that shows one student's answer to an exercise and lets the teacher save a comment and a
 * correct or incorrect mark for it. On load, a worker thread reads the row for `_idAnswer` from
 * Exercise_Student and fills the labels, the comment box and the result radios. If the row names
 * an attached file of a known type whose path stays inside the Exercises folder, it shows an icon.
 * That icon's AccessibleName and AccessibleDescription hold the extension and the local path, and
 * the open, download and folder actions all read them from there. Saving runs on a second thread,
 * and the coloured edge panels drag the borderless window.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using NorteRel.Classes;

namespace NorteRel.Exercise
{
    public partial class ExerciseSingleAnswer : Form
    {
        private readonly PublicClass _sqlIns = new PublicClass();
        private readonly string _idAnswer;
        /// <summary>
        /// One thread field serves both the load and the save threads, and `_cmd` and `_ds` are
        /// written by whichever of them is running.
        /// </summary>
        private Thread _tAnswer;
        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// Set by the save button and cleared at the end of SaveNazar; while it is true, further
        /// save clicks return at once.
        /// </summary>
        private bool _semaphor;
        public ExerciseSingleAnswer(string idAnswer)
        {
            InitializeComponent();
            _idAnswer = idAnswer;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ExerciseSingleAnswer_Load(object sender, EventArgs e)
        {
            // Only the Button controls in the bottom panel are recoloured with the teacher
            // palette.
            foreach (var control in pnlBottom.Controls)
            {
                if (control is Button)
                {
                    ((Button)control).BackColor = PublicClass.TeacherButtonColor;
                }
            }
            pnlBottom.BackColor = pnlTop.BackColor = pnlRight.BackColor = pnlLeft.BackColor = PublicClass.TeacherPanelColor3Rd;
            picLoad.Show();
            // The query runs off the UI thread; picLoad is shown here and hidden at the end of
            // LoadAnswer, on success or failure.
            _tAnswer = new Thread(LoadAnswer);
            _tAnswer.Start();
        }
        /// <summary>
        /// Cursor position within the pressed panel, recorded on MouseDown and used as the drag
        /// origin.
        /// </summary>
        private Point lastPoint;
        private void LoadAnswer()
        {
            try
            {
                if (!_sqlIns.CheckInternet())
                {
                    _sqlIns.MSG(Properties.Resources.errorInternet, '2');
                    // Closing goes through Invoke because this code runs on the worker thread.
                    Invoke(new MethodInvoker(Close));
                    return;
                }
                _cmd = new SqlCommand("SELECT * FROM Exercise_Student WHERE  IdAnswer=@IdAnswer");
                _cmd.Parameters.Add("IdAnswer", SqlDbType.Int).Value = _idAnswer;
                _ds = _sqlIns.Loadd(_cmd, "LoadAnswers", "web2");
                // Only the first returned row is used.
                if (_ds != null && _ds.Tables[0].Rows.Count > 0)
                {
                    lblAnswer.PribemexSetStringText(_ds.Tables[0].Rows[0]["answer"].ToString());
                    txtNazar.PribemexSetStringText(_ds.Tables[0].Rows[0]["teacherAnswer"].ToString());
                    // Status "2" checks the incorrect radio; any other value leaves the designer's
                    // default, correct, checked.
                    if (_ds.Tables[0].Rows[0]["status"].ToString() == "2")
                    {
                        rdoIncorrect.Invoke(new MethodInvoker(() => rdoIncorrect.Checked = true));
                    }
                    lblDateAnswer.PribemexSetStringText(string.Format(" پاسخ دانش آموز در تاریخ {0} و در ساعت {1} ارسال شده است", _ds.Tables[0].Rows[0]["dateSent"], _ds.Tables[0].Rows[0]["timeSent"]));
                    string FileFormat = _ds.Tables[0].Rows[0]["filetype_student"].ToString().ToLower();
                    string exerciseFolder = Path.Combine(Application.StartupPath, "Exercises");
                    // For example, filename "hw12" with filetype ".pdf" gives
                    // StartupPath\Exercises\hw12.pdf, so the stored type must include its dot to
                    // match IsKnownFileFormat.
                    string filePath = string.Format(@"{0}\Exercises\{1}{2}", Application.StartupPath, _ds.Tables[0].Rows[0]["filename_student"].ToString().ToLower(), FileFormat);
                    // Empty or "none" means no attachment, and the icon stays hidden unless the
                    // extension is known and the path resolves under Exercises.
                    if (FileFormat.Length > 0 && FileFormat != "none" && IsKnownFileFormat(FileFormat) && IsInsideFolder(filePath, exerciseFolder))
                    {
                        picFileFormat.Invoke(new MethodInvoker(() =>
                        {
                            if (FileFormat == ".pdf")
                                picFileFormat.Image = Properties.Resources.Exerceisepdf;
                            else if (FileFormat == ".avi" || FileFormat == ".wmv")
                                picFileFormat.Image = Properties.Resources.Exerceisefilm;
                            else if (FileFormat == ".jpg" || FileFormat == ".png")
                                picFileFormat.Image = Properties.Resources.Exerceisepic;
                            else if (FileFormat == ".docx")
                                picFileFormat.Image = Properties.Resources.ExerceiseWord;
                            picFileFormat.AccessibleName = _ds.Tables[0].Rows[0]["filetype_student"].ToString().ToLower();
                            picFileFormat.AccessibleDescription = filePath;
                            picFileFormat.Show();
                        }));
                    }
                }
                else _sqlIns.MSG("خطا در دریافت اطلاعات", '2');
            }
            catch (Exception ex)
            {
                // After an exception, execution still falls through to hide the loading image.
                _sqlIns.MSG(ex.Message, '1');
            }
            picLoad.PribemexVisible(false);
        }

        private void btnOpinion_Click(object sender, EventArgs e)
        {
            if (_semaphor) return;
            _semaphor = true;
            picLoad.Show();
            _tAnswer = new Thread(SaveNazar);
            _tAnswer.Start();
        }
        private void SaveNazar(object obj)
        {
            try
            {
                _cmd = new SqlCommand("UPDATE Exercise_Student SET teacherAnswer=@TeacherAnswer, status=@status WHERE  IdAnswer=@IdAnswer");
                // The comment text is read through PribemexGetStringText and passed through
                // RepairString before it is bound.
                _cmd.Parameters.Add("teacherAnswer", SqlDbType.NVarChar).Value = _sqlIns.RepairString(txtNazar.PribemexGetStringText());
                _cmd.Parameters.Add("IdAnswer", SqlDbType.Int).Value = _idAnswer;
                // Status defaults to "1" (correct). Invoke blocks until the radio has been read on
                // the UI thread, so status is final before it is bound.
                var status = "1";
                rdoIncorrect.Invoke(new MethodInvoker(() =>
                {
                    if (rdoIncorrect.Checked)
                        status = "2";
                }));
                _cmd.Parameters.Add("status", SqlDbType.Char).Value = status;
                var result = _sqlIns.Executecommand(_cmd, "web2");
                // Executecommand reports success with the string "True"; any other string is shown
                // as-is in lblMessage.
                if (result == "True")
                {
                    lblMessage.PribemexSetStringText("نظر شما با موفقیت ذخیره گردید");
                }
                else
                {
                    lblMessage.PribemexSetStringText(result);
                }
            }
            catch (Exception ex)
            {

                _sqlIns.MSG(ex.Message, '1');
            }
            picLoad.PribemexVisible(false);
            // Cleared even after an exception, so the button accepts another save.
            _semaphor = false;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private static bool IsKnownFileFormat(string format)
        {
            return format == ".pdf" || format == ".avi" || format == ".wmv" ||
                   format == ".jpg" || format == ".png" || format == ".docx";
        }

        /// <summary>
        /// Both paths are normalised, and the root gets one trailing separator so that
        /// "Exercises2\a.pdf" does not pass as inside "Exercises". A name containing "..\" that
        /// resolves above Exercises returns false.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            var full = Path.GetFullPath(path);
            var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void ShowAnswerFile()
        {
            if (File.Exists(picFileFormat.AccessibleDescription))
            {
                // JPG and PNG files open in ShowImageForm; every other type goes to Process.Start
                // with the file path.
                if (picFileFormat.AccessibleName == ".jpg" || picFileFormat.AccessibleName == ".png")
                {
                    var frm = new ShowImageForm(Image.FromFile(picFileFormat.AccessibleDescription), PublicClass.TeacherPanelColor3Rd);
                    frm.Show();
                }
                else System.Diagnostics.Process.Start(picFileFormat.AccessibleDescription);
            }
            else _sqlIns.MSG(" فایل به درستی دانلود نشده است", '2');
        }


        private void picFileFormat_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left click opens the file; a right click is left to the context menu.
            if (e.Button == MouseButtons.Left)
                ExecuteFile();
        }

        private void menuExecute_Click(object sender, EventArgs e)
        {
            ExecuteFile();
        }
        private void ExecuteFile()
        {
            if (File.Exists(picFileFormat.AccessibleDescription))
            {
                ShowAnswerFile();
            }
            else
            {
                // A file that is not yet local is fetched through the modal download form, and it
                // is opened only when that form reports "done".
                var frm = new ShowContentDownload(_idAnswer, "exerciseStudent");
                frm.ShowDialog();
                if (frm.result == "done") ShowAnswerFile();
            }
        }

        private void menuOpenFolder_Click(object sender, EventArgs e)
        {
            if (File.Exists(picFileFormat.AccessibleDescription))
            {
                // The /select argument makes Explorer open the containing folder with the file
                // highlighted.
                var argument = "/select, \"" + picFileFormat.AccessibleDescription + "\"";
                System.Diagnostics.Process.Start("explorer.exe", argument);
            }
            else
            {
                _sqlIns.MSG(" فایل یافت نشد. لطفاً ابتدا فایل را دانلود نمایید", '2');

            }
        }

        private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }

        private void pnlBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // The window moves by the cursor's offset from the press point. Pressed at (5,5) and
            // moved to (12,3), Left grows by 7 and Top shrinks by 2.
            Left += e.X - lastPoint.X;
            Top += e.Y - lastPoint.Y;
        }
    }
}
