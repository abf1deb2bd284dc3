/*
 * Shows a grid of exams from the local Online_exam table and lets the student start the selected
 * one. Subclasses change which exams appear by overriding ExamsCommand; LoadExams binds its result
 * and hides or titles the columns by position. Starting an exam runs its checks in order: a
 * finished exam opens its Result and a quit one is refused. After that, the server's clock must
 * fall between the exam's start and end on its date before islogin is set and MainPage opens. The
 * grid reloads afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.OnlineExam
{
    /// <summary>
    /// Lists the exams of one type (local Online_exam): typee "p" for the public online exams.
    /// The chosen exam starts with MainPage when the server's time lies inside its window
    /// (date_exe, time_exe to time_end, Persian calendar); a finished one opens its Result.
    /// </summary>
    public class OnlineExamLogin : Form
    {
        /// <summary>
        /// Shared with subclasses such as TeacherExamGrid.
        /// </summary>
        private protected readonly Sqlcls _sqlins = new Sqlcls();
        protected readonly string _typee;
        private IContainer components;
        private DataGridView dataGridView1;
        private Button btnStart, btnClose;
        private Label lblTitle;

        public OnlineExamLogin(string typee)
        {
            _typee = typee;
            InitializeComponent();
        }

        /// <summary>
        /// Only rows with status '1' are listed, newest first. An override must return the same
        /// seven columns in the same order, because LoadExams uses them by position and btnStart
        /// uses them by name.
        /// </summary>
        protected virtual SqlCommand ExamsCommand()
        {
            var cmd = new SqlCommand("SELECT id_online_Exam, name, date_exe, time_exe, time_end, examEnd, loginTime FROM Online_exam WHERE type=@type AND status='1' ORDER BY date_exe DESC, time_exe DESC");
            cmd.Parameters.Add("type", SqlDbType.VarChar).Value = _typee;
            return cmd;
        }

        private void OnlineExamLogin_Load(object sender, EventArgs e)
        {
            LoadExams();
        }

        private void LoadExams()
        {
            var ds = _sqlins.Loadd(ExamsCommand(), "LoadExams", "local");
            // When the load fails, the grid keeps whatever it showed before.
            if (ds == null) return;
            dataGridView1.DataSource = ds.Tables[0];
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].HeaderText = "نام آزمون";
            dataGridView1.Columns[2].HeaderText = "تاریخ";
            dataGridView1.Columns[3].HeaderText = "شروع";
            dataGridView1.Columns[4].HeaderText = "پایان";
            dataGridView1.Columns[5].Visible = false;
            dataGridView1.Columns[6].Visible = false;
        }

        /// <summary>yyyy/MM/dd and HH:mm in the Persian calendar as a DateTime.</summary>
        private static DateTime PersianTime(string date, string time)
        {
            // Throws when a part is missing, is not a number or gives an impossible date; btnStart
            // turns that into a message.
            var d = date.Split('/');
            var t = time.Split(':');
            return new PersianCalendar().ToDateTime(int.Parse(d[0]), int.Parse(d[1]), int.Parse(d[2]), int.Parse(t[0]), int.Parse(t[1]), 0, 0);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                _sqlins.MSG(" شما هیچ سطری را انتخاب نکرده اید", '2');
                return;
            }
            var row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            var idExam = row["id_online_Exam"].ToString();
            if (row["examEnd"].ToString() == "1")
            {
                new Result(idExam, "login", _typee).ShowDialog();
                return;
            }
            // MainPage sets loginTime 2 when the student quits the exam: an absence.
            if (row["loginTime"].ToString() == "2")
            {
                _sqlins.MSG("شما از این آزمون خارج شده اید و غیبت شما ثبت شده است", '2');
                return;
            }
            // The server's time, not the local clock, decides the window; MinValue means it could
            // not be read.
            var now = _sqlins.GetServerTime();
            if (now == DateTime.MinValue)
            {
                _sqlins.MSG(Properties.Resources.errorInternet, '2');
                return;
            }
            DateTime start, end;
            try
            {
                start = PersianTime(row["date_exe"].ToString(), row["time_exe"].ToString());
                // Both ends use date_exe, so the window is a start time and an end time on one
                // day.
                end = PersianTime(row["date_exe"].ToString(), row["time_end"].ToString());
            }
            catch (Exception)
            {
                _sqlins.MSG("زمان برگزاری این آزمون معتبر نیست", '2');
                return;
            }
            if (now < start)
            {
                _sqlins.MSG("زمان برگزاری این آزمون هنوز نرسیده است", '2');
                return;
            }
            if (now > end)
            {
                _sqlins.MSG("مهلت برگزاری این آزمون به پایان رسیده است", '2');
                return;
            }
            // Marks the exam as entered before MainPage opens.
            var cmd = new SqlCommand("UPDATE Online_exam SET islogin='True' WHERE id_online_Exam=@id_online_Exam");
            cmd.Parameters.Add("id_online_Exam", SqlDbType.VarChar).Value = idExam;
            _sqlins.Executecommand(cmd, "local");
            new MainPage(idExam, true, _typee).ShowDialog();
            // Reloads so that changes made while MainPage was open, such as examEnd or loginTime,
            // decide what the next click does.
            LoadExams();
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
            lblTitle = new Label { Name = "lblTitle", Text = "آزمون ها", Location = new Point(20, 10), Size = new Size(640, 30), Font = new Font(PublicOverProject.fonts.Families[0], 14F, FontStyle.Bold) };
            dataGridView1 = new DataGridView
            {
                Name = "dataGridView1", Location = new Point(20, 45), Size = new Size(640, 330), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = Color.White, RowHeadersVisible = false
            };
            btnStart = new Button { Name = "btnStart", Text = "شروع آزمون", Location = new Point(540, 385), Size = new Size(120, 36) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 385), Size = new Size(100, 36) };
            SuspendLayout();
            btnStart.Click += btnStart_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { lblTitle, dataGridView1, btnStart, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(680, 435);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = GetType().Name;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ورود به آزمون";
            Load += OnlineExamLogin_Load;
            ResumeLayout(false);
        }
    }
}
