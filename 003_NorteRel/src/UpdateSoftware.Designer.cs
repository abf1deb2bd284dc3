namespace NorteRel
{
    partial class UpdateSoftware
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateSoftware));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblPercent = new DevComponents.DotNetBar.LabelX();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.lblDownload = new DevComponents.DotNetBar.LabelX();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.lblTest = new DevComponents.DotNetBar.LabelX();
            this.cmbSelect = new System.Windows.Forms.ComboBox();
            this.picDownloadStart = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDownloadStart)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 41);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(366, 13);
            this.progressBar1.TabIndex = 1;
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::NorteRel.Properties.Resources.exit_01;
            this.picClose.Location = new System.Drawing.Point(657, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(31, 31);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 35;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lblPercent
            // 
            this.lblPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblPercent.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercent.ForeColor = System.Drawing.Color.Black;
            this.lblPercent.Location = new System.Drawing.Point(3, 5);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(366, 41);
            this.lblPercent.TabIndex = 36;
            this.lblPercent.Text = "12/12212\r\n%90";
            this.lblPercent.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(24, 75);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(345, 114);
            this.lblMessage.TabIndex = 36;
            this.lblMessage.Text = "لطفاً بر روی دکمه دانلود کلیک کنید";
            this.lblMessage.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblMessage.WordWrap = true;
            // 
            // lblDownload
            // 
            this.lblDownload.BackColor = System.Drawing.Color.Transparent;
            this.lblDownload.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownload.ForeColor = System.Drawing.Color.Black;
            this.lblDownload.Location = new System.Drawing.Point(24, 212);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(333, 41);
            this.lblDownload.TabIndex = 36;
            this.lblDownload.Text = "12/12212\r\n%90";
            this.lblDownload.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlContainer.Controls.Add(this.lblMessage);
            this.pnlContainer.Controls.Add(this.progressBar2);
            this.pnlContainer.Controls.Add(this.progressBar1);
            this.pnlContainer.Controls.Add(this.lblDownload);
            this.pnlContainer.Controls.Add(this.lblPercent);
            this.pnlContainer.Location = new System.Drawing.Point(387, 312);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(384, 268);
            this.pnlContainer.TabIndex = 37;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(3, 61);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(366, 13);
            this.progressBar2.TabIndex = 1;
            this.progressBar2.Visible = false;
            // 
            // lblTest
            // 
            this.lblTest.BackColor = System.Drawing.Color.Transparent;
            this.lblTest.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTest.ForeColor = System.Drawing.Color.Black;
            this.lblTest.Location = new System.Drawing.Point(-192, 12);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(168, 41);
            this.lblTest.TabIndex = 36;
            this.lblTest.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbSelect
            // 
            this.cmbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.Items.AddRange(new object[] {
            "دانلود فایل های کمتر از 5 مگابایت",
            "دانلود تمام فایل ها"});
            this.cmbSelect.Location = new System.Drawing.Point(169, 743);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(199, 21);
            this.cmbSelect.TabIndex = 39;
            // 
            // picDownloadStart
            // 
            this.picDownloadStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDownloadStart.Image = ((System.Drawing.Image)(resources.GetObject("picDownloadStart.Image")));
            this.picDownloadStart.Location = new System.Drawing.Point(68, 696);
            this.picDownloadStart.Name = "picDownloadStart";
            this.picDownloadStart.Size = new System.Drawing.Size(66, 86);
            this.picDownloadStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDownloadStart.TabIndex = 40;
            this.picDownloadStart.TabStop = false;
            this.picDownloadStart.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // UpdateSoftware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(111)))), ((int)(((byte)(206)))));
            this.BackgroundImage = global::NorteRel.Properties.Resources.be_rooz;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1114, 826);
            this.Controls.Add(this.picDownloadStart);
            this.Controls.Add(this.cmbSelect);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.lblTest);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "UpdateSoftware";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "به روز رسانی نرم افزار";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateSoftware_FormClosing);
            this.Load += new System.EventHandler(this.UpdateSoftware_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDownloadStart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;

        private System.Data.SqlClient.SqlCommand _cmd;
        private System.Data.DataSet _ds;
        private readonly Classes.Sqlcls _sqlins = new Classes.Sqlcls();
        private System.Threading.Thread _tRead;
        private System.Threading.ThreadStart _tStart;
        private System.Net.WebClient webClient;
        private bool _semaphor;
        private System.Windows.Forms.PictureBox picClose;
        private DevComponents.DotNetBar.LabelX lblPercent;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.LabelX lblDownload;
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.ProgressBar progressBar2;
        private DevComponents.DotNetBar.LabelX lblTest;
        private int SelectedSpaceOption = 0;
        private System.Windows.Forms.ComboBox cmbSelect;
        private bool downloadFile;
        private System.Windows.Forms.PictureBox picDownloadStart;
    }
}
