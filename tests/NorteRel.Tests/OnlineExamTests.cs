/*
 * Covers the online-exam windows in four isolated jobs. The first takes an exam with its flags,
 * filters, answer sheet, upload and quitting; the others cover the history with answers and result
 * card, the rankings and league tables, and the report cards in the profile. Each job installs,
 * seeds rows through Machine.Execute into the "local" database (and, for server data, the "web2"
 * source), queues dialog results, and builds a Script whose named steps each wait for a window
 * state before acting. The first window is shown after Start, and the job then blocks in Wait.
 * Exam and Questions build the shared fixture: two grade-3 books and three questions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.OnlineExam;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>Online exams: the login list and its time window, taking an exam, its result.</summary>
    public class OnlineExamTests
    {
        /// <summary>
        /// Every fact goes through here, so each job gets its own fresh "install" folder.
        /// </summary>
        static void Run(string job) => Isolated.Run<OnlineExamTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void An_online_exam_is_taken_flagged_filtered_finished_and_its_result_sent_and_quitting_is_absence() => Run(nameof(TakeExamJob));

        [Fact]
        public void The_exam_history_shows_answers_after_the_exam_and_the_result_card_with_its_score() => Run(nameof(HistoryJob));

        [Fact]
        public void The_top_three_of_an_ended_exam_and_the_league_tables_come_from_the_servers_results() => Run(nameof(LeagueJob));

        [Fact]
        public void A_students_report_cards_list_the_online_and_offline_results_on_the_server() => Run(nameof(ReportCardJob));

        /// <summary>Two books of a grade-3 exam: quest1 and quest2 in maths, quest3 in science.</summary>
        static string Exam(string id, string date, string end = "23:59")
        {
            // The window runs from 00:00 to end, which defaults to 23:59, so an exam dated today
            // is open for nearly the whole day. Type 'p' places it in the lists opened with "p".
            Assert.Equal("True", Machine.Execute("INSERT INTO Online_exam (id_online_Exam, name, type, paye, date_exe, time_exe, time_end) VALUES (@id, N'آزمون آنلاین', 'p', '3', @date, '00:00', @end)",
                "local", ("id", id), ("date", date), ("end", end)));
            // Every exam gets the same three questions, which Questions inserts; the result of
            // this insert is not checked.
            foreach (var question in new[] { "quest1", "quest2", "quest3" })
                Machine.Execute("INSERT INTO OnlineExam_Question (id_question, id_exam) VALUES (@q, @id)", "local", ("q", question), ("id", id));
            return id;
        }

        static void Questions()
        {
            // Two books ordered by tartib, maths first, each with one lesson and part and
            // timeEachTest 60. The right options are 2 for quest1, 3 for quest2 and 1 for quest3.
            Assert.Equal("True", Machine.Execute(
                "INSERT INTO book (id_book, name, paye, NeedLicense, tartib, timeEachTest) VALUES ('b1', N'ریاضی', '3', 'False', 1, 60);" +
                "INSERT INTO book (id_book, name, paye, NeedLicense, tartib, timeEachTest) VALUES ('b2', N'علوم', '3', 'False', 2, 60);" +
                "INSERT INTO Book_Lesson (id_lesson, id_book, name) VALUES ('l1', 'b1', N'فصل'); INSERT INTO Book_Lesson (id_lesson, id_book, name) VALUES ('l2', 'b2', N'فصل');" +
                "INSERT INTO Book_Lesson_Part (id_part, id_lesson, name) VALUES ('p1', 'l1', N'بخش'); INSERT INTO Book_Lesson_Part (id_part, id_lesson, name) VALUES ('p2', 'l2', N'بخش');" +
                "INSERT INTO Question (id_question, id_part, question, AnswerChoise) VALUES ('quest1', 'p1', N'سوال یک', '2');" +
                "INSERT INTO Question (id_question, id_part, question, AnswerChoise) VALUES ('quest2', 'p1', N'سوال دو', '3');" +
                "INSERT INTO Question (id_question, id_part, question, AnswerChoise) VALUES ('quest3', 'p2', N'سوال سه', '1')"));
        }

        public static void TakeExamJob()
        {
            Machine.Install();
            // The student is the new local user; its id keys the answers and the server results
            // checked below.
            Student.StudentId = Machine.AddUser();
            Student.Paye = "3";
            Questions();
            // Four exams with distinct id prefixes. The "now" exam is taken, "past" is dated
            // yesterday so that it is refused, "quit" is left midway, and "late" runs with the
            // shortened time.
            string now = Exam("x" + new Sqlcls().Getnewid(), DateTime.Now.ToCorrectShamsi());
            string past = Exam("y" + new Sqlcls().Getnewid(), DateTime.Now.AddDays(-1).ToCorrectShamsi());
            string quit = Exam("z" + new Sqlcls().Getnewid(), DateTime.Now.ToCorrectShamsi());
            string late = Exam("w" + new Sqlcls().Getnewid(), DateTime.Now.ToCorrectShamsi());
            // Twenty Yes results, more than the confirmations the steps raise.
            new Dialogs(Enumerable.Repeat(DialogResult.Yes, 20).ToArray());
            // Opened with "p", the list shows all four exams, so the first step waits for four
            // rows.
            var login = new OnlineExamLogin("p");
            MainPage page = null;
            string Shown() => Field<Control>(page, "lblQuesion").Text;
            void Choose(int option) => Field<RadioButton>(page, "rdoOption" + option).Checked = true;
            // Reads the result code of a question in the "now" exam. The steps expect 1 for right,
            // 2 for wrong, 6 for the X flag, and DBNull once cleared.
            object ResultOf(string question) => Machine.Query("SELECT result FROM OnlineExam_Question WHERE id_exam=@e AND id_question=@q", "local", ("e", now), ("q", question)).Rows[0][0];
            void Pick(string exam)
            {
                var grid = Field<DataGridView>(login, "dataGridView1");
                // Finds the row by the id in its first cell and makes its column-1 cell current,
                // so btnStart acts on that exam.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[0].Value, exam)).Cells[1];
                Click(Field<Button>(login, "btnStart"));
            }
            var script = new Script()
                .Then("the exams", () => login.Visible && Field<DataGridView>(login, "dataGridView1").Rows.Count == 4, () =>
                {
                    Pick(past);
                    // The yesterday-dated exam is refused before the current one is picked.
                    Assert.Equal("مهلت برگزاری این آزمون به پایان رسیده است", Dialogs.All.Last());
                    Pick(now);
                })
                .Then("the first question and the countdown", () => (page = Script.Open<MainPage>()) != null && Field<Label>(page, "lblTime").Text.Contains(":"), () =>
                {
                    // quest1 comes first because b1 has the lower tartib. The countdown is up once
                    // lblTime's text contains a colon.
                    Assert.Equal("سوال یک", Shown());
                    Assert.True(ShowsText(Field<Label>(page, "lblTime")));
                    // pictureBox2 moves on; with no option chosen it only shows a message and
                    // stays on quest1.
                    Click(Field<PictureBox>(page, "pictureBox2"));
                    Assert.Equal("لطفاً ابتدا یک گزینه را انتخاب کنید", Dialogs.All.Last());
                    // Option 2 is quest1's right answer, so its result becomes 1.
                    Choose(2);
                    Click(Field<PictureBox>(page, "pictureBox2"));
                    Assert.Equal(1, ResultOf("quest1"));
                    Assert.Equal("سوال دو", Shown());
                    // btnSetX flags quest2 without an answer, which is stored as 6.
                    Click(Field<Button>(page, "btnSetX"));
                    Click(Field<PictureBox>(page, "pictureBox2"));
                    Assert.Equal(6, ResultOf("quest2"));
                    Assert.Equal("سوال سه", Shown());
                    // The timed-out filter holds no question: the unanswered quest3 is not one.
                    Click(Field<PictureBox>(page, "picShowO"));
                    Assert.Contains("در بخش انتخاب شده سوالی وجود ندارد", Dialogs.All.Last());
                    Click(Field<PictureBox>(page, "picShowAll"));
                    // The label whose AccessibleName is the book id b2 jumps to that book's first
                    // question.
                    Click(Field<Panel>(page, "pnlQuestionList").Controls.Cast<Control>().Single(c => c.AccessibleName == "b2"));
                    Assert.Equal("سوال سه", Shown());
                    // With the exclamation flag set, option 4 is a wrong answer to quest3, whose
                    // right option is 1, so it is stored as 2.
                    Click(Field<Button>(page, "btnSetExclam"));
                    Choose(4);
                    Click(Field<PictureBox>(page, "pictureBox2"));
                    Assert.Equal(2, ResultOf("quest3"));
                    // After the last question the summary shows, counting one don't-know question:
                    // quest2.
                    Assert.True(Field<Panel>(page, "pnlSummary").Visible);
                    Assert.Contains(": 1", Field<Control>(page, "lblNotKnewSummary").Text);
                    // The "don't know" filter shows only quest2; a book's label jumps to its first question.
                    Click(Field<PictureBox>(page, "picShowX"));
                    Assert.Equal("سوال دو", Shown());
                    Click(Field<Panel>(page, "pnlQuestionList").Controls.Cast<Control>().Single(c => c.AccessibleName == "b2"));
                    Assert.Equal("سوال سه", Shown());
                    // The answer sheet answers quest2 (row 2) with its right option.
                    var sheet = Field<meltaNoCom.answerSheet>(page, "answerSheet1");
                    // The label named 2-3 is row 2, option 3. quest2's right option is 3, so the
                    // click answers it correctly and replaces the 6.
                    var cell = sheet.Controls.OfType<Label>().Single(l => l.AccessibleName == "2-3");
                    Click(cell);
                    Assert.Equal(1, ResultOf("quest2"));
                    // A second click clears the mark and the answer; a third marks it again.
                    Click(cell);
                    Assert.Equal(DBNull.Value, ResultOf("quest2"));
                    Click(cell);
                    Assert.Equal(1, ResultOf("quest2"));
                    // pictureBox7 ends the exam; the next step waits for the upload success
                    // message.
                    Click(Field<PictureBox>(page, "pictureBox7"));
                })
                .Then("the result sent", () => Dialogs.All.Contains("تمامی اطلاعات با موفقیت در سرور بارگزاری گردید"), () =>
                {
                    var result = Script.Open<Result>();
                    var rows = Field<DataGridView>(result, "dataGridView1").Rows.Cast<DataGridViewRow>().ToList();
                    string[] Row(int i) => new[] { 1, 2, 3, 4, 5 }.Select(c => rows[i].Cells[c].Value.ToString()).ToArray();
                    // Each row holds the book name and then its counts. Maths shows 2 and 2 now
                    // that the sheet answered quest2; science shows its one question with quest3
                    // answered wrong.
                    Assert.Equal(new[] { "ریاضی", "2", "2", "0", "0" }, Row(0));
                    Assert.Equal(new[] { "علوم", "1", "0", "1", "0" }, Row(1));
                    // The server received one row per book, read in idBook order: b1 with 2 right
                    // and 0 wrong, b2 with 0 and 1.
                    var sent = Machine.Query("SELECT correct, incorrect FROM Online_exam_Result WHERE id_exam=@e AND id_student=@s ORDER BY idBook", "web2", ("e", now), ("s", Student.StudentId));
                    Assert.Equal(new[] { "2", "0", "0", "1" }, sent.Rows.Cast<System.Data.DataRow>().SelectMany(r => new[] { r[0].ToString(), r[1].ToString() }).ToArray());
                    // Locally the exam is marked ended; Trim allows for a padded column value.
                    Assert.Equal("1", Machine.Query("SELECT examEnd FROM Online_exam WHERE id_online_Exam=@e", "local", ("e", now)).Rows[0][0].ToString().Trim());
                })
                // The result is sent from its Load; its close button works once that is over.
                .Then("the result window", () => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().DeclaringType == typeof(MessageBox)), () =>
                    Click(Field<Button>(Script.Open<Result>(), "btnClose")))
                .Then("the exam closed", () => Script.Open<MainPage>() == null, () => Pick(quit))
                .Then("another exam", () => Script.Open<MainPage>() != null, () => Click(Field<PictureBox>(Script.Open<MainPage>(), "picExit")))
                .Then("the exam quit", () => Script.Open<MainPage>() == null, () =>
                {
                    // Leaving midway through picExit warns that quitting counts as absence and
                    // sets that exam's loginTime to 2.
                    Assert.StartsWith("خروج از آزمون به منزله غیبت می باشد", Dialogs.All.Last());
                    Assert.Equal(2, Machine.Query("SELECT loginTime FROM Online_exam WHERE id_online_Exam=@e", "local", ("e", quit)).Rows[0][0]);
                    // Picking the quit exam again is refused.
                    Pick(quit);
                    Assert.Equal("شما از این آزمون خارج شده اید و غیبت شما ثبت شده است", Dialogs.All.Last());
                    // Three seconds for the next exam: one question answered, the second book never reached.
                    Machine.Execute("UPDATE book SET timeEachTest=1");
                    Pick(late);
                })
                .Then("the short exam", () => (page = Script.Open<MainPage>()) != null, () =>
                {
                    // Option 2 answers quest1 correctly before the time runs out.
                    Choose(2);
                    Click(Field<PictureBox>(page, "pictureBox2"));
                })
                .Then("the time up", () => Field<Panel>(page, "pnlSummary").Visible, () => Click(Field<PictureBox>(page, "pictureBox7")))
                .Then("the result with the unreached book sent", () => Dialogs.All.Count(m => m == "تمامی اطلاعات با موفقیت در سرور بارگزاری گردید") == 2, () =>
                {
                    var rows = Field<DataGridView>(Script.Open<Result>(), "dataGridView1").Rows.Cast<DataGridViewRow>().ToList();
                    // Both books are reported even though b2 was never reached: maths 2, 1, 0, 1
                    // and science 1, 0, 0, 1.
                    Assert.Equal(new[] { "ریاضی", "2", "1", "0", "1", "علوم", "1", "0", "0", "1" }, rows.SelectMany(r => new[] { 1, 2, 3, 4, 5 }.Select(c => r.Cells[c].Value.ToString())).ToArray());
                    // The server holds a result row for each book of the "late" exam, two in all.
                    Assert.Equal(2, Machine.Query("SELECT * FROM Online_exam_Result WHERE id_exam=@e", "web2", ("e", late)).Rows.Count);
                })
                .Then("the second result window", () => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().DeclaringType == typeof(MessageBox)), () =>
                    Click(Field<Button>(Script.Open<Result>(), "btnClose")))
                .Then("the short exam closed", () => Script.Open<MainPage>() == null, () => login.Close())
                .Start();
            // Shown after Start, so the first step finds the window visible.
            login.Show();
            script.Wait();
        }

        public static void HistoryJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            Student.Paye = "3";
            Questions();
            // Both are dated 1402, long past. The "taken" exam gets answers and a server result,
            // while "absent" is left untouched.
            string taken = Exam("f" + new Sqlcls().Getnewid(), "1402/01/01"), absent = Exam("n" + new Sqlcls().Getnewid(), "1402/01/02");
            // Dated today, so with the 23:59 default end it is still running when the teacher list
            // opens it.
            string classExam = Exam("c" + new Sqlcls().Getnewid(), DateTime.Now.ToCorrectShamsi());
            // "taken" and classExam count as attended and ended. "absent" stays unattended, which
            // the history reports.
            Machine.Execute("UPDATE Online_exam SET islogin=1, examEnd='1' WHERE id_online_Exam IN (@a, @b)", "local", ("a", taken), ("b", classExam));
            // Its type becomes its own id, which takes it out of the "p" list (that list then
            // shows two rows). The student is enrolled in that id as a class next.
            Machine.Execute("UPDATE Online_exam SET type=@c WHERE id_online_Exam=@c", "local", ("c", classExam));
            Machine.Execute("INSERT INTO Teacher_Class_Student (id_class, id_student) VALUES (@c, @me)", "local", ("c", classExam), ("me", Student.StudentId));
            // Stores answers for the "taken" exam: quest1 right, quest2 flagged with 6, quest3
            // answered 2 with result 0.
            Machine.Execute("UPDATE OnlineExam_Question SET studentAnswer=2, result=1 WHERE id_exam=@e AND id_question='quest1';" +
                            "UPDATE OnlineExam_Question SET studentAnswer=6, result=6 WHERE id_exam=@e AND id_question='quest2';" +
                            "UPDATE OnlineExam_Question SET studentAnswer=2, result=0 WHERE id_exam=@e AND id_question='quest3'", "local", ("e", taken));
            // One server result for b1; its taraz 6100 and TarazKol 6200 appear on the result
            // card.
            Machine.Execute("INSERT INTO Online_exam_Result (id_exam, id_student, idBook, correct, taraz, TarazKol) VALUES (@e, @me, 'b1', 1, 6100, 6200)", "web2", ("e", taken), ("me", Student.StudentId));
            // Twenty OK results for the message boxes.
            new Dialogs(Enumerable.Repeat(DialogResult.OK, 20).ToArray());
            var history = new ExamsHistory("p");
            var grid = Field<DataGridView>(history, "dataGridView1");
            void Select(ExamsHistory form, string exam)
            {
                var rows = Field<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().ToList();
                // Calls the grid's CellClick handler directly, passing column 1 and the row whose
                // first cell holds the exam id, as a click on that row would.
                Handle(form, "dataGridView1_CellClick", form, new DataGridViewCellEventArgs(1, rows.FindIndex(r => Equals(r.Cells[0].Value, exam))));
            }
            var script = new Script()
                .Then("the public exams", () => history.Visible && grid.Rows.Count == 2, () =>
                {
                    Select(history, absent);
                    Click(Field<Button>(history, "btnShowHistory"));
                    // An exam the student never attended gives a refusal instead of the answers.
                    Assert.Equal("شما در این آزمون شرکت نکرده اید", Dialogs.All.Last());
                    Select(history, taken);
                    Click(Field<Button>(history, "btnShowHistory"));
                })
                .Then("the answers", () => Script.Open<OfflineExam.Answers>() != null, () =>
                {
                    var answers = Script.Open<OfflineExam.Answers>();
                    // The book filter lists an all-books entry and then both books of the exam.
                    Assert.Equal(new[] { "همه", "ریاضی", "علوم" }, Field<ComboBox>(answers, "cmbBooks").Items.Cast<System.Data.DataRowView>().Select(r => r["name"].ToString()).ToArray());
                    answers.Close();
                    Click(Field<Button>(history, "btnShowResult"));
                })
                .Then("the result card with its score", () => Script.Open<Result>() != null && Field<Control>(Script.Open<Result>(), "label1").Text == " تراز کل : 6200", () =>
                {
                    var result = Script.Open<Result>();
                    // Cell 8 shows the book's taraz and cell 3 the single right answer from the
                    // server row.
                    Assert.Equal("6100", Field<DataGridView>(result, "dataGridView1").Rows[0].Cells[8].Value);
                    Assert.Equal("1", Field<DataGridView>(result, "dataGridView1").Rows[0].Cells[3].Value.ToString());
                    result.Close();
                    history.Close();
                    // Opened with "t", the list holds the class exam. Because it ends at 23:59
                    // today, its history is refused while it runs.
                    var classes = new ExamsHistory("t");
                    classes.Show();
                    Select(classes, classExam);
                    Click(Field<Button>(classes, "btnShowHistory"));
                    Assert.Equal("این آزمون هنوز در حال برگزاری می باشد ، تا پایان مهلت برگزاری آزمون صبر نمایید.", Dialogs.All.Last());
                    classes.Close();
                })
                .Start();
            history.Show();
            script.Wait();
        }

        public static void LeagueJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            Student.Paye = "3";
            // run is appended to the exam id and the user names, so rows left on the server by
            // earlier runs don't collide with this one.
            string run = new Sqlcls().Getnewid(), exam = "r" + run, today = DateTime.Now.ToCorrectShamsi();
            // This run's scores lie above every earlier run's, so that its students lead the league.
            int score = (int)((DateTime.Now - new DateTime(2026, 1, 1)).TotalMinutes) * 10;
            // The exam exists on both sides with status 1. Its 00:00–00:01 window has already
            // closed for all but the first minute of the day.
            foreach (var data in new[] { ("local", "1"), ("web2", "1") })
                Machine.Execute("INSERT INTO Online_exam (id_online_Exam, name, type, paye, date_exe, time_exe, time_end, status) VALUES (@id, N'آزمون لیگ', 'p', '3', @date, '00:00', '00:01', @status)",
                    data.Item1, ("id", exam), ("date", today), ("status", data.Item2));
            var names = new[] { "اول", "دوم", "سوم" };
            // Creates three server users whose names end with run; AddServerUser gives them all
            // the same lname.
            var ids = names.Select((name, i) => Machine.AddServerUser(name + run)).ToList();
            // The local student is also added on the server under the same id, so its rank can be
            // found.
            Machine.AddServerUser("من" + run, Student.StudentId);
            // TarazKol falls by 3 per student (score, score−3, score−6, score−9), so the order is
            // the three users and then the student. Because score grows by 10 a minute, more than
            // this spread of 9, a run a minute later outranks all four.
            foreach (var (id, i) in ids.Concat(new[] { Student.StudentId }).Select((id, i) => (id, i)))
                Machine.Execute("INSERT INTO Online_exam_Result (id_exam, id_student, idBook, nomrekham, TarazKol) VALUES (@e, @s, 'b1', 50, @t)", "web2",
                    ("e", exam), ("s", id), ("t", score - i * 3));
            // An exam that is not active counts in neither table.
            Machine.Execute("INSERT INTO Online_exam (id_online_Exam, name, type, paye, date_exe, time_exe, time_end, status) VALUES (@id, N'آزمون لغو شده', 'p', '3', @date, '00:00', '00:01', '0')",
                "web2", ("id", "i" + run), ("date", today));
            // The cancelled exam's user gets score+100, the highest of all, yet must appear in
            // neither the ranking nor the league.
            Machine.Execute("INSERT INTO Online_exam_Result (id_exam, id_student, idBook, nomrekham, TarazKol) VALUES (@e, @s, 'b1', 50, @t)", "web2",
                ("e", "i" + run), ("s", Machine.AddServerUser("لغو" + run)), ("t", score + 100));
            // No dialog results are queued.
            new Dialogs();
            var ranking = new Ranking();
            LeaguePage league = null;
            var script = new Script()
                .Then("the exams to rank", () => ranking.Visible, () =>
                {
                    var exams = Field<ComboBox>(ranking, "cmbAzmoon");
                    // Selects the combo entry whose id_online_exam is this run's exam.
                    exams.SelectedIndex = exams.Items.Cast<System.Data.DataRowView>().ToList().FindIndex(r => r["id_online_exam"].ToString() == exam);
                    Click(Field<Button>(ranking, "button1"));
                })
                .Then("the top three and my rank", () => Field<Panel>(ranking, "pnlMain").Controls.Count == 4, () =>
                {
                    var labels = Field<Panel>(ranking, "pnlMain").Controls.Cast<Control>().Select(p => p.Controls[0].Text).ToList();
                    // The first three panels each show a user's name and lname; the fourth shows
                    // the student's rank, 4.
                    Assert.Equal(names.Select(n => n + run + " کاربر").Concat(new[] { "رتبه شما در این آزمون 4 شده است" }), labels);
                    ranking.Close();
                    league = new LeaguePage();
                    league.Show();
                })
                .Then("the league's top ten", () => Field<DataGridView>(league, "dataGridView1").Columns.Count == 7, () =>
                {
                    var rows = Field<DataGridView>(league, "dataGridView1").Rows.Cast<DataGridViewRow>().ToList();
                    // The league's first four rows are the three users and then the student in
                    // TarazKol order, ranked 1 to 4. The cancelled exam's user, despite the higher
                    // score, is not among them.
                    Assert.Equal(ids.Concat(new[] { Student.StudentId }), rows.Take(4).Select(r => r.Cells[5].Value.ToString()));
                    Assert.Equal(new object[] { 1, 2, 3, 4 }, rows.Take(4).Select(r => r.Cells[6].Value));
                    Click(Field<Button>(league, "btnMyScor"));
                })
                .Then("my place in the league", () => Field<DataGridView>(league, "dataGridView1").Columns.Count == 7
                    && Field<DataGridView>(league, "dataGridView1").Rows.Cast<DataGridViewRow>().Any(r => Equals(r.Cells[5].Value, Student.StudentId)), () =>
                {
                    // After btnMyScor the grid includes the student, still ranked 4.
                    Assert.Equal(4, Field<DataGridView>(league, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[5].Value, Student.StudentId)).Cells[6].Value);
                    league.Close();
                })
                .Start();
            ranking.Show();
            script.Wait();
        }

        public static void ReportCardJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            string exam = "k" + new Sqlcls().Getnewid();
            // Only server rows are seeded here: one online result and one offline exam for this
            // student.
            Machine.Execute("INSERT INTO Online_exam (id_online_Exam, name, type, date_exe) VALUES (@id, N'آزمون کارنامه', 'p', '1402/09/01')", "web2", ("id", exam));
            Machine.Execute("INSERT INTO Online_exam_Result (id_exam, id_student, idBook, correct, incorrect, TarazKol) VALUES (@e, @s, 'b1', 7, 2, 6400)", "web2", ("e", exam), ("s", Student.StudentId));
            Machine.Execute("INSERT INTO OfflineExam (id_book, Question_Count, Correct, inCorrect, datee, id_student) VALUES ('b2', 10, 6, 3, '1402/09/02', @s)", "web2", ("s", Student.StudentId));
            new Dialogs();
            var profile = new NewPhase.SettingPro();
            // Returns the values of every cell of the grid's single row; Single throws if the grid
            // holds any other number of rows.
            object[] Row(Form form) => Field<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
            var script = new Script()
                .Then("the profile window", () => profile.Visible, () => Handle(profile, "picLastYearExam_Click", profile, EventArgs.Empty))
                .Then("the online report card", () => Script.Open<ExamInLastYears>() != null, () =>
                {
                    var online = Script.Open<ExamInLastYears>();
                    // The row holds the name, date, book id, 7 and 2, then 0, 0.0 and the TarazKol
                    // 6400 from the server rows.
                    Assert.Equal(new object[] { "آزمون کارنامه", "1402/09/01", "b1", 7, 2, 0, 0.0, 6400 }, Row(online));
                    online.Close();
                    // The offline card is opened directly for the same student id.
                    new ExamInLastYearsOffline(Student.StudentId).Show();
                })
                .Then("the offline report card", () => Script.Open<ExamInLastYearsOffline>() != null, () =>
                    Assert.Equal(new object[] { "1402/09/02", "b2", 10, 6, 3, 1 }, Row(Script.Open<ExamInLastYearsOffline>())))
                .Start();
            // Shown after Start; the first step then invokes the profile's last-year exam click
            // handler directly.
            profile.Show();
            script.Wait();
        }
    }
}
