/*
 * Shows the questions of one exam with the student's recorded answers, taken from either
 * student_answer or OnlineExam_Question rows, in a borderless, scrollable form. At load a mask
 * panel with a loader covers the form, and a background thread queries the rows for the current
 * filter. That thread builds one bordered panel per question, holding its text, a result message,
 * an optional icon, the full answer and any images, and adds each panel to pnlMain through Invoke.
 * The filter buttons, and for OnlineExam_Question the book combo, set _filter and _bookId and call
 * InitialObject again, which rebuilds the whole list. Each button's AccessibleName chooses its
 * filter, and its AccessibleDescription marks which button is selected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Classes;
using NorteRel.Properties;
using Label = System.Windows.Forms.Label;
using MouseButtons=System.Windows.Forms.MouseButtons;
using Panel=System.Windows.Forms.Panel;


namespace NorteRel.OfflineExam
{
    /// <summary>
    /// Borderless form whose four 10-pixel edge panels act as drag handles. Its content is rebuilt
    /// from scratch on every filter change.
    /// </summary>
    public class Answers : Form
    {
        /// <summary>
        /// Shared by Answers_Load on the UI thread and CreateObject on the worker thread. Each of
        /// them assigns a new command before using it.
        /// </summary>
        private SqlCommand _cmd;
        private DataSet _ds;
        private readonly Sqlcls _sqlIns = new Sqlcls();
        /// <summary>
        /// Bound to an Int parameter for student_answer and to a VarChar parameter for
        /// OnlineExam_Question. For the first source it must therefore be integer text.
        /// </summary>
        private readonly string _idExam;
        private Thread _tCreateObjects;
        /// <summary>
        /// Either "student_answer" or "OnlineExam_Question". It picks the query, the combo's use
        /// and the colours; any other value matches none of the branches.
        /// </summary>
        private string _source;
        /// <summary>
        /// Extra WHERE condition spliced into the query inside parentheses. While it is empty,
        /// CreateObject replaces it with "1=1".
        /// </summary>
        private string _filter = string.Empty;
        private string _bookId;
        /// <summary>
        /// Replaced by a new panel on every InitialObject call and hidden again when CreateObject
        /// finishes.
        /// </summary>
        private Panel pnlMask;
        /// <summary>
        /// Mouse position inside an edge panel at MouseDown. It is the anchor for dragging the
        /// form.
        /// </summary>
        private Point lastPoint;
        /// <summary>
        /// Stays false until Answers_Load has bound the combos. This keeps the SelectedIndexChanged
        /// events raised during data binding from starting a reload.
        /// </summary>
        private bool _semaphor = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlNavigate;
        private System.Windows.Forms.PictureBox picExclam;
        private System.Windows.Forms.PictureBox picShowX;
        private System.Windows.Forms.PictureBox picShowO;
        private System.Windows.Forms.PictureBox picShowAll;
        private System.Windows.Forms.PictureBox picShowNoAnswer;
        private System.Windows.Forms.PictureBox picExit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox picinCorrect;
        private System.Windows.Forms.ComboBox cmbBooks;
        private System.Windows.Forms.ComboBox cmbId;

        public Answers(string idExam, string source)
        {
            InitializeComponent();
            _idExam = idExam;
            _source = source;
        }


        /// <summary>
        /// Prepares the book combo, then starts the first load with an empty filter, which becomes
        /// "1=1", so every row is shown.
        /// </summary>
        private void Answers_Load(object sender, EventArgs e)
        {
            try
            {
                // The student_answer query joins no Book_Lesson table, so the combo is hidden
                // there. It stays unbound with SelectedIndex -1, and SetFilter never adds a book
                // condition.
                if (_source== "student_answer")
                    cmbBooks.Hide();
                else if (_source == "OnlineExam_Question")
                {
                    // Lists each distinct book that has questions in this exam, in the order of
                    // Book.tartib.
                    _cmd = new SqlCommand(
                        "SELECT  Book.id_book, Book.name FROM Book_Lesson INNER JOIN Book ON Book_Lesson.id_book = Book.id_book INNER JOIN Book_Lesson_Part ON Book_Lesson.id_lesson = Book_Lesson_Part.id_lesson INNER JOIN Question ON Book_Lesson_Part.id_part = Question.id_part INNER JOIN OnlineExam_Question ON Question.id_question = OnlineExam_Question.id_question  where id_Exam=@id_Exam group by Book.id_book, Book.name ,tartib order by Book.tartib ");
                    _cmd.Parameters.Add("id_Exam", SqlDbType.VarChar).Value = _idExam;

                    _ds = _sqlIns.Loadd(_cmd, "LoadExamsTime", "local");
                    
                    DataTable myDataTable = _ds.Tables[0];
                    // A row with id_book "0" is inserted at index 0 as the no-book-filter choice.
                    // SetFilter only filters by book when SelectedIndex is above 0.
                    DataRow dr = myDataTable.NewRow();
                    dr["id_book"] = "0";
                    dr["name"] = "همه"; 
                    myDataTable.Rows.InsertAt(dr, 0);
                    // Both combos are bound to the same DataSet table. cmbId is placed at x =
                    // -121, outside the visible header, and serves only as a lookup: its Text
                    // gives the id_book of the row selected in cmbBooks.
                    // (Bound to the table itself: Mono does not follow a "table.column" member of a DataSet.)
                    cmbId.DataSource = cmbBooks.DataSource = myDataTable;
                    cmbBooks.DisplayMember = "name";
                    cmbId.DisplayMember = "id_book";
                }
            }
            catch (Exception ex)
            {
                // A failed book query is only reported. Loading still goes on below, with an empty
                // or unbound combo.
                _sqlIns.MSG(ex.Message, '1');
            }
            InitialObject();
            // Set only after binding, which has already raised cmbBooks.SelectedIndexChanged.
            _semaphor = true;
        }

        /// <summary>
        /// Covers the form with a loading mask, hides every panel, and starts CreateObject on a new
        /// thread to fill pnlMain. It is called at load and again on every filter change.
        /// </summary>
        private void InitialObject()
        {
            pnlMask = new Panel
            {
                Width = Width,
                Height = Height,
                Location = new Point(0,0)
            };

            // The mask colour matches the question labels' colour for the same source.
            if (_source == "student_answer")
                pnlMask.BackColor = Color.FromArgb(221, 236, 255);
            else if (_source == "OnlineExam_Question")
                pnlMask.BackColor = Color.FromArgb(200, 250, 255);
            // Removes the previous question panels, so each call starts from an empty list.
            pnlMain.Controls.Clear();
            Controls.Add(pnlMask);
            
            pnlBottom.Hide();
            pnlMain.Hide();
            pnlLeft.Hide();
            pnlRight.Hide();
            pnlTop.Hide();
            pnlHeader.Hide();
            PictureBox picLoader = new PictureBox
                                       {
                                           Image = Resources.ExamLoader,
                                           SizeMode = PictureBoxSizeMode.AutoSize
                                       };
            // Centres the loader using pnlMain's size, while the mask itself spans the whole form.
            picLoader.Top = pnlMain.Height/2 - picLoader.Image.Height/2;
            picLoader.Left = pnlMain.Width/2 - picLoader.Image.Width/2;
            pnlMask.Controls.Add(picLoader);

            Label lbl = new Label
                            {
                                Text = @" لطفاً منتظر بمانید...",
                                Top = picLoader.Top+picLoader.Height+10,
                                Font = new Font(PublicOverProject.fonts.Families[0], 11),
                                AutoSize = true,
                                Left = pnlMain.Width/2 - 50

                            };
            pnlMask.Controls.Add(lbl);
            // The queries and image loading run off the UI thread. CreateObject marshals its
            // control changes back through Invoke.
            _tCreateObjects = new Thread(CreateObject);
            _tCreateObjects.Start();
        }


        /// <summary>
        /// Runs on the worker thread. It queries the rows for _filter and builds one panel per row,
        /// stacking them vertically in pnlMain. At the end it hides the mask and shows the panels
        /// again. Any exception is reported through MSG and leaves the mask in place.
        /// </summary>
        private void CreateObject()
        {
            try
            {
                // Y position of the next question panel inside pnlMain.
                int top = 10;
                // Placeholder for the result icon. In the no-answer case a bare PictureBox is
                // added and hidden, so picTick always refers to something.
                PictureBox picTick = new PictureBox();
                if (_filter.Length <= 0)
                    _filter = "1=1";

                if (_source== "student_answer")
                {
                    // The filter is concatenated inside "AND (...)". An OR in it, such as the
                    // no-answer filter, therefore stays limited to this exam's rows.
                    _cmd = new SqlCommand(
                        "SELECT Question.FullAnswer, Question.question, student_answer.id_exam, student_answer.studentAnswer, student_answer.Result, Question_AnswerImage.Id_Answer, Question.hasImage, Question.id_question, Question.AnswerChoise, dir FROM student_answer INNER JOIN Question ON student_answer.id_question = Question.id_question LEFT OUTER JOIN Question_AnswerImage ON student_answer.id_question = Question_AnswerImage.Id_Question WHERE (student_answer.id_exam = @id_exam AND (" +_filter + ")) order by student_answer.indexx desc");
                    _cmd.Parameters.Add("id_exam",SqlDbType.Int).Value = _idExam;
                }
                else if (_source == "OnlineExam_Question")
                {
                    _cmd = new SqlCommand(
                        "SELECT Question.FullAnswer, Question.question, OnlineExam_Question.id_exam, OnlineExam_Question.studentAnswer, OnlineExam_Question.Result, Question_AnswerImage.Id_Answer, Question.id_question,  Question.hasImage, Question.AnswerChoise, dir FROM OnlineExam_Question INNER JOIN Question ON OnlineExam_Question.id_question = Question.id_question INNER JOIN Book_Lesson_Part ON Question.id_part = Book_Lesson_Part.id_part INNER JOIN Book_Lesson ON Book_Lesson_Part.id_lesson = Book_Lesson.id_lesson LEFT OUTER JOIN Question_AnswerImage ON OnlineExam_Question.id_question = Question_AnswerImage.Id_Question WHERE (OnlineExam_Question.id_exam = @id_exam) AND ( " + _filter + ") ORDER BY OnlineExam_Question.indexx DESC ");
                    // @id_book is bound only when SetFilter put a book condition into _filter. The
                    // two are set together there.
                    _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = _idExam;
                    if (_bookId != null)
                        _cmd.Parameters.Add("id_book", SqlDbType.VarChar).Value = _bookId;
                }
                _ds = _sqlIns.Loadd(_cmd, "LoadExam", "local");
                // With no rows, only a message is shown. The loop does not run, and the mask is
                // still hidden below, leaving an empty pnlMain.
                if (_ds.Tables[0].Rows.Count == 0)
                    Invoke(new MethodInvoker(delegate
                    {
                        _sqlIns.MSG(" سوالی یافت نشد ",'2');
                    }));
                // Rows come back by indexx descending, and walking them backwards shows them by
                // indexx ascending. The number Count - i makes them 1-based: with 3 rows, i=2 is
                // question 1 and i=0 is question 3.
                for (int i = _ds.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    picTick = new PictureBox();
                    Panel pnlWrap = new Panel
                                        {
                                            Top = top,
                                            BorderStyle = BorderStyle.FixedSingle,
                                            Width = 900,
                                            Left = 10
                                        };
                    LabelX lblQuestion = new LabelX
                                             {
                                                 AutoSize = false,
                                                 Text =
                                                     " سوال " + (_ds.Tables[0].Rows.Count - i) + @" :" +
                                                     _ds.Tables[0].Rows[i]["question"],
                                                 Dock = DockStyle.Top,
                                                 Height = 31,
                                                 ForeColor = Color.Black,
                                                 Padding = new Padding(5),
                                                 Font = new Font(PublicOverProject.fonts.Families[0], 11),
                                                 WordWrap = true,
                                                 TextLineAlignment = StringAlignment.Near,
                                                 BackColor = Color.Red
                                             };
                    // An empty dir or "1" switches the question to left-to-right. Any other value
                    // keeps the form's right-to-left layout.
                    if (_ds.Tables[0].Rows[i]["dir"].ToString().Trim().Length <= 0 ||
                        _ds.Tables[0].Rows[i]["dir"].ToString().ToLower().Trim() == "1")
                        lblQuestion.RightToLeft = RightToLeft.No;
                    // This is only an estimate from the text length. It grows further below if the
                    // question has an image.
                    lblQuestion.Height = CalcHeigth(lblQuestion.Text);

                    lblQuestion.BackColor = Color.GreenYellow;
                
                    // The background is set to match the source. The earlier colours are
                    // overwritten here.
                    if (_source=="student_answer")
                        lblQuestion.BackColor = Color.FromArgb(221, 236, 255);
                    else if (_source == "OnlineExam_Question")
                        lblQuestion.BackColor = Color.FromArgb(200, 250, 255);
                    LabelX lblResult = new LabelX
                                           {
                                               Dock = DockStyle.Top,
                                               Height = 31,
                                               Font = new Font(PublicOverProject.fonts.Families[0], 10),
                                               AutoSize = false,
                                               Padding = new Padding(15, 5, 30, 5),
                                               WordWrap = true,
                                               TextLineAlignment = StringAlignment.Near
                                           };

                    LabelX lblAnsweressay = new LabelX
                                                {
                                                    Dock = DockStyle.Top,
                                                    Height = 31,
                                                    Font = new Font(PublicOverProject.fonts.Families[0], 10),
                                                    AutoSize = false,
                                                    Text = @"  پاسخ : " + _ds.Tables[0].Rows[i]["fullanswer"],
                                                    WordWrap = true,
                                                    TextLineAlignment = StringAlignment.Near
                                                };
                    if (_ds.Tables[0].Rows[i]["dir"].ToString().Trim().Length <= 0 ||
                        _ds.Tables[0].Rows[i]["dir"].ToString().ToLower().Trim() == "1")
                        lblAnsweressay.RightToLeft = RightToLeft.No;
                    bool needPic = false;
                    // The result code chooses the message and the icon. 1 and 3 use the
                    // correct-answer text and 0 and 2 the wrong-answer text, with 3 and 2 adding
                    // the same icon. 5 and 6 add their own icons, and anything else, including
                    // null, is treated as unanswered.
                    string tag = _ds.Tables[0].Rows[i]["result"].ToString();
                    switch (tag)
                    {
                        case "1":
                            {
                                lblResult.Text = @" شما گزینه ی " + _ds.Tables[0].Rows[i]["studentAnswer"] +
                                                 " را انتخاب کرده‌ای . پاسخ شما درست است . ";

                                break;
                            }
                        case "0":
                            {
                                lblResult.Text = @" شما گزینه ی " + _ds.Tables[0].Rows[i]["studentAnswer"] +
                                                 @" را انتخاب کرده‌ای امّا پاسخ صحیح گزینه ی " +
                                                 _ds.Tables[0].Rows[i]["AnswerChoise"] + " می باشد  . ";
                                break;
                            }
                        case "3":
                            {
                                lblResult.Text = @" شما گزینه ی " + _ds.Tables[0].Rows[i]["studentAnswer"] +
                                                 " را انتخاب کرده‌ای . پاسخ شما درست است . ";
                                // Placed at x=20. The twelve spaces prefixed to the text below
                                // keep the message clear of this 20-pixel icon.
                                picTick = new PictureBox
                                              {
                                                  Size = new Size(20, 20),
                                                  Location = new Point(20, lblQuestion.Top + lblQuestion.Height + 10),
                                                  SizeMode = PictureBoxSizeMode.StretchImage,
                                                  Image = _sqlIns.GetImageFromDir("icon", "ExamAnswer!.png")
                                              };
                                pnlWrap.Controls.Add(picTick);
                                lblResult.Text = "            " + lblResult.Text;
                                needPic = true;
                                break;
                            }

                        case "2":
                            {
                                lblResult.Text = @" شما گزینه ی " + _ds.Tables[0].Rows[i]["studentAnswer"] +
                                                 @" را انتخاب کرده‌ای امّا پاسخ صحیح گزینه ی " +
                                                 _ds.Tables[0].Rows[i]["AnswerChoise"] + " می باشد  . ";
                                picTick = new PictureBox
                                              {
                                                  Size = new Size(20, 20),
                                                  Location = new Point(20, lblQuestion.Top + lblQuestion.Height + 10),
                                                  SizeMode = PictureBoxSizeMode.StretchImage,
                                                  Image = _sqlIns.GetImageFromDir("icon", "ExamAnswer!.png")
                                              };
                                pnlWrap.Controls.Add(picTick);
                                lblResult.Text = "            " + lblResult.Text;
                                needPic = true;
                                break;
                            }
                        default:
                            {
                                lblResult.ForeColor = Color.FromArgb(2, 104, 219);
                                // From here on, tag is not 0, 1, 2 or 3.
                                if (tag == "5")
                                {
                                    lblResult.Text = @" این سؤال برای شما وقت گیر بوده است . پاسخ صحیح گزینه ی " +
                                                     _ds.Tables[0].Rows[i]["AnswerChoise"] + " می باشد. ";
                                    picTick = new PictureBox
                                                  {
                                                      Size = new Size(20, 20),
                                                      Location =
                                                          new Point(20, lblQuestion.Top + lblQuestion.Height + 10),
                                                      SizeMode = PictureBoxSizeMode.AutoSize,
                                                      Image = _sqlIns.GetImageFromDir("icon", "ExamAnswerO.png")
                                                  };
                                    lblResult.Text = "            " + lblResult.Text;
                                    pnlWrap.Controls.Add(picTick);
                                    needPic = true;
                                }
                                else if (tag == "6")
                                {
                                    lblResult.Text = @" شما پاسخ صحیح را نمی دانستید . پاسخ صحیح گزینه ی " +
                                                     _ds.Tables[0].Rows[i]["AnswerChoise"] + " می باشد.  ";
                                    picTick = new PictureBox
                                                  {
                                                      Size = new Size(20, 20),
                                                      Location =
                                                          new Point(20, lblQuestion.Top + lblQuestion.Height + 10),
                                                      SizeMode = PictureBoxSizeMode.StretchImage,
                                                      Image = _sqlIns.GetImageFromDir("icon", "ExamAnswerX.png")
                                                  };
                                    lblResult.Text = "            " + lblResult.Text;
                                    pnlWrap.Controls.Add(picTick);
                                    needPic = true;
                                }
                                else
                                {
                                    // An empty result also lands here, and so does any code not
                                    // handled above.
                                    lblResult.Text =
                                        @" شما به این سؤال پاسخی نداده‌اید . پاسخ صحیح گزینه ی " +
                                        _ds.Tables[0].Rows[i]["AnswerChoise"] + " می باشد .   ";
                                    // Adds the placeholder picture, which is hidden below because
                                    // needPic is false.
                                    pnlWrap.Controls.Add(picTick);
                                    needPic = false;

                                }

                                break;
                            }

                    }
                    // Each label is docked to the top. The last one added is docked first, so the
                    // wrap shows lblQuestion, then lblResult, then lblAnsweressay from top to
                    // bottom.
                    lblAnsweressay.Height = CalcHeigth(lblAnsweressay.Text);
                    pnlWrap.Controls.Add(lblAnsweressay);
                    pnlWrap.Controls.Add(lblResult);
                    pnlWrap.Controls.Add(lblQuestion);
                    if (_ds.Tables[0].Rows[i]["hasImage"].ToString().ToLower() == "true")
                    {

                        // The image file is named after id_question. If it cannot be loaded, the
                        // box keeps its default size and gets no image.
                        Image imgQuestion = _sqlIns.GetImageFromDir("Question", _ds.Tables[0].Rows[i]["id_question"]+".jpg");
                        PictureBox boxQuestion = new PictureBox
                                                     {
                                                         SizeMode = PictureBoxSizeMode.StretchImage,
                                                         Location = new Point(pnlMain.Width/2 - 420, 35),
                                                         Cursor = Cursors.Hand
                                                     };

                        if (imgQuestion != null)
                        {
                            boxQuestion.Image = imgQuestion;
                            // The width is fixed at 800 and the image is stretched to it, while
                            // the height is the image's own.
                            boxQuestion.Size = new Size(800, imgQuestion.Height);
                        }
                        // lblQuestion is stretched so the image fits inside it: the box height
                        // plus 35 above and 35 below. For example, a 300-pixel image adds 370.
                        lblQuestion.Height += boxQuestion.Height + boxQuestion.Top*2;
                        pnlWrap.Controls.Add(boxQuestion);
                        boxQuestion.Click += picQuestion_Click;
                        // Brought to the front so it is drawn over lblQuestion, which now spans
                        // its area.
                        boxQuestion.BringToFront();
                    }
                    // The extra 60 pixels leave room for lblResult's fixed 31-pixel height plus a
                    // margin.
                    pnlWrap.Height = lblQuestion.Height + lblAnsweressay.Height + 60;
// ReSharper disable once StringStartsWithIsCultureSpecific
                    if (_ds.Tables[0].Rows[i]["id_answer"].ToString().StartsWith("1"))
                    {
                        Image imgQuestion2 = _sqlIns.GetImageFromDir("Question", _ds.Tables[0].Rows[i]["id_answer"]+".jpg");
                        PictureBox picquestionBox = new PictureBox
                                                        {
                                                            SizeMode = PictureBoxSizeMode.StretchImage,
                                                            Location =
                                                                new Point(pnlMain.Width/2 - 420,
                                                                          lblAnsweressay.Top + lblAnsweressay.Height),
                                                            Cursor = Cursors.Hand
                                                        };
                        if (imgQuestion2 != null)
                        {
                            picquestionBox.Image = imgQuestion2;
                            picquestionBox.Size = new Size(800, imgQuestion2.Height);
                        }
                        picquestionBox.Click += picQuestion_Click;
                        pnlWrap.Controls.Add(picquestionBox);
                        // The wrap grows only when the image was actually loaded.
                        if (imgQuestion2 != null) pnlWrap.Height += imgQuestion2.Height + 10;
                    }
                

                    // The panel is built on this thread but must be added to pnlMain through the
                    // UI thread.
                    if (pnlMain.InvokeRequired)
                        pnlMain.Invoke(new MethodInvoker(delegate { pnlMain.Controls.Add(pnlWrap); }));
                    else pnlMain.Controls.Add(pnlWrap);
                    if (needPic)
                        picTick.Top = lblQuestion.Height + 5;
                    else picTick.Hide();
                    // Leaves a 40-pixel gap. For example, a 200-pixel wrap at top 10 puts the next
                    // one at 250.
                    top += pnlWrap.Height + 40;

                }
                pnlMask.Invoke(new MethodInvoker(delegate { pnlMask.Hide(); }));
                // Called for each panel that InitialObject hid.
                pnlBottom.PribemexVisible(true);
                pnlMain.PribemexVisible(true);
                pnlRight.PribemexVisible(true);
                pnlLeft.PribemexVisible(true);
                pnlTop.PribemexVisible(true);
                pnlHeader.PribemexVisible(true);
            }
            catch (Exception ex)
            {
                _sqlIns.MSG(ex.Message, '1');
            }
        }

        /// <summary>
        /// Estimates a label height at 22 pixels per line. The wrapped line count is taken as about
        /// 4.5 pixels per character over pnlMain's width, with a minimum of 1, and the line count
        /// from splitting on '\n' is added to it.
        /// </summary>
        private int CalcHeigth(string controlText)
        {
            // Math.Round rounds halves to even. For example, 500 characters in a 937-pixel panel
            // give 2250/937 = 2.40, which rounds to 2.
            int txtLen = int.Parse(Math.Round((double)(controlText.Length*4.5f)/pnlMain.Width, 0) + "");
            if (txtLen == 0) txtLen = 1;
            // This adds at least 1. Continuing the example, 2 + 1 = 3 lines, so 66 pixels; 100
            // characters round to 0, become 1, then 2, so 44 pixels.
            txtLen += controlText.Split('\n').Length;
            return txtLen*22;
        }

        #region Events

        /// <summary>
        /// Shared by question and answer images. It opens the clicked image in a modeless window
        /// coloured like the border.
        /// </summary>
        private void picQuestion_Click(object sender, EventArgs e)
        {
            ShowImageForm frm = new ShowImageForm((((PictureBox) sender).Image), pnlBottom.BackColor);
            frm.Show();
        }

        /// <summary>
        /// Wired to all four edge panels. The form has no title bar, so these edges are the only
        /// way to move it.
        /// </summary>
        private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }


        private void pnlBottom_MouseMove(object sender, MouseEventArgs e)
        {
            // The form moves by the mouse's offset from the MouseDown point, which stays fixed
            // inside the panel while the form follows the mouse.
            if (e.Button != MouseButtons.Left) return;
            Left += e.X - lastPoint.X;
            Top += e.Y - lastPoint.Y;
        }

        /// <summary>
        /// Recolours the four edge panels on every repaint of pnlMain. Any other source keeps the
        /// designer's colour.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            switch (_source)
            {
                case "student_answer":
                    {
                        pnlTop.BackColor = pnlRight.BackColor = pnlLeft.BackColor = pnlBottom.BackColor = Color.FromArgb(8, 88, 179);
                        break;
                    }

                case "OnlineExam_Question":
                    {
                        pnlTop.BackColor = pnlRight.BackColor = pnlLeft.BackColor = pnlBottom.BackColor = Color.FromArgb(4, 123, 136);
                        break;
                    }
            }
        }

        private void picExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handler for all six filter buttons. It resets every button to its off image and
        /// description, marks the clicked one "on", then applies its filter.
        /// </summary>
        private void ChangingDisplay(object sender, EventArgs e)
        {
            picShowAll.Image = Resources.AllQuestion1;
            picShowO.Image = Resources.O1;
            picShowX.Image = Resources.X1;
            picExclam.Image = Resources.exclam1;
            picShowNoAnswer.Image = Resources.NoAnswer1;
            picinCorrect.Image = Resources.IncorrectAnswers;

            picShowAll.AccessibleDescription = "off";
            picShowO.AccessibleDescription = "off";
            picShowX.AccessibleDescription = "off";
            picExclam.AccessibleDescription = "off";
            picShowNoAnswer.AccessibleDescription = "off";
            picinCorrect.AccessibleDescription = "off";

            PictureBox pic = (PictureBox) sender;
            // cmbBooks_SelectedIndexChanged reads this flag to reapply the same filter after a
            // book change.
            pic.AccessibleDescription = "on";
            SetFilter(pic);
        }

        /// <summary>
        /// Turns the button's AccessibleName into a WHERE fragment, sets its "on" image, adds the
        /// book condition if a book is chosen, and reloads the list. Numeric names go straight into
        /// the SQL as a result value.
        /// </summary>
        private void SetFilter(PictureBox btnClicked)
        {
            string filter;
            if (btnClicked.AccessibleName == "all")
            {
                filter = " 1=1 ";
                picShowAll.Image = Resources.AllQuestion2;
            }
            else if (btnClicked.AccessibleName == "noanswer")
            {
                // Unanswered here also covers results 5 and 6, which have their own icons in
                // CreateObject.
                filter = " result IN (6,5) OR result IS NULL  ";
                picShowNoAnswer.Image = Resources.NoAnswer2;
            }
            else if (btnClicked.AccessibleName=="inCorrect")
            {
                filter = " result ='0'  ";
                picinCorrect.Image = Resources.IncorrectAnswersOn;
            }
            else
            {
                if (btnClicked.AccessibleName == "6")
                    picShowX.Image = Resources.X2;
                else if (btnClicked.AccessibleName == "2")
                    picExclam.Image = Resources.exclam2;
                else picShowO.Image = Resources.O2;
                // "5" and "6" compare result to that number. "2" is widened just below to include
                // 3, which is displayed the same way.
                filter = " result = " + btnClicked.AccessibleName;
                if (btnClicked.AccessibleName == "2")
                    filter = " result IN  (2,3)";
            }

            _bookId = null;
            // Index 0 is the inserted row with id_book "0", so only a real book adds the join
            // condition. For example, the picExclam button with book index 2 gives " ( result IN
            // (2,3)) AND Book_Lesson.id_book = @id_book".
            if (cmbBooks.SelectedIndex > 0)
            {
                filter = " (" + filter + ") AND Book_Lesson.id_book = @id_book";
                // cmbId is kept on the same row as cmbBooks, so its text is that row's id_book.
                _bookId = cmbId.Text;
            }
            _filter = filter;
            // Rebuilds the whole list with the new filter.
            InitialObject();
        }

        private void cmbBooks_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(!_semaphor)return;
                // Both combos share one table, so matching indexes make cmbId.Text the id_book of
                // the chosen book.
                cmbId.SelectedIndex = cmbBooks.SelectedIndex;
                // Reapplies whichever filter button is marked "on". At first no button is marked,
                // so the list falls back to all questions.
                if (picShowO.AccessibleDescription == "on") SetFilter(picShowO);
                else if (picShowX.AccessibleDescription == "on") SetFilter(picShowX);
                else if (picExclam.AccessibleDescription == "on") SetFilter(picExclam);
                else if (picShowNoAnswer.AccessibleDescription == "on") SetFilter(picShowNoAnswer);
                else if (picinCorrect.AccessibleDescription == "on") SetFilter(picinCorrect);
                else SetFilter(picShowAll);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form. It is borderless and right-to-left, with 10-pixel edge panels and a
        /// header holding the filter buttons. The buttons' AccessibleName values ("all",
        /// "noanswer", "inCorrect", "2", "5", "6") are the keys that SetFilter reads. All four edge
        /// panels share the two drag handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlNavigate = new System.Windows.Forms.Panel();
            this.cmbBooks = new System.Windows.Forms.ComboBox();
            this.picExclam = new System.Windows.Forms.PictureBox();
            this.picShowX = new System.Windows.Forms.PictureBox();
            this.picShowO = new System.Windows.Forms.PictureBox();
            this.picShowAll = new System.Windows.Forms.PictureBox();
            this.picinCorrect = new System.Windows.Forms.PictureBox();
            this.picShowNoAnswer = new System.Windows.Forms.PictureBox();
            this.picExit = new System.Windows.Forms.PictureBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.cmbId = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlNavigate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExclam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picinCorrect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowNoAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.AccessibleName = "A";
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(8, 88, 179);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(10, 767);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(937, 10);
            this.pnlBottom.TabIndex = 51;
            this.pnlBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlTop
            // 
            this.pnlTop.AccessibleName = "A";
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(8, 88, 179);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(10, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(937, 10);
            this.pnlTop.TabIndex = 50;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlNavigate
            // 
            this.pnlNavigate.Controls.Add(this.cmbBooks);
            this.pnlNavigate.Controls.Add(this.picExclam);
            this.pnlNavigate.Controls.Add(this.picShowX);
            this.pnlNavigate.Controls.Add(this.picShowO);
            this.pnlNavigate.Controls.Add(this.picShowAll);
            this.pnlNavigate.Controls.Add(this.picinCorrect);
            this.pnlNavigate.Controls.Add(this.picShowNoAnswer);
            this.pnlNavigate.Location = new System.Drawing.Point(289, 6);
            this.pnlNavigate.Name = "pnlNavigate";
            this.pnlNavigate.Size = new System.Drawing.Size(600, 34);
            this.pnlNavigate.TabIndex = 10;
            // 
            // cmbBooks
            // 
            this.cmbBooks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBooks.FormattingEnabled = true;
            this.cmbBooks.Location = new System.Drawing.Point(293, 6);
            this.cmbBooks.Name = "cmbBooks";
            this.cmbBooks.Size = new System.Drawing.Size(291, 25);
            this.cmbBooks.TabIndex = 4;
            this.cmbBooks.SelectedIndexChanged += new System.EventHandler(this.cmbBooks_SelectedIndexChanged);
            // 
            // picExclam
            // 
            this.picExclam.AccessibleName = "2";
            this.picExclam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExclam.Image = Resources.exclam1;
            this.picExclam.Location = new System.Drawing.Point(4, 3);
            this.picExclam.Name = "picExclam";
            this.picExclam.Size = new System.Drawing.Size(27, 27);
            this.picExclam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExclam.TabIndex = 3;
            this.picExclam.TabStop = false;
            this.picExclam.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picShowX
            // 
            this.picShowX.AccessibleName = "6";
            this.picShowX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowX.Image = Resources.X1;
            this.picShowX.Location = new System.Drawing.Point(73, 3);
            this.picShowX.Name = "picShowX";
            this.picShowX.Size = new System.Drawing.Size(28, 27);
            this.picShowX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowX.TabIndex = 3;
            this.picShowX.TabStop = false;
            this.picShowX.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picShowO
            // 
            this.picShowO.AccessibleName = "5";
            this.picShowO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowO.Image = Resources.O1;
            this.picShowO.Location = new System.Drawing.Point(38, 3);
            this.picShowO.Name = "picShowO";
            this.picShowO.Size = new System.Drawing.Size(28, 27);
            this.picShowO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowO.TabIndex = 3;
            this.picShowO.TabStop = false;
            this.picShowO.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picShowAll
            // 
            this.picShowAll.AccessibleName = "all";
            this.picShowAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowAll.Image = Resources.AllQuestion1;
            this.picShowAll.Location = new System.Drawing.Point(231, 3);
            this.picShowAll.Name = "picShowAll";
            this.picShowAll.Size = new System.Drawing.Size(56, 27);
            this.picShowAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowAll.TabIndex = 3;
            this.picShowAll.TabStop = false;
            this.picShowAll.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picinCorrect
            // 
            this.picinCorrect.AccessibleName = "inCorrect";
            this.picinCorrect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picinCorrect.Image = Resources.IncorrectAnswers;
            this.picinCorrect.Location = new System.Drawing.Point(107, 3);
            this.picinCorrect.Name = "picinCorrect";
            this.picinCorrect.Size = new System.Drawing.Size(58, 27);
            this.picinCorrect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picinCorrect.TabIndex = 3;
            this.picinCorrect.TabStop = false;
            this.picinCorrect.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picShowNoAnswer
            // 
            this.picShowNoAnswer.AccessibleName = "noanswer";
            this.picShowNoAnswer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowNoAnswer.Image = Resources.NoAnswer1;
            this.picShowNoAnswer.Location = new System.Drawing.Point(169, 3);
            this.picShowNoAnswer.Name = "picShowNoAnswer";
            this.picShowNoAnswer.Size = new System.Drawing.Size(56, 27);
            this.picShowNoAnswer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowNoAnswer.TabIndex = 3;
            this.picShowNoAnswer.TabStop = false;
            this.picShowNoAnswer.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picExit
            // 
            this.picExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExit.Image = Resources.exit1;
            this.picExit.Location = new System.Drawing.Point(106, 9);
            this.picExit.Name = "picExit";
            this.picExit.Size = new System.Drawing.Size(42, 27);
            this.picExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExit.TabIndex = 9;
            this.picExit.TabStop = false;
            this.picExit.Click += new System.EventHandler(this.picExit_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.AccessibleName = "A";
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(8, 88, 179);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(10, 777);
            this.pnlLeft.TabIndex = 49;
            this.pnlLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlRight
            // 
            this.pnlRight.AccessibleName = "A";
            this.pnlRight.BackColor = System.Drawing.Color.FromArgb(8, 88, 179);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(947, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 777);
            this.pnlRight.TabIndex = 48;
            this.pnlRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlHeader
            // 
            this.pnlHeader.AccessibleName = "A";
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(221, 236, 255);
            this.pnlHeader.Controls.Add(this.cmbId);
            this.pnlHeader.Controls.Add(this.picExit);
            this.pnlHeader.Controls.Add(this.pnlNavigate);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(10, 10);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(937, 48);
            this.pnlHeader.TabIndex = 51;
            // 
            // cmbId
            // 
            this.cmbId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbId.FormattingEnabled = true;
            this.cmbId.Location = new System.Drawing.Point(-121, 12);
            this.cmbId.Name = "cmbId";
            this.cmbId.Size = new System.Drawing.Size(105, 25);
            this.cmbId.TabIndex = 4;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(10, 58);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(937, 709);
            this.pnlMain.TabIndex = 53;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // Answers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(957, 777);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "Answers";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پاسخ سوالات";
            this.Load += new System.EventHandler(this.Answers_Load);
            this.pnlNavigate.ResumeLayout(false);
            this.pnlNavigate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExclam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picinCorrect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowNoAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
        }

    }

}
