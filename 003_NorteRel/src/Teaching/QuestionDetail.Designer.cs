using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.Teaching
{
    partial class QuestionDetail
    {
        private System.ComponentModel.IContainer components;
        private Label lblQuestion;
        private Label lblResult;
        private Button btnSelect;
        private PictureBox picLoad;
        private Panel pnlBottom;
        private Button btnClose;
        private Panel pnlTop;
        private Panel pnlLeft;
        private Panel pnlRight;
        private PictureBox picQuestion;
        private PictureBox picAnswer;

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionDetail));
            picLoad = new PictureBox();
            btnSelect = new Button();
            lblResult = new Label();
            lblQuestion = new Label();
            pnlBottom = new Panel();
            btnClose = new Button();
            pnlTop = new Panel();
            pnlLeft = new Panel();
            pnlRight = new Panel();
            picQuestion = new PictureBox();
            picAnswer = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)picLoad).BeginInit();
            pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picQuestion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picAnswer).BeginInit();
            SuspendLayout();
            // 
            // picLoad
            // 
            picLoad.Image = (Image)resources.GetObject("picLoad.Image");
            picLoad.Location = new Point(376, 22);
            picLoad.Name = "picLoad";
            picLoad.Size = new Size(32, 32);
            picLoad.SizeMode = PictureBoxSizeMode.AutoSize;
            picLoad.TabIndex = 42;
            picLoad.TabStop = false;
            picLoad.Visible = false;
            // 
            // btnSelect
            // 
            btnSelect.BackColor = Color.FromArgb(118, 26, 72);
            btnSelect.FlatAppearance.BorderColor = Color.White;
            btnSelect.FlatStyle = FlatStyle.Flat;
            btnSelect.ForeColor = Color.White;
            btnSelect.Location = new Point(414, 22);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(113, 33);
            btnSelect.TabIndex = 38;
            btnSelect.Text = "انتخاب این سوال";
            btnSelect.UseVisualStyleBackColor = false;
            btnSelect.Click += btnSelect_Click;
            // 
            // lblResult
            // 
            lblResult.Location = new Point(27, 243);
            lblResult.Name = "lblResult";
            lblResult.Size = new Size(513, 48);
            lblResult.TabIndex = 9;
            // 
            // lblQuestion
            // 
            lblQuestion.Location = new Point(27, 25);
            lblQuestion.Name = "lblQuestion";
            lblQuestion.Size = new Size(513, 202);
            lblQuestion.TabIndex = 9;
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = Color.FromArgb(153, 51, 102);
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(picLoad);
            pnlBottom.Controls.Add(btnSelect);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(10, 337);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(540, 87);
            pnlBottom.TabIndex = 46;
            pnlBottom.MouseDown += QuestionDetail_MouseDown;
            pnlBottom.MouseMove += QuestionDetail_MouseMove;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(118, 26, 72);
            btnClose.FlatAppearance.BorderColor = Color.White;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font(PublicOverProject.fonts.Families[0], 9f);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(6, 31);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(57, 34);
            btnClose.TabIndex = 3;
            btnClose.Text = "خروج";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = Color.FromArgb(153, 51, 102);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(10, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(540, 10);
            pnlTop.TabIndex = 45;
            pnlTop.MouseDown += QuestionDetail_MouseDown;
            pnlTop.MouseMove += QuestionDetail_MouseMove;
            // 
            // pnlLeft
            // 
            pnlLeft.BackColor = Color.FromArgb(153, 51, 102);
            pnlLeft.Dock = DockStyle.Left;
            pnlLeft.Location = new Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new Size(10, 424);
            pnlLeft.TabIndex = 44;
            pnlLeft.MouseDown += QuestionDetail_MouseDown;
            pnlLeft.MouseMove += QuestionDetail_MouseMove;
            // 
            // pnlRight
            // 
            pnlRight.BackColor = Color.FromArgb(153, 51, 102);
            pnlRight.Dock = DockStyle.Right;
            pnlRight.Location = new Point(550, 0);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new Size(10, 424);
            pnlRight.TabIndex = 43;
            pnlRight.MouseDown += QuestionDetail_MouseDown;
            pnlRight.MouseMove += QuestionDetail_MouseMove;
            // 
            // picQuestion
            // 
            picQuestion.BorderStyle = BorderStyle.FixedSingle;
            picQuestion.Cursor = Cursors.Hand;
            picQuestion.Location = new Point(27, 25);
            picQuestion.Name = "picQuestion";
            picQuestion.Size = new Size(510, 161);
            picQuestion.SizeMode = PictureBoxSizeMode.StretchImage;
            picQuestion.TabIndex = 47;
            picQuestion.TabStop = false;
            picQuestion.Click += ShowImage;
            // 
            // picAnswer
            // 
            picAnswer.BorderStyle = BorderStyle.FixedSingle;
            picAnswer.Cursor = Cursors.Hand;
            picAnswer.Location = new Point(27, 192);
            picAnswer.Name = "picAnswer";
            picAnswer.Size = new Size(510, 139);
            picAnswer.SizeMode = PictureBoxSizeMode.StretchImage;
            picAnswer.TabIndex = 47;
            picAnswer.TabStop = false;
            picAnswer.Click += ShowImage;
            // 
            // QuestionDetail
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(560, 424);
            Controls.Add(picAnswer);
            Controls.Add(picQuestion);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            Controls.Add(pnlLeft);
            Controls.Add(pnlRight);
            Controls.Add(lblQuestion);
            Controls.Add(lblResult);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "QuestionDetail";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "QuestionDetail";
            Load += QuestionDetail_Load;
            MouseDown += QuestionDetail_MouseDown;
            MouseMove += QuestionDetail_MouseMove;
            ((System.ComponentModel.ISupportInitialize)picLoad).EndInit();
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picQuestion).EndInit();
            ((System.ComponentModel.ISupportInitialize)picAnswer).EndInit();
            ResumeLayout(false);
        }
    }
}
