namespace NorteRel.Exercise
{
    partial class StudentAnswer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentAnswer));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.picLoad = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblExercise = new DevComponents.DotNetBar.LabelX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.picExercise = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuExecute = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtAttach = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLink = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTeacher = new DevComponents.DotNetBar.LabelX();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExercise)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(82, 63, 16);
            this.pnlBottom.Controls.Add(this.lblMessage);
            this.pnlBottom.Controls.Add(this.picLoad);
            this.pnlBottom.Controls.Add(this.button1);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(10, 535);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(841, 87);
            this.pnlBottom.TabIndex = 41;
            this.pnlBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(438, 33);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(334, 13);
            this.lblMessage.TabIndex = 50;
            // 
            // picLoad
            // 
            this.picLoad.Image = ((System.Drawing.Image)(resources.GetObject("picLoad.Image")));
            this.picLoad.Location = new System.Drawing.Point(304, 33);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new System.Drawing.Size(32, 32);
            this.picLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoad.TabIndex = 31;
            this.picLoad.TabStop = false;
            this.picLoad.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(75, 61, 26);
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 9F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(6, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(57, 34);
            this.button1.TabIndex = 6;
            this.button1.Text = "خروج";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(75, 61, 26);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(778, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(57, 34);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ذخیره";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(82, 63, 16);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(10, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(841, 10);
            this.pnlTop.TabIndex = 40;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(82, 63, 16);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(10, 622);
            this.pnlLeft.TabIndex = 39;
            this.pnlLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.FromArgb(82, 63, 16);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(851, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 622);
            this.pnlRight.TabIndex = 38;
            this.pnlRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
            this.pnlRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
            // 
            // lblExercise
            // 
            this.lblExercise.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExercise.ForeColor = System.Drawing.Color.Black;
            this.lblExercise.Location = new System.Drawing.Point(16, 79);
            this.lblExercise.Name = "lblExercise";
            this.lblExercise.Size = new System.Drawing.Size(829, 199);
            this.lblExercise.TabIndex = 42;
            this.lblExercise.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(144, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(701, 57);
            this.lblTitle.TabIndex = 42;
            this.lblTitle.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // picExercise
            // 
            this.picExercise.BackColor = System.Drawing.Color.White;
            this.picExercise.ContextMenuStrip = this.contextMenuStrip1;
            this.picExercise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExercise.Image = global::NorteRel.Properties.Resources.loader;
            this.picExercise.InitialImage = global::NorteRel.Properties.Resources.loader;
            this.picExercise.Location = new System.Drawing.Point(16, 16);
            this.picExercise.Name = "picExercise";
            this.picExercise.Size = new System.Drawing.Size(32, 32);
            this.picExercise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExercise.TabIndex = 43;
            this.picExercise.TabStop = false;
            this.picExercise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picExercise_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExecute,
            this.menuOpenFolder});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 48);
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
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(16, 305);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(829, 2);
            this.label1.TabIndex = 44;
            // 
            // txtAnswer
            // 
            this.txtAnswer.Location = new System.Drawing.Point(484, 315);
            this.txtAnswer.Multiline = true;
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(319, 87);
            this.txtAnswer.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(809, 318);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "پاسخ :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(83, 352);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(210, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "*.jpg; *.png; *.pdf; *.avi; *.wmv; *.docx";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(29, 327);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(38, 23);
            this.btnSelectFile.TabIndex = 48;
            this.btnSelectFile.Text = "+";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtAttach
            // 
            this.txtAttach.BackColor = System.Drawing.Color.White;
            this.txtAttach.Location = new System.Drawing.Point(73, 328);
            this.txtAttach.Name = "txtAttach";
            this.txtAttach.ReadOnly = true;
            this.txtAttach.Size = new System.Drawing.Size(220, 21);
            this.txtAttach.TabIndex = 47;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(294, 332);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 49;
            this.label4.Text = "فایل ضمیمه :";
            // 
            // lblLink
            // 
            this.lblLink.AutoSize = true;
            this.lblLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLink.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblLink.Location = new System.Drawing.Point(16, 281);
            this.lblLink.Name = "lblLink";
            this.lblLink.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLink.Size = new System.Drawing.Size(0, 13);
            this.lblLink.TabIndex = 46;
            this.lblLink.Click += new System.EventHandler(this.lblLink_Click);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(16, 421);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(829, 2);
            this.label3.TabIndex = 44;
            // 
            // lblTeacher
            // 
            this.lblTeacher.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeacher.ForeColor = System.Drawing.Color.Black;
            this.lblTeacher.Location = new System.Drawing.Point(19, 429);
            this.lblTeacher.Name = "lblTeacher";
            this.lblTeacher.Size = new System.Drawing.Size(784, 100);
            this.lblTeacher.TabIndex = 42;
            this.lblTeacher.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // picStatus
            // 
            this.picStatus.Location = new System.Drawing.Point(809, 429);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(31, 31);
            this.picStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatus.TabIndex = 51;
            this.picStatus.TabStop = false;
            // 
            // StudentAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(861, 622);
            this.Controls.Add(this.picStatus);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtAttach);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblLink);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAnswer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picExercise);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTeacher);
            this.Controls.Add(this.lblExercise);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StudentAnswer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StudentAnswer";
            this.Load += new System.EventHandler(this.StudentAnswer_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExercise)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.PictureBox picLoad;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private DevComponents.DotNetBar.LabelX lblExercise;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private System.Windows.Forms.PictureBox picExercise;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAnswer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtAttach;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.LabelX lblTeacher;
        private System.Windows.Forms.PictureBox picStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuExecute;
        private System.Windows.Forms.ToolStripMenuItem menuOpenFolder;
    }
}
