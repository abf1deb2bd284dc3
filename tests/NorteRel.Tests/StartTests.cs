/*
 * Runs the program's start paths, each in an isolated process from a new install folder: without
 * activation, activated without a user, with a user, and closing. Jobs install with
 * Machine.Install, activate with Machine.Activate when needed, and add a user with
 * Machine.AddUser. Each then shows a new Main and lets Script steps work the Activation, Register,
 * avatar and closing forms. Checks read the local database through Machine.Query, the static
 * Student fields, and the forms' controls by name through Field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    public class StartTests
    {
        static void Run(string job, bool endsByKill = false) =>
            Isolated.Run<StartTests>(job, Isolated.NewFolder("install"), endsByKill: endsByKill);

        [Fact]
        public void Not_activated_the_licence_form_stays_and_its_close_picture_ends_the_program() => Run(nameof(NotActivatedJob), endsByKill: true);

        [Fact]
        public void Activated_without_a_user_a_student_registers_with_an_avatar_and_reaches_the_main_menu() => Run(nameof(RegisterStudentJob));

        [Fact]
        public void A_teacher_registers_as_waiting_for_confirmation() => Run(nameof(RegisterTeacherJob));

        [Fact]
        public void With_a_user_the_main_menu_opens_its_panels_and_toggles_the_sound() => Run(nameof(MainMenuJob));

        [Fact]
        public void The_close_picture_asks_and_yes_ends_the_program() => Run(nameof(CloseJob), endsByKill: true);

        /// <summary>
        /// The install is not activated, so the licence form stays over the main window, and only
        /// its close picture may end the process.
        /// </summary>
        public static void NotActivatedJob()
        {
            Machine.Install();
            // OK and Yes answer, in turn, the dialogs of this run; only one message is expected
            // before the close picture is clicked.
            var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes);
            new Script()
                .Then("the licence form", () => Script.Open<Activation>() != null, () =>
                {
                    // Enter reaches the code box through Control's protected OnKeyDown, which is
                    // invoked by reflection.
                    var activation = Script.Open<Activation>();
                    // Enter in the code box does what the save picture does.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(Field<TextBox>(activation, "txtActivation"), new object[] { new KeyEventArgs(Keys.Enter) });
                    Assert.Equal(".لطفاً کد فعال سازی را وارد نمایید", dialogs.Texts.Single());
                    // Without activation, the form shows its not-activated label and hides both
                    // the teacher-or-student choice and the serial box.
                    Assert.Equal("نرم افزار فعال نشده است", Field<Label>(activation, "label1").Text.Trim());
                    Assert.False(Field<Panel>(activation, "pnlChoise").Visible);
                    Assert.False(Field<TextBox>(activation, "txtSerialCD").Visible);
                    // Only the main window and the licence form are open.
                    Assert.Equal(2, Application.OpenForms.Count);
                    Console.WriteLine(Isolated.KillExpected);
                    Console.Out.Flush();
                    Click(Field<PictureBox>(activation, "picClose"));
                })
                .Start();
            new Main().Show();
            // Reached only if Show returns, which means the program went on past the licence form;
            // the exception then fails the run with the messages seen.
            throw new Exception("the program went on: " + string.Join(" | ", dialogs.Texts));
        }

        /// <summary>
        /// First fills every field but the name, so saving brings exactly one new message asking to
        /// complete the form. Next a name with a five-digit national code brings a national-code
        /// message. Finally the valid code lets the form save. messagesBefore counts the messages
        /// already shown when the form opens: 0 on the student path, 1 on the teacher path.
        /// </summary>
        static void Register(Dialogs dialogs, int messagesBefore)
        {
            var register = Script.Open<Register>();
            Field<TextBox>(register, "txtLname").Text = "احمدی";
            Field<TextBox>(register, "txtCodeMeli").Text = "0012345678";
            Field<TextBox>(register, "txtTel").Text = "02100000000";
            Field<TextBox>(register, "txtSchool").Text = "شهید بهشتی";
            Field<TextBox>(register, "txtCity").Text = "تهران";
            Click(Field<Button>(register, "btnSave"));
            Assert.Equal(messagesBefore + 1, dialogs.Texts.Count);
            Assert.Contains("تکمیل", dialogs.Texts[messagesBefore]);
            Field<TextBox>(register, "txtName").Text = "مریم";
            Field<TextBox>(register, "txtCodeMeli").Text = "12345";
            Click(Field<Button>(register, "btnSave"));
            Assert.Contains("کد ملی", dialogs.Texts[messagesBefore + 1]);
            Field<TextBox>(register, "txtCodeMeli").Text = "0012345678";
            Click(Field<Button>(register, "btnSave"));
        }

        public static void RegisterStudentJob()
        {
            Machine.Install();
            Machine.Activate();
            var dialogs = new Dialogs();
            var main = new Main();
            var script = new Script()
                .Then("the choice of teacher or student", () => Script.Open<Activation>() != null && Field<Panel>(Script.Open<Activation>(), "pnlChoise").Visible,
                    () => Click(Field<PictureBox>(Script.Open<Activation>(), "picStudent")))
                .Then("the registration form", () => Script.Open<Register>() != null, () => Click(Field<PictureBox>(Script.Open<Register>(), "picAvatar")))
                .Then("the avatars of the database", () => Script.Open<Register_SelectPicture>() != null, () =>
                {
                    var avatars = Field<FlowLayoutPanel>(Script.Open<Register_SelectPicture>(), "pnlPictures").Controls.OfType<PictureBox>().ToList();
                    // The avatar form lists pictures from the database, and three of them must
                    // carry an image.
                    Assert.Equal(3, avatars.Count(a => a.Image != null));
                    // The second avatar is the one later expected as "avatar2" on the user row.
                    Click(avatars[1]);
                })
                .Then("the registration form with the avatar", () => Script.Open<Register_SelectPicture>() == null, () => Register(dialogs, 0))
                .Then("the main menu", () => Machine.Idle(main), () =>
                {
                    var user = Machine.Query("SELECT * FROM users").Rows;
                    Assert.Equal(1, user.Count);
                    Assert.Equal("avatar2", user[0]["picturename"]);
                    // The name is stored as RepairString turns it, not as typed.
                    Assert.Equal(new Sqlcls().RepairString("مریم"), user[0]["name"]);
                    Assert.Equal("s", user[0]["type"]);
                    Assert.Equal("3", user[0]["paye"]);
                    // Registration also fills the static Student fields with the new user's id and
                    // national code.
                    Assert.Equal(user[0]["id"], Student.StudentId);
                    Assert.Equal("0012345678", Student.CodeMeli);
                    // A student does not see the teacher confirmation picture, which the teacher
                    // job expects to be shown.
                    Assert.False(Field<PictureBox>(main, "picConfirmTeacher").Visible);
                })
                .Start();
            main.Show();
            script.Wait();
        }

        /// <summary>
        /// One dialog appears before the registration form and is answered by the single Yes, so
        /// Register starts counting at 1. The user is stored with type "m", and the main window
        /// shows the confirmation picture.
        /// </summary>
        public static void RegisterTeacherJob()
        {
            Machine.Install();
            Machine.Activate();
            var dialogs = new Dialogs(DialogResult.Yes);
            var main = new Main();
            var script = new Script()
                .Then("the choice of teacher or student", () => Script.Open<Activation>() != null && Field<Panel>(Script.Open<Activation>(), "pnlChoise").Visible,
                    () => Click(Field<PictureBox>(Script.Open<Activation>(), "picTeacher")))
                .Then("the registration form", () => Script.Open<Register>() != null, () => Register(dialogs, 1))
                .Then("the main menu", () => Machine.Idle(main), () =>
                {
                    Assert.Equal("m", Machine.Query("SELECT type FROM users").Rows[0][0]);
                    Assert.True(Field<PictureBox>(main, "picConfirmTeacher").Visible);
                })
                .Start();
            main.Show();
            script.Wait();
        }

        public static void MainMenuJob()
        {
            Machine.Install();
            Machine.Activate();
            Machine.AddUser();
            new Dialogs();
            var main = new Main();
            var script = new Script()
                .Then("the main menu without the licence form", () => Machine.Idle(main), () =>
                {
                    Assert.Null(Script.Open<Activation>());
                    Assert.Equal("سارا", Student.Name);
                    // Each menu picture must show its own panel. After the loop the first panel is
                    // hidden again, so opening a later panel hides it.
                    foreach (var (picture, panel) in new[]
                    {
                        ("picMenuAmoozesh", "pnlAmoozeshItems"), ("picMenuFlashCard", "pnlFlashCardItems"), ("picMenuOfflineExam", "pnlOfflineExam"),
                        ("picMenuOnlineExam", "pnlOnlineExam"), ("picMenuEmkanat", "pnlEmkanat"), ("picMenuTeacher", "pnlTeacher"), ("picMenuSetting", "pnlSetting")
                    })
                    {
                        Click(Field<PictureBox>(main, picture));
                        Assert.True(Field<Panel>(main, panel).Visible, panel);
                    }
                    Assert.False(Field<Panel>(main, "pnlAmoozeshItems").Visible);

                    var sound = Field<PictureBox>(main, "picSound");
                    // The sound state is kept in the picture's AccessibleName: a click changes it,
                    // and the new value is written to setting.sound.
                    var before = sound.AccessibleName;
                    Click(sound);
                    Assert.NotEqual(before, sound.AccessibleName);
                    Assert.Equal(sound.AccessibleName, Machine.Query("SELECT sound FROM setting").Rows[0][0].ToString().Trim());
                })
                .Start();
            main.Show();
            script.Wait();
        }

        /// <summary>
        /// Yes on the closing question must end the program, and the message loop below runs until
        /// then.
        /// </summary>
        public static void CloseJob()
        {
            Machine.Install();
            Machine.Activate();
            Machine.AddUser();
            new Dialogs();
            var main = new Main();
            new Script()
                .Then("the main menu", () => Machine.Idle(main), () => Click(Field<PictureBox>(main, "picClose")))
                .Then("the closing question", () => Script.Open<Messages.Closing>() != null, () =>
                {
                    Console.WriteLine(Isolated.KillExpected);
                    Console.Out.Flush();
                    Press(Field<PictureBox>(Script.Open<Messages.Closing>(), "picYes"));
                })
                .Start();
            main.Show();
            Application.Run(main);
        }
    }
}
