/*
 * Runs one online exam in a form: it reads the exam's questions from the local database, shows
 * them one at a time, writes each chosen option or flag back to OnlineExam_Question, and moves to
 * a summary panel or the Result dialog when the exam ends. On load, CreateAnswerSheet builds one
 * sheet row per question, InitializePage builds the book list and reads the total time, and
 * LoadQuestion picks the question to show under the current filter. Next and the answer-sheet
 * cells save answers to the database, and Next and Back then call LoadQuestion again, which
 * restores any stored answer onto the controls. Most queries reuse the shared _cmd and _ds fields.
 * A one-second timer counts down from _totalTime against _timeStart, and time spent on the summary
 * is measured by a stopwatch and added back when the user returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using NorteRel.Classes;
using System.IO;

using System.Drawing;
using NorteRel.Properties;
using System.Diagnostics;

namespace NorteRel.OnlineExam
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Every database read and write in the form goes through this instance's Loadd or
        /// Executecommand, always with the "local" argument.
        /// </summary>
        readonly Sqlcls _sqlins = new Sqlcls();
        /// <summary>
        /// Shared scratch command and result set that most methods overwrite, so a method reading
        /// _ds after calling another sees only the latest query's table.
        /// </summary>
        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// _totalTime is the exam length in seconds; _countQuestion and _countInSection both come
        /// from the header's coutQuestion; _currentQuestion becomes a position that LoadQuestion
        /// compares against _countInSection.
        /// </summary>
        private int _totalTime, _countQuestion, _countInSection, _currentQuestion, _eachTestTime;
        private readonly string _idExam;
        /// <summary>
        /// _conditionParam is the filter LoadQuestion applies: "all", one or more result codes such
        /// as "5", "6" or "2,3", the empty string for unanswered, or a question id to jump to.
        /// _answerOption holds the shown question's correct choice for grading, and Back restores
        /// _conditionTemp as the filter.
        /// </summary>
        private string _idQuestion, _answerOption , _conditionParam = "all", _conditionTemp = "all";
        /// <summary>
        /// Countdown origin; moved later by the time spent on the summary panel so that time is not
        /// charged.
        /// </summary>
        private DateTime _timeStart;
        /// <summary>
        /// Measures how long the summary is open; it is created in ShowSummary, and the buttons
        /// that stop it live on the summary panel.
        /// </summary>
        private Stopwatch _sp;
        /// <summary>
        /// _stopExam blocks answering and the countdown, _timesUp keeps the summary buttons from
        /// resuming, and _showAnswer is review mode, where Next only stamps the time and the flag
        /// buttons stay disabled.
        /// </summary>
        private bool _stopExam , _timesUp, _showAnswer;
        /// <summary>
        /// When the exam is already ended, true colors the answer sheet for review instead of
        /// opening the Result dialog.
        /// </summary>
        private readonly bool _showExamInfo;
        /// <summary>
        /// Exam type: "p" reads the header from the OnlineExamHeader stored procedure and any other
        /// value from an inline query; it is also passed on to Result.
        /// </summary>
        private string _typee;
        /// <summary>
        /// Cursor for LoadQuestion: after it shows the k-th matching row (counting from 0) it holds
        /// k + 1, and DefaultFilter resets it to 0.
        /// </summary>
        private int froiAll;
        /// <summary>
        /// Stores the exam id and flags only; nothing is read from the database until the Load
        /// event.
        /// </summary>
        public MainPage(string idExamPassed, bool showExamInfoPasses , string typee)
        {
            _idExam = idExamPassed;
            _showExamInfo = showExamInfoPasses;
            InitializeComponent();
            _typee = typee;
        }
        /// <summary>
        /// The order matters: sheet rows must exist before InitializePage paints saved answers into
        /// them and before LoadQuestion marks the current question's choice.
        /// </summary>
        private void MainPage_Load(object sender, EventArgs e)
        {
              this.Width = 1130;
            lblTime.Text = lblTitle.Text = lblPageNo.Text = string.Empty;
            // timer1_Tick subtracts the time elapsed since this moment from _totalTime.
            _timeStart = DateTime.Now; 
            CreateAnswerSheet();
            InitializePage(false);
            LoadQuestion(false);
        }
        /// <summary>
        /// Builds the book list and reads the exam header. With hasValue false (first load) it sets
        /// the title, the question counts and _totalTime; with true it keeps the running _totalTime
        /// so the clock does not restart. It ends by painting saved answers into the sheet.
        /// </summary>
        private void InitializePage(bool hasValue)
        {
 
            // One row per book in the exam with its question count, ordered by Book.tartib, the
            // same ordering the answer sheet and LoadQuestion use.
            _cmd = new SqlCommand("SELECT count(*) as countQuestion, Book.id_book, Book.name FROM Book_Lesson INNER JOIN Book ON Book_Lesson.id_book = Book.id_book INNER JOIN Book_Lesson_Part ON Book_Lesson.id_lesson = Book_Lesson_Part.id_lesson INNER JOIN Question ON Book_Lesson_Part.id_part = Question.id_part INNER JOIN OnlineExam_Question ON Question.id_question = OnlineExam_Question.id_question  where id_Exam=@id_Exam group by Book.id_book, Book.name ,Book.tartib order by Book.tartib ");
            _cmd.Parameters.Add("id_Exam", SqlDbType.VarChar).Value = _idExam;
            _ds = _sqlins.Loadd(_cmd, "LoadExamsTime", "local");

            // Labels stack 30 pixels apart from y = 10, so the first three books sit at 10, 40 and
            // 70.
            int top = 10;
            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                // AccessibleName carries the book id that lblBook_Click queries by.
                var lbl = new DevComponents.DotNetBar.LabelX()
                { Text = string.Format("{0} ({1} سوال)", _ds.Tables[0].Rows[i]["name"], _ds.Tables[0].Rows[i]["countQuestion"]),
                  Top = top,
                    Cursor = Cursors.Hand,
                    AccessibleName =_ds.Tables[0].Rows[i]["id_book"].ToString(),
                    Height = 25,
                    Width = pnlQuestionList.Width - 10,
                    Left = 5,
                    ForeColor = Color.Black,
                   
                };
                lbl.Click += lblBook_Click;
                top += 30;
                pnlQuestionList.Controls.Add(lbl);
            }


            // Both branches are read below through the columns coutQuestion, allq and name of the
            // first row; DataRow lookup by name ignores case, so allq finds AllQ.
            if (_typee == "p")
            {
                #region practis
               
                _cmd = new SqlCommand("OnlineExamHeader")
                {
                    CommandType = CommandType.StoredProcedure
                };
                _cmd.Parameters.Add("idexam", SqlDbType.VarChar).Value = _idExam;
                _ds = _sqlins.Loadd(_cmd, "LoadExamsTime", "local");
                #endregion
            }
            else
            {
                #region eqtehadi
                // Counts the exam's questions and sums each question's book timeEachTest into
                // AllQ, which the code below treats as seconds.
                _cmd = new SqlCommand("SELECT COUNT(Online_exam.id_online_Exam) AS coutQuestion, Online_exam.name, SUM(Book.timeEachTest) AS AllQ FROM OnlineExam_Question INNER JOIN  Online_exam ON OnlineExam_Question.id_exam = Online_exam.id_online_Exam INNER JOIN  Question ON OnlineExam_Question.id_question = Question.id_question INNER JOIN   Book_Lesson_Part ON Question.id_part = Book_Lesson_Part.id_part INNER JOIN Book_Lesson INNER JOIN   Book ON Book_Lesson.id_book = Book.id_book ON Book_Lesson_Part.id_lesson = Book_Lesson.id_lesson WHERE        (Online_exam.id_online_Exam = @id_online_Exam) GROUP BY Online_exam.name, Online_exam.id_online_Exam");
                _cmd.Parameters.Add("id_online_Exam", SqlDbType.VarChar).Value = _idExam;
                _ds = _sqlins.Loadd(_cmd, "LoadExamsTime", "local");
                #endregion
            }
            // Stays "0" when hasValue is true or the header is empty; _totalTime is then not taken
            // from it.
            var timeEachHardness = "0";
                if (!hasValue && _ds.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToInt16 throws OverflowException above 32767, and a NULL allq gives
                    // an empty string that makes int.Parse below throw FormatException.
                    _countQuestion = Convert.ToInt16(_ds.Tables[0].Rows[0]["coutQuestion"].ToString());
                    timeEachHardness = _ds.Tables[0].Rows[0]["allq"].ToString();
                    
                    // Loading total time of exam 
                    string hour = (int.Parse(timeEachHardness) / 60 / 60).ToString();
                    // For example, 3725 gives hour 1, then minute = (3725 − 3600) / 60 = 2 whole
                    // minutes, and second = 3725 − 3600 − 120 = 5 seconds left over.
                    string minute = ((((int.Parse(timeEachHardness) - int.Parse(hour) * 60 * 60) / 60 )).ToString());
                    string second = (((int.Parse(timeEachHardness) -( int.Parse(hour) * 60 *60) - (( int.Parse(minute) * 60 ))))).ToString(); 
                    string strTime = string.Empty ;
                    // Zero parts are left out: 5400 seconds gives hour 1, minute 30 and second 0,
                    // so only the hour and minute parts appear.
                    if (hour != "0")
                    {
                        strTime += string.Format(" {0} ساعت و ", hour);
                    }
                    if (minute != "0")
                    {
                        strTime += string.Format(" {0} دقیقه و " ,minute);
                    }
                    if (second != "0")
                    {
                        strTime += string.Format(" {0} ثانیه و " , second);
                    }
                    if (strTime.Length > 0)
                    {
                        // Drops the last two characters, the trailing joining word and its space
                        // after the final part; an all-zero time leaves the string empty and skips
                        // this.
                        strTime = strTime.Substring(0, strTime.Length - 2);
                    }
                lblTitle.Text = string.Format(" {0} زمان آزمون {1}",
                _ds.Tables[0].Rows[0]["name"], strTime);
            }
                // An empty header means no questions: no time or counts are set, and the question
                // label shows a no-questions message instead.
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    _totalTime = hasValue ? _totalTime : int.Parse(timeEachHardness);
                    _countInSection = Convert.ToInt16(_ds.Tables[0].Rows[0]["coutQuestion"].ToString());
                    // Reloads _ds with the exam's questions to paint saved answers, so after this
                    // _ds no longer holds the header.
                    ShowAnswerInAsnwerSheet();
                }
                else
                {
                    lblQuesion.Text = "سوالی برای نمایش وجود ندارد";
                }
       
        }

        /// <summary>
        /// Jumps to the first question of the clicked book by putting that question's id into
        /// _conditionParam, which LoadQuestion treats as a jump rather than a result filter.
        /// </summary>
        private void lblBook_Click(object sender, EventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.LabelX obj = (DevComponents.DotNetBar.LabelX)sender;
                SqlCommand cmd2 = new SqlCommand("SELECT OnlineExam_Question.id_question, Book.id_book FROM Book_Lesson INNER JOIN Book ON Book_Lesson.id_book = Book.id_book INNER JOIN Book_Lesson_Part ON Book_Lesson.id_lesson = Book_Lesson_Part.id_lesson INNER JOIN Question ON Book_Lesson_Part.id_part = Question.id_part INNER JOIN OnlineExam_Question ON Question.id_question = OnlineExam_Question.id_question WHERE  Book.id_book=@id_book AND  id_exam=@id_exam");
                cmd2.Parameters.Add("id_book", SqlDbType.VarChar).Value = obj.AccessibleName;
                cmd2.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
                var ds2 = _sqlins.Loadd(cmd2, "LoadTopQuestion", "local");
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    // Resets froiAll to 0 and the filter icons so LoadQuestion starts its search
                    // from the first row; _conditionTemp becomes "all" so that Back returns to the
                    // unfiltered list.
                    DefaultFilter();
                    _conditionTemp = "all";
                    // A book with no rows in ds2 throws here, and the empty catch below turns the
                    // click into a no-op.
                    _conditionParam = ds2.Tables[0].Rows[0]["id_question"].ToString();
                    // Clearing _stopExam lets LoadQuestion leave the stopped or summary state and
                    // show the question.
                    _stopExam = false;
                    LoadQuestion();
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Creates one sheet row per exam question in Book.tartib order; sheet row i (from 1) and
        /// lblPageNo both refer to the i-th row of this ordering.
        /// </summary>
        private void CreateAnswerSheet()
        {

            string query = "SELECT OnlineExam_Question.* FROM Book_Lesson INNER JOIN Book ON Book_Lesson.id_book = Book.id_book INNER JOIN Book_Lesson_Part ON Book_Lesson.id_lesson = Book_Lesson_Part.id_lesson INNER JOIN Question ON Book_Lesson_Part.id_part = Question.id_part INNER JOIN ";
            query += "OnlineExam_Question ON Question.id_question = OnlineExam_Question.id_question WHERE (OnlineExam_Question.id_exam = @id_exam) ORDER BY book.tartib";
            _cmd = new SqlCommand(query);
            _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
            var ds = _sqlins.Loadd(_cmd, "LoadQuestion", "local");
            var arrayQuestion = new string[ds.Tables[0].Rows.Count];
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // The first column of each OnlineExam_Question row is handed to CreateLabel in
                // list order.
                arrayQuestion[i] = ds.Tables[0].Rows[i][0].ToString();
            }
            // This background is the empty-cell color that SetAnserInAnswerSheet and
            // answerSheet1_ClickLabel compare against and reset to.
            answerSheet1.CreateLabel(ds.Tables[0].Rows.Count, Color.FromArgb(221, 236, 253), arrayQuestion);
        }
        /// <summary>
        /// Paints each saved answer on its sheet row at the studentAnswer column. While the exam
        /// runs every answer is black; once _stopExam is set, results 1 and 3 are green and 0 and 2
        /// red. Rows with result 5, 6 or NULL are left unpainted.
        /// </summary>
        private void ShowAnswerInAsnwerSheet()
        {
            string query = "SELECT OnlineExam_Question.* FROM Book_Lesson INNER JOIN Book ON Book_Lesson.id_book = Book.id_book INNER JOIN Book_Lesson_Part ON Book_Lesson.id_lesson = Book_Lesson_Part.id_lesson INNER JOIN Question ON Book_Lesson_Part.id_part = Question.id_part INNER JOIN ";
            query += "OnlineExam_Question ON Question.id_question = OnlineExam_Question.id_question WHERE (OnlineExam_Question.id_exam = @id_exam) ORDER BY book.tartib";
            _cmd = new SqlCommand(query);
            _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
            _ds = _sqlins.Loadd(_cmd, "LoadAnswers", "local");
            Color y, n;
            if (!_stopExam)
            {
                n = y = Color.Black;
            }
            else
            {
                y = Color.Green;
                n = Color.Red;
            }
            for (int i = 1; i <= _ds.Tables[0].Rows.Count; i++)
            {
                // username holds the studentAnswer value, an option from 1 to 4 for results 0 to
                // 3.
                var username = _ds.Tables[0].Rows[i - 1]["studentAnswer"].ToString().ToLower();
                var result = _ds.Tables[0].Rows[i - 1]["result"].ToString().ToLower();
                if (result == "1" || result == "3")
                {
                    answerSheet1.setColor(i, int.Parse(username), y);
                }
                else if (result == "0" || result == "2")
                {
                    answerSheet1.setColor(i, int.Parse(username), n);
                }
            }
        }
        /// <summary>
        /// Finds the question to show under _conditionParam, then loads its text, picture and saved
        /// answer and sets the page number; loadprevious steps back one match instead of forward.
        /// In review mode it skips the exam-ended check, and when stopped outside review it only
        /// routes to the summary or result.
        /// </summary>
        private void LoadQuestion(bool loadprevious = false)
        {

            try
            {
                if (!_stopExam || _showAnswer)
                {
                    if (!_showAnswer)
                    {
                        // An exam already marked ended switches to review: with _showExamInfo
                        // false the Result dialog opens, otherwise the sheet is painted green and
                        // red.
                        _cmd = new SqlCommand("SELECT examEnd FROM Online_exam WHERE id_online_Exam=@id_exam");
                        _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
                        _ds = _sqlins.Loadd(_cmd, "checkEnd", "local");
                        if (_ds.Tables[0].Rows[0][0].ToString() == "1")
                        {
                            _stopExam = _showAnswer = true;
                            if (!_showExamInfo)
                            {
                                ShowResult();
                            }
                            else
                            {
                                ShowAnswerInAsnwerSheet();
                            }
                            return;
                        }

                    }
                    // Same ordering as the answer sheet, so indexShow into this table plus 1 is
                    // the sheet row.
                    _cmd = new SqlCommand("SELECT OnlineExam_Question.id_question, OnlineExam_Question.Result, Book.name FROM Book_Lesson_Part AS Book_Lesson_Part_1 INNER JOIN Book_Lesson ON Book_Lesson_Part_1.id_lesson = Book_Lesson.id_lesson INNER JOIN Book ON Book_Lesson.id_book = Book.id_book INNER JOIN " +
                                          "  Question ON Book_Lesson_Part_1.id_part = Question.id_part INNER JOIN OnlineExam_Question ON Question.id_question = OnlineExam_Question.id_question WHERE (OnlineExam_Question.id_exam = @id_exam) ORDER BY Book.tartib");
                    _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
                    _ds = _sqlins.Loadd(_cmd, "LoadIdQuestion", "local");
                    int indexShow = 0;
                    int counter = 0;
                    if (loadprevious)
                    {
                        // froiAll points one past the match on screen, so subtracting 2 picks the
                        // previous match: showing the third match leaves froiAll at 3, Back sets
                        // it to 1, the loop shows the second match and froiAll becomes 2 again.
                        froiAll -= 2;
                    }
                    int TempCounter = 0;
                    for (; TempCounter < _ds.Tables[0].Rows.Count; TempCounter++)
                    {
                        // Filters shorter than five characters ("all", "5", "6", "2,3", "") select
                        // rows by result; longer values are taken as a question id.
                        if (_conditionParam.Length < 5)
                        {
                            // The empty filter matches only rows whose result is empty or NULL
                            // (DBNull.ToString() is empty). Every string contains the empty
                            // string, so an empty result matches no other filter.
                            string rowResult = _ds.Tables[0].Rows[TempCounter]["result"].ToString();
                            // Contains lets one filter hold several codes, so "2,3" matches
                            // results 2 and 3; counter counts matches so that the froiAll-th match
                            // (from 0) is the one shown.
                            if ((_conditionParam.Contains(rowResult) && (rowResult.Length > 0 || _conditionParam.Length == 0)) || _conditionParam.Trim() == "all")
                            {
                                if (counter == froiAll)
                                {
                                    indexShow = TempCounter;
                                    froiAll++;
                                    break;
                                }
                                counter++;
                            }
                        }
                        else
                        {
                            // Id jump: the first time (froiAll 0) it shows the matching row and
                            // sets froiAll past it; later calls with the same id show row froiAll
                            // of the unfiltered list and advance, so Next walks on in plain order
                            // from the jumped-to question.
                            if (_conditionParam == _ds.Tables[0].Rows[TempCounter]["id_question"].ToString())
                            {
                                if (froiAll != 0)
                                {
                                    indexShow = froiAll;
                                    froiAll++;
                                    break;
                                }
                                indexShow = TempCounter;
                                froiAll = TempCounter + 1;
                                break;
                            }
                        }
                    }
                    // The row index where the loop stopped, or the row count when nothing matched;
                    // the step below turns it into a position.
                    _currentQuestion = TempCounter;
              
                    // indexShow 0 with TempCounter past 0 means the loop ran out without a match,
                    // since a match at row 0 leaves TempCounter at 0. Filter "6" with no row of
                    // result 6 runs through every row, so the no-questions message and the summary
                    // appear.
                    if (indexShow == 0 && TempCounter > indexShow)
                    {
                        _sqlins.MSG(" در بخش انتخاب شده سوالی وجود ندارد", '1');
                        ShowSummary();return;
                    }
                    // Covers an exam with no rows and an id jump whose froiAll has moved past the
                    // last row.
                    if (_ds.Tables[0].Rows.Count == 0 || indexShow >= _ds.Tables[0].Rows.Count)
                    {
                        if (_conditionParam.ToLower().Contains("result"))
                        {
                            _stopExam = true; 
                            ShowSummaryOrResult();
                        }
                        else
                        {
                            _sqlins.MSG(" در بخش انتخاب شده سوالی وجود ندارد", '1');
                            ShowSummary();
                            return;
                        }
                    }
                    // Radio buttons are cleared here and the flag states reset to Gray below,
                    // before GetAnswerIfItHas restores the saved choice.
                    rdoOption1.Checked = rdoOption2.Checked = rdoOption3.Checked = rdoOption4.Checked = false;
                    _idQuestion = _ds.Tables[0].Rows[indexShow][0].ToString();
                    // A 1-based row in the full ordered list, which SetAnserInAnswerSheet parses
                    // back to find the sheet row.
                    lblPageNo.Text = (indexShow + 1).ToString();
                    _cmd = new SqlCommand("SELECT * FROM Question WHERE id_question = @id_question");
                    _cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = _idQuestion;
                    _ds = _sqlins.Loadd(_cmd, "LoadQuestion", "local");
                    if (_ds.Tables[0].Rows.Count > 0)
                    {
                        lblQuesion.Text = _ds.Tables[0].Rows[0]["question"].ToString() ;

                        // A dir of "0" or empty shows the text right to left; any other value
                        // shows it left to right.
                        if (_ds.Tables[0].Rows[0]["dir"].ToString() == "0" || _ds.Tables[0].Rows[0]["dir"].ToString().Length <= 0)
                        {
                            lblQuesion.RightToLeft = RightToLeft.Yes;
                        }
                        else
                        {
                            lblQuesion.RightToLeft = RightToLeft.No;
                        }
                      
                        // The flag buttons must be enabled before GetAnswerIfItHas, because
                        // Button.PerformClick raises Click only when the button can be selected.
                        btnSetExclam.Enabled = btnSetO.Enabled = btnSetX.Enabled = true;
                        btnSetO.AccessibleDescription = btnSetExclam.AccessibleDescription = btnSetX.AccessibleDescription = "Gray";
                        GetAnswerIfItHas(_idQuestion);
                        // _ds still holds the Question row, since GetAnswerIfItHas uses its own
                        // DataSet; SetResult grades against this value.
                        _answerOption = _ds.Tables[0].Rows[0]["AnswerChoise"].ToString();
                        
                        // A .jpg or .mor file named by the question id in the Question folder
                        // under the program directory shows the picture box.
                        if (File.Exists(Application.StartupPath + @"\Question\" + _idQuestion + ".jpg") ||
                            File.Exists(Application.StartupPath + @"\Question\" + _idQuestion + ".mor"))
                        {
                            picQuestion.Visible = true;
                            picQuestion.Image = _sqlins.GetImageFromDir("Question", _idQuestion + ".jpg");
                        }
                        else
                        {
                            picQuestion.Visible = false;
                        }
                        // Forward moves add one and Back subtracts one; a value past
                        // _countInSection is clamped and the summary or result is shown.
                        if (!loadprevious)
                        {
                            _currentQuestion++;

                        }
                        else
                        {
                            _currentQuestion--;
                        }

                      
                        if (_currentQuestion > _countInSection)
                        {
                            _currentQuestion = _countInSection;
                            ShowSummaryOrResult();
                            _stopExam = true;
                        }
                        lblPageNo.Text = (indexShow + 1).ToString();

                        // In review mode the flag buttons stay visible but disabled.
                        btnSetExclam.Enabled = btnSetO.Enabled = btnSetX.Enabled = !_showAnswer;

                    }
                    else
                    {
                        // A question id with no Question row stops the exam and goes to the
                        // summary or result.
                        _stopExam = true;
                        ShowSummaryOrResult();
                    }
                }
                else
                {
                    // Stopped outside review mode, so no question is loaded.
                    ShowSummaryOrResult();
                }
            }
            catch (Exception ex)
            {
                // Errors, such as a stored answer that fails to parse, are shown as a message
                // rather than rethrown.
                _sqlins.MSG(" Load Question : " + ex.Message, '1');
            }
        }
        /// <summary>
        /// Index 0 resets rows 1 to _countQuestion to black; any other index marks only that row
        /// red.
        /// </summary>
        private void ChangeIndexColor(int index)
        {
            if (index == 0)
            {
                for (int i = 1; i <= _countQuestion; i++)
                {
                    answerSheet1.SetIndexColor(i, Color.Black);
                }
            }
            else
            {
                answerSheet1.SetIndexColor(index, Color.Red);
            }
        }
        /// <summary>
        /// Makes answerOption the only black cell of the current page's sheet row after resetting
        /// options 1 to 4 to the empty color. It is skipped in review mode and for code 8 (Back),
        /// which records nothing; for codes 5 and 6 the four option cells are cleared and column 5
        /// or 6 is passed to setColor.
        /// </summary>
        private void SetAnserInAnswerSheet(int answerOption)
        {
            if (!_showAnswer && answerOption != 8)
            {
                answerSheet1.setColor(int.Parse(lblPageNo.Text), 1,
                            Color.FromArgb(221, 236, 253));
                answerSheet1.setColor(int.Parse(lblPageNo.Text), 2,
                           Color.FromArgb(221, 236, 253));
                answerSheet1.setColor(int.Parse(lblPageNo.Text), 3,
                           Color.FromArgb(221, 236, 253));
                answerSheet1.setColor(int.Parse(lblPageNo.Text), 4,
                            Color.FromArgb(221, 236, 253));
                answerSheet1.setColor(int.Parse(lblPageNo.Text), answerOption,
                            Color.Black);
            }
        }
        /// <summary>
        /// Restores a stored answer onto the controls: options 1 to 4 check the matching radio, 5
        /// and 6 click the O or X flag, and results 2 or 3 click the doubt flag. Clicks go through
        /// btnSetX_Click, which turns a Gray button Green, so every description is set to Gray
        /// first to make each click select rather than deselect.
        /// </summary>
        private void GetAnswerIfItHas(string idQuestion)
        {
            _cmd = new SqlCommand("SELECT studentAnswer, result FROM OnlineExam_Question WHERE id_question=@id_question AND id_exam=@id_exam");
            _cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = idQuestion;
            _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
            DataSet ds = _sqlins.Loadd(_cmd, "GetAnswer", "local");
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0].ToString().Length > 0)
                {
                    // A non-numeric studentAnswer throws here and is reported by LoadQuestion's
                    // catch.
                    int e = int.Parse(ds.Tables[0].Rows[0][0].ToString());

                    btnSetO.AccessibleDescription = btnSetExclam.AccessibleDescription = btnSetX.AccessibleDescription = "Gray";
                    SetAnserInAnswerSheet(e);
                    switch (e)
                    {
                        case 1:
                            {
                                rdoOption1.Checked = true;
                                break;
                            }
                        case 2:
                            {
                                rdoOption2.Checked = true;
                                break;
                            }
                        case 3:
                            {
                                rdoOption3.Checked = true;
                                break;
                            }
                        case 4:
                            {
                                rdoOption4.Checked = true;
                                break;
                            }
                        case 5:
                            {
                                btnSetO.PerformClick();
                                break;
                            }
                        case 6:
                            {
                                btnSetX.PerformClick();
                                break;
                            }
                    }
                    // The doubt flag is clicked after the radio is set; btnSetX_Click leaves the
                    // radios alone for the "E" button, so both stay selected.
                    string resultt = ds.Tables[0].Rows[0][1].ToString();
                    if (resultt == "2" || resultt == "3")
                    {
                        btnSetExclam.PerformClick();
                    }
                }
            }
        }
        /// <summary>
        /// Reads examEnd from the database rather than relying on _stopExam: "1" opens the Result
        /// dialog, anything else the summary.
        /// </summary>
        private void ShowSummaryOrResult()
        {
            _cmd = new SqlCommand("SELECT examEnd FROM Online_exam WHERE id_online_Exam=@id_exam");
            _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
            _ds = _sqlins.Loadd(_cmd, "checkEnd", "local");
            if (_ds.Tables[0].Rows[0][0].ToString() == "1")
            {
                ShowResult();
            }
            else
            {
                ShowSummary();
            }
        }

        /// <summary>
        /// Shows the summary in the question panel's place and starts a fresh stopwatch whose
        /// elapsed time the summary buttons later add back to the countdown. Counts come from
        /// grouping results: 5 is need-time, 6 not-known and NULL unanswered.
        /// </summary>
        private void ShowSummary()
        {
            _sp = new Stopwatch();
            _sp.Start();
            pnlQuestion.Visible = false;
            pnlSummary.Visible = true;
            pnlSummary.Location = pnlQuestion.Location;
            lblNeedTimeSummary.Text = " تعداد سوالاتی که برای حل آن نیاز به زمان دارید : 0";
            lblNotKnewSummary.Text = " تعداد سوالاتی که بلد نبوده اید : 0";
            
            int noAnswerCount = 0;
            int notKnewCount = 0;
            _cmd = new SqlCommand("SELECT result, COUNT(*) FROM OnlineExam_Question WHERE id_exam=@id_exam GROUP BY result ");
            _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
            _ds = _sqlins.Loadd(_cmd, "LoadSummary", "local");
            if (_ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
                    if (_ds.Tables[0].Rows[i][0].ToString() == "5")
                    {
                        lblNeedTimeSummary.Text = string.Format(" تعداد سوالاتی که برای حل آن نیاز به زمان دارید : {0}",
                       _ds.Tables[0].Rows[i][1]);
                    }
                    else if (_ds.Tables[0].Rows[i][0].ToString() == "6")
                    {
                        lblNotKnewSummary.Text = string.Format(" تعداد سوالاتی که بلد نبوده اید : {0}",
                      _ds.Tables[0].Rows[i][1]);
                        notKnewCount = int.Parse(_ds.Tables[0].Rows[i][1].ToString()); 
                    }
                    else if ( _ds.Tables[0].Rows[i][0].ToString().Length == 0)
                    {
                        noAnswerCount = int.Parse(_ds.Tables[0].Rows[i][1].ToString());
                    }
                }
                // Answered is _countQuestion minus unanswered and not-known, so questions marked 5
                // still count: 40 questions with 8 NULL and 3 marked 6 give 29.
                lblAnsweredSummary.Text = string.Format(" تعداد سوالاتی که پاسخ داده شده : {0}",
                      _countQuestion - noAnswerCount - notKnewCount);
            }
           
        }

        /// <summary>
        /// Saves the current question's answer and moves on. Result codes written: 1 correct, 3
        /// correct with the doubt flag, 0 wrong, 2 wrong with the doubt flag, 5 time-consuming, 6
        /// not known; the sheet painting, the summary and final scoring read these same codes. Code
        /// 7 (review) only stamps the time, and 8 (Back) writes nothing.
        /// </summary>
        private void SetResult(string choise)
        {
            _cmd = new SqlCommand("UPDATE OnlineExam_Question SET studentanswer=@studentanswer, result=@result, lasttimemodify=@lasttimemodify WHERE id_question=@id_question AND id_exam=@id_exam");
            bool isback = false;
            if (choise == "6" || choise == "5")
            {
                _cmd.Parameters.Add("result", SqlDbType.Int).Value = choise;
                _cmd.Parameters.Add("studentanswer", SqlDbType.Int).Value = choise; 
            }
            else if (choise == _answerOption)
            {
                // picNext_Click resets only the button images before this, so the doubt flag's
                // Green state is still readable here.
                if (btnSetExclam.AccessibleDescription == "Gray")
                {
                    _cmd.Parameters.Add("result", SqlDbType.Int).Value = "1";
                }
                else
                {
                    _cmd.Parameters.Add("result", SqlDbType.Int).Value = "3";
                }
                _cmd.Parameters.Add("studentanswer", SqlDbType.Int).Value = choise;
            }
            else if (choise == "7")
            {
                // Review mode replaces the command with one that updates only lasttimemodify,
                // matched by question id alone.
                _cmd = new SqlCommand("UPDATE OnlineExam_Question SET lasttimemodify=@lasttimemodify WHERE id_question=@id_question");
            }
            else if (choise == "8")
            {
                isback = true;

            }
            else
            {
                // Wrong pick: 0, or 2 when the doubt flag is Green.
                if (btnSetExclam.AccessibleDescription == "Gray")
                {
                    _cmd.Parameters.Add("result", SqlDbType.Int).Value = "0";
                }
                else
                {
                    _cmd.Parameters.Add("result", SqlDbType.Int).Value = "2";
                }
                _cmd.Parameters.Add("studentanswer", SqlDbType.Int).Value = choise;
            }
            if (!_showAnswer)//Add this selection to answerSheet
            {
                SetAnserInAnswerSheet(int.Parse(choise));
            }
            _cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = _idQuestion;
            _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
            _cmd.Parameters.Add("lasttimemodify", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(true);
            // Code 8 skips the write but still reaches LoadQuestion(true), which steps back one
            // match.
            if (choise != "8")
            {
                _sqlins.Executecommand(_cmd, "local");
            }

            LoadQuestion(isback);
        }
        /// <summary>
        /// ShowDialog blocks until the Result form closes.
        /// </summary>
        private void ShowResult()
        {
            Result frm = new Result(_idExam, "mainpage" , _typee);
            frm.ShowDialog();
        }

        /// <summary>
        /// Unselects all five filter icons and resets froiAll to 0 so the next LoadQuestion
        /// searches from the first matching row; _conditionParam is left as it is.
        /// </summary>
        private void DefaultFilter()
        {
            picShowAll.Image = Resources.AllQuestion1;
            picShowO.Image = Resources.O1;
            picShowX.Image = Resources.X1;
            picShowExclame.Image = Resources.exclam1;
            picShowNoAnswer.Image = Resources.NoAnswer1;
            froiAll = 0;
        }

        /// <summary>
        /// Click handler for the filter icons in pnlNavigate, whose AccessibleName is the filter
        /// value. "  " trims to the empty string, which LoadQuestion matches only against
        /// unanswered rows, and picShowO's "5" falls to the else branch.
        /// </summary>
        private void ChangingDisplay(object sender, EventArgs e)
        {
            DefaultFilter();
            PictureBox obj = (PictureBox)sender;
            pnlQuestion.Visible = true;
            pnlSummary.Visible = false;
            if (obj.AccessibleName == "all")
            {
                picShowAll.Image = Resources.AllQuestion2;
            }
            else if (obj.AccessibleName == "  ")
            {
                picShowNoAnswer.Image = Resources.NoAnswer2;
            }
            else if (obj.AccessibleName == "6")
            {
                picShowX.Image = Resources.X2;
            }
            else if (obj.AccessibleName == "2,3")
            {
                picShowExclame.Image = Resources.exclam2;
            }
            else
            {
                picShowO.Image = Resources.O2;
            }
            _conditionParam = obj.AccessibleName.Trim();
            // Clearing _stopExam lets LoadQuestion show questions again after the summary.
            _currentQuestion = 0;
            _stopExam = false;
            LoadQuestion();
        }

        /// <summary>
        /// Summary buttons with AccessibleName "6", "5" and "2,3" reopen the question panel
        /// filtered to that code unless time is up. _sp is set here because these buttons sit on
        /// pnlSummary, which only ShowSummary shows.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            if (!_timesUp)
            {
                var obj = (PictureBox)sender;
                // Stopping first fixes Elapsed, so 90 seconds spent on the summary shift
                // _timeStart by 90 and give those seconds back to the countdown.
                _sp.Stop(); 
                pnlQuestion.Visible = true;
                pnlSummary.Visible = false;
                // Moves _timeStart later by the stopwatch's total elapsed seconds, which adds the
                // time spent on the summary back to the countdown.
                _timeStart = _timeStart.AddSeconds(_sp.Elapsed.TotalSeconds); 
                _conditionParam = obj.AccessibleName;
                // DefaultFilter runs after the filter is set; it touches only the icons and
                // froiAll, so the new filter survives.
                DefaultFilter();
                _stopExam = false;
                _currentQuestion = 0;
                if (_conditionParam == "5")
                {
                    picShowO.Image = Resources.O2;
                }
                else if (_conditionParam == "6")
                {
                    picShowX.Image = Resources.X2;
                }
                else
                {
                    picShowExclame.Image = Resources.exclam2;
                }
                LoadQuestion(); 
            }
        }
     
        /// <summary>
        /// Remaining seconds are _totalTime minus the hours, minutes and seconds elapsed since
        /// _timeStart. 125 left displays " 2:5", since parts are not zero-padded and hours show as
        /// minutes. Zero still displays; below zero the exam stops, _timesUp is set and the summary
        /// opens.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        { 
            if (!_stopExam)
            {
                TimeSpan ts = DateTime.Now - _timeStart;
                int totalTime = _totalTime - (ts.Hours * 60 * 60 + ts.Minutes * 60 + ts.Seconds);
                if (totalTime >= 0)
                {
                    lblTime.Text = string.Format(" {0}:{1}", totalTime / 60, totalTime % 60);
                }
                else
                {
                    _stopExam = true; _timesUp = true;
                    ShowSummary();
                }
            }
        }
   
        /// <summary>
        /// A stopped exam closes at once; otherwise, after the user confirms, loginTime is set to 2
        /// for this exam before closing.
        /// </summary>
        private void picExit_Click(object sender, EventArgs e)
        {
         

            if (_stopExam)
            {
                Close();
            }
            else if (_sqlins.MSG("خروج از آزمون به منزله غیبت می باشد" + Environment.NewLine + "آیا واقعاً می خواهید از آزمون خارج شوید؟", 2) == DialogResult.Yes)
            {
                   _cmd = new SqlCommand("UPDATE Online_exam SET loginTime=2 WHERE id_online_Exam=@id_online_Exam");
                _cmd.Parameters.Add("id_online_Exam", SqlDbType.VarChar).Value = _idExam;
                _sqlins.Executecommand(_cmd, "local");
                Close();
            }
        }

        /// <summary>
        /// Back restores _conditionTemp as the filter and does nothing on page 1; SetResult("8")
        /// saves nothing and calls LoadQuestion(true). A page number that fails to parse gives 0,
        /// so it does not stop there.
        /// </summary>
        private void picBack_Click(object sender, EventArgs e)
        {
            _conditionParam = _conditionTemp;
               int thisPage;
             int.TryParse(this.lblPageNo.Text ,out thisPage);
             if (thisPage == 1)
             {
                 return;
             }
            ButtonXOtoDefault();
            SetResult("8");
        }

        /// <summary>
        /// Picks the code to save: a checked radio wins (1 to 4), then a Green X flag (6), then a
        /// Green O flag (5); with none of these it warns and stays, so the doubt flag alone is not
        /// enough. In review mode code 7 just moves on.
        /// </summary>
        private void picNext_Click(object sender, EventArgs e)
        {
            
            if (!_showAnswer)
            {
                string reselect;
                if (rdoOption1.Checked)
                {
                    reselect = "1";
                }
                else if (rdoOption2.Checked)
                {
                    reselect = "2";
                }
                else if (rdoOption3.Checked)
                {
                    reselect = "3";
                }
                else if (rdoOption4.Checked)
                {
                    reselect = "4";
                }
                else if (btnSetX.AccessibleDescription == "Green")
                {
                    reselect = "6";
                }
                else if (btnSetO.AccessibleDescription == "Green")
                {
                    reselect = "5";
                }
                else 
                {
                    _sqlins.MSG("لطفاً ابتدا یک گزینه را انتخاب کنید", '2');return ;
                }
                ButtonXOtoDefault();

                SetResult(reselect);
            }
            else
            {
                SetResult("7");
            }

        }

        /// <summary>
        /// Resets only the images; the Gray or Green AccessibleDescription is kept for SetResult to
        /// read.
        /// </summary>
        private void ButtonXOtoDefault()
        {
            btnSetExclam.Image = Resources._Select2;
            btnSetO.Image = Resources.OSelect2;
            btnSetX.Image = Resources.XSelect2;
        }

        /// <summary>
        /// Shared Click handler that makes the three flag buttons a toggle group: clicking a Green
        /// button turns all three Gray, and clicking another makes it the only Green one with its
        /// selected image. X and O also clear the radios, so picNext_Click finds no option and
        /// saves 6 or 5; E (doubt) keeps the chosen option.
        /// </summary>
        private void btnSetX_Click(object sender, EventArgs e)
        {
            Button obj = (Button)sender;
            bool setdefault = obj.AccessibleDescription == "Green";
            btnSetO.AccessibleDescription = btnSetExclam.AccessibleDescription = btnSetX.AccessibleDescription = "Gray";
            ButtonXOtoDefault();
            if (!setdefault)
            {
                switch (obj.AccessibleName)
                {
                    case "X":
                        {
                            btnSetX.Image = Resources.XSelect1;
                        } break;
                    case "O":
                        {
                            btnSetO.Image = Resources.OSelect1;
                        } break;
                    case "E":
                        {
                            btnSetExclam.Image = Resources._Select1;
                        } break;
                }
                obj.AccessibleDescription = "Green";
            }
            if (obj.AccessibleName != "E")
            {
                rdoOption1.Checked = rdoOption2.Checked = rdoOption3.Checked = rdoOption4.Checked = false;
            }

        }

        /// <summary>
        /// Same resume steps as buttonX5_Click, but it calls InitializePage(true), which rereads
        /// the header, adds the book labels and repaints the sheet while keeping _totalTime, and it
        /// leaves every filter icon unselected.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            if (!_timesUp)
            {
                var obj = (PictureBox)sender;
                _sp.Stop(); 
                pnlQuestion.Visible = true;
                pnlSummary.Visible = false;
                _timeStart = _timeStart.AddSeconds(_sp.Elapsed.TotalSeconds); 
                _conditionParam = obj.AccessibleName;
                DefaultFilter();
                InitializePage(true);
                _stopExam = false;
                _currentQuestion = 0;
                LoadQuestion();
            }
        }

        /// <summary>
        /// Same steps as pictureBox5_Click.
        /// </summary>
        private void picLongTime_Click(object sender, EventArgs e)
        {
            if (!_timesUp)
            {
                var obj = (PictureBox)sender;
                _sp.Stop(); 
                pnlQuestion.Visible = true;
                pnlSummary.Visible = false;
                _timeStart = _timeStart.AddSeconds(_sp.Elapsed.TotalSeconds);
                _conditionParam = obj.AccessibleName;
                DefaultFilter();
                InitializePage(true);
                _stopExam = false;
                _currentQuestion = 0;
                LoadQuestion();
            }
        }

        /// <summary>
        /// Final scoring from the summary: results 0 and 2 are incorrect, 1 and 3 correct, and 5, 6
        /// or NULL unanswered. Groups 1:12, 3:2, 0:5, 2:1, 6:3 and NULL:4 store 14 correct and 6
        /// incorrect. It then shows Result modally and closes the form; with no rows nothing
        /// happens.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            int incorrect = 0, correct = 0, noAnswerCount = 0;
            _cmd = new SqlCommand("SELECT Result, COUNT(*) AS count FROM OnlineExam_Question WHERE (id_exam = @id_exam) GROUP BY Result ");
            _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
            _ds = _sqlins.Loadd(_cmd, "LoadSummary", "local");
            if (_ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
                    if (_ds.Tables[0].Rows[i][0].ToString() == "0" || _ds.Tables[0].Rows[i][0].ToString() == "2")
                    {
                        incorrect += int.Parse(_ds.Tables[0].Rows[i][1].ToString());
                    }
                    else if (_ds.Tables[0].Rows[i][0].ToString() == "1" || _ds.Tables[0].Rows[i][0].ToString() == "3")
                    {
                        correct += int.Parse(_ds.Tables[0].Rows[i][1].ToString());
                    }
                    else
                    {
                        noAnswerCount += int.Parse(_ds.Tables[0].Rows[i][1].ToString());
                    }
                }
                var inC = (string.Format("{0}", incorrect));
                var c = (string.Format("{0}", correct));

                // examEnd '1' is the value LoadQuestion and ShowSummaryOrResult check to switch to
                // the result.
                _cmd = new SqlCommand("UPDATE Online_exam SET correct=@correct, incorrect=@incorrect, examEnd='1' WHERE id_online_exam=@id_online_exam");
                _cmd.Parameters.Add("correct", SqlDbType.Int).Value = c;
                _cmd.Parameters.Add("incorrect", SqlDbType.Int).Value = inC;
                _cmd.Parameters.Add("id_online_exam", SqlDbType.VarChar).Value = _idExam;
                _sqlins.Executecommand(_cmd, "local"); 

                Result frm = new Result(_idExam, "mainpage" , _typee);
                frm.ShowDialog();
                this.Close();
            }
        }

     

        /// <summary>
        /// Sheet clicks edit answers directly in the database while the exam runs. AccessibleName
        /// is "row-column" ("7-3" is row 7, option 3) and AccessibleDescription is the question id.
        /// A black cell is cleared to NULL; an empty-colored cell becomes the only black one in its
        /// row and is graded by CheckForAnswerResult, so only 0 or 1 is stored. Other colors are
        /// ignored.
        /// </summary>
        private void answerSheet1_ClickLabel(object sender, EventArgs e)
        {
            try
            {
                if (!_stopExam)
                {
                    Label lbl = (Label)sender;
                    var m = (lbl.AccessibleName).Split(new[] { '-' });
                    int row = int.Parse(m[0]);
                    int column = int.Parse(m[1]);
                    // Color equality also compares whether a color is named, so these tests work
                    // only when the sheet returns the same Color values that setColor was given.
                    if (answerSheet1.getColor(row, column) == Color.Black)
                    {
                        answerSheet1.setColor(row, column, Color.FromArgb(221, 236, 253));
                        _cmd = new SqlCommand("UPDATE  OnlineExam_Question SET studentanswer=NULL, result=NULL, lasttimemodify=@lasttimemodify WHERE id_question=@id_question AND id_exam=@id_exam");
                        _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
                        _cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = lbl.AccessibleDescription;
                        _cmd.Parameters.Add("lasttimemodify", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(true);
                        _sqlins.Executecommand(_cmd, "local");
                    }
                    else if (answerSheet1.getColor(row, column) == Color.FromArgb(221, 236, 253))
                    {
                        for (int i = 1; i < 5; i++)
                        {
                            answerSheet1.setColor(row, i, Color.FromArgb(221, 236, 253));
                        }
                        answerSheet1.setColor(row, column, Color.Black);
                        _cmd = new SqlCommand("UPDATE  OnlineExam_Question SET studentanswer=@studentanswer, result=@result, lasttimemodify=@lasttimemodify WHERE id_question=@id_question AND id_exam=@id_exam");
                        _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
                        _cmd.Parameters.Add("result", SqlDbType.VarChar).Value = CheckForAnswerResult(lbl.AccessibleDescription, column);
                        _cmd.Parameters.Add("studentanswer", SqlDbType.VarChar).Value = column;
                        _cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = lbl.AccessibleDescription;
                        _cmd.Parameters.Add("lasttimemodify", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(true);
                        _sqlins.Executecommand(_cmd, "local");
                        // If the edited question is on screen, its radio is checked so a later
                        // Next saves the same choice.
                        if (lbl.AccessibleDescription == _idQuestion)
                        {
                            switch (column)
                            {
                                case 1:
                                    rdoOption1.Checked = true;
                                    break;
                                case 2:
                                    rdoOption2.Checked = true;
                                    break;
                                case 3:
                                    rdoOption3.Checked = true;
                                    break;
                                case 4:
                                    rdoOption4.Checked = true;
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _sqlins.MSG(ex.Message, '1');
            }
        }
        /// <summary>
        /// Returns "1" when the option equals the question's stored answerChoise text, otherwise
        /// "0", which includes a missing question.
        /// </summary>
        private Object CheckForAnswerResult(string idQuestionClicked, int optionSelected)
        {
            SqlCommand cmd = new SqlCommand("SELECT answerChoise FROM question WHERE id_question=@id_question");
            cmd.Parameters.Add("id_question", SqlDbType.VarChar).Value = idQuestionClicked;
            DataSet ds = _sqlins.Loadd(cmd, "CheckOption", "local");
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0].ToString() == optionSelected.ToString())
                {
                    return "1";
                }
            }
            return "0";
        }

        /// <summary>
        /// The book list is visible only together with the question panel, so it hides while the
        /// summary is shown.
        /// </summary>
        private void pnlQuestion_VisibleChanged(object sender, EventArgs e)
        {
            pnlQuestionList.Visible = pnlQuestion.Visible;
        }

       
    }
}
