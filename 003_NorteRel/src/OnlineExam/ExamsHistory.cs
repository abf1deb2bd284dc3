/*
 * Lists online exams in a grid and opens an answers or result dialog for the one the user picks.
 * Load fills the grid through PublicClass.Loadd, and a cell click stores that row's hidden id in
 * _idExamSelected, which both buttons check before doing anything. The answers button reloads that
 * exam's row and opens Answers only if islogin is not false and the exam has finished: for non-"p"
 * exams, two hours after the scheduled end by server time; for "p" exams, when status is "1". The
 * four edge panels let the user drag the borderless window.
 */
using System;
using System.Data;

using System.Drawing;

using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.OfflineExam;
using System.Data.SqlClient;
using System.Globalization;

namespace NorteRel.OnlineExam
{
    public class ExamsHistory : Form
    {
        private DataSet _ds;
        /// <summary>
        /// Empty until a row is clicked; both buttons refuse to act while it is empty.
        /// </summary>
        private string _idExamSelected = string.Empty;
        private SqlCommand _cmd;
        /// <summary>
        /// "p" lists exams of type 'p'; any other value lists exams whose type is one of the
        /// student's class ids. Also passed on to Result.
        /// </summary>
        private string _typee;
        PublicClass _sqlins = new PublicClass();

        private System.ComponentModel.IContainer components;
        private Button btnShowHistory;
        private Panel pnlBottom;
        private Button btnClose;
        private DataGridView dataGridView1;
        private Panel pnlTop;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Button btnShowResult;

        public ExamsHistory(string typee)
        {
            InitializeComponent();
            _typee = typee;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnShowHistory_Click(object sender, EventArgs e)
        {
            PersianCalendar persianCalendar = new PersianCalendar();
            if (_idExamSelected.Length <= 0)
            {
                _sqlins.MSG(" شما هیچ سطری را انتخاب نکرده اید", '2');
                return;
            }

            _cmd = new SqlCommand("SELECT TOP 1 * FROM Online_exam WHERE id_online_exam=@id_online_exam");
            _cmd.Parameters.Add("id_online_exam", SqlDbType.VarChar).Value = _idExamSelected;
            _ds = _sqlins.Loadd(_cmd, "LoadFirstExam", "local");
            // Only the exact text "false", case ignored, blocks viewing.
            if (_ds.Tables[0].Rows[0]["islogin"].ToString().ToLower() == "false")
            {
                _sqlins.MSG("شما در این آزمون شرکت نکرده اید", '2');
                return;
            }
            if (_ds.Tables[0].Rows[0]["type"].ToString() != "p")
            {
                var date = _ds.Tables[0].Rows[0]["date_exe"].ToString();
                var time = _ds.Tables[0].Rows[0]["time_end"].ToString();
                // Fixed character positions: year 0-3, month 5-6, day 8-9 of date_exe, hour 0-1
                // and minute 3-4 of time_end, so time_end "14:30" gives hour 14 and minute 30.
                var myYear = date[0].ToString() + date[1] + date[2] + date[3];
                var myMonth = date[5].ToString() + date[6];
                var myDay = date[8].ToString() + date[9];
                var myHour = time[0].ToString() + time[1];
                var myMinute = time[3].ToString() + time[4];
                // The parts are read as a Persian calendar date and converted to a DateTime.
                var dateEnd = persianCalendar.ToDateTime(int.Parse(myYear), int.Parse(myMonth), int.Parse(myDay), int.Parse(myHour), int.Parse(myMinute), 0, 0);
                // Answers open only two hours after the end, so an end of 14:30 unlocks at 16:30,
                // compared against server time rather than the local clock.
                dateEnd = dateEnd.AddHours(2);
                DateTime dateNow = _sqlins.GetServerTime();
                if (dateNow > dateEnd)
                {
                    Answers answers = new Answers(_idExamSelected, "OnlineExam_Question");
                    answers.ShowDialog();
                }
                else
                {
                    _sqlins.MSG("این آزمون هنوز در حال برگزاری می باشد ، تا پایان مهلت برگزاری آزمون صبر نمایید.", '2');
                }
            }
            else
            {
                // "p" exams have no time window; only status "1" unlocks their answers.
                if (_ds.Tables[0].Rows[0]["status"].ToString() == "1")
                {
                    Answers answers = new Answers(_idExamSelected, "OnlineExam_Question");
                    answers.ShowDialog();
                }
                else
                {
                    _sqlins.MSG("این آزمون هنوز در حال برگزاری می باشد ، تا پایان مهلت برگزاری آزمون صبر نمایید.", '2');
                }
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 holds the id hidden in Load. A header click has RowIndex -1, which
                // throws; the empty catch keeps the previous selection.
                _idExamSelected = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                dataGridView1.Rows[e.RowIndex].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        private void ExamsHistory_Load(object sender, EventArgs e)
        {
            if (_typee == "p")
            {
                _cmd = new SqlCommand("SELECT id_online_Exam, name, Date_exe FROM Online_exam WHERE type='p'");
            }
            else
            {
                _cmd = new SqlCommand("SELECT id_online_Exam, name, Date_exe FROM Online_exam WHERE (type IN (SELECT id_class FROM Teacher_Class_Student WHERE (id_student = @id_student)))");
            }
            // Added in both branches, though the 'p' query does not use it.
            _cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = Classes.Student.StudentId;

            _ds = _sqlins.Loadd(_cmd, "LoadData", "local");
            dataGridView1.DataSource = _ds;
            // Must match the table name "LoadData" given to Loadd.
            dataGridView1.DataMember = "LoadData";

            // Column order follows the SELECT: id, name, Date_exe.
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].HeaderText = " نام آزمون";
            dataGridView1.Columns[2].HeaderText = " تاریخ برگزاری";

            dataGridView1.Columns[1].Width = 250;
            dataGridView1.Columns[2].Width = 120;
            for (var i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataGridView1.Rows[i].Height = 30;
            }
        }
        /// <summary>
        /// Mouse-down position relative to the dragged panel.
        /// </summary>
        private Point lastPoint;

        private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }

        private void pnlBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // The panel moves with the form, so e.X stays relative and each move shifts the form
            // by the drag distance since mouse-down.
            Left += e.X - lastPoint.X;
            Top += e.Y - lastPoint.Y;

        }

