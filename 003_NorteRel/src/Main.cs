/*
 * Main window of the app: loading shows an activation dialog, lays out the sound control and the
 * two menu panels, starts looping background music and checks whether the user's type calls for
 * the teacher-confirmation banner. Every activation starts a worker thread on PublicMethod. When
 * the internet is reachable, that thread applies server commands, pulls notifications, refreshes
 * the contact, update and exercise icons, may download an update, and pushes unsynced answers to
 * the web service; all control changes from it go through Invoke. Menu picture boxes swap which
 * submenu panel is visible, and subject buttons build scrollable lesson lists tagged "hidable" so
 * the next menu or subject click disposes them. Top toolbar icons share TineButton, which
 * dispatches on AccessibleName, and share mouse handlers that swap "-on"/"-off" images. An
 * AccessibleDescription of "on", set by the background checks, keeps an icon highlighted.
 * picSound.AccessibleName holds the sound flag, "1" or "0".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Net;
using NorteRel.talteTro;
using System.IO;
using System.IO.Compression;
using System.Threading;
using NorteRel.Chat;
using NorteRel.Classes;
using NorteRel.Exercise;
using NorteRel.Guid;
using NorteRel.NewPhase;
using NorteRel.OfflineExam;
using NorteRel.OnlineExam;
using NorteRel.Properties;
using NorteRel.Teaching;
using Application = System.Windows.Forms.Application;
using Timer = System.Threading.Timer;

namespace NorteRel
{
    public partial class Main : Form
    {
        #region variable

        /// <summary>
        /// Helper used for every database call in this form. Loadd and Executecommand take a
        /// connection key, "local" or "web2", and the helper also shows messages, loads icons and
        /// reports internet and server time.
        /// </summary>
        private readonly PublicClass _sqlIns = new PublicClass();
        /// <summary>
        /// ThreadStatic gives each thread its own _cmd and _ds, so the PublicMethod worker and the
        /// UI handlers can use the same scratch names without overwriting each other's command or
        /// result set. On any thread they start out null, and every method assigns them before
        /// reading.
        /// </summary>
        [ThreadStatic]
        private static SqlCommand _cmd;
        [ThreadStatic]
        private static DataSet _ds;

        //---play music
        private System.Windows.Media.MediaPlayer mp = new System.Windows.Media.MediaPlayer();

        //----
        //---download from web
        private MeltanoWebServiceSoapClient talteTro = new MeltanoWebServiceSoapClient();

        /// <summary>
        /// Guard flag for PublicMethod. It is set on entry and cleared at the end, so activations
        /// that arrive while a run is still going return at once instead of running the checks
        /// twice.
        /// </summary>
        private bool _semaphore;

        /// <summary>
        /// Start delegate and thread of the most recent PublicMethod run; Main_Activated replaces
        /// both each time the window is activated.
        /// </summary>
        private System.Threading.ThreadStart _publicTreadStart;
        private System.Threading.Thread _publicThread;

        #endregion variable

        /// <summary>
        /// Only builds the designer controls. Layout, music and the activation dialog wait for
        /// Main_Load, when the form's final size is known.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            var pop = new PublicOverProject();
            // The activation dialog is modal, so the rest of loading (layout, music, teacher
            // check) waits until the user closes it.
            var form = new Activation();
            form.ShowDialog();

            // The sound icon's position comes from the helper using the primary screen width, and
            // the volume slider is placed 20 px to its left on the same top edge.
            picSound.Location = _sqlIns.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picSound.Width);
            tikVolume.Location = new Point(picSound.Left - tikVolume.Width - 20, picSound.Top);
            // FindMusic may already call Play, and the volume is set to 0.5 after it. The
            // MediaEnded hook makes the chosen track loop.
            FindMusic();
            mp.Volume = 0.5;
            mp.MediaEnded += mp_MediaEnded;

            // The menu is pinned 10 px from the right edge and centred vertically. With the
            // designer width of 1370 and a menu 168 wide, Left = 1370 - 168 - 10 = 1192.
            pnlMainMenu.Left = Width - pnlMainMenu.Width - 10;
            pnlMainMenu.Top = (Height / 2) - (pnlMainMenu.Height / 2);
            pnlMainMenu.BringToFront();

            // The item panel is centred. If its right edge passes the menu, it is moved to end at
            // the menu's left edge, and if that goes below 0 it is anchored at 0 and narrowed to
            // fit. With Width 1000, the menu's Left is 822 and the item panel's Left is 38; its
            // right edge at 962 is past 822, so Left becomes -102, which is then clamped to 0 with
            // Width 822.
            pnlMainItems.Left = ((Width)/2) - (pnlMainItems.Width/2);
            pnlMainItems.Top = ((Height) / 2) - (pnlMainItems.Height / 2);
            if (pnlMainItems.Left + pnlMainItems.Width > pnlMainMenu.Left)
            {
                pnlMainItems.Left = pnlMainMenu.Left - pnlMainItems.Width;
                if (pnlMainItems.Left < 0)
                {
                    pnlMainItems.Left = 0;
                    pnlMainItems.Width = pnlMainMenu.Left;
                }
            }
            // Neutral starting colour; each menu click later sets its own section colour.
            BackColor = Color.FromArgb(255, 165, 177, 207);

            picSound.BringToFront();
            // Fonts are replaced after layout, once every submenu button exists.
            SetAllFontOfButtons();
            CheckTeacherStatus();
        }

        /// <summary>
        /// Reads the current user's type from the local users table. Only the type "m" moves the
        /// teacher-confirmation image to the horizontal centre, 15 px above the bottom of the
        /// primary screen, and makes it visible; any other type leaves it hidden as the designer
        /// set it.
        /// </summary>
        private void CheckTeacherStatus()
        {
            _cmd=new SqlCommand("SELECT type FROM users WHERE id=@id");
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() == "m")
            {
                Point cPoint = _sqlIns.GetCenterScreen();
                picConfirmTeacher.Location = new Point(cPoint.X - (picConfirmTeacher.Width / 2), Screen.PrimaryScreen.Bounds.Height - picConfirmTeacher.Height - 15);
                picConfirmTeacher.PribemexVisible(true);
            }
        }

        /// <summary>
        /// Restarts the same track when it ends, which loops it. Errors from the player are
        /// swallowed so playback problems never reach the user.
        /// </summary>
        private void mp_MediaEnded(object sender, EventArgs e)
        {
            try
            {
                mp.Stop();
                mp.Play();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// The stored sound flag is read before the music folder is touched. A missing "music"
        /// folder next to the executable is created, and one .mp3 is chosen at random because
        /// Next's upper bound is exclusive: with 3 files the index is 0, 1 or 2. With no files
        /// nothing is opened, but a flag of "1" still sets the icon to "on".
        /// </summary>
        private void FindMusic()
        {
            try
            {
                //--get player situation from local db ,if user select on state is 1 
                _cmd = new SqlCommand("SELECT sound FROM setting");
                _ds = _sqlIns.Loadd(_cmd, "getSetting", "local");

                //---checking for account folder 
                if (!Directory.Exists(Application.StartupPath + "\\music"))
                    Directory.CreateDirectory(Application.StartupPath + "\\music");

                //---searching for a file 
                var files = Directory.GetFiles(Application.StartupPath + "\\music", "*.mp3");
                if (files.Length != 0)
                {
                    var rand = new Random();
                    var myFile = rand.Next(0, files.Length);
                    mp.Open(new Uri(files[myFile]));
                }


                // Only "1" means sound on; any other stored value, including an empty one, sets
                // the flag to "0" with the off icon. Any exception in this method leaves the
                // designer's icon and flag untouched.
                if (_ds.Tables[0].Rows[0][0].ToString() == "1")
                {
                    mp.Play();
                    picSound.AccessibleName = "1";
                    picSound.Image = _sqlIns.GetImageFromDir("icon", "sound.png");
                }
                else
                {
                    picSound.AccessibleName = "0";
                    picSound.Image = _sqlIns.GetImageFromDir("icon", "sound-off.png");
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Body of the worker thread started on every activation. It clears cached temporary media,
        /// checks the registered user, and when online runs seven checks in a fixed order. Each of
        /// those checks catches its own exceptions, so a failure in one does not stop the later
        /// ones.
        /// </summary>
        private void PublicMethod()
        {
            if (_semaphore)
                return;
            _semaphore = true;

            DeleteAlltempFile();

            var mainPageChk= new MainPageCheck();

                var checkId = mainPageChk.CheckForRegisteredUser();
                // "no user" is the sentinel for no registered account; only another result can
                // carry the lock text.
                if (checkId != @"no user")
                {
                    if (checkId.Contains("قفل شده است"))
                    {
                        // The message has to go through Invoke because this runs on the worker
                        // thread. Kill runs inside the same delegate, so the message is shown
                        // before the process ends.
                        Invoke(new MethodInvoker(() =>
                        {
                            _sqlIns.MSG(checkId, '2');
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                        }));
                    }
                }

                //---checking for internet
                if (_sqlIns.CheckInternet())
                {
                    CheckCommand();
                    CheckContactMessage();
                    UpdateNewFile();
                    CheckTransaction();
                    CheckNotification();
                    CheckExercise();
                    CheckSynch();
                }
                
            // Cleared only after all checks, so a run that blocks on an urgent notification dialog
            // keeps later activations out until it finishes.
            _semaphore = false;
        }

        /// <summary>
        /// Pushes local data to the web service in batches of at most 100 rows. Online-exam answers
        /// and offline answers each go with "online" or "offline". The service returns the indexx
        /// values it accepted, and only those rows are marked iSsynch='1', so rows it rejects are
        /// sent again on a later run.
        /// </summary>
        private void CheckSynch()
        {
            try
            {


                //---select 100 online exam unsynch
                _cmd = new SqlCommand(
                    "SELECT TOP 100 * FROM OnlineExam_Question WHERE iSsynch='0' AND studentAnswer IS NOT NULL ORDER BY indexx");
                _ds = _sqlIns.Loadd(_cmd, "LoadUnSynch", "local");
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    var result = talteTro.SynchOnlineExam(_ds, _sqlIns.GetNewVerifyCode(), Student.StudentId, "online");
                    //----update local 
                    _cmd = new SqlCommand("UPDATE OnlineExam_Question SET iSsynch='1' WHERE indexx IN (" + ToIdList(result) + ")");
                    _sqlIns.Executecommand(_cmd, "local");
                }

                //---select 100 offline examUnsynch
                _cmd = new SqlCommand("SELECT TOP 100 * FROM student_answer WHERE iSsynch='0' AND studentAnswer IS NOT NULL ORDER BY indexx");
                _ds = _sqlIns.Loadd(_cmd, "LoadUnSynch", "local");
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    var result = talteTro.SynchOnlineExam(_ds, _sqlIns.GetNewVerifyCode(), Student.StudentId, "offline");
                    //----update local 
                    _cmd = new SqlCommand("UPDATE student_answer SET iSsynch='1' WHERE indexx IN (" + ToIdList(result) + ")");
                    _sqlIns.Executecommand(_cmd, "local");
                }


                //---LastOfflineIdCreated
                _cmd=new SqlCommand("SELECT lastOfflineId FROM setting");
                _ds = _sqlIns.Loadd(_cmd, "LoadLastId", "local");
                // A missing or non-numeric lastOfflineId leaves id at 0, so every offline exam
                // that has questions becomes a candidate.
                var lastOfflineId = _ds.Tables[0].Rows[0][0].ToString();
                var id = 0;
                int.TryParse(lastOfflineId, out id);

                // Only exams with an id above the checkpoint are sent, in ascending id order, so
                // the last row of the batch holds the largest id.
                _cmd = new SqlCommand("SELECT TOP 100 * FROM OfflineExam WHERE id_offline_Exam>@lastid AND Question_Count>0 ORDER BY id_offline_Exam");
                _cmd.Parameters.Add("lastid", SqlDbType.Int).Value = id;
                _ds = _sqlIns.Loadd(_cmd, "LoadUnSynch", "local");
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    talteTro.SynchOfflineSelf(_ds, _sqlIns.GetNewVerifyCode(), Student.StudentId);
                    _cmd = new SqlCommand("UPDATE setting SET lastOfflineId=@lastId ");
                    var lastRecord = _ds.Tables[0].Rows.Count - 1;
                    // The first column of the last row becomes the new checkpoint. With a
                    // checkpoint of 40 and rows 41 to 140 returned, 140 is stored and the next run
                    // starts after it.
                    var lastidcreated = _ds.Tables[0].Rows[lastRecord][0].ToString();
                    _cmd.Parameters.Add("lastId", SqlDbType.Int).Value = lastidcreated;
                    _sqlIns.Executecommand(_cmd, "local");
                }
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
            }
        }

        /// <summary>
        /// Turns the service's comma-separated reply into a list of numbers for an IN clause. Each
        /// part is trimmed of spaces and single quotes and kept only if it parses as a long. "'12',
        /// 15,abc,'7'" gives "12,15,7", and null gives an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            var list = new List<string>();
            foreach (var part in (ids ?? string.Empty).Split(','))
            {
                long value;
                if (long.TryParse(part.Trim().Trim('\''), out value))
                    list.Add(value.ToString());
            }
            return string.Join(",", list);
        }


        /// <summary>
        /// Deletes .mor, .swf and .mp4 files from the user's Templates special folder. A single try
        /// wraps all three loops, so the first file that cannot be deleted silently skips every
        /// deletion after it.
        /// </summary>
        private void DeleteAlltempFile()
        {
            try
            {
                foreach (var c in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Templates), "*.mor"))
                {
                    File.Delete(c);
                }

                foreach (var c in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Templates), "*.swf"))
                {
                    File.Delete(c);
                }

                foreach (var c in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Templates), "*.mp4"))
                {
                    File.Delete(c);
                }

            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Fetches from the web database the command rows for the student's paye with an id above
        /// the last one applied, and runs each row's command text against the local database in id
        /// order.
        /// </summary>
        private void CheckCommand()
        {
            try
            {
                if (_sqlIns.CheckInternet())
                {

                    var lastid = GetLastCommandId();

                    _cmd = new SqlCommand("SELECT * FROM Command WHERE paye=@paye AND id_command>@id_command ORDER BY id_command ");
                    _cmd.Parameters.Add("paye", SqlDbType.Int).Value = Student.Paye;
                    _cmd.Parameters.Add("id_command", SqlDbType.Int).Value = lastid;
                    _ds = _sqlIns.Loadd(_cmd, "LoadNotifi", "web2");
                    var max = -1;
                    for (var j = 0; j < _ds.Tables[0].Rows.Count; j++)
                    {
                        _cmd = new SqlCommand(_ds.Tables[0].Rows[j]["command"].ToString());
                        _sqlIns.Executecommand(_cmd, "local");
                        // Rows come in ascending id order, so max ends up as the id of the last
                        // command that ran.
                        max = int.Parse(_ds.Tables[0].Rows[j]["id_command"].ToString());
                    }
                 // The checkpoint is written only after the whole loop has finished; if a command
                 // throws, the catch skips this step and the old checkpoint stays in place.
                 if(max>-1)
                 {
                     _cmd=new SqlCommand("UPDATE setting SET lastcommand=@lastcommand");
                     _cmd.Parameters.Add("lastcommand", SqlDbType.Int).Value = max;
                     _sqlIns.Executecommand(_cmd,"local");
                 }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A missing row, an empty value or a non-integer all return 0, which makes CheckCommand
        /// fetch every command for the paye.
        /// </summary>
        private int GetLastCommandId()
        {
            try
            {
                _cmd=new SqlCommand("SELECT lastcommand FROM setting");
                return int.Parse(_sqlIns.Loadd(_cmd, "loadLastCommand", "local").Tables[0].Rows[0][0].ToString());
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Counts answered contact messages on the web database for this student that are still
        /// flagged clientupdate='0' with status 'o'. The count is turned into a string and parsed
        /// back, which yields the same number.
        /// </summary>
        private void CheckContactMessage()
        {
            try
            {
                _cmd=new SqlCommand("SELECT * FROM contactus WHERE clientupdate='0' AND studentId=@studentId AND status='o'");
                _cmd.Parameters.Add("studentId", SqlDbType.VarChar).Value = Student.StudentId;
                var unReadedAnswer = 0;
                int.TryParse(_sqlIns.Loadd(_cmd, "LoadContact", "web2").Tables[0].Rows.Count.ToString(), out unReadedAnswer);
                if (unReadedAnswer > 0)
                {
                    picContact.Invoke(new MethodInvoker(() =>
                    {
                        // The description "on" keeps picClose_MouseUp from switching this icon
                        // back to its off image.
                        setImageToControl(picContact,Image.FromFile(string.Format("{0}\\icon\\contact-on.png", Application.StartupPath)),"on");
                    }));
                }
                else
                {
                    picContact.Invoke(new MethodInvoker(() =>
                    {
                        setImageToControl(picContact, Image.FromFile(string.Format("{0}\\icon\\contact-off.png", Application.StartupPath)),string.Empty);
                    }));
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The local highest id_transact is the checkpoint. MAX over an empty table is NULL, whose
        /// string form is "", so lastId stays 0. Any row on the web database from another sender
        /// with the same paye and a higher id lights the update icon.
        /// </summary>
        private void CheckTransaction()
        {
            try
            {
                _cmd = new SqlCommand("SELECT MAX(id_transact)  AS maxid FROM transact");
                _ds = _sqlIns.Loadd(_cmd, "LoadTransact", "local");
                var lastId = 0;
                if (_ds.Tables[0].Rows[0]["maxid"].ToString() != "")
                    lastId = int.Parse(_ds.Tables[0].Rows[0]["maxid"].ToString());


                // lastId is an int, so only digits are appended to the query text.
                _cmd = new SqlCommand("SELECT * FROM transact WHERE sender <> @mySelf AND paye=@paye  AND id_transact>" + lastId);
                _cmd.Parameters.Add("mySelf", SqlDbType.VarChar).Value = Student.StudentId;
                _cmd.Parameters.Add("paye", SqlDbType.Int).Value = Student.Paye;
                _ds = _sqlIns.Loadd(_cmd, "CheckSyncs", "web2");
                var syncDs = _ds;
                if (syncDs != null)
                {
                    picUpdate.Invoke(new MethodInvoker(() =>
                    {
                        if (syncDs.Tables[0].Rows.Count > 0)
                        {
                            setImageToControl(picUpdate, Image.FromFile(string.Format("{0}\\icon\\update-on.png", Application.StartupPath)),"on");
                        }
                        else
                        {
                            setImageToControl(picUpdate, Image.FromFile(string.Format("{0}\\icon\\update-off.png", Application.StartupPath)),"");
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The description written here is the flag that picClose_MouseUp and picExercise_MouseUp
        /// read to decide whether to restore the off image.
        /// </summary>
        private void setImageToControl(PictureBox picControl,Image imagePassed,string messageInIt)
        {
            picControl.Image = imagePassed;
            picControl.AccessibleDescription = messageInIt;
        }
        /// <summary>
        /// Disposes every Button and every Panel on the form except panels whose AccessibleName is
        /// "notMask" (the loading bar panel). It repeats full passes over Controls until a pass
        /// disposes nothing, so anything skipped while the collection shrank is caught on a later
        /// pass.
        /// </summary>
        private void Jamkon()
        {

            //---remove all controller in this form 
            do
            {
                var k = 0;
                foreach (var c in Controls)
                {
                    if (c is Button)
                    {
                        ((Button)c).Dispose();
                        k++;
                    }
                    else if (c is Panel)
                        if (((Panel)c).AccessibleName != "notMask")
                        {
                            ((Panel)c).Dispose();
                            k++;
                        }
                }

                if (k == 0)
                    break;

            } while (true);
        }

        private void btnBookForExam_Click(object sender, EventArgs e)
        {
            // AccessibleName holds the id_book that offlineExamNewExam_Click put on the generated
            // button.
            var x = new OfflineExamHistory(((Button)sender).AccessibleName);
            x.ShowDialog();
        }

        private void btnFlashCard_Click(object sender, EventArgs e)
        {
            // AccessibleName holds the id_lesson set by flashCardButton_Click; the flash card form
            // opens without blocking the main window.
            var x = new FlashCard(((Button)sender).AccessibleName);
            x.Show();
        }

        private void btnLesson_Click(object sender, EventArgs e)
        {

            // AccessibleName carries the id_lesson from AmoozeshButton_Click. The FormTransparent
            // instance is shown first and the lesson form after it; neither is modal.
            var x = new Lessons(((Button)sender).AccessibleName);
           var v= new FormTransparent(false);
            v.Show();
            x.Show();
        }

        /// <summary>
        /// Runs only for users whose local type is "s". It counts exercises in the student's
        /// classes that have no answer yet and a deadline today or later, and a non-zero count
        /// lights the exercise icon with the "on" flag.
        /// </summary>
        private void CheckExercise()
        {
            try
            {
                
                _cmd=new SqlCommand("SELECT type FROM users WHERE id=@id");
                _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
                _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
                if (_ds.Tables[0].Rows[0][0].ToString() != "s")
                    return;

                    _cmd = new SqlCommand("SELECT COUNT(*) AS Expr1 FROM Exercise_Teacher LEFT OUTER JOIN Exercise_Student ON Exercise_Teacher.IdExescise = Exercise_Student.IdExescise  WHERE (Exercise_Teacher.ClassId IN (SELECT id_class FROM Teacher_Class_Student WHERE (id_student = @id_student))) AND (Exercise_Student.Answer IS NULL) AND (Exercise_Teacher.DeadLineDate >= @Today)");
                    _cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = Student.StudentId;
                 // The server time string is split on commas and its first part is used as today's
                 // date for the deadline comparison.
                 _cmd.Parameters.Add("today", SqlDbType.VarChar).Value = _sqlIns.GetServerTimeString().Split(',')[0];
                    _ds = _sqlIns.Loadd(_cmd, "checkExercise", "web2");
                    if (_ds != null)
                    {
                        if (_ds.Tables[0].Rows[0][0].ToString() != "0")
                        {
                            picExercise.Invoke(new MethodInvoker(() =>
                            {
                                setImageToControl(picExercise, Resources.exescise_on, "on");
                            }));
                        }
                        else
                        {
                            picExercise.Invoke(new MethodInvoker(() =>
                            {
                                setImageToControl(picExercise, Resources.exescise_off, string.Empty);
                            }));
                        }
                    }
                
             }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shared click handler for the toolbar icons. It switches on the lowercased AccessibleName
        /// set in the designer, and a name that matches no case, such as an empty one, does
        /// nothing. Handlers that use ShowDialog block the main window; those that use Show do not.
        /// </summary>
        private void TineButton(object sender, EventArgs e)
        {
            var buttonType = ((PictureBox)sender).AccessibleName.ToLower();
            switch (buttonType)
            {
                case "close":
                    var message = new Messages.Closing("آیا می خواهید از برنامه خارج شوید؟");
                    message.ShowDialog();
                    // Result is a static member of Messages.Closing, read after the modal dialog
                    // closes. Only Yes ends the process.
                    if (Messages.Closing.Result == MessageType.Yes)
                    {
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                    break;
                case "profile":

                    var sta = new NewPhase.SettingPro();
                    sta.ShowDialog();
                    break;
                case "notify":
                    var news = new Notification();
                    news.Show();
                    break;
                case "contact":
                    var ct = new ContactUs();
                    ct.ShowDialog();
                    break;
                case "publicprofile":
                    var spp = new PublicProfile(Student.StudentId);
                    spp.Show();
                    break;
                case "exam":
                    var ex = new OnlineExamLogin("p");
                    ex.ShowDialog();
                    break;
                case "update":
                    var up = new UpdateSoftware();
                    up.Show();
                    break;
                case "chat":
                    var ch = new ChatRoom2();
                    ch.ShowDialog();
                    break;
                case "aboutus":
                    var au = new AboutUs();
                    au.ShowDialog();
                    break;
                case "insta":
                    // Opens the link with the shell's default handler; the toolbar icon for the
                    // other social link starts hidden in the designer.
                    var ma = new ProcessStartInfo { FileName = "https://www.instagram.com/sample_page/" };
                    System.Diagnostics.Process.Start(ma);
                    break;
                case "telegram":
                    var mb = new ProcessStartInfo { FileName = "https://telegram.me/sample_channel" };
                    System.Diagnostics.Process.Start(mb);
                    break;
                case "ebook":
                    var eBook = new NewPhase.EBookDownloader();
                    eBook.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// When online, copies up to 10 new notifications into the local table. It takes those with
        /// an id above the local maximum, for the student's paye, and either global (classing null
        /// or empty) or addressed to one of the student's classes, newest first. Whether online or
        /// not, it then sets the bell icon from the count of unread 'N' rows and opens the first
        /// unread type '2' notification.
        /// </summary>
        private void CheckNotification()
        {
            try
            {
                if (_sqlIns.CheckInternet())
                {
                    var lastId = GetLastId();

                    //---get all class that student subscribe
                    var allClass = GetAsllClasses();

                    // allClass is never empty because GetAsllClasses always starts with '', so the
                    // IN list stays valid even for a student with no classes.
                    _cmd = new SqlCommand("SELECT TOP 10 * FROM notification WHERE id_notification>@id_notification AND  " +
                        "(classing IS NULL OR classing='' OR classing IN (" + allClass + ")) AND paye=@paye ORDER BY id_notification DESC");
                    _cmd.Parameters.Add("id_notification", SqlDbType.Int).Value = lastId;
                    _cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
                    _ds = _sqlIns.Loadd(_cmd, "LoadNotifi", "web2");
                    for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
                    {
                        _cmd = new SqlCommand("INSERT INTO Notification (id_notification, title, context, datee, timee, type, hasimage) VALUES (@id_notification, @title, @context, @datee, @timee, @type, @hasimage)");
                        _cmd.Parameters.Add("id_notification", SqlDbType.Int).Value = _ds.Tables[0].Rows[i]["id_notification"].ToString();
                        _cmd.Parameters.Add("title", SqlDbType.NVarChar).Value = _ds.Tables[0].Rows[i]["title"].ToString();
                        _cmd.Parameters.Add("context", SqlDbType.NVarChar).Value = _ds.Tables[0].Rows[i]["context"].ToString();
                        _cmd.Parameters.Add("datee", SqlDbType.Char).Value = _ds.Tables[0].Rows[i]["datee"].ToString();
                        _cmd.Parameters.Add("timee", SqlDbType.Char).Value = _ds.Tables[0].Rows[i]["timee"].ToString();
                        _cmd.Parameters.Add("type", SqlDbType.Char).Value = _ds.Tables[0].Rows[i]["type"].ToString();
                        _cmd.Parameters.Add("hasImage", SqlDbType.Char).Value = _ds.Tables[0].Rows[i]["hasImage"].ToString();
                        _sqlIns.Executecommand(_cmd, "local");
                    }



                }

                //---sho notify pic in mein menu

                _cmd = new SqlCommand("SELECT COUNT(*) FROM Notification WHERE status='N'");
                _ds = _sqlIns.Loadd(_cmd, "LoadCount", "local");
                var result = 0;

                int.TryParse(_ds.Tables[0].Rows[0][0].ToString(), out result);

                if (result > 0)
                {
                    picNotify.Invoke(new MethodInvoker(() =>
                    {
                        setImageToControl(picNotify, Image.FromFile(string.Format("{0}\\icon\\notify-on.png", Application.StartupPath)), "on");
                    }));
                }
                else
                {
                    picNotify.Invoke(new MethodInvoker(() =>
                    {
                        setImageToControl(picNotify, Image.FromFile(string.Format("{0}\\icon\\notify-off.png", Application.StartupPath)), string.Empty);
                    }));
                }
                _cmd = new SqlCommand("SELECT id_notification FROM Notification WHERE status='N' AND type='2'");
                _ds = _sqlIns.Loadd(_cmd, "LoadCount", "local");
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    var notyUrgent = new NotificationUrgent(_ds.Tables[0].Rows[0][0].ToString());
                    // Invoke is synchronous, so the worker thread and the _semaphore guard stay
                    // held until the user closes the urgent dialog.
                    Invoke(new MethodInvoker( () =>
                    {
                        notyUrgent.ShowDialog();}));
                    
                }
            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Returns 0 when there are no rows, when MAX gives NULL (its string form is empty, and the
        /// "null" case is checked too), or when parsing fails, so every matching notification is
        /// fetched.
        /// </summary>
        private int GetLastId()
        {
            try
            {
                _cmd=new SqlCommand("SELECT MAX(id_notification) FROM Notification");
                _ds = _sqlIns.Loadd(_cmd, "LoadClasses", "local");
                if (_ds.Tables[0].Rows.Count <= 0) return 0;
                var thisValid = _ds.Tables[0].Rows[0][0].ToString().ToLower();
                if (thisValid == "null") return 0;
                if (thisValid.Length <= 0) return 0;
                return int.Parse(thisValid);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds a quoted SQL list of the student's class ids with single quotes doubled. Classes
        /// A1 and O'B give "'','A1','O''B'". With no classes the result is "''", because the
        /// leading '' entry is always there and Substring drops only the trailing comma.
        /// </summary>
        private string GetAsllClasses()
        {
            var allClass = "'',";
            _cmd=new SqlCommand("SELECT id_class FROM Teacher_Class_Student WHERE id_student=@id_student");
            _cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "LoadClasses", "local");
            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                allClass += "'" + _ds.Tables[0].Rows[i][0].ToString().Replace("'", "''") + "',";
            return allClass.Substring(0, allClass.Length - 1);
        }

        /// <summary>
        /// Reads the version and download file name for the student's paye from the web database.
        /// If the server version is not greater, the update icon is set to off and nothing else
        /// happens.
        /// </summary>
        private void UpdateNewFile()
        {
            try
            {
                if (_sqlIns.CheckInternet())
                {

                    var softwareVersian = Application.ProductVersion;


                    _cmd=new SqlCommand("SELECT Versian,filename FROM setting WHERE paye=@paye");
                    _cmd.Parameters.Add("paye", SqlDbType.Int).Value = Student.Paye;
                    _ds = _sqlIns.Loadd(_cmd, "CheckVersian", "web2");
                    var newVersian = _ds.Tables[0].Rows[0][0].ToString();
                    var downloadname = _ds.Tables[0].Rows[0][1].ToString();

                    if (string.Compare(newVersian, softwareVersian, StringComparison.Ordinal) <= 0)
                    {
                        // Invoke through picContact still reaches picUpdate, because both live on
                        // the same UI thread.
                        picContact.Invoke(new MethodInvoker(() =>
                        {
                            setImageToControl(picUpdate, Image.FromFile(string.Format("{0}\\icon\\update-off.png",Application.StartupPath)), string.Empty);
                        
                        }));
                        return;
                    }

                    pnlBackLoading.PribemexVisible(true);
                    // check file on directory for download

                    if (Directory.Exists(Path.Combine(Application.StartupPath, "new")))
                    {
                        // If an earlier download already left new\NorteRel.exe with exactly the
                        // server's FileVersion, the updater starts at once without downloading
                        // again.
                        if (File.Exists((Path.Combine(Application.StartupPath + "\\new", "NorteRel.exe"))))
                        {
                            softwareVersian = FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath + "\\new", "NorteRel.exe")).FileVersion;
                            if (string.Compare(newVersian, softwareVersian, StringComparison.Ordinal) == 0)
                            {
                                UpdateFile();
                                return;
                            }
                        }
                    }

                    var filePath = String.Format("http://www.content-server.example/newVersian/" + downloadname);
                    // The archive always goes to new.zip in the startup folder, overwriting any
                    // earlier download.
                    var fileName = String.Format(Application.StartupPath + "\\new.zip");
                    var webclient = new WebClient();
                    //--*******************progresd bar
                    webclient.DownloadProgressChanged += ss_DownloadProgressChanged;
                    webclient.DownloadFileCompleted += ss_DownloadFileCompleted;
                    // The download is asynchronous, so the local version below is written as soon
                    // as the download starts, before it finishes.
                    webclient.DownloadFileAsync(new Uri(filePath), fileName);


                    _cmd=new SqlCommand("UPDATE setting SET softwareVersian=@softwareVersian");
                    _cmd.Parameters.Add("softwareVersian", SqlDbType.NVarChar).Value = newVersian;
                    _sqlIns.Executecommand(_cmd, "local");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Turns download percent into the width of the loading bar: 50% gives 50*3-15 = 135 px and
        /// 100% gives 285 px. At its left offset of 7 px that ends at 292, inside the 300-wide
        /// loading panel.
        /// </summary>
        private void ss_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            var percentComplete = e.ProgressPercentage;
            // The InvokeRequired check lets the same code run whether the event arrives on the UI
            // thread or on another thread.
            if (picLoading.InvokeRequired)
            {
                picLoading.Invoke(new MethodInvoker(() =>
                {
                    picLoading.Width = (percentComplete * 3) - 15;
                }));
            }
            else
            {
                picLoading.Width = (percentComplete * 3) - 15;
            }
            lblUpdate.PribemexSetStringText(string.Format("{0} {1}% ", "در حال دانلود فایل", percentComplete));
        }

        /// <summary>
        /// The updater starts only when the download ended without error and was not cancelled;
        /// otherwise the loading panel stays as it was.
        /// </summary>
        private void ss_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
                UpdateFile();
        }

        /// <summary>
        /// Starts UpdaterFile.exe from the startup folder and then kills this process so files can
        /// be replaced. If the start throws, the process is not killed and a message tells the user
        /// to run the updater by hand.
        /// </summary>
        private void UpdateFile()
        {
            try
            {
                var x = System.Diagnostics.Process.GetCurrentProcess();
                System.Diagnostics.Process.Start(string.Format("{0}\\UpdaterFile.exe",Application.StartupPath));
                x.Kill();

            }
            catch (Exception e)
            {
                _sqlIns.MSG(" مجوز دسترسی به فایل وجود ندارد. لطفاً برنامه رو ببندید و از مسیر برنامه، فایل updater را اجرا نمایید", '2');

            }
        }

        /// <summary>
        /// Pauses the music whenever the window loses focus; Main_Activated resumes it only if the
        /// sound flag is "1".
        /// </summary>
        private void Main_Deactivate(object sender, EventArgs e)
        {
            var t = new Thread(VolumeFadeOut);
            mp.Pause();
        }

        /// <summary>
        /// Every activation resumes the music if sound is on and starts a new worker thread on
        /// PublicMethod; overlapping runs return early because of _semaphore.
        /// </summary>
        private void Main_Activated(object sender, EventArgs e)
        {
            //---instert public proj in <Main>
            var pop = new PublicOverProject();
            if (picSound.AccessibleName == "1")
                mp.Play();
            var t = new Thread(VolumeFadeIn);
            _publicTreadStart = PublicMethod;
            _publicThread = new Thread(_publicTreadStart);
            _publicThread.Start();
        }

        /// <summary>
        /// Raises the volume from 0 to 1 in 101 steps with a 2 ms sleep each, inside Invoke, so the
        /// UI thread is busy for at least about 0.2 s. The try swallows failures of Invoke itself.
        /// </summary>
        private void VolumeFadeIn()
        {
            try
            {
                Invoke(new MethodInvoker(() =>
                {
                    for (var i = 0; i <= 100; i++)
                    {
                        mp.Volume = i / 100.0;
                        Thread.Sleep(2);
                    }
                }));
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Mirror of VolumeFadeIn, going from 1 down to 0 on the UI thread, without a try block.
        /// </summary>
        private void VolumeFadeOut()
        {

            Invoke(new MethodInvoker(() =>
            {
                for (var i = 100; i >= 0; i--)
                {
                    mp.Volume = i / 100.0;
                    Thread.Sleep(2);
                }
            }));
        }

        /// <summary>
        /// Shared press handler for the toolbar icons: it loads "&lt;AccessibleName&gt;-on.png"
        /// from the icon folder, so "notify" becomes notify-on.png. Right-clicks are ignored, and
        /// the local mp hides the media player field.
        /// </summary>
        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) return;
            var mp = (PictureBox)sender;
            mp.Image = _sqlIns.GetImageFromDir("icon", string.Format("{0}-on.png", mp.AccessibleName));
        }

        /// <summary>
        /// Restores "&lt;AccessibleName&gt;-off.png" unless a background check marked the icon
        /// "on", so flagged icons stay lit after being pressed.
        /// </summary>
        private void picClose_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) return;
            var mp = (PictureBox)sender;
            if (mp.AccessibleDescription != "on")
                mp.Image = _sqlIns.GetImageFromDir("icon", string.Format("{0}-off.png", mp.AccessibleName));

        }

        /// <summary>
        /// AccessibleName holds the subject key from AmoozeshButton_Click. The book is looked up as
        /// flip\&lt;key&gt;.exe under the startup folder, so "riyazi" becomes
        /// &lt;startup&gt;\flip\riyazi.exe. A missing file offers the download dialog, and a file
        /// that fails to start shows an error message.
        /// </summary>
        private void btnPaperFlip_Click(object sender, EventArgs e)
        {
            try
            {
                var flipButton = (Button)sender;
                var flipPath = Path.Combine(Application.StartupPath, "flip") + "\\" + flipButton.AccessibleName + ".exe";
                if (File.Exists(flipPath))
                {
                    System.Diagnostics.Process.Start(flipPath);
                }
                else if (_sqlIns.MSG(" فایل این کتاب یافت نشد. آیا میخواهید این کتاب را دانلود کنید؟", 1) == DialogResult.Yes)
                {
                    var eBook = new NewPhase.EBookDownloader();
                    eBook.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                _sqlIns.MSG("این کتاب قابل اجرا نیست. لطفاً فایل کتاب را دوباره دانلود کنید.", '2');
            }
        }

        /// <summary>
        /// Toggles playback, the flag and the icon together, then saves the flag to setting.sound
        /// so FindMusic restores the same state on the next launch.
        /// </summary>
        private void picSound_Click(object sender, EventArgs e)
        {
            try
            {
                if (picSound.AccessibleName == "1")
                {
                    mp.Pause();
                    picSound.AccessibleName = "0";
                    picSound.Image = _sqlIns.GetImageFromDir("icon", "sound-off.png");

                }
                else
                {
                    mp.Play();
                    picSound.AccessibleName = "1";
                    picSound.Image = _sqlIns.GetImageFromDir("icon", "sound.png");

                }
                _cmd=new SqlCommand("UPDATE setting SET sound=@sound");
                _cmd.Parameters.Add("sound", SqlDbType.Char).Value = picSound.AccessibleName;
                _sqlIns.Executecommand(_cmd, "local");
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Clears the SQL connection pools and then kills the process, which also ends any worker
        /// thread or download still running.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            SqlConnection.ClearAllPools();
            System.Diagnostics.Process.GetCurrentProcess().Kill();

        }

        /// <summary>
        /// Reads the type from the first row of the local users table, without filtering by id. A
        /// "t" in any case opens ExerciseMain; any other value opens StudentMain.
        /// </summary>
        private void picExercise_Click(object sender, EventArgs e)
        {
            try
            {
                _cmd=new SqlCommand("SELECT type FROM users ");
                _ds = _sqlIns.Loadd(_cmd, "CheckType", "local");

                if (_ds.Tables[0].Rows[0][0].ToString().ToLower() != "t")
                {
              
                    var std = new StudentMain();
                    std.ShowDialog();
                }
                else
                {
                 
                    var tch = new ExerciseMain();
                    tch.ShowDialog();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Pressing always shows the on image; the release handler decides whether it stays.
        /// </summary>
        private void picExercise_MouseDown(object sender, MouseEventArgs e)
        {
            picExercise.Image = Resources.exescise_on;
        }

        /// <summary>
        /// Right-button releases keep the current image; otherwise the off image returns unless
        /// CheckExercise set the "on" flag.
        /// </summary>
        private void picExercise_MouseUp(object sender, MouseEventArgs e)
        {
            if(e.Button==MouseButtons.Right)
                return;
            if (picExercise.AccessibleDescription != "on")
                picExercise.Image = Resources.exescise_off;
        }

        private void pibEBook_MouseDown(object sender, MouseEventArgs e)
        {
            pibEBook.Image = Resources.e_book_icon_on;
        }

        /// <summary>
        /// Unlike the other toolbar icons, this one goes back to its off image on every release.
        /// </summary>
        private void pibEBook_MouseUp(object sender, MouseEventArgs e)
        {
            pibEBook.Image = Resources.e_book_icon_Off;
        }

        /// <summary>
        /// TrackBar values are integers, 0 to 10 by default, so the volume ranges from 0.0 to 1.0;
        /// the designer value 2 gives 0.2. Main_Load's 0.5 is set on its own and does not move the
        /// slider.
        /// </summary>
        private void tikVolume_Scroll(object sender, EventArgs e)
        {
            mp.Volume = tikVolume.Value * 0.1f;
        }

        private void picAddNewBook_Click(object sender, EventArgs e)
        {
            _cmd=new SqlCommand("SELECT paye FROM users");
            _ds = _sqlIns.Loadd(_cmd, "CheckPaye", "local");
            // Paye "6" is shown a message and stopped; every other paye opens the book activation
            // dialog.
            if (Student.Paye == "6")
            {
                _sqlIns.MSG("این قسمت مخصوص پایه های هفتم به بعد می باشد.", '1');
                return;
            }
                var rn = new NewPhase.ActiveNewBook();
                rn.ShowDialog();
        }

        private void picAddNewBook_MouseDown(object sender, MouseEventArgs e)
        {
            picAddNewBook.Image = Resources.AddNewBookSelect;

        }

        private void picAddNewBook_MouseUp(object sender, MouseEventArgs e)
        {
            picAddNewBook.Image = Resources.AddNewBook;
        }

        private void picConfirmTeacher_Click(object sender, EventArgs e)
        {
            var ct = new NewPhase.ConfirmTeacher();
            ct.ShowDialog();
        }

        /// <summary>
        /// Gives every button inside each submenu panel of pnlMainItems the "B Yekan" family at its
        /// current point size. It goes one level deep only, so buttons created later set their own
        /// font.
        /// </summary>
        private void SetAllFontOfButtons()
        {
            foreach (Control vc in pnlMainItems.Controls)
            {
                if (vc is Panel)
                {
                    foreach (Control lbl in vc.Controls)
                    {
                        if (lbl is Button)
                        {
                            Font tempfont = lbl.Font;
                            lbl.Font = new Font("B Yekan",tempfont.SizeInPoints);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides all seven submenu panels and disposes any generated lesson list, so exactly one
        /// section can be shown after it.
        /// </summary>
        private void HideAllPanelItem()
        {
            pnlAmoozeshItems.Hide();
            pnlFlashCardItems.Hide();
            pnlOfflineExam.Hide();
            pnlOnlineExam.Hide();
            pnlEmkanat.Hide();
            pnlTeacher.Hide();
            pnlSetting.Hide();
            HideAllLessonList();
        }

        /// <summary>
        /// Disposes only panels marked "hidable", which are the lists built by the subject and exam
        /// buttons; the designer panels have no such mark and are kept.
        /// </summary>
        private void HideAllLessonList()
        {
            foreach (Control cPanel in pnlMainItems.Controls)
            {
                if (cPanel is Panel && cPanel.AccessibleDescription == "hidable")
                {
                    cPanel.Dispose();
                }
            }
        }

        /// <summary>
        /// Same pattern as the other menu handlers: hide everything, show one panel, swap the
        /// background image, place the panel at the left edge and centre it vertically, reset its
        /// designer size, then recolour the form. With a 518-high item area and a 338-high panel,
        /// Top = 259 - 169 = 90.
        /// </summary>
        private void picMenuAmoozesh_Click(object sender, EventArgs e)
        {
            HideAllPanelItem();
            pnlAmoozeshItems.Show();
            pnlMainItems.BackgroundImage = Resources.Back2;
            var cPoint = new Point(0, (pnlMainItems.Height/2)-(pnlAmoozeshItems.Height/2));
            pnlAmoozeshItems.Location = cPoint;
            pnlAmoozeshItems.Size=new Size(385,338);
            BackColor = Color.FromArgb(38, 166, 137);
        }

        private void picMenuFlashCard_Click(object sender, EventArgs e)
        {HideAllPanelItem();
            pnlFlashCardItems.Show();
            pnlMainItems.BackgroundImage = Resources.back3;
            var cPoint = new Point(0, (pnlMainItems.Height / 2) - (pnlFlashCardItems.Height / 2));
            pnlFlashCardItems.Location = cPoint;
            pnlFlashCardItems.Size = new Size(385, 338);
            BackColor = Color.FromArgb(86,192,123);
        }

        private void picMenuOfflineExam_Click(object sender, EventArgs e)
        {HideAllPanelItem();
            pnlOfflineExam.Show();
            pnlMainItems.BackgroundImage = Resources.back4;
            var cPoint = new Point(0, (pnlMainItems.Height / 2) - (pnlOfflineExam.Height / 2));
            pnlOfflineExam.Location = cPoint;
            pnlOfflineExam.Size = new Size(385, 338);
            BackColor =Color.FromArgb(86,143,226);
        }

        private void picMenuOnlineExam_Click(object sender, EventArgs e)
        {HideAllPanelItem();
            pnlOnlineExam.Show();
            pnlMainItems.BackgroundImage = Resources.back5;
            var cPoint = new Point(0, (pnlMainItems.Height / 2) - (pnlOnlineExam.Height / 2));
            pnlOnlineExam.Location = cPoint;
            pnlOnlineExam.Size = new Size(385, 338);
            BackColor = Color.FromArgb(86,191,203);
        }

        private void picMenuEmkanat_Click(object sender, EventArgs e)
        {HideAllPanelItem();
            pnlEmkanat.Show();
            pnlMainItems.BackgroundImage = Resources.back6;
            var cPoint = new Point(0, (pnlMainItems.Height / 2) - (pnlEmkanat.Height / 2));
            pnlEmkanat.Location = cPoint;
            pnlEmkanat.Size = new Size(385, 338);
            BackColor = Color.FromArgb(153, 90, 177);
        }

        private void picMenuTeacher_Click(object sender, EventArgs e)
        {HideAllPanelItem();
            pnlTeacher.Show();
            pnlMainItems.BackgroundImage = Resources.back7;
            var cPoint = new Point(0, (pnlMainItems.Height / 2) - (pnlTeacher.Height / 2));
            pnlTeacher.Location = cPoint;
            pnlTeacher.Size = new Size(385, 338);
            BackColor = Color.FromArgb(179,145,123);
        }

        private void picMenuSetting_Click(object sender, EventArgs e)
        {HideAllPanelItem();
            pnlSetting.Show();
            pnlMainItems.BackgroundImage = Resources.back8;
            // The settings panel alone is centred in both directions. With a 924 × 518 item area
            // it lands at (462 - 192, 259 - 169) = (270, 90).
            var cPoint = new Point((pnlMainItems.Width / 2) - (pnlSetting.Width / 2),(pnlMainItems.Height / 2) - (pnlSetting.Height / 2));
            pnlSetting.Location = cPoint;
            pnlSetting.Size = new Size(385, 338);
            BackColor = Color.FromArgb(130,111,206);
        }

        private void btnSettingProfile_Click(object sender, EventArgs e)
        {
            var sta = new NewPhase.SettingPro();
            sta.ShowDialog();
        }

        private void btnSettingAboutUs_Click(object sender, EventArgs e)
        {
            var au = new AboutUs();
            au.ShowDialog();
        }

        private void btnSettingUpdate_Click(object sender, EventArgs e)
        {
            var up = new UpdateSoftware();
            up.ShowDialog();
        }

        private void btnSettingHelp_Click(object sender, EventArgs e)
        {
            var p=new Guide();
            p.ShowDialog();
        }

        private void btnSettingContent_Click(object sender, EventArgs e)
        {
            var dwq=new DownloadFromWeb();
            dwq.Show();
        }

        /// <summary>
        /// AccessibleDescription holds the subject key, which is matched with the student's paye
        /// against book.nameEnglish. If no book is found, nothing happens. A NeedLicense value
        /// whose string form is "True" stops with a message; otherwise a lesson list is built.
        /// </summary>
        private void AmoozeshButton_Click(object sender, EventArgs e)
        {
            HideAllLessonList();
            var thisClick = ((Button)sender).AccessibleDescription;
            _cmd=new SqlCommand("SELECT * FROM book WHERE nameEnglish=@nameEnglish AND paye=@paye");
            _cmd.Parameters.Add("nameEnglish", SqlDbType.NVarChar).Value = thisClick;
            _cmd.Parameters.Add("paye", SqlDbType.Char).Value = Student.Paye;
            _ds = _sqlIns.Loadd(_cmd, "LoadCode", "local");
            if (_ds.Tables[0].Rows.Count > 0)
            {
                if (_ds.Tables[0].Rows[0]["NeedLicense"].ToString() == "True")
                {
                    _sqlIns.MSG(" این کتاب برای شما فعال نشده است", '2');
                    return;
                }

                _cmd=new SqlCommand("SELECT * FROM book_lesson WHERE id_book=@id_book ORDER BY indexx");
                _cmd.Parameters.Add("id_book", SqlDbType.NVarChar).Value = _ds.Tables[0].Rows[0][0].ToString();
                // The book id is read from the first column of the book row before _ds is replaced
                // by that book's lessons, ordered by indexx.
                _ds = _sqlIns.Loadd(_cmd, "LoadCode", "local");
            #region Main Method

                // Buttons are stacked 60 px apart from 10: three lessons sit at 10, 70 and 130,
                // and the e-book button at 190. AutoScroll lets the 450-high panel scroll when
                // more lessons are added.
                var cTop = 10;
                var p = new Panel
                {
                    Width = 370,
                    BackColor = Color.FromArgb(255, 8, 119, 104),
                    Left = pnlMainItems.Width - 400,
                    Height = 450,
                    AutoScroll = true,
                    AccessibleDescription = "hidable"
                };
                // The panel is placed 400 px in from the right edge of the item area and tagged
                // "hidable", so the next HideAllLessonList call disposes it.
                pnlMainItems.Controls.Add(p);

                //---create book
                for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
         
                    var bookButton = new Button
                    {
                        TextAlign = ContentAlignment.MiddleLeft,
                        Text = _ds.Tables[0].Rows[i]["name"].ToString(),
                        Left = 10,
                        Top = cTop,
                        BackColor = Color.FromArgb(255, 38, 166, 137),
                        Width = 315,
                        Height = 50,
                        AccessibleName = _ds.Tables[0].Rows[i]["id_lesson"].ToString(),
                        FlatStyle = FlatStyle.Flat,
                        Font = new Font("B Yekan", 14, FontStyle.Bold, GraphicsUnit.Point, 178),
                        FlatAppearance = { BorderSize = 0 },
                        ForeColor = Color.White,

                    };
                    p.Controls.Add(bookButton);

              
                    bookButton.Click += btnLesson_Click;
                    p.BringToFront();
                    cTop += 60;
                }
                // The extra e-book button carries the subject key in AccessibleName, which
                // btnPaperFlip_Click turns into the executable's file name.
                var buttonfliperbook = new Button
                {
                    TextAlign = ContentAlignment.MiddleLeft,
                    Text = "کتاب الکترونیکی",
                    Left = 10,
                    Top = cTop,
                    BackColor = Color.FromArgb(255, 255, 132, 0),
                    Width = 315,
                    Height = 50,
                    AccessibleName = thisClick,
                    FlatStyle = FlatStyle.Flat,
                    Font = new Font("B Yekan", 14, FontStyle.Bold, GraphicsUnit.Point, 178),
                    FlatAppearance = { BorderSize = 0 },
                    ForeColor = Color.White,

                };
                p.Controls.Add(buttonfliperbook);
                //---save event on btnBook
                buttonfliperbook.Click += btnPaperFlip_Click;

            #endregion
            }
        }

        /// <summary>
        /// Works like AmoozeshButton_Click but lists only lessons that have at least one flash
        /// card, one button per lesson in indexx order. It has no license check and no e-book
        /// button.
        /// </summary>
        private void flashCardButton_Click(object sender, EventArgs e)
        {

            HideAllLessonList();

            var thisClick = ((Button)sender).AccessibleDescription;
            _cmd=new SqlCommand("SELECT * FROM book WHERE nameEnglish=@nameEnglish AND paye=@paye");
            _cmd.Parameters.Add("nameEnglish", SqlDbType.NVarChar).Value = thisClick;
            _cmd.Parameters.Add("paye", SqlDbType.Char).Value = Student.Paye;
            _ds = _sqlIns.Loadd(_cmd, "LoadCode", "local");
            if (_ds.Tables[0].Rows.Count > 0)
            {
                // The GROUP BY turns many flash cards into one row per lesson.
                _cmd=new SqlCommand("SELECT Book_Lesson.name, FlashCard.id_lesson, Book_Lesson.indexx FROM FlashCard INNER JOIN Book_Lesson ON FlashCard.id_lesson = Book_Lesson.id_lesson WHERE id_book=@id_book GROUP BY FlashCard.id_lesson, Book_Lesson.name, Book_Lesson.indexx ORDER BY book_lesson.indexx");
                _cmd.Parameters.Add("id_book", SqlDbType.NVarChar).Value = _ds.Tables[0].Rows[0][0].ToString();
                _ds = _sqlIns.Loadd(_cmd, "LoadCode", "local");


                var cTop = 10;
                var p = new Panel
                {
                    Width = 370,
                    BackColor = Color.FromArgb(255, 30, 102, 72),
                    Left = pnlMainItems.Width - 400,
                    Height = 450,
                    AutoScroll = true,
                    AccessibleDescription = "hidable"
                };
                pnlMainItems.Controls.Add(p);

                for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
                    var bookButton = new Button
                    {
                        TextAlign = ContentAlignment.MiddleLeft,
                        Text = _ds.Tables[0].Rows[i]["name"].ToString(),
                        Left = 10,
                        Top = cTop,
                        BackColor = Color.FromArgb(255, 86, 192, 123),
                        Width = 305,
                        Height = 50,
                        AccessibleName = _ds.Tables[0].Rows[i]["id_lesson"].ToString(),
                        FlatStyle = FlatStyle.Flat,
                        Font = new Font("B Yekan", 14, FontStyle.Bold, GraphicsUnit.Point, 178),
                        FlatAppearance = { BorderSize = 0 },
                        ForeColor = Color.White,

                    };
                    cTop += 60;
                    bookButton.Click += btnFlashCard_Click;
                    p.Controls.Add(bookButton);
                    p.BringToFront();
                }
            }
        }

        private void btnTeacherChatroom_Click(object sender, EventArgs e)
        {
            // Each teacher button repeats this check: only a local type of "t" for the current id
            // continues, and any other type shows a message and stops.
            _cmd=new SqlCommand("SELECT type FROM users WHERE id=@id");
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() != "t")
            {
                _sqlIns.MSG(" این قسمت مخصوص معلم است", '2');
                return;
            }
            var cr = new ChatRoom2();
            cr.ShowDialog();
        }

        private void btnTeacherCreateClass_Click(object sender, EventArgs e)
        {
            // Same teacher-only check as the chat room button before opening class management.
            _cmd=new SqlCommand("SELECT type FROM users WHERE id=@id");
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() != "t")
            {
                _sqlIns.MSG(" این قسمت مخصوص معلم است", '2');
                return;
            }
            var tt = new Classing();
            tt.ShowDialog();
        }

        private void btnTeacherCreateExam_Click(object sender, EventArgs e)
        {
            // Same teacher-only check before opening the exam builder.
            _cmd=new SqlCommand("SELECT type FROM users WHERE id=@id");
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() != "t")
            {
                _sqlIns.MSG(" این قسمت مخصوص معلم است", '2');
                return;
            }
            var on = new Exam();
            on.ShowDialog();
        }

        private void btnTeacherConnectToStudent_Click(object sender, EventArgs e)
        {
            _cmd=new SqlCommand("SELECT type FROM users WHERE id=@id");
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() != "t")
            {
                _sqlIns.MSG(" این قسمت مخصوص معلم است", '2');
                return;
            }
            var ms = new MyStudent();
            ms.ShowDialog();
        }

        private void btnTeacherExamResult_Click(object sender, EventArgs e)
        {
            _cmd=new SqlCommand("SELECT type FROM users WHERE id=@id");
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() != "t")
            {
                _sqlIns.MSG(" این قسمت مخصوص معلم است", '2');
                return;
            }
            var ms = new MyStudent();
            ms.ShowDialog();
        }

        private void btnTeacherContentIntroduce_Click(object sender, EventArgs e)
        {
            _cmd=new SqlCommand("SELECT type FROM users WHERE id=@id");
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() != "t")
            {
                _sqlIns.MSG(" این قسمت مخصوص معلم است", '2');
                return;
            }
            var ln = new LearningContents();
            ln.ShowDialog();
        }

        private void btnTeacherHelp_Click(object sender, EventArgs e)
        {
            _cmd = new SqlCommand("SELECT type FROM users WHERE id=@id");
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "CheckTeacher", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() != "t")
            {
                _sqlIns.MSG(" این قسمت مخصوص معلم است", '2');
                return;
            }

            var tg=new teacher();
            tg.ShowDialog();
        }

        /// <summary>
        /// Lists the books for the student's paye that have inExam='1', each button carrying its
        /// id_book for btnBookForExam_Click. Nothing is disposed first, so the panel from an
        /// earlier click stays until a menu or subject click removes the "hidable" panels.
        /// </summary>
        private void offlineExamNewExam_Click(object sender, EventArgs e)
        {
      
            _cmd=new SqlCommand("SELECT * FROM book WHERE  paye=@paye AND inExam='1' ");
            _cmd.Parameters.Add("paye", SqlDbType.Char).Value = Student.Paye;
            _ds = _sqlIns.Loadd(_cmd, "LoadCode", "local");


            #region main

            var cTop = 10;
            var p = new Panel
            {
                Width = 370,
                BackColor = Color.FromArgb(255, 59, 101, 142),
                Left = pnlMainItems.Width - 400,
                Height = 450,
                AutoScroll = true,
                AccessibleDescription = "hidable"
            };
            pnlMainItems.Controls.Add(p);

            //---create book
            for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                var bookButton = new Button
                {
                    TextAlign = ContentAlignment.MiddleLeft,
                    Text = _ds.Tables[0].Rows[i]["name"].ToString(),
                    Left = 10,
                    Top = cTop,
                    BackColor = Color.FromArgb(255, 26, 67, 107),
                    Width = 315,
                    Height = 50,
                    AccessibleName = _ds.Tables[0].Rows[i]["id_book"].ToString(),
                    FlatStyle = FlatStyle.Flat,
                    Font = new Font("B Yekan", 14, FontStyle.Bold, GraphicsUnit.Point, 178),
                    FlatAppearance = { BorderSize = 0 },
                    ForeColor = Color.White,

                };

                bookButton.Click += btnBookForExam_Click;
                p.Controls.Add(bookButton);
                bookButton.BringToFront();
                cTop += 60;

            }
            #endregion
        }

        private void offlineExamReport_Click(object sender, EventArgs e)
        {
            var oe = new Report();
            oe.ShowDialog();
        }

        private void offlineExamHelp_Click(object sender, EventArgs e)
        {
          var az=new Azmoonsaz();
            az.ShowDialog();

        }

        private void button8_Click(object sender, EventArgs e)
        {
            var am = new Amoozesh();
            am.ShowDialog();
        }

        private void emkanatMoama_Click(object sender, EventArgs e)
        {
           var ms=new MysteryShowList();
            ms.ShowDialog();
        }

        private void emkanatBadanestan_Click(object sender, EventArgs e)
        {
        }

        private void emkanatRiyazi_Click(object sender, EventArgs e)
        {
            // The list type is set before the dialog opens so the form can choose what it shows.
            var ms = new MiscellaneousList { TypeMiscellaneous = "shegefti" };
            ms.ShowDialog();
        }

        private void emkanatChatroom_Click(object sender, EventArgs e)
        {
            var cr = new ChatRoom2();
            cr.ShowDialog();
        }

        private void emkanatNewsletter_Click(object sender, EventArgs e)
        {
            var n = new Notification();
            n.ShowDialog();
        }

        private void emkanatHelp_Click(object sender, EventArgs e)
        {
            var emk = new Emkanat();
            emk.ShowDialog();
        }

        private void btnOnlineExamLeague_Click(object sender, EventArgs e)
        {
            var lp = new LeaguePage();
            lp.ShowDialog();
        }

        private void btnOnlineExamExam_Click(object sender, EventArgs e)
        {
            // Same entry point and argument as the toolbar's "exam" icon.
            var ol = new OnlineExamLogin("p");
            ol.ShowDialog();
        }

        private void btnOnlineExamListOfTopStudent_Click(object sender, EventArgs e)
        {
            var tp = new Ranking();
            tp.ShowDialog();
        }

        private void btnOnlineExamExamPlan_Click(object sender, EventArgs e)
        {
            
            // The image name is built from the student's paye, so paye 7 requests ExamPlan7.jpg.
            // The form's current section colour is passed as well.
            var shw = new ShowImageFromWeb(string.Format("http://www.content-server.example/examImage/ExamPlan{0}.jpg", Student.Paye), BackColor);

            shw.Show();
    }

        private void btnOnlineExamExamResult_Click(object sender, EventArgs e)
        {
            // ExamsHistory is opened with "t" here and with "p" for done exams; the letter is its
            // only difference.
            var eh = new ExamsHistory("t");
            eh.ShowDialog();

        }

        private void btnOnlineExamDoneExams_Click(object sender, EventArgs e)
        {
            var eh = new ExamsHistory("p");
            eh.ShowDialog();

        }

        private void btnOnlineExamHelp_Click(object sender, EventArgs e)
        {
           var aw=new Online();
            aw.ShowDialog();
        }

        private void btnOnlineExamClassExam_Click(object sender, EventArgs e)
        {
            var tx = new TeacherExamGrid();
            tx.ShowDialog();
        }

    
    }
}
