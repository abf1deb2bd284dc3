/*
 * Runs the JalbeVo setup forms Step1, Step2 and Step3, each job in an isolated process whose
 * startup folder is a new "media" folder. MakeMedia first lays out what setup reads beside its
 * executable: the grade and book files, and a data folder holding a program file, art folders and
 * a database with two grade-3 books. The jobs then drive the activation page and the install page
 * through Script steps. They check the messages in Dialogs.Texts, the registry values under
 * GarritorClass.RegisteryPath, and the files and rows the install leaves.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalbeVo;
using JalbeVo.Classes;
using Microsoft.Win32;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>Setup (JalbeVo) started from a media folder: the activation page, then the install.</summary>
    public class SetupTests
    {
        /// <summary>
        /// endsByKill is set by the jobs whose last click ends setup.
        /// </summary>
        static void Run(string job, bool endsByKill = false) =>
            Isolated.Run<SetupTests>(job, Isolated.NewFolder("media"), endsByKill: endsByKill);

        [Fact]
        public void The_activation_page_checks_the_serial_and_exit_ends_setup() => Run(nameof(SerialAndExitJob), endsByKill: true);

        [Fact]
        public void A_wrong_sms_code_and_the_licence_server_are_refused() => Run(nameof(RefusedActivationJob));

        [Fact]
        public void Install_copies_the_media_with_its_art_and_grade_records_the_folder_and_unlocks_the_books() => Run(nameof(InstallJob), endsByKill: true);

        /// <summary>The media beside JalbeVo.exe: the grade "3" and the books "riyazi,olom"
        /// (three-byte swapped), and data\ with the program and its database.</summary>
        static void MakeMedia()
        {
            // Application.StartupPath is the media folder the run starts in, so every path below
            // sits beside the setup executable.
            string media = Application.StartupPath;
            File.WriteAllText(Path.Combine(media, "initial.mor"), "   3  ");
            File.WriteAllText(Path.Combine(media, "info.mor"), "lomazi,oriy");
            Directory.CreateDirectory(Path.Combine(media, "data", "db"));
            File.WriteAllText(Path.Combine(media, "data", "NorteRel.exe"), "program");
            File.WriteAllText(Path.Combine(media, "data", "initial.mor"), "   3  ");
            // NorteRel's art folders, as its build leaves them (this folder holds a copy).
            foreach (var art in new[] { "Images", "icon", "tempdir" })
                foreach (var file in Directory.GetFiles(Path.Combine(media, art), "*", SearchOption.AllDirectories))
                {
                    // Cuts the media folder and its separator off the full path, so each art file
                    // keeps its relative path under data.
                    var copy = Path.Combine(media, "data", file.Substring(media.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(file, copy);
                }
            string mdf = Path.Combine(media, "data", "db", "norterel3.mdf");
            Machine.MakeDatabase(mdf);
            File.WriteAllText(Path.Combine(media, "data", "db", "norterel3_log.ldf"), "");
            // Attaches the new mdf on the local server to add two grade-3 books that need a
            // licence. riyazi appears in the book list of info.mor and farsi does not, and
            // InstallJob expects only the first to be unlocked.
            var media_db = new System.Data.SqlClient.SqlConnection("data source=127.0.0.1,14330;AttachDBFilename=" + mdf + ";initial catalog=norterel3");
            media_db.Open();
            new System.Data.SqlClient.SqlCommand("INSERT INTO book (id_book, nameEnglish, paye, NeedLicense) VALUES ('1', 'riyazi', '3', 1); INSERT INTO book (id_book, nameEnglish, paye, NeedLicense) VALUES ('2', 'farsi', '3', 1)", media_db).ExecuteNonQuery();
            media_db.Close();
            // Clears the connection pools, so the connection just closed is not kept open in the
            // pool while setup copies and attaches the database.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Templates));
        }

        /// <summary>
        /// The three prepared results, OK, OK and Yes, answer in turn the dialogs raised on the
        /// activation page and by its exit picture.
        /// </summary>
        public static void SerialAndExitJob()
        {
            MakeMedia();
            var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.Yes);
            new Script()
                .Then("the activation page", () => Script.Open<Step2>() != null, () =>
                {
                    var step2 = Script.Open<Step2>();
                    // With the serial box empty, the SMS activation is refused with a request for
                    // the serial.
                    Click(Field<PictureBox>(step2, "picActiveSms"));
                    Assert.Equal(".لطفاً سریال نرم افزار را وارد نمایید", dialogs.Texts.Last());
                    // Only setting the text, with no click, brings the invalid-code message. The
                    // system code box then stays empty for the refused serial.
                    Field<TextBox>(step2, "txtSerialCD").Text = "1103123456789";
                    Assert.Equal(".کد وارد شده معتبر نیست", dialogs.Texts.Last());
                    Assert.Equal("", Field<TextBox>(step2, "txtSystemcode").Text);
                    Console.WriteLine(Isolated.KillExpected);
                    Console.Out.Flush();
                    Click(Field<PictureBox>(step2, "picExit"));
                })
                .Start();
            Application.Run(new Step1());
        }

        /// <summary>
        /// Both ways to activate are refused: first a wrong code entered for SMS, then the licence
        /// server by network, whose answer is the second message. Neither may mark the licence as
        /// passed.
        /// </summary>
        public static void RefusedActivationJob()
        {
            MakeMedia();
            var dialogs = new Dialogs();
            Step2 step2 = null;
            var script = new Script()
                .Then("the activation page", () => Script.Open<Step2>() != null, () =>
                {
                    step2 = Script.Open<Step2>();
                    Field<TextBox>(step2, "txtSystemcode").Text = "2206123451234";
                    Field<TextBox>(step2, "txtActivation").Text = "123456789";
                    Click(Field<PictureBox>(step2, "PicActivationSms"));
                    Assert.Equal(".کد فعال سازی معتبر نیست", dialogs.Texts.Last());
                    Field<TextBox>(step2, "txtMobile").Text = "09120000000";
                    Click(Field<PictureBox>(step2, "PicActivationNet"));
                })
                .Then("the licence server's answer", () => dialogs.Texts.Count == 2, () =>
                {
                    Assert.StartsWith("بروز خطا", dialogs.Texts[1]);
                    // Step2.lastTime is what a passed licence step leaves true, so false here
                    // shows the refusal held.
                    Assert.False(Dialogs.Field<bool>(step2, "lastTime"));
                    // Registry.GetValue returns the given default when the value is missing and
                    // null when the key itself is missing; the ?? treats both cases as not
                    // registered.
                    Assert.Equal("notRegistered", Registry.GetValue(GarritorClass.RegisteryPath, "registered3", "notRegistered") ?? "notRegistered");
                })
                .Start();
            // The page is shown on its own, without Step1, and the script is waited on instead of
            // running a message loop.
            var step = new Step2();
            step.Show();
            script.Wait();
        }

        public static void InstallJob()
        {
            MakeMedia();
            // The target folder does not exist yet. The single prepared Yes answers the message
            // that says so, and the last step expects exactly two messages in all.
            string target = Path.Combine(Isolated.NewFolder("programs"), "NorteRel3");
            var dialogs = new Dialogs(DialogResult.Yes);
            Step1 step1 = null;
            new Script()
                // The licence step is passed with the result its success leaves (Step2.lastTime);
                // the page is closed, since Mono leaves Step1 disabled after a modal page hides.
                .Then("the activation page", () => Script.Open<Step2>() != null, () =>
                {
                    var step2 = Script.Open<Step2>();
                    // GetField with no binding flags finds only public instance fields, so
                    // lastTime is a public field of Step2.
                    typeof(Step2).GetField("lastTime").SetValue(step2, true);
                    step2.Close();
                })
                .Then("the install page, its database ready", () => (step1 = Script.Open<Step1>()) != null && Field<PictureBox>(step1, "picInstall").Enabled, () =>
                {
                    // The condition before this step also waits for picInstall to be enabled,
                    // which it is once the media database is ready; step1 is kept for later
                    // checks.
                    Field<TextBox>(step1, "txtPath").Text = target;
                    Click(Field<PictureBox>(step1, "picInstall"));
                    // The waiting label must already show right after the click, while the install
                    // is still under way.
                    Assert.True(ShowsText(Field<Label>(step1, "lblWaiting")));
                })
                .Then("the last page", () => Script.Open<Step3>() != null, () =>
                {
                    Assert.Contains("مسیر نصب وجود ندارد", dialogs.Texts[0]);
                    Assert.Equal(2, dialogs.Texts.Count);
                    Assert.True(File.Exists(Path.Combine(target, "NorteRel.exe")));
                    Assert.True(File.Exists(Path.Combine(target, "initial.mor")));
                    Assert.True(Directory.Exists(Path.Combine(target, "tempdir")));
                    string data = Path.Combine(Application.StartupPath, "data");
                    // Compares the sorted relative paths of every file under the media data folder
                    // and under the target. The program, initial.mor, the art copies and the
                    // database files must all be installed, and nothing more.
                    Assert.Equal(Directory.GetFiles(data, "*", SearchOption.AllDirectories).Select(f => f.Substring(data.Length)).OrderBy(f => f),
                        Directory.GetFiles(target, "*", SearchOption.AllDirectories).Select(f => f.Substring(target.Length)).OrderBy(f => f));
                    Assert.Equal(target, Registry.GetValue(GarritorClass.RegisteryPath, "drive3", null));
                    // The database is also expected in a norterel folder under the user's
                    // application data.
                    string db = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "norterel", "norterel3.mdf");
                    Assert.True(File.Exists(db));
                    // Rows come ordered by id_book. Row 0 is riyazi, now with NeedLicense false as
                    // listed in info.mor; row 1 is farsi, still locked.
                    var books = Machine.Query("SELECT nameEnglish, NeedLicense FROM book ORDER BY id_book");
                    Assert.Equal(false, books.Rows[0]["NeedLicense"]);
                    Assert.Equal(true, books.Rows[1]["NeedLicense"]);
                    Assert.Contains(target, Field<Label>(Script.Open<Step3>(), "lblPath").Text);
                    Console.WriteLine(Isolated.KillExpected);
                    Console.Out.Flush();
                    Click(Field<Button>(Script.Open<Step3>(), "btnFinish"));
                })
                .Start();
            Application.Run(new Step1());
        }
    }
}
