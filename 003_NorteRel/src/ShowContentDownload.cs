/*
 * Downloads one item's file with a progress bar, starting when the form is first shown. FindFile
 * picks the table to query from the kind, either local or "web2", and builds both the web address
 * and the local path. The transfer writes to the path plus ".part". Only a finished download is
 * moved onto the real name and sets result to "done", which callers such as ShowContent check
 * after ShowDialog. Cancelling, a failed lookup, no internet or a download error all close the
 * form with result left empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel
{
    /// <summary>
    /// Downloads one item's file from the content host to where its caller looks for it, with
    /// a progress bar, and leaves result = "done" on success. Kinds: "lesson" (Teach_laboratuar,
    /// lessons\), "misc" (miscellaneous), "exerciseStudent" (a student's answer file, by
    /// IdAnswer) and "exerciseTeacher" (an exercise's file, by IdExescise), both to Exercises\.
    /// </summary>
    public class ShowContentDownload : Form
    {
        public string result = string.Empty;

        private readonly string _id;
        private readonly string _kind;
        private readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private ProgressBar progressDownload;
        private Label lblMessage;
        private Button btnCancel;
        private WebClient _webClient;
        /// <summary>
        /// _target is the final local path: FindFile sets it, and the completion handler uses it
        /// again.
        /// </summary>
        private string _target;

        public ShowContentDownload(string id, string kind)
        {
            _id = id;
            _kind = kind;
            InitializeComponent();
        }

        /// <summary>The address on the content host and the local path of the item.</summary>
        private bool FindFile(out string url, out string path)
        {
            // Both outputs stay null when false is returned, including for an unknown kind.
            url = path = null;
            SqlCommand cmd;
            DataSet ds;
            switch (_kind)
            {
                case "lesson":
                    cmd = new SqlCommand("SELECT address FROM Teach_laboratuar WHERE id_amoozesh=@id");
                    cmd.Parameters.Add("id", SqlDbType.VarChar).Value = _id;
                    ds = _sqlins.Loadd(cmd, "LoadFile", "local");
                    if (ds == null || ds.Tables[0].Rows.Count == 0) return false;
                    // The stored address is changed to forward slashes for the web address and
                    // back to backslashes for the disk path, so either form in the table works.
                    // For example, "math/a.swf" becomes lessons\math\a.swf under the startup
                    // folder.
                    var address = ds.Tables[0].Rows[0][0].ToString().Replace('\\', '/');
                    url = "http://www.content.example/lessons/" + address;
                    path = Application.StartupPath + "\\lessons\\" + address.Replace('/', '\\');
                    // As in DownloadFromWeb, the host's .mor twin is taken when it has one, saved
                    // under the .mor name, which GetSwfFromDir decodes.
                    if (_sqlins.CheckFileExist(Path.ChangeExtension(url, ".mor")))
                    {
                        url = Path.ChangeExtension(url, ".mor");
                        path = Path.ChangeExtension(path, ".mor");
                    }
                    return true;
                case "misc":
                    cmd = new SqlCommand("SELECT filePath FROM miscellaneous WHERE id_mis=@id");
                    cmd.Parameters.Add("id", SqlDbType.VarChar).Value = _id;
                    ds = _sqlins.Loadd(cmd, "LoadFile", "local");
                    if (ds == null || ds.Tables[0].Rows.Count == 0) return false;
                    var filePath = ds.Tables[0].Rows[0][0].ToString();
                    url = "http://www.content.example/" + filePath.Replace('\\', '/');
                    path = Application.StartupPath + "\\" + filePath;
                    return true;
                case "exerciseStudent":
                case "exerciseTeacher":
                    bool student = _kind == "exerciseStudent";
                    cmd = new SqlCommand(student
                        ? "SELECT FileName_Student, FileType_Student FROM Exercise_Student WHERE IdAnswer=@id"
                        : "SELECT filename_Teacher, filetype_Teacher FROM Exercise_Teacher WHERE IdExescise=@id");
                    cmd.Parameters.Add("id", SqlDbType.Int).Value = _id;
                    ds = _sqlins.Loadd(cmd, "LoadFile", "web2");
                    if (ds == null || ds.Tables[0].Rows.Count == 0) return false;
                    // The name and type columns are joined with nothing between them, so "ans12"
                    // and ".pdf" give ans12.pdf. The local copy is lower-cased, but the web name
                    // keeps its case.
                    var name = ds.Tables[0].Rows[0][0].ToString() + ds.Tables[0].Rows[0][1];
                    url = string.Format("http://www.content.example/{0}/{1}", student ? "ExercisesAnswer" : "Exercises", name);
                    path = string.Format("{0}\\Exercises\\{1}", Application.StartupPath, name.ToLower());
                    return true;
            }
            return false;
        }

        private void ShowContentDownload_Shown(object sender, EventArgs e)
        {
            // Both checks close the form before any download starts, leaving result empty.
            if (!_sqlins.CheckInternet())
            {
                _sqlins.MSG(Resources.errorInternet, '2');
                Close();
                return;
            }
            if (!FindFile(out var url, out _target))
            {
                _sqlins.MSG(" فایل یافت نشد", '2');
                Close();
                return;
            }
            // The target folder may not exist yet, and CreateDirectory does nothing when it
            // already does.
            Directory.CreateDirectory(Path.GetDirectoryName(_target));
            _webClient = new WebClient();
            _webClient.DownloadProgressChanged += (s, a) => progressDownload.Value = a.ProgressPercentage;
            _webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
            // Writing to a .part file keeps the real name absent until the whole file has arrived.
            _webClient.DownloadFileAsync(new Uri(url), _target + ".part");
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                // A cancelled or failed transfer removes its partial file, and only an error, not
                // a cancel, is reported.
                File.Delete(_target + ".part");
                if (!e.Cancelled) _sqlins.MSG(" دریافت فایل با خطا روبرو شد", '2');
            }
            else
            {
                // An older copy at the target is removed first, because File.Move fails when the
                // destination exists.
                if (File.Exists(_target)) File.Delete(_target);
                File.Move(_target + ".part", _target);
                result = "done";
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // While a download runs, Cancel only asks it to stop. The form then closes in the
            // completion handler, which sees Cancelled.
            if (_webClient != null && _webClient.IsBusy) _webClient.CancelAsync();
            else Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblMessage = new Label { Name = "lblMessage", Text = "در حال دریافت فایل ...", Location = new Point(20, 20), Size = new Size(360, 30), Font = new Font(PublicOverProject.fonts.Families[0], 12F) };
            progressDownload = new ProgressBar { Name = "progressDownload", Location = new Point(20, 60), Size = new Size(360, 24) };
            btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(20, 100), Size = new Size(100, 34) };
            SuspendLayout();
            btnCancel.Click += btnCancel_Click;
            Controls.Add(lblMessage);
            Controls.Add(progressDownload);
            Controls.Add(btnCancel);
            BackColor = Color.White;
            ClientSize = new Size(400, 150);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "ShowContentDownload";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "دریافت فایل";
            Shown += ShowContentDownload_Shown;
            ResumeLayout(false);
        }
    }
}
