/*
 * Runs the teacher features, each job in its own isolated process from a new install folder, with
 * the local database and the remote "web2" catalog both seeded. The static Student.StudentId
 * decides whom the forms act for. Several jobs switch it between a teacher and a student on the
 * same machine to play both sides, creating the next form after each switch. Script steps pair a
 * condition with an action: once an action opens a form or writes rows, the next condition waits
 * for them. Checks read rows through Machine.Query, hosted files through Machine.Hosted, and
 * messages through Dialogs.All.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.OnlineExam;
using NorteRel.Teaching;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>The teacher menu: its guard, classes, class exams and their questions.</summary>
    public class TeacherTests
    {
        /// <summary>
        /// No job here ends the program, so each finishes by closing its forms and returning from
        /// script.Wait.
        /// </summary>
        static void Run(string job) => Isolated.Run<TeacherTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void A_student_is_kept_out_of_the_teacher_menu() => Run(nameof(StudentGuardJob));

        [Fact]
        public void A_teacher_makes_a_class_of_two_an_exam_for_it_adds_two_questions_once_each_and_a_student_takes_it() => Run(nameof(ClassExamJob));

        [Fact]
        public void A_teachers_recommendation_reaches_the_class_and_its_class_exam_starts_for_the_student() => Run(nameof(ClassroomJob));

        [Fact]
        public void A_teacher_sets_an_exercise_a_student_answers_it_with_a_file_and_sees_the_teachers_mark() => Run(nameof(ExerciseJob));

        [Fact]
        public void A_pending_teacher_sends_the_id_card_picture() => Run(nameof(IdCardJob));

        [Fact]
        public void A_teacher_reaches_a_student_by_message_report_card_and_offline_results_unless_private() => Run(nameof(MyStudentJob));

        /// <summary>
        /// Installs and activates, adds a local user of the given type, and makes it the current
        /// Student before the main window is built. The jobs pass 's' for a student, 't' for a
        /// teacher, and 'm' for a teacher awaiting confirmation.
        /// </summary>
        static Main MainMenu(char type)
        {
            Machine.Install();
            Machine.Activate();
            Student.StudentId = Machine.AddUser(type);
            return new Main();
        }

        public static void StudentGuardJob()
        {
            var main = MainMenu('s');
            new Dialogs();
            var script = new Script()
                .Then("the main menu", () => Machine.Idle(main), () =>
                {
                    foreach (var item in new[] { "btnTeacherCreateClass", "btnTeacherCreateExam", "btnTeacherChatroom", "btnTeacherHelp" })
                    {
                        // Each of the four teacher buttons must raise exactly one new message, the
                        // teacher-only one, counted from the length of Dialogs.All before the
                        // click. After them no class form may be open.
                        int before = Dialogs.All.Count;
                        Click(Field<Button>(main, item));
                        Assert.Equal(" این قسمت مخصوص معلم است", Dialogs.All.Skip(before).Single());
                    }
                    Assert.False(Application.OpenForms.OfType<Classing>().Any());
                })
                .Start();
            main.Show();
            script.Wait();
        }

        public static void ClassExamJob()
        {
            var main = MainMenu('t');
            // Two users that exist only on the server, to be added to the class by their codes.
            var first = Machine.AddServerUser("دانش آموز یک");
            var second = Machine.AddServerUser("دانش آموز دو");
            // The one book, lesson and part the question form can offer; Execute returns "True"
            // when the whole batch succeeds.
            Assert.Equal("True", Machine.Execute("INSERT INTO book (id_book, name, paye) VALUES ('b1', N'ریاضی', '3'); INSERT INTO Book_Lesson (id_lesson, id_book, name) VALUES ('l1', 'b1', N'فصل اول');" +
                "INSERT INTO Book_Lesson_Part (id_part, id_lesson, name) VALUES ('p1', 'l1', N'بخش یک')"));
            // Twenty Yes results, enough for the confirmations asked along the way.
            new Dialogs(Enumerable.Repeat(DialogResult.Yes, 20).ToArray());
            string idClass = null, idExam = null;
            var script = new Script()
                .Then("the main menu", () => Machine.Idle(main), () =>
                    Click(Field<Button>(main, "btnTeacherCreateClass")))
                .Then("the class form", () => Script.Open<Classing>() != null, () =>
                {
                    var classing = Script.Open<Classing>();
                    Field<TextBox>(classing, "txtClassName").Text = "کلاس هفتم";
                    // The class is created first, then each server user is added to it by code,
                    // and the new class id is read back from the combo.
                    Click(Field<Button>(classing, "btnCreateClass"));
                    foreach (var student in new[] { first, second })
                    {
                        Field<TextBox>(classing, "txtStudentCode").Text = student;
                        Click(Field<Button>(classing, "btnAddStudent"));
                    }
                    idClass = Field<ComboBox>(classing, "cmbClass").SelectedValue.ToString();
                    // Both members must be stored locally and on web2, and the class itself must
                    // go to web2 as one transact row tagged with its id.
                    Assert.Equal(2, Machine.Query("SELECT * FROM Teacher_Class_Student WHERE id_class=@c", "local", ("c", idClass)).Rows.Count);
                    Assert.Equal(2, Machine.Query("SELECT * FROM Teacher_Class_Student WHERE id_class=@c", "web2", ("c", idClass)).Rows.Count);
                    Assert.Equal(1, Machine.Query("SELECT * FROM transact WHERE tablee='Teacher_class' AND classing=@c", "web2", ("c", idClass)).Rows.Count);
                    classing.Close();
                    Click(Field<Button>(main, "btnTeacherCreateExam"));
                })
                .Then("the exam form", () => Script.Open<Exam>() != null, () =>
                {
                    var exam = Script.Open<Exam>();
                    Field<TextBox>(exam, "txtName").Text = "آزمون کلاسی";
                    // A window from 00:00 to 23:59 keeps the exam open at whatever time of day the
                    // job runs.
                    Field<TextBox>(exam, "txtStart").Text = "00:00";
                    Field<TextBox>(exam, "txtEnd").Text = "23:59";
                    Click(Field<Button>(exam, "btnCreate"));
                    // The class exam stores the class id in its type column; its own id, idExam,
                    // is used to count question rows.
                    var row = Machine.Query("SELECT * FROM Online_exam WHERE type=@c", "local", ("c", idClass)).Rows[0];
                    idExam = row["id_online_Exam"].ToString();
                    Assert.Equal(new Sqlcls().RepairString("آزمون کلاسی"), row["name"]);
                    Assert.Equal(1, Machine.Query("SELECT * FROM Online_exam WHERE id_online_Exam=@e", "web2", ("e", idExam)).Rows.Count);
                    // Opens the question form. The next condition waits until its part combo shows
                    // p1, the only part seeded.
                    Click(Field<Button>(exam, "btnQuestions"));
                })
                .Then("the question form", () => Script.Open<QuestionDef>() != null && Field<ComboBox>(Script.Open<QuestionDef>(), "cmbPartCode").Text == "p1", () => { });
            // Each saved question opens for adding to the exam.
            foreach (var (question, added) in new[] { ("دو و دو؟", 1), ("سه و سه؟", 2) })
                script.Then("the question " + question, () => Script.Open<QuestionDetail>() == null, () =>
                    {
                        // Each question gets three steps. First it is saved once no detail form is
                        // open. Then, when its detail form opens, the question transact rows for
                        // the class are counted. Finally it is picked, and once the form closes
                        // the exam's local rows are counted. added is 1 for the first question and
                        // 2 for the second, so each is counted exactly once.
                        var form = Script.Open<QuestionDef>();
                        Field<TextBox>(form, "txtQuestion").Text = question;
                        Field<TextBox>(form, "txtAnswer").Text = "پاسخ";
                        Field<RadioButton>(form, "rdoOption4").Checked = true;
                        Click(Field<Button>(form, "btnSave"));
                    })
                    .Then("the question to add " + question, () => Script.Open<QuestionDetail>() != null, () =>
                    {
                        Assert.Equal(added, Machine.Query("SELECT * FROM transact WHERE tablee='question' AND classing=@c", "web2", ("c", idClass)).Rows.Count);
                        Click(Field<Button>(Script.Open<QuestionDetail>(), "btnSelect"));
                    })
                    .Then("the question added " + question, () => Script.Open<QuestionDetail>() == null, () =>
                        Assert.Equal(added, Machine.Query("SELECT * FROM OnlineExam_Question WHERE id_exam=@e", "local", ("e", idExam)).Rows.Count));
            // A condition of true lets this step run right after the last question step. Both
            // forms close, and the first question already in the exam opens again in a detail form
            // built from its id and the exam id.
            script.Then("a question added again", () => true, () =>
                {
                    Script.Open<QuestionDef>().Close();
                    Script.Open<Exam>().Close();
                    new QuestionDetail(Machine.Query("SELECT id_question FROM OnlineExam_Question WHERE id_exam=@e", "local", ("e", idExam)).Rows[0][0].ToString(), idExam).Show();
                })
                .Then("the question again", () => Script.Open<QuestionDetail>() != null, () => Click(Field<Button>(Script.Open<QuestionDetail>(), "btnSelect")))
                .Then("the question refused", () => Dialogs.All.Contains(" این سوال قبلاً به آزمون اضافه شده است"), () =>
                {
                    // A student of the class, on this machine, takes the exam.
                    Student.StudentId = first;
                    // The same machine now acts for the first student, so the class exam list is
                    // read for that student's class.
                    Click(Field<Button>(main, "btnOnlineExamClassExam"));
                })
                .Then("the class exams", () => Script.Open<TeacherExamGrid>() != null, () =>
                {
                    var grid = Field<DataGridView>(Script.Open<TeacherExamGrid>(), "dataGridView1");
                    // Setting CurrentCell selects the exam's row before Start is clicked.
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    Click(Field<Button>(Script.Open<TeacherExamGrid>(), "btnStart"));
                })
                .Then("the class exam", () => Script.Open<OnlineExam.MainPage>() != null, () =>
                {
                    // The answer sheet must hold two labels whose AccessibleName ends in "-1", as
                    // many as the questions added, since the refused repeat added none.
                    Assert.Equal(2, Field<meltaNoCom.answerSheet>(Script.Open<OnlineExam.MainPage>(), "answerSheet1").Controls.OfType<Label>().Count(l => l.AccessibleName?.EndsWith("-1") == true));
                    Click(Field<PictureBox>(Script.Open<OnlineExam.MainPage>(), "picExit"));
                })
                .Then("the exam left", () => Script.Open<OnlineExam.MainPage>() == null, () => Script.Open<TeacherExamGrid>().Close())
                .Start();
            main.Show();
            script.Wait();
        }

        public static void ClassroomJob()
        {
            var main = MainMenu('s');
            // All ids grow from one new id: the teacher is "t" plus it, and the class, exam and
            // recommendation title are built from the teacher id, so this run's rows are told
            // apart from others on the server.
            string student = Student.StudentId, teacher = "t" + new Sqlcls().Getnewid(), idClass = "c" + teacher, exam = "e" + teacher, title = "پیشنهاد " + teacher;
            // date_exe is today's date as ToCorrectShamsi writes it, with the all-day window, so
            // the exam is listed for today. The teacher id has no user row, and the class,
            // membership, exam and question are all local.
            Assert.Equal("True", Machine.Execute(
                "INSERT INTO book (id_book, name, paye) VALUES ('b1', N'ریاضی', '3'); INSERT INTO Book_Lesson (id_lesson, id_book, name) VALUES ('l1', 'b1', N'فصل');" +
                "INSERT INTO Book_Lesson_Part (id_part, id_lesson, name) VALUES ('p1', 'l1', N'بخش'); INSERT INTO Question (id_question, id_part, question, AnswerChoise) VALUES ('quest1', 'p1', N'سوال کلاس', '1');" +
                "INSERT INTO Teacher_class (id_class, name, owner) VALUES (@c, N'کلاس پنجم', @t); INSERT INTO Teacher_Class_Student (id_class, id_student) VALUES (@c, @s);" +
                "INSERT INTO Online_exam (id_online_Exam, name, type, paye, date_exe, time_exe, time_end) VALUES (@e, N'آزمون کلاس', @c, '3', @today, '00:00', '23:59');" +
                "INSERT INTO OnlineExam_Question (id_question, id_exam) VALUES ('quest1', @e)",
                "local", ("c", idClass), ("t", teacher), ("s", student), ("e", exam), ("today", DateTime.Now.ToCorrectShamsi())));
            new Dialogs(Enumerable.Repeat(DialogResult.Yes, 10).ToArray());
            // The teacher, on this machine, recommends content to the class.
            Student.StudentId = teacher;
            // Grade 3 matches the seeded book and exam.
            Student.Paye = "3";
            var recommend = new LearningContents();
            var script = new Script()
                .Then("the recommendation form", () => recommend.Visible && Field<ComboBox>(recommend, "cmbClass").SelectedValue != null, () =>
                {
                    // Sending with no title or text must be refused first; the class combo already
                    // has the seeded class selected.
                    Click(Field<Button>(recommend, "btnSend"));
                    Assert.Equal("لطفاً کلاس، عنوان و متن پیشنهاد را وارد نمایید", Dialogs.All.Last());
                    Field<TextBox>(recommend, "txtTitle").Text = title;
                    Field<TextBox>(recommend, "txtContext").Text = "این فیلم را ببینید";
                    Click(Field<Button>(recommend, "btnSend"));
                    Assert.Equal("پیشنهاد شما برای دانش آموزان کلاس ارسال شد", Dialogs.All.Last());
                    recommend.Close();
                    // Back as the student before the main window, built for that student by
                    // MainMenu, is shown. The next condition waits for the recommendation to
                    // arrive as a local notification under its RepairString title.
                    Student.StudentId = student;
                    main.Show();
                })
                .Then("the recommendation received", () => main.Visible && Machine.Query("SELECT * FROM Notification WHERE title=@t", "local", ("t", new Sqlcls().RepairString(title))).Rows.Count == 1, () =>
                    Click(Field<Button>(main, "btnOnlineExamClassExam")))
                .Then("the class exams", () => Script.Open<TeacherExamGrid>() != null, () =>
                {
                    var grid = Field<DataGridView>(Script.Open<TeacherExamGrid>(), "dataGridView1");
                    // The grid lists only the seeded exam, with its id in the first cell.
                    Assert.Equal(exam, grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    Click(Field<Button>(Script.Open<TeacherExamGrid>(), "btnStart"));
                })
                .Then("the class exam", () => Script.Open<OnlineExam.MainPage>() != null, () =>
                {
                    // The exam opens on the seeded question's text.
                    Assert.Equal("سوال کلاس", Field<Control>(Script.Open<OnlineExam.MainPage>(), "lblQuesion").Text);
                    Click(Field<PictureBox>(Script.Open<OnlineExam.MainPage>(), "picExit"));
                })
                .Then("the exam left", () => Script.Open<OnlineExam.MainPage>() == null, () => Script.Open<TeacherExamGrid>().Close())
                .Start();
            // The recommendation form is shown first, and the main window stays hidden until the
            // student's turn.
            recommend.Show();
            script.Wait();
        }

        /// <summary>
        /// A student added locally and a teacher that is only an id, with the class stored locally
        /// and its membership on web2. The teacher sets an exercise with a PDF sheet, the student
        /// answers it twice with one PNG file, and the teacher marks it correct. Each role takes
        /// its turn through Student.StudentId with fresh forms.
        /// </summary>
        public static void ExerciseJob()
        {
            Machine.Install();
            string student = Machine.AddUser(), teacher = "t" + new Sqlcls().Getnewid(), idClass = "c" + teacher, name = "تمرین " + teacher;
            Machine.Execute("INSERT INTO Teacher_class (id_class, name, owner) VALUES (@c, N'کلاس ششم', @t)", "local", ("c", idClass), ("t", teacher));
            Machine.Execute("INSERT INTO Teacher_Class_Student (id_class, id_student) VALUES (@c, @s)", "web2", ("c", idClass), ("s", student));
            // The answer file has the sheet's path with the .png extension, in the same new
            // folder.
            string attachment = System.IO.Path.Combine(Isolated.NewFolder("files"), "sheet.pdf"), answerFile = System.IO.Path.ChangeExtension(attachment, ".png");
            System.IO.File.WriteAllText(attachment, "exercise sheet");
            System.IO.File.WriteAllText(answerFile, "my answer");
            // Reads a file as the content host keeps it, under the given folder.
            string Hosted(string folder, string file) => System.IO.File.ReadAllText(Machine.Hosted("www.content.example", folder + "/" + file));
            // Single demands exactly one answer row for the student on web2, so a second save that
            // added a row would fail here.
            System.Data.DataRow Answer() => Machine.Query("SELECT * FROM Exercise_Student WHERE idStudent=@s", "web2", ("s", student)).Rows.Cast<System.Data.DataRow>().Single();
            new Dialogs();
            Student.StudentId = teacher;
            var exercises = new Exercise.ExerciseMain();
            Exercise.StudentMain mine = null;
            var script = new Script()
                .Then("the teacher's exercises", () => exercises.Visible && Field<ComboBox>(exercises, "cmbClass").SelectedValue != null, () =>
                {
                    Field<TextBox>(exercises, "txtName").Text = name;
                    Field<TextBox>(exercises, "txtAttach").Text = attachment;
                    Click(Field<Button>(exercises, "btnSave"));
                    Assert.Equal("تمرین برای کلاس ثبت شد", Dialogs.All.Last());
                    // The teacher's file is hosted under Exercises, named by filename_Teacher plus
                    // .pdf.
                    var set = Machine.Query("SELECT * FROM Exercise_Teacher WHERE ClassId=@c", "web2", ("c", idClass)).Rows[0];
                    Assert.Equal("exercise sheet", Hosted("Exercises", set["filename_Teacher"] + ".pdf"));
                    exercises.Close();
                    Student.StudentId = student;
                    mine = new Exercise.StudentMain();
                    mine.Show();
                })
                .Then("the student's exercises", () => mine != null && mine.Visible && Field<DataGridView>(mine, "dataGridView1").Rows.Count == 1, () =>
                {
                    var grid = Field<DataGridView>(mine, "dataGridView1");
                    // Before any answer, the fourth column shows the not-answered status.
                    Assert.Equal("پاسخ داده نشده", grid.Rows[0].Cells[3].Value);
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    Click(Field<Button>(mine, "btnOpen"));
                })
                // Saved once the form's loading, which shares its connection and command, is over.
                .Then("the answer form", () => Script.Open<Exercise.StudentAnswer>() is Form loading
                    && Field<System.Threading.Thread>(loading, "_tLoadExercise") is System.Threading.Thread load && !load.IsAlive, () =>
                {
                    var form = Script.Open<Exercise.StudentAnswer>();
                    Field<TextBox>(form, "txtAnswer").Text = "پاسخ من";
                    Field<TextBox>(form, "txtAttach").Text = answerFile;
                    Click(Field<Button>(form, "btnSave"));
                })
                .Then("the answer sent", () => Field<Label>(Script.Open<Exercise.StudentAnswer>(), "lblMessage").Text == " اطلاعات وارد شده با موفقیت ذخیره گردید", () =>
                {
                    // The answer file is hosted under ExercisesAnswer, named by FileName_Student
                    // plus .png.
                    Assert.Equal("my answer", Hosted("ExercisesAnswer", Answer()["FileName_Student"] + ".png"));
                    // Saved again from the same form, the answer stays one row and keeps its file.
                    var form = Script.Open<Exercise.StudentAnswer>();
                    // The label is cleared so the next condition waits for a new success message.
                    // The attachment is cleared as well, so the second save sends no file.
                    Field<Label>(form, "lblMessage").Text = "";
                    Field<TextBox>(form, "txtAttach").Text = "";
                    Click(Field<Button>(form, "btnSave"));
                })
                .Then("the answer saved again", () => Field<Label>(Script.Open<Exercise.StudentAnswer>(), "lblMessage").Text == " اطلاعات وارد شده با موفقیت ذخیره گردید", () =>
                {
                    // The row still names the first file, and that file's content is unchanged.
                    Assert.Equal("my answer", Hosted("ExercisesAnswer", Answer()["FileName_Student"] + ".png"));
                    Script.Open<Exercise.StudentAnswer>().Close();
                })
                .Then("the answer listed", () => Script.Open<Exercise.StudentAnswer>() == null && Equals(Field<DataGridView>(mine, "dataGridView1").Rows[0].Cells[3].Value, "ارسال شده"), () =>
                {
                    // The list now shows the answer as sent, so the teacher side opens a new
                    // exercise form to mark it.
                    mine.Close();
                    Student.StudentId = teacher;
                    exercises = new Exercise.ExerciseMain();
                    exercises.Show();
                })
                .Then("the answers to mark", () => exercises.Visible && Field<ComboBox>(exercises, "cmbExercise").SelectedValue != null && Field<DataGridView>(exercises, "dgvAnswers").Rows.Count == 1, () =>
                {
                    // The grid holds the one answer, selected through CurrentCell before it is
                    // opened.
                    var grid = Field<DataGridView>(exercises, "dgvAnswers");
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    Click(Field<Button>(exercises, "btnOpenAnswer"));
                })
                .Then("the answer", () => Script.Open<Exercise.ExerciseSingleAnswer>() != null, () =>
                {
                    var form = Script.Open<Exercise.ExerciseSingleAnswer>();
                    Field<TextBox>(form, "txtNazar").Text = "آفرین";
                    // Marked correct: the server row's status becomes "1", and the teacher's grid
                    // shows the correct label.
                    Field<RadioButton>(form, "rdoCorrect").Checked = true;
                    Click(Field<Button>(form, "btnOpinion"));
                })
                .Then("the mark saved", () => Field<Label>(Script.Open<Exercise.ExerciseSingleAnswer>(), "lblMessage").Text == "نظر شما با موفقیت ذخیره گردید", () =>
                {
                    Assert.Equal("1", Answer()["status"].ToString().Trim());
                    Script.Open<Exercise.ExerciseSingleAnswer>().Close();
                })
                .Then("the mark listed", () => Script.Open<Exercise.ExerciseSingleAnswer>() == null, () =>
                {
                    Assert.Equal("درست", Field<DataGridView>(exercises, "dgvAnswers").Rows[0].Cells[3].Value);
                    exercises.Close();
                    Student.StudentId = student;
                    mine = new Exercise.StudentMain();
                    mine.Show();
                })
                .Then("the student's marked exercise", () => mine.Visible && Field<DataGridView>(mine, "dataGridView1").Rows.Count == 1, () =>
                {
                    var grid = Field<DataGridView>(mine, "dataGridView1");
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    Click(Field<Button>(mine, "btnOpen"));
                })
                .Then("the teacher's mark and comment", () => Script.Open<Exercise.StudentAnswer>() is Form form && Field<Control>(form, "lblTeacher").Text.Contains(new Sqlcls().RepairString("آفرین")), () =>
                {
                    var form = Script.Open<Exercise.StudentAnswer>();
                    // The student sees the correct-answer text ahead of the teacher's comment, and
                    // the answer as RepairString stored it.
                    Assert.StartsWith(" پاسخ شما صحیح است", Field<Control>(form, "lblTeacher").Text);
                    Assert.Equal(new Sqlcls().RepairString("پاسخ من"), Field<TextBox>(form, "txtAnswer").Text);
                    form.Close();
                    mine.Close();
                })
                .Start();
            // The teacher form is shown first; the student forms are created inside the steps.
            exercises.Show();
            script.Wait();
        }

        /// <summary>
        /// A teacher awaiting confirmation sees the confirmation picture. Sending without a file is
        /// refused. With a file, the send button is disabled, and the copy hosted under IdCard,
        /// named by the user id, must equal the file byte for byte.
        /// </summary>
        public static void IdCardJob()
        {
            var main = MainMenu('m');
            string card = System.IO.Path.Combine(Isolated.NewFolder("files"), "card.png");
            // An 8 by 8 blank PNG is written as the card picture.
            using (var image = new System.Drawing.Bitmap(8, 8)) image.Save(card, System.Drawing.Imaging.ImageFormat.Png);
            new Dialogs();
            var script = new Script()
                .Then("the confirmation picture", () => main.Visible && Field<PictureBox>(main, "picConfirmTeacher").Visible, () =>
                    Click(Field<PictureBox>(main, "picConfirmTeacher")))
                .Then("the id card form", () => Script.Open<NewPhase.ConfirmTeacher>() != null, () =>
                {
                    var form = Script.Open<NewPhase.ConfirmTeacher>();
                    Click(Field<Button>(form, "btnSend"));
                    Assert.Equal("لطفاً تصویر کارت شناسایی خود را انتخاب نمایید", Dialogs.All.Last());
                    Field<TextBox>(form, "txtAttach").Text = card;
                    Click(Field<Button>(form, "btnSend"));
                    Assert.False(Field<Button>(form, "btnSend").Enabled);
                    Assert.Equal(System.IO.File.ReadAllBytes(card), System.IO.File.ReadAllBytes(Machine.Hosted("www.content.example", "IdCard/" + Student.StudentId + ".png")));
                    form.Close();
                })
                .Start();
            main.Show();
            script.Wait();
        }

        /// <summary>
        /// The teacher is a local user, while both students exist only on the server: the first has
        /// an open profile and the second a private one. Both are in one class the teacher owns on
        /// web2.
        /// </summary>
        public static void MyStudentJob()
        {
            Machine.Install();
            string teacher = Student.StudentId = Machine.AddUser('t'), idClass = "c" + teacher;
            // The names carry the teacher id, so these two users differ from those of other runs.
            string open = Machine.AddServerUser("باز" + teacher), closed = Machine.AddServerUser("بسته" + teacher);
            // One UPDATE sets profileStatus '1' for the open student and '0' for the closed one.
            Machine.Execute("UPDATE users SET profileStatus=CASE WHEN id=@o THEN '1' ELSE '0' END WHERE id IN (@o, @c)", "web2", ("o", open), ("c", closed));
            Machine.Execute("INSERT INTO Teacher_class (id_class, name, owner) VALUES (@c, N'کلاس هفتم', @t)", "web2", ("c", idClass), ("t", teacher));
            foreach (var student in new[] { open, closed })
                Machine.Execute("INSERT INTO Teacher_Class_Student (id_class, id_student) VALUES (@c, @s)", "web2", ("c", idClass), ("s", student));
            new Dialogs();
            var students = new MyStudent();
            var grid = Field<DataGridView>(students, "dataGridView1");
            // Finds a student's row by the id in its third cell and calls the grid's CellClick
            // handler through Handle, with column 1 and that row; an id missing from the grid
            // gives row -1.
            void Pick(string student) => Handle(students, "dataGridView1_CellClick", grid,
                new DataGridViewCellEventArgs(1, grid.Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => Equals(r.Cells[2].Value, student))));
            var script = new Script()
                .Then("the teacher's students", () => students.Visible && grid.Rows.Count == 2, () =>
                {
                    // The private student comes first, and the offline button must be refused with
                    // the private-profile message.
                    Pick(closed);
                    Click(Field<Button>(students, "btnOffline"));
                })
                .Then("a private profile refused", () => Dialogs.All.Contains(" پروفایل این دانش آموز بصورت خصوصی میباشد. امکان نمایش اطلاعات وجود ندارد"), () =>
                {
                    Pick(open);
                    Click(Field<Button>(students, "btnOffline"));
                })
                .Then("the offline report card", () => Script.Open<ExamInLastYearsOffline>() != null, () =>
                {
                    Script.Open<ExamInLastYearsOffline>().Close();
                    Click(Field<Button>(students, "btnGozaresh"));
                })
                .Then("the online report card", () => Script.Open<ExamInLastYears>() != null && !(Script.Open<ExamInLastYears>() is ExamInLastYearsOffline), () =>
                {
                    // The previous condition rejects an offline report form, since it too is
                    // looked for as ExamInLastYears.
                    Script.Open<ExamInLastYears>().Close();
                    // The message button must add exactly one chat_request on web2 from the
                    // teacher to the open student, and its room must hold that student in the
                    // local Chat_student.
                    Click(Field<Button>(students, "btnMessage"));
                    var request = Machine.Query("SELECT * FROM chat_request WHERE sender=@t AND reciever=@s", "web2", ("t", teacher), ("s", open)).Rows.Cast<System.Data.DataRow>().Single();
                    Assert.Equal(1, Machine.Query("SELECT * FROM Chat_student WHERE id_room=@r AND studentcode=@s", "local", ("r", request["id_room"]), ("s", open)).Rows.Count);
                })
                .Then("the chat room", () => Script.Open<Chat.ChatRoom2>() != null, () => Script.Open<Chat.ChatRoom2>().Close())
                .Start();
            // Shown after the script starts; the first condition waits for both class members in
            // the grid.
            students.Show();
            script.Wait();
        }
    }
}
