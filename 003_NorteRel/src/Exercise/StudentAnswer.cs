/*
 * Shows one exercise to a student and lets them send or revise an answer. On load, a worker thread
 * reads the exercise row and any earlier answer by this student, then fills the title, text, link,
 * file icon, status image and teacher reply. Saving runs another worker thread that inserts or
 * updates the answer row and then uploads the chosen attachment. The teacher's file path and
 * extension are stored on picExercise's accessible properties, which the open, download and
 * show-folder actions read. The side and bottom panels drag the borderless form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
// ReSharper disable LocalizableElement

namespace NorteRel.Exercise
{
    /// <summary>
    /// ارسال تمرین برای دانش آموز
    /// </summary>
    public partial class StudentAnswer : Form
    {
        /// <summary>
        /// answerOn false leaves the form read-only for sending: the save button is disabled, but
        /// loading and viewing still work.
        /// </summary>
        public StudentAnswer(string idExercise, bool answerOn)
        {
            InitializeComponent();
            _idExercise = idExercise;
            if (!answerOn)
                btnSave.Enabled = false;
        }

        /// <summary>
        /// One instance serves every query, message box and server call made by this form on both
        /// worker threads.
        /// </summary>
        readonly Classes.Sqlcls _sqlIns = new Classes.Sqlcls() ;
        
        /// <summary>
        /// Shared by LoadExercise and SaveAnswer; each overwrites them before use.
        /// </summary>
        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// ترد لود کردن تمرینات
        /// </summary>
        private Thread _tLoadExercise;
        /// <summary>
        /// ترد پاسخ به تمرین
        /// </summary>
        private Thread _tAnswer;
        /// <summary>
        /// ای دی تمرین
        /// </summary>
        readonly string _idExercise;
        /// <summary>
        /// قبلا پاسخ داده اتس
        /// </summary>
        private bool hasAnswer ;
        /// <summary>
        /// سمافور برای جلوگیری از ارسال های پشت سر هم
        /// </summary>
        private bool _semaphor = false;

        private void button1_Click(object sender, EventArgs e)
        {            
            Close();
        }

        /// <summary>
        /// Expects picExercise's AccessibleDescription to hold the local path and AccessibleName
        /// the lowercase extension, both set by LoadExercise. .jpg and .png open in ShowImageForm;
        /// any other type is handed to the shell's default program.
        /// </summary>
        private void ShowAnswerFile()
        {
            if (File.Exists(picExercise.AccessibleDescription))
            {
                if (picExercise.AccessibleName == ".jpg" || picExercise.AccessibleName == ".png")
                {
                    ShowImageForm showImage = new ShowImageForm(Image.FromFile(picExercise.AccessibleDescription), Classes.PublicClass.TeacherPanelColor3Rd);
                    showImage.Show();
                }
                else
                {
                    Process.Start(picExercise.AccessibleDescription);
                }
            }
            else
                _sqlIns.MSG(" فایل به درستی دانلود نشده است", '2');
        }

        private void lblLink_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblLink.Text.Length>0)
                {
                    Uri uri;
                    if (!Uri.TryCreate(lblLink.Text.Trim(), UriKind.Absolute, out uri))
                        Uri.TryCreate("http://" + lblLink.Text.Trim(), UriKind.Absolute, out uri);
                    if (uri != null && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                        Process.Start(uri.AbsoluteUri);
                }
            }
            catch (Exception x)
            {
                _sqlIns.MSG(x.Message, '1');
            }
        }

        /// <summary>
        /// The loader stays visible until LoadExercise hides it from the worker thread.
        /// </summary>
        private void StudentAnswer_Load(object sender, EventArgs e)
        {
            picLoad.Show();

            _tLoadExercise = new Thread(LoadExercise);
            _tLoadExercise.Start();
        }

        /// <summary>
        /// Runs on a worker thread, so every control change goes through Invoke or the Pribemex
        /// helpers.
        /// </summary>
        void LoadExercise(object obj)
        {
            try
            {
                if (!_sqlIns.CheckInternet())
                {
                    _sqlIns.MSG(Properties.Resources.errorInternet, '2');
                    Invoke((MethodInvoker)Close);
                    return;
                }

                // The exercise id arrives as a string and is bound to an Int parameter; it is
                // converted when the command runs.
                _cmd = new SqlCommand("SELECT * FROM Exercise_teacher WHERE  IdExescise=@IdExescise");
                _cmd.Parameters.Add("IdExescise", SqlDbType.Int).Value = _idExercise;
                _ds = _sqlIns.Loadd(_cmd, "LoadIdExercise", "web2");
             
                // No exercise row means nothing to show, so the method stops here without reading
                // the student's answer.
                if (_ds == null || _ds.Tables[0].Rows.Count <= 0)
                {
                    _sqlIns.MSG("خطا در دریافت اطلاعات", '2');
                    return;
                }

                lblTitle.PribemexSetStringText(_ds.Tables[0].Rows[0]["name"].ToString());
                lblExercise.PribemexSetStringText(_ds.Tables[0].Rows[0]["tozih"].ToString());
                lblLink.PribemexSetStringText(_ds.Tables[0].Rows[0]["link"].ToString());

                var fileFormat = _ds.Tables[0].Rows[0]["filetype_Teacher"].ToString().ToLower();
                // An empty type or "none" means the exercise has no attachment, and the icon is
                // hidden.
                if (fileFormat.Length > 0 && fileFormat != "none")
                {
                    // Runs on the UI thread; the icon is chosen by extension, and unlisted types
                    // keep the current loader image.
                    picExercise.Invoke((MethodInvoker)(() =>
                    {
                        if (fileFormat == ".pdf")
                            picExercise.Image = Properties.Resources.Exerceisepdf;
                        else if (fileFormat == ".avi" || fileFormat == ".wmv")
                            picExercise.Image = Properties.Resources.Exerceisefilm;
                        else if (fileFormat == ".jpg" || fileFormat == ".png")
                            picExercise.Image = Properties.Resources.Exerceisepic;
                        else if(fileFormat==".docx")
                            picExercise.Image = Properties.Resources.ExerceiseWord;

                        picExercise.AccessibleName = _ds.Tables[0].Rows[0]["filetype_Teacher"].ToString().ToLower();
                        // Builds the local download path, lowercased; filename "abc" with type
                        // ".PDF" gives StartupPath\Exercises\abc.pdf.
                        picExercise.AccessibleDescription = string.Format("{0}\\Exercises\\{1}{2}", Application.StartupPath,
                            _ds.Tables[0].Rows[0]["filename_Teacher"].ToString().ToLower(),
                            _ds.Tables[0].Rows[0]["filetype_Teacher"].ToString().ToLower());

                        picExercise.Show();
                        return;
                    }));
                }
                else
                {
                    picExercise.PribemexVisible(false);
                }

                // The second query looks for this student's earlier answer to the same exercise.
                _cmd = new SqlCommand("SELECT * FROM Exercise_student WHERE  IdExescise=@IdExescise AND idStudent=@idStudent");
                _cmd.Parameters.Add("IdExescise", SqlDbType.Int).Value = _idExercise;
                _cmd.Parameters.Add("idStudent", SqlDbType.VarChar).Value = Classes.Student.StudentId;

                _ds = _sqlIns.Loadd(_cmd, "LoadIdAnswer", "web2");
                if (_ds != null && _ds.Tables[0].Rows.Count > 0)
                {
                    var answer = _ds.Tables[0].Rows[0]["answer"].ToString();
                    var teacherAnswer = _ds.Tables[0].Rows[0]["teacherAnswer"].ToString();
                    txtAnswer.PribemexSetStringText(answer);
                    // Status "1" and "2" each prepend a line to the teacher text and set the yes
                    // or no image; any other status leaves both unchanged.
                    if (_ds.Tables[0].Rows[0]["status"].ToString() == "1")
                    {
                        teacherAnswer = " پاسخ شما صحیح است" + Environment.NewLine + teacherAnswer;
                        picStatus.Invoke((MethodInvoker)(() =>
                        {
                            picStatus.Image = Properties.Resources.yes;
                        }));
                    }
                    else if (_ds.Tables[0].Rows[0]["status"].ToString() == "2")
                    {
                        teacherAnswer = " پاسخ شما اشتباه است" + Environment.NewLine + teacherAnswer;
                        picStatus.Invoke((MethodInvoker)(() =>
                        {
                            picStatus.Image = Properties.Resources.no;
                        }));
                    }
                    
                    lblTeacher.PribemexSetStringText(teacherAnswer);

                    // Because a status of 1 or 2 always makes teacherAnswer non-empty, the
                    // placeholder appears only when the answer exists, the status is neither, and
                    // the teacher left no text.
                    if (answer.Length>0&&teacherAnswer.Length<=0)
                        lblTeacher.PribemexSetStringText("معلم شما هنوز برای این تمرین نظری ثبت نکرده است");
                    hasAnswer = true;
                }                    
            }
            catch (Exception x)
            {
                _sqlIns.MSG(x.Message, '1');
            }

             picLoad.PribemexVisible(false);
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter offers the same extensions that LoadExercise maps to icons.
                var openFile = new OpenFileDialog
                {
                    Filter = @"Images |*.jpg; *.png|Movie files|*.avi; *.wmv|Pdf files|*.pdf | Microsoft word|*.docx",
                    Title = @"عکس مورد نظر را انخاب کنید"
                };
                openFile.ShowDialog();
                // Cancelling leaves FileName empty, so the previous attachment path is kept.
                if (!string.IsNullOrEmpty(openFile.FileName) && openFile.FileName.Length > 0)
                {
                    FileInfo fileInfo;
                    fileInfo = new FileInfo(openFile.FileName);
                    // Integer division in KB: 4,195,327 bytes gives 4096 and is accepted, while
                    // 4,195,328 gives 4097 and is rejected.
                    if (fileInfo.Length / 1024 > 4096)
                    {
                        _sqlIns.MSG("حداکثر اندازه فایل میتواند 4 مگابایت باشد", '1');
                        return;
                    }
                    txtAttach.Text = openFile.FileName;
                }
            }
            catch (Exception x)
            {
                _sqlIns.MSG(x.Message, '1');
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (_semaphor)
                return;

            _semaphor = true;
            picLoad.Show();

            _tAnswer = new Thread(SaveAnswer);
            _tAnswer.Start();
        }

        private void SaveAnswer()
        {
            try
            {
                if (!_sqlIns.CheckInternet())
                {
                    _sqlIns.MSG(Properties.Resources.errorInternet, '2');
                    Invoke((MethodInvoker)Close);
                    return;
                }
                var fileSendName = "";
                var fileSendType = "";
                // A chosen attachment gets a new name from Getnewid and keeps its own extension;
                // without one, both columns are stored as "none", which LoadExercise treats as no
                // file.
                if (txtAttach.Text.Length>0)
                {
                    fileSendName = _sqlIns.Getnewid();
                    fileSendType = Path.GetExtension(txtAttach.Text);
                }
                else
                    fileSendType = fileSendName = "none";

                // The first part of the server time string goes to DateSent and the second to
                // timeSent.
                var dateTime = _sqlIns.GetServerTimeString().Split(',');
                string cmd = "INSERT INTO Exercise_Student (answer, IdExescise, idStudent, DateSent, timeSent, FileType_Student, FileName_Student)" +
                " VALUES (@answer, @IdExescise, @idStudent, @DateSent, @timeSent, @FileType_Student, @FileName_Student)";
                
                // An existing answer is overwritten and its status reset to '0'. The file columns
                // are set only when a new attachment is chosen, so an earlier attachment record
                // survives a text-only edit.
                if (hasAnswer)
                {
                    var haveFileSql = string.Empty;
                    if (fileSendType != "none")
                    {
                        haveFileSql = " ,FileType_Student=@FileType_Student, FileName_Student=@FileName_Student ";
                    }
                    cmd = "UPDATE Exercise_Student SET answer=@answer, status='0', DateSent=@DateSent, timeSent=@timeSent " + haveFileSql + " WHERE IdExescise=@IdExescise AND idStudent=@idStudent";
                }

                // Every parameter is added whether the chosen statement uses it or not; only the
                // names in the SQL text are consumed.
                _cmd = new SqlCommand(cmd) ;
                _cmd.Parameters.Add("answer", SqlDbType.NVarChar).Value = _sqlIns.RepairString(txtAnswer.PribemexGetStringText());
                _cmd.Parameters.Add("IdExescise", SqlDbType.Int).Value = _idExercise;
                _cmd.Parameters.Add("idStudent", SqlDbType.VarChar).Value = Classes.Student.StudentId;

                _cmd.Parameters.Add("DateSent", SqlDbType.Char).Value = dateTime[0];
                _cmd.Parameters.Add("timeSent", SqlDbType.Char).Value = dateTime[1];
                _cmd.Parameters.Add("FileType_Student", SqlDbType.VarChar).Value = fileSendType;
                _cmd.Parameters.Add("FileName_Student", SqlDbType.VarChar).Value = fileSendName;

                // The upload happens only after the row is written, and under the same generated
                // name plus extension that was stored in the row.
                if (_sqlIns.Executecommand(_cmd, "web2") == "True")
                {
                    // آپلود فایل
                    if (txtAttach.Text.Length > 0)
                        UploadFile(fileSendName + fileSendType);

                    lblMessage.PribemexSetStringText(" اطلاعات وارد شده با موفقیت ذخیره گردید");
                    hasAnswer = true;
                }
            }
            catch (Exception x)
            {
                _sqlIns.MSG(x.Message, '1');
            }
            picLoad.PribemexVisible(false);
            _semaphor = false;

        }

        /// <summary>
        /// Reads the whole attachment into memory and sends it in one call with a one-hour timeout,
        /// under the ExercisesAnswer folder. Failures show a message here and are not passed back
        /// to SaveAnswer.
        /// </summary>
        private void UploadFile(string fileName)
        {
            try
            {
                var server = new talteTro.MeltanoWebServiceSoapClient();
                server.InnerChannel.OperationTimeout = new TimeSpan(1, 0, 0);

                
                var mybyte = File.ReadAllBytes(txtAttach.Text);
                
                server.GetImage(mybyte, string.Format("ExercisesAnswer\\{0}", fileName));
            }
            catch (Exception x)
            {
                _sqlIns.MSG(x.Message, '1');
            }
        }

        private void menuExecute_Click(object sender, EventArgs e)
        {
            ExecuteFile();
        }

        /// <summary>
        /// Uses a local copy when one exists; otherwise ShowContentDownload fetches the teacher
        /// file, and the file is shown only when the dialog reports "done".
        /// </summary>
        private void ExecuteFile()
        {
            if (File.Exists(picExercise.AccessibleDescription))
            {
                ShowAnswerFile();
                return;
            }

            var form = new ShowContentDownload(_idExercise, "exerciseTeacher");
            form.ShowDialog();
            if (form.result == "done")
                ShowAnswerFile();
        }

        private void menuOpenFolder_Click(object sender, EventArgs e)
        {
            if (File.Exists(picExercise.AccessibleDescription))
            {
                // explorer's /select switch opens the folder with the file highlighted; the path
                // is quoted so spaces survive.
                var argument = "/select, \"" + picExercise.AccessibleDescription + "\"";
                Process.Start("explorer.exe", argument);
            }
            else
                _sqlIns.MSG(" فایل یافت نشد. لطفاً ابتدا فایل را دانلود نمایید", '2');
        }

        private void picExercise_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button opens the file; the right button is left to the context menu.
            if (e.Button == MouseButtons.Left)
                ExecuteFile();
        }


        #region حرکت دادن فرم

        /// <summary>
        /// Pointer position inside the panel at press time, used as the anchor for each drag step.
        /// </summary>
        private Point lastPoint;

        private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }

        private void pnlBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // The form moves by the pointer's offset from the anchor; pressing at (100,5) and
            // moving to (110,8) shifts it by (10,3). Because the panel moves with the form, the
            // anchor stays valid without being updated.
            Left += e.X - lastPoint.X;
            Top += e.Y - lastPoint.Y;
        }

        #endregion
        


    }
}
