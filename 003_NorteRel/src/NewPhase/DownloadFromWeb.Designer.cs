namespace NorteRel.NewPhase
{
    partial class DownloadFromWeb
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadFromWeb));
            this.label1 = new System.Windows.Forms.Label();
            this.rdoLesson = new System.Windows.Forms.RadioButton();
            this.rdoShegefti = new System.Windows.Forms.RadioButton();
            this.rdoBadanestan = new System.Windows.Forms.RadioButton();
            this.pnlLesson = new System.Windows.Forms.Panel();
            this.picLoad = new System.Windows.Forms.PictureBox();
            this.picLoadContent = new System.Windows.Forms.PictureBox();
            this.cmbBookId = new System.Windows.Forms.ComboBox();
            this.cmbBook = new System.Windows.Forms.ComboBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblSumDownload = new System.Windows.Forms.Label();
            this.dgvContents = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTest = new System.Windows.Forms.Label();
            this.picDownload = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.pnlLesson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadContent)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F);
            this.label1.Location = new System.Drawing.Point(422, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "بخش مورد نظر را انتخاب کنید :";
            // 
            // rdoLesson
            // 
            this.rdoLesson.AutoSize = true;
            this.rdoLesson.Checked = true;
            this.rdoLesson.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F);
            this.rdoLesson.Location = new System.Drawing.Point(496, 46);
            this.rdoLesson.Name = "rdoLesson";
            this.rdoLesson.Size = new System.Drawing.Size(113, 21);
            this.rdoLesson.TabIndex = 1;
            this.rdoLesson.TabStop = true;
            this.rdoLesson.Text = "دروس و آموزش";
            this.rdoLesson.UseVisualStyleBackColor = true;
            this.rdoLesson.CheckedChanged += new System.EventHandler(this.rdoLesson_CheckedChanged);
            // 
            // rdoShegefti
            // 
            this.rdoShegefti.AutoSize = true;
            this.rdoShegefti.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F);
            this.rdoShegefti.Location = new System.Drawing.Point(323, 46);
            this.rdoShegefti.Name = "rdoShegefti";
            this.rdoShegefti.Size = new System.Drawing.Size(144, 21);
            this.rdoShegefti.TabIndex = 1;
            this.rdoShegefti.Text = "شگفتی های ریاضی";
            this.rdoShegefti.UseVisualStyleBackColor = true;
            this.rdoShegefti.CheckedChanged += new System.EventHandler(this.rdoShegefti_CheckedChanged);
            // 
            // rdoBadanestan
            // 
            this.rdoBadanestan.AutoSize = true;
            this.rdoBadanestan.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F);
            this.rdoBadanestan.Location = new System.Drawing.Point(219, 46);
            this.rdoBadanestan.Name = "rdoBadanestan";
            this.rdoBadanestan.Size = new System.Drawing.Size(75, 21);
            this.rdoBadanestan.TabIndex = 1;
            this.rdoBadanestan.Text = "بدنستان";
            this.rdoBadanestan.UseVisualStyleBackColor = true;
            this.rdoBadanestan.Visible = false;
            this.rdoBadanestan.CheckedChanged += new System.EventHandler(this.rdoBadanestan_CheckedChanged);
            // 
            // pnlLesson
            // 
            this.pnlLesson.Controls.Add(this.picLoad);
            this.pnlLesson.Controls.Add(this.picLoadContent);
            this.pnlLesson.Controls.Add(this.cmbBookId);
            this.pnlLesson.Controls.Add(this.cmbBook);
            this.pnlLesson.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F);
            this.pnlLesson.Location = new System.Drawing.Point(8, 82);
            this.pnlLesson.Name = "pnlLesson";
            this.pnlLesson.Size = new System.Drawing.Size(603, 49);
            this.pnlLesson.TabIndex = 2;
            // 
            // picLoad
            // 
            this.picLoad.Image = global::NorteRel.Properties.Resources.LeageLoad;
            this.picLoad.Location = new System.Drawing.Point(158, 12);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new System.Drawing.Size(160, 24);
            this.picLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoad.TabIndex = 2;
            this.picLoad.TabStop = false;
            this.picLoad.Visible = false;
            // 
            // picLoadContent
            // 
            this.picLoadContent.BackColor = System.Drawing.Color.Transparent;
            this.picLoadContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLoadContent.Image = global::NorteRel.Properties.Resources.namayesh;
            this.picLoadContent.Location = new System.Drawing.Point(337, 9);
            this.picLoadContent.Name = "picLoadContent";
            this.picLoadContent.Size = new System.Drawing.Size(111, 30);
            this.picLoadContent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoadContent.TabIndex = 1;
            this.picLoadContent.TabStop = false;
            this.picLoadContent.Click += new System.EventHandler(this.picLoadContent_Click);
            // 
            // cmbBookId
            // 
            this.cmbBookId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookId.FormattingEnabled = true;
            this.cmbBookId.Location = new System.Drawing.Point(604, 3);
            this.cmbBookId.Name = "cmbBookId";
            this.cmbBookId.Size = new System.Drawing.Size(63, 24);
            this.cmbBookId.TabIndex = 0;
            // 
            // cmbBook
            // 
            this.cmbBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBook.FormattingEnabled = true;
            this.cmbBook.Location = new System.Drawing.Point(460, 12);
            this.cmbBook.Name = "cmbBook";
            this.cmbBook.Size = new System.Drawing.Size(121, 24);
            this.cmbBook.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.lblSumDownload);
            this.pnlMain.Controls.Add(this.dgvContents);
            this.pnlMain.Controls.Add(this.pnlLesson);
            this.pnlMain.Controls.Add(this.rdoBadanestan);
            this.pnlMain.Controls.Add(this.rdoShegefti);
            this.pnlMain.Controls.Add(this.rdoLesson);
            this.pnlMain.Controls.Add(this.lblTest);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 9F);
            this.pnlMain.Location = new System.Drawing.Point(142, 13);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(620, 600);
            this.pnlMain.TabIndex = 1;
            // 
            // lblSumDownload
            // 
            this.lblSumDownload.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F);
            this.lblSumDownload.Location = new System.Drawing.Point(89, 566);
            this.lblSumDownload.Name = "lblSumDownload";
            this.lblSumDownload.Size = new System.Drawing.Size(520, 24);
            this.lblSumDownload.TabIndex = 4;
            // 
            // dgvContents
            // 
            this.dgvContents.AllowUserToAddRows = false;
            this.dgvContents.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(219, 219, 236);
            this.dgvContents.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvContents.BackgroundColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dgvContents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvContents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvContents.Location = new System.Drawing.Point(8, 137);
            this.dgvContents.Name = "dgvContents";
            this.dgvContents.ReadOnly = true;
            this.dgvContents.Size = new System.Drawing.Size(603, 414);
            this.dgvContents.TabIndex = 3;
            this.dgvContents.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContents_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "انتخاب";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "وضعیت";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // lblTest
            // 
            this.lblTest.AutoSize = true;
            this.lblTest.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F);
            this.lblTest.Location = new System.Drawing.Point(678, 17);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(0, 17);
            this.lblTest.TabIndex = 0;
            // 
            // picDownload
            // 
            this.picDownload.BackColor = System.Drawing.Color.Transparent;
            this.picDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDownload.Image = global::NorteRel.Properties.Resources.DownloadSelectedItem;
            this.picDownload.Location = new System.Drawing.Point(361, 655);
            this.picDownload.Name = "picDownload";
            this.picDownload.Size = new System.Drawing.Size(263, 49);
            this.picDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDownload.TabIndex = 2;
            this.picDownload.TabStop = false;
            this.picDownload.Click += new System.EventHandler(this.picDownload_Click);
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(869, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(31, 31);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 25;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // DownloadFromWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(153, 153, 203);
            this.BackgroundImage = global::NorteRel.Properties.Resources.back;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(910, 686);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picDownload);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DownloadFromWeb";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DownloadFromWeb";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DownloadFromWeb_Load);
            this.pnlLesson.ResumeLayout(false);
            this.pnlLesson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadContent)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoLesson;
        private System.Windows.Forms.RadioButton rdoShegefti;
        private System.Windows.Forms.RadioButton rdoBadanestan;
        private System.Windows.Forms.Panel pnlLesson;
        private System.Windows.Forms.ComboBox cmbBookId;
        private System.Windows.Forms.ComboBox cmbBook;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox picLoadContent;
        private System.Windows.Forms.DataGridView dgvContents;
        private System.Windows.Forms.PictureBox picDownload;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.PictureBox picLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblSumDownload;
        private System.Windows.Forms.Label lblTest;
    }
}
