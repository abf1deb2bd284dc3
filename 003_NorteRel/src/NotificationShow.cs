/*
 * Shows one notification full-screen and marks it as read. On load, a worker thread sets the
 * background through Invoke, while the Load handler updates the row's status, lays out the labels
 * around a centre point from the helper, reads the same row back and fills the title and body. The
 * row's type column decides the picture: a cached or downloaded news image for "0", a bundled
 * update image for "1", and nothing otherwise. The AccessibleName set on the picture here is read
 * later by the click handler to pick between an image viewer and the update dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using NorteRel.Classes;
using DevComponents.DotNetBar;

namespace NorteRel
{
    public partial class NotificationShow : Form
    {
        #region PROPERTIES

        /// <summary>
        /// Kept as a string and bound to Int parameters, so it must parse as an integer when each
        /// command runs.
        /// </summary>
        private readonly string _idNotification;
        private readonly Sqlcls _sqlins = new Sqlcls();
        private SqlCommand _cmd;
        private DataSet _ds;
        private string _hasImage;
        private System.Threading.Thread _tSetBack;
        private string _filePath;
     
        #endregion
        public NotificationShow(string idNotification)
        {
            _idNotification = idNotification;
            InitializeComponent();
        }
        #region METHODS
        /// <summary>
        /// Runs on its own thread, so the image assignment is wrapped in Invoke to happen on the UI
        /// thread that owns the form.
        /// </summary>
        private void SetBackGround()
        {
            Invoke(new MethodInvoker(() =>
            {
                BackgroundImage =
                    Image.FromFile(
                        String.Format("{0}\\Images\\{1}", Application.StartupPath, "elan.jpg"));
            }));
        }
        #endregion
        private void Notification_show_Load(object sender, EventArgs e)
        {
            try
            {
                //=============================================
                _tSetBack = new System.Threading.Thread(SetBackGround);
                _tSetBack.Start();
                #region GetAnnouncement
                // The status is set to 'R' before the row is loaded, so the notification counts as
                // read even if a later step throws.
                _cmd =
                    new SqlCommand(
                        "UPDATE notification SET status='R' WHERE id_notification=@id_notification");
                _cmd.Parameters.Add("id_notification", SqlDbType.Int).Value = _idNotification;
                _sqlins.Executecommand(_cmd, "local");
                Point centerPoint = _sqlins.GetCenterScreen();
                // For a centre of (683, 384), the title goes to (463, 181); the body then starts
                // at 181 + 56 + 10 = 247, and the picture sits at (313, 181), level with the
                // title.
                lblTitle.Location = new Point(centerPoint.X - 220, centerPoint.Y - 203);
                lblContext.Location = new Point(lblTitle.Left, lblTitle.Top + lblTitle.Height + 10);
                picNotifi.Location = new Point(centerPoint.X - 370, lblTitle.Top);
                picClose.Location = _sqlins.GetClosePicPos((Screen.PrimaryScreen.Bounds.Width), picClose.Width);
                _cmd = new SqlCommand("SELECT * FROM notification WHERE id_notification=@id_notification");
                _cmd.Parameters.Add("id_notification", SqlDbType.Int).Value = _idNotification;
                // Only the first row is used; if there is none, the indexer throws, and the catch
                // below drops that silently.
                _ds = _sqlins.Loadd(_cmd, "LoadNotific", "local");
                lblContext.Text =
                    _ds.Tables[0].Rows[0]["context"] + Environment.NewLine +
                    _ds.Tables[0].Rows[0]["datee"];
                lblTitle.Text = _ds.Tables[0].Rows[0]["title"].ToString();
                if (_ds.Tables[0].Rows[0]["type"].ToString() == "0")
                {
                    _hasImage = _ds.Tables[0].Rows[0]["hasImage"].ToString();
                    if (_hasImage=="1")
                    {
                        // The same path is read by the click handler and deleted by the download
                        // handler when the file cannot be loaded, so all three must agree on it.
                        _filePath = String.Format("{0}\\NotificationImage\\{1}.jpg", Application.StartupPath,
                            _idNotification);
                        // Marker checked in picNotifi_Click; any other value opens the update
                        // dialog instead.
                        picNotifi.AccessibleName = "news";
                        if (System.IO.File.Exists(_filePath))
                        {
                            picNotifi.Image = Image.FromFile(_filePath);
                        }
                        else
                        {
                            string enterprisePath = String.Format("http://www.notifications.example/NotificationImage/{0}.jpg",
                                _idNotification);
                            var webClient = new WebClient();
                            // Call once the download file to download file async     
                            webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
                            // Returns at once, and Load finishes while the file is still being
                            // written to _filePath.
                            webClient.DownloadFileAsync(new Uri(enterprisePath), _filePath);
                        }
                    }
                    else
                    {
                        picNotifi.Visible = false;
                    }
                }
                else if (_ds.Tables[0].Rows[0]["type"].ToString() == "1")//نرم افزار ارتقا یافته
                {
                    picNotifi.AccessibleName = "update";
                    picNotifi.Image =
                       Image.FromFile(
                           String.Format("{0}\\Images\\update.png", Application.StartupPath));
                }
                else
                {
                    picNotifi.Hide();
                }
                //=============================================
                #endregion
            }
            catch (Exception ex)
            {
                // Only errors whose message starts with this text are shown; every other load
                // failure is ignored and leaves whatever was filled so far.
                if (ex.Message.ToLower().StartsWith("the remote name"))
                {
                    _sqlins.MSG(ex.Message, '2');
                }
            }

        }

        /// <summary>
        /// Success is judged only by whether the file opens as an image; the event arguments are
        /// not read.
        /// </summary>
        private void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                var filename = String.Format("{0}\\NotificationImage\\{1}.jpg", Application.StartupPath,
                    _idNotification);
                picNotifi.Image = Image.FromFile(filename);
                picNotifi.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            catch (Exception ex)
            {
                // Image.FromFile reports a file that is not a valid image as an out-of-memory
                // error, so that case gets its own message.
                if (ex.Message.ToLower().StartsWith("out of m"))
                {
                    _sqlins.MSG("فایل تصویر یافت نشد", '2');
                }
                else
                {
                    _sqlins.MSG(ex.Message, '2');
                }
                // Removing the bad file means the next opening of this notification finds no cache
                // and downloads again.
                if (System.IO.File.Exists(_filePath))
                {
                    System.IO.File.Delete(_filePath);
                }
            }
        }

        private void picNotifi_Click(object sender, EventArgs e)
        {
            if (picNotifi.AccessibleName =="news")
            {
                try
                {
                    // Loads a fresh copy from disk each click; a missing or unreadable file is
                    // swallowed, so the click just does nothing.
                    var form = new ShowImageForm(Image.FromFile(_filePath), BackColor);
                    form.Show();
                }
                catch (System.IO.IOException)
                {
                }
                catch (OutOfMemoryException)
                {
                }
            }
            else
            {
                // Reached for the update type and for any picture not marked "news".
                var updateSoftware = new UpdateSoftware();
                updateSoftware.ShowDialog();
            }
            
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
