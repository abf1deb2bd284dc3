using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.OfflineExam
{
    /// <summary>
    /// Form that loads the questions of one exam and shows them in a print preview. All of its work
    /// happens in Load, and it closes itself once the preview dialog returns.
    /// </summary>
    public class CustomePrint : Form
    {
        /// <summary>
        /// This helper runs both SQL queries through Loadd and reads the header and question images
        /// from disk.
        /// </summary>
        private readonly Sqlcls _sqlins = new Sqlcls();
        /// <summary>
        /// Index of the next question row to draw. It keeps its value across PrintPage calls, so
        /// each page resumes where the previous one stopped. It is set back to 0 after the last
        /// row.
        /// </summary>
        private int recordNumber;
        private System.Windows.Forms.PrintPreviewDialog previewDlg;
        private int _idExam;

        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// Vertical drawing position on the current page. pd_PrintPage sets it to 30 at the start
        /// of every page.
        /// </summary>
        private float ypos = 1;
        public CustomePrint(int idExam)
        {
           

            InitializeComponent();

          // The exam id is bound as @id_exam in both queries.
          _idExam = idExam;

        }

        /// <summary>
        /// PrintDocument calls this once per page. It draws the header image and labels, then lays
        /// out questions from recordNumber downward until the next one would not fit. At that point
        /// it sets HasMorePages so it is called again for the rest.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            ypos = 30;
            // The bottom limit for ypos is the margin height, not the bottom coordinate of the
            // margin.
            float linesPerPage = ev.MarginBounds.Height;
            float width = ev.PageBounds.Width;
            // Right-to-left strings are anchored at this x, so their text ends at the right margin
            // plus 50.
            width =ev.MarginBounds.Right+50;
            Graphics g = ev.Graphics;
            bool morePage = true;
            int imageMinSize = 280;
            
            var sf = new StringFormat(StringFormatFlags.DirectionRightToLeft);

            var header = _sqlins.GetImageFromDir("images", "ExamHeader.jpg");
            var headerRect = new Rectangle(3,5,
                (int) Convert.ToInt16(width + 10),
                header.Height);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(header,
                headerRect, 0, 0, header.Width,
                header.Height, GraphicsUnit.Pixel);
            // Questions start below the header. For example, a header 100 pixels tall moves ypos
            // from 30 to 130.
            ypos = ypos + header.Height;

            var thisDay = DateTime.Now.ToCorrectShamsi();
            g.DrawString("تاریخ  :  " + thisDay, new Font(PublicOverProject.fonts.Families[0], 10),
            new SolidBrush(Color.Black), ev.MarginBounds.Left+100, 25, sf);
            g.DrawString("نام  :  ", new Font(PublicOverProject.fonts.Families[0], 10),
                new SolidBrush(Color.Black), width, 25, sf);
            g.DrawString("نام خانوادگی  :  ", new Font(PublicOverProject.fonts.Families[0], 10),
                new SolidBrush(Color.Black), width, 55, sf);
            string bookName = GetbookName();
            g.DrawString(" آزمون درس " + bookName , new Font(PublicOverProject.fonts.Families[0], 10),
              new SolidBrush(Color.Black), ev.MarginBounds.Left + 100, 55, sf);
            

            // Stops when the page is full (morePage false) or no rows remain.
            while (morePage && recordNumber < _ds.Tables[0].Rows.Count)
            {
                // Before drawing, an image question needs 280 units of room and a text question
                // needs 60. For example, with linesPerPage 500 and ypos 250, an image question
                // moves to the next page (530 > 500), but a text question is drawn (310 ≤ 500).
                if (_ds.Tables[0].Rows[recordNumber]["hasImage"].ToString().ToLower() == "true"
                    && (ypos+ imageMinSize) > linesPerPage)
                {
                    ev.HasMorePages = true;
                    morePage = false;
                }
                else if (_ds.Tables[0].Rows[recordNumber]["hasImage"].ToString().ToLower() != "true"
                         && (ypos + 60) >
                         linesPerPage)
                {
                    ev.HasMorePages = true;
                    morePage = false;
                }
                else
                {
                    if (_ds.Tables[0].Rows[recordNumber]["hasImage"].ToString().ToLower() != "true")
                    {
                        var ques = _ds.Tables[0].Rows[recordNumber]["question"].ToString();

                        // Text height is estimated at 20 per '\r'-separated paragraph, plus 40 per
                        // LineNeed line. Three paragraphs with LineNeed 2 advance ypos by 60 + 80
                        // = 140.
                        var quesParagrafe = ques.Split('\r');

                        g.DrawString(ques, new Font(PublicOverProject.fonts.Families[0], 12),
                            new SolidBrush(Color.Black), width, ypos, sf);
                        ypos += quesParagrafe.Length*20;
                        // LineNeed must parse as an integer, or Int32.Parse throws a
                        // FormatException.
                        ypos += Int32.Parse(_ds.Tables[0].Rows[recordNumber]["LineNeed"].ToString())*40;
                        recordNumber++;
                    }
                    else
                    {
                        // The image file name is the question id plus ".jpg", looked up in the
                        // "Question" directory.
                        var image = _sqlins.GetImageFromDir("Question",
                            _ds.Tables[0].Rows[recordNumber]["id_question"] + ".jpg");
                        // The image is stretched to the page width but keeps its own pixel height.
                        // That same height is added to ypos below.
                        var rect = new Rectangle(25, (int) ypos,
                            Convert.ToInt16(width) - 10,
                            image.Height);
                        g.DrawImage(image,
                            rect);
                        ypos = ypos + image.Height + (Int32.Parse(_ds.Tables[0].Rows[recordNumber]["LineNeed"].ToString()))*40;
                        recordNumber++;
                    }

                    // The separator is drawn 20 units above the new ypos, after the space reserved
                    // for this question.
                    g.DrawString(
                        "_________________________________________________________________________________________________________________________________________________",
                        new Font(PublicOverProject.fonts.Families[0], 12), new SolidBrush(Color.Black), width + 150,
                        ypos - 20, sf);

                    // With morePage false and HasMorePages left unset, this page is the last.
                    // Resetting recordNumber lets a second print run start from the first
                    // question.
                    if (recordNumber >= _ds.Tables[0].Rows.Count)
                    {
                        morePage = false;
                        recordNumber = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the book name for the exam by joining through its student_answer rows, and takes
        /// the first row. If the join yields no rows, it returns the fixed fallback label.
        /// </summary>
        private string GetbookName()
        {

            _cmd =
                new SqlCommand("SELECT  Book.name FROM OfflineExam INNER JOIN Book ON OfflineExam.id_book = Book.id_book INNER JOIN student_answer INNER JOIN Question ON student_answer.id_question = Question.id_question ON OfflineExam.id_offline_Exam = student_answer.id_exam WHERE (student_answer.id_exam = @id_exam)");
            _cmd.Parameters.Add("id_exam", SqlDbType.Int).Value = _idExam;
            var ds = _sqlins.Loadd(_cmd, "LoadQuestions", "local");
            if(ds.Tables[0].Rows.Count>0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            return "بدون کتاب";
            
        }

        private void CustomePrint_Load(object sender, EventArgs e)
        {
            // Loads question text, image flag, id and LineNeed for every answer row of the exam.
            // The ORDER BY after "--" is a SQL comment, so the row order is whatever the server
            // returns.
            _cmd =new SqlCommand("SELECT Question.question, Question.hasImage, Question.id_question, Question.LineNeed FROM student_answer INNER JOIN Question ON student_answer.id_question = Question.id_question WHERE (student_answer.id_exam = @id_exam) -- ORDER BY newid()");
            _cmd.Parameters.Add("id_exam", SqlDbType.Int).Value = _idExam;
            _ds = _sqlins.Loadd(_cmd, "LoadQuestions", "local");

            
            
            // Reset before the preview so pagination starts at the first question.
            ypos =  1;
            recordNumber = 0;
            
            previewDlg = new PrintPreviewDialog();
            PrintDocument pd=new PrintDocument();
            PageSetupDialog pageSetupDialog1=new PageSetupDialog();
            // PaperSize dimensions are in hundredths of an inch: 984 wide by 627 high.
            PaperSize ps=new PaperSize("A5 (148 x 210 mm)",984,627);
            pd.DefaultPageSettings.PaperSize = ps;

            pd.DocumentName ="NorteRel Exam Report "+DateTime.Now.ToCorrectShamsi(); 
             pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
             previewDlg.Document = pd;
            pageSetupDialog1.Document = pd;
            previewDlg.AllowTransparency = true;
            previewDlg.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            pd.DefaultPageSettings = pageSetupDialog1.PageSettings;

            // ShowDialog blocks while the preview renders pages through pd_PrintPage. The form
            // then closes itself, so its own window is never used after loading.
            previewDlg.ShowDialog();
            Close();
        }
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CustomePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 410);
            this.Name = "CustomePrint";
            this.Text = "CustomePrint";
            this.Load += new System.EventHandler(this.CustomePrint_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
