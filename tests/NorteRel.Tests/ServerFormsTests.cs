/*
 * Tests the server-backed windows: contact us, another user's public profile, notifications, the
 * update window, a new version fetched by the main window, and the exam plan. Each test starts a
 * job by name through Isolated.Run in a new install folder. Each job installs the machine, seeds
 * local and web2 rows and hosted files, and builds its window. It then queues Script steps that
 * wait on the window's state before acting, shows the window and pumps messages with Wait. Dialogs
 * records the messages shown, and steps both wait on them and assert them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>Contact us, another user's public profile, notifications, updates and the exam plan.</summary>
    public class ServerFormsTests
    {
        /// <summary>
        /// Each job gets a new folder named install, passed along with the job's method name.
        /// </summary>
        static void Run(string job) => Isolated.Run<ServerFormsTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void Contact_us_sends_a_message_refuses_empty_fields_and_lists_replies() => Run(nameof(ContactJob));

        [Fact]
        public void A_public_profile_shows_the_users_data_and_cups() => Run(nameof(PublicProfileJob));

        [Fact]
        public void Notifications_are_listed_opened_with_their_image_and_deleted() => Run(nameof(NotificationJob));

        [Fact]
        public void An_update_applies_the_servers_changes_and_downloads_their_files() => Run(nameof(UpdateJob));

        /// <summary>UpdaterFile.exe, which the download then starts, is a program of its own that
        /// the first commit lacks.</summary>
        [Fact]
        public void A_newer_version_on_the_server_is_downloaded_by_the_main_window() => Run(nameof(NewVersionJob));

        [Fact]
        public void The_exam_plan_of_the_grade_is_shown_and_a_missing_one_refused() => Run(nameof(ExamPlanJob));

        /// <summary>A file that the web stand-in serves as http://host/path.</summary>
        static string Hosted(string host, string path)
        {
            // Machine.Hosted gives the local file behind that host and path. An 8 by 8 JPEG is
            // written there so that later steps can recognise the downloaded picture by its size.
            string file = Machine.Hosted(host, path);
            using (var image = new System.Drawing.Bitmap(8, 8)) image.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            return file;
        }

        public static void NotificationJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            Hosted("www.notifications.example", "NotificationImage/5.jpg");
            Machine.Execute("INSERT INTO Notification (id_notification, title, context, datee, type, hasimage) VALUES (5, N'خبر', N'متن خبر', '1403/01/01', '0', '1')");
            Machine.Execute("INSERT INTO Notification (id_notification, title, context, datee, type, hasimage) VALUES (6, N'ارتقا', N'نسخه تازه', '1403/01/02', '1', '0')");
            // Dialogs is built with Yes, and the delete confirmation below then ends with
            // notification 6 marked D.
            new Dialogs(DialogResult.Yes);
            var list = new Notification();
            // Each row holds the "see" picture, then the "delete" one, both named by the id.
            PictureBox Row(string id, int which) => Field<Panel>(list, "pnlMain").Controls.OfType<Panel>()
                .SelectMany(p => p.Controls.OfType<PictureBox>()).Where(p => p.AccessibleName == id).ElementAt(which);
            // Status reads a notification's status as trimmed text; it is compared with R after
            // opening and D after deleting.
            string Status(int id) => Machine.Query("SELECT status FROM Notification WHERE id_notification=@id", "local", ("id", id)).Rows[0][0].ToString().Trim();
            var script = new Script()
                .Then("the unread list", () => list.Visible && Field<Panel>(list, "pnlMain").Controls.Count == 2, () => Click(Row("5", 0)))
                .Then("the notification and its image", () => Script.Open<NotificationShow>() != null
                    && Field<PictureBox>(Script.Open<NotificationShow>(), "picNotifi").Image?.Size == new System.Drawing.Size(8, 8), () =>
                {
                    // This step waits until the image box holds the 8 by 8 picture, so the
                    // download is finished. Opening notification 5 marks it R and keeps a copy of
                    // its image under the startup folder.
                    var show = Script.Open<NotificationShow>();
                    Assert.Equal("R", Status(5));
                    Assert.Equal("خبر", Field<Control>(show, "lblTitle").Text);
                    Assert.True(File.Exists(Path.Combine(Application.StartupPath, "NotificationImage", "5.jpg")));
                    // Clicking the image opens ShowImageForm. Both windows are closed so the next
                    // step, which waits for NotificationShow to be gone, acts on the list again.
                    Click(Field<PictureBox>(show, "picNotifi"));
                    Assert.NotNull(Script.Open<ShowImageForm>());
                    Script.Open<ShowImageForm>().Close();
                    show.Close();
                })
                .Then("the list again", () => Script.Open<NotificationShow>() == null, () =>
                {
                    // The read tab lists only notification 5. Back on the unread tab, the second
                    // picture of row 6 is its delete button.
                    Click(Field<PictureBox>(list, "PicRead"));
                    Assert.Equal("5", Field<Panel>(list, "pnlMain").Controls.OfType<Panel>().Single().Controls.OfType<PictureBox>().First().AccessibleName);
                    Click(Field<PictureBox>(list, "PicUnread"));
                    Click(Row("6", 1));
                    Assert.Equal("آیا از حذف این مورد مطمئن هستید؟", Dialogs.All.Last());
                    Assert.Equal("D", Status(6));
                    // With 5 read and 6 deleted, the unread list is empty.
                    Assert.Empty(Field<Panel>(list, "pnlMain").Controls);
                })
                .Start();
            list.Show();
            script.Wait();
        }

        public static void UpdateJob()
        {
            Machine.Install();
            // A grade of its own, so that no other test's changes on the server come along.
            Student.StudentId = Machine.AddUser();
            Student.Paye = "9";
            // The marker gives the book and its image a fresh id, so the checks below find only
            // what this update brought.
            string marker = "u" + new Sqlcls().Getnewid();
            Hosted("www.files.example", "bookImage/" + marker + ".png");
            // The two change rows for grade 9 differ in their verify code. This one carries a code
            // from GetNewVerifyCode and an image path, so its book and its image must both arrive
            // locally.
            Machine.Execute("INSERT INTO transact (action, tablee, keyy, valuee, verifyCode, sender, paye, hasImage) VALUES ('ins', 'book', '', @value, @verify, 'another', '9', @image)", "web2",
                ("value", "(id_book, name) VALUES ('" + marker + "', N'کتاب')"), ("verify", new Sqlcls().GetNewVerifyCode()), ("image", "bookImage\\" + marker + ".png"));
            // This row has a fixed verify code instead and must not be applied: no book with id
            // forged may appear locally.
            Machine.Execute("INSERT INTO transact (action, tablee, keyy, valuee, verifyCode, sender, paye) VALUES ('ins', 'book', '', @value, '123456000', 'another', '9')", "web2",
                ("value", "(id_book, name) VALUES ('forged', N'جعلی')"));
            new Dialogs();
            var update = new UpdateSoftware();
            var script = new Script()
                .Then("the update window", () => update.Visible, () => Click(Field<PictureBox>(update, "picDownloadStart")))
                .Then("the update applied", () => Dialogs.All.Contains("نرم افزار با موفقیت به روز رسانی گردید"), () =>
                {
                    // The book is looked up in the local database, where the update writes the
                    // server's changes.
                    Assert.Equal(1, Machine.Query("SELECT * FROM book WHERE id_book=@id", "local", ("id", marker)).Rows.Count);
                    Assert.Equal(0, Machine.Query("SELECT * FROM book WHERE id_book='forged'").Rows.Count);
                    // The book's image is downloaded into bookImage under the startup folder,
                    // named by the marker.
                    Assert.True(File.Exists(Path.Combine(Application.StartupPath, "bookImage", marker + ".png")));
                })
                .Then("the count", () => Field<Control>(update, "lblMessage").Text.EndsWith(" مورد با موفقیت اعمال شد "), () => { })
                .Start();
            update.Show();
            script.Wait();
        }

        public static void NewVersionJob()
        {
            Machine.Install();
            Machine.Activate();
            Machine.Execute("INSERT INTO users (id, codemeli, name, lname, paye, type, isRegistered) VALUES ('v9', '0012345678', N'سارا', N'رضایی', '9', 's', 1)");
            Machine.Execute("DELETE FROM setting WHERE paye='9'", "web2");
            Machine.Execute("INSERT INTO setting (paye, Versian, filename) VALUES ('9', '9.9.9.9', 'norterel9.zip')", "web2");
            // The main window fetches the zip by itself once shown. The step waits for the message
            // about file access that follows, then compares new.zip byte for byte and checks that
            // the local version was raised.
            string zip = Hosted("www.content-server.example", "newVersian/norterel9.zip");
            new Dialogs();
            var main = new Main();
            var script = new Script()
                .Then("the download", () => Dialogs.All.Any(m => m.Contains("مجوز دسترسی به فایل وجود ندارد")), () =>
                {
                    Assert.Equal(File.ReadAllBytes(zip), File.ReadAllBytes(Path.Combine(Application.StartupPath, "new.zip")));
                    Assert.Equal("9.9.9.9", Machine.Query("SELECT softwareVersian FROM setting").Rows[0][0]);
                })
                .Start();
            main.Show();
            script.Wait();
        }

        public static void ExamPlanJob()
        {
            Machine.Install();
            Machine.Activate();
            Student.StudentId = Machine.AddUser();
            // Only the exam plan numbered 3 is hosted. Once the student's grade is set to 8, the
            // same button asks for a plan that isn't there, so the errorInternet message must show
            // and no plan window may stay open.
            Hosted("www.content-server.example", "examImage/ExamPlan3.jpg");
            new Dialogs();
            var main = new Main();
            var script = new Script()
                .Then("the main menu", () => Machine.Idle(main), () =>
                    Click(Field<Control>(main, "btnOnlineExamExamPlan")))
                .Then("the plan", () => Script.Open<ShowImageFromWeb>() != null, () =>
                {
                    var plan = Script.Open<ShowImageFromWeb>();
                    // The 8 by 8 size shows the picture box holds the hosted plan.
                    Assert.Equal(new System.Drawing.Size(8, 8), Field<PictureBox>(plan, "picImage").Image.Size);
                    Click(Field<PictureBox>(plan, "picImage"));
                    Student.Paye = "8";
                    Click(Field<Control>(main, "btnOnlineExamExamPlan"));
                })
                .Then("no plan", () => Dialogs.All.Contains(Properties.Resources.errorInternet) && Script.Open<ShowImageFromWeb>() == null, () => { })
                .Start();
            main.Show();
            script.Wait();
        }

        public static void ContactJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            string replied = new Sqlcls().Getnewid();
            // A message already answered on the server with clientupdate 0; opening its reply must
            // set clientupdate to 1.
            Machine.Execute("INSERT INTO contactus (id_contact, subject, bodymessage, studentId, status, answer, clientupdate) VALUES (@id, N'سوال قبلی', N'متن', @me, 'o', N'پاسخ ما', '0')", "web2",
                ("id", replied), ("me", Student.StudentId));
            new Dialogs();
            var contact = new ContactUs();
            var script = new Script()
                .Then("the contact form", () => contact.Visible, () =>
                {
                    // Sending with an empty subject and body is refused with the fill-all-fields
                    // message.
                    Click(Field<Button>(contact, "btnSend"));
                    Assert.Equal("لطفاً تمامی فیلدها را کامل نمایید", Dialogs.All.Last());
                    Field<TextBox>(contact, "txtSubject").Text = "پرسش";
                    Field<TextBox>(contact, "txtBody").Text = "متن پرسش";
                    Click(Field<Button>(contact, "btnSend"));
                })
                // The form lists the messages under review once the message is sent; the next
                // search waits for that list, since both share the form's connection.
                .Then("the message on the server, listed", () => Machine.Query("SELECT * FROM contactus WHERE studentId=@me AND status='W'", "web2", ("me", Student.StudentId)).Rows.Count == 1
                    && Field<DataGridView>(contact, "dataGridView1").Rows.Count == 1 && Field<Button>(contact, "btnSearch").Enabled, () =>
                {
                    // The replied filter is searched next; the step after it waits for the
                    // answered message's id in the first cell.
                    Field<RadioButton>(contact, "rdoReplied").Checked = true;
                    Click(Field<Button>(contact, "btnSearch"));
                })
                .Then("the replies", () => Field<DataGridView>(contact, "dataGridView1").Rows.Count == 1
                    && Equals(Field<DataGridView>(contact, "dataGridView1").Rows[0].Cells[0].Value, replied), () =>
                {
                    var grid = Field<DataGridView>(contact, "dataGridView1");
                    // A click on column 1 of row 0 shows that message's reply in lblReply.
                    Handle(contact, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
                    Assert.Equal("پاسخ ما", Field<Label>(contact, "lblReply").Text);
                    Assert.Equal("1", Machine.Query("SELECT clientupdate FROM contactus WHERE id_contact=@id", "web2", ("id", replied)).Rows[0][0].ToString().Trim());
                })
                .Start();
            contact.Show();
            script.Wait();
        }

        public static void PublicProfileJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            string other = "p" + new Sqlcls().Getnewid();
            // Another user, who exists only in web2, gets an exam and a cup of type 1 tied to them
            // by id. The public profile is opened with that id.
            Machine.Execute("INSERT INTO users (id, codemeli, name, lname, school, city, province, datee, paye) VALUES (@id, '0098765432', N'رضا', N'کریمی', N'البرز', N'کرج', N'البرز', '1402/07/01', '3')", "web2", ("id", other));
            Machine.Execute("INSERT INTO Online_exam (id_online_Exam, name, type, date_exe) VALUES (@id, N'آزمون مهر', 'p', '1402/07/15')", "web2", ("id", other + "e"));
            Machine.Execute("INSERT INTO OnlineExam_Cups (id_OnlineExam, codemeli, cupType, datee, Taraz) VALUES (@id, @user, '1', '1402/07/20', 6500)", "web2", ("id", other + "e"), ("user", other));
            new Dialogs();
            var profile = new PublicProfile(other);
            var script = new Script()
                .Then("the profile", () => Field<Label>(profile, "lblAll").Text.Contains("کریمی"), () =>
                {
                    // This step waits for lblAll to show the surname, so the national code and
                    // date labels are filled by then.
                    Assert.Contains("0098765432", Field<Label>(profile, "lblCodemeli").Text);
                    Assert.Contains("1402/07/01", Field<Label>(profile, "lblDate").Text);
                })
                .Then("the cups", () => Field<Panel>(profile, "pnlMain").Controls.OfType<Panel>().Any(), () =>
                {
                    // Exactly one cup panel is expected; its labels must name the exam, and each
                    // must pass ShowsText.
                    var labels = Field<Panel>(profile, "pnlMain").Controls.OfType<Panel>().Single().Controls.OfType<Label>().ToList();
                    Assert.Contains(labels, l => l.Text.Contains("آزمون مهر"));
                    Assert.All(labels, l => Assert.True(ShowsText(l), l.Text));
                })
                .Start();
            profile.Show();
            script.Wait();
        }

    }
}
