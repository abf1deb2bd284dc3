/*
 * A borderless, right-to-left WinForms dialog that adds one question for the exam whose id it
 * receives. On load it fills the book list. Picking a book reloads the lessons, and picking a
 * lesson reloads the parts. Each visible name list is paired with an off-screen code list bound to
 * the same table, and the queries read the code list's text. Saving checks connectivity and blank
 * text boxes, then runs the insert on a worker thread. On success that thread clears the texts and
 * shows a detail dialog on the UI thread.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Classes;
using ExtensonMethods = NorteRel.Classes.ExtensonMethods;

#endregion

namespace NorteRel.Teaching
{
    public class QuestionDef : Form
    {
        /// <summary>
        /// Shared helper for database loads, messages and server transactions, used from both the
        /// UI thread and the save thread.
        /// </summary>
        private readonly PublicClass _sqlins = new PublicClass();
        /// <summary>
        /// Every query overwrites _cmd and _ds, including GetClassIs on the worker thread, so
        /// neither holds a lasting result.
        /// </summary>
        private DataSet _ds;
        private SqlCommand _cmd;
        private string _idExam; //هویت آزمون
        private Thread _t1;
        private bool HasImage;
        private bool hasAnswerImage;
        /// <summary>
        /// Holds the press position in the client coordinates of whichever control was pressed; the
        /// move handler offsets the form by the distance from it.
        /// </summary>
        private Point _lastPoint;

        private IContainer components;
        private ComboBox cmbPartCode;
        private ComboBox cmbPart;
        private Label label5;
        private PictureBox pictureBox1;
        private Label label1;
        private TextBox txtQuestion;
        private ComboBox cmbLesson;
        private ComboBox cmbBook;
        private Label label3;
        private Label label2;
        private ComboBox cmbLessonCode;
        private ComboBox cmbBookCode;
        private PictureBox picLoad;
        private Button btnSave;
        private Button btnFormula;
        private Button btnBrows;
        private Panel pnlBottom;
        private Button btnClose;
        private Panel pnlTop;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Panel panel1;
        private RadioButton rdoOption1;
        private RadioButton rdoOption2;
        private RadioButton rdoOption3;
        private RadioButton rdoOption4;
        private Label label7;
        private NumericUpDown nmrLine;
        private PictureBox picAnswer;
        private Label label4;
        private Label label6;
        private TextBox txtAnswer;
        private ButtonX btnAnswerPic;
        private Panel panel2;
        private RadioButton rdoDificult;
        private RadioButton rdoEasy;

        /// <summary>
        /// The exam id is used later to look up the exam's type and is passed to QuestionDetail
        /// after a save.
        /// </summary>
        public QuestionDef(string idExamPassed)
        {
            InitializeComponent();
            _idExam = idExamPassed;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void QuestionDef_Load(object sender, EventArgs e)
        {
            // Runtime colours replace the designer colours. Only buttons placed directly in
            // pnlBottom are recoloured.
            pnlBottom.BackColor = pnlLeft.BackColor = pnlRight.BackColor = pnlTop.BackColor = PublicClass.TeacherPanelColor2Nd;
            foreach (var c in pnlBottom.Controls)
            {
                if (c is Button)
                    ((Button) c).BackColor = PublicClass.TeacherButtonColor;
            }
            _cmd = new SqlCommand("SELECT * FROM book ORDER BY name");
            _ds = _sqlins.Loadd(_cmd, "LoadBooks", "local");
            // (Each list is bound to its table: Mono does not follow a "table.column" member of a DataSet.)
            cmbBook.DataSource = cmbBookCode.DataSource = _ds.Tables[0];
            cmbBook.DisplayMember = "name";
            cmbBookCode.DisplayMember = "id_book";
            // This fills the lessons for the book the code list currently shows, which is the
            // first row after binding.
            LoadLesson();
        }

        private void LoadLesson()
        {
            _cmd = new SqlCommand("SELECT * FROM book_lesson WHERE id_book=@id_book ORDER BY name ");
            // The parameter is the code list's displayed id_book. With no books the text is empty
            // and no lessons come back.
            _cmd.Parameters.Add("id_book", SqlDbType.VarChar).Value = cmbBookCode.Text;
            _ds = _sqlins.Loadd(_cmd, "LoadBooks", "local");
            cmbLesson.DataSource = cmbLessonCode.DataSource = _ds.Tables[0];
            cmbLesson.DisplayMember = "name";
            cmbLessonCode.DisplayMember = "id_lesson";
        }

        private void LoadPart()
        {
            _cmd = new SqlCommand("SELECT * FROM book_lesson_part WHERE id_lesson=@id_lesson ORDER BY name ");
            // Same pattern one level down: the selected lesson's id_lesson filters the parts.
            _cmd.Parameters.Add("id_lesson", SqlDbType.VarChar).Value = cmbLessonCode.Text;
            _ds = _sqlins.Loadd(_cmd, "LoadLesson", "local");
            cmbPartCode.DataSource = cmbPart.DataSource = _ds.Tables[0];
            cmbPart.DisplayMember = "name";
            cmbPartCode.DisplayMember = "id_part";
        }

        private void cmbBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Copying the index keeps the code list on the same row as the name list. Any
                // exception from this or the reload is swallowed, so the user never sees an error.
                cmbBookCode.SelectedIndex = cmbBook.SelectedIndex;
                LoadLesson();
            }
            catch (Exception)
            {
            }
        }

        private void cmbLesson_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbLessonCode.SelectedIndex = cmbLesson.SelectedIndex;
                LoadPart();
            }
            catch (Exception)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without a connection the form shows an error and closes itself instead of saving.
            if (_sqlins.CheckInternet())
            {
                #region mustFillField

                var hasBlankField = false;
                // Only direct children of the form are checked. txtQuestion and txtAnswer are both
                // direct children, so both must be non-empty.
                foreach (Control c in Controls)
                {
                    var tb = c as TextBox;
                    if (tb != null && tb.Text.Length <= 0)
                        hasBlankField = true;
                }
                if (hasBlankField)
                {
                    _sqlins.MSG("لطفاً تمامی فیلدها را وارد نمایید", '2');
                    return;
                }

                #endregion

                // The spinner stays visible until the worker thread hides it through
                // PribemexVisible.
                picLoad.Visible = true;
                _t1 = new Thread(SaveQuestion);
                _t1.Start();
            }
            else
            {
                _sqlins.MSG(Properties.Resources.errorInternet, '2');
                _sqlins.ClosingThisForm(this);
            }
        }

        private void SaveQuestion()
        {
            SaveInThread();
        }

        private void SaveInThread()
        {
            // Reads the first column of the first row, so _idExam must match an online_exam row.
            var typeClass = GetClassIs(_idExam);
            var question = _sqlins.RepairString(txtQuestion.PribemexGetStringText());
            var fullAnswer = _sqlins.RepairString(txtAnswer.PribemexGetStringText());
            // Easy gives "m"; any other choice gives "h".
            var dificulty = rdoEasy.Checked ? "m" : "h";
            var newId = _sqlins.Getnewid();
            // The radio buttons in panel1 exclude each other, so exactly one branch applies. For
            // example, option 3 checked leaves "3".
            var tashrihi = "1";
            if (rdoOption2.Checked)
                tashrihi = "2";
            if (rdoOption3.Checked)
                tashrihi = "3";
            if (rdoOption4.Checked)
                tashrihi = "4";

            // Text values are N-prefixed string literals, hasimage is always 'false', and
            // nmrLine.Value (1 to 3) goes in unquoted.
            var itemSql = $"(N'{question}', '{cmbPartCode.PribemexGetStringText()}', '{ExtensonMethods.ToCorrectShamsi(DateTime.Now)}', '{ExtensonMethods.ToCorrectTime(DateTime.Now, false)}', '{dificulty}', '{"false"}' ,'{newId}', N'{fullAnswer}', '{tashrihi}', {nmrLine.Value}  )";
            itemSql = "(question, id_part,datee, timee, type, hasimage, id_question, fullanswer, answerChoise, lineneed) VALUES " + itemSql;
            var s = new[]
            {
                _sqlins.SetTransactionInServer("ins", "question", string.Empty, itemSql, true, typeClass),
                null, null, null, null, null
            };
            // Success means the transaction's reply contains "true", in any letter case.
            if (s[0].ToLower().Contains("true"))
            {
                txtAnswer.PribemexSetStringText(string.Empty);
                txtQuestion.PribemexSetStringText(string.Empty);
                _sqlins.MSG(" سؤال با موفقیت ذخیره شد", '1');
                // The saved question opens for adding to the exam.
                Invoke((MethodInvoker)(() => new QuestionDetail(newId, _idExam).ShowDialog()));
            }
            // This runs whether or not the save succeeded, but only after the detail dialog
            // closes, because Invoke waits for ShowDialog to return.
            picLoad.PribemexVisible(false);
        }

        private string GetClassIs(string _idExamMethod)
        {
            _cmd = new SqlCommand(@"SELECT type FROM online_exam WHERE id_online_exam=@id_online_exam");
            _cmd.Parameters.Add("id_online_exam", SqlDbType.VarChar).Value = _idExamMethod;
            _ds = _sqlins.Loadd(_cmd, "LoadClass", "local");
            return _ds.Tables[0].Rows[0][0].ToString();
        }

        private void QuestionDef_MouseDown(object sender, MouseEventArgs e)
        {
            _lastPoint = new Point(e.X, e.Y);
        }

        private void QuestionDef_MouseMove(object sender, MouseEventArgs e)
        {
            // Example: pressing at (5,5) and moving to (12,3) shifts the form 7 pixels right and 2
            // pixels up.
            if (e.Button != MouseButtons.Left)
                return;
            Left += e.X - _lastPoint.X;
            Top += e.Y - _lastPoint.Y;
        }

        private void btnAnswerPic_Click(object sender, EventArgs e)
        {
            try
            {
                var brows = new OpenFileDialog {Filter = @"jpg Files (*.jpg)|*.jpg", Title = @"عکس مورد نظر را انخاب کنید"};
                brows.ShowDialog();

                // Cancelling leaves FileName empty, so the flag stays false. An oversized file
                // also leaves it false but keeps the previous picture.
                hasAnswerImage = false;
                if (!string.IsNullOrEmpty(brows.FileName)
                    && brows.FileName.Length > 0)
                {
                    var fileInfo = new FileInfo(brows.FileName);
                    // Integer division in kilobytes: 512,000 bytes gives 500 and passes, while
                    // 513,024 gives 501 and is refused.
                    if (fileInfo.Length/1024 > 500)
                    {
                        _sqlins.MSG(@"حداکثر اندازه فایل میتواند 500 کیلوبایت باشد", '1');
                        return;
                    }
                    hasAnswerImage = true;
                    picAnswer.Image = Image.FromFile(brows.FileName);
                }
            }
            catch (Exception ex)
            {
                // Image.FromFile throws OutOfMemoryException for a file it cannot decode as an
                // image, so that message is replaced with a friendlier one.
                _sqlins.MSG(ex.Message.ToLower().StartsWith("out of") ? "عکس انتخاب شده مناسب نیست" : ex.Message, '1');
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The three code lists sit at x = -131, outside the visible area. nmrLine
        /// allows 1 to 3, option 1 and Easy start checked, and txtAnswer accepts at most 600
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(QuestionDef));
            this.picLoad = new PictureBox();
            this.btnBrows = new Button();
            this.btnFormula = new Button();
            this.btnSave = new Button();
            this.cmbLessonCode = new ComboBox();
            this.cmbBookCode = new ComboBox();
            this.cmbPartCode = new ComboBox();
            this.cmbPart = new ComboBox();
            this.label5 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.txtQuestion = new TextBox();
            this.cmbLesson = new ComboBox();
            this.cmbBook = new ComboBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.pnlBottom = new Panel();
            this.btnClose = new Button();
            this.pnlTop = new Panel();
            this.pnlLeft = new Panel();
            this.pnlRight = new Panel();
            this.panel1 = new Panel();
            this.rdoOption1 = new RadioButton();
            this.rdoOption2 = new RadioButton();
            this.rdoOption3 = new RadioButton();
            this.rdoOption4 = new RadioButton();
            this.label7 = new Label();
            this.nmrLine = new NumericUpDown();
            this.picAnswer = new PictureBox();
            this.label4 = new Label();
            this.label6 = new Label();
            this.txtAnswer = new TextBox();
            this.btnAnswerPic = new ButtonX();
            this.panel2 = new Panel();
            this.rdoDificult = new RadioButton();
            this.rdoEasy = new RadioButton();
            ((ISupportInitialize) this.picLoad).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.nmrLine).BeginInit();
            ((ISupportInitialize) this.picAnswer).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLoad
            // 
            this.picLoad.Image = (Image) resources.GetObject("picLoad.Image");
            this.picLoad.Location = new Point(301, 33);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new Size(32, 32);
            this.picLoad.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picLoad.TabIndex = 38;
            this.picLoad.TabStop = false;
            this.picLoad.Visible = false;
            // 
            // btnBrows
            // 
            this.btnBrows.BackColor = Color.FromArgb(51, 122, 183);
            this.btnBrows.FlatAppearance.BorderColor = Color.Silver;
            this.btnBrows.FlatStyle = FlatStyle.Flat;
            this.btnBrows.ForeColor = Color.White;
            this.btnBrows.Location = new Point(16, 142);
            this.btnBrows.Name = "btnBrows";
            this.btnBrows.Size = new Size(77, 33);
            this.btnBrows.TabIndex = 37;
            this.btnBrows.Text = "انتخاب عکس";
            this.btnBrows.UseVisualStyleBackColor = false;
            // 
            // btnFormula
            // 
            this.btnFormula.BackColor = Color.FromArgb(51, 122, 183);
            this.btnFormula.FlatAppearance.BorderColor = Color.Silver;
            this.btnFormula.FlatStyle = FlatStyle.Flat;
            this.btnFormula.ForeColor = Color.White;
            this.btnFormula.Location = new Point(97, 142);
            this.btnFormula.Name = "btnFormula";
            this.btnFormula.Size = new Size(83, 33);
            this.btnFormula.TabIndex = 37;
            this.btnFormula.Text = "فرمول نویسی";
            this.btnFormula.UseVisualStyleBackColor = false;
            this.btnFormula.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(118, 26, 72);
            this.btnSave.FlatAppearance.BorderColor = Color.Silver;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(339, 32);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 33);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "ذخیره";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += this.btnSave_Click;
            // 
            // cmbLessonCode
            // 
            this.cmbLessonCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLessonCode.FormattingEnabled = true;
            this.cmbLessonCode.Location = new Point(-131, 442);
            this.cmbLessonCode.Name = "cmbLessonCode";
            this.cmbLessonCode.Size = new Size(128, 21);
            this.cmbLessonCode.TabIndex = 36;
            this.cmbLessonCode.TabStop = false;
            // 
            // cmbBookCode
            // 
            this.cmbBookCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBookCode.FormattingEnabled = true;
            this.cmbBookCode.Location = new Point(-131, 415);
            this.cmbBookCode.Name = "cmbBookCode";
            this.cmbBookCode.Size = new Size(128, 21);
            this.cmbBookCode.TabIndex = 35;
            this.cmbBookCode.TabStop = false;
            // 
            // cmbPartCode
            // 
            this.cmbPartCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPartCode.FormattingEnabled = true;
            this.cmbPartCode.Location = new Point(-131, 469);
            this.cmbPartCode.Name = "cmbPartCode";
            this.cmbPartCode.Size = new Size(128, 21);
            this.cmbPartCode.TabIndex = 34;
            this.cmbPartCode.TabStop = false;
            // 
            // cmbPart
            // 
            this.cmbPart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPart.FormattingEnabled = true;
            this.cmbPart.Location = new Point(187, 73);
            this.cmbPart.Name = "cmbPart";
            this.cmbPart.Size = new Size(166, 21);
            this.cmbPart.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(369, 76);
            this.label5.Name = "label5";
            this.label5.Size = new Size(38, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "بخش :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            this.pictureBox1.Location = new Point(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(138, 117);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(359, 185);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "سوال :";
            // 
            // txtQuestion
            // 
            this.txtQuestion.BorderStyle = BorderStyle.FixedSingle;
            this.txtQuestion.Location = new Point(16, 181);
            this.txtQuestion.Multiline = true;
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Size = new Size(337, 93);
            this.txtQuestion.TabIndex = 20;
            // 
            // cmbLesson
            // 
            this.cmbLesson.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLesson.FormattingEnabled = true;
            this.cmbLesson.Location = new Point(187, 46);
            this.cmbLesson.Name = "cmbLesson";
            this.cmbLesson.Size = new Size(166, 21);
            this.cmbLesson.TabIndex = 15;
            this.cmbLesson.SelectedIndexChanged += this.cmbLesson_SelectedIndexChanged;
            // 
            // cmbBook
            // 
            this.cmbBook.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBook.FormattingEnabled = true;
            this.cmbBook.Location = new Point(187, 16);
            this.cmbBook.Name = "cmbBook";
            this.cmbBook.Size = new Size(166, 21);
            this.cmbBook.TabIndex = 14;
            this.cmbBook.SelectedIndexChanged += this.cmbBook_SelectedIndexChanged;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(369, 49);
            this.label3.Name = "label3";
            this.label3.Size = new Size(36, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "درس :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(369, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "کتاب :";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.FromArgb(153, 51, 102);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.picLoad);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(10, 504);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(422, 87);
            this.pnlBottom.TabIndex = 42;
            this.pnlBottom.MouseDown += this.QuestionDef_MouseDown;
            this.pnlBottom.MouseMove += this.QuestionDef_MouseMove;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(118, 26, 72);
            this.btnClose.FlatAppearance.BorderColor = Color.White;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font(PublicOverProject.fonts.Families[0], 9F);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(6, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(57, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += this.btnClose_Click;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.FromArgb(153, 51, 102);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(10, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(422, 10);
            this.pnlTop.TabIndex = 41;
            this.pnlTop.MouseDown += this.QuestionDef_MouseDown;
            this.pnlTop.MouseMove += this.QuestionDef_MouseMove;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = Color.FromArgb(153, 51, 102);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(10, 591);
            this.pnlLeft.TabIndex = 40;
            this.pnlLeft.MouseDown += this.QuestionDef_MouseDown;
            this.pnlLeft.MouseMove += this.QuestionDef_MouseMove;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = Color.FromArgb(153, 51, 102);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Location = new Point(432, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(10, 591);
            this.pnlRight.TabIndex = 39;
            this.pnlRight.MouseDown += this.QuestionDef_MouseDown;
            this.pnlRight.MouseMove += this.QuestionDef_MouseMove;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoOption1);
            this.panel1.Controls.Add(this.rdoOption2);
            this.panel1.Controls.Add(this.rdoOption3);
            this.panel1.Controls.Add(this.rdoOption4);
            this.panel1.Location = new Point(16, 280);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(337, 37);
            this.panel1.TabIndex = 46;
            // 
            // rdoOption1
            // 
            this.rdoOption1.AutoSize = true;
            this.rdoOption1.Checked = true;
            this.rdoOption1.Location = new Point(264, 8);
            this.rdoOption1.Name = "rdoOption1";
            this.rdoOption1.Size = new Size(57, 17);
            this.rdoOption1.TabIndex = 4;
            this.rdoOption1.TabStop = true;
            this.rdoOption1.Text = "گزینه 1";
            this.rdoOption1.UseVisualStyleBackColor = true;
            // 
            // rdoOption2
            // 
            this.rdoOption2.AutoSize = true;
            this.rdoOption2.Location = new Point(182, 8);
            this.rdoOption2.Name = "rdoOption2";
            this.rdoOption2.Size = new Size(57, 17);
            this.rdoOption2.TabIndex = 6;
            this.rdoOption2.Text = "گزینه 2";
            this.rdoOption2.UseVisualStyleBackColor = true;
            // 
            // rdoOption3
            // 
            this.rdoOption3.AutoSize = true;
            this.rdoOption3.Location = new Point(100, 8);
            this.rdoOption3.Name = "rdoOption3";
            this.rdoOption3.Size = new Size(57, 17);
            this.rdoOption3.TabIndex = 8;
            this.rdoOption3.Text = "گزینه 3";
            this.rdoOption3.UseVisualStyleBackColor = true;
            // 
            // rdoOption4
            // 
            this.rdoOption4.AutoSize = true;
            this.rdoOption4.Location = new Point(18, 8);
            this.rdoOption4.Name = "rdoOption4";
            this.rdoOption4.Size = new Size(57, 17);
            this.rdoOption4.TabIndex = 10;
            this.rdoOption4.Text = "گزینه 4";
            this.rdoOption4.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(359, 280);
            this.label7.Name = "label7";
            this.label7.Size = new Size(68, 13);
            this.label7.TabIndex = 45;
            this.label7.Text = "گزینه صحیح :";
            // 
            // nmrLine
            // 
            this.nmrLine.Location = new Point(280, 374);
            this.nmrLine.Maximum = new decimal(new int[] {3, 0, 0, 0});
            this.nmrLine.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nmrLine.Name = "nmrLine";
            this.nmrLine.RightToLeft = RightToLeft.No;
            this.nmrLine.Size = new Size(73, 21);
            this.nmrLine.TabIndex = 52;
            this.nmrLine.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // picAnswer
            // 
            this.picAnswer.BorderStyle = BorderStyle.Fixed3D;
            this.picAnswer.Location = new Point(16, 338);
            this.picAnswer.Name = "picAnswer";
            this.picAnswer.Size = new Size(73, 61);
            this.picAnswer.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAnswer.TabIndex = 51;
            this.picAnswer.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(359, 376);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "تعداد خط :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(359, 407);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "پاسخ :";
            // 
            // txtAnswer
            // 
            this.txtAnswer.AccessibleName = "nullable";
            this.txtAnswer.BorderStyle = BorderStyle.FixedSingle;
            this.txtAnswer.Location = new Point(16, 405);
            this.txtAnswer.MaxLength = 600;
            this.txtAnswer.Multiline = true;
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new Size(337, 93);
            this.txtAnswer.TabIndex = 49;
            // 
            // btnAnswerPic
            // 
            this.btnAnswerPic.AccessibleRole = AccessibleRole.PushButton;
            this.btnAnswerPic.Font = new Font(PublicOverProject.fonts.Families[0], 12F, FontStyle.Bold);
            this.btnAnswerPic.ForeColor = Color.Black;
            this.btnAnswerPic.Location = new Point(91, 376);
            this.btnAnswerPic.Name = "btnAnswerPic";
            this.btnAnswerPic.Size = new Size(23, 25);
            this.btnAnswerPic.TabIndex = 50;
            this.btnAnswerPic.Text = "P";
            this.btnAnswerPic.Click += this.btnAnswerPic_Click;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdoDificult);
            this.panel2.Controls.Add(this.rdoEasy);
            this.panel2.Location = new Point(148, 323);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(205, 45);
            this.panel2.TabIndex = 53;
            // 
            // rdoDificult
            // 
            this.rdoDificult.AutoSize = true;
            this.rdoDificult.Location = new Point(47, 13);
            this.rdoDificult.Name = "rdoDificult";
            this.rdoDificult.Size = new Size(57, 17);
            this.rdoDificult.TabIndex = 12;
            this.rdoDificult.Text = "مشکل";
            this.rdoDificult.UseVisualStyleBackColor = true;
            // 
            // rdoEasy
            // 
            this.rdoEasy.AutoSize = true;
            this.rdoEasy.Checked = true;
            this.rdoEasy.Location = new Point(132, 13);
            this.rdoEasy.Name = "rdoEasy";
            this.rdoEasy.Size = new Size(49, 17);
            this.rdoEasy.TabIndex = 11;
            this.rdoEasy.TabStop = true;
            this.rdoEasy.Text = "ساده";
            this.rdoEasy.UseVisualStyleBackColor = true;
            // 
            // QuestionDef
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(442, 591);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.nmrLine);
            this.Controls.Add(this.picAnswer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAnswer);
            this.Controls.Add(this.btnAnswerPic);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.btnBrows);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnFormula);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbLessonCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbBookCode);
            this.Controls.Add(this.cmbBook);
            this.Controls.Add(this.cmbPartCode);
            this.Controls.Add(this.cmbLesson);
            this.Controls.Add(this.cmbPart);
            this.Controls.Add(this.txtQuestion);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "QuestionDef";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "QuestionDef";
            this.Load += this.QuestionDef_Load;
            this.MouseDown += this.QuestionDef_MouseDown;
            this.MouseMove += this.QuestionDef_MouseMove;
            ((ISupportInitialize) this.picLoad).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.nmrLine).EndInit();
            ((ISupportInitialize) this.picAnswer).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
