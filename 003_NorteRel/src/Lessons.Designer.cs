namespace NorteRel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Classes;
    using DevComponents.DotNetBar;
    using System.Data;
	using NorteRel.Properties;

    using System.Data.SqlClient;

    public class Lessons : Form
    {
        readonly Sqlcls _sqlins = new Sqlcls();
        private readonly string _idLesson;
        private SqlCommand _cmd;
        private DataSet _ds;
        private int _posx;
        private int _posy;
        private int _top = 9;
        private Thread _tSetBack;
        private IContainer components;
        public Lessons(string _id_Lesson)
        {
            InitializeComponent();
            _idLesson = _id_Lesson;
        }

        void Lessons_Load(object sender, EventArgs e)
        {
            _tSetBack = new Thread(SetBackGround);
            _tSetBack.Start();

            _cmd = new SqlCommand("SELECT name FROM Book_Lesson WHERE id_lesson =@id_lesson");
            _cmd.Parameters.Add("id_Lesson", SqlDbType.VarChar).Value = _idLesson;

            _ds = _sqlins.Loadd(_cmd, "LoadBook", "local");
            lblLessonName.Text = _ds.Tables[0].Rows[0]["name"].ToString();


            _cmd = new SqlCommand("SELECT * FROM Teach_laboratuar WHERE id_part IN (SELECT id_part FROM Book_Lesson_Part WHERE id_lesson =@id_lesson) ORDER BY indexx");
            _cmd.Parameters.Add("id_Lesson", SqlDbType.VarChar).Value = _idLesson;


            _ds = _sqlins.Loadd(_cmd, "LoadBook", "local");
            LoacateControls();
            CreatingNewButtons(_ds);
            CheckForFlashCard();

            txtSearch.GotFocus += txtSearch_GotFocus;
            txtSearch.LostFocus += txtSearch_LostFocus;
        }

        private List<string> grouppppp = new List<string>();
        private void CheckForTrain()
        {
            _cmd = new SqlCommand("SELECT id_part, Groupingg, count(*) FROM Teach_laboratuar WHERE type = '1' AND id_part IN (SELECT id_part FROM Book_Lesson_Part WHERE id_lesson =@id_lesson) group by Groupingg, id_part");
            _cmd.Parameters.Add("id_Lesson", SqlDbType.VarChar).Value = _idLesson;


            _ds = _sqlins.Loadd(_cmd, "LoadTrain", "local");


            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                CreateLabelAndText("تمرین های این درس", "train", 1, _ds.Tables[0].Rows[i]["id_part"].ToString(), _ds.Tables[0].Rows[i]["Groupingg"].ToString());
            }

        }

        private void CreateLabelAndText(string textInLabel, string type, int backGroundType, string parameter, string groupingg)
        {
            string parameterNew = parameter;

            if (groupingg.Length > 0)
            {
                // agar in group gabla sabt shode bood dg sabte jadid nade
                if (grouppppp.Any(groupCheck => groupCheck == groupingg))
                    return;

                parameterNew = parameterNew + ":" + groupingg;
                grouppppp.Add(groupingg);
            }

            PictureBox picIcon = new PictureBox
            {
                Top = _top,
                SizeMode = PictureBoxSizeMode.AutoSize,
                Cursor = Cursors.Hand,
                AccessibleName = parameterNew,
                AccessibleDescription = type
            };

            LabelX pnlRandom = new LabelX
            {
                AutoSize = false,
                Size = new Size(483, 62),
                PaddingRight = 20,
                PaddingLeft = 20,
                Cursor = Cursors.Hand,
                Font = new Font(PublicOverProject.fonts.Families[0], 15f, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0)))),
                Location = new Point(12, _top),
                AccessibleName = parameterNew,
                AccessibleDescription = type
            };

            picIcon.Left = pnlRandom.Left + pnlRandom.Width + 12;

            setBackgroundAndColor(backGroundType, pnlRandom, picIcon);

            pnlRandom.Click += Control_Click;
            picIcon.Click += PicIconOnClick;

            pnlRandom.Text = textInLabel;

            panel1.Controls.Add(pnlRandom);
            panel1.Controls.Add(picIcon);

            _top += 80;
        }

        private void SetBackGround()
        {
            this.Invoke((MethodInvoker)(() => this.BackgroundImage = Image.FromFile(String.Format("{0}\\Images\\{1}", Application.StartupPath, "Lessons.png"))));
        }

        private void LoacateControls()
        {
            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);


            int locationX;
            int locationY;
            locationX = Screen.PrimaryScreen.Bounds.Width / 2 - panel1.Width / 2;
            locationY = Screen.PrimaryScreen.Bounds.Height / 2 - panel1.Height / 2;
            panel1.Location = new Point(locationX, locationY+20);


            locationX = Screen.PrimaryScreen.Bounds.Width / 2 - panel2.Width / 2;
            panel2.Location = new Point(locationX, 30);

            lblLessonName.Top = panel1.Top - 30;
            lblLessonName.Left = panel1.Left;

        }

        void txtSearch_LostFocus(object sender, EventArgs e)
        {
            if (txtSearch.Text.Length <= 0)
            {
                txtSearch.Text = "جستجو کنید...";
                txtSearch.Font = new Font(PublicOverProject.fonts.Families[0], 15f, FontStyle.Italic, GraphicsUnit.Point, (((byte)(0))));
                txtSearch.ForeColor = Color.FromArgb(255, 187, 224, 246);
            }
        }

        void txtSearch_GotFocus(object sender, EventArgs e)
        {
            if (txtSearch.Text == "جستجو کنید...")
            {
                txtSearch.Text = string.Empty;
                txtSearch.Font = new Font(PublicOverProject.fonts.Families[0], 15f, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0))));
            }
        }

        private void CheckForFlashCard()
        {
            _cmd = new SqlCommand("SELECT * FROM flashcard WHERE id_lesson =@id_lesson");
            _cmd.Parameters.Add("id_Lesson", SqlDbType.VarChar).Value = _idLesson;


            _ds = _sqlins.Loadd(_cmd, "LoadFlash", "local");
            if (_ds.Tables[0].Rows.Count > 0)
            {
                CreateLabelAndText("فلش کارت", "flash", 5, _idLesson, "");
            }

        }

        private void CreatingNewButtons(DataSet dsLesson)
        {
            panel1.Controls.Clear();
            panel1.AutoScroll = true;
            EraseLast();
            grouppppp.Clear();

            for (int i = 0; i < dsLesson.Tables[0].Rows.Count; i++)
            {

                string type = dsLesson.Tables[0].Rows[i]["type"].ToString();
                string parameter = dsLesson.Tables[0].Rows[i]["id_amoozesh"].ToString();

                if (dsLesson.Tables[0].Rows[i]["extension"].ToString() == "train")
                {
                    parameter = dsLesson.Tables[0].Rows[i]["id_part"].ToString();
                }
                CreateLabelAndText(dsLesson.Tables[0].Rows[i]["name"].ToString(), dsLesson.Tables[0].Rows[i]["extension"].ToString(), int.Parse(type), parameter, _ds.Tables[0].Rows[i]["Groupingg"].ToString());
            }

            Panel plMask = new Panel
            {
                BackColor = Color.White,
                Location = new Point(panel1.Left - 13, panel1.Top),
                Size = new Size(30, panel1.Height),
                AccessibleDescription = "mask",
            };
            plMask.BringToFront();
        }

        void Control_Click(object sender, EventArgs e)
        {
            LabelX picIcon = (LabelX)sender;

            switch (picIcon.AccessibleDescription)
            {
                case "flash":
                    FlashCard fc = new FlashCard(picIcon.AccessibleName);
                    fc.ShowDialog();
                    break;

                case "train":
                    ShowTrain st = new ShowTrain(picIcon.AccessibleName);
                    st.ShowDialog();
                    break;

                default:
                    {
                        ShowContent sc = new ShowContent(picIcon.AccessibleName);
                        sc.ShowDialog();
                        break;
                    }
            }
        }


        private void PicIconOnClick(object sender, EventArgs eventArgs)
        {
            PictureBox picIcon = (PictureBox)sender;

            switch (picIcon.AccessibleDescription)
            {
                case "flash":
                    FlashCard fc = new FlashCard(picIcon.AccessibleName);
                    fc.ShowDialog();
                    break;

                case "train":
                    ShowTrain st = new ShowTrain(picIcon.AccessibleName);
                    st.ShowDialog();
                    break;

                default:
                    {
                        ShowContent sc = new ShowContent(picIcon.AccessibleName);
                        sc.ShowDialog();
                        break;
                    }
            }
        }


        private void pictureBox7_Click(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        void setBackgroundAndColor(int typeImage, LabelX pnlRandom, PictureBox picIcon)
        {
            switch (typeImage)
            {
                case 1:
                    pnlRandom.BackColor = Color.FromArgb(255, 189, 115, 202);
                    picIcon.Image = Resources.a1;
                    pnlRandom.ForeColor = Color.FromArgb(255, 77, 39, 78);
                    break;
                case 3:
                    pnlRandom.BackColor = Color.FromArgb(255, 226, 220, 188);
                    picIcon.Image = Resources.a2;
                    pnlRandom.ForeColor = Color.FromArgb(255, 125, 103, 62);
                    break;
                case 2:
                    pnlRandom.BackColor = Color.FromArgb(255, 163, 217, 181);
                    picIcon.Image = Resources.a3;
                    pnlRandom.ForeColor = Color.FromArgb(255, 26, 77, 57);
                    break;
                case 4:
                    pnlRandom.BackColor = Color.FromArgb(255, 164, 209, 239);
                    picIcon.Image = Resources.a4;
                    pnlRandom.ForeColor = Color.FromArgb(255, 46, 73, 139);
                    break;
                case 5:
                    pnlRandom.BackColor = Color.FromArgb(255, 163, 136, 213);
                    picIcon.Image = Resources.a5;
                    pnlRandom.ForeColor = Color.FromArgb(255, 43, 32, 60);
                    break;
            }

            picIcon.BackColor = pnlRandom.BackColor;

            picIcon.BringToFront();
            pnlRandom.SendToBack();
        }

        void EraseLast()
        {
            do
            {
                foreach (object current in panel1.Controls)
                {
                    ((Control)current).Dispose();
                }
                foreach (Control current1 in Controls)
                {
                    if (current1.AccessibleName == "mask")
                    {
                        current1.Dispose();
                    }
                }
            } while (panel1.Controls.Count > 0);
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void Search()
        {
            if (txtSearch.Text == "جستجو کنید...")
                return;
            string whereClause = " AND (1=1) ";
            if (txtSearch.Text.Length > 0)
            {
                whereClause += " AND (name LIKE N'%' + @search + N'%' OR description LIKE N'%' + @search + N'%' )";
            }

            _cmd = new SqlCommand("SELECT * FROM Teach_laboratuar WHERE id_part IN (SELECT id_part FROM Book_Lesson_Part WHERE id_lesson =@id_lesson) " + whereClause);
            _cmd.Parameters.Add("id_Lesson", SqlDbType.VarChar).Value = _idLesson;
            if (txtSearch.Text.Length > 0)
            {
                _cmd.Parameters.Add("@search", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtSearch.Text);
            }


            _ds = _sqlins.Loadd(_cmd, "LoadBook", "local");
            _top = 9;
            CreatingNewButtons(_ds);

            if (txtSearch.Text.Length > 0)
            {
                if ("فلش كارت".Contains(_sqlins.RepairString(txtSearch.Text)))
                {
                    CheckForFlashCard();
                }
            }
            else
            {
                CheckForFlashCard();
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Search();
        }

        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Panel panel2;
        private PictureBox pictureBox8;
        private TextBox txtSearch;
        private PictureBox pictureBox7;
        private Panel panel1;
        private PictureBox picClose;

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            picClose.Image = Resources.exit_02;
        }

        private void picClose_MouseUp(object sender, MouseEventArgs e)
        {
            picClose.Image = Resources.exit_01;
        }

        private Label lblLessonName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblLessonName = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.pictureBox8);
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Controls.Add(this.pictureBox7);
            this.panel2.Location = new System.Drawing.Point(135, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(671, 44);
            this.panel2.TabIndex = 20;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = global::NorteRel.Properties.Resources.bar_2;
            this.pictureBox8.Location = new System.Drawing.Point(626, 6);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(42, 34);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 21;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.Gray;
            this.txtSearch.Location = new System.Drawing.Point(9, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(620, 31);
            this.txtSearch.TabIndex = 20;
            this.txtSearch.TabStop = false;
            this.txtSearch.Text = "جستجو کنید...";
            this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.pictureBox7.Image = global::NorteRel.Properties.Resources.search;
            this.pictureBox7.Location = new System.Drawing.Point(5, 3);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(684, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 19;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(176, 219);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(615, 386);
            this.panel1.TabIndex = 33;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "انتخاب";
            this.dataGridViewImageColumn1.Image = global::NorteRel.Properties.Resources.select;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::NorteRel.Properties.Resources.exit_01;
            this.picClose.Location = new System.Drawing.Point(983, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(31, 31);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 21;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // lblLessonName
            // 
            this.lblLessonName.BackColor = System.Drawing.Color.Transparent;
            this.lblLessonName.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 13F, System.Drawing.FontStyle.Bold);
            this.lblLessonName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(2)))), ((int)(((byte)(43)))));
            this.lblLessonName.Location = new System.Drawing.Point(176, 181);
            this.lblLessonName.Name = "lblLessonName";
            this.lblLessonName.Size = new System.Drawing.Size(619, 23);
            this.lblLessonName.TabIndex = 34;
            this.lblLessonName.Text = "درس دوم";
            // 
            // Lessons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1026, 691);
            this.Controls.Add(this.lblLessonName);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "Lessons";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دروس ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Lessons_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
