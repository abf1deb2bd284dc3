/*
 * Shows one question from the local Question table and lets the user add it to an exam.
 * QuestionDetail_Load reads the question's row and shows either its text in the labels or its
 * question and answer pictures. btnSelect_Click asks for confirmation and starts SaveData on a
 * worker thread, which inserts the question-exam pair locally and then on the server. The form has
 * no border and is dragged with the mouse through itself or its coloured edge panels. _cmd and _ds
 * are shared by the load, by GetClassId and by SaveData, so each step rebuilds them before use.
 */
#pragma warning disable 612,618
#pragma warning disable 0168

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;


namespace NorteRel.Teaching
{
    public partial class QuestionDetail : Form
    {
        private readonly PublicClass _sqlins = new PublicClass();
        private DataSet _ds;
        private SqlCommand _cmd;
        private readonly string _idQuestion;
        private readonly string _idExam;
        private Thread _tSave;
        private Point _lastPoint;

        /// <summary>
        /// Both ids are kept as strings and are later bound as VarChar parameters or written into
        /// the server's values text.
        /// </summary>
        public QuestionDetail(string idQuestionPassed, string idExamPassed)
        {
            InitializeComponent();
            _idQuestion = idQuestionPassed;
            _idExam = idExamPassed;
        }

        private void QuestionDetail_Load(object sender, EventArgs e)
        {
            // Runtime colours from PublicClass replace the designer colours on the edge panels and
            // on every button in the bottom panel.
            pnlRight.BackColor = pnlLeft.BackColor = pnlBottom.BackColor = pnlTop.BackColor = PublicClass.TeacherPanelColor2Nd;
            foreach (var item in pnlBottom.Controls)
                if (item is Button)
                    ((Button) item).BackColor = PublicClass.TeacherButtonColor;

            try
            {
                //load question
                _cmd = new SqlCommand("SELECT * FROM Question WHERE id_question=@id_question");
                _cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = _idQuestion;
                _ds = _sqlins.Loadd(_cmd, "LoadQuestion", "local");
                // With no matching row, nothing is filled in and both labels and both pictures
                // stay visible but empty.
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    //view
                    if (_ds.Tables[0].Rows[0]["hasimage"].ToString().ToLower() != "true")
                    {
                        lblQuestion.Text = _ds.Tables[0].Rows[0]["question"].ToString();
                        lblResult.Text = _ds.Tables[0].Rows[0]["fullanswer"].ToString();
                        picAnswer.Hide();
                        picQuestion.Hide();
                    }
                    else
                    {
                        lblQuestion.Hide();
                        lblResult.Hide();
                        // The picture is requested only when a .jpg or .mor file named after the
                        // question id exists in the Question folder under the startup path.
                        if (File.Exists(Application.StartupPath + "\\Question\\" + _idQuestion + ".jpg") ||
                            File.Exists(Application.StartupPath + "\\Question\\" + _idQuestion + ".mor"))
                        {
                            picQuestion.Image = _sqlins.GetImageFromDir("question", _idQuestion + ".jpg");
                        }
                        //load answer
                        _cmd = new SqlCommand("SELECT * FROM Question_AnswerImage WHERE id_question=@id_question");
                        _cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = _idQuestion;
                        _ds = _sqlins.Loadd(_cmd, "LoadQuestion", "local");
                        // Rows[0] is read without a row check, so a question with no answer row
                        // throws here and the catch block shows the message.
                        if (File.Exists(Application.StartupPath + "\\Question\\" + _ds.Tables[0].Rows[0]["id_answer"] + ".jpg") ||
                            File.Exists(Application.StartupPath + "\\Question\\" + _ds.Tables[0].Rows[0]["id_answer"] + ".mor"))
                            picAnswer.Image = _sqlins.GetImageFromDir("question", _ds.Tables[0].Rows[0]["id_answer"] + ".jpg");
                    }
                }
            }
            catch (Exception ex)
            {
                _sqlins.MSG(ex.Message, '1');
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (_sqlins.MSG(" آیا برای افزودن این سوال به آزمون مطمئن هستید؟", 2) == DialogResult.Yes)
            {
                picLoad.Visible = true;
                // SaveData runs on its own thread while picLoad is shown, so the form stays
                // responsive during the database and server calls.
                _tSave = new Thread(SaveData);
                _tSave.Start();
            }
        }

