using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.OnlineExam
{
    partial class LeaguePage
    {
        private System.ComponentModel.IContainer components = null;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.pnlBottom = new Panel();
            this.btnClose = new Button();
            this.pnlTop = new Panel();
            this.pnlLeft = new Panel();
            this.pnlRight = new Panel();
            this.dataGridView1 = new DataGridView();
            this.picLoad = new PictureBox();
            this.btnMyScor = new Button();
            this.btnTop10 = new Button();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.FromArgb(50, 148, 159);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(10, 409);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(530, 81);
            this.pnlBottom.TabIndex = 51;
            this.pnlBottom.MouseDown += new MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlBottom.MouseMove += new MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(38, 127, 137);
            this.btnClose.FlatAppearance.BorderColor = Color.White;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font(PublicOverProject.fonts.Families[0], 9F);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(6, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(57, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.FromArgb(50, 148, 159);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(10, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(530, 10);
            this.pnlTop.TabIndex = 50;
            this.pnlTop.MouseDown += new MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlTop.MouseMove += new MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = Color.FromArgb(50, 148, 159);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(10, 490);
            this.pnlLeft.TabIndex = 49;
            this.pnlLeft.MouseDown += new MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlLeft.MouseMove += new MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = Color.FromArgb(50, 148, 159);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.Location = new Point(540, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(10, 490);
            this.pnlRight.TabIndex = 48;
            this.pnlRight.MouseDown += new MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlRight.MouseMove += new MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(192, 255, 255);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(16, 51);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(517, 350);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // picLoad
            // 
            this.picLoad.Image = Resources.LeageLoad;
            this.picLoad.Location = new Point(20, 18);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new Size(160, 24);
            this.picLoad.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picLoad.TabIndex = 68;
            this.picLoad.TabStop = false;
            this.picLoad.Visible = false;
            // 
            // btnMyScor
            // 
            this.btnMyScor.BackColor = Color.WhiteSmoke;
            this.btnMyScor.Location = new Point(228, 16);
            this.btnMyScor.Name = "btnMyScor";
            this.btnMyScor.Size = new Size(150, 30);
            this.btnMyScor.TabIndex = 66;
            this.btnMyScor.Text = "رتبه من";
            this.btnMyScor.UseVisualStyleBackColor = false;
            this.btnMyScor.Click += new System.EventHandler(this.btnMyScor_Click);
            // 
            // btnTop10
            // 
            this.btnTop10.BackColor = Color.LightGray;
            this.btnTop10.Location = new Point(384, 16);
            this.btnTop10.Name = "btnTop10";
            this.btnTop10.Size = new Size(150, 30);
            this.btnTop10.TabIndex = 67;
            this.btnTop10.Text = "10 نفر برتر";
            this.btnTop10.UseVisualStyleBackColor = false;
            this.btnTop10.Click += new System.EventHandler(this.btnTop10_Click);
            // 
            // LeaguePage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(550, 490);
            this.Controls.Add(this.picLoad);
            this.Controls.Add(this.btnMyScor);
            this.Controls.Add(this.btnTop10);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "LeaguePage";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LeaguePage";
            this.FormClosing += new FormClosingEventHandler(this.LeaguePage_FormClosing);
            this.Load += new System.EventHandler(this.LeaguePage_Load);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel pnlBottom;
        private Button btnClose;
        private Panel pnlTop;
        private Panel pnlLeft;
        private Panel pnlRight;
        private DataGridView dataGridView1;
        private PictureBox picLoad;
        private Button btnMyScor;
        private Button btnTop10;
    }
}
