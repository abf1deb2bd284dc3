/*
 * Drives the offline-exam screens end to end in one isolated job. The fact hands OfflineExamJob to
 * Isolated.Run, and the job seeds a book with three questions, opens that book's history and
 * clicks through to a new exam. A Script of named steps is started before the first window opens.
 * Each step waits for a window state and then acts: the builder, the exam page, the answers, the
 * print preview, the printed PDF, and finally the report and history grids. Results are checked
 * both on screen and in the local database through Machine.Query.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.OfflineExam;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>The offline exams: a book's history, the builder, taking the exam, its answers and
    /// print, the report.</summary>
    public class OfflineExamTests
    {
        /// <summary>
        /// Runs OfflineExamJob by name through Isolated.Run, with a fresh "install" folder from
        /// Isolated.NewFolder.
        /// </summary>
        [Fact]
        public void An_offline_exam_is_built_taken_counted_answered_printed_and_reported() =>
            Isolated.Run<OfflineExamTests>(nameof(OfflineExamJob), Isolated.NewFolder("install"));

        /// <summary>Where CUPS-PDF puts this user's PDFs: PDF in the home folder that the system knows.</summary>
        static string Pdfs => Path.Combine(File.ReadAllLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5], "PDF");

        public static void OfflineExamJob()
        {
            // Taken first so that the printed-exam step accepts only a PDF written during this
            // run, not one left in the same folder by an earlier run.
            var started = DateTime.Now;
            // Install creates the local database before AddUser and the seed inserts write to it.
            // Activate then puts the licence value in place before any window checks it.
            Machine.Install();
            Machine.Activate();
            Machine.AddUser();
            // Seeds one grade-3 book, matching Student.Paye below, with one lesson, one part and
            // three questions whose right options are 2, 4 and 3. The assert expects the whole
            // batch to report "True".
            Assert.Equal("True", Machine.Execute(
                "INSERT INTO book (id_book, name, nameEnglish, paye, NeedLicense, inExam) VALUES ('b1', N'ریاضی', 'riyazi', '3', 0, 1);" +
                "INSERT INTO Book_Lesson (id_lesson, id_book, name, indexx) VALUES ('l1', 'b1', N'فصل اول', 1);" +
                "INSERT INTO Book_Lesson_Part (id_part, id_lesson, name) VALUES ('p1', 'l1', N'بخش یک');" +
                "INSERT INTO Question (id_question, id_part, question, AnswerChoise) VALUES ('q1', 'p1', N'یک و یک؟', '2');" +
                "INSERT INTO Question (id_question, id_part, question, AnswerChoise) VALUES ('q2', 'p1', N'دو و دو؟', '4');" +
                "INSERT INTO Question (id_question, id_part, question, AnswerChoise) VALUES ('q3', 'p1', N'سه و سه؟', '3')"));
            // Queues three dialog results in the order OK, OK, Yes. Dialogs.All is later searched
            // for the message texts the steps check.
            new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.Yes);
            Student.Paye = "3";
            OfflineExamPage page = null;
            var script = new Script()
                .Then("the exam builder", () => Script.Open<ExamGird>() != null, () =>
                {
                    var builder = Script.Open<ExamGird>();
                    Field<CheckedListBox>(builder, "lstLessons").SetItemChecked(0, true);
                    // Counts 0 and then 4 are both rejected: 0 is below any range, and 4 exceeds
                    // the three questions of the checked lesson. So exactly two range messages are
                    // expected before 3 is accepted.
                    Field<NumericUpDown>(builder, "numCount").Value = 0;
                    Click(Field<Button>(builder, "btnCreate"));
                    Field<NumericUpDown>(builder, "numCount").Value = 4;
                    Click(Field<Button>(builder, "btnCreate"));
                    Assert.Equal(2, Dialogs.All.Count(m => m.StartsWith("تعداد سوال باید بین")));
                    Field<NumericUpDown>(builder, "numCount").Value = 3;
                    Click(Field<Button>(builder, "btnCreate"));
                })
                .Then("the exam page", () => (page = Script.Open<OfflineExamPage>()) != null, () =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        // The right option is worked out from the question text, so the test does
                        // not depend on the order in which questions are shown.
                        var question = Field<Label>(page, "lblQuestion").Text;
                        // The right answer to the first question shown, a wrong one to the second;
                        // the third stays blank.
                        var right = question.Contains("یک") ? 2 : question.Contains("دو") ? 4 : 3;
                        // Options are one-based and the array is zero-based, hence the minus one.
                        // The expression right % 4 + 1 picks the next option round, so 2→3, 4→1
                        // and 3→4, which is never the right one.
                        Field<RadioButton[]>(page, "rdoOptions")[(i == 0 ? right : right % 4 + 1) - 1].Checked = true;
                        Click(Field<Button>(page, "btnNext"));
                    }
                    // Finishing with the third question unanswered gives the counts checked next:
                    // 3 questions, 1 right, 1 wrong.
                    Click(Field<Button>(page, "btnFinish"));
                    var exam = Machine.Query("SELECT * FROM OfflineExam").Rows[0];
                    Assert.Equal(3, exam["Question_Count"]);
                    Assert.Equal(1, exam["Correct"]);
                    Assert.Equal(1, exam["inCorrect"]);
                    Assert.Contains("نزده: 1", Field<Label>(page, "lblSummary").Text);
                    // Only the two answered questions have a stored answer.
                    Assert.Equal(2, Machine.Query("SELECT * FROM student_answer WHERE studentAnswer IS NOT NULL").Rows.Count);
                    Click(Field<Button>(page, "btnAnswers"));
                })
                .Then("the answers", () => Script.Open<Answers>() != null && Field<Panel>(Script.Open<Answers>(), "pnlMain").Controls.Count == 3, () =>
                {
                    // Searches the children of the three question panels for the note on the
                    // unanswered question.
                    Assert.Contains(Field<Panel>(Script.Open<Answers>(), "pnlMain").Controls.Cast<Control>().SelectMany(p => p.Controls.Cast<Control>()),
                        c => c.Text.Contains("پاسخی نداده"));
                    Script.Open<Answers>().Close();
                    Click(Field<Button>(page, "btnPrint"));
                })
                // Mono's preview has no working print button: the document is printed as the
                // button does under Windows, to the default printer (CUPS-PDF).
                .Then("the print preview", () => Script.Open<PrintPreviewDialog>() != null, () =>
                {
                    var preview = Script.Open<PrintPreviewDialog>();
                    // StandardPrintController prints without the status dialog that the default
                    // Windows Forms controller shows, so no extra window opens.
                    preview.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                    preview.Document.Print();
                    preview.Close();
                })
                // (Mono may leave the form that hosted the preview open; the user closes it.)
                .Then("the printed exam", () => Script.Open<PrintPreviewDialog>() == null && Directory.Exists(Pdfs)
                    && Directory.GetFiles(Pdfs, "*.pdf").Any(f => File.GetLastWriteTime(f) > started), () =>
                {
                    // The null-conditional closes CustomePrint only if it is open.
                    Script.Open<CustomePrint>()?.Close();
                    // Closing the page lets the report step's condition come true, since that
                    // condition needs neither the page nor the builder to be open.
                    page.Close();
                })
                .Then("the report", () => Script.Open<OfflineExamPage>() == null && Script.Open<ExamGird>() == null, () =>
                {
                    var report = new Report();
                    report.Show();
                    var grid = Field<DataGridView>(report, "dataGridView1");
                    var row = ((System.Data.DataTable)grid.DataSource).Rows[0];
                    Assert.Equal("تعداد سوال", grid.Columns[2].HeaderText);
                    // After the checked header, cells 2 to 5 hold 3, 1, 1 from the exam just
                    // taken, then 22.22. That last value equals (3·1 − 1) / (3·3) · 100 for one
                    // right and one wrong out of three.
                    Assert.Equal(new object[] { 3, 1, 1, 22.22 }, new[] { 2, 3, 4, 5 }.Select(i => row[i]).ToArray());
                    report.Close();
                    var again = new OfflineExamHistory("b1");
                    again.Show();
                    var exam = Field<DataGridView>(again, "dataGridView1").Rows.Cast<DataGridViewRow>().Single();
                    // The history for b1 has exactly one row. After the book name come 3, 1, 1 and
                    // 1, where the last value equals 3 − 1 − 1.
                    Assert.Equal(new object[] { "ریاضی", 3, 1, 1, 1 }, new[] { 2, 3, 4, 5, 6 }.Select(i => exam.Cells[i].Value).ToArray());
                    again.Close();
                })
                .Start();
            // Shown only after Start, so the script is already waiting when btnNewExam brings up
            // the builder.
            var history = new OfflineExamHistory("b1");
            history.Show();
            Click(Field<Button>(history, "btnNewExam"));
            // Blocks until the script's steps have run.
            script.Wait();
        }
    }
}
