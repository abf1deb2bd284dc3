/*
 * Creates one exam row for a class chosen from the teacher's classes, then opens QuestionDef for
 * that exam. The form checks the name, a ten-character date with two slashes, and start and end
 * times in HH:MM form with the start before the end. It then inserts the row through
 * SetTransactionInServer. On a reply containing "true" it keeps the new id in _idExam, disables
 * creation and enables the questions button, so _idExam is set whenever QuestionDef opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.Teaching
{
    /// <summary>
    /// The teacher creates a class exam: an Online_exam row whose type is the class id, with its
    /// date and start and end time (Persian calendar), sent like every change with
    /// SetTransactionInServer; its questions are then added through QuestionDef.
    /// </summary>
    public class Exam : Form
    {
        private readonly PublicClass _sqlins = new PublicClass();
        private IContainer components;
        private ComboBox cmbClass;
        private TextBox txtName, txtDate, txtStart, txtEnd;
        private Button btnCreate, btnQuestions, btnClose;
        private Label lblMessage;
        private string _idExam;

        public Exam()
        {
            InitializeComponent();
        }

        private void Exam_Load(object sender, EventArgs e)
        {
            if (!Classing.FillTeacherClasses(_sqlins, cmbClass)) return;
            // Without a class list the date stays empty, and creating an exam later stops at the
            // class check.
            txtDate.Text = DateTime.Now.ToCorrectShamsi();
        }

        /// <summary>
        /// TryParse accepts many formats, so the five-character length restricts input to HH:MM,
        /// and the hours check rejects a day or more. "08:30" passes, while "8:30" fails on length.
        /// </summary>
        private static bool IsTime(string text) => TimeSpan.TryParse(text, out var t) && text.Length == 5 && t.TotalHours < 24;

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (cmbClass.SelectedValue == null)
            {
                _sqlins.MSG("ابتدا یک کلاس تشکیل دهید", '2');
                return;
            }
            var name = _sqlins.RepairString(txtName.Text.Trim());
            var date = txtDate.Text.Trim();
            var parts = date.Split('/');
            if (name.Length == 0 || parts.Length != 3 || date.Length != 10 || !IsTime(txtStart.Text) || !IsTime(txtEnd.Text) ||
                string.CompareOrdinal(txtStart.Text, txtEnd.Text) >= 0)
            {
                _sqlins.MSG("نام آزمون، تاریخ (مانند 1403/01/15) و ساعت شروع و پایان (مانند 08:30) را درست وارد نمایید", '2');
                return;
            }
            var idExam = _sqlins.Getnewid();
            var idClass = cmbClass.SelectedValue.ToString();
            var result = _sqlins.SetTransactionInServer("ins", "Online_exam", string.Empty,
                $"(id_online_Exam, name, type, paye, date_exe, time_exe, time_end, status) VALUES ('{idExam}', N'{name.Replace("'", "''")}', '{idClass}', '{Student.Paye}', '{date}', '{txtStart.Text}', '{txtEnd.Text}', '1')",
                true, idClass);
            if (!result.ToLower().Contains("true"))
            {
                _sqlins.MSG(result, '2');
                return;
            }
            _idExam = idExam;
            lblMessage.Text = "آزمون ساخته شد؛ اکنون سوال های آن را اضافه کنید";
            btnQuestions.Enabled = true;
            btnCreate.Enabled = false;
        }

        private void btnQuestions_Click(object sender, EventArgs e)
        {
            new QuestionDef(_idExam).ShowDialog();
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

        private TextBox AddField(string caption, int top)
        {
            // Each caption sits to the right at top + 3 so it lines up with the text in its box.
            Controls.Add(new Label { Text = caption, Location = new Point(330, top + 3), Size = new Size(130, 26) });
            var box = new TextBox { Location = new Point(20, top), Size = new Size(300, 26) };
            Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            Font = new Font(PublicOverProject.fonts.Families[0], 11F);
            Controls.Add(new Label { Text = "کلاس", Location = new Point(330, 23), Size = new Size(130, 26) });
            cmbClass = new ComboBox { Name = "cmbClass", Location = new Point(20, 20), Size = new Size(300, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cmbClass);
            txtName = AddField("نام آزمون", 60);
            txtName.Name = "txtName";
            txtDate = AddField("تاریخ", 100);
            txtDate.Name = "txtDate";
            txtStart = AddField("ساعت شروع", 140);
            txtStart.Name = "txtStart";
            txtStart.Text = "08:00";
            txtEnd = AddField("ساعت پایان", 180);
            txtEnd.Name = "txtEnd";
            txtEnd.Text = "09:00";
            btnCreate = new Button { Name = "btnCreate", Text = "ساخت آزمون", Location = new Point(200, 225), Size = new Size(120, 34) };
            btnQuestions = new Button { Name = "btnQuestions", Text = "افزودن سوال", Location = new Point(70, 225), Size = new Size(120, 34), Enabled = false };
            lblMessage = new Label { Name = "lblMessage", Location = new Point(20, 268), Size = new Size(440, 26), ForeColor = Color.DarkGreen };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 300), Size = new Size(100, 34) };
            btnCreate.Click += btnCreate_Click;
            btnQuestions.Click += btnQuestions_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { btnCreate, btnQuestions, lblMessage, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(480, 350);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Exam";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ساخت آزمون";
            Load += Exam_Load;
            ResumeLayout(false);
        }
    }
}
