/*
 * Shows a student's profile header and a stacked list of the exam cups they won. Load clears the
 * placeholder labels, centres the header and the list panel, then starts two threads: one sets the
 * background image through Invoke, and one runs LoadDataIfExist. That worker reads the student's
 * row and their cup rows from the "web2" source, builds one white panel per cup, and adds each
 * panel to pnlMain on the UI thread. The loading picture is shown before the worker starts and
 * hidden at the end of the worker.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel
{
    public partial class PublicProfile : Form
    {
        #region PROPERTIES

        private readonly Sqlcls _sqlIns = new Sqlcls();
        private string StudentId;
        private SqlCommand _cmd;
        private DataSet _ds;
        private Thread _tRead;
        private ThreadStart _tStart;
        private Thread _tSetBack;

        #endregion
        public PublicProfile(string _StudentId)
        {
            InitializeComponent();
            StudentId = _StudentId;
        }

        #region METHODS

        /// <summary>
        /// Runs off the UI thread, so the background assignment is marshalled with Invoke.
        /// </summary>
        private void SetBackGround()
        {
            Invoke(new MethodInvoker(() =>
            {
                BackgroundImage =
                    Image.FromFile(
                        String.Format("{0}\\Images\\{1}", Application.StartupPath, "profile.png"));
            }));
        }

        #endregion

        private void PublicProfile_Load(object sender, EventArgs e)
        {
            _tSetBack = new System.Threading.Thread(SetBackGround);
            _tSetBack.Start();
            // Clears the designer's placeholder captions so nothing stale shows while the worker
            // queries.
            lblAll.Text = lblCodemeli.Text = lblDate.Text=string.Empty;
            picClose.Location = _sqlIns.GetClosePicPos((Screen.PrimaryScreen.Bounds.Width), picClose.Width);
            picLoading.Visible = true;
            pnlHeader.Location = _sqlIns.GetCenterScreen();
            // The right side is evaluated first and assigned to both panels, so they share one
            // left edge; with a centre x of 683 and width 433, 433 / 2 - 1 = 215 in integer
            // division, giving a left of 468.
            pnlMain.Left = pnlHeader.Left = pnlHeader.Left - ((pnlHeader.Width / 2) - 1);
            // Raises the header 280 pixels above the centre point, and the list is then placed
            // directly under it.
            pnlHeader.Top -= 280;
            pnlMain.Top = pnlHeader.Top + pnlHeader.Height;
            // Queries run on this thread so the form can paint and show the loader meanwhile.
            _tStart = LoadDataIfExist;
            _tRead = new Thread(_tStart);
            _tRead.Start();

        }

        private void LoadDataIfExist()
        {
            try
            {
                // IDs shorter than 10 characters get a message and no queries.
                if (StudentId.Length < 10)
                {
                    _sqlIns.MSG(" امکان نمایش اطلاعات وجود ندارد", '2');
                    return;
                }
                _cmd = new SqlCommand("SELECT * FROM users WHERE id=@id");
                _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = StudentId;
                _ds = _sqlIns.Loadd(_cmd, "LoadData", "web2");
                // Assumes at least one user row; an empty result throws and lands in the catch
                // below.
                lblDate.PribemexSetStringText("تاریخ ثبت نام : "+_ds.Tables[0].Rows[0]["datee"]);
                lblCodemeli.PribemexSetStringText(" کد ملی "+_ds.Tables[0].Rows[0]["codemeli"]);
                lblAll.PribemexSetStringText(
                    String.Format("{0} {1} دبستان {2} شهر {3} استان {4}", _ds.Tables[0].Rows[0]["name"],
                        _ds.Tables[0].Rows[0]["lname"], _ds.Tables[0].Rows[0]["school"], _ds.Tables[0].Rows[0]["city"],
                        _ds.Tables[0].Rows[0]["province"]));
                // Each panel is 116 high with a 10-pixel gap, so tops run 5, 131, 257 and so on.
                int locationY = 5;
                _cmd =
                   new SqlCommand(
                       "SELECT OnlineExam_Cups.id_OnlineExam, OnlineExam_Cups.codemeli, OnlineExam_Cups.cupType, OnlineExam_Cups.datee,   OnlineExam_Cups.Taraz, Online_exam.Date_exe,  Online_exam.name, Online_exam.participate FROM OnlineExam_Cups INNER JOIN Online_exam ON OnlineExam_Cups.id_OnlineExam = Online_exam.id_online_Exam WHERE OnlineExam_Cups.codemeli=@codemeli");
                // The cups are matched on codemeli using the same value that was matched against
                // the users id.
                _cmd.Parameters.Add("codemeli", SqlDbType.VarChar).Value =StudentId;
                _ds = _sqlIns.Loadd(_cmd, "LoadCups",  "web2");
                for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
                    var pnl = new Panel
                    {
                        Location = new Point(8, locationY),
                        Size = new Size(400, 116),
                        BackColor = Color.White
                    };
                    var pic = new PictureBox
                    {
                        Location = new Point(5, 5),
                        SizeMode = PictureBoxSizeMode.AutoSize
                    };
                    var lblCupType = new Label()
                    {
                        Size = new Size(286, 17),
                        Location = new Point(111, 6)
                        
                    };
                    // Only types "1", "2" and "3" set an image and caption; any other value leaves
                    // both empty but still adds the panel.
                    if (_ds.Tables[0].Rows[i]["cupType"].ToString() == "1")
                    {
                        pic.Image = Resources.Gold;
                        lblCupType.Text = ( " جام طلا");
                    }
                    else if (_ds.Tables[0].Rows[i]["cupType"].ToString() == "2")
                    {
                        pic.Image = Resources.Silver;
                        lblCupType.Text = (" جام نقره");
                    }
                    else if (_ds.Tables[0].Rows[i]["cupType"].ToString() == "3")
                    {
                        pic.Image = Resources.Boronz;
                         lblCupType.Text = (" جام برنز");
                    }
                    var lblName = new Label()
                    {
                        Size = new Size(286, 17),
                        Location = new Point(111, 28),
                        Text=_ds.Tables[0].Rows[i]["Name"].ToString()
                    };
                    var lblTaraz = new Label()
                    {
                        Size = new Size(286, 17),
                        Location = new Point(111, 50),
                        Text = "تراز : " + _ds.Tables[0].Rows[i]["Taraz"]
                    };
                    var lblDateExe = new Label()
                    {
                        Size = new Size(286, 17),
                        Location = new Point(111, 72),
                        Text = "تاریخ برگزاری : " + _ds.Tables[0].Rows[i]["date_Exe"]
                    };
                    var lblCountpar = new Label()
                    {
                        Size = new Size(286, 17),
                        Location = new Point(111, 94),
                        Text = "تعداد شرکت کننده : " + _ds.Tables[0].Rows[i]["Participate"]
                    };
                    //-------------------------
                    pnl.Controls.Add(lblCupType);
                    pnl.Controls.Add(lblName);
                    pnl.Controls.Add(lblTaraz);
                    pnl.Controls.Add(lblDateExe);
                    pnl.Controls.Add(lblCountpar);
                    pnl.Controls.Add(pic);
                    // Only the addition to pnlMain is marshalled, because pnlMain belongs to the
                    // UI thread while the new panel was built on this worker.
                    pnlMain.Invoke(new MethodInvoker(()=> {
                        pnlMain.Controls.Add(pnl);
                    }));
                    locationY += pnl.Height + 10;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an empty result from either query, is passed to
                // PribemexSetStringText on the form itself.
                this.PribemexSetStringText(ex.Message);
            }
            // Runs after a normal finish and after a caught exception, but not after the early
            // return for short IDs.
            picLoading.PribemexVisible(false);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
