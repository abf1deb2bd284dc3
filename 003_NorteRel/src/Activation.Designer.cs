namespace NorteRel
{
    partial class Activation
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox PicActivationNet;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox picActiveNet;
        private System.Windows.Forms.PictureBox picActiveSms;
        private System.Windows.Forms.Panel pnlSms;
        private System.Windows.Forms.Panel pnlNet;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txtSystemcode;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Panel pnlChoise;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox picTeacher;
        private System.Windows.Forms.PictureBox picStudent;
        private System.Windows.Forms.TextBox txtSerialCD;
        private System.Windows.Forms.TextBox txtActivation;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Activation));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtSystemcode = new System.Windows.Forms.TextBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.txtSerialCD = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picActiveNet = new System.Windows.Forms.PictureBox();
            this.picActiveSms = new System.Windows.Forms.PictureBox();
            this.pnlSms = new System.Windows.Forms.Panel();
            this.txtActivation = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.pnlNet = new System.Windows.Forms.Panel();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.PicActivationNet = new System.Windows.Forms.PictureBox();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.pnlChoise = new System.Windows.Forms.Panel();
            this.picTeacher = new System.Windows.Forms.PictureBox();
            this.picStudent = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActiveNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActiveSms)).BeginInit();
            this.pnlSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.pnlNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicActivationNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.pnlChoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSystemcode
            // 
            this.txtSystemcode.BackColor = System.Drawing.Color.White;
            this.txtSystemcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSystemcode.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSystemcode.Location = new System.Drawing.Point(87, 20);
            this.txtSystemcode.Name = "txtSystemcode";
            this.txtSystemcode.ReadOnly = true;
            this.txtSystemcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSystemcode.Size = new System.Drawing.Size(196, 31);
            this.txtSystemcode.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtSystemcode, "این عدد را به شماره 3000123456 پیامک نمایید");
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::NorteRel.Properties.Resources.ActivationExit;
            this.picClose.Location = new System.Drawing.Point(434, 88);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(26, 26);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 9;
            this.picClose.TabStop = false;
            this.toolTip1.SetToolTip(this.picClose, "خروج");
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.txtSerialCD);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.picActiveNet);
            this.panel1.Controls.Add(this.picActiveSms);
            this.panel1.Location = new System.Drawing.Point(47, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(426, 395);
            this.panel1.TabIndex = 10;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::NorteRel.Properties.Resources.tavajoh;
            this.pictureBox6.Location = new System.Drawing.Point(30, 287);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(372, 77);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 11;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // txtSerialCD
            // 
            this.txtSerialCD.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 13F);
            this.txtSerialCD.Location = new System.Drawing.Point(112, 114);
            this.txtSerialCD.MaxLength = 13;
            this.txtSerialCD.Name = "txtSerialCD";
            this.txtSerialCD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSerialCD.Size = new System.Drawing.Size(192, 34);
            this.txtSerialCD.TabIndex = 10;
            this.txtSerialCD.Visible = false;
            this.txtSerialCD.TextChanged += new System.EventHandler(this.txtSerialCD_TextChanged);
            this.txtSerialCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialCD_KeyPress);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(18, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(367, 117);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // picActiveNet
            // 
            this.picActiveNet.BackColor = System.Drawing.Color.Transparent;
            this.picActiveNet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picActiveNet.Image = global::NorteRel.Properties.Resources.ActivationBtn1;
            this.picActiveNet.Location = new System.Drawing.Point(112, 221);
            this.picActiveNet.Name = "picActiveNet";
            this.picActiveNet.Size = new System.Drawing.Size(184, 38);
            this.picActiveNet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picActiveNet.TabIndex = 9;
            this.picActiveNet.TabStop = false;
            this.picActiveNet.Visible = false;
            this.picActiveNet.Click += new System.EventHandler(this.picActiveNet_Click);
            // 
            // picActiveSms
            // 
            this.picActiveSms.BackColor = System.Drawing.Color.Transparent;
            this.picActiveSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picActiveSms.Image = global::NorteRel.Properties.Resources.ActivationBtn2;
            this.picActiveSms.Location = new System.Drawing.Point(112, 171);
            this.picActiveSms.Name = "picActiveSms";
            this.picActiveSms.Size = new System.Drawing.Size(184, 38);
            this.picActiveSms.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picActiveSms.TabIndex = 9;
            this.picActiveSms.TabStop = false;
            this.picActiveSms.Visible = false;
            this.picActiveSms.Click += new System.EventHandler(this.picActiveSms_Click);
            // 
            // pnlSms
            // 
            this.pnlSms.BackColor = System.Drawing.Color.Transparent;
            this.pnlSms.Controls.Add(this.txtActivation);
            this.pnlSms.Controls.Add(this.txtSystemcode);
            this.pnlSms.Controls.Add(this.pictureBox2);
            this.pnlSms.Controls.Add(this.picSave);
            this.pnlSms.Location = new System.Drawing.Point(524, 312);
            this.pnlSms.Name = "pnlSms";
            this.pnlSms.Size = new System.Drawing.Size(461, 297);
            this.pnlSms.TabIndex = 11;
            this.pnlSms.Visible = false;
            // 
            // txtActivation
            // 
            this.txtActivation.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 15F);
            this.txtActivation.Location = new System.Drawing.Point(90, 186);
            this.txtActivation.MaxLength = 13;
            this.txtActivation.Name = "txtActivation";
            this.txtActivation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtActivation.Size = new System.Drawing.Size(192, 38);
            this.txtActivation.TabIndex = 20;
            this.txtActivation.TextChanged += new System.EventHandler(this.txtActivation_TextChanged);
            this.txtActivation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtActivation_KeyDown);
            this.txtActivation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtActivation_KeyPress);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(406, 215);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Image = global::NorteRel.Properties.Resources.Active_disable;
            this.picSave.Location = new System.Drawing.Point(144, 250);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(119, 44);
            this.picSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSave.TabIndex = 9;
            this.picSave.TabStop = false;
            this.picSave.Click += new System.EventHandler(this.picSave_Click);
            this.picSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSave_MouseDown);
            this.picSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSave_MouseUp);
            // 
            // pnlNet
            // 
            this.pnlNet.BackColor = System.Drawing.Color.Transparent;
            this.pnlNet.Controls.Add(this.txtMobile);
            this.pnlNet.Controls.Add(this.picLoading);
            this.pnlNet.Controls.Add(this.pictureBox3);
            this.pnlNet.Controls.Add(this.PicActivationNet);
            this.pnlNet.Location = new System.Drawing.Point(514, 12);
            this.pnlNet.Name = "pnlNet";
            this.pnlNet.Size = new System.Drawing.Size(441, 294);
            this.pnlNet.TabIndex = 11;
            this.pnlNet.Visible = false;
            // 
            // txtMobile
            // 
            this.txtMobile.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 15F);
            this.txtMobile.Location = new System.Drawing.Point(104, 147);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMobile.Size = new System.Drawing.Size(192, 38);
            this.txtMobile.TabIndex = 19;
            this.txtMobile.TextChanged += new System.EventHandler(this.txtMobile_TextChanged);
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobile_KeyPress);
            // 
            // picLoading
            // 
            this.picLoading.Image = global::NorteRel.Properties.Resources.PreLoader2;
            this.picLoading.Location = new System.Drawing.Point(127, 259);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(160, 20);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoading.TabIndex = 18;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(18, 47);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(407, 136);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            // 
            // PicActivationNet
            // 
            this.PicActivationNet.BackColor = System.Drawing.Color.Transparent;
            this.PicActivationNet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicActivationNet.Enabled = false;
            this.PicActivationNet.Image = global::NorteRel.Properties.Resources.Active_disable;
            this.PicActivationNet.Location = new System.Drawing.Point(150, 209);
            this.PicActivationNet.Name = "PicActivationNet";
            this.PicActivationNet.Size = new System.Drawing.Size(119, 44);
            this.PicActivationNet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicActivationNet.TabIndex = 9;
            this.PicActivationNet.TabStop = false;
            this.PicActivationNet.Click += new System.EventHandler(this.PicActivationNet_Click);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.Transparent;
            this.picBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBack.Image = global::NorteRel.Properties.Resources.ActivationPrevious;
            this.picBack.Location = new System.Drawing.Point(402, 88);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(26, 26);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBack.TabIndex = 9;
            this.picBack.TabStop = false;
            this.picBack.Visible = false;
            this.picBack.Click += new System.EventHandler(this.picBack_Click);
            this.picBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBack_MouseDown);
            this.picBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBack_MouseUp);
            // 
            // pnlChoise
            // 
            this.pnlChoise.BackColor = System.Drawing.Color.Transparent;
            this.pnlChoise.Controls.Add(this.picTeacher);
            this.pnlChoise.Controls.Add(this.picStudent);
            this.pnlChoise.Controls.Add(this.pictureBox5);
            this.pnlChoise.Controls.Add(this.pictureBox4);
            this.pnlChoise.Location = new System.Drawing.Point(999, 70);
            this.pnlChoise.Name = "pnlChoise";
            this.pnlChoise.Size = new System.Drawing.Size(421, 482);
            this.pnlChoise.TabIndex = 12;
            this.pnlChoise.Visible = false;
            // 
            // picTeacher
            // 
            this.picTeacher.BackColor = System.Drawing.Color.FromArgb(135, 16, 56);
            this.picTeacher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTeacher.Image = global::NorteRel.Properties.Resources.ActiveTeacher;
            this.picTeacher.Location = new System.Drawing.Point(48, 105);
            this.picTeacher.Name = "picTeacher";
            this.picTeacher.Size = new System.Drawing.Size(142, 47);
            this.picTeacher.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTeacher.TabIndex = 19;
            this.picTeacher.TabStop = false;
            this.picTeacher.Click += new System.EventHandler(this.picTeacher_Click);
            // 
            // picStudent
            // 
            this.picStudent.BackColor = System.Drawing.Color.FromArgb(135, 16, 56);
            this.picStudent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStudent.Image = global::NorteRel.Properties.Resources.ActiveStudent;
            this.picStudent.Location = new System.Drawing.Point(187, 299);
            this.picStudent.Name = "picStudent";
            this.picStudent.Size = new System.Drawing.Size(159, 41);
            this.picStudent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStudent.TabIndex = 19;
            this.picStudent.TabStop = false;
            this.picStudent.Click += new System.EventHandler(this.picStudent_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox5.Image = global::NorteRel.Properties.Resources.IamStudent;
            this.pictureBox5.Location = new System.Drawing.Point(25, 218);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(337, 183);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 18;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox4.Image = global::NorteRel.Properties.Resources.IamTeacher;
            this.pictureBox4.Location = new System.Drawing.Point(27, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(337, 207);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 18;
            this.pictureBox4.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(81, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 27);
            this.label1.TabIndex = 12;
            this.label1.Text = "نرم افزار فعال نشده است";
            // 
            // Activation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(494, 587);
            this.Controls.Add(this.pnlChoise);
            this.Controls.Add(this.pnlNet);
            this.Controls.Add(this.pnlSms);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picBack);
            this.Controls.Add(this.picClose);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Activation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فعال سازی";
            this.TransparencyKey = System.Drawing.Color.FromArgb(254, 254, 254);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Activation_FormClosing);
            this.Load += new System.EventHandler(this.Activation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActiveNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActiveSms)).EndInit();
            this.pnlSms.ResumeLayout(false);
            this.pnlSms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.pnlNet.ResumeLayout(false);
            this.pnlNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicActivationNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.pnlChoise.ResumeLayout(false);
            this.pnlChoise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
