/*
 * Shows a borderless window listing the students in classes owned by the current user and offers
 * actions on one chosen row. On load a worker thread checks connectivity, then hands the query and
 * grid binding back to the UI thread. A cell click stores the row index and reveals three buttons:
 * one opens or creates a direct chat room, one opens an exam report, and one checks the student's
 * profile status on a thread before opening an offline exam dialog. The border panels and the form
 * share one pair of mouse handlers to drag the window. Every query reuses the _cmd and _ds fields.
 */
using System;
using System.Windows.Forms;
using NorteRel.Chat;
using NorteRel.Classes;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Data;
using NorteRel.NewPhase;
using NorteRel.Properties;

namespace NorteRel.Teaching
{
    public class MyStudent : Form
    {
        public MyStudent()
        {
            InitializeComponent();
        }

        private readonly PublicClass _sqlIns = new PublicClass();
        private Thread _tread;
        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// -1 means no row has been picked yet; dataGridView1_CellClick sets it.
        /// </summary>
        private int _rowSelected = -1;
        /// <summary>
        /// Cursor position inside the pressed control at mouse-down, used as the anchor for
        /// dragging.
        /// </summary>
        private Point lastPoint;

        private IContainer components;
        private DataGridView dataGridView1;
        private PictureBox picLoad;
        private Button btnMessage;
        private Button btnGozaresh;
        private Panel pnlBottom;
        private Button btnClose;
        private Panel pnlTop;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Button btnOffline;

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MyStudent_Load(object sender, EventArgs e)
        {
            // The chained assignment gives all four border panels the teacher colour, replacing
            // the designer colours.
            pnlRight.BackColor = pnlTop.BackColor = pnlLeft.BackColor = pnlBottom.BackColor = PublicClass.TeacherPanelColor;
            // Only Button children of pnlBottom are recoloured, so picLoad keeps its look.
            foreach (var con in pnlBottom.Controls)
                if (con is Button)
                    ((Button) (con)).BackColor = PublicClass.TeacherButtonColor;
            picLoad.Visible = true;
            // Loading runs off the UI thread so the spinner stays visible while connectivity is
            // checked.
            _tread = new Thread(LoadStudent);
            _tread.Start();
        }

        private void LoadStudent()
        {
            if (_sqlIns.CheckInternet())
            {
                // Loaddata touches controls, so from the worker thread it is marshalled with
                // Invoke, which blocks until it finishes.
                if (InvokeRequired)
                    Invoke(new MethodInvoker(Loaddata));
                else Loaddata();
            }
            else
            {
                this.ShowMsg(Resources.errorInternet);
                _sqlIns.ClosingThisForm(this);
            }
        }

        private void Loaddata()
        {
            // One row per student and class pair, so a student in two classes appears twice. The
            // grid below indexes columns by SELECT order: 0 id_class, 1 fullname, 2 id_student, 3
            // classname.
            _cmd =
                new SqlCommand(
                    "SELECT Teacher_Class_Student.id_class, Users.name + ' ' + Users.lname AS fullname, Teacher_Class_Student.id_student, Teacher_class.name AS classname FROM Users INNER JOIN Teacher_Class_Student ON users.id = Teacher_Class_Student.id_student INNER JOIN Teacher_class ON Teacher_Class_Student.id_class = Teacher_class.id_class WHERE owner=@owner");
            _cmd.Parameters.Add("owner", SqlDbType.VarChar).Value = Student.StudentId;
            _ds = _sqlIns.Loadd(_cmd, "loadStudents", "web2");
            // A null DataSet is treated as a failed server call. The spinner is hidden here
            // because the normal end of the method is skipped.
            if (_ds == null)
            {
                this.ShowMsg(" امکان دسترسی به سرور وجود ندارد");
                picLoad.PribemexVisible(false);
                return;
            }

            dataGridView1.DataSource = _ds;
            dataGridView1.DataMember = "loadStudents";

            // Column 2 (id_student) is hidden but stays bound, and the other handlers read the
            // student id from Cells[2].
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].HeaderText = "نام دانش آموز";
            dataGridView1.Columns[2].HeaderText = "کد ملی";
            dataGridView1.Columns[2].Visible = false;
            dataGridView1.Columns[3].HeaderText = "نام کلاس";
            dataGridView1.Columns[1].Width = 130;
            dataGridView1.Columns[2].Width = 80;
            dataGridView1.Columns[3].Width = 140;

