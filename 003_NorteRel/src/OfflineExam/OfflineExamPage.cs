/*
 * Runs one stored offline exam as a paged quiz. The load handler reads the exam's student_answer
 * rows, joined to their questions, into _questions, and ShowQuestion draws the row at _index with
 * its saved choice. Every move forward, back or to the finish first calls SaveAnswer, which writes
 * the checked option and its right/wrong result for the row on screen and copies the choice into
 * the cached row. Finishing tallies results per code from the database, stores the right and wrong
 * counts on the OfflineExam row and shows a score that takes a third of a point off for each wrong
 * answer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.OfflineExam
{
    /// <summary>
    /// Takes an offline exam made by ExamGird: its questions one by one with their pictures.
    /// Each answer is written to student_answer with the result codes MainPage uses (1 right,
    /// 0 wrong; an unanswered one keeps no result); at the end the OfflineExam row gets its counts, the summary is
    /// shown and the answers (Answers) and printing (CustomePrint) are offered.
    /// </summary>
    public class OfflineExamPage : Form
    {
        /// <summary>
        /// Id of the exam whose student_answer rows are shown; the same value is the
        /// id_offline_Exam updated at the end.
        /// </summary>
        private readonly int _idExam;
        private readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private Label lblQuestion, lblPageNo, lblSummary;
        private PictureBox picQuestion;
        private RadioButton[] rdoOptions;
        private Button btnNext, btnPrevious, btnFinish, btnAnswers, btnPrint, btnClose;
        /// <summary>
        /// Rows ordered by indexx, each with indexx, studentAnswer, id_question, question,
        /// AnswerChoise and dir; SaveAnswer keeps studentAnswer in step with the database.
        /// </summary>
        private DataTable _questions = new DataTable();
        /// <summary>
        /// Position in _questions of the question on screen; only ShowQuestion sets it.
        /// </summary>
        private int _index;

        public OfflineExamPage(int idExam)
        {
            _idExam = idExam;
            InitializeComponent();
        }

        private void OfflineExamPage_Load(object sender, EventArgs e)
        {
            var cmd = new SqlCommand("SELECT student_answer.indexx, student_answer.studentAnswer, Question.id_question, Question.question, Question.AnswerChoise, Question.dir FROM student_answer INNER JOIN Question ON student_answer.id_question = Question.id_question WHERE student_answer.id_exam=@id_exam ORDER BY student_answer.indexx");
            cmd.Parameters.Add("id_exam", SqlDbType.Int).Value = _idExam;
            var ds = _sqlins.Loadd(cmd, "LoadQuestions", "local");
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                _sqlins.MSG(" اطلاعات مورد نظر یافت نشد", '2');
                // Queues the close to run after Load has returned, instead of closing from inside
                // the handler.
                BeginInvoke((MethodInvoker)Close);
                return;
            }
            _questions = ds.Tables[0];
            ShowQuestion(0);
        }

        private void ShowQuestion(int index)
        {
            _index = index;
            var row = _questions.Rows[index];
            // The counter is 1-based, so the third of 20 rows shows 3 and 20.
            lblPageNo.Text = string.Format("{0} از {1}", index + 1, _questions.Rows.Count);
            lblQuestion.Text = row["question"].ToString();
            // A dir of "0" or an empty dir lays the text out right to left; any other value lays
            // it out left to right.
            lblQuestion.RightToLeft = row["dir"].ToString() == "0" || row["dir"].ToString().Length == 0 ? RightToLeft.Yes : RightToLeft.No;
            var idQuestion = row["id_question"].ToString();
            // The picture is shown when either a .jpg or a .mor file named by the question id
            // exists under Question in the start-up folder; GetImageFromDir is then given the .jpg
            // name.
            if (File.Exists(Application.StartupPath + @"\Question\" + idQuestion + ".jpg") ||
                File.Exists(Application.StartupPath + @"\Question\" + idQuestion + ".mor"))
            {
                picQuestion.Image = _sqlins.GetImageFromDir("Question", idQuestion + ".jpg");
                picQuestion.Visible = true;
            }
            else picQuestion.Visible = false;
            var answer = row["studentAnswer"].ToString();
            // An answer of "1" to "4" checks the matching option and clears the rest; an empty or
            // other value leaves all four unchecked. The four buttons sit directly on the form, so
            // they act as one group.
            for (int i = 0; i < 4; i++)
                rdoOptions[i].Checked = answer == (i + 1).ToString();
            // These bounds keep _index + 1 and _index - 1 inside the rows for the navigation
            // handlers.
            btnPrevious.Enabled = index > 0;
            btnNext.Enabled = index < _questions.Rows.Count - 1;
        }

        /// <summary>Records the checked option of the question on screen.</summary>
        private void SaveAnswer()
        {
            var row = _questions.Rows[_index];
            string choise = null;
            for (int i = 0; i < 4; i++)
                if (rdoOptions[i].Checked) choise = (i + 1).ToString();
            // With nothing checked nothing is written, so an unanswered question keeps its old
            // choice and result.
            if (choise == null) return;
            var cmd = new SqlCommand("UPDATE student_answer SET studentAnswer=@studentAnswer, result=@result, lastTimeModify=@lastTimeModify WHERE indexx=@indexx");
            cmd.Parameters.Add("studentAnswer", SqlDbType.Int).Value = choise;
            // The choice is compared with the trimmed key, so a choice of "2" against an
            // AnswerChoise of "2 " gives result 1.
            cmd.Parameters.Add("result", SqlDbType.Int).Value = choise == row["AnswerChoise"].ToString().Trim() ? 1 : 0;
            cmd.Parameters.Add("lastTimeModify", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(true);
            cmd.Parameters.Add("indexx", SqlDbType.Int).Value = row["indexx"];
            _sqlins.Executecommand(cmd, "local");
            // Updating the cached row lets ShowQuestion re-check this option when the student
            // comes back to the question.
            row["studentAnswer"] = choise;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Saving must come first: ShowQuestion resets the options from the cached row, so an
            // unsaved choice would be lost.
            SaveAnswer();
            ShowQuestion(_index + 1);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            SaveAnswer();
            ShowQuestion(_index - 1);
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // The question on screen is saved first so that it is counted in the tally.
            SaveAnswer();
            var cmd = new SqlCommand("SELECT result, COUNT(*) FROM student_answer WHERE id_exam=@id_exam GROUP BY result");
            cmd.Parameters.Add("id_exam", SqlDbType.Int).Value = _idExam;
            var ds = _sqlins.Loadd(cmd, "LoadResult", "local");
            int correct = 0, incorrect = 0, noAnswer = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var count = int.Parse(row[1].ToString());
                var result = row[0].ToString();
                // Codes 1 and 3 count as right and 0 and 2 as wrong; anything else, including a
                // NULL result (which reads as an empty string), counts as blank.
                if (result == "1" || result == "3") correct += count;
                else if (result == "0" || result == "2") incorrect += count;
                else noAnswer += count;
            }
            cmd = new SqlCommand("UPDATE OfflineExam SET Correct=@Correct, inCorrect=@inCorrect WHERE id_offline_Exam=@id_offline_Exam");
            cmd.Parameters.Add("Correct", SqlDbType.Int).Value = correct;
            cmd.Parameters.Add("inCorrect", SqlDbType.Int).Value = incorrect;
            cmd.Parameters.Add("id_offline_Exam", SqlDbType.Int).Value = _idExam;
            _sqlins.Executecommand(cmd, "local");

            var total = correct + incorrect + noAnswer;
            // Three points per right answer, minus one per wrong answer, out of three per
            // question: 6 right, 2 wrong and 2 blank give (18 - 2) / 30 × 100 = 53.33. Zero
            // questions give 0 rather than a division by zero.
            var percent = total > 0 ? decimal.Round(decimal.Divide(correct * 3 - incorrect, total * 3) * 100, 2) : 0;
            lblSummary.Text = string.Format("درست: {0}    غلط: {1}    نزده: {2}    درصد: {3}%", correct, incorrect, noAnswer, percent);
            // After finishing, the options and navigation are locked; only the answers, print and
            // close buttons remain usable.
            foreach (var option in rdoOptions) option.Enabled = false;
            btnNext.Enabled = btnPrevious.Enabled = btnFinish.Enabled = false;
            btnAnswers.Visible = btnPrint.Visible = true;
        }

        private void btnAnswers_Click(object sender, EventArgs e)
        {
            // Answers is given the exam id as text and the name of the table to read.
            new Answers(_idExam.ToString(), "student_answer").ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            new CustomePrint(_idExam).ShowDialog();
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

        /// <summary>
        /// Builds the controls in code. The four options sit on one row, from x 640 for option 1
        /// down to x 220 for option 4, 140 px apart.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Font = new Font(PublicOverProject.fonts.Families[0], 12F);
            lblPageNo = new Label { Name = "lblPageNo", Location = new Point(20, 10), Size = new Size(200, 28) };
            lblQuestion = new Label { Name = "lblQuestion", Location = new Point(20, 45), Size = new Size(740, 110), Font = new Font(PublicOverProject.fonts.Families[0], 13F) };
            picQuestion = new PictureBox { Name = "picQuestion", Location = new Point(20, 160), Size = new Size(740, 200), SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            rdoOptions = new RadioButton[4];
            for (int i = 0; i < 4; i++)
            {
                rdoOptions[i] = new RadioButton { Name = "rdoOption" + (i + 1), Text = "گزینه " + (i + 1), Location = new Point(640 - i * 140, 370), Size = new Size(120, 30) };
                Controls.Add(rdoOptions[i]);
            }
            btnNext = new Button { Name = "btnNext", Text = "بعدی", Location = new Point(660, 415), Size = new Size(100, 36) };
            btnPrevious = new Button { Name = "btnPrevious", Text = "قبلی", Location = new Point(550, 415), Size = new Size(100, 36) };
            btnFinish = new Button { Name = "btnFinish", Text = "پایان آزمون", Location = new Point(420, 415), Size = new Size(120, 36) };
            btnAnswers = new Button { Name = "btnAnswers", Text = "پاسخ نامه", Location = new Point(290, 415), Size = new Size(120, 36), Visible = false };
            btnPrint = new Button { Name = "btnPrint", Text = "چاپ", Location = new Point(180, 415), Size = new Size(100, 36), Visible = false };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 415), Size = new Size(100, 36) };
            lblSummary = new Label { Name = "lblSummary", Location = new Point(20, 460), Size = new Size(740, 30), ForeColor = Color.DarkGreen };
            SuspendLayout();
            btnNext.Click += btnNext_Click;
            btnPrevious.Click += btnPrevious_Click;
            btnFinish.Click += btnFinish_Click;
            btnAnswers.Click += btnAnswers_Click;
            btnPrint.Click += btnPrint_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { lblPageNo, lblQuestion, picQuestion, btnNext, btnPrevious, btnFinish, btnAnswers, btnPrint, btnClose, lblSummary });
            BackColor = Color.White;
            ClientSize = new Size(780, 500);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OfflineExamPage";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "آزمون آفلاین";
            Load += OfflineExamPage_Load;
            ResumeLayout(false);
        }
    }
}
