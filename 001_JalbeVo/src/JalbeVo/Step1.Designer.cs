namespace JalbeVo
{
    partial class Step1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Step1));
            this.txtPath = new System.Windows.Forms.TextBox();
            this.picInstall = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.PicBrowse = new System.Windows.Forms.PictureBox();
            this.picCharacter = new System.Windows.Forms.PictureBox();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.lblPercent = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblWaiting = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.picLoading2 = new System.Windows.Forms.PictureBox();
            this.picLoading = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCharacter)).BeginInit();
            this.pnlProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading2)).BeginInit();
            this.picLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPath
            // 
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPath.Location = new System.Drawing.Point(206, 144);
            this.txtPath.Name = "txtPath";
            this.txtPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPath.Size = new System.Drawing.Size(383, 14);
            this.txtPath.TabIndex = 2;
            // 
            // picInstall
            // 
            this.picInstall.BackColor = System.Drawing.Color.Transparent;
            this.picInstall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picInstall.Enabled = false;
            this.picInstall.Image = global::JalbeVo.Properties.Resources.Page1_InstallOff;
            this.picInstall.Location = new System.Drawing.Point(558, 388);
            this.picInstall.Name = "picInstall";
            this.picInstall.Size = new System.Drawing.Size(110, 55);
            this.picInstall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInstall.TabIndex = 5;
            this.picInstall.TabStop = false;
            this.picInstall.Click += new System.EventHandler(this.pictureBox1_Click);
            this.picInstall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picInstall_MouseDown);
            this.picInstall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picInstall_MouseUp);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Enabled = false;
            this.picClose.Image = global::JalbeVo.Properties.Resources.Page1_CloseOff;
            this.picClose.Location = new System.Drawing.Point(558, 449);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(110, 55);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 5;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.pictureBox2_Click);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // PicBrowse
            // 
            this.PicBrowse.BackColor = System.Drawing.Color.Transparent;
            this.PicBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicBrowse.Enabled = false;
            this.PicBrowse.Image = global::JalbeVo.Properties.Resources.Page1_BrowsOff;
            this.PicBrowse.Location = new System.Drawing.Point(121, 135);
            this.PicBrowse.Name = "PicBrowse";
            this.PicBrowse.Size = new System.Drawing.Size(63, 31);
            this.PicBrowse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicBrowse.TabIndex = 5;
            this.PicBrowse.TabStop = false;
            this.PicBrowse.Click += new System.EventHandler(this.PicBrowse_Click);
            this.PicBrowse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicBrowse_MouseDown);
            this.PicBrowse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PicBrowse_MouseUp);
            // 
            // picCharacter
            // 
            this.picCharacter.BackColor = System.Drawing.Color.Transparent;
            this.picCharacter.Image = global::JalbeVo.Properties.Resources.Page1_Character1;
            this.picCharacter.Location = new System.Drawing.Point(10, 211);
            this.picCharacter.Name = "picCharacter";
            this.picCharacter.Size = new System.Drawing.Size(304, 337);
            this.picCharacter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCharacter.TabIndex = 7;
            this.picCharacter.TabStop = false;
            // 
            // pnlProgress
            // 
            this.pnlProgress.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgress.Controls.Add(this.lblPercent);
            this.pnlProgress.Controls.Add(this.progressBar1);
            this.pnlProgress.Controls.Add(this.lblWaiting);
            this.pnlProgress.Location = new System.Drawing.Point(265, 302);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(424, 54);
            this.pnlProgress.TabIndex = 8;
            this.pnlProgress.Visible = false;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(9, 18);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(24, 13);
            this.lblPercent.TabIndex = 1;
            this.lblPercent.Text = "0%";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 31);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(408, 14);
            this.progressBar1.TabIndex = 3;
            // 
            // lblWaiting
            // 
            this.lblWaiting.Location = new System.Drawing.Point(159, 15);
            this.lblWaiting.Name = "lblWaiting";
            this.lblWaiting.Size = new System.Drawing.Size(211, 15);
            this.lblWaiting.TabIndex = 1;
            this.lblWaiting.Text = "لطفاً صبر کنید";
            // 
            // timer1
            // 
            this.timer1.Interval = 25000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // picLoading2
            // 
            this.picLoading2.BackColor = System.Drawing.Color.Transparent;
            this.picLoading2.Image = global::JalbeVo.Properties.Resources.Loading;
            this.picLoading2.Location = new System.Drawing.Point(3, 0);
            this.picLoading2.Name = "picLoading2";
            this.picLoading2.Size = new System.Drawing.Size(100, 100);
            this.picLoading2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoading2.TabIndex = 10;
            this.picLoading2.TabStop = false;
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.Transparent;
            this.picLoading.Controls.Add(this.picLoading2);
            this.picLoading.Controls.Add(this.label2);
            this.picLoading.Location = new System.Drawing.Point(325, 204);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(116, 143);
            this.picLoading.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "لطفاً صبر کنید";
            // 
            // Step1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(1)))), ((int)(((byte)(38)))));
            this.BackgroundImage = global::JalbeVo.Properties.Resources.Page1_BackMain;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(774, 585);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.picCharacter);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.PicBrowse);
            this.Controls.Add(this.picInstall);
            this.Controls.Add(this.txtPath);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Step1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نصب نرم افزار";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(1)))), ((int)(((byte)(38)))));
            this.Load += new System.EventHandler(this.Step1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCharacter)).EndInit();
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading2)).EndInit();
            this.picLoading.ResumeLayout(false);
            this.picLoading.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.PictureBox picInstall;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox PicBrowse;
        private System.Windows.Forms.PictureBox picCharacter;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox picLoading2;
        private System.Windows.Forms.Label lblWaiting;
        private System.Windows.Forms.Panel picLoading;
        private System.Windows.Forms.Label label2;
    }
}