            // Row heights are set once after binding.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataGridView1.Rows[i].Height = 30;
            }
            picLoad.PribemexVisible(false);
        }

        /// <summary>
        /// A header click gives RowIndex -1, and Rows[-1] throws. The empty catch then leaves the
        /// selection and the buttons unchanged.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridView1.Rows[e.RowIndex].Selected = true;
                _rowSelected = e.RowIndex;
                btnGozaresh.Visible = btnMessage.Visible = btnOffline.Visible = true;
            }
            catch
            {
            }
        }

        private void btnMessage_Click(object sender, EventArgs e)
        {
            // Blocks sending when no row has been clicked yet.
            if (_rowSelected > -1)
            {
                var chnePerv = true;
                _cmd =
                    new SqlCommand(
                        "SELECT studentcode FROM Chat_student WHERE id_room IN (SELECT id_room FROM chatroom WHERE typee='d' AND creator=@creator) and studentCode=@studentCode");
                _cmd.Parameters.Add("creator", SqlDbType.VarChar).Value = (Student.StudentId);
                _cmd.Parameters.Add("studentCode", SqlDbType.VarChar).Value =
                    (dataGridView1.Rows[_rowSelected].Cells[2].Value.ToString());
                // This lookup uses the "local" target, while the insert below uses "web2".
                _ds = _sqlIns.Loadd(_cmd, "CheckRoom", "local");
                if (_ds == null)
                {
                    this.ShowMsg(" امکان دسترسی به سرور وجود ندارد");
                    return;
                }
                // Any existing membership of this student in a 'd' room created by the current
                // user means no new room is made.
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    chnePerv = false;
                }
                if (chnePerv)
                {
                    // A new room is named after the student's full name. The student is then
                    // added, and an empty-message chat_Request row links sender, receiver and
                    // room.
                    string roomid = _sqlIns.CreateGroup(dataGridView1.Rows[_rowSelected].Cells[1].Value.ToString(), 'd',
                        "me", "0");
                    _sqlIns.AddStudentToGroup(roomid, '1', dataGridView1.Rows[_rowSelected].Cells[2].Value.ToString());
                    _cmd =
                        new SqlCommand(
                            "INSERT INTO chat_Request (sender, reciever, datee, timee, message, id_room) VALUES (@sender, @reciever, @datee, @timee, @message, @id_room)");
                    _cmd.Parameters.Add("sender", SqlDbType.VarChar).Value = (Student.StudentId);
                    _cmd.Parameters.Add("reciever", SqlDbType.VarChar).Value =
                        (dataGridView1.Rows[_rowSelected].Cells[2].Value.ToString());
                    _cmd.Parameters.Add("datee", SqlDbType.VarChar).Value = (DateTime.Now.ToCorrectShamsi());
                    _cmd.Parameters.Add("timee", SqlDbType.VarChar).Value = (DateTime.Now.ToCorrectTime(false));
                    _cmd.Parameters.Add("message", SqlDbType.NVarChar).Value = ("");
                    _cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = (roomid);
                    _sqlIns.Executecommand(_cmd, "web2");
                }
                // The chat window opens non-modally whether the room is new or existing.
                var chatroom = new ChatRoom2();
                chatroom.Show();
            }
            else
            {
                _sqlIns.MSG(" شما هیچ سطری را انتخاب نکرده اید", '2');
            }
        }

        private void btnGozaresh_Click(object sender, EventArgs e)
        {
            // The dialog is modal and gets the student id from hidden column 2.
            var openChildForm = new ExamInLastYears(dataGridView1.Rows[_rowSelected].Cells[2].Value.ToString());
            openChildForm.ShowDialog();
        }

        #region move form

        private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Each move applies the offset from the anchor. Because the form moves with the cursor,
        /// the anchor stays valid. For example, pressing at (20,5) and moving to (30,8) shifts the
        /// form by 10 right and 3 down.
        /// </summary>
        private void pnlBottom_MouseMove(object sender, MouseEventArgs e)          //For Moving The Form
        {
            if (e.Button != MouseButtons.Left) return;
            Left += e.X - lastPoint.X;
            Top += e.Y - lastPoint.Y;
        }
        #endregion

        private void btnOffline_Click(object sender, EventArgs e)
        {
            picLoad.Show();
            // CheckForPrivacy takes an object, so this uses the parameterized thread start;
            // Start() passes null, and the argument is unused.
            _tread = new Thread(CheckForPrivacy);
            _tread.Start();
        }

        private void CheckForPrivacy(Object obj)
        {
            try
            {
                _cmd = new SqlCommand("SELECT profilestatus FROM users WHERE id=@id");
                _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = (dataGridView1.Rows[_rowSelected].Cells[2].Value.ToString());
                _ds = _sqlIns.Loadd(_cmd, "CheckPrivacy", "web2");
                if (_ds != null)
                {
                    // A profilestatus of "0" stops the action. An id with no users row makes
                    // Rows[0] throw, which the catch reports as the exception message.
                    if (_ds.Tables[0].Rows[0][0].ToString() == "0")
                    {
                        this.ShowMsg(" پروفایل این دانش آموز بصورت خصوصی میباشد. امکان نمایش اطلاعات وجود ندارد");
                        picLoad.PribemexVisible(false);
                        return;
                    }
                    // The dialog is created and shown on the UI thread. The worker waits in Invoke
                    // until it closes.
                    Invoke(new MethodInvoker(() =>
                    {
                        var openChildForm = new ExamInLastYearsOffline(dataGridView1.Rows[_rowSelected].Cells[2].Value.ToString());
                        openChildForm.ShowDialog();
                    }));
                }
                else
                {
                    this.ShowMsg(" امکان دسترسی به سرور وجود ندارد");
                    picLoad.PribemexVisible(false);
                }
            }
            catch (Exception ex)
            {
                this.ShowMsg(ex.Message);
            }
            // Reached after the dialog closes or after an exception. The earlier return paths hide
            // the spinner themselves.
            picLoad.PribemexVisible(false);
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
        /// Builds the layout. The three action buttons start hidden, and every border panel plus
        /// the form itself is wired to the drag handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(MyStudent));
            var alternatingStyle = new DataGridViewCellStyle();
            var defaultStyle = new DataGridViewCellStyle();
            btnGozaresh = new Button();
            btnMessage = new Button();
            picLoad = new PictureBox();
            dataGridView1 = new DataGridView();
            pnlBottom = new Panel();
            btnClose = new Button();
            btnOffline = new Button();
            pnlTop = new Panel();
            pnlLeft = new Panel();
            pnlRight = new Panel();
            ((ISupportInitialize) (picLoad)).BeginInit();
            ((ISupportInitialize) (dataGridView1)).BeginInit();
            pnlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // btnGozaresh
            // 
            btnGozaresh.BackColor = Color.FromArgb(118, 26, 72);
            btnGozaresh.FlatAppearance.BorderColor = Color.White;
            btnGozaresh.FlatStyle = FlatStyle.Flat;
            btnGozaresh.ForeColor = Color.White;
            btnGozaresh.Location = new Point(237, 31);
            btnGozaresh.Name = "btnGozaresh";
            btnGozaresh.Size = new Size(92, 34);
            btnGozaresh.TabIndex = 13;
            btnGozaresh.Text = "کارنامه آزمون ها";
            btnGozaresh.UseVisualStyleBackColor = false;
            btnGozaresh.Visible = false;
            btnGozaresh.Click += btnGozaresh_Click;
            // 
            // btnMessage
            // 
            btnMessage.BackColor = Color.FromArgb(118, 26, 72);
            btnMessage.FlatAppearance.BorderColor = Color.White;
            btnMessage.FlatStyle = FlatStyle.Flat;
            btnMessage.ForeColor = Color.White;
            btnMessage.Location = new Point(335, 31);
            btnMessage.Name = "btnMessage";
            btnMessage.Size = new Size(81, 34);
            btnMessage.TabIndex = 13;
            btnMessage.Text = "ارسال پیام";
            btnMessage.UseVisualStyleBackColor = false;
            btnMessage.Visible = false;
            btnMessage.Click += btnMessage_Click;
            // 
            // picLoad
            // 
            picLoad.Image = ((Image) (resources.GetObject("picLoad.Image")));
            picLoad.Location = new Point(69, 31);
            picLoad.Name = "picLoad";
            picLoad.Size = new Size(32, 32);
            picLoad.SizeMode = PictureBoxSizeMode.AutoSize;
            picLoad.TabIndex = 12;
            picLoad.TabStop = false;
            picLoad.Visible = false;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.White;
            dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = Color.FromArgb(223, 216, 212);
            defaultStyle.Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = defaultStyle;
            dataGridView1.Location = new Point(16, 16);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new Size(410, 307);
            dataGridView1.TabIndex = 7;
            dataGridView1.CellClick += dataGridView1_CellClick;
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = Color.FromArgb(153, 51, 102);
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(btnOffline);
            pnlBottom.Controls.Add(btnGozaresh);
            pnlBottom.Controls.Add(btnMessage);
            pnlBottom.Controls.Add(picLoad);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(10, 340);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(423, 87);
            pnlBottom.TabIndex = 33;
            pnlBottom.MouseDown += pnlBottom_MouseDown;
            pnlBottom.MouseMove += pnlBottom_MouseMove;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(118, 26, 72);
            btnClose.FlatAppearance.BorderColor = Color.White;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font(PublicOverProject.fonts.Families[0], 9F);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(6, 31);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(57, 34);
            btnClose.TabIndex = 3;
            btnClose.Text = "خروج";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // btnOffline
            // 
            btnOffline.BackColor = Color.FromArgb(118, 26, 72);
            btnOffline.FlatAppearance.BorderColor = Color.White;
            btnOffline.FlatStyle = FlatStyle.Flat;
            btnOffline.ForeColor = Color.White;
            btnOffline.Location = new Point(139, 31);
            btnOffline.Name = "btnOffline";
            btnOffline.Size = new Size(92, 34);
            btnOffline.TabIndex = 13;
            btnOffline.Text = "آزمون آفلاین";
            btnOffline.UseVisualStyleBackColor = false;
            btnOffline.Visible = false;
            btnOffline.Click += btnOffline_Click;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = Color.FromArgb(153, 51, 102);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(10, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(423, 10);
            pnlTop.TabIndex = 32;
            pnlTop.MouseDown += pnlBottom_MouseDown;
            pnlTop.MouseMove += pnlBottom_MouseMove;
            // 
            // pnlLeft
            // 
            pnlLeft.BackColor = Color.FromArgb(153, 51, 102);
            pnlLeft.Dock = DockStyle.Left;
            pnlLeft.Location = new Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new Size(10, 427);
            pnlLeft.TabIndex = 31;
            pnlLeft.MouseDown += pnlBottom_MouseDown;
            pnlLeft.MouseMove += pnlBottom_MouseMove;
            // 
            // pnlRight
            // 
            pnlRight.BackColor = Color.FromArgb(153, 51, 102);
            pnlRight.Dock = DockStyle.Right;
            pnlRight.Location = new Point(433, 0);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new Size(10, 427);
            pnlRight.TabIndex = 30;
            pnlRight.MouseDown += pnlBottom_MouseDown;
            pnlRight.MouseMove += pnlBottom_MouseMove;
            // 
            // MyStudent
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(443, 427);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            Controls.Add(pnlLeft);
            Controls.Add(pnlRight);
            Controls.Add(dataGridView1);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "MyStudent";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MyStudent";
            Load += MyStudent_Load;
            MouseDown += pnlBottom_MouseDown;
            MouseMove += pnlBottom_MouseMove;
            ((ISupportInitialize) (picLoad)).EndInit();
            ((ISupportInitialize) (dataGridView1)).EndInit();
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ResumeLayout(false);
        }
    }
}
