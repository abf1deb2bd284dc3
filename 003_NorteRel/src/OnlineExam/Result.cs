/*
 * Shows one student's online exam result as a grid with one row per book and sends it to a web
 * service. On load, a local stored procedure's rows are folded into per-book counts of correct,
 * wrong and blank answers and a percentage, and then the exam's local sync flag is read. When the
 * form is opened from "mainpage" and the flag is unset, the rows are uploaded; otherwise a
 * background thread fetches scores from the web database into the last column. The load handler,
 * the upload and the fetch thread all use the _cmd and _ds fields, so each one reassigns them
 * before use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.OnlineExam
{
    public class Result : Form
    {
        /// <summary>
        /// Runs every local and web query for the form; the last argument of Loadd and
        /// Executecommand ("local" or "web") picks the target database.
        /// </summary>
        readonly Sqlcls _sqlIns = new Sqlcls();
        readonly talteTro.MeltanoWebServiceSoap _talteTro = new talteTro.MeltanoWebServiceSoapClient();
        readonly string _idExam;
        private SqlCommand _cmd;
        /// <summary>
        /// Holds the most recent query result only: the result load, the sync check and the
        /// background fetch each overwrite it in turn.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Cursor position inside the panel at mouse-down, used as the anchor when dragging the
        /// borderless form.
        /// </summary>
        private Point lastPoint;
        /// <summary>
        /// When this equals "mainpage", the load handler checks the sync flag and may upload; any
        /// other value starts the score fetch thread instead.
        /// </summary>
        private readonly string _formPass;
        /// <summary>
        /// When this equals "p", label1 gets the longer notice text.
        /// </summary>
        private readonly string _typee;
        private System.Threading.Thread _tCheckTaraz;
        private IContainer components;
        private DataGridView dataGridView1;
        private Panel pnlBottom;
        private Button btnClose;
        private Panel pnlTop;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Label label1;
        private Button btnSendData;
        private PictureBox picLoad;
        private Label label2;
        public Result(string idExam, string formPass, string typee)
        {
            _idExam = idExam;
            _formPass = formPass;
            _typee = typee;
            InitializeComponent();
        }

        private void Result_Load(object sender, EventArgs e)
        {
            // The stored procedure's rows are read by position: column 0 is the book, 1 a count, 2
            // a result code and 3 the book code.
            _cmd = new SqlCommand("onlineResult") {CommandType = CommandType.StoredProcedure};
            _cmd.Parameters.Add("idExam", SqlDbType.VarChar).Value = _idExam;
            _ds = _sqlIns.Loadd(_cmd, "LoadResult", "local");
            #region configDG
            dataGridView1.Columns.Add("col0", "ردیف");
            dataGridView1.Columns.Add("col1", "کتاب");
            dataGridView1.Columns.Add("col2", "تعداد سوال");
            dataGridView1.Columns.Add("col3", "درست");
            dataGridView1.Columns.Add("col4", "غلط");
            dataGridView1.Columns.Add("col5", "نزده");
            dataGridView1.Columns.Add("col6", "نمره خام");
            dataGridView1.Columns.Add("col7", "کدکتاب");
            dataGridView1.Columns.Add("col8", "تراز");
            dataGridView1.Columns[0].Width = 50;
            dataGridView1.Columns[1].Width = 100;
            dataGridView1.Columns[2].Width = 100;
            dataGridView1.Columns[3].Width = 50;
            dataGridView1.Columns[4].Width = 50;
            dataGridView1.Columns[5].Width = 50;
            dataGridView1.Columns[6].Width = 100;
            // Column 7 holds the book code; it is hidden, but SaveInWeb and CheckFortaraz use it
            // to match rows with the server.
            dataGridView1.Columns[8].Width = 100;
            dataGridView1.Columns[7].Visible = false;
            #endregion

            // This must run before the sync query below, because that query replaces _ds.
            ShowResultInGrid();
            if (_typee == "p")
            {
                label1.Text = "برای مشاهده ی نمره ی تراز و پاسخ ها باید تا پایان مهلت برگزاری آزمون صبر نمایید .";
            }
            else
            {
                label1.Text = "برای مشاهده ی پاسخ ها باید تا پایان مهلت برگزاری آزمون صبر نمایید .";
            }

            #region check sync for web

            _cmd = new SqlCommand("SELECT sync FROM Online_exam WHERE id_online_Exam=@id_online_Exam");
            _cmd.Parameters.Add("id_online_Exam", SqlDbType.VarChar).Value = _idExam;
            _ds = _sqlIns.Loadd(_cmd, "CheckSync", "local");
            picLoad.BringToFront();
            label1.SendToBack();
            if (_formPass == "mainpage")
            {
                label1.Show();
                // Uploads only when the stored sync value does not read as "True". SaveInWeb runs
                // here on the UI thread.
                if (_ds.Tables[0].Rows[0][0].ToString() != "True")
                {
                    SaveInWeb();
                }
            }
            else
            {
                // Start() passes null as the parameter, and CheckFortaraz ignores it.
                _tCheckTaraz = new System.Threading.Thread(CheckFortaraz);
                _tCheckTaraz.Start();
            }

            #endregion
        }

        /// <summary>
        /// Reads this student's result rows for the exam from the web database. If there is at
        /// least one row and the first row's tarazKol is not blank, the method shows that value in
        /// label1 and then copies each row's taraz into the grid row whose hidden book code equals
        /// idBook. The grid is updated inside Invoke. Any exception is swallowed, so a failed fetch
        /// leaves the grid unchanged.
        /// </summary>
        private void CheckFortaraz(object obj)
        {
            try
            {
                _cmd =
                    new SqlCommand(
                        "SELECT * FROM Online_exam_result WHERE id_Exam=@id_Exam AND id_student=@id_student");
                _cmd.Parameters.Add("id_Exam", SqlDbType.VarChar).Value = _idExam;
                _cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = Student.StudentId;
                _ds = _sqlIns.Loadd(_cmd, "CheckTaraz", "web");
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    string tarazKol = _ds.Tables[0].Rows[0]["tarazKol"].ToString().Trim();
                    if (tarazKol.Length > 0)
                    {
                        label1.PribemexVisible(true);
                        label1.PribemexSetStringText(" تراز کل : " + tarazKol);
                        Invoke((MethodInvoker)delegate
                        {
                            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                            {
                                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                                {
                                    if (_ds.Tables[0].Rows[i]["idBook"].ToString() == dataGridView1.Rows[j].Cells[7].Value.ToString())
                                    {
                                        dataGridView1.Rows[j].Cells[8].Value = _ds.Tables[0].Rows[i]["taraz"].ToString();
                                        // Only the first grid row with a matching book code gets
                                        // the value.
                                        break;
                                    }
                                }
                            }
                        });
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends each grid row to the web service as seven strings: student id, exam id, correct,
        /// wrong and blank counts, percentage and book code. A response of "true", or one
        /// containing the duplicate-key text, counts as success. Any other response adds a per-book
        /// line to the message.
        /// </summary>
        private void SaveInWeb()
        {
            try
            {
                // With no connection, the method restores the buttons and hides the loader before
                // returning, and the sync flag is left unset.
                if (!_sqlIns.CheckInternet())
                {
                    picLoad.PribemexVisible(false);
                    btnSendData.PribemexEnable(true);
                    btnClose.PribemexEnable(true);
                    _sqlIns.MSG(Resources.errorInternet, '2');
                    return;
                }

                var sb = new StringBuilder();
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string[] s = new string[7];
                    s[0] = Student.StudentId;
                    s[1] = _idExam;
                    int trueS = 0, falseS = 0, nonS = 0;
                    trueS += int.Parse(dataGridView1.Rows[i].Cells[3].Value.ToString());
                    s[2] = trueS.ToString();
                    falseS += int.Parse(dataGridView1.Rows[i].Cells[4].Value.ToString());
                    s[3] = falseS.ToString();
                    nonS += int.Parse(dataGridView1.Rows[i].Cells[5].Value.ToString());
                    s[4] = nonS.ToString();
                    // This uses the same formula as ShowResultInGrid. For example, 6 correct, 3
                    // wrong and 1 blank give (18-3)/30*100 = 50.00.
                    decimal trad = (trueS + falseS + nonS) > 0 ? decimal.Divide(trueS * 3 - falseS, (trueS + falseS + nonS) * 3) * 100 : 0;
                    trad = decimal.Round(trad, 2);
                    s[5] = trad.ToString();
                    s[6] = dataGridView1.Rows[i].Cells[7].Value.ToString();
                    var sd = _talteTro.SaveOnlineExamResult(s, _sqlIns.GetNewVerifyCode());

                    if (sd!="true"&&!sd.Contains("Cannot insert duplicate key"))
                    {
                        sb.AppendLine(" ارسال اطلاعات درس " + dataGridView1.Rows[i].Cells[1].Value + " با خطا روبرو شد، لطفاً مجددا سعی نمایید");
                    }
                }
                #region Update Sync
                // The flag is set after the loop whether or not some books reported an error.
                _cmd = new SqlCommand("UPDATE Online_exam SET sync='1' WHERE id_online_Exam=@id_online_Exam");
                _cmd.Parameters.Add("id_online_Exam", SqlDbType.VarChar).Value = _idExam;
                _sqlIns.Executecommand(_cmd, "local");
                #endregion
                if(sb.Length<=0)
                    _sqlIns.MSG("تمامی اطلاعات با موفقیت در سرور بارگزاری گردید",'1');
                else
                {
                    _sqlIns.MSG(sb.ToString(),'1');
                }
            }
            catch (Exception ex)
            {
                _sqlIns.MSG(ex.Message, '1');
            }
            // These lines run after both the success path and the catch block, so they undo what
            // btnSendData_Click disabled.
            btnSendData.PribemexEnable(true);
            btnClose.PribemexEnable(true);
            picLoad.PribemexVisible(false);
        }

        /// <summary>
        /// Builds one grid row each time column 0 differs from the previous row's value. Rows for a
        /// book must therefore be adjacent in the input; a book that comes back later starts a
        /// second grid row. Every cell starts at "0", so the int.Parse calls on counts always find
        /// a number.
        /// </summary>
        private void ShowResultInGrid()
        {

            #region show resul in grid

            string idBook = "";
            int rows = 0;
            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                if (_ds.Tables[0].Rows[i][0].ToString().Trim() != idBook)
                {
                    dataGridView1.Rows.Add();
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        dataGridView1.Rows[rows].Cells[j].Value = "0";
                    }
                    dataGridView1.Rows[rows].Cells[0].Value = rows + 1;
                    dataGridView1.Rows[rows].Cells[1].Value = idBook = _ds.Tables[0].Rows[i][0].ToString().Trim();
                    dataGridView1.Rows[rows].Cells[7].Value = _ds.Tables[0].Rows[i][3].ToString().Trim();
                    rows++;
                }
                var result = _ds.Tables[0].Rows[i][2].ToString().Trim();
                // The count is added to whichever tally the result code selects. For example,
                // input rows (A,2,"1") and (A,1,"0") give A 2 correct and 1 wrong.
                var count = int.Parse(_ds.Tables[0].Rows[i][1].ToString().Trim());
                // Codes 1 and 3 count as correct, 0 and 2 as wrong, and any other (5, 6, or no
                // result for a question never reached) as blank.
                if (result == "1" || result == "3")//true
                {
                    dataGridView1.Rows[rows - 1].Cells[3].Value = int.Parse(dataGridView1.Rows[rows - 1].Cells[3].Value.ToString()) + count;
                }
                else if (result == "0" || result == "2")//false
                {
                    dataGridView1.Rows[rows - 1].Cells[4].Value = int.Parse(dataGridView1.Rows[rows - 1].Cells[4].Value.ToString()) + count;
                }
                else//non
                {
                    dataGridView1.Rows[rows - 1].Cells[5].Value = int.Parse(dataGridView1.Rows[rows - 1].Cells[5].Value.ToString()) + count;
                }
            }

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                var t = int.Parse(dataGridView1.Rows[i].Cells[3].Value.ToString());
                var f = int.Parse(dataGridView1.Rows[i].Cells[4].Value.ToString());
                var n = int.Parse(dataGridView1.Rows[i].Cells[5].Value.ToString());
                var qs = t + f + n;
                dataGridView1.Rows[i].Cells[2].Value = qs;
                decimal trad = 0;
                if (qs > 0)
                {
                    // Each wrong answer cancels a third of a correct one. For example, 0 correct
                    // and 3 wrong give -3/9*100 = -33.33, so the value can be negative; with 0
                    // questions it stays 0.
                    trad = decimal.Divide(t * 3 - f, qs * 3) * 100;
                    trad = decimal.Round(trad, 2);
                }
                dataGridView1.Rows[i].Cells[6].Value = string.Format("{0}%", trad);
            }
            #endregion
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// The form moves by the cursor's offset from the anchor. This works because the panel
        /// moves with the form and the cursor stays near the same panel point.
        /// </summary>
        private void pnlBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Left += e.X - lastPoint.X;
            Top += e.Y - lastPoint.Y;
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column 6 is painted by hand as right-aligned text. Setting Handled stops the default
            // painting from drawing over it.
            if (e.ColumnIndex == 6 && e.RowIndex >= 0)
            {
                e.PaintBackground(e.CellBounds, true);
                TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.Right);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The upload runs off the UI thread. SaveInWeb re-enables the buttons and hides the loader
        /// when it finishes or fails.
        /// </summary>
        private void btnSendData_Click(object sender, EventArgs e)
        {
            picLoad.Show();
            btnSendData.Enabled = btnClose.Enabled = false;
            var t = new System.Threading.Thread(SaveInWeb);
            t.Start();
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
        /// Sets up a read-only grid without user-added rows, a bottom panel holding the loader,
        /// labels and buttons, and three thin edge panels. The form has no border, so all four
        /// panels are wired to the same drag handlers. label1 and picLoad start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingStyle = new DataGridViewCellStyle();
            dataGridView1 = new DataGridView();
            pnlBottom = new Panel();
            picLoad = new PictureBox();
            label2 = new Label();
            label1 = new Label();
            btnSendData = new Button();
            btnClose = new Button();
            pnlTop = new Panel();
            pnlLeft = new Panel();
            pnlRight = new Panel();
            ((ISupportInitialize)dataGridView1).BeginInit();
            pnlBottom.SuspendLayout();
            ((ISupportInitialize)picLoad).BeginInit();
            SuspendLayout();
            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.FromArgb(255, 255, 192);
            dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new Point(16, 16);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new Size(747, 427);
            dataGridView1.TabIndex = 3;
            dataGridView1.CellPainting += dataGridView1_CellPainting;
            // pnlBottom
            pnlBottom.BackColor = Color.FromArgb(4, 123, 136);
            pnlBottom.Controls.Add(picLoad);
            pnlBottom.Controls.Add(label2);
            pnlBottom.Controls.Add(label1);
            pnlBottom.Controls.Add(btnSendData);
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(10, 449);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(759, 101);
            pnlBottom.TabIndex = 67;
            pnlBottom.MouseDown += pnlBottom_MouseDown;
            pnlBottom.MouseMove += pnlBottom_MouseMove;
            // picLoad
            picLoad.Image = Resources.LeageLoad;
            picLoad.Location = new Point(443, 59);
            picLoad.Name = "picLoad";
            picLoad.Size = new Size(160, 24);
            picLoad.SizeMode = PictureBoxSizeMode.AutoSize;
            picLoad.TabIndex = 5;
            picLoad.TabStop = false;
            picLoad.Visible = false;
            // label2
            label2.Font = new Font(PublicOverProject.fonts.Families[0], 12f);
            label2.ForeColor = Color.White;
            label2.Location = new Point(81, 3);
            label2.Name = "label2";
            label2.Size = new Size(672, 24);
            label2.TabIndex = 4;
            label2.Text = "لطفاً جهت دریافت رتبه و نمره\u200Cی تراز ، بر روی دکمه\u200Cی \"ارسال کارنامه\" کلیک کنید";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // label1
            label1.Font = new Font(PublicOverProject.fonts.Families[0], 12f);
            label1.ForeColor = Color.White;
            label1.Location = new Point(81, 27);
            label1.Name = "label1";
            label1.Size = new Size(672, 24);
            label1.TabIndex = 4;
            label1.Text = "برای مشاهده ی نمره ی تراز و پاسخ ها باید تا پایان مهلت برگزاری آزمون صبر نمایید .";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            label1.Visible = false;
            // btnSendData
            btnSendData.BackColor = Color.FromArgb(0, 124, 138);
            btnSendData.FlatAppearance.BorderColor = Color.White;
            btnSendData.FlatStyle = FlatStyle.Flat;
            btnSendData.Font = new Font(PublicOverProject.fonts.Families[0], 9f);
            btnSendData.ForeColor = Color.White;
            btnSendData.Location = new Point(657, 55);
            btnSendData.Name = "btnSendData";
            btnSendData.Size = new Size(92, 34);
            btnSendData.TabIndex = 3;
            btnSendData.Text = "ارسال کارنامه";
            btnSendData.UseVisualStyleBackColor = false;
            btnSendData.Click += btnSendData_Click;
            // btnClose
            btnClose.BackColor = Color.FromArgb(0, 124, 138);
            btnClose.FlatAppearance.BorderColor = Color.White;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font(PublicOverProject.fonts.Families[0], 9f);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(22, 55);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(57, 34);
            btnClose.TabIndex = 3;
            btnClose.Text = "خروج";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // pnlTop
            pnlTop.BackColor = Color.FromArgb(4, 123, 136);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(10, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(759, 10);
            pnlTop.TabIndex = 66;
            pnlTop.MouseDown += pnlBottom_MouseDown;
            pnlTop.MouseMove += pnlBottom_MouseMove;
            // pnlLeft
            pnlLeft.BackColor = Color.FromArgb(4, 123, 136);
            pnlLeft.Dock = DockStyle.Left;
            pnlLeft.Location = new Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new Size(10, 550);
            pnlLeft.TabIndex = 65;
            pnlLeft.MouseDown += pnlBottom_MouseDown;
            pnlLeft.MouseMove += pnlBottom_MouseMove;
            // pnlRight
            pnlRight.BackColor = Color.FromArgb(4, 123, 136);
            pnlRight.Dock = DockStyle.Right;
            pnlRight.Location = new Point(769, 0);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new Size(10, 550);
            pnlRight.TabIndex = 64;
            pnlRight.MouseDown += pnlBottom_MouseDown;
            pnlRight.MouseMove += pnlBottom_MouseMove;
            // Result
            AutoScaleDimensions = new SizeF(6f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(779, 550);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            Controls.Add(pnlLeft);
            Controls.Add(pnlRight);
            Controls.Add(dataGridView1);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            Name = "Result";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نمایش نتیجه آزمون";
            Load += Result_Load;
            ((ISupportInitialize)dataGridView1).EndInit();
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ((ISupportInitialize)picLoad).EndInit();
            ResumeLayout(false);
        }

    }
}
