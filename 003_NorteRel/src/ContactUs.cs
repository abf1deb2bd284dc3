/*
 * Lets a student send messages and browse earlier ones, filtered by whether they are awaiting a
 * reply or already answered. Sending and loading each run on a new background thread. SaveAnswer
 * inserts a row and then calls LoadGrid on that same thread, so the list refreshes after each
 * send. LoadGrid queries the database, then binds the grid on the UI thread through SetGrid.
 * Clicking a row shows that message and its reply, flags the row as read, and locks Send until New
 * clears the fields.
 */
namespace NorteRel
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using NorteRel.Classes;
    using NorteRel.Properties;
    public class ContactUs : Form
    {
        /// <summary>
        /// Runs every query and insert, checks connectivity, shows message boxes and creates new
        /// ids.
        /// </summary>
        private readonly PublicClass _sqlins = new PublicClass();
        /// <summary>
        /// Shared by the save and load threads; each query builds a fresh command and assigns it
        /// here just before running it.
        /// </summary>
        private SqlCommand _cmd;
        private IContainer components;
        /// <summary>
        /// Holds the last loaded result; its table is named "LoadMessages", which SetGrid relies
        /// on.
        /// </summary>
        private System.Data.DataSet _ds;
        private Label label2;
        private TextBox txtSubject;
        private TextBox txtBody;
        private Label label1;
        private DataGridView dataGridView1;
        private PictureBox picLoading;
        private Label lblReply;
        private RadioButton rdoReplied;
        private RadioButton rdoInProgress;
        private Panel pnlBottom;
        private Button btnClose;
        private Button btnSend;
        private Panel pnlTop;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Button btnSearch;
        private Button btnNew;
        /// <summary>
        /// Thread fields are replaced on each click; earlier threads are not joined or tracked.
        /// </summary>
        private ThreadStart _tStart;
        private Thread _tSave;
        private Thread _tRead;
        private ThreadStart _tReadStart;

        public ContactUs()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on a worker thread when started from Search or SaveAnswer. It ends by hiding the
        /// loader and re-enabling Search, which btnSearch_Click disabled.
        /// </summary>
        private void LoadGrid()
        {
            // The in-progress option maps to status "W"; otherwise "o" is used, which selects
            // answered messages.
            string status = this.rdoInProgress.Checked ? "W" : "o";
            this._cmd = new SqlCommand("SELECT *, CASE status WHEN 'W' THEN N'در حال بررسی' ELSE N'پاسخ داده شده' END AS statusPer FROM contactus WHERE studentid=@studentid AND status=@status");
            this._cmd.Parameters.Add("studentid", SqlDbType.VarChar).Value = Student.StudentId;
            this._cmd.Parameters.Add("status", SqlDbType.Char).Value = status;
            this._ds = this._sqlins.Loadd(this._cmd, "LoadMessages", "web2");
            // The grid belongs to the UI thread, so binding is marshalled through Invoke when this
            // runs on a worker.
            if (this.dataGridView1.InvokeRequired)
                this.dataGridView1.Invoke(new MethodInvoker(() => this.SetGrid(this._ds)));
            else
                this.SetGrid(this._ds);
            this.picLoading.PribemexVisible(false);
            this.btnSearch.PribemexEnable(true);
        }

        /// <summary>
        /// Column positions follow SELECT *: 0 is the id, 1–3 are subject, body and date, 7 holds
        /// the reply, 8 the read flag, and 9 is the computed statusPer. These indexes must change
        /// if the table's column order changes.
        /// </summary>
        private void SetGrid(System.Data.DataSet ds)
        {
            this.dataGridView1.DataSource = ds;
            this.dataGridView1.DataMember = "LoadMessages";
            this.dataGridView1.Columns[0].Visible = false;
            this.dataGridView1.Columns[4].Visible = false;
            this.dataGridView1.Columns[5].Visible = false;
            this.dataGridView1.Columns[6].Visible = false;
            this.dataGridView1.Columns[7].Visible = false;
            this.dataGridView1.Columns[8].Visible = false;
            this.dataGridView1.Columns[1].HeaderText = "موضوع";
            this.dataGridView1.Columns[2].HeaderText = "پیام";
            this.dataGridView1.Columns[3].HeaderText = "تاریخ";
            this.dataGridView1.Columns[9].HeaderText = "وضعیت";
            this.dataGridView1.Columns[1].Width = 190;
            this.dataGridView1.Columns[2].Width = 190;
            this.dataGridView1.Columns[3].Width = 80;
            this.dataGridView1.Columns[9].Width = 100;
        }

        /// <summary>
        /// Runs on _tSave. Any failure hides the loader and reports through MSG without changing
        /// the entered text.
        /// </summary>
        private void SaveAnswer()
        {
            // With no connection, Send is left as it was because it has not been disabled yet at
            // this point.
            if (!this._sqlins.CheckInternet())
            {
                this.picLoading.PribemexVisible(false);
                this._sqlins.MSG(" پت برقرار نیست", '2');
                return;
            }
            this.btnSend.PribemexEnable(false);
            this.PribemexSetStringText("در حال ارسال اطلاعات");
            this._cmd = new SqlCommand("INSERT INTO contactus(id_contact, subject, bodymessage,datee,  timee, studentId) VALUES (@id_contact, @subject, @bodymessage,@datee,  @timee, @studentId)");
            this._cmd.Parameters.Add("id_contact", SqlDbType.VarChar).Value = this._sqlins.Getnewid();
            this._cmd.Parameters.Add("subject", SqlDbType.NVarChar).Value = this._sqlins.RepairString(this.txtSubject.Text);
            this._cmd.Parameters.Add("bodymessage", SqlDbType.NVarChar).Value = this._sqlins.RepairString(this.txtBody.Text);
            this._cmd.Parameters.Add("datee", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
            this._cmd.Parameters.Add("timee", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(false);
            this._cmd.Parameters.Add("studentId", SqlDbType.VarChar).Value = Student.StudentId;
            // Executecommand returns the string "True" on success; any other value is shown to the
            // user as the error text.
            string result = this._sqlins.Executecommand(this._cmd, "web2");
            if (result != "True")
            {
                this.picLoading.PribemexVisible(false);
                this.btnSend.PribemexEnable(true);
                this._sqlins.MSG(result, '2');
                return;
            }
            this.PribemexSetStringText("اطلاعات ارسال شد");
            this.picLoading.PribemexVisible(false);
            this.btnSend.PribemexEnable(true);
            this.txtSubject.PribemexSetStringText(string.Empty);
            this.txtBody.PribemexSetStringText(string.Empty);
            // Invoke blocks until the radio is checked, so the LoadGrid call below reads the
            // in-progress filter and lists the new message's category.
            this.rdoInProgress.Invoke(new MethodInvoker(() => this.rdoInProgress.Checked = true));
            this.LoadGrid();
        }

        private void ContactUs_Load(object sender, EventArgs e)
        {
            this.pnlBottom.BackColor = this.pnlLeft.BackColor = this.pnlRight.BackColor = this.pnlTop.BackColor = PublicClass.TeacherPanelColor2Nd;
            foreach (object control in this.pnlBottom.Controls)
            {
                if (control is Button)
                    ((Button) control).BackColor = PublicClass.TeacherButtonColor;
            }
        }

        /// <summary>
        /// Loads the clicked message read-only. Send stays disabled until New is pressed, so the
        /// same text is not resent.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row arrive with RowIndex -1 and are ignored.
                if (e.RowIndex <= -1)
                    return;
                DataGridViewRow row = this.dataGridView1.Rows[e.RowIndex];
                this.txtSubject.Text = row.Cells[1].Value.ToString().RepairStringToDefault();
                this.txtBody.Text = row.Cells[2].Value.ToString().RepairStringToDefault();
                this.lblReply.Text = row.Cells[7].Value.ToString().RepairStringToDefault();
                row.Selected = true;
                this.btnNew.Show();
                // Rows not yet marked "1" in column 8 are flagged once per click; the returned
                // result is not checked.
                if (row.Cells[8].Value.ToString() != "1")
                {
                    this._cmd = new SqlCommand("UPDATE contactus SET clientupdate='1' WHERE id_contact=@id_contact");
                    this._cmd.Parameters.Add("id_contact", SqlDbType.VarChar).Value = row.Cells[0].Value.ToString();
                    this._sqlins.Executecommand(this._cmd, "web2");
                }
                this.btnSend.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null cell value, is shown in the form's title instead of
                // being thrown.
                this.Text = ex.Message;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only empty fields are rejected; whitespace-only text still passes.
            if (this.txtSubject.Text.Length <= 0 || this.txtBody.Text.Length <= 0)
            {
                this._sqlins.MSG("لطفاً تمامی فیلدها را کامل نمایید", '2');
                return;
            }
            this.picLoading.Visible = true;
            this._tStart = new ThreadStart(this.SaveAnswer);
            this._tSave = new Thread(this._tStart);
            this._tSave.Start();
        }

        /// <summary>
        /// Search stays disabled until LoadGrid finishes, so loads started from here cannot
        /// overlap.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.picLoading.Visible = true;
            this.btnSearch.Enabled = false;
            this._tReadStart = new ThreadStart(this.LoadGrid);
            this._tRead = new Thread(this._tReadStart);
            this._tRead.Start();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.lblReply.Text = this.txtSubject.Text = this.txtBody.Text = string.Empty;
            this.btnSend.Enabled = true;
            this.btnNew.Hide();
        }

        /// <summary>
        /// Releases the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the right-to-left, borderless form. The answered option starts checked and New
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.label2 = new Label();
            this.txtSubject = new TextBox();
            this.txtBody = new TextBox();
            this.label1 = new Label();
            this.dataGridView1 = new DataGridView();
            this.picLoading = new PictureBox();
            this.lblReply = new Label();
            this.rdoReplied = new RadioButton();
            this.rdoInProgress = new RadioButton();
            this.pnlBottom = new Panel();
            this.btnClose = new Button();
            this.btnSend = new Button();
            this.pnlTop = new Panel();
            this.pnlLeft = new Panel();
            this.pnlRight = new Panel();
            this.btnSearch = new Button();
            this.btnNew = new Button();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            ((ISupportInitialize) this.picLoading).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Location = new Point(591, 316);
            this.label2.Name = "label2";
            this.label2.Size = new Size(46, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "موضوع :";
            this.txtSubject.BorderStyle = BorderStyle.FixedSingle;
            this.txtSubject.Font = new Font(PublicOverProject.fonts.Families[0], 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSubject.Location = new Point(374, 312);
            this.txtSubject.MaxLength = 150;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(211, 24);
            this.txtSubject.TabIndex = 0;
            this.txtBody.BorderStyle = BorderStyle.FixedSingle;
            this.txtBody.Font = new Font(PublicOverProject.fonts.Families[0], 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBody.Location = new Point(374, 342);
            this.txtBody.MaxLength = 500;
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new Size(211, 126);
            this.txtBody.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(591, 346);
            this.label1.Name = "label1";
            this.label1.Size = new Size(31, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "پیام :";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 192);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(35, 49);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(619, 257);
            this.dataGridView1.TabIndex = 47;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.picLoading.Cursor = Cursors.Hand;
            this.picLoading.Image = Resources.loader;
            this.picLoading.Location = new Point(475, 35);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new Size(29, 27);
            this.picLoading.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picLoading.TabIndex = 48;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            this.lblReply.Location = new Point(35, 323);
            this.lblReply.Name = "lblReply";
            this.lblReply.Size = new Size(266, 145);
            this.lblReply.TabIndex = 46;
            this.rdoReplied.AutoSize = true;
            this.rdoReplied.Checked = true;
            this.rdoReplied.Location = new Point(558, 26);
            this.rdoReplied.Name = "rdoReplied";
            this.rdoReplied.Size = new Size(96, 17);
            this.rdoReplied.TabIndex = 49;
            this.rdoReplied.TabStop = true;
            this.rdoReplied.Text = "پاسخ داده شده";
            this.rdoReplied.UseVisualStyleBackColor = true;
            this.rdoInProgress.AutoSize = true;
            this.rdoInProgress.Location = new Point(461, 26);
            this.rdoInProgress.Name = "rdoInProgress";
            this.rdoInProgress.Size = new Size(91, 17);
            this.rdoInProgress.TabIndex = 49;
            this.rdoInProgress.Text = "در حال بررسی";
            this.rdoInProgress.UseVisualStyleBackColor = true;
            this.pnlBottom.BackColor = Color.FromArgb(153, 51, 102);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSend);
            this.pnlBottom.Controls.Add(this.picLoading);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(10, 479);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(656, 87);
            this.pnlBottom.TabIndex = 53;
            this.btnClose.BackColor = Color.FromArgb(118, 26, 72);
            this.btnClose.FlatAppearance.BorderColor = Color.White;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font(PublicOverProject.fonts.Families[0], 9f);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(6, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(57, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.button1_Click);
            this.btnSend.BackColor = Color.FromArgb(118, 26, 72);
            this.btnSend.FlatAppearance.BorderColor = Color.Silver;
            this.btnSend.FlatStyle = FlatStyle.Flat;
            this.btnSend.ForeColor = Color.White;
            this.btnSend.Location = new Point(510, 31);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(134, 34);
            this.btnSend.TabIndex = 21;
            this.btnSend.Text = "ارسال";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.pnlTop.BackColor = Color.FromArgb(153, 51, 102);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(10, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(656, 10);
            this.pnlTop.TabIndex = 52;
            this.pnlLeft.BackColor = Color.FromArgb(153, 51, 102);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(10, 566);
            this.pnlLeft.TabIndex = 51;
            this.pnlRight.BackColor = Color.FromArgb(153, 51, 102);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Location = new Point(666, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(10, 566);
            this.pnlRight.TabIndex = 50;
            this.btnSearch.FlatAppearance.BorderColor = Color.Silver;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Location = new Point(374, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(65, 28);
            this.btnSearch.TabIndex = 54;
            this.btnSearch.Text = "نمایش";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnNew.FlatAppearance.BorderColor = Color.Silver;
            this.btnNew.FlatStyle = FlatStyle.Flat;
            this.btnNew.Location = new Point(303, 445);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(65, 28);
            this.btnNew.TabIndex = 54;
            this.btnNew.Text = "پیام جدید";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(676, 566);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.rdoInProgress);
            this.Controls.Add(this.rdoReplied);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblReply);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.txtSubject);
            this.Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "ContactUs";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ارتباط با شرکت";
            this.Load += new EventHandler(this.ContactUs_Load);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            ((ISupportInitialize) this.picLoading).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
