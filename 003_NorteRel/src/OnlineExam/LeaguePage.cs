/*
 * Shows a league ranking for the current student's group in a borderless form that can be dragged
 * by its edge panels. On load and on each button click a new thread runs ShowRanking, which works
 * out the league year from the server time, counts the exams held so far and then either binds the
 * top ten students or fills the grid with the students ranked just above and below the current
 * one. The field type chooses the mode and must be set before the thread starts; _semaphor and the
 * IsAlive checks keep runs from overlapping. Every grid change is sent to the UI thread through
 * Invoke.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.OnlineExam
{
    public partial class LeaguePage : Form
    {
        /// <summary>
        /// Thread running ShowRanking; a new one is created for each load, and the button handlers
        /// refuse to start another while it is alive.
        /// </summary>
        private Thread _tReadFromServer;
        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// Helper used for the internet check, server time, queries and messages; its Loadd returns
        /// a DataSet whose first table holds the rows.
        /// </summary>
        readonly PublicClass _sqlIns = new PublicClass();
        /// <summary>
        /// Set while ShowRanking runs so a second call returns at once; it must be cleared on every
        /// exit path or later loads would do nothing.
        /// </summary>
        private bool _semaphor;
        /// <summary>
        /// Mouse position inside the pressed panel, used as the reference point while dragging the
        /// form.
        /// </summary>
        private Point _lastPoint;
        /// <summary>
        /// Mode read by ShowRanking: "top10" binds the ten best totals, "myrank" builds a window
        /// around the current student.
        /// </summary>
        private string type = "top10";
        public LeaguePage()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
        {
            // The position is relative to the panel, which moves with the form, so it stays valid
            // as the drag reference.
            _lastPoint = new Point(e.X, e.Y);
        }
        private void pnlBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // Shifts the form by the distance the cursor moved from the press point; pressing at
            // (100,5) and moving to (110,8) moves the form 10 right and 3 down.
            Left += e.X - _lastPoint.X;
            Top += e.Y - _lastPoint.Y;
        }
        private void LeaguePage_Load(object sender, EventArgs e)
        {
            // The loading image stays visible until ShowRanking finishes.
            picLoad.Show();
           _tReadFromServer = new Thread(ShowRanking);
           _tReadFromServer.Start();
        }
        private void ShowRanking()
        {
            try
            {
                // A run already in progress wins; this call leaves without touching the grid.
                if (_semaphor) return;
                _semaphor = true;
                if (!_sqlIns.CheckInternet())
                {
                    // Form work must happen on the UI thread, so the close and message go through
                    // Invoke.
                    Invoke((MethodInvoker)(() =>
                    {
                        Close();

                        _sqlIns.MSG(" امکان دسترسی به اینترنت وجود ندارد", '2');

                    }));
                    return;
                }
                // Only the part before the first comma is kept, and it is read as year/month/...
                // with the year first and the month second.
                string currentDate = _sqlIns.GetServerTimeString().Split(',')[0];
                int intCurrentDate = int.Parse(currentDate.Split('/')[0]);
                string startLeague;
                string endLeague;
                // The league runs from month 4 day 1 to month 3 day 31 of the next year: for year
                // Y at month 7 the range is Y/04/01 to (Y+1)/03/31, and at month 2 it is
                // (Y-1)/04/01 to Y/03/31.
                if (int.Parse(currentDate.Split('/')[1]) >= 4)
                {
                    startLeague = (intCurrentDate) + "/04/01";
                    endLeague = (intCurrentDate + 1) + "/03/31";
                }
                else
                {
                    startLeague = (intCurrentDate - 1) + "/04/01";
                    endLeague = (intCurrentDate) + "/03/31";
                }
                // Counts the league's exams held from the league start up to today; it is the
                // total that absences are measured against.
                _cmd = new SqlCommand("SELECT COUNT(*) AS countExam FROM Online_exam WHERE type='p' AND date_exe BETWEEN  @startLeague AND @currentDate AND status='1' AND paye=@paye");
                _cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
                _cmd.Parameters.Add("startLeague", SqlDbType.VarChar).Value = startLeague;
                _cmd.Parameters.Add("currentDate", SqlDbType.VarChar).Value = currentDate;
                _ds = _sqlIns.Loadd(_cmd, "LoadExamCount", "web2");
                int ExamCount = 0;
                // With no rows ExamCount stays 0, and a value that does not parse also leaves it
                // 0.
                if (_ds.Tables[0].Rows.Count > 0)
                    int.TryParse(_ds.Tables[0].Rows[0][0].ToString(), out ExamCount);
                if (type == "top10")
                {
                    // In the inner query each row is one user and one exam, with JameKol being
                    // that user's average TarazKol for the exam; the outer query adds these per
                    // user, so jameKol is the sum of per-exam averages, hozoor the exams attended,
                    // gheybat ExamCount minus hozoor and miyangin the sum divided by hozoor.
                    var dc =
                           "  with a as ( SELECT Users.name + ' ' + Users.lname AS fullname, users.id, SUM(Online_exam_Result.TarazKol) / COUNT(*) AS JameKol, AVG(Online_exam_Result.TarazKol) AS miyangin, ";
                    dc += "  COUNT(DISTINCT Online_exam_Result.id_exam) AS hozoor, " + ExamCount + " - COUNT(DISTINCT Online_exam_Result.id_exam) AS Gheybat, COUNT(*) AS koleAzmoon, Online_exam_Result.id_exam, Online_exam.name, ";
                    dc += "  Online_exam.id_online_Exam FROM Online_exam INNER JOIN Online_exam_Result ON Online_exam.id_online_Exam = Online_exam_Result.id_exam RIGHT OUTER JOIN Users ON Online_exam_Result.id_student = users.id";
                    // The result columns come out as fullname, hozoor, gheybat, miyangin, jameKol,
                    // id, which is the order the header and width code below relies on, with id at
                    // index 5.
                    dc += " WHERE (Online_exam.type = 'p' AND Online_exam.status ='1' AND Online_exam.paye=@paye AND Online_exam.date_exe BETWEEN @startLeague AND @endLeague) GROUP BY users.id, Users.name, Users.lname, Online_exam_Result.id_exam, Online_exam.name, Online_exam.id_online_Exam) select TOP 10 fullname , sum(hozoor) as hozoor , " + ExamCount.ToString() + "-sum(hozoor) as gheybat , sum(jameKol)/ sum(hozoor) as miyangin, sum(jameKol) as jameKol, id  from a group by id, fullname order by jamekol desc, fullname  ";

                    _cmd = new SqlCommand(dc);
                    _cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
                    _cmd.Parameters.Add("startLeague", SqlDbType.VarChar).Value = startLeague;
                    _cmd.Parameters.Add("endLeague", SqlDbType.VarChar).Value = endLeague;
                    _ds = _sqlIns.Loadd(_cmd, "LoadRanking", "web2");
                    if (_ds == null)
                    {
                        _sqlIns.MSG(" اطلاعات مورد نظر یافت نشد", '2');
                        Invoke((MethodInvoker)(Close));
                        return;
                    }
                    // Binding creates the grid's six columns from the table named "LoadRanking" in
                    // the DataSet.
                    dataGridView1.Invoke((MethodInvoker)(() =>
                    {
                        dataGridView1.DataSource = _ds;
                        dataGridView1.DataMember = "LoadRanking";

                    }));
                }
                else if (type == "myrank")
                {
                    // Computes the current student's total as the sum of that student's per-exam
                    // averages, the same measure the ranking queries use for jameKol.
                    _cmd = new SqlCommand("SELECT SUM(JameKol) FROM (SELECT SUM(Online_exam_Result.TarazKol) / COUNT(*) AS JameKol FROM Online_exam INNER JOIN Online_exam_Result ON Online_exam.id_online_Exam = Online_exam_Result.id_exam WHERE Online_exam_Result.id_student=@id_student AND Online_exam.type = 'p' AND Online_exam.status ='1' AND online_exam.paye=@paye AND Online_exam.date_exe BETWEEN @startLeague AND @endLeague GROUP BY Online_exam_Result.id_exam) b");
                    _cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = Student.StudentId;
                    _cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
                    _cmd.Parameters.Add("startLeague", SqlDbType.VarChar).Value = startLeague;
                    _cmd.Parameters.Add("endLeague", SqlDbType.VarChar).Value = endLeague;
                    _ds = _sqlIns.Loadd(_cmd, "LoadTarazKol", "web2");
                    // An empty value or the text "null" means the student has no result in this
                    // league; both branches below report that and stop.
                    if (_ds.Tables[0].Rows[0][0].ToString().Length > 0)
                    {
                        if (_ds.Tables[0].Rows[0][0].ToString().ToLower() != "null")
                        {
                            var tarazKol = _ds.Tables[0].Rows[0][0].ToString();
                            var dc =
                           "with a as ( SELECT        Users.name + ' ' + Users.lname AS fullname, users.id, SUM(Online_exam_Result.TarazKol) / COUNT(*) AS JameKol, AVG(Online_exam_Result.TarazKol) AS miyangin, ";
                            dc += "  COUNT(DISTINCT Online_exam_Result.id_exam) AS hozoor, " + ExamCount + " - COUNT(DISTINCT Online_exam_Result.id_exam) AS Gheybat, COUNT(*) AS koleAzmoon, Online_exam_Result.id_exam, Online_exam.name FROM            Online_exam INNER JOIN";
                            dc += " Online_exam_Result ON Online_exam.id_online_Exam = Online_exam_Result.id_exam RIGHT OUTER JOIN Users ON Online_exam_Result.id_student = users.id WHERE (Online_exam.type = 'p' AND Online_exam.status ='1' AND online_exam.paye=@paye AND Online_exam.date_exe BETWEEN @startLeague AND @endLeague) ";
                            // Takes the five totals closest above or equal to the student's,
                            // sorted ascending, so the student's own row is normally among them.
                            dc += " GROUP BY users.id, Users.name, Users.lname, Online_exam_Result.id_exam, Online_exam.name )  select TOP 5 fullname , sum(hozoor) as hozoor , " + ExamCount + "-sum(hozoor) as gheybat , sum(jameKol)/ sum(hozoor) as miyangin, sum(jameKol) as jameKol, id  from a    group by id, fullname Having sum(jameKol)>=@tarazKol ORDER BY jamekol, fullname  ";
                            _cmd = new SqlCommand(dc);
                            _cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
                            _cmd.Parameters.Add("startLeague", SqlDbType.VarChar).Value = startLeague;
                            _cmd.Parameters.Add("endLeague", SqlDbType.VarChar).Value = endLeague;
                            _cmd.Parameters.Add("tarazKol", SqlDbType.VarChar).Value = tarazKol;
                            DataSet _dsBetter = _sqlIns.Loadd(_cmd, "LoadBetter", "web2");



                            dc = "";
                            dc =
                           "with a as ( SELECT        Users.name + ' ' + Users.lname AS fullname, users.id, SUM(Online_exam_Result.TarazKol) / COUNT(*) AS JameKol, AVG(Online_exam_Result.TarazKol) AS miyangin, ";
                            dc += "  COUNT(DISTINCT Online_exam_Result.id_exam) AS hozoor, " + ExamCount + " - COUNT(DISTINCT Online_exam_Result.id_exam) AS Gheybat, COUNT(*) AS koleAzmoon, Online_exam_Result.id_exam, Online_exam.name FROM            Online_exam INNER JOIN";
                            dc += " Online_exam_Result ON Online_exam.id_online_Exam = Online_exam_Result.id_exam RIGHT OUTER JOIN Users ON Online_exam_Result.id_student = users.id WHERE (Online_exam.type = 'p' AND Online_exam.status ='1' AND online_exam.paye=@paye AND Online_exam.date_exe BETWEEN @startLeague AND @endLeague) ";
                            // Takes the five totals closest below the student's, sorted
                            // descending, so together with the first query the student sits in the
                            // middle of up to ten rows.
                            dc += " GROUP BY users.id, Users.name, Users.lname, Online_exam_Result.id_exam, Online_exam.name )  select TOP 5 fullname , sum(hozoor) as hozoor , " + ExamCount + "-sum(hozoor) as gheybat , sum(jameKol)/ sum(hozoor) as miyangin, sum(jameKol) as jameKol, id  from a group by id, fullname  Having sum(jameKol) < @tarazKol  ORDER BY jamekol DESc, fullname  ";
                            _cmd = new SqlCommand(dc);
                            _cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
                            _cmd.Parameters.Add("startLeague", SqlDbType.VarChar).Value = startLeague;
                            _cmd.Parameters.Add("endLeague", SqlDbType.VarChar).Value = endLeague;
                            _cmd.Parameters.Add("tarazKol", SqlDbType.VarChar).Value = tarazKol;
                            DataSet _dsLower = _sqlIns.Loadd(_cmd, "LoadLower", "web2");

                            dataGridView1.Invoke((MethodInvoker)(() =>
                            {
                                // The grid is not bound in this mode, so six blank columns are
                                // added by hand to match the six query columns, keeping id at
                                // index 5 for the code below.
                                dataGridView1.Columns.Add("", "");
                                dataGridView1.Columns.Add("", "");
                                dataGridView1.Columns.Add("", "");
                                dataGridView1.Columns.Add("", "");
                                dataGridView1.Columns.Add("", "");
                                dataGridView1.Columns.Add("", "");
                                // The rows above the student came out ascending, so they are added
                                // from last to first to put the highest total at the top.
                                for (int i = _dsBetter.Tables[0].Rows.Count - 1; i >= 0; i--)
                                {
                                    dataGridView1.Rows.Add();
                                    DataGridViewRow dtr = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                                    dtr.Cells[0].Value = _dsBetter.Tables[0].Rows[i][0].ToString();
                                    dtr.Cells[1].Value = _dsBetter.Tables[0].Rows[i][1].ToString();
                                    dtr.Cells[2].Value = _dsBetter.Tables[0].Rows[i][2].ToString();
                                    dtr.Cells[3].Value = _dsBetter.Tables[0].Rows[i][3].ToString();
                                    dtr.Cells[4].Value = _dsBetter.Tables[0].Rows[i][4].ToString();
                                    dtr.Cells[5].Value = _dsBetter.Tables[0].Rows[i][5].ToString();
                                }
                                // Rows below the student are already in descending order and
                                // follow directly after the student's row.
                                for (int i = 0; i < _dsLower.Tables[0].Rows.Count; i++)
                                {
                                    dataGridView1.Rows.Add();
                                    DataGridViewRow dtr = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                                    dtr.Cells[0].Value = _dsLower.Tables[0].Rows[i][0].ToString();
                                    dtr.Cells[1].Value = _dsLower.Tables[0].Rows[i][1].ToString();
                                    dtr.Cells[2].Value = _dsLower.Tables[0].Rows[i][2].ToString();
                                    dtr.Cells[3].Value = _dsLower.Tables[0].Rows[i][3].ToString();
                                    dtr.Cells[4].Value = _dsLower.Tables[0].Rows[i][4].ToString();
                                    dtr.Cells[5].Value = _dsLower.Tables[0].Rows[i][5].ToString();
                                }
                            }));
                        }
                        else
                        {
                            // These early returns skip the cleanup after the catch block, so the
                            // loading image and _semaphor are reset here.
                            picLoad.PribemexVisible( false);
                            _semaphor = false;
                            _sqlIns.MSG(" اطلاعاتی برای نمایش وجود ندارد", '2');
                            return;
                        }
                    }
                    else
                    {
                        picLoad.PribemexVisible(false);
                        _semaphor = false;
                        _sqlIns.MSG(" اطلاعاتی برای نمایش وجود ندارد", '2');
                        return;
                    }
                }


                // Runs for both modes: adds the rank column as index 6, after the six data
                // columns, then fills it in each mode.
                dataGridView1.Invoke((MethodInvoker)(() =>
                {
                    dataGridView1.Columns.Add("rotbe", "رتبه");
                    dataGridView1.Columns[0].HeaderText = " نام";
                    dataGridView1.Columns[1].HeaderText = " حضور";
                    dataGridView1.Columns[2].HeaderText = " غیبت";
                    dataGridView1.Columns[3].HeaderText = " میانگین تراز";
                    dataGridView1.Columns[4].HeaderText = " جمع نمرات تراز";
                    // Column 5 holds the user id; it stays hidden but is still read for
                    // highlighting and for the profile opened on double-click.
                    dataGridView1.Columns[5].Visible = false;
                    // Moves the rank column to the first display position while its index stays 6.
                    dataGridView1.Columns[6].DisplayIndex = 0;
                    if (type == "top10")
                    {

                        var studentId = Student.StudentId;


                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // Highlights the current student's row if the student is among the ten
                            // shown; only the first match is coloured.
                            if (dataGridView1.Rows[i].Cells[5].Value.ToString() == studentId)
                            {
                                for (int j = 0; j < dataGridView1.Columns.Count; j++)
                                {
                                    dataGridView1.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(255, 231, 168);
                                }
                                break;
                            }
                        }
                        // Ranks follow row order, since the rows are already sorted by total
                        // descending.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            dataGridView1.Rows[i].Cells[6].Value = i + 1;
                        }


                    }
                    else if (type == "myrank")
                    {
                        // Loads every user's total in descending order to find the student's
                        // overall position, which the window rows are numbered from.
                        string dc = "  with a as ( SELECT Users.name + ' ' + Users.lname AS fullname, users.id, SUM(Online_exam_Result.TarazKol) / COUNT(*) AS JameKol, AVG(Online_exam_Result.TarazKol) AS miyangin, ";
                        dc += "  COUNT(DISTINCT Online_exam_Result.id_exam) AS hozoor, " + ExamCount + " - COUNT(DISTINCT Online_exam_Result.id_exam) AS Gheybat, COUNT(*) AS koleAzmoon, Online_exam_Result.id_exam, Online_exam.name, ";
                        dc += "  Online_exam.id_online_Exam FROM Online_exam INNER JOIN";
                        dc += " Online_exam_Result ON Online_exam.id_online_Exam = Online_exam_Result.id_exam RIGHT OUTER JOIN Users ON Online_exam_Result.id_student = users.id";
                        dc += " WHERE (Online_exam.type = 'p' AND Online_exam.status ='1' AND online_exam.paye=@paye  AND Online_exam.date_exe BETWEEN @startLeague AND @endLeague) GROUP BY users.id, Users.name, Users.lname, Online_exam_Result.id_exam, Online_exam.name, Online_exam.id_online_Exam)  select   sum(jameKol) as jameKol, id  from a group by id, fullname order by jamekol desc, fullname  ";


                        _cmd = new SqlCommand(dc);
                        _cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
                        _cmd.Parameters.Add("startLeague", SqlDbType.VarChar).Value = startLeague;
                        _cmd.Parameters.Add("endLeague", SqlDbType.VarChar).Value = endLeague;
                        _ds = _sqlIns.Loadd(_cmd, "LoadRanking", "web2");
                        // If the student is not found, the rank falls back to the number of users
                        // ranked.
                        int rotbe = _ds.Tables[0].Rows.Count;
                        var id = Student.StudentId;
                        for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                        {
                            if (_ds.Tables[0].Rows[i][1].ToString().Trim() == id)
                            {
                                rotbe = i + 1;
                                break;
                            }

                        }
                        // Stays 0 if the student's row is not in the grid, so numbering then
                        // starts at the overall rank.
                        int idIndex = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {

                            if (dataGridView1.Rows[i].Cells[5].Value.ToString() == id)
                            {
                                for (int j = 0; j < dataGridView1.Columns.Count; j++)
                                {
                                    dataGridView1.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(255, 231, 168);
                                }
                                idIndex = i;
                                break;
                            }
                        }
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // Numbers the rows around the student: with overall rank 12 and the
                            // student in grid row 4, row 0 gets 8, row 4 gets 12 and row 9 gets
                            // 17.
                            dataGridView1.Rows[i].Cells[6].Value = rotbe - idIndex + i;
                        }
                    }
                    // Sorting is turned off because the rank values are plain cell values that
                    // only hold in the loaded order.
                    foreach (var cloumn in dataGridView1.Columns)
                        ((DataGridViewColumn)cloumn).SortMode = DataGridViewColumnSortMode.NotSortable;
                    foreach (var row in dataGridView1.Rows)
                        ((DataGridViewRow)row).Height = 30;
                    dataGridView1.Columns[0].Width = 100;
                    dataGridView1.Columns[1].Width = 70;
                    dataGridView1.Columns[2].Width = 70;
                    dataGridView1.Columns[3].Width = 90;
                    dataGridView1.Columns[4].Width = 90;
                    // Column 5 gets no width since it is hidden.
                    dataGridView1.Columns[6].Width = 50;

                }));

            }
            catch (Exception)
            {

            }
            // Runs after success and after a swallowed exception, so the loading image hides and
            // the next run is allowed.
            picLoad.PribemexVisible(false);
            _semaphor = false;
        }
        /// <summary>
        /// Builds a new top-docked panel 50 high with padding 20 and returns it in place of the
        /// argument.
        /// </summary>
        private Panel CreatePanel(Panel pnl)
        {
            pnl = new Panel
            {
                Dock = DockStyle.Top,
                Height = 50,
                Padding = new Padding(20)
            };
            return pnl;
        }
        /// <summary>
        /// Builds a new top-docked label 30 high with a fixed size and a cyan background and
        /// returns it in place of the argument.
        /// </summary>
        private Label CreateLabel(Label lbl)
        {
            lbl = new Label
            {
                BackColor = Color.FromArgb(106, 222, 236),
                AutoSize = false,
                Dock = DockStyle.Top,
                Padding = new Padding(0, 5, 5, 0),
                Height = 30
            };
            return lbl;
        }
        /// <summary>
        /// Grows the panel by the given amount, sending the change through Invoke when called off
        /// the UI thread.
        /// </summary>
        private void addPanelHeight(Panel pnlTemp, int valueToIncrease)
        {
            if (pnlTemp.InvokeRequired)
            {
                pnlTemp.Invoke((MethodInvoker)(() => { pnlTemp.Height += valueToIncrease; }));
                return;
            }
            pnlTemp.Height += valueToIncrease;
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header and row-header clicks come with index -1 and open nothing.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dataGridView1.Rows[e.RowIndex].Selected = true;
                    // Both modes keep the user id in column 5, so the profile opens for the
                    // clicked row's user.
                    var profile = new PublicProfile(dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString());
                    profile.Show();
                }
            }
            catch (Exception)
            {

            }


        }
        private void btnTop10_Click(object sender, EventArgs e)
        {
            // A click while a load is still running is ignored, so mode and grid are not changed
            // mid-run.
            if (_tReadFromServer != null && _tReadFromServer.IsAlive) return;
            dataGridView1.DataSource = null;
            // Columns are removed from the last down so each index stays valid; this matters
            // because each run adds its own columns, including the rank column, and a leftover set
            // would shift the indexes.
            for (int i = dataGridView1.Columns.Count - 1; i >= 0; i--)
            {
                dataGridView1.Columns.RemoveAt(i);
            }
            btnTop10.BackColor = Color.LightGray;
            btnMyScor.BackColor = Color.WhiteSmoke;
            _tReadFromServer = new Thread(ShowRanking);
            // The new thread reads type when it runs, so the mode is set before Start.
            type = "top10";
            picLoad.Show();
            _tReadFromServer.Start();
        }
        private void btnMyScor_Click(object sender, EventArgs e)
        {
            // Same guard and reset as the top-ten button, then the mode switches to "myrank".
            if (_tReadFromServer != null && _tReadFromServer.IsAlive) return;
            dataGridView1.DataSource = null;
            for (int i = dataGridView1.Columns.Count-1; i >=0; i--)
            {
                dataGridView1.Columns.RemoveAt(i);
            }
            btnMyScor.BackColor = Color.LightGray;
            btnTop10.BackColor = Color.WhiteSmoke;
            _tReadFromServer = new Thread(ShowRanking);
            type = "myrank";
            picLoad.Show();
            _tReadFromServer.Start();
        }

        private void LeaguePage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a thread in the Running state is aborted; any exception from this is
                // ignored so closing goes on.
                if (_tReadFromServer.ThreadState == ThreadState.Running)
                    _tReadFromServer.Abort();
            }
            catch (Exception)
            {

            }
        }
    }
}