        private void btnShowResult_Click(object sender, EventArgs e)
        {
            if (_idExamSelected.Length <= 0)
            {
                _sqlins.MSG(" شما هیچ سطری را انتخاب نکرده اید", '2');
                return;
            }

            Result result = new Result(_idExamSelected, "hostory", _typee);
            result.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four edge panels share one pair of drag handlers; the form is borderless and
        /// right-to-left.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            btnShowHistory = new Button();
            pnlBottom = new Panel();
            btnClose = new Button();
            dataGridView1 = new DataGridView();
            pnlTop = new Panel();
            pnlLeft = new Panel();
            pnlRight = new Panel();
            btnShowResult = new Button();
            pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();

            btnShowHistory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnShowHistory.BackColor = Color.FromArgb(0, 124, 138);
            btnShowHistory.FlatAppearance.BorderColor = Color.White;
            btnShowHistory.FlatStyle = FlatStyle.Flat;
            btnShowHistory.Font = new Font(PublicOverProject.fonts.Families[0], 9f);
            btnShowHistory.ForeColor = Color.White;
            btnShowHistory.Location = new Point(366, 31);
            btnShowHistory.Name = "btnShowHistory";
            btnShowHistory.Size = new Size(114, 34);
            btnShowHistory.TabIndex = 3;
            btnShowHistory.Text = "نمایش پاسخ ها";
            btnShowHistory.UseVisualStyleBackColor = false;
            btnShowHistory.Click += btnShowHistory_Click;

            pnlBottom.BackColor = Color.FromArgb(4, 140, 155);
            pnlBottom.Controls.Add(btnShowResult);
            pnlBottom.Controls.Add(btnShowHistory);
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(10, 452);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(486, 81);
            pnlBottom.TabIndex = 72;
            pnlBottom.MouseDown += pnlBottom_MouseDown;
            pnlBottom.MouseMove += pnlBottom_MouseMove;

            btnClose.BackColor = Color.FromArgb(0, 124, 138);
            btnClose.FlatAppearance.BorderColor = Color.White;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font(PublicOverProject.fonts.Families[0], 9f);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(18, 31);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(57, 34);
            btnClose.TabIndex = 3;
            btnClose.Text = "خروج";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;

            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = Color.FromArgb(255, 255, 192);
            dataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new Point(16, 16);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new Size(472, 427);
            dataGridView1.TabIndex = 68;
            dataGridView1.CellClick += dataGridView1_CellClick;

            pnlTop.BackColor = Color.FromArgb(4, 140, 155);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(10, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(486, 10);
            pnlTop.TabIndex = 71;
            pnlTop.MouseDown += pnlBottom_MouseDown;
            pnlTop.MouseMove += pnlBottom_MouseMove;

            pnlLeft.BackColor = Color.FromArgb(4, 140, 155);
            pnlLeft.Dock = DockStyle.Left;
            pnlLeft.Location = new Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new Size(10, 533);
            pnlLeft.TabIndex = 70;
            pnlLeft.MouseDown += pnlBottom_MouseDown;
            pnlLeft.MouseMove += pnlBottom_MouseMove;

            pnlRight.BackColor = Color.FromArgb(4, 140, 155);
            pnlRight.Dock = DockStyle.Right;
            pnlRight.Location = new Point(496, 0);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new Size(10, 533);
            pnlRight.TabIndex = 69;
            pnlRight.MouseDown += pnlBottom_MouseDown;
            pnlRight.MouseMove += pnlBottom_MouseMove;

            btnShowResult.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnShowResult.BackColor = Color.FromArgb(0, 124, 138);
            btnShowResult.FlatAppearance.BorderColor = Color.White;
            btnShowResult.FlatStyle = FlatStyle.Flat;
            btnShowResult.Font = new Font(PublicOverProject.fonts.Families[0], 9f);
            btnShowResult.ForeColor = Color.White;
            btnShowResult.Location = new Point(246, 31);
            btnShowResult.Name = "btnShowResult";
            btnShowResult.Size = new Size(114, 34);
            btnShowResult.TabIndex = 3;
            btnShowResult.Text = "نمایش کارنامه";
            btnShowResult.UseVisualStyleBackColor = false;
            btnShowResult.Click += btnShowResult_Click;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(506, 533);
            Controls.Add(pnlBottom);
            Controls.Add(dataGridView1);
            Controls.Add(pnlTop);
            Controls.Add(pnlLeft);
            Controls.Add(pnlRight);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ExamsHistory";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ExamsHistory";
            Load += ExamsHistory_Load;
            pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
