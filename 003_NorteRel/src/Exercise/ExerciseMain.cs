/*
 * Load fills cmbClass through Teaching.Classing.FillTeacherClasses and proposes a deadline a week
 * ahead. Choosing a class reloads cmbExercise, and choosing an exercise reloads the answers grid,
 * so the two combos work as a cascade. Saving inserts the Exercise_Teacher row first and sends the
 * attachment afterwards, then clears the fields and re-runs the class handler to refresh the
 * exercise list. Opening an answer shows ExerciseSingleAnswer modally with the hidden IdAnswer,
 * then reloads the grid so the new status shows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.Exercise
{
    /// <summary>
    /// The teacher sets a new exercise for a class (Exercise_Teacher on the server, its file
    /// uploaded to Exercises\) and sees the answers of the chosen exercise (Exercise_Student);
    /// one opens ExerciseSingleAnswer to mark it.
    /// </summary>
    public class ExerciseMain : Form
    {
        private readonly Sqlcls _sqlIns = new Sqlcls();
        private IContainer components;
        private ComboBox cmbClass, cmbExercise;
        private TextBox txtName, txtTozih, txtLink, txtDeadLine, txtAttach;
        private Button btnSelectFile, btnSave, btnOpenAnswer, btnClose;
        private DataGridView dgvAnswers;

        public ExerciseMain()
        {
            InitializeComponent();
        }

        private void ExerciseMain_Load(object sender, EventArgs e)
        {
            // When FillTeacherClasses reports failure, the form stays open without the suggested
            // deadline.
            if (!Teaching.Classing.FillTeacherClasses(_sqlIns, cmbClass)) return;
            // The deadline is seven days from today, in the Shamsi text form whose ten-character
            // length btnSave_Click checks.
            txtDeadLine.Text = DateTime.Now.AddDays(7).ToCorrectShamsi();
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbClass.SelectedValue == null) return;
            var cmd = new SqlCommand("SELECT IdExescise, name FROM Exercise_Teacher WHERE ClassId=@ClassId ORDER BY IdExescise DESC");
            cmd.Parameters.Add("ClassId", SqlDbType.VarChar).Value = cmbClass.SelectedValue.ToString();
            var ds = _sqlIns.Loadd(cmd, "LoadExercises", "web2");
            if (ds == null) return;
            // Display and value members are set before DataSource, because binding raises
            // SelectedIndexChanged and the handler must already see IdExescise as SelectedValue.
            cmbExercise.DisplayMember = "name";
            cmbExercise.ValueMember = "IdExescise";
            cmbExercise.DataSource = ds.Tables[0];
        }

        private void cmbExercise_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbExercise.SelectedValue == null) return;
            var cmd = new SqlCommand("SELECT IdAnswer, idStudent AS [دانش آموز], DateSent AS [تاریخ], CASE status WHEN '1' THEN N'درست' WHEN '2' THEN N'نادرست' ELSE N'بررسی نشده' END AS [وضعیت] FROM Exercise_Student WHERE IdExescise=@IdExescise");
            cmd.Parameters.Add("IdExescise", SqlDbType.Int).Value = cmbExercise.SelectedValue.ToString();
            var ds = _sqlIns.Loadd(cmd, "LoadAnswers", "web2");
            if (ds == null) return;
            dgvAnswers.DataSource = ds.Tables[0];
            // Column 0 is IdAnswer, kept in the table but hidden; btnOpenAnswer_Click reads it
            // from the bound row.
            dgvAnswers.Columns[0].Visible = false;
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Files (*.pdf;*.jpg;*.png;*.docx;*.avi;*.wmv)|*.pdf;*.jpg;*.png;*.docx;*.avi;*.wmv" };
            if (dialog.ShowDialog() == DialogResult.OK) txtAttach.Text = dialog.FileName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The deadline is accepted when its trimmed text is exactly ten characters, the length
            // of a date like 1403/01/15.
            if (cmbClass.SelectedValue == null || txtName.Text.Trim().Length == 0 || txtDeadLine.Text.Trim().Length != 10)
            {
                _sqlIns.MSG("لطفاً کلاس، نام تمرین و مهلت آن (مانند 1403/01/15) را وارد نمایید", '2');
                return;
            }
            // Without an attachment both columns hold the text "none", and the upload step below
            // uses the same text to skip sending.
            string fileName = "none", fileType = "none";
            if (txtAttach.Text.Length > 0)
            {
                // 4 * 1024 * 1024 is 4,194,304 bytes; a file of exactly that size passes, and one
                // byte more is refused.
                if (!File.Exists(txtAttach.Text) || new FileInfo(txtAttach.Text).Length > 4 * 1024 * 1024)
                {
                    _sqlIns.MSG("فایل پیوست باید موجود و کمتر از ۴ مگابایت باشد", '2');
                    return;
                }
                // The uploaded name is Getnewid's result plus the lower-cased extension, dot
                // included. For example, REPORT.PDF is sent as Exercises\<id>.pdf, matching
                // filename_Teacher and filetype_Teacher.
                fileName = _sqlIns.Getnewid();
                fileType = Path.GetExtension(txtAttach.Text).ToLower();
            }
            var cmd = new SqlCommand("INSERT INTO Exercise_Teacher (ClassId, name, tozih, link, filetype_Teacher, filename_Teacher, DeadLineDate, datee) VALUES (@ClassId, @name, @tozih, @link, @filetype_Teacher, @filename_Teacher, @DeadLineDate, @datee)");
            cmd.Parameters.Add("ClassId", SqlDbType.VarChar).Value = cmbClass.SelectedValue.ToString();
            cmd.Parameters.Add("name", SqlDbType.NVarChar).Value = _sqlIns.RepairString(txtName.Text.Trim());
            cmd.Parameters.Add("tozih", SqlDbType.NVarChar).Value = _sqlIns.RepairString(txtTozih.Text.Trim());
            cmd.Parameters.Add("link", SqlDbType.NVarChar).Value = txtLink.Text.Trim();
            cmd.Parameters.Add("filetype_Teacher", SqlDbType.VarChar).Value = fileType;
            cmd.Parameters.Add("filename_Teacher", SqlDbType.VarChar).Value = fileName;
            cmd.Parameters.Add("DeadLineDate", SqlDbType.Char).Value = txtDeadLine.Text.Trim();
            cmd.Parameters.Add("datee", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
            var result = _sqlIns.Executecommand(cmd, "web2");
            if (result != "True")
            {
                _sqlIns.MSG(result, '2');
                return;
            }
            // The upload runs only after the row is saved, so a failed insert sends no file. A
            // failed upload leaves the row in place and only shows the exception text.
            try
            {
                if (fileName != "none")
                    new talteTro.MeltanoWebServiceSoapClient().GetImage(File.ReadAllBytes(txtAttach.Text), string.Format("Exercises\\{0}{1}", fileName, fileType));
                _sqlIns.MSG("تمرین برای کلاس ثبت شد");
            }
            catch (Exception x)
            {
                _sqlIns.MSG(x.Message, '2');
            }
            // The deadline and class are kept for the next exercise; calling the class handler
            // again refreshes cmbExercise so the new exercise appears.
            txtName.Text = txtTozih.Text = txtLink.Text = txtAttach.Text = string.Empty;
            cmbClass_SelectedIndexChanged(cmbClass, EventArgs.Empty);
        }

        private void btnOpenAnswer_Click(object sender, EventArgs e)
        {
            if (dgvAnswers.CurrentRow == null)
            {
                _sqlIns.MSG(" شما هیچ سطری را انتخاب نکرده اید", '2');
                return;
            }
            // Row[0] is the hidden IdAnswer; the grid reloads after the modal dialog closes so a
            // changed status shows.
            new ExerciseSingleAnswer(((DataRowView)dgvAnswers.CurrentRow.DataBoundItem).Row[0].ToString()).ShowDialog();
            cmbExercise_SelectedIndexChanged(cmbExercise, EventArgs.Empty);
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
        /// Adds one caption-and-box row at the given top; any height above 26 makes the box
        /// multiline, as for the description field.
        /// </summary>
        private TextBox AddField(string caption, int top, int height = 26)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(700, top + 3), Size = new Size(110, 26) });
            var box = new TextBox { Location = new Point(420, top), Size = new Size(270, height), Multiline = height > 26 };
            Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            Font = new Font(PublicOverProject.fonts.Families[0], 11F);
            Controls.Add(new Label { Text = "کلاس", Location = new Point(700, 23), Size = new Size(110, 26) });
            cmbClass = new ComboBox { Name = "cmbClass", Location = new Point(420, 20), Size = new Size(270, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cmbClass);
            txtName = AddField("نام تمرین", 60);
            txtName.Name = "txtName";
            txtTozih = AddField("توضیح", 100, 90);
            txtTozih.Name = "txtTozih";
            txtLink = AddField("پیوند", 200);
            txtLink.Name = "txtLink";
            txtDeadLine = AddField("مهلت", 240);
            txtDeadLine.Name = "txtDeadLine";
            txtAttach = AddField("فایل", 280);
            txtAttach.Name = "txtAttach";
            txtAttach.ReadOnly = true;
            btnSelectFile = new Button { Name = "btnSelectFile", Text = "انتخاب فایل", Location = new Point(420, 315), Size = new Size(120, 32) };
            btnSave = new Button { Name = "btnSave", Text = "ثبت تمرین", Location = new Point(570, 315), Size = new Size(120, 32) };
            Controls.Add(new Label { Text = "پاسخ های تمرین", Location = new Point(250, 23), Size = new Size(150, 26) });
            cmbExercise = new ComboBox { Name = "cmbExercise", Location = new Point(20, 20), Size = new Size(220, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            dgvAnswers = new DataGridView
            {
                Name = "dgvAnswers", Location = new Point(20, 60), Size = new Size(380, 250), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = Color.White, RowHeadersVisible = false
            };
            btnOpenAnswer = new Button { Name = "btnOpenAnswer", Text = "بررسی پاسخ", Location = new Point(280, 315), Size = new Size(120, 32) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 365), Size = new Size(100, 34) };
            cmbClass.SelectedIndexChanged += cmbClass_SelectedIndexChanged;
            cmbExercise.SelectedIndexChanged += cmbExercise_SelectedIndexChanged;
            btnSelectFile.Click += btnSelectFile_Click;
            btnSave.Click += btnSave_Click;
            btnOpenAnswer.Click += btnOpenAnswer_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { btnSelectFile, btnSave, cmbExercise, dgvAnswers, btnOpenAnswer, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(820, 415);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExerciseMain";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تمرین های کلاس";
            Load += ExerciseMain_Load;
            ResumeLayout(false);
        }
    }
}
