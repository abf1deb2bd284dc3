/*
 * Lists the exercises set for every class the current student belongs to, with the student's own
 * answer status, newest exercise first. LoadExercises runs on Load and again after each
 * StudentAnswer dialog closes, so the grid reflects any answer just sent. Opening a row passes its
 * hidden exercise id, and whether today's server date is still within the deadline, to
 * StudentAnswer. The id of the current student comes from the shared Student.StudentId.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.Exercise
{
    /// <summary>
    /// The exercises set for the classes of this student (Exercise_Teacher on the server) with
    /// the state of the student's answer; one opens StudentAnswer, which takes answers until its
    /// deadline (Persian date) has passed.
    /// </summary>
    public class StudentMain : Form
    {
        private readonly Sqlcls _sqlIns = new Sqlcls();
        private IContainer components;
        private DataGridView dataGridView1;
        private Button btnOpen, btnClose;

        public StudentMain()
        {
            InitializeComponent();
        }

        private void StudentMain_Load(object sender, EventArgs e)
        {
            LoadExercises();
        }

        private void LoadExercises()
        {
            // The student filter is in the ON clause, not in WHERE, so an exercise with no answer
            // row still appears with NULL IdAnswer and gets the unanswered label. The CASE picks
            // one of four labels: no answer row, status '1', status '2', or any other status.
            var cmd = new SqlCommand("SELECT Exercise_Teacher.IdExescise, Exercise_Teacher.name AS [تمرین], Exercise_Teacher.DeadLineDate AS [مهلت], " +
                                     "CASE WHEN Exercise_Student.IdAnswer IS NULL THEN N'پاسخ داده نشده' WHEN Exercise_Student.status='1' THEN N'درست' WHEN Exercise_Student.status='2' THEN N'نادرست' ELSE N'ارسال شده' END AS [وضعیت] " +
                                     "FROM Exercise_Teacher LEFT OUTER JOIN Exercise_Student ON Exercise_Teacher.IdExescise = Exercise_Student.IdExescise AND Exercise_Student.idStudent=@id_student " +
                                     "WHERE Exercise_Teacher.ClassId IN (SELECT id_class FROM Teacher_Class_Student WHERE id_student=@id_student) ORDER BY Exercise_Teacher.IdExescise DESC");
            cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = Student.StudentId;
            var ds = _sqlIns.Loadd(cmd, "LoadExercises", "web2");
            if (ds == null)
            {
                _sqlIns.MSG(Properties.Resources.errorInternet, '2');
                return;
            }
            dataGridView1.DataSource = ds.Tables[0];
            // Column 0 is IdExescise, which is kept in the bound table for btnOpen_Click but
            // hidden from the student.
            dataGridView1.Columns[0].Visible = false;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                _sqlIns.MSG(" شما هیچ سطری را انتخاب نکرده اید", '2');
                return;
            }
            var row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            // The first comma-separated part of the server time string is taken as today's date,
            // so the client's clock plays no part.
            var today = _sqlIns.GetServerTimeString().Split(',')[0];
            // Column 2 is the deadline, and the dates are compared as plain strings. This only
            // orders them correctly when both share one padded year/month/day layout. For example,
            // a deadline of "1402/07/15" against today "1402/07/09" compares as greater, so
            // answering stays open; on the deadline day itself it stays open too.
            var answerOn = string.CompareOrdinal(row[2].ToString(), today) >= 0;
            new StudentAnswer(row[0].ToString(), answerOn).ShowDialog();
            // Reloads so the status column shows the answer just given.
            LoadExercises();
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
            dataGridView1 = new DataGridView
            {
                Name = "dataGridView1", Location = new Point(20, 20), Size = new Size(640, 330), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = Color.White, RowHeadersVisible = false
            };
            btnOpen = new Button { Name = "btnOpen", Text = "مشاهده و پاسخ", Location = new Point(520, 360), Size = new Size(140, 36) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 360), Size = new Size(100, 36) };
            SuspendLayout();
            btnOpen.Click += btnOpen_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { dataGridView1, btnOpen, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(680, 410);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "StudentMain";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تمرین ها";
            Load += StudentMain_Load;
            ResumeLayout(false);
        }
    }
}
