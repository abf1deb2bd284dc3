/*
 * Tests the profile window through two jobs, each started by name via Isolated.Run in a new
 * install folder. A job installs the machine, adds a user as the current student, opens SettingPro
 * and seeds rows. It then queues Script steps that each wait on the window's state before acting
 * through its named handlers and fields. The script is started before Show, and Wait pumps
 * messages until the last step has run. One job covers saving the profile, the avatar and cups;
 * the other covers backup, restore and answer sync.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.NewPhase;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>The profile window (SettingPro): profile and avatar, cups, backup and restore, sync.</summary>
    public class ProfileTests
    {
        /// <summary>
        /// Jobs are named with nameof, so renaming a job keeps its test pointing at it.
        /// </summary>
        static void Run(string job) => Isolated.Run<ProfileTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void The_profile_is_saved_with_its_avatar_a_short_codemeli_is_refused_and_cups_are_listed() => Run(nameof(ProfileJob));

        [Fact]
        public void The_database_is_backed_up_and_restored_and_answers_are_synced_by_the_button() => Run(nameof(BackupAndSyncJob));

        /// <summary>
        /// Installs the machine and makes a new user the current student before SettingPro is
        /// constructed.
        /// </summary>
        static SettingPro Open()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            return new SettingPro();
        }

        /// <summary>
        /// Calls a form's event handler by name with empty arguments; the sender defaults to the
        /// form itself unless one is given, as for the chosen avatar picture.
        /// </summary>
        static void Invoke(Form form, string handler, object sender = null) => Handle(form, handler, sender ?? form, EventArgs.Empty);

        public static void ProfileJob()
        {
            var profile = Open();
            // The exam id is a fresh id with its own prefix. The cup row below ties it to the
            // student with cup type 2 and 120 participants, which the cups step reads back as the
            // silver cup label and the participant count.
            string exam = "c" + new Sqlcls().Getnewid();
            Machine.Execute("INSERT INTO Online_exam (id_online_Exam, name, type, date_exe, participate) VALUES (@id, N'آزمون آبان', 'p', '1402/08/15', 120)", "web2", ("id", exam));
            Machine.Execute("INSERT INTO OnlineExam_Cups (id_OnlineExam, codemeli, cupType, datee, Taraz) VALUES (@id, @user, '2', '1402/08/20', 6100)", "web2", ("id", exam), ("user", Student.StudentId));
            new Dialogs();
            var script = new Script()
                .Then("the profile window", () => profile.Visible, () => Invoke(profile, "picProfile_Click"))
                .Then("the profile", () => Field<TextBox>(profile, "txtName").Text == "سارا", () =>
                {
                    // This step starts only once txtName shows the user's name, so the profile has
                    // loaded before its fields are changed.
                    Field<TextBox>(profile, "txtCity").Text = "شیراز";
                    Field<TextBox>(profile, "txtSchool").Text = "فردوسی";
                    Field<TextBox>(profile, "txtTel").Text = "0711234567";
                    // A five-digit national code is too short, so the save must leave the user's
                    // city unset.
                    Field<MaskedTextBox>(profile, "txtCodeMeli").Text = "12345";
                    Click(Field<Button>(profile, "btnProfileSave"));
                    Assert.Equal(DBNull.Value, Machine.Query("SELECT city FROM users WHERE id=@id", "local", ("id", Student.StudentId)).Rows[0][0]);
                    // With a ten-digit code the save goes through; the avatar is chosen first so
                    // that one save stores both.
                    Field<MaskedTextBox>(profile, "txtCodeMeli").Text = "0012345678";
                    Invoke(profile, "picAvatar_Click");
                })
                .Then("the avatars", () => Script.Open<Register_SelectPicture>() != null, () =>
                    Invoke(Script.Open<Register_SelectPicture>(), "Picture_Click", Field<FlowLayoutPanel>(Script.Open<Register_SelectPicture>(), "pnlPictures").Controls[0]))
                .Then("the avatar chosen", () => Script.Open<Register_SelectPicture>() == null && Field<PictureBox>(profile, "picAvatar").AccessibleDescription == "avatar1", () =>
                {
                    Click(Field<Button>(profile, "btnProfileSave"));
                    var user = Machine.Query("SELECT * FROM users WHERE id=@id", "local", ("id", Student.StudentId)).Rows[0];
                    // The stored city differs from the typed one only in its yeh letter: the save
                    // keeps the Arabic form of that letter.
                    Assert.Equal("شيراز", user["city"]);
                    Assert.Equal("avatar1", user["picturename"]);
                    Assert.Equal(false, user["isRegistered"]);
                    Assert.Equal("اطلاعات با موفقیت ذخیره گردید", Field<Label>(profile, "lblMessage").Text);
                    Invoke(profile, "picCups_Click");
                })
                .Then("the cups", () => Field<Panel>(profile, "pnlCups").Controls.OfType<Panel>().Any(), () =>
                {
                    // Single fails unless exactly one cup panel is listed, matching the one cup
                    // row inserted above.
                    var labels = Field<Panel>(profile, "pnlCups").Controls.OfType<Panel>().Single().Controls.OfType<Label>().ToList();
                    Assert.Contains(" جام نقره", labels.Select(l => l.Text));
                    Assert.Contains("تعداد شرکت کننده : 120", labels.Select(l => l.Text));
                    // Every label must pass ShowsText, with its own text as the failure message.
                    Assert.All(labels, l => Assert.True(ShowsText(l), l.Text));
                })
                .Start();
            profile.Show();
            script.Wait();
        }

        public static void BackupAndSyncJob()
        {
            var profile = Open();
            string backup = Path.Combine(Isolated.NewFolder("backup"), "norterel.bak");
            // An answer row not yet synced, in the database Execute uses when none is named; the
            // sync step later reports it as its one item.
            Machine.Execute("INSERT INTO OnlineExam_Question (id_question, id_exam, studentAnswer, result, iSsynch) VALUES ('q1', 'e1', 2, 1, 0)");
            new Dialogs();
            var script = new Script()
                .Then("the profile window", () => profile.Visible, () =>
                {
                    Invoke(profile, "picBackup_Click");
                    // Ok before any path is typed must be refused with the invalid-path message.
                    Click(Field<PictureBox>(profile, "picBackupOk"));
                    Assert.Equal("مسیر وارد شده معتبر نیست. لطفاً مسیر دیگری را انتخاب نمایید", Dialogs.All.Last());
                    Field<TextBox>(profile, "txtBackUpPath").Text = backup;
                    Click(Field<PictureBox>(profile, "picBackupOk"));
                    Assert.Equal("فایل پشتیبان در این مسیر ذخیره شد", Dialogs.All.Last());
                    Assert.True(File.Exists(backup));
                    // With users emptied, getting exactly one row back shows the restore brought
                    // the tables back from the file.
                    Machine.Execute("DELETE FROM users");
                    Invoke(profile, "picRestore_Click");
                    Field<TextBox>(profile, "txtRestorePath").Text = backup;
                    Click(Field<PictureBox>(profile, "picRestoreOk"));
                    Assert.Equal("عملیات با موفقیت انجام شد", Dialogs.All.Last());
                    Assert.Equal(1, Machine.Query("SELECT * FROM users").Rows.Count);
                    // Plain text in the backup file makes the next restore fail with the
                    // wrong-file message.
                    File.WriteAllText(backup, "not a backup");
                    Click(Field<PictureBox>(profile, "picRestoreOk"));
                    Assert.Equal("فایل انتخاب شده صحیح نیست. لطفاً فایل صحیح را بارگزاری نمایید", Dialogs.All.Last());
                    Invoke(profile, "picSynch_Click");
                    Click(Field<Button>(profile, "btnSynchStart"));
                })
                .Then("the answers synced", () => Field<Label>(profile, "lblMessage").Text == "1 مورد با موفقیت همگام شد", () =>
                {
                    // The local row is now flagged synced, and web2 holds this student's answer as
                    // kind online.
                    Assert.Equal(true, Machine.Query("SELECT iSsynch FROM OnlineExam_Question").Rows[0][0]);
                    Assert.Equal(1, Machine.Query("SELECT * FROM OnlineExam_Question WHERE id_student=@me AND kind='online'", "web2", ("me", Student.StudentId)).Rows.Count);
                    // A second start finds nothing left to send, which the last step waits for.
                    Click(Field<Button>(profile, "btnSynchStart"));
                })
                .Then("nothing left to sync", () => Field<Label>(profile, "lblMessage").Text == "سیستم شما با سرور کاملاً همگام می باشد", () => { })
                .Start();
            profile.Show();
            script.Wait();
        }
    }
}
