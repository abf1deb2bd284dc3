/*
 * Shows a student ranking for a chosen online exam in a borderless form that can be dragged by its
 * edge panels. On load, exams of type 'p' fill two combo boxes bound to the same table, newest id
 * first, one showing names and one holding ids. The show button starts a worker thread that reads
 * the chosen exam's end date and time and compares it with the server time. Only after the exam
 * has ended does it query the results, rank students and add up to three top panels to pnlMain
 * through Invoke, plus a panel with the current user's rank when they are not among those three.
 * Clicking a top-three name opens that student's public profile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.OnlineExam
{
    public partial class Ranking : Form
    {
        private readonly Sqlcls _sqlins = new Sqlcls();
        private SqlCommand _cmd;
        private DataSet _ds;
        private Thread _tLoadStudents;
        /// <summary>
        /// Set while ShowBestStudent runs, so a click that starts another thread during a run makes
        /// that thread return at once; it is cleared in the finally block.
        /// </summary>
        private bool _semaphor;

        public Ranking()
        {
            InitializeComponent();
        }

        private void Ranking_Load(object sender, EventArgs e)
        {
            _cmd = new SqlCommand("SELECT * FROM online_exam WHERE type='p' ORDER BY id_online_exam DESC");
            _ds = _sqlins.Loadd(_cmd, "LoadExams", "local");
            // cmbAzmoonCode sits at a negative X, outside the visible form area, and carries the
            // exam id for whatever name is picked in cmbAzmoon.
            // (Bound to the table itself: Mono does not follow a "table.column" member of a DataSet.)
            cmbAzmoonCode.DataSource = cmbAzmoon.DataSource = _ds.Tables["LoadExams"];
            cmbAzmoon.DisplayMember = "name";
            cmbAzmoonCode.DisplayMember = "id_online_exam";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbAzmoon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the id combo on the same row index as the name combo, so reading its text
                // later gives the id of the exam whose name is shown. Any exception raised by
                // setting the index is ignored.
                cmbAzmoonCode.SelectedIndex = cmbAzmoon.SelectedIndex;
            }
            catch { }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            picLoad.Show();
            // Each click starts a new thread; the field holds only the latest one.
            _tLoadStudents = new Thread(ShowBestStudent);
            _tLoadStudents.Start();
        }


        private Point lastPoint;
        private void ShowBestStudent()
        {
            if (_semaphor)
                return;
            _semaphor = true;
            try
            {
                // An empty id text means no exam is selected, for example when the exam list is
                // empty, so a message is shown and nothing is queried.
                if (cmbAzmoonCode.PribemexGetStringText().Length <= 0)
                {
                    _sqlins.MSG(" اطلاعاتی برای نمایش وجود ندارد", '2');
                    return;
                }
                var pc = new PersianCalendar();
                _cmd = new SqlCommand("SELECT TOP 1 * FROM Online_exam WHERE id_online_exam=@id_online_exam");
                _cmd.Parameters.Add("id_online_exam", SqlDbType.VarChar).Value = cmbAzmoonCode.PribemexGetStringText();
                _ds = _sqlins.Loadd(_cmd, "LoadFirstExam", "local");
                // Only date_exe and time_end feed the end moment; time_exe is read but not used
                // below.
                var date = _ds.Tables[0].Rows[0]["date_exe"].ToString();
                var time = _ds.Tables[0].Rows[0]["time_exe"].ToString();
                var time_end = _ds.Tables[0].Rows[0]["time_end"].ToString();
                // The date text is split by character position: year from characters 0 to 3, month
                // from 5 and 6, day from 8 and 9, so the separators at 4 and 7 are skipped. A
                // shorter value throws, and the message of that exception is shown.
                var sal = "" + date[0] + date[1] + date[2] + date[3];
                var mah = "" + date[5] + date[6];
                var rooz = "" + date[8] + date[9];
                // time_end is read as hh:mm, with hours from characters 0 and 1 and minutes from 3
                // and 4.
                var sat = "" + time_end[0] + time_end[1];
                var daghighe = "" + time_end[3] + time_end[4];
                // The parts are taken as Persian calendar values and turned into a regular
                // DateTime for comparison with the server clock.
                var dt = pc.ToDateTime(int.Parse(sal), int.Parse(mah), int.Parse(rooz), int.Parse(sat),
                    int.Parse(daghighe), 0, 0);
                var currenttime = _sqlins.GetServerTime();
                var tt = dt - currenttime;
                // Results are shown only once the server time is past the exam's end moment;
                // before that a notice is shown instead.
                if (currenttime > dt)
                {
                    pnlMain.Invoke((MethodInvoker)(() => pnlMain.Controls.Clear()));
                    var idStudent = Classes.Student.StudentId;
                    var check = false;
                    // Students are grouped with their tarazKol and ranked by it, highest first,
                    // with the sum of nomrekham breaking ties; ROW_NUMBER gives distinct ranks
                    // even for equal scores.
                    _cmd =
                        new SqlCommand(
                            "SELECT Online_exam_Result.tarazKol,Online_exam_Result.id_student, name + ' ' + lname As fullname , ROW_NUMBER() OVER(ORDER BY tarazKol DESC, SUM(nomrekham) DESC) AS rotbe FROM Online_exam_Result inner join users on Online_exam_Result.id_student = users.id WHERE id_Exam=@id_exam GROUP BY id_student, tarazkol, name ,lname");
                    _cmd.Parameters.Add("id_exam", SqlDbType.VarChar).Value = cmbAzmoonCode.PribemexGetStringText();
                    _ds = _sqlins.Loadd(_cmd, "LoadRotber", "web2");
                    var top = 10;
                    if (_ds.Tables[0].Rows.Count == 0)
                    {
                        _sqlins.MSG(" اطلاعاتی برای نمایش وجود ندارد", '2');
                        return;
                    }
                    // Adds at most three panels, at Y of 10, 110 and 210, each with its own
                    // background for first, second and third place.
                    for (int i = 0; i < 3 && i < _ds.Tables[0].Rows.Count; i++)
                    {
                        var pnlWithBack = new Panel { Size = new Size(389, 94), Location = new Point(30, top), BackgroundImageLayout = ImageLayout.Center };
                        if (i == 0)
                            pnlWithBack.BackgroundImage = Resources.Ranking1;
                        else if (i == 1)
                            pnlWithBack.BackgroundImage = Resources.Ranking2;
                        else
                            pnlWithBack.BackgroundImage = Resources.Ranking3;

                        // AccessibleName carries the student's id so lblName_Click can open that
                        // student's profile.
                        var lblFullname = new Label
                        {
                            Name = "lblId" + i.ToString(),
                            AccessibleName = _ds.Tables[0].Rows[i]["id_student"].ToString(),
                            Text = string.Format("{0}", _ds.Tables[0].Rows[i]["fullname"]),
                            Location = new Point(0, 40),
                            Cursor = Cursors.Hand,
                            TextAlign = ContentAlignment.MiddleCenter,
                            Width = (pnlMain.Width - 20),
                            BackColor = Color.Transparent
                        };
                        lblFullname.Click += lblName_Click;

                        pnlWithBack.Controls.Add(lblFullname);
                        pnlMain.Invoke((MethodInvoker)(() => pnlMain.Controls.Add(pnlWithBack)));
                        top += 100;
                        // Marks that the logged-in student already appears among the panels, which
                        // skips the separate rank panel.
                        if (_ds.Tables[0].Rows[i]["id_student"].ToString() == idStudent)
                            check = true;
                    }
                    if (!check)
                    {
                        var levelList = new List<Students>();
                        for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                        {
                            levelList.Add(new Students { Fullname = _ds.Tables[0].Rows[i]["fullname"].ToString(), Rotbe = int.Parse(_ds.Tables[0].Rows[i]["rotbe"].ToString()), IdStudent = _ds.Tables[0].Rows[i]["id_student"].ToString() });
                        }
                        // A student with no row in the results gets no rank panel.
                        var student = levelList.FirstOrDefault(p => p.IdStudent == Classes.Student.StudentId);
                        if (student != null && _ds.Tables[0].Rows.Count > 0)
                        {
                            // Placed 10 above the next free slot: after three panels top is 310,
                            // so this panel sits at Y 300; after two it sits at 200.
                            var pnlWithBack = new Panel { Size = new Size(389, 94), Location = new Point(30, (top - 10)), BackgroundImage = Resources.Ranking4, BackgroundImageLayout = ImageLayout.Center };
                            // This label has no click handler, so the user's own rank panel does
                            // not open a profile.
                            var lblFullname = new DevComponents.DotNetBar.LabelX
                            {
                                Name = "lblMe",
                                AccessibleName = student.IdStudent,
                                Text = string.Format("رتبه شما در این آزمون {0} شده است", student.Rotbe),
                                Location = new Point(0, 40),
                                ForeColor = Color.Black,
                                Size = new Size(pnlWithBack.Width, 25),
                                TextAlignment = StringAlignment.Center,
                                Font = new Font(PublicOverProject.fonts.Families[0], 11),
                                BackColor = Color.Transparent
                            };
                            pnlWithBack.Controls.Add(lblFullname);
                            pnlMain.Invoke((MethodInvoker)(() => pnlMain.Controls.Add(pnlWithBack)));
                        }
                    }
                }
                else
                {
                    _sqlins.MSG("این اطلاعات ، پس از برگزاری آزمون قابل مشاهده می باشد", '2');
                }
            }
            catch (Exception ex)
            {
                _sqlins.MSG(ex.Message, '2');
            }
            finally
            {
                // Runs on every exit, including the early returns, so the loading picture is
                // hidden and a new run can start.
                picLoad.PribemexVisible(false);
                _semaphor = false;
            }
        }

        private void lblName_Click(object sender, EventArgs e)
        {
            // The sender is always one of the top-three Label controls, whose AccessibleName holds
            // the student id.
            var personlInfo = new PublicProfile(((Label)sender).AccessibleName);
            personlInfo.Show();
        }

        private void pnlRight_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the press position relative to the panel under the mouse; all four border
            // panels share these handlers.
            lastPoint = new Point(e.X, e.Y);
        }

        private void pnlRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Moves the form by the mouse's movement since the press: pressing at (5, 20) and
                // moving to (8, 25) shifts the form 3 right and 5 down.
                Left += e.X - lastPoint.X;
                Top += e.Y - lastPoint.Y;
            }
        }

    }


    /// <summary>
    /// One row of the ranking results, used to find the current student's rank when they are
    /// outside the top three.
    /// </summary>
    public class Students
    {
        public string Fullname { get; set; }
        public int Rotbe { get; set; }
        public string IdStudent { get; set; }
    }

}
