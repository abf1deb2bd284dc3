/*
 * Pulls change records from a remote database into the local one and replays them, downloading any
 * attached files, while this full-screen window shows progress. A click on the download picture
 * runs CheckForUpdate on a new thread. It copies remote transact rows that are newer than the
 * local maximum id and carry a valid verify code into the local table, then calls ExecuteUpdate.
 * ExecuteUpdate turns each unrun local row into a delete, update, insert or raw statement, runs
 * it, fetches any named file one at a time and marks the row as run. The shared _cmd and _ds
 * fields are reassigned by each query in turn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Drawing.Text;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel
{
    public partial class UpdateSoftware : Form
    {
        public UpdateSoftware()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Positions the controls around the centre of the primary screen instead of the form's own
        /// size. On a 1920x1080 screen the centre is (960, 540), so the panel goes to (792, 488)
        /// and the combo box to left 573, top 865. The picture sits 30 pixels left of the combo box
        /// and 35 pixels above it.
        /// </summary>
        private void UpdateSoftware_Load(object sender, EventArgs e)
        {
            cmbSelect.SelectedIndex = 0;
            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            Point ff = new Point((Screen.PrimaryScreen.Bounds.Width/2), (Screen.PrimaryScreen.Bounds.Height/2));
            pnlContainer.Left = ff.X - 168;
            pnlContainer.Top = ff.Y - 52;
            lblDownload.Text = string.Empty;
            lblPercent.Text = string.Empty;
            progressBar1.Value = 0;
            cmbSelect.Top = ff.Y+325;
            cmbSelect.Left=ff.X-387;
            picDownloadStart.Left = cmbSelect.Left-picDownloadStart.Width-30;
            picDownloadStart.Top = cmbSelect.Top-35;
        }

        /// <summary>
        /// Runs on the worker thread started by pictureBox1_Click, so it must not be called
        /// directly on the UI thread if the window is to stay responsive.
        /// </summary>
        private void CheckForUpdate()
        {
            ExtensionpribeMexMethod.PribemexSetStringText(lblMessage, @" در حال بررسی سرور");
            if (!_sqlins.CheckInternet())
            {
                ExtensionpribeMexMethod.PribemexSetStringText(lblMessage, Resources.errorInternet);
                return;
            }
            ExtensionpribeMexMethod.PribemexSetStringText(lblMessage,
                @" اتصال به سرور کامل شد. در حال بررسی بانک اطلاعاتی");
            _cmd = new SqlCommand("SELECT MAX(id_transact) AS maxid FROM transact");
            _ds = _sqlins.Loadd(_cmd, "LoadTransact", "local");
            // MAX over an empty local table gives NULL, which reads back as an empty string, so
            // the sync then starts from id 0 and fetches every matching remote row.
            var maxid = 0;
            if (_ds.Tables[0].Rows[0]["maxid"].ToString() != "")
            {
                maxid = int.Parse(_ds.Tables[0].Rows[0]["maxid"].ToString());
            }
            // Only rows sent by other students in the same paye are fetched, so a student's own
            // changes are not pulled back.
            _cmd =
                new SqlCommand(
                    "SELECT * FROM transact WHERE sender <> @mySelf AND paye=@paye AND id_transact>" + maxid.ToString(CultureInfo.InvariantCulture));
            _cmd.Parameters.Add("mySelf", SqlDbType.VarChar).Value = Student.StudentId;
            _cmd.Parameters.Add("paye", SqlDbType.Int).Value = Student.Paye;
            _ds = _sqlins.Loadd(_cmd, "CheckSyncs", "web2");
            // A null result from the "web2" load means the remote query could not run, so nothing
            // is copied or replayed.
            if (_ds == null)
            {
                ExtensionpribeMexMethod.PribemexSetStringText(lblMessage, " دستگاه شما به اینترنت متصل نمی باشد");
                return;
            }
            ExtensionpribeMexMethod.PribemexSetStringText(lblMessage,
                string.Format("{0} مورد برای به روز رسانی یافت شد", _ds.Tables[0].Rows.Count));
            for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                var dr = _ds.Tables[0].Rows[i];
                var verifyCode = dr["verifyCode"].ToString();
                // Rows whose verify code fails the check are skipped. They are not inserted
                // locally, so ExecuteUpdate never sees them.
                if (isValiedVerify(verifyCode))
                {
                    _cmd =
                        new SqlCommand(
                            "INSERT INTO Transact (id_transact, action, tablee, keyy, valuee, verifyCode, datee, timee, hasImage, sender, classing) VALUES (@id_transact, @action, @tablee, @keyy, @valuee, @verifyCode, @datee, @timee,@hasImage, @sender, @classing)");
                    _cmd.Parameters.Add("id_transact", SqlDbType.NVarChar).Value = dr["id_transact"];
                    _cmd.Parameters.Add("action", SqlDbType.NVarChar).Value = dr["action"];
                    _cmd.Parameters.Add("tablee", SqlDbType.NVarChar).Value = dr["tablee"];
                    _cmd.Parameters.Add("keyy", SqlDbType.NVarChar).Value = dr["keyy"];
                    _cmd.Parameters.Add("valuee", SqlDbType.NVarChar).Value = dr["valuee"];
                    _cmd.Parameters.Add("verifyCode", SqlDbType.VarChar).Value = dr["verifyCode"];
                    _cmd.Parameters.Add("datee", SqlDbType.Char).Value = dr["datee"];
                    _cmd.Parameters.Add("timee", SqlDbType.Char).Value = dr["timee"];
                    _cmd.Parameters.Add("hasImage", SqlDbType.VarChar).Value = dr["hasImage"];
                    _cmd.Parameters.Add("sender", SqlDbType.VarChar).Value = dr["sender"];
                    _cmd.Parameters.Add("classing", SqlDbType.VarChar).Value = dr["classing"];
                    _sqlins.Executecommand(_cmd, "local");
                }
            }
            // ExecuteUpdate replays every unrun local row, including rows copied by earlier syncs
            // that were not finished.
            ExecuteUpdate();
        }

        /// <summary>
        /// The first six characters must be digits. Three check digits built from them must follow:
        /// (d1*d4)%10, (d2*d5)%10 and (d0+d1+d2)%10. For "123456" these are 2*5=10→0, 3*6=18→8 and
        /// 1+2+3=6, so only "123456086" (after trimming) passes. A code shorter than six characters
        /// makes Substring throw, and a non-digit among the first six makes int.Parse throw.
        /// </summary>
        private bool isValiedVerify(string verify)
        {
            var forCheck = verify.Substring(0, 6);
            forCheck += ((int.Parse(forCheck[1].ToString())*int.Parse(forCheck[4].ToString())%10)).ToString();
            forCheck += ((int.Parse(forCheck[2].ToString())*int.Parse(forCheck[5].ToString())%10)).ToString();
            forCheck +=
                (((int.Parse(forCheck[0].ToString())
                   + int.Parse(forCheck[1].ToString())
                   + int.Parse(forCheck[2].ToString()))%10)).ToString();
            return forCheck == verify.Trim() ? true : false;
        }

        /// <summary>
        /// Any exception ends the whole run and puts its message in lblMessage. Rows already
        /// handled keep isrun='true', so a later run resumes with the rest.
        /// </summary>
        private void ExecuteUpdate()
        {
            try
            {
                _cmd = new SqlCommand("SELECT * FROM transact WHERE isrun='false'");
                _ds = _sqlins.Loadd(_cmd, "Checktransaction", "local");
                var allOperation = _ds.Tables[0].Rows.Count;
                var res = 0;
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke(new MethodInvoker(() => { progressBar1.Maximum = allOperation; }));
                }
                else
                {
                    progressBar1.Maximum = allOperation;
                }
                for (var i = 0; i < allOperation; i++)
                {
                    // Invoke waits for the UI thread, so the lambda reads the loop variable while
                    // it still holds the current index.
                    progressBar1.Invoke(new MethodInvoker(() => { progressBar1.Value = i; }));
                    ExtensionpribeMexMethod.PribemexSetStringText(lblMessage,
                        string.Format(" در حال اعمال  مورد  {0} از مجموع  {1} ", i + 1, allOperation));
                    var tablee = _ds.Tables[0].Rows[i]["tablee"].ToString().ToLower();
                    var keyy = _ds.Tables[0].Rows[i]["keyy"].ToString();
                    // Double quotes in the stored value become single quotes, so they act as SQL
                    // string delimiters in the statement built below.
                    var valuee = _ds.Tables[0].Rows[i]["valuee"].ToString().Replace("\"", "'");
                    var action = _ds.Tables[0].Rows[i]["action"].ToString().ToLower();
                    var classing = _ds.Tables[0].Rows[i]["classing"].ToString();
                    // A row applies when its class is empty or the student belongs to it, or when
                    // it targets a teacher_class table.
                    if (CheckforClass(classing) ||tablee.StartsWith("teacher_class"))
                    {
                        if (action == "del")
                        {
                            _cmd =
                                new SqlCommand(string.Format("Delete {0} WHERE {1}", tablee, keyy));
                        }
                        else if (action == "upd")
                        {
                            _cmd =
                                new SqlCommand(string.Format("UPDATE {0} SET {1} WHERE {2}", tablee, valuee, keyy));
                        }
                        else if (action == "ins")
                        {
                            _cmd =
                                new SqlCommand(string.Format("INSERT INTO {0} {1} ", tablee, valuee));
                        }
                        else
                        {
                            // With any other action, keyy holds the complete statement and is run
                            // as it stands.
                            _cmd =
                                new SqlCommand(keyy);
                        }
                        _sqlins.Executecommand(_cmd, "local");
                        if (_ds.Tables[0].Rows[i]["hasImage"].ToString().Length > 0 &&
                            NewPhase.DownloadFromWeb.IsInsideFolder(Application.StartupPath + @"\" + _ds.Tables[0].Rows[i]["hasImage"], Application.StartupPath))
                        {
                            var img = string.Format("http://www.files.example/{0}", _ds.Tables[0].Rows[i]["hasImage"]);
                            var img2 = string.Format(Application.StartupPath + @"\{0}",
                                _ds.Tables[0].Rows[i]["hasImage"]);
                            var imgDir = _ds.Tables[0].Rows[i]["hasImage"].ToString();
                            // The part of the path up to the last backslash is the folder to
                            // create. A path with no backslash makes Substring throw, which ends
                            // the run through the catch below.
                            imgDir = imgDir.Substring(0, imgDir.LastIndexOf(@"\"));
                            if (!Directory.Exists(Application.StartupPath + @"\" + imgDir))
                            {
                                Directory.CreateDirectory(Application.StartupPath + @"\" + imgDir);
                            }
                            webClient = new WebClient();
                                if (_sqlins.CheckFileExist(img))
                                {
                                    // GetFileSize returns 0 when the size is unknown, so such
                                    // files pass the 5 MB test below.
                                    long size = GetFileSize(img);
                                    if (tablee.ToLower()=="teach_laboratuar")
                                    {
                                        valuee = valuee.ToLower();
                                        // Skips "values" plus three more characters and keeps the
                                        // text up to the next quote. For "(id_amoozesh) values
                                        // ('abc', 2)" the three characters are " ('", so the
                                        // result is "abc". If the join finds no row, Rows[0]
                                        // throws and the catch below ends the run.
                                        valuee = valuee.Substring(valuee.IndexOf("values") + 9);
                                        valuee = valuee.Substring(0, valuee.IndexOf("'"));
                                        _cmd =
                                            new SqlCommand(
                                                "SELECT Book.id_book, Book.NeedLicense, Book.name FROM Book INNER JOIN Book_Lesson ON Book.id_book = Book_Lesson.id_book INNER JOIN Book_Lesson_Part ON Book_Lesson.id_lesson = Book_Lesson_Part.id_lesson INNER JOIN Teach_laboratuar ON Book_Lesson_Part.id_part = Teach_laboratuar.id_part where id_Amoozesh=@id_Amoozesh");
                                        _cmd.Parameters.Add("id_Amoozesh", SqlDbType.VarChar).Value = valuee;
                                        var drAccess = _sqlins.Loadd(_cmd, "CheckLicense", "local");
                                        // Files for books that need a license are not downloaded,
                                        // but the row is still marked as run.
                                        downloadFile = drAccess.Tables[0].Rows[0]["NeedLicense"].ToString() != "True";
                                    }
                                    else
                                    {
                                        downloadFile = true;
                                    }

                                    if (downloadFile)
                                    {
                                        // 5242880 is 5*1024*1024 bytes. Larger files are fetched
                                        // only after the second combo entry has set
                                        // SelectedSpaceOption to 1.
                                        if (SelectedSpaceOption != 0 ||size<5242880)
                                        {
                                            if (CheckForOldFile(img2, size))
                                            {
                                                ExtensionpribeMexMethod.PribemexVisible(progressBar2, true);
                                                webClient.DownloadFileCompleted +=
                                                    webClient_DownloadFileCompleted;
                                                webClient.DownloadProgressChanged += ss_DownloadProgressChanged;
                                                // The flag is cleared by
                                                // webClient_DownloadFileCompleted. The loop below
                                                // keeps this thread waiting until then, so files
                                                // download one after another. A cancelled or failed
                                                // download also raises the completed event, so the
                                                // wait still ends.
                                                _semaphor = true;
                                                webClient.DownloadFileAsync(new Uri(img), img2);
                                                do
                                                {
                                                    ExtensionpribeMexMethod.PribemexSetStringText(lblTest,
                                                        DateTime.Now.ToString("HH:m:s"));
                                                } while (_semaphor);
                                                ExtensionpribeMexMethod.PribemexVisible(progressBar2, false);
                                            }
                                        }
                                     }
                                }
                        }
                    }
                    // Every row is marked as run, including rows skipped by the class or license
                    // checks, so none of them is replayed again.
                    _cmd =
                        new SqlCommand("UPDATE transact SET isrun='true' WHERE id_transact=@id_transact");
                    _cmd.Parameters.Add("id_transact", SqlDbType.Int).Value = _ds.Tables[0].Rows[i]["id_transact"].ToString();
                    _sqlins.Executecommand(_cmd, "local");
                    // res counts all processed rows, not only applied ones, so it equals
                    // allOperation unless an exception stopped the loop.
                    res++;
                }
                progressBar1.Invoke(new MethodInvoker(() => { progressBar1.Value = progressBar1.Maximum; }));
                if (res > 0)
                {
                    Invoke(new MethodInvoker(() => { _sqlins.MSG("نرم افزار با موفقیت به روز رسانی گردید", '1'); }));
                }
                ExtensionpribeMexMethod.PribemexSetStringText(lblMessage,
                    res == 0
                        ? " مورد جدیدی برای به روز رسانی موجود نیست"
                        : string.Format("{0} مورد با موفقیت اعمال شد ", res));
            }
            catch (Exception ex)
            {
                ExtensionpribeMexMethod.PribemexSetStringText(lblMessage, ex.Message);
            }
        }

        /// <summary>
        /// Returns true when a download is needed. That is the case when no file exists, or when
        /// its length differs from the expected size, in which case the old file is deleted first.
        /// A file of exactly the expected length is kept and skipped. With an expected size of 0,
        /// any non-empty existing file is replaced.
        /// </summary>
        bool CheckForOldFile(string filepath,long bytesTotal)
        {
            if (File.Exists(filepath))
            {
                FileInfo f=new FileInfo(filepath);
                if (f.Length!=bytesTotal)
                {
                    File.Delete(filepath);
                    return true;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Deletes the file if present and ignores any error from the file system.
        /// </summary>
        void DeleteOldFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opening the stream is only done to get the response headers. A missing Content-Length
        /// makes long.Parse throw, and that, like any network error, yields 0.
        /// </summary>
        private static long GetFileSize(string url)
        {
            try
            {
                using (WebClient wr = new WebClient())
                {
                    using (wr.OpenRead(url))
                    {
                        return long.Parse(wr.ResponseHeaders["Content-Length"]);
                    }
                }
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// An empty class id means the row applies to every student. Otherwise the row applies only
        /// if the local Teacher_Class_Student table links this student to that class.
        /// </summary>
        private bool CheckforClass(string classing)
        {
            if (classing.Length > 0)
            {
                var cmd = new SqlCommand("SELECT * FROM Teacher_Class_Student WHERE id_class=@id_class AND id_student=@id_student");
                cmd.Parameters.Add("id_class", SqlDbType.VarChar).Value = classing;
                cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = Student.StudentId;
                if (_sqlins.Loadd(cmd, "checkForClass", "local").Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        private  void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            _semaphor = false;
        }

        /// <summary>
        /// Sizes are shown in whole kilobytes. For 3,145,728 of 3,145,728 bytes the bar gets
        /// 3072/3072. If setting the bar throws, for example because the total is unknown, the
        /// download is cancelled. The completed event that follows clears the wait flag.
        /// </summary>
        void ss_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            var bytesin = e.BytesReceived;
            var percent = e.ProgressPercentage;
            var total = e.TotalBytesToReceive;
            try
            {
                progressBar2.Invoke(new MethodInvoker(() =>
                {
                    progressBar2.Maximum = int.Parse((total/1024).ToString());
                    progressBar2.Value = int.Parse((bytesin/1024).ToString());
                }));
            }
            catch (Exception)
            {
                webClient.CancelAsync();
            }
            ExtensionpribeMexMethod.PribemexSetStringText(lblPercent, string.Format("{0}%", percent));
            ExtensionpribeMexMethod.PribemexSetStringText(lblDownload,
                string.Format("{0}/{1}", progressBar2.Value, progressBar2.Maximum));
            if (bytesin >= total)
            {
                // The message goes to the form itself, not to a label.
                ExtensionpribeMexMethod.PribemexSetStringText(this, "فایل با موفقیت دانلود شد");
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateSoftware_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The option is only ever set to 1 here and never reset, so once "all files" is chosen it
        /// stays in effect for later clicks on this form.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (cmbSelect.SelectedIndex==1)
            {
                SelectedSpaceOption = 1;
            }
            _tStart = CheckForUpdate;
            _tRead = new Thread(_tStart);
            _tRead.Start();
        }
    }
}
