namespace NorteRel
{
    partial class NotificationShow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationShow));
            this.picNotifi = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblContext = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.picNotifi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // picNotifi
            // 
            this.picNotifi.BackColor = System.Drawing.Color.Transparent;
            this.picNotifi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNotifi.Image = global::NorteRel.Properties.Resources.loader;
            this.picNotifi.InitialImage = global::NorteRel.Properties.Resources.loader;
            this.picNotifi.Location = new System.Drawing.Point(125, 170);
            this.picNotifi.Name = "picNotifi";
            this.picNotifi.Size = new System.Drawing.Size(66, 88);
            this.picNotifi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNotifi.TabIndex = 4;
            this.picNotifi.TabStop = false;
            this.picNotifi.Click += new System.EventHandler(this.picNotifi_Click);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(938, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(31, 31);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 23;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font(Classes.PublicOverProject.fonts.Families[0], 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(280, 122);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(615, 56);
            this.lblTitle.TabIndex = 24;
            this.lblTitle.Text = "سسسس  asdasd asشسی تشسمنیت منشستی مشسن تیمشست یمشستی مشستی منشستی منشست یمنشستی " +
    "منشتی منشست ی";
            this.lblTitle.WordWrap = true;
            // 
            // lblContext
            // 
            this.lblContext.BackColor = System.Drawing.Color.Transparent;
            this.lblContext.Font = new System.Drawing.Font(Classes.PublicOverProject.fonts.Families[0], 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContext.ForeColor = System.Drawing.Color.Black;
            this.lblContext.Location = new System.Drawing.Point(280, 184);
            this.lblContext.Name = "lblContext";
            this.lblContext.Size = new System.Drawing.Size(615, 311);
            this.lblContext.TabIndex = 24;
            this.lblContext.Text = "سسسس  asdasd asشسی تشسمنیت منشستی مشسن تیمشست یمشستی مشستی منشستی منشست یمنشستی " +
    "منشتی منشست ی";
            this.lblContext.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblContext.WordWrap = true;
            // 
            // NotificationShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(994, 628);
            this.Controls.Add(this.lblContext);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picNotifi);
            this.Font = new System.Drawing.Font(Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "NotificationShow";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notification_show";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Notification_show_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picNotifi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picNotifi;
        private System.Windows.Forms.PictureBox picClose;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.LabelX lblContext;
    }
}
