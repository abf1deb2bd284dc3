/*
 * Checks what the main window exchanges with the local and "web2" databases once the program is
 * activated and a user exists. Each job runs in its own isolated process from a fresh install
 * folder. A job seeds server and local rows through Machine.Execute, builds Dialogs and a Script
 * whose steps each pair a condition with an action, and shows the window. It then asserts on the
 * rows the window has written. Jobs that end the program write Isolated.KillExpected and flush the
 * console before the action that ends it, matching the endsByKill flag their test passes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>The work that the main window does with the server whenever it is activated.</summary>
    public class ServerWorkTests
    {
        /// <summary>
        /// Every job is named by nameof of a static method of this class and runs from a new
        /// "install" folder. Only the locked-user test passes mustSay, carrying the message that
        /// run has to show.
        /// </summary>
        static void Run(string job, bool endsByKill = false, string mustSay = null) =>
            Isolated.Run<ServerWorkTests>(job, Isolated.NewFolder("install"), endsByKill: endsByKill, mustSay: mustSay);

        [Fact]
        public void On_activation_the_user_commands_notifications_and_answers_are_synced() => Run(nameof(BackgroundJob));

        [Fact]
        public void A_user_locked_on_the_server_is_told_and_the_program_ends() => Run(nameof(LockedJob), endsByKill: true, mustSay: "نرم افزار شما قفل شده است");

        [Fact]
        public void From_the_program_server_news_arrives_when_a_dialog_of_the_main_window_closes() =>
            Isolated.Run<ServerWorkTests>(nameof(NewsAfterADialogJob), Isolated.NewFolder("install"), endsByKill: true);

        /// <summary>
        /// The notification is inserted only after the main menu is idle, and it is still absent
        /// while the help dialog is open. So its local copy appearing shows that the sync ran when
        /// the dialog closed, not at activation.
        /// </summary>
        public static void NewsAfterADialogJob()
        {
            Machine.Install();
            Machine.Activate();
            var me = Machine.AddUser();
            // Format "N" gives 32 hex digits with no hyphens. The same value is used as the class
            // id, the notification title and its classing, so only this run's rows match.
            string marker = System.Guid.NewGuid().ToString("N");
            // Makes the user a member of the marker class locally, which lets a server
            // notification addressed to that class reach this client.
            Machine.Execute("INSERT INTO Teacher_Class_Student (id_class, id_student) VALUES (@class, @me)", "local", ("class", marker), ("me", me));
            new Dialogs();
            // Counts local notifications with the marker title: the steps expect 0 while the help
            // is open and 1 once it has closed.
            int News() => Machine.Query("SELECT * FROM Notification WHERE title=@t", "local", ("t", marker)).Rows.Count;
            new Script()
                .Then("the main menu", () => Script.Open<Main>() is Main main && Machine.Idle(main), () =>
                {
                    Machine.Execute("INSERT INTO notification (title, context, type, hasImage, paye, classing) VALUES (@class, N'متن خبر', '0', '0', '3', @class)", "web2", ("class", marker));
                    Click(Field<Button>(Script.Open<Main>(), "emkanatHelp"));
                })
                .Then("the help", () => Script.Open<Guid.Emkanat>() != null, () =>
                {
                    Assert.Equal(0, News());
                    Click(Field<Button>(Script.Open<Guid.Emkanat>(), "button1"));
                })
                .Then("the news", () => News() == 1, () =>
                {
                    // Written and flushed before Close, since closing the main window is expected
                    // to end the process.
                    Console.WriteLine(Isolated.KillExpected);
                    Console.Out.Flush();
                    Script.Open<Main>().Close();
                })
                .Start();
            Machine.Start();
        }

        public static void BackgroundJob()
        {
            Machine.Install();
            Machine.Activate();
            // A fresh id with the "s" prefix the student rows use. The user is inserted only
            // locally, with isRegistered 0, so the later checks can see its registration reach
            // web2 and the local flag turn true.
            var me = "s" + new Sqlcls().Getnewid();
            Machine.Execute("INSERT INTO users (id, codemeli, name, lname, paye, type, isRegistered) VALUES (@id, '0012345678', N'سارا', N'رضایی', '3', 's', 0)", "local", ("id", me));
            string marker = System.Guid.NewGuid().ToString("N");
            // The command row carries SQL for the client to run. Its value, the marker's first 12
            // characters, is what softwareVersian must hold afterwards, and setting.lastcommand
            // must no longer be 0.
            Machine.Execute("INSERT INTO Command (paye, command) VALUES ('3', @command)", "web2", ("command", "UPDATE setting SET softwareVersian='" + marker.Substring(0, 12) + "'"));
            Machine.Execute("INSERT INTO contactus (id_contact, subject, studentId, status, answer, clientupdate) VALUES (@id, N'سوال', @me, 'o', N'پاسخ', '0')", "web2", ("id", marker), ("me", me));
            Machine.Execute("INSERT INTO transact (action, tablee, keyy, valuee, verifyCode, sender, paye) VALUES ('ins', 'book', '', @value, '123456086', 'another', '3')", "web2",
                ("value", "(id_book, name) VALUES ('" + marker + "', N'کتاب')"));
            // The notifications go to a class of this user only, so that no other client gets them.
            Machine.Execute("INSERT INTO Teacher_Class_Student (id_class, id_student) VALUES (@class, @me)", "local", ("class", marker), ("me", me));
            Machine.Execute("INSERT INTO notification (title, context, type, hasImage, paye, classing) VALUES (N'خبر', N'متن خبر', '0', '0', '3', @class)", "web2", ("class", marker));
            // Of the two notifications for the class, this one has type '2' and the marker as its
            // context. The first step waits for a NotificationUrgent form and clicks its picture;
            // afterwards this row must be stored locally exactly once with status "R".
            Machine.Execute("INSERT INTO notification (title, context, type, hasImage, paye, classing) VALUES (N'فوری', @context, '2', '0', '3', @class)", "web2", ("context", marker), ("class", marker));
            // A local exam answer with no student and no sync flag. The second step waits for its
            // iSsynch to turn true, then expects a web2 row for this user with kind 'online'.
            Machine.Execute("INSERT INTO OnlineExam_Question (id_question, id_exam, studentAnswer, result) VALUES ('q1', 'e1', 2, 1)", "local");
            new Dialogs();
            var main = new Main();
            var script = new Script()
                .Then("the urgent notification", () => Application.OpenForms.OfType<NotificationUrgent>().Any(), () =>
                    Click(Field<PictureBox>(Application.OpenForms.OfType<NotificationUrgent>().First(), "pictureBox1")))
                .Then("the work done", () => Machine.Query("SELECT iSsynch FROM OnlineExam_Question").Rows[0][0].Equals(true), () =>
                {
                    Assert.Equal("R", Machine.Query("SELECT status FROM Notification WHERE context=@c", "local", ("c", marker)).Rows[0][0].ToString().Trim());
                    Assert.Equal(true, Machine.Query("SELECT isRegistered FROM users").Rows[0][0]);
                    Assert.Equal(1, Machine.Query("SELECT * FROM users WHERE id=@id", "web2", ("id", me)).Rows.Count);
                    Assert.Equal(marker.Substring(0, 12), Machine.Query("SELECT softwareVersian FROM setting").Rows[0][0]);
                    Assert.NotEqual(0, Machine.Query("SELECT lastcommand FROM setting").Rows[0][0]);
                    Assert.Equal(1, Machine.Query("SELECT * FROM Notification WHERE context=@c", "local", ("c", marker)).Rows.Count);
                    Assert.Equal(1, Machine.Query("SELECT * FROM OnlineExam_Question WHERE id_student=@me AND kind='online'", "web2", ("me", me)).Rows.Count);
                })
                .Start();
            main.Show();
            script.Wait();
        }

        /// <summary>
        /// The user exists locally, but its web2 row has status '0'. Once the main window is
        /// visible with no Activation form, KillExpected is printed; the run must then show the
        /// message given as mustSay and end by a kill.
        /// </summary>
        public static void LockedJob()
        {
            Machine.Install();
            Machine.Activate();
            var me = Machine.AddUser();
            Machine.Execute("INSERT INTO users (id, name, paye, status) VALUES (@id, N'سارا', '3', '0')", "web2", ("id", me));
            var dialogs = new Dialogs();
            var main = new Main();
            new Script()
                .Then("the main menu", () => main.Visible && !Application.OpenForms.OfType<Activation>().Any(), () =>
                {
                    Console.WriteLine(Isolated.KillExpected);
                    Console.Out.Flush();
                })
                .Start();
            main.Show();
            // Runs the message loop on the main window, so the job only returns if the program
            // does not end itself.
            Application.Run(main);
        }
    }
}
