namespace NorteRel
{
    partial class MysteryShowContent
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MysteryShowContent));
            this.lblContext = new System.Windows.Forms.Label();
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.lblCounter = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.picNotifi = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotifi)).BeginInit();
            this.SuspendLayout();
            // 
            // lblContext
            // 
            this.lblContext.BackColor = System.Drawing.Color.White;
            this.lblContext.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 11F);
            this.lblContext.Location = new System.Drawing.Point(100, 45);
            this.lblContext.Name = "lblContext";
            this.lblContext.Size = new System.Drawing.Size(554, 277);
            this.lblContext.TabIndex = 6;
            this.lblContext.Text = "label1";
            // 
            // txtAnswer
            // 
            this.txtAnswer.BackColor = System.Drawing.Color.White;
            this.txtAnswer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAnswer.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnswer.Location = new System.Drawing.Point(350, 500);
            this.txtAnswer.MaxLength = 500;
            this.txtAnswer.Multiline = true;
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(429, 143);
            this.txtAnswer.TabIndex = 9;
            this.txtAnswer.Text = "سلام";
            this.txtAnswer.TextChanged += new System.EventHandler(this.txtAnswer_TextChanged);
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblCounter.Location = new System.Drawing.Point(213, 325);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(47, 13);
            this.lblCounter.TabIndex = 10;
            this.lblCounter.Text = "200/500";
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Transparent;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Image = global::NorteRel.Properties.Resources.MoamaSave1;
            this.picSave.Location = new System.Drawing.Point(121, 590);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(73, 28);
            this.picSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSave.TabIndex = 23;
            this.picSave.TabStop = false;
            this.picSave.Click += new System.EventHandler(this.picSave_Click);
            this.picSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSave_MouseDown);
            this.picSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSave_MouseUp);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(1035, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(31, 31);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 22;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.Transparent;
            this.picLoading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLoading.Image = global::NorteRel.Properties.Resources.loader;
            this.picLoading.Location = new System.Drawing.Point(229, 584);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(49, 43);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoading.TabIndex = 11;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // picNotifi
            // 
            this.picNotifi.BackColor = System.Drawing.Color.White;
            this.picNotifi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNotifi.Image = global::NorteRel.Properties.Resources.loader;
            this.picNotifi.InitialImage = global::NorteRel.Properties.Resources.loader;
            this.picNotifi.Location = new System.Drawing.Point(12, 141);
            this.picNotifi.Name = "picNotifi";
            this.picNotifi.Size = new System.Drawing.Size(194, 181);
            this.picNotifi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picNotifi.TabIndex = 8;
            this.picNotifi.TabStop = false;
            this.picNotifi.Click += new System.EventHandler(this.picNotifi_Click);
            // 
            // MysteryShowContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(81)))), ((int)(((byte)(158)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1114, 645);
            this.Controls.Add(this.picSave);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.lblCounter);
            this.Controls.Add(this.txtAnswer);
            this.Controls.Add(this.picNotifi);
            this.Controls.Add(this.lblContext);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "MysteryShowContent";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده ی معما";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MysteryShowContent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotifi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picNotifi;
        private System.Windows.Forms.Label lblContext;
        private System.Windows.Forms.TextBox txtAnswer;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picSave;
    }
}
