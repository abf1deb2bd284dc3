using NorteRel.Classes;

namespace NorteRel.Exercise
{
    partial class ExerciseSingleAnswer
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExerciseSingleAnswer));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.picLoad = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnOpinion = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblAnswer = new DevComponents.DotNetBar.LabelX();
            this.txtNazar = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDateAnswer = new DevComponents.DotNetBar.LabelX();
            this.picFileFormat = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuExecute = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.rdoCorrect = new System.Windows.Forms.RadioButton();
            this.rdoIncorrect = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFileFormat)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(153, 51, 102);
            this.pnlBottom.Controls.Add(this.lblMessage);
            this.pnlBottom.Controls.Add(this.picLoad);
            this.pnlBottom.Controls.Add(this.button1);
            this.pnlBottom.Controls.Add(this.btnOpinion);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(10, 401);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(736, 87);
            this.pnlBottom.TabIndex = 39;
            this.pnlBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(472, 49);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 13);
            this.lblMessage.TabIndex = 32;
            // 
            // picLoad
            // 
            this.picLoad.Image = ((System.Drawing.Image)(resources.GetObject("picLoad.Image")));
            this.picLoad.Location = new System.Drawing.Point(321, 33);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new System.Drawing.Size(32, 32);
            this.picLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoad.TabIndex = 31;
            this.picLoad.TabStop = false;
            this.picLoad.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(118, 26, 72);
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 9F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(6, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 34);
            this.button1.TabIndex = 3;
            this.button1.Text = "خروج";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnOpinion
            // 
            this.btnOpinion.BackColor = System.Drawing.Color.FromArgb(118, 26, 72);
            this.btnOpinion.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOpinion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpinion.ForeColor = System.Drawing.Color.White;
            this.btnOpinion.Location = new System.Drawing.Point(629, 31);
            this.btnOpinion.Name = "btnOpinion";
            this.btnOpinion.Size = new System.Drawing.Size(92, 34);
            this.btnOpinion.TabIndex = 21;
            this.btnOpinion.Text = "ذخیره نظر شما";
            this.btnOpinion.UseVisualStyleBackColor = false;
            this.btnOpinion.Click += new System.EventHandler(this.btnOpinion_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(153, 51, 102);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(10, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(736, 10);
            this.pnlTop.TabIndex = 38;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(153, 51, 102);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(10, 488);
            this.pnlLeft.TabIndex = 37;
            this.pnlLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.FromArgb(153, 51, 102);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(746, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 488);
            this.pnlRight.TabIndex = 36;
            this.pnlRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // lblAnswer
            // 
            this.lblAnswer.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnswer.ForeColor = System.Drawing.Color.Black;
            this.lblAnswer.Location = new System.Drawing.Point(16, 16);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new System.Drawing.Size(431, 245);
            this.lblAnswer.TabIndex = 40;
            this.lblAnswer.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblAnswer.WordWrap = true;
            // 
            // txtNazar
            // 
            this.txtNazar.Location = new System.Drawing.Point(427, 267);
            this.txtNazar.MaxLength = 1000;
            this.txtNazar.Multiline = true;
            this.txtNazar.Name = "txtNazar";
            this.txtNazar.Size = new System.Drawing.Size(256, 108);
            this.txtNazar.TabIndex = 41;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(684, 270);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "نظر دبیر :";
            // 
            // lblDateAnswer
            // 
            this.lblDateAnswer.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateAnswer.ForeColor = System.Drawing.Color.Black;
            this.lblDateAnswer.Location = new System.Drawing.Point(16, 267);
            this.lblDateAnswer.Name = "lblDateAnswer";
            this.lblDateAnswer.Size = new System.Drawing.Size(405, 49);
            this.lblDateAnswer.TabIndex = 44;
            this.lblDateAnswer.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblDateAnswer.WordWrap = true;
            // 
            // picFileFormat
            // 
            this.picFileFormat.AccessibleName = "film";
            this.picFileFormat.ContextMenuStrip = this.contextMenuStrip1;
            this.picFileFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFileFormat.Image = Properties.Resources.Exerceisefilm;
            this.picFileFormat.Location = new System.Drawing.Point(27, 304);
            this.picFileFormat.Name = "picFileFormat";
            this.picFileFormat.Size = new System.Drawing.Size(81, 91);
            this.picFileFormat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFileFormat.TabIndex = 45;
            this.picFileFormat.TabStop = false;
            this.picFileFormat.Visible = false;
            this.picFileFormat.Click += new System.EventHandler(this.pictureBox1_Click);
            this.picFileFormat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picFileFormat_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExecute,
            this.menuOpenFolder});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 70);
            // 
            // menuExecute
            // 
            this.menuExecute.Name = "menuExecute";
            this.menuExecute.Size = new System.Drawing.Size(166, 22);
            this.menuExecute.Text = "اجرای فایل";
            this.menuExecute.Click += new System.EventHandler(this.menuExecute_Click);
            // 
            // menuOpenFolder
            // 
            this.menuOpenFolder.Name = "menuOpenFolder";
            this.menuOpenFolder.Size = new System.Drawing.Size(166, 22);
            this.menuOpenFolder.Text = "باز کردن مسیر فایل";
            this.menuOpenFolder.Click += new System.EventHandler(this.menuOpenFolder_Click);
            // 
            // rdoCorrect
            // 
            this.rdoCorrect.AutoSize = true;
            this.rdoCorrect.Checked = true;
            this.rdoCorrect.Location = new System.Drawing.Point(619, 378);
            this.rdoCorrect.Name = "rdoCorrect";
            this.rdoCorrect.Size = new System.Drawing.Size(55, 17);
            this.rdoCorrect.TabIndex = 46;
            this.rdoCorrect.TabStop = true;
            this.rdoCorrect.Text = "درست";
            this.rdoCorrect.UseVisualStyleBackColor = true;
            // 
            // rdoIncorrect
            // 
            this.rdoIncorrect.AutoSize = true;
            this.rdoIncorrect.Location = new System.Drawing.Point(507, 378);
            this.rdoIncorrect.Name = "rdoIncorrect";
            this.rdoIncorrect.Size = new System.Drawing.Size(55, 17);
            this.rdoIncorrect.TabIndex = 46;
            this.rdoIncorrect.Text = "اشتباه";
            this.rdoIncorrect.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(684, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "نتیجه :";
            // 
            // ExerciseSingleAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(756, 488);
            this.Controls.Add(this.rdoIncorrect);
            this.Controls.Add(this.rdoCorrect);
            this.Controls.Add(this.picFileFormat);
            this.Controls.Add(this.lblDateAnswer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNazar);
            this.Controls.Add(this.lblAnswer);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Font = new System.Drawing.Font(PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ExerciseSingleAnswer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExerciseSingleAnswer";
            this.Load += new System.EventHandler(this.ExerciseSingleAnswer_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFileFormat)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.PictureBox picLoad;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnOpinion;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private DevComponents.DotNetBar.LabelX lblAnswer;
        private System.Windows.Forms.TextBox txtNazar;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.LabelX lblDateAnswer;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox picFileFormat;
        private System.Windows.Forms.RadioButton rdoCorrect;
        private System.Windows.Forms.RadioButton rdoIncorrect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuExecute;
        private System.Windows.Forms.ToolStripMenuItem menuOpenFolder;
    }
}
