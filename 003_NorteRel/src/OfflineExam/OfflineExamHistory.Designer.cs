using NorteRel.Classes;

namespace NorteRel.OfflineExam
{
    public partial class OfflineExamHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            showExam = new System.Windows.Forms.DataGridViewButtonColumn();
            pnlBottom = new System.Windows.Forms.Panel();
            CmbBookId = new System.Windows.Forms.ComboBox();
            btnClose = new System.Windows.Forms.Button();
            btnChart = new System.Windows.Forms.Button();
            pnlTop = new System.Windows.Forms.Panel();
            pnlLeft = new System.Windows.Forms.Panel();
            pnlRight = new System.Windows.Forms.Panel();
            btnNewExam = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            pnlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { showExam });
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(221, 236, 253);
            dataGridViewCellStyle14.Font = new System.Drawing.Font((PublicOverProject.fonts.Families[0]), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle14;
            dataGridView1.Location = new System.Drawing.Point(16, 16);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new System.Drawing.Size(711, 284);
            dataGridView1.TabIndex = 0;
            dataGridView1.CellContentClick += dataGridView1_CellContentClick;
            // 
            // showExam
            // 
            showExam.HeaderText = "نمایش آزمون";
            showExam.Name = "showExam";
            showExam.ReadOnly = true;
            showExam.Text = "نمایش آزمون";
            showExam.UseColumnTextForButtonValue = true;
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = System.Drawing.Color.FromArgb(8, 88, 179);
            pnlBottom.Controls.Add(CmbBookId);
            pnlBottom.Controls.Add(btnNewExam);
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(btnChart);
            pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(10, 340);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size(726, 81);
            pnlBottom.TabIndex = 51;
            pnlBottom.MouseDown += pnlRight_MouseDown;
            pnlBottom.MouseMove += pnlRight_MouseMove;
            // 
            // CmbBookId
            // 
            CmbBookId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbBookId.FormattingEnabled = true;
            CmbBookId.Items.AddRange(new object[] { "ریاضی", "فارسی", "علوم", "قرآن" });
            CmbBookId.Location = new System.Drawing.Point(557, 88);
            CmbBookId.Name = "CmbBookId";
            CmbBookId.Size = new System.Drawing.Size(127, 21);
            CmbBookId.TabIndex = 8;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.FromArgb(2, 68, 142);
            btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.Font = new System.Drawing.Font((PublicOverProject.fonts.Families[0]), 9F);
            btnClose.ForeColor = System.Drawing.Color.White;
            btnClose.Location = new System.Drawing.Point(6, 31);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(57, 34);
            btnClose.TabIndex = 3;
            btnClose.Text = "خروج";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // btnChart
            // 
            btnChart.BackColor = System.Drawing.Color.FromArgb(2, 68, 142);
            btnChart.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            btnChart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnChart.ForeColor = System.Drawing.Color.White;
            btnChart.Location = new System.Drawing.Point(701, 88);
            btnChart.Name = "btnChart";
            btnChart.Size = new System.Drawing.Size(127, 33);
            btnChart.TabIndex = 7;
            btnChart.Text = "نمودار";
            btnChart.UseVisualStyleBackColor = false;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = System.Drawing.Color.FromArgb(8, 88, 179);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(10, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(726, 10);
            pnlTop.TabIndex = 50;
            pnlTop.MouseDown += pnlRight_MouseDown;
            pnlTop.MouseMove += pnlRight_MouseMove;
            // 
            // pnlLeft
            // 
            pnlLeft.BackColor = System.Drawing.Color.FromArgb(8, 88, 179);
            pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            pnlLeft.Location = new System.Drawing.Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new System.Drawing.Size(10, 421);
            pnlLeft.TabIndex = 49;
            pnlLeft.MouseDown += pnlRight_MouseDown;
            pnlLeft.MouseMove += pnlRight_MouseMove;
            // 
            // pnlRight
            // 
            pnlRight.BackColor = System.Drawing.Color.FromArgb(8, 88, 179);
            pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            pnlRight.Location = new System.Drawing.Point(736, 0);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new System.Drawing.Size(10, 421);
            pnlRight.TabIndex = 48;
            pnlRight.MouseDown += pnlRight_MouseDown;
            pnlRight.MouseMove += pnlRight_MouseMove;
            // 
            // btnNewExam
            // 
            btnNewExam.BackColor = System.Drawing.Color.FromArgb(2, 68, 142);
            btnNewExam.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnNewExam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNewExam.Font = new System.Drawing.Font((PublicOverProject.fonts.Families[0]), 9F);
            btnNewExam.ForeColor = System.Drawing.Color.White;
            btnNewExam.Location = new System.Drawing.Point(623, 31);
            btnNewExam.Name = "btnNewExam";
            btnNewExam.Size = new System.Drawing.Size(94, 34);
            btnNewExam.TabIndex = 3;
            btnNewExam.Text = "آزمون جدید";
            btnNewExam.UseVisualStyleBackColor = false;
            btnNewExam.Click += btnNewExam_Click;
            // 
            // OfflineExamHistory
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(746, 421);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            Controls.Add(pnlLeft);
            Controls.Add(pnlRight);
            Controls.Add(dataGridView1);
            Font = new System.Drawing.Font((PublicOverProject.fonts.Families[0]), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            Name = "OfflineExamHistory";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "آزمون های گذشته";
            Load += OfflineExamHistory_Load;
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            pnlBottom.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewButtonColumn showExam;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.ComboBox CmbBookId;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnChart;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btnNewExam;
    }
}
