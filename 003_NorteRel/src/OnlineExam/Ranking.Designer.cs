using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.OnlineExam
{
    partial class Ranking
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox cmbAzmoon;
        private ComboBox cmbAzmoonCode;
        private Label label1;
        private Panel panel1;
        private Panel pnlMain;
        private Panel pnlBottom;
        private Panel pnlTop;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Button btnClose;
        private Button button1;
        private PictureBox picLoad;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbAzmoon = new ComboBox();
            this.cmbAzmoonCode = new ComboBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.picLoad = new PictureBox();
            this.button1 = new Button();
            this.pnlMain = new Panel();
            this.pnlBottom = new Panel();
            this.btnClose = new Button();
            this.pnlTop = new Panel();
            this.pnlLeft = new Panel();
            this.pnlRight = new Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbAzmoon
            // 
            this.cmbAzmoon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAzmoon.FormattingEnabled = true;
            this.cmbAzmoon.Location = new Point(89, 11);
            this.cmbAzmoon.Name = "cmbAzmoon";
            this.cmbAzmoon.Size = new Size(303, 21);
            this.cmbAzmoon.TabIndex = 5;
            this.cmbAzmoon.SelectedIndexChanged += new System.EventHandler(this.cmbAzmoon_SelectedIndexChanged);
            // 
            // cmbAzmoonCode
            // 
            this.cmbAzmoonCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAzmoonCode.FormattingEnabled = true;
            this.cmbAzmoonCode.Location = new Point(-132, 12);
            this.cmbAzmoonCode.Name = "cmbAzmoonCode";
            this.cmbAzmoonCode.Size = new Size(121, 21);
            this.cmbAzmoonCode.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(408, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "آزمون :";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.picLoad);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cmbAzmoon);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(16, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(457, 60);
            this.panel1.TabIndex = 7;
            // 
            // picLoad
            // 
            this.picLoad.Image = Resources.LeageLoad;
            this.picLoad.Location = new Point(232, 33);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new Size(160, 24);
            this.picLoad.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picLoad.TabIndex = 69;
            this.picLoad.TabStop = false;
            this.picLoad.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(0, 124, 138);
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font(PublicOverProject.fonts.Families[0], 9F);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(12, 11);
            this.button1.Name = "button1";
            this.button1.Size = new Size(57, 34);
            this.button1.TabIndex = 3;
            this.button1.Text = "نمایش";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Location = new Point(16, 76);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(457, 427);
            this.pnlMain.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.FromArgb(4, 140, 155);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(10, 509);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(469, 81);
            this.pnlBottom.TabIndex = 67;
            this.pnlBottom.MouseDown += new MouseEventHandler(this.pnlRight_MouseDown);
            this.pnlBottom.MouseMove += new MouseEventHandler(this.pnlRight_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(0, 124, 138);
            this.btnClose.FlatAppearance.BorderColor = Color.White;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font(PublicOverProject.fonts.Families[0], 9F);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(18, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(57, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.FromArgb(4, 140, 155);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(10, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(469, 10);
            this.pnlTop.TabIndex = 66;
            this.pnlTop.MouseDown += new MouseEventHandler(this.pnlRight_MouseDown);
            this.pnlTop.MouseMove += new MouseEventHandler(this.pnlRight_MouseMove);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = Color.FromArgb(4, 140, 155);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(10, 590);
            this.pnlLeft.TabIndex = 65;
            this.pnlLeft.MouseDown += new MouseEventHandler(this.pnlRight_MouseDown);
            this.pnlLeft.MouseMove += new MouseEventHandler(this.pnlRight_MouseMove);
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = Color.FromArgb(4, 140, 155);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Location = new Point(479, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(10, 590);
            this.pnlRight.TabIndex = 64;
            this.pnlRight.MouseDown += new MouseEventHandler(this.pnlRight_MouseDown);
            this.pnlRight.MouseMove += new MouseEventHandler(this.pnlRight_MouseMove);
            // 
            // Ranking
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(489, 590);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmbAzmoonCode);
            this.Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "Ranking";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "رتبه بندی";
            this.Load += new System.EventHandler(this.Ranking_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
