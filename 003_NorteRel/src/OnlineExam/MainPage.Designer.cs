using NorteRel.Classes;

namespace NorteRel.OnlineExam
{
    partial class MainPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblAllEasy;
        private System.Windows.Forms.Label lblAllDificult;
        private System.Windows.Forms.Label lblAll;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox picShowAnswer;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTimelbl;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picShowExclame;
        private System.Windows.Forms.PictureBox picShowX;
        private System.Windows.Forms.PictureBox picShowO;
        private System.Windows.Forms.PictureBox picShowAll;
        private System.Windows.Forms.PictureBox picShowNoAnswer;
        private System.Windows.Forms.PictureBox picExit;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSetExclam;
        private System.Windows.Forms.Button btnSetO;
        private System.Windows.Forms.Button btnSetX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnChart;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private System.Windows.Forms.Panel pnlNavigate;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private meltaNoCom.answerSheet answerSheet1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblNeedTimeSummary;
        private System.Windows.Forms.Panel pnlSummary;
        private System.Windows.Forms.Label lblNotKnewSummary;
        private System.Windows.Forms.Label lblAnsweredSummary;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.RadioButton rdoOption4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdoOption1;
        private System.Windows.Forms.RadioButton rdoOption2;
        private System.Windows.Forms.RadioButton rdoOption3;
        private DevComponents.DotNetBar.LabelX lblQuesion;
        private DevComponents.DotNetBar.LabelX lblPageNo;
        private System.Windows.Forms.PictureBox picQuestion;
        private System.Windows.Forms.Panel pnlQuestion;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblNoAnswerEasy;
        private System.Windows.Forms.Label lblNoAnswerDificult;
        private System.Windows.Forms.Label lblNoAnswer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel pnlResult;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblInCorrectEasy;
        private System.Windows.Forms.Label lblCorrectEasy;
        private System.Windows.Forms.Label lblInCorrectDificult;
        private System.Windows.Forms.Label lblCorrectDificult;
        private System.Windows.Forms.Label lblInCorrect;
        private System.Windows.Forms.Label lblCorrect;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlQuestionList;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPage));
            this.label15 = new System.Windows.Forms.Label();
            this.lblAllEasy = new System.Windows.Forms.Label();
            this.lblAllDificult = new System.Windows.Forms.Label();
            this.lblAll = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.picShowAnswer = new System.Windows.Forms.PictureBox();
            this.lblPercent = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTimelbl = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picShowExclame = new System.Windows.Forms.PictureBox();
            this.picShowX = new System.Windows.Forms.PictureBox();
            this.picShowO = new System.Windows.Forms.PictureBox();
            this.picShowAll = new System.Windows.Forms.PictureBox();
            this.picShowNoAnswer = new System.Windows.Forms.PictureBox();
            this.picExit = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSetExclam = new System.Windows.Forms.Button();
            this.btnSetO = new System.Windows.Forms.Button();
            this.btnSetX = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnChart = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.pnlNavigate = new System.Windows.Forms.Panel();
            this.lblTime = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.lblNeedTimeSummary = new System.Windows.Forms.Label();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.lblNotKnewSummary = new System.Windows.Forms.Label();
            this.lblAnsweredSummary = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.rdoOption4 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoOption1 = new System.Windows.Forms.RadioButton();
            this.rdoOption2 = new System.Windows.Forms.RadioButton();
            this.rdoOption3 = new System.Windows.Forms.RadioButton();
            this.lblQuesion = new DevComponents.DotNetBar.LabelX();
            this.lblPageNo = new DevComponents.DotNetBar.LabelX();
            this.picQuestion = new System.Windows.Forms.PictureBox();
            this.pnlQuestion = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblNoAnswerEasy = new System.Windows.Forms.Label();
            this.lblNoAnswerDificult = new System.Windows.Forms.Label();
            this.lblNoAnswer = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlResult = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.lblInCorrectEasy = new System.Windows.Forms.Label();
            this.lblCorrectEasy = new System.Windows.Forms.Label();
            this.lblInCorrectDificult = new System.Windows.Forms.Label();
            this.lblCorrectDificult = new System.Windows.Forms.Label();
            this.lblInCorrect = new System.Windows.Forms.Label();
            this.lblCorrect = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlQuestionList = new System.Windows.Forms.Panel();
            this.answerSheet1 = new meltaNoCom.answerSheet();
            ((System.ComponentModel.ISupportInitialize)(this.picShowAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowExclame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowNoAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlNavigate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuestion)).BeginInit();
            this.pnlQuestion.SuspendLayout();
            this.pnlResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(179)))), ((int)(((byte)(235)))));
            this.label15.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.label15.Location = new System.Drawing.Point(398, 270);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 23);
            this.label15.TabIndex = 10;
            this.label15.Text = "تعداد";
            // 
            // lblAllEasy
            // 
            this.lblAllEasy.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblAllEasy.Location = new System.Drawing.Point(363, 306);
            this.lblAllEasy.Name = "lblAllEasy";
            this.lblAllEasy.Size = new System.Drawing.Size(67, 21);
            this.lblAllEasy.TabIndex = 10;
            this.lblAllEasy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAllDificult
            // 
            this.lblAllDificult.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblAllDificult.Location = new System.Drawing.Point(363, 347);
            this.lblAllDificult.Name = "lblAllDificult";
            this.lblAllDificult.Size = new System.Drawing.Size(67, 21);
            this.lblAllDificult.TabIndex = 10;
            this.lblAllDificult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAll
            // 
            this.lblAll.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblAll.Location = new System.Drawing.Point(363, 386);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(67, 21);
            this.lblAll.TabIndex = 10;
            this.lblAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.label4.Location = new System.Drawing.Point(415, 428);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 23);
            this.label4.TabIndex = 10;
            this.label4.Text = "نمره خام :";
            // 
            // picShowAnswer
            // 
            this.picShowAnswer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowAnswer.Image = global::NorteRel.Properties.Resources.ShowAnswer1;
            this.picShowAnswer.Location = new System.Drawing.Point(86, 569);
            this.picShowAnswer.Name = "picShowAnswer";
            this.picShowAnswer.Size = new System.Drawing.Size(126, 28);
            this.picShowAnswer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowAnswer.TabIndex = 3;
            this.picShowAnswer.TabStop = false;

            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblPercent.Location = new System.Drawing.Point(340, 428);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPercent.Size = new System.Drawing.Size(49, 23);
            this.lblPercent.TabIndex = 10;
            this.lblPercent.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(216)))), ((int)(((byte)(240)))));
            this.label2.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.label2.Location = new System.Drawing.Point(483, 306);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 23);
            this.label2.TabIndex = 12;
            this.label2.Text = "آسان";
            // 
            // lblTimelbl
            // 
            this.lblTimelbl.AutoSize = true;
            this.lblTimelbl.Location = new System.Drawing.Point(853, 23);
            this.lblTimelbl.Name = "lblTimelbl";
            this.lblTimelbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTimelbl.Size = new System.Drawing.Size(79, 17);
            this.lblTimelbl.TabIndex = 0;
            this.lblTimelbl.Text = "زمان باقی مانده :";
            // 
            // picShowExclame
            // 
            this.picShowExclame.AccessibleName = "2,3";
            this.picShowExclame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowExclame.Image = global::NorteRel.Properties.Resources.exclam1;
            this.picShowExclame.Location = new System.Drawing.Point(4, 3);
            this.picShowExclame.Name = "picShowExclame";
            this.picShowExclame.Size = new System.Drawing.Size(27, 27);
            this.picShowExclame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowExclame.TabIndex = 3;
            this.picShowExclame.TabStop = false;
            this.toolTip1.SetToolTip(this.picShowExclame, "نمایش سوالاتی که شک داشتی");
            this.picShowExclame.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picShowX
            // 
            this.picShowX.AccessibleName = "6";
            this.picShowX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowX.Image = global::NorteRel.Properties.Resources.X1;
            this.picShowX.Location = new System.Drawing.Point(73, 3);
            this.picShowX.Name = "picShowX";
            this.picShowX.Size = new System.Drawing.Size(28, 27);
            this.picShowX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowX.TabIndex = 3;
            this.picShowX.TabStop = false;
            this.toolTip1.SetToolTip(this.picShowX, "نمایش سوالاتی که بلد نبودی");
            this.picShowX.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picShowO
            // 
            this.picShowO.AccessibleName = "5";
            this.picShowO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowO.Image = global::NorteRel.Properties.Resources.O1;
            this.picShowO.Location = new System.Drawing.Point(38, 3);
            this.picShowO.Name = "picShowO";
            this.picShowO.Size = new System.Drawing.Size(28, 27);
            this.picShowO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowO.TabIndex = 3;
            this.picShowO.TabStop = false;
            this.toolTip1.SetToolTip(this.picShowO, "نمایش سواالات وقت گیر");
            this.picShowO.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picShowAll
            // 
            this.picShowAll.AccessibleName = "all";
            this.picShowAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowAll.Image = global::NorteRel.Properties.Resources.AllQuestion1;
            this.picShowAll.Location = new System.Drawing.Point(171, 3);
            this.picShowAll.Name = "picShowAll";
            this.picShowAll.Size = new System.Drawing.Size(56, 27);
            this.picShowAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowAll.TabIndex = 3;
            this.picShowAll.TabStop = false;
            this.toolTip1.SetToolTip(this.picShowAll, "نمایش تمامی سوالات");
            this.picShowAll.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picShowNoAnswer
            // 
            this.picShowNoAnswer.AccessibleName = "  ";
            this.picShowNoAnswer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowNoAnswer.Image = global::NorteRel.Properties.Resources.NoAnswer1;
            this.picShowNoAnswer.Location = new System.Drawing.Point(108, 3);
            this.picShowNoAnswer.Name = "picShowNoAnswer";
            this.picShowNoAnswer.Size = new System.Drawing.Size(56, 27);
            this.picShowNoAnswer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShowNoAnswer.TabIndex = 3;
            this.picShowNoAnswer.TabStop = false;
            this.toolTip1.SetToolTip(this.picShowNoAnswer, "نمایش سوالات بدون پاسخ");
            this.picShowNoAnswer.Click += new System.EventHandler(this.ChangingDisplay);
            // 
            // picExit
            // 
            this.picExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExit.Image = global::NorteRel.Properties.Resources.exit1;
            this.picExit.Location = new System.Drawing.Point(400, 13);
            this.picExit.Name = "picExit";
            this.picExit.Size = new System.Drawing.Size(42, 27);
            this.picExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExit.TabIndex = 3;
            this.picExit.TabStop = false;
            this.toolTip1.SetToolTip(this.picExit, "خروج از آزمون");
            this.picExit.Click += new System.EventHandler(this.picExit_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::NorteRel.Properties.Resources.ExamBack;
            this.pictureBox3.Location = new System.Drawing.Point(4, 566);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(47, 47);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "سؤال قبلی");
            this.pictureBox3.Click += new System.EventHandler(this.picBack_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::NorteRel.Properties.Resources.ExamNext;
            this.pictureBox2.Location = new System.Drawing.Point(753, 566);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(47, 47);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "سؤال بعدی");
            this.pictureBox2.Click += new System.EventHandler(this.picNext_Click);
            // 
            // btnSetExclam
            // 
            this.btnSetExclam.AccessibleDescription = "Gray";
            this.btnSetExclam.AccessibleName = "E";
            this.btnSetExclam.Image = ((System.Drawing.Image)(resources.GetObject("btnSetExclam.Image")));
            this.btnSetExclam.Location = new System.Drawing.Point(12, 5);
            this.btnSetExclam.Name = "btnSetExclam";
            this.btnSetExclam.Size = new System.Drawing.Size(43, 39);
            this.btnSetExclam.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnSetExclam, "شک دارم");
            this.btnSetExclam.UseVisualStyleBackColor = true;
            this.btnSetExclam.Click += new System.EventHandler(this.btnSetX_Click);
            // 
            // btnSetO
            // 
            this.btnSetO.AccessibleDescription = "Gray";
            this.btnSetO.AccessibleName = "O";
            this.btnSetO.Image = global::NorteRel.Properties.Resources.OSelect2;
            this.btnSetO.Location = new System.Drawing.Point(61, 5);
            this.btnSetO.Name = "btnSetO";
            this.btnSetO.Size = new System.Drawing.Size(43, 39);
            this.btnSetO.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnSetO, " وقت گیر است");
            this.btnSetO.UseVisualStyleBackColor = true;
            this.btnSetO.Click += new System.EventHandler(this.btnSetX_Click);
            // 
            // btnSetX
            // 
            this.btnSetX.AccessibleDescription = "Gray";
            this.btnSetX.AccessibleName = "X";
            this.btnSetX.Image = global::NorteRel.Properties.Resources.XSelect2;
            this.btnSetX.Location = new System.Drawing.Point(110, 5);
            this.btnSetX.Name = "btnSetX";
            this.btnSetX.Size = new System.Drawing.Size(43, 39);
            this.btnSetX.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnSetX, "بلد نیستم");
            this.btnSetX.UseVisualStyleBackColor = true;
            this.btnSetX.Click += new System.EventHandler(this.btnSetX_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(216)))), ((int)(((byte)(240)))));
            this.label3.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.label3.Location = new System.Drawing.Point(483, 347);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 23);
            this.label3.TabIndex = 11;
            this.label3.Text = "دشوار";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(25, 160, 175);
            this.pnlBottom.Controls.Add(this.btnChart);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(10, 696);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1108, 81);
            this.pnlBottom.TabIndex = 64;

            // 
            // btnChart
            // 
            this.btnChart.BackColor = System.Drawing.Color.FromArgb(2, 68, 142);
            this.btnChart.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnChart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChart.ForeColor = System.Drawing.Color.White;
            this.btnChart.Location = new System.Drawing.Point(701, 88);
            this.btnChart.Name = "btnChart";
            this.btnChart.Size = new System.Drawing.Size(127, 33);
            this.btnChart.TabIndex = 7;
            this.btnChart.Text = "نمودار";
            this.btnChart.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(221, 236, 255);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.pnlNavigate);
            this.panel1.Controls.Add(this.lblTime);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.picExit);
            this.panel1.Controls.Add(this.lblTimelbl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1108, 60);
            this.panel1.TabIndex = 65;

            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 9F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(8, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(386, 21);
            this.lblTitle.TabIndex = 16;
            this.lblTitle.Text = "سؤال شماره";
            // 
            // pnlNavigate
            // 
            this.pnlNavigate.Controls.Add(this.picShowExclame);
            this.pnlNavigate.Controls.Add(this.picShowX);
            this.pnlNavigate.Controls.Add(this.picShowO);
            this.pnlNavigate.Controls.Add(this.picShowAll);
            this.pnlNavigate.Controls.Add(this.picShowNoAnswer);
            this.pnlNavigate.Location = new System.Drawing.Point(522, 9);
            this.pnlNavigate.Name = "pnlNavigate";
            this.pnlNavigate.Size = new System.Drawing.Size(233, 34);
            this.pnlNavigate.TabIndex = 5;
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.FromArgb(173, 235, 255);
            this.lblTime.Location = new System.Drawing.Point(784, 20);
            this.lblTime.Name = "lblTime";
            this.lblTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTime.Size = new System.Drawing.Size(59, 17);
            this.lblTime.TabIndex = 4;
            this.lblTime.Text = "تایمر";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox4.Image = global::NorteRel.Properties.Resources.Timer;
            this.pictureBox4.Location = new System.Drawing.Point(779, 13);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(68, 30);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 3;
            this.pictureBox4.TabStop = false;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(25, 160, 175);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(10, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1108, 10);
            this.pnlTop.TabIndex = 63;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(25, 160, 175);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(10, 777);
            this.pnlLeft.TabIndex = 62;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.FromArgb(25, 160, 175);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(1118, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 777);
            this.pnlRight.TabIndex = 61;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(179)))), ((int)(((byte)(235)))));
            this.label14.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.label14.Location = new System.Drawing.Point(103, 270);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 23);
            this.label14.TabIndex = 11;
            this.label14.Text = "بی جواب";
            // 
            // lblNeedTimeSummary
            // 
            this.lblNeedTimeSummary.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblNeedTimeSummary.Location = new System.Drawing.Point(135, 316);
            this.lblNeedTimeSummary.Name = "lblNeedTimeSummary";
            this.lblNeedTimeSummary.Size = new System.Drawing.Size(386, 33);
            this.lblNeedTimeSummary.TabIndex = 5;
            this.lblNeedTimeSummary.Text = "label1";
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.lblNeedTimeSummary);
            this.pnlSummary.Controls.Add(this.lblNotKnewSummary);
            this.pnlSummary.Controls.Add(this.lblAnsweredSummary);
            this.pnlSummary.Controls.Add(this.pictureBox7);
            this.pnlSummary.Controls.Add(this.pictureBox6);
            this.pnlSummary.Controls.Add(this.pictureBox8);
            this.pnlSummary.Controls.Add(this.pictureBox5);
            this.pnlSummary.Location = new System.Drawing.Point(1141, 76);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(855, 614);
            this.pnlSummary.TabIndex = 58;
            this.pnlSummary.Visible = false;
            // 
            // lblNotKnewSummary
            // 
            this.lblNotKnewSummary.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblNotKnewSummary.Location = new System.Drawing.Point(135, 256);
            this.lblNotKnewSummary.Name = "lblNotKnewSummary";
            this.lblNotKnewSummary.Size = new System.Drawing.Size(386, 33);
            this.lblNotKnewSummary.TabIndex = 5;
            this.lblNotKnewSummary.Text = "label1";
            // 
            // lblAnsweredSummary
            // 
            this.lblAnsweredSummary.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblAnsweredSummary.Location = new System.Drawing.Point(47, 195);
            this.lblAnsweredSummary.Name = "lblAnsweredSummary";
            this.lblAnsweredSummary.Size = new System.Drawing.Size(474, 33);
            this.lblAnsweredSummary.TabIndex = 5;
            this.lblAnsweredSummary.Text = "label1";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::NorteRel.Properties.Resources.ShowResult1;
            this.pictureBox7.Location = new System.Drawing.Point(573, 569);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(126, 28);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 3;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.AccessibleName = "5";
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::NorteRel.Properties.Resources.vaghtGir1;
            this.pictureBox6.Location = new System.Drawing.Point(396, 569);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(167, 27);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 3;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.AccessibleName = "2,3";
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = global::NorteRel.Properties.Resources.Exclame;
            this.pictureBox8.Location = new System.Drawing.Point(42, 568);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(167, 28);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 3;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.AccessibleName = "6";
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::NorteRel.Properties.Resources.DontKnow1;
            this.pictureBox5.Location = new System.Drawing.Point(219, 569);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(167, 27);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 3;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // rdoOption4
            // 
            this.rdoOption4.AutoSize = true;
            this.rdoOption4.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 8.25F);
            this.rdoOption4.Location = new System.Drawing.Point(314, 15);
            this.rdoOption4.Name = "rdoOption4";
            this.rdoOption4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoOption4.Size = new System.Drawing.Size(32, 21);
            this.rdoOption4.TabIndex = 6;
            this.rdoOption4.Text = "٤";
            this.rdoOption4.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(255, 219, 231);
            this.panel2.Controls.Add(this.rdoOption4);
            this.panel2.Controls.Add(this.rdoOption1);
            this.panel2.Controls.Add(this.btnSetExclam);
            this.panel2.Controls.Add(this.btnSetO);
            this.panel2.Controls.Add(this.rdoOption2);
            this.panel2.Controls.Add(this.btnSetX);
            this.panel2.Controls.Add(this.rdoOption3);
            this.panel2.Location = new System.Drawing.Point(50, 566);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(703, 47);
            this.panel2.TabIndex = 14;
            // 
            // rdoOption1
            // 
            this.rdoOption1.AutoSize = true;
            this.rdoOption1.Checked = true;
            this.rdoOption1.Location = new System.Drawing.Point(563, 15);
            this.rdoOption1.Name = "rdoOption1";
            this.rdoOption1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoOption1.Size = new System.Drawing.Size(32, 21);
            this.rdoOption1.TabIndex = 9;
            this.rdoOption1.TabStop = true;
            this.rdoOption1.Text = "١";
            this.rdoOption1.UseVisualStyleBackColor = true;
            // 
            // rdoOption2
            // 
            this.rdoOption2.AutoSize = true;
            this.rdoOption2.Location = new System.Drawing.Point(480, 15);
            this.rdoOption2.Name = "rdoOption2";
            this.rdoOption2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoOption2.Size = new System.Drawing.Size(32, 21);
            this.rdoOption2.TabIndex = 8;
            this.rdoOption2.Text = "٢";
            this.rdoOption2.UseVisualStyleBackColor = true;
            // 
            // rdoOption3
            // 
            this.rdoOption3.AutoSize = true;
            this.rdoOption3.Location = new System.Drawing.Point(397, 15);
            this.rdoOption3.Name = "rdoOption3";
            this.rdoOption3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdoOption3.Size = new System.Drawing.Size(32, 21);
            this.rdoOption3.TabIndex = 7;
            this.rdoOption3.Text = "٣";
            this.rdoOption3.UseVisualStyleBackColor = true;
            // 
            // lblQuesion
            // 
            this.lblQuesion.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 12F);
            this.lblQuesion.ForeColor = System.Drawing.Color.Black;
            this.lblQuesion.Location = new System.Drawing.Point(14, 24);
            this.lblQuesion.Name = "lblQuesion";
            this.lblQuesion.Size = new System.Drawing.Size(786, 532);
            this.lblQuesion.TabIndex = 16;
            this.lblQuesion.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblQuesion.WordWrap = true;
            // 
            // lblPageNo
            // 
            this.lblPageNo.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 9F);
            this.lblPageNo.ForeColor = System.Drawing.Color.Red;
            this.lblPageNo.Location = new System.Drawing.Point(699, 5);
            this.lblPageNo.Name = "lblPageNo";
            this.lblPageNo.Size = new System.Drawing.Size(34, 21);
            this.lblPageNo.TabIndex = 15;
            this.lblPageNo.Text = "1";
            // 
            // picQuestion
            // 
            this.picQuestion.Cursor = System.Windows.Forms.Cursors.Default;
            this.picQuestion.Location = new System.Drawing.Point(2, 26);
            this.picQuestion.Name = "picQuestion";
            this.picQuestion.Size = new System.Drawing.Size(800, 530);
            this.picQuestion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQuestion.TabIndex = 17;
            this.picQuestion.TabStop = false;
            // 
            // pnlQuestion
            // 
            this.pnlQuestion.Controls.Add(this.picQuestion);
            this.pnlQuestion.Controls.Add(this.lblQuesion);
            this.pnlQuestion.Controls.Add(this.lblPageNo);
            this.pnlQuestion.Controls.Add(this.labelX1);
            this.pnlQuestion.Controls.Add(this.panel2);
            this.pnlQuestion.Controls.Add(this.pictureBox3);
            this.pnlQuestion.Controls.Add(this.pictureBox2);
            this.pnlQuestion.Location = new System.Drawing.Point(153, 76);
            this.pnlQuestion.Name = "pnlQuestion";
            this.pnlQuestion.Size = new System.Drawing.Size(808, 614);
            this.pnlQuestion.TabIndex = 57;
            this.pnlQuestion.VisibleChanged += new System.EventHandler(this.pnlQuestion_VisibleChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 10F);
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(739, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(63, 21);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "سؤال شماره";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblNoAnswerEasy
            // 
            this.lblNoAnswerEasy.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblNoAnswerEasy.Location = new System.Drawing.Point(96, 306);
            this.lblNoAnswerEasy.Name = "lblNoAnswerEasy";
            this.lblNoAnswerEasy.Size = new System.Drawing.Size(67, 21);
            this.lblNoAnswerEasy.TabIndex = 11;
            this.lblNoAnswerEasy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNoAnswerDificult
            // 
            this.lblNoAnswerDificult.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblNoAnswerDificult.Location = new System.Drawing.Point(96, 347);
            this.lblNoAnswerDificult.Name = "lblNoAnswerDificult";
            this.lblNoAnswerDificult.Size = new System.Drawing.Size(67, 21);
            this.lblNoAnswerDificult.TabIndex = 11;
            this.lblNoAnswerDificult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNoAnswer
            // 
            this.lblNoAnswer.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblNoAnswer.Location = new System.Drawing.Point(96, 386);
            this.lblNoAnswer.Name = "lblNoAnswer";
            this.lblNoAnswer.Size = new System.Drawing.Size(67, 21);
            this.lblNoAnswer.TabIndex = 11;
            this.lblNoAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(216)))), ((int)(((byte)(240)))));
            this.label1.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.label1.Location = new System.Drawing.Point(485, 386);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 23);
            this.label1.TabIndex = 13;
            this.label1.Text = "جمع";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(179)))), ((int)(((byte)(235)))));
            this.label13.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.label13.Location = new System.Drawing.Point(193, 270);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 23);
            this.label13.TabIndex = 12;
            this.label13.Text = "نادرست";
            // 
            // pnlResult
            // 
            this.pnlResult.Controls.Add(this.label15);
            this.pnlResult.Controls.Add(this.lblAllEasy);
            this.pnlResult.Controls.Add(this.lblAllDificult);
            this.pnlResult.Controls.Add(this.lblAll);
            this.pnlResult.Controls.Add(this.label3);
            this.pnlResult.Controls.Add(this.label4);
            this.pnlResult.Controls.Add(this.picShowAnswer);
            this.pnlResult.Controls.Add(this.lblPercent);
            this.pnlResult.Controls.Add(this.label2);
            this.pnlResult.Controls.Add(this.label14);
            this.pnlResult.Controls.Add(this.lblNoAnswerEasy);
            this.pnlResult.Controls.Add(this.lblNoAnswerDificult);
            this.pnlResult.Controls.Add(this.lblNoAnswer);
            this.pnlResult.Controls.Add(this.label1);
            this.pnlResult.Controls.Add(this.label13);
            this.pnlResult.Controls.Add(this.label12);
            this.pnlResult.Controls.Add(this.lblInCorrectEasy);
            this.pnlResult.Controls.Add(this.lblCorrectEasy);
            this.pnlResult.Controls.Add(this.lblInCorrectDificult);
            this.pnlResult.Controls.Add(this.lblCorrectDificult);
            this.pnlResult.Controls.Add(this.lblInCorrect);
            this.pnlResult.Controls.Add(this.lblCorrect);
            this.pnlResult.Controls.Add(this.pictureBox1);
            this.pnlResult.Location = new System.Drawing.Point(1612, 76);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(616, 617);
            this.pnlResult.TabIndex = 59;
            this.pnlResult.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(179)))), ((int)(((byte)(235)))));
            this.label12.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.label12.Location = new System.Drawing.Point(280, 270);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 23);
            this.label12.TabIndex = 13;
            this.label12.Text = "درست";
            // 
            // lblInCorrectEasy
            // 
            this.lblInCorrectEasy.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblInCorrectEasy.Location = new System.Drawing.Point(186, 306);
            this.lblInCorrectEasy.Name = "lblInCorrectEasy";
            this.lblInCorrectEasy.Size = new System.Drawing.Size(67, 21);
            this.lblInCorrectEasy.TabIndex = 12;
            this.lblInCorrectEasy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCorrectEasy
            // 
            this.lblCorrectEasy.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblCorrectEasy.Location = new System.Drawing.Point(277, 306);
            this.lblCorrectEasy.Name = "lblCorrectEasy";
            this.lblCorrectEasy.Size = new System.Drawing.Size(67, 21);
            this.lblCorrectEasy.TabIndex = 13;
            this.lblCorrectEasy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInCorrectDificult
            // 
            this.lblInCorrectDificult.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblInCorrectDificult.Location = new System.Drawing.Point(186, 347);
            this.lblInCorrectDificult.Name = "lblInCorrectDificult";
            this.lblInCorrectDificult.Size = new System.Drawing.Size(67, 21);
            this.lblInCorrectDificult.TabIndex = 12;
            this.lblInCorrectDificult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCorrectDificult
            // 
            this.lblCorrectDificult.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblCorrectDificult.Location = new System.Drawing.Point(277, 347);
            this.lblCorrectDificult.Name = "lblCorrectDificult";
            this.lblCorrectDificult.Size = new System.Drawing.Size(67, 21);
            this.lblCorrectDificult.TabIndex = 13;
            this.lblCorrectDificult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInCorrect
            // 
            this.lblInCorrect.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblInCorrect.Location = new System.Drawing.Point(186, 386);
            this.lblInCorrect.Name = "lblInCorrect";
            this.lblInCorrect.Size = new System.Drawing.Size(67, 21);
            this.lblInCorrect.TabIndex = 12;
            this.lblInCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCorrect
            // 
            this.lblCorrect.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F);
            this.lblCorrect.Location = new System.Drawing.Point(277, 386);
            this.lblCorrect.Name = "lblCorrect";
            this.lblCorrect.Size = new System.Drawing.Size(67, 21);
            this.lblCorrect.TabIndex = 13;
            this.lblCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::NorteRel.Properties.Resources.backTable;
            this.pictureBox1.Location = new System.Drawing.Point(87, 262);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // pnlQuestionList
            // 
            this.pnlQuestionList.BackColor = System.Drawing.Color.White;
            this.pnlQuestionList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQuestionList.Location = new System.Drawing.Point(967, 107);
            this.pnlQuestionList.Name = "pnlQuestionList";
            this.pnlQuestionList.Size = new System.Drawing.Size(146, 525);
            this.pnlQuestionList.TabIndex = 66;
            // 
            // answerSheet1
            // 
            this.answerSheet1.AutoScroll = true;
            this.answerSheet1.BackColor = System.Drawing.Color.White;
            this.answerSheet1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.answerSheet1.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 7.0F);
            this.answerSheet1.Location = new System.Drawing.Point(13, 76);
            this.answerSheet1.Name = "answerSheet1";
            this.answerSheet1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.answerSheet1.Size = new System.Drawing.Size(137, 614);
            this.answerSheet1.TabIndex = 60;
            this.answerSheet1.ClickLabel += new System.EventHandler(this.answerSheet1_ClickLabel);
            // 
            // MainPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1128, 777);
            this.Controls.Add(this.pnlQuestionList);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.answerSheet1);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlQuestion);
            this.Controls.Add(this.pnlResult);
            this.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "MainPage";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "آزمون آنلاین";
            this.Load += new System.EventHandler(this.MainPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picShowAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowExclame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowNoAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlNavigate.ResumeLayout(false);
            this.pnlNavigate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuestion)).EndInit();
            this.pnlQuestion.ResumeLayout(false);
            this.pnlQuestion.PerformLayout();
            this.pnlResult.ResumeLayout(false);
            this.pnlResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
