/*
 * Builds a local offline exam for one book. On Load the book's lessons are listed in their index
 * order. Each check or uncheck recounts the questions available in the ticked lessons. Creating
 * the exam validates the lesson choice and count, and inserts an OfflineExam row with zero correct
 * and incorrect answers. It then adds a student_answer row for each question drawn at random.
 * CreatedExam holds the new id for the caller, and the student may take the exam at once in
 * OfflineExamPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.OfflineExam
{
    /// <summary>
    /// The exam builder of a book: the student ticks lessons and a question count; the
    /// questions are drawn at random from those lessons (local Question, Book_Lesson_Part) into
    /// a new OfflineExam row and its student_answer rows, which OfflineExamPage then takes.
    /// </summary>
    public class ExamGird : Form
    {
        private readonly string _idBook;
        private readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private CheckedListBox lstLessons;
        private NumericUpDown numCount;
        private Button btnCreate, btnClose;
        private Label lblCount, lblAvailable;
        private DataTable _lessons = new DataTable();

        /// <summary>The id of the exam made, or 0.</summary>
        public int CreatedExam { get; private set; }

        public ExamGird(string idBook)
        {
            _idBook = idBook;
            InitializeComponent();
        }

        private void ExamGird_Load(object sender, EventArgs e)
        {
            var cmd = new SqlCommand("SELECT id_lesson, name FROM Book_Lesson WHERE id_book=@id_book ORDER BY indexx");
            cmd.Parameters.Add("id_book", SqlDbType.VarChar).Value = _idBook;
            var ds = _sqlins.Loadd(cmd, "LoadLessons", "local");
            if (ds == null) return;
            _lessons = ds.Tables[0];
            // Items are added in row order, so list index i always matches _lessons.Rows[i];
            // QuestionsOfCheckedLessons depends on this. If loading fails, the list and _lessons
            // both stay empty.
            foreach (DataRow row in _lessons.Rows)
                lstLessons.Items.Add(row["name"].ToString());
        }

        private List<string> QuestionsOfCheckedLessons()
        {
            var ids = lstLessons.CheckedIndices.Cast<int>().Select(i => _lessons.Rows[i]["id_lesson"].ToString()).ToList();
            var questions = new List<string>();
            // With no lesson ticked, no query is sent and the result is an empty list.
            if (ids.Count == 0) return questions;
            var cmd = new SqlCommand();
            var names = new List<string>();
            for (int i = 0; i < ids.Count; i++)
            {
                names.Add("@lesson" + i);
                cmd.Parameters.Add("lesson" + i, SqlDbType.VarChar).Value = ids[i];
            }
            // One parameter is made per lesson to build the IN list. For example, ticked lessons
            // with ids 4 and 7 give "IN (@lesson0,@lesson1)" with those two values bound.
            cmd.CommandText = "SELECT Question.id_question FROM Question INNER JOIN Book_Lesson_Part ON Question.id_part = Book_Lesson_Part.id_part WHERE Book_Lesson_Part.id_lesson IN (" + string.Join(",", names) + ")";
            var ds = _sqlins.Loadd(cmd, "LoadQuestions", "local");
            if (ds != null)
                questions.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            return questions;
        }

        private void lstLessons_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before CheckedIndices changes, so the count is deferred with
            // BeginInvoke and runs after the new check state is applied.
            BeginInvoke((MethodInvoker)(() => lblAvailable.Text = string.Format("سوال های درس های انتخاب شده: {0}", QuestionsOfCheckedLessons().Count)));
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            var questions = QuestionsOfCheckedLessons();
            var count = (int)numCount.Value;
            if (lstLessons.CheckedIndices.Count == 0)
            {
                _sqlins.MSG("لطفاً دست کم یک درس را انتخاب نمایید", '2');
                return;
            }
            // numCount allows 0, so this check also rejects a count of zero. It also rejects a
            // count above the questions actually available, for example 15 when the ticked lessons
            // hold 12.
            if (count <= 0 || count > questions.Count)
            {
                _sqlins.MSG(string.Format("تعداد سوال باید بین ۱ و {0} باشد", questions.Count), '2');
                return;
            }

            var cmd = new SqlCommand("INSERT INTO OfflineExam (id_book, Question_Count, Correct, inCorrect, datee, timee) VALUES (@id_book, @Question_Count, 0, 0, @datee, @timee)");
            cmd.Parameters.Add("id_book", SqlDbType.VarChar).Value = _idBook;
            cmd.Parameters.Add("Question_Count", SqlDbType.Int).Value = count;
            cmd.Parameters.Add("datee", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
            cmd.Parameters.Add("timee", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(false);
            var result = _sqlins.Executecommand(cmd, "local");
            if (result != "True")
            {
                _sqlins.MSG(result, '2');
                return;
            }
            // The new exam's id is taken as the highest id in OfflineExam right after the insert.
            var idExam = int.Parse(_sqlins.Loadd(new SqlCommand("SELECT MAX(id_offline_Exam) FROM OfflineExam"), "LoadId", "local").Tables[0].Rows[0][0].ToString());

            var random = new Random();
            // Ordering by a fresh random number shuffles the questions, and Take keeps the first
            // count of them. Results of these inserts are not checked.
            foreach (var idQuestion in questions.OrderBy(q => random.Next()).Take(count))
            {
                cmd = new SqlCommand("INSERT INTO student_answer (id_exam, id_question) VALUES (@id_exam, @id_question)");
                cmd.Parameters.Add("id_exam", SqlDbType.Int).Value = idExam;
                cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = idQuestion;
                _sqlins.Executecommand(cmd, "local");
            }
            // Set before the offer to take the exam, so the caller can read the id after this form
            // closes, whichever answer is chosen.
            CreatedExam = idExam;
            if (_sqlins.MSG("آزمون ساخته شد. آیا مایل هستید اکنون در آن شرکت کنید؟", 1) == DialogResult.Yes)
                new OfflineExamPage(idExam).ShowDialog();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            Font = new Font(PublicOverProject.fonts.Families[0], 11F);
            lstLessons = new CheckedListBox { Name = "lstLessons", Location = new Point(20, 20), Size = new Size(400, 260), CheckOnClick = true };
            lblAvailable = new Label { Name = "lblAvailable", Location = new Point(20, 285), Size = new Size(400, 26) };
            lblCount = new Label { Name = "lblCount", Text = "تعداد سوال", Location = new Point(300, 320), Size = new Size(120, 26) };
            numCount = new NumericUpDown { Name = "numCount", Location = new Point(180, 318), Size = new Size(110, 26), Minimum = 0, Maximum = 200, Value = 10, RightToLeft = RightToLeft.No };
            btnCreate = new Button { Name = "btnCreate", Text = "ساخت آزمون", Location = new Point(280, 360), Size = new Size(140, 36) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 360), Size = new Size(100, 36) };
            SuspendLayout();
            lstLessons.ItemCheck += lstLessons_ItemCheck;
            btnCreate.Click += btnCreate_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { lstLessons, lblAvailable, lblCount, numCount, btnCreate, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(440, 410);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExamGird";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "آزمون ساز";
            Load += ExamGird_Load;
            ResumeLayout(false);
        }
    }
}
