/*
 * Lists up to 200 past offline exam results for the book id passed to the constructor, newest
 * first, in a grid that is filled once when the form loads. A click on a row's button cell opens
 * that exam's detail dialog, using the id in a hidden column. The new-exam button opens an exam
 * grid for the same book. The border panels share two mouse handlers that drag the borderless
 * window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using NorteRel.Classes;

namespace NorteRel.OfflineExam
{
	public partial class OfflineExamHistory : System.Windows.Forms.Form
	{
		private SqlCommand _cmd;
		private DataSet _ds;
		private Sqlcls _sqlins = new Sqlcls();
        private string id_book;

		public OfflineExamHistory(string _id_book)
		{
			InitializeComponent();
            id_book = _id_book;
		}

		private void OfflineExamHistory_Load(object sender, System.EventArgs e)
		{
            // Noasnwer is the unanswered count: for example, 20 questions with 12 correct and 5
            // incorrect gives 3.
            _cmd = new SqlCommand("SELECT TOP (200) OfflineExam.id_offline_Exam,Book.name,  OfflineExam.Question_Count, OfflineExam.Correct, OfflineExam.inCorrect, OfflineExam.Question_Count - (OfflineExam.Correct + OfflineExam.inCorrect) AS Noasnwer, OfflineExam.datee ");
            _cmd.CommandText += "  FROM OfflineExam INNER JOIN Book ON OfflineExam.id_book = Book.id_book WHERE Book.id_book=@idBook ORDER BY id_offline_exam DESC";
            _cmd.Parameters.Add("idBook", SqlDbType.VarChar).Value = id_book;
			_ds=_sqlins.Loadd(_cmd,"LoadHistoryExam","local");
			dataGridView1.DataSource=_ds;
			dataGridView1.DataMember="LoadHistoryExam";

			// Index 0 is the designer's button column, so the bound query columns start at 1:
			// column 1 is the exam id, 2 is the book name, and 7 is the date.
			dataGridView1.Columns[2].HeaderText="کتاب";
			dataGridView1.Columns[3].HeaderText="تعداد سوال";
			dataGridView1.Columns[4].HeaderText="جواب درست";
			dataGridView1.Columns[5].HeaderText="جواب اشتباه";
			dataGridView1.Columns[6].HeaderText="بی جواب";
			dataGridView1.Columns[7].HeaderText="تاریخ";

			dataGridView1.Columns[0].Width=90;
			dataGridView1.Columns[2].Width=90;
			dataGridView1.Columns[3].Width=90;
			dataGridView1.Columns[4].Width=90;
			dataGridView1.Columns[5].Width=90;
			dataGridView1.Columns[6].Width=90;
			dataGridView1.Columns[7].Width=90;
			dataGridView1.Columns[1].Visible=false;

			// Rows exist only after DataMember is set, so their heights are set here.
			for (int i=0;i<dataGridView1.RowCount;i++)
			{
				dataGridView1.Rows[i].Height=30;
			}
		}

		private void dataGridView1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if(e.ColumnIndex==0 && e.RowIndex>=0)
				{
					// Cells[1] holds id_offline_Exam. If it is null or not a number, the exception
					// is caught and the click does nothing.
					OfflineExamPage p=new OfflineExamPage(int.Parse(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString()));
					p.ShowDialog();
				}
			}
			catch
			{}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnNewExam_Click(object sender, System.EventArgs e)
		{
			ExamGird g=new ExamGird(id_book);
			g.ShowDialog();
		}

        /// <summary>
        /// lastPoint is where the mouse was pressed inside the panel. Each left-button move shifts
        /// the form by the change, so the grabbed point stays under the cursor.
        /// </summary>
        Point lastPoint;
        private void pnlRight_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }

        private void pnlRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - lastPoint.X;
                this.Top += e.Y - lastPoint.Y;
            }
        }
	}
}
