namespace JalbeVo
{
    partial class Step2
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Step2));
            this.picExit = new System.Windows.Forms.PictureBox();
            this.PicActivationSms = new System.Windows.Forms.PictureBox();
            this.pnlNet = new System.Windows.Forms.Panel();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.PicActivationNet = new System.Windows.Forms.PictureBox();
            this.pnlSms = new System.Windows.Forms.Panel();
            this.txtActivation = new System.Windows.Forms.TextBox();
            this.txtSystemcode = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picActiveNet = new System.Windows.Forms.PictureBox();
            this.picActiveSms = new System.Windows.Forms.PictureBox();
            this.pnlStep1 = new System.Windows.Forms.Panel();
            this.txtSerialCD = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.picGoBackSms = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicActivationSms)).BeginInit();
            this.pnlNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicActivationNet)).BeginInit();
            this.pnlSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActiveNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActiveSms)).BeginInit();
            this.pnlStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoBackSms)).BeginInit();
            this.SuspendLayout();
            // 
            // picExit
            // 
            this.picExit.BackColor = System.Drawing.Color.Transparent;
            this.picExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExit.Image = global::JalbeVo.Properties.Resources.ExitIcon;
            this.picExit.Location = new System.Drawing.Point(729, 12);
            this.picExit.Name = "picExit";
            this.picExit.Size = new System.Drawing.Size(33, 33);
            this.picExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExit.TabIndex = 27;
            this.picExit.TabStop = false;
            this.picExit.Click += new System.EventHandler(this.picExit_Click);
            // 
            // PicActivationSms
            // 
            this.PicActivationSms.BackColor = System.Drawing.Color.Transparent;
            this.PicActivationSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicActivationSms.Enabled = false;
            this.PicActivationSms.Image = global::JalbeVo.Properties.Resources.Page2_Activation_off;
            this.PicActivationSms.Location = new System.Drawing.Point(132, 341);
            this.PicActivationSms.Name = "PicActivationSms";
            this.PicActivationSms.Size = new System.Drawing.Size(183, 33);
            this.PicActivationSms.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicActivationSms.TabIndex = 9;
            this.PicActivationSms.TabStop = false;
            this.PicActivationSms.Click += new System.EventHandler(this.PicActivationSms_Click);
            // 
            // pnlNet
            // 
            this.pnlNet.BackColor = System.Drawing.Color.Transparent;
            this.pnlNet.Controls.Add(this.txtMobile);
            this.pnlNet.Controls.Add(this.pictureBox1);
            this.pnlNet.Controls.Add(this.picLoading);
            this.pnlNet.Controls.Add(this.PicActivationNet);
            this.pnlNet.Location = new System.Drawing.Point(-82, 534);
            this.pnlNet.Name = "pnlNet";
            this.pnlNet.Size = new System.Drawing.Size(473, 421);
            this.pnlNet.TabIndex = 25;
            this.pnlNet.Visible = false;
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMobile.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtMobile.Location = new System.Drawing.Point(116, 212);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMobile.Size = new System.Drawing.Size(201, 21);
            this.txtMobile.TabIndex = 25;
            this.txtMobile.TextChanged += new System.EventHandler(this.txtMobile_TextChanged);
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSystemcode_KeyPress);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JalbeVo.Properties.Resources.Page2_Txt3;
            this.pictureBox1.Location = new System.Drawing.Point(38, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(368, 238);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // picLoading
            // 
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(156, 285);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(120, 15);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoading.TabIndex = 18;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // PicActivationNet
            // 
            this.PicActivationNet.BackColor = System.Drawing.Color.Transparent;
            this.PicActivationNet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicActivationNet.Enabled = false;
            this.PicActivationNet.Image = global::JalbeVo.Properties.Resources.Page2_Activation_off;
            this.PicActivationNet.Location = new System.Drawing.Point(120, 327);
            this.PicActivationNet.Name = "PicActivationNet";
            this.PicActivationNet.Size = new System.Drawing.Size(183, 33);
            this.PicActivationNet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicActivationNet.TabIndex = 9;
            this.PicActivationNet.TabStop = false;
            this.PicActivationNet.Click += new System.EventHandler(this.PicActivationNet_Click);
            // 
            // pnlSms
            // 
            this.pnlSms.BackColor = System.Drawing.Color.Transparent;
            this.pnlSms.Controls.Add(this.txtActivation);
            this.pnlSms.Controls.Add(this.txtSystemcode);
            this.pnlSms.Controls.Add(this.pictureBox2);
            this.pnlSms.Controls.Add(this.PicActivationSms);
            this.pnlSms.Location = new System.Drawing.Point(76, 107);
            this.pnlSms.Name = "pnlSms";
            this.pnlSms.Size = new System.Drawing.Size(473, 421);
            this.pnlSms.TabIndex = 26;
            this.pnlSms.Visible = false;
            // 
            // txtActivation
            // 
            this.txtActivation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActivation.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtActivation.Location = new System.Drawing.Point(125, 285);
            this.txtActivation.MaxLength = 11;
            this.txtActivation.Name = "txtActivation";
            this.txtActivation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtActivation.Size = new System.Drawing.Size(199, 21);
            this.txtActivation.TabIndex = 26;
            this.txtActivation.TextChanged += new System.EventHandler(this.txtActivation_TextChanged);
            this.txtActivation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSystemcode_KeyPress);
            // 
            // txtSystemcode
            // 
            this.txtSystemcode.BackColor = System.Drawing.Color.White;
            this.txtSystemcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSystemcode.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtSystemcode.Location = new System.Drawing.Point(126, 74);
            this.txtSystemcode.Name = "txtSystemcode";
            this.txtSystemcode.ReadOnly = true;
            this.txtSystemcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSystemcode.Size = new System.Drawing.Size(198, 21);
            this.txtSystemcode.TabIndex = 25;
            this.txtSystemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSystemcode_KeyPress);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::JalbeVo.Properties.Resources.Page2_Txt2;
            this.pictureBox2.Location = new System.Drawing.Point(10, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(447, 310);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            // 
            // picActiveNet
            // 
            this.picActiveNet.BackColor = System.Drawing.Color.Transparent;
            this.picActiveNet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picActiveNet.Image = global::JalbeVo.Properties.Resources.Page2_ActiveViaNet;
            this.picActiveNet.Location = new System.Drawing.Point(137, 315);
            this.picActiveNet.Name = "picActiveNet";
            this.picActiveNet.Size = new System.Drawing.Size(183, 33);
            this.picActiveNet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picActiveNet.TabIndex = 9;
            this.picActiveNet.TabStop = false;
            this.picActiveNet.Click += new System.EventHandler(this.picActiveNet_Click);
            // 
            // picActiveSms
            // 
            this.picActiveSms.BackColor = System.Drawing.Color.Transparent;
            this.picActiveSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picActiveSms.Image = global::JalbeVo.Properties.Resources.Page2_ActiveViaSms;
            this.picActiveSms.Location = new System.Drawing.Point(137, 265);
            this.picActiveSms.Name = "picActiveSms";
            this.picActiveSms.Size = new System.Drawing.Size(183, 33);
            this.picActiveSms.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picActiveSms.TabIndex = 9;
            this.picActiveSms.TabStop = false;
            this.picActiveSms.Click += new System.EventHandler(this.picActiveSms_Click);
            // 
            // pnlStep1
            // 
            this.pnlStep1.BackColor = System.Drawing.Color.Transparent;
            this.pnlStep1.Controls.Add(this.txtSerialCD);
            this.pnlStep1.Controls.Add(this.pictureBox3);
            this.pnlStep1.Controls.Add(this.picActiveNet);
            this.pnlStep1.Controls.Add(this.picActiveSms);
            this.pnlStep1.Location = new System.Drawing.Point(743, 77);
            this.pnlStep1.Name = "pnlStep1";
            this.pnlStep1.Size = new System.Drawing.Size(473, 421);
            this.pnlStep1.TabIndex = 23;
            // 
            // txtSerialCD
            // 
            this.txtSerialCD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSerialCD.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtSerialCD.Location = new System.Drawing.Point(129, 180);
            this.txtSerialCD.MaxLength = 13;
            this.txtSerialCD.Name = "txtSerialCD";
            this.txtSerialCD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSerialCD.Size = new System.Drawing.Size(197, 21);
            this.txtSerialCD.TabIndex = 25;
            this.txtSerialCD.TextChanged += new System.EventHandler(this.txtSerialCD_TextChanged);
            this.txtSerialCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSystemcode_KeyPress);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::JalbeVo.Properties.Resources.Page2_Txt1;
            this.pictureBox3.Location = new System.Drawing.Point(43, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(362, 204);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 24;
            this.pictureBox3.TabStop = false;
            // 
            // picGoBackSms
            // 
            this.picGoBackSms.BackColor = System.Drawing.Color.Transparent;
            this.picGoBackSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGoBackSms.Image = global::JalbeVo.Properties.Resources.Page2_BackIcon;
            this.picGoBackSms.Location = new System.Drawing.Point(76, 68);
            this.picGoBackSms.Name = "picGoBackSms";
            this.picGoBackSms.Size = new System.Drawing.Size(34, 33);
            this.picGoBackSms.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picGoBackSms.TabIndex = 29;
            this.picGoBackSms.TabStop = false;
            this.picGoBackSms.Visible = false;
            this.picGoBackSms.Click += new System.EventHandler(this.picGoBackSms_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(570, 113);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 30;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(136, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(493, 22);
            this.label1.TabIndex = 31;
            this.label1.Text = "توجه : این نرم افزار فقط بر روی یک کامپیوتر قابل نصب می باشد.";
            // 
            // Step2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(1)))), ((int)(((byte)(38)))));
            this.BackgroundImage = global::JalbeVo.Properties.Resources.Page2_BackMain;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(774, 585);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.picGoBackSms);
            this.Controls.Add(this.picExit);
            this.Controls.Add(this.pnlNet);
            this.Controls.Add(this.pnlSms);
            this.Controls.Add(this.pnlStep1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Step2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Step2";
            this.Load += new System.EventHandler(this.Step2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicActivationSms)).EndInit();
            this.pnlNet.ResumeLayout(false);
            this.pnlNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicActivationNet)).EndInit();
            this.pnlSms.ResumeLayout(false);
            this.pnlSms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActiveNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActiveSms)).EndInit();
            this.pnlStep1.ResumeLayout(false);
            this.pnlStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoBackSms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picExit;
        private System.Windows.Forms.PictureBox PicActivationSms;
        private System.Windows.Forms.Panel pnlNet;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.PictureBox PicActivationNet;
        private System.Windows.Forms.Panel pnlSms;
        private System.Windows.Forms.PictureBox picActiveNet;
        private System.Windows.Forms.PictureBox picActiveSms;
        private System.Windows.Forms.Panel pnlStep1;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtActivation;
        private System.Windows.Forms.TextBox txtSystemcode;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txtSerialCD;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox picGoBackSms;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
    }
}
