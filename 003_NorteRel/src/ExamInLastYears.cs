/*
 * Both forms share one grid dialog. Its constructor takes a title, a prepared SqlCommand and a
 * data source name, and Load runs that command through Sqlcls.Loadd and binds the first table. The
 * public constructors differ only in the query and title they pass, so another report needs just a
 * static query builder and a subclass.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel
{
    /// <summary>
    /// A student's report card of online exams, from the server's Online_exam_Result: per exam
    /// and book the right, wrong and blank answers, the score and the standardized score.
    /// </summary>
    public class ExamInLastYears : Form
    {
        private protected readonly Sqlcls _sqlins = new Sqlcls();
        /// <summary>
        /// The command is built before InitializeComponent and run only at Load, so the query is
        /// fixed for the life of the form.
        /// </summary>
        private readonly SqlCommand _command;
        private readonly string _source;
        private IContainer components;
        private DataGridView dataGridView1;
        private Label lblTitle;
        private Button btnClose;

        public ExamInLastYears(string studentId) : this("کارنامه آزمون های آنلاین", ResultsOf(studentId), "web2")
        {
        }

        protected ExamInLastYears(string title, SqlCommand command, string source)
        {
            _command = command;
            _source = source;
            InitializeComponent();
            lblTitle.Text = title;
        }

        /// <summary>
        /// The column aliases become the Persian grid headers, because the grid binds straight to
        /// the table. LEFT OUTER JOIN keeps result rows whose exam row is missing, with an empty
        /// name and date; rows are sorted by date_exe descending.
        /// </summary>
        static SqlCommand ResultsOf(string studentId)
        {
            var cmd = new SqlCommand("SELECT Online_exam.name AS [آزمون], Online_exam.date_exe AS [تاریخ], Online_exam_Result.idBook AS [کتاب], Online_exam_Result.correct AS [درست], Online_exam_Result.incorrect AS [غلط], Online_exam_Result.noanswer AS [نزده], Online_exam_Result.nomrekham AS [درصد], Online_exam_Result.TarazKol AS [تراز] " +
                                     "FROM Online_exam_Result LEFT OUTER JOIN Online_exam ON Online_exam_Result.id_exam = Online_exam.id_online_Exam WHERE Online_exam_Result.id_student=@id_student ORDER BY Online_exam.date_exe DESC");
            cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = studentId;
            return cmd;
        }

        private void ExamInLastYears_Load(object sender, EventArgs e)
        {
            var ds = _sqlins.Loadd(_command, "LoadResults", _source);
            if (ds == null)
            {
                _sqlins.MSG(Properties.Resources.errorInternet, '2');
                return;
            }
            dataGridView1.DataSource = ds.Tables[0];
            // An empty result still binds the empty table, so the headers appear, and a not-found
            // suffix is added to the title.
            if (ds.Tables[0].Rows.Count == 0) lblTitle.Text += " - آزمونی یافت نشد";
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
            lblTitle = new Label { Name = "lblTitle", Location = new Point(20, 10), Size = new Size(740, 30), Font = new Font(PublicOverProject.fonts.Families[0], 14F, FontStyle.Bold) };
            dataGridView1 = new DataGridView
            {
                Name = "dataGridView1", Location = new Point(20, 45), Size = new Size(740, 360), ReadOnly = true, AllowUserToAddRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White, RowHeadersVisible = false
            };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 415), Size = new Size(100, 36) };
            SuspendLayout();
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { lblTitle, dataGridView1, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(780, 465);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = GetType().Name;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "کارنامه";
            Load += ExamInLastYears_Load;
            ResumeLayout(false);
        }
    }

    /// <summary>A student's offline exams as synced to the server (SynchOfflineSelf).</summary>
    public class ExamInLastYearsOffline : ExamInLastYears
    {
        public ExamInLastYearsOffline(string studentId) : base("کارنامه آزمون های آفلاین", OfflineResultsOf(studentId), "web2")
        {
        }

        /// <summary>
        /// The blank column is derived as Question_Count minus (Correct + inCorrect). For example,
        /// 20 questions with 12 right and 5 wrong gives 3. Rows come highest id_offline_Exam first.
        /// </summary>
        static SqlCommand OfflineResultsOf(string studentId)
        {
            var cmd = new SqlCommand("SELECT datee AS [تاریخ], id_book AS [کتاب], Question_Count AS [تعداد سوال], Correct AS [درست], inCorrect AS [غلط], Question_Count - (Correct + inCorrect) AS [نزده] " +
                                     "FROM OfflineExam WHERE id_student=@id_student ORDER BY id_offline_Exam DESC");
            cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = studentId;
            return cmd;
        }
    }
}