        private void SaveData()
        {
            try
            {
                if (_sqlins.CheckInternet())
                {
                    // GetClassId overwrites _cmd and _ds, so it must run before the insert command
                    // below is built.
                    var idClass = GetClassId();
                    //send to local first
                    _cmd = new SqlCommand("INSERT INTO OnlineExam_Question (id_question, id_exam, " +
                                          "lastTimeModify) VALUES (@id_question, @id_exam, " +
                                          "@lastTimeModify)");
                    _cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = _idQuestion;
                    _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
                    _cmd.Parameters.Add("lastTimeModify", SqlDbType.VarChar).Value = DateTime.Now.ToCorrectTime(true);
                    var res = _sqlins.Executecommand(_cmd, "local");
                    // The server is contacted only when the local insert reports exactly "True".
                    if (res == "True")
                    {
                        //send to server
                        var values = string.Format("('{0}', '{1}', '{2}')", EscapeSql(_idQuestion), EscapeSql(_idExam),
                            DateTime.Now.ToCorrectTime(true));
                        values = "(id_question, id_exam, lastTimeModify) VALUES " + values;
                        res = _sqlins.SetTransactionInServer("ins", "OnlineExam_Question", string.Empty, values, false, idClass);

                        if (res.Contains("True"))
                        {
                            _sqlins.MSG(@" این سوال به آزمون افزوده شد", '1');
                            _sqlins.ClosingThisForm(this);
                        }
                        else
                        {
                            // 2627 is the SQL Server error number for a duplicate key, so the pair
                            // is reported as already added.
                            if (res.StartsWith("2627"))
                            {
                                _sqlins.MSG(@" این سوال قبلاً به آزمون اضافه شده است", '2');
                                _sqlins.ClosingThisForm(this);
                            }
                            else
                            {
                                // Other server errors are shown, and the form is not passed to
                                // ClosingThisForm.
                                _sqlins.MSG(res, '2');
                            }
                        }
                    }
                    else
                    {
                        //result if mssql that pk is exposured
                        if (res.StartsWith("2627"))
                        {
                            _sqlins.MSG(@" این سوال قبلاً به آزمون اضافه شده است", '2');
                            _sqlins.ClosingThisForm(this);
                        }
                    }
                }
                else
                {
                    _sqlins.MSG(Resources.errorInternet, '2');
                    _sqlins.ClosingThisForm(this);
                }
            }
            catch (Exception ex)
            {
                _sqlins.MSG(ex.Message, '2');
                _sqlins.ClosingThisForm(this);
            }
            // Reached on every path, including after the catch block, so the loading picture is
            // always hidden at the end.
            picLoad.PribemexVisible(false);
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote, e.g. a'b becomes a''b; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private string GetClassId()
        {
            //load id class
            _cmd = new SqlCommand("SELECT type FROM online_exam WHERE id_online_exam=@id_online_exam");
            _cmd.Parameters.Add("id_online_exam", SqlDbType.VarChar).Value = _idExam;
            _ds = _sqlins.Loadd(_cmd, "loadData", "local");
            // Returns the exam's type unless there is no row or the type is "p". For example "12"
            // gives "12", while "p" or a missing exam gives an empty string.
            return _ds.Tables[0].Rows.Count > 0 && _ds.Tables[0].Rows[0][0].ToString() != "p"
                ? _ds.Tables[0].Rows[0][0].ToString()
                : string.Empty;
        }

        private void QuestionDetail_MouseDown(object sender, MouseEventArgs e)
        {
            // The press point is in the sender's own coordinates, and the edge panels move with
            // the form, so the delta in MouseMove works for them too.
            _lastPoint = new Point(e.X, e.Y);
        }

        private void QuestionDetail_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Moves the form by how far the cursor has moved from the press point. A press at
            // (100, 5) and a move to (130, 8) shift the form 30 right and 3 down.
            Left += e.X - _lastPoint.X;
            Top += e.Y - _lastPoint.Y;
        }

        private void ShowImage(object sender, EventArgs e)
        {
            // Opens a non-modal viewer with the clicked picture's image and the current edge
            // colour, so several viewers can be open at once.
            var sI = new ShowImageForm(((PictureBox)sender).Image, pnlBottom.BackColor);
            sI.Show();
        }
    }
}
