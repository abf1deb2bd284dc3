/*
 * Reads the install folder on Load from the registry value "drive" + GarritorClass.paye under
 * GarritorClass.RegisteryPath, shows it under the finish message, and kills the process from its
 * finish button.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using JalbeVo.Classes;
using Microsoft.Win32;

namespace JalbeVo
{
    /// <summary>
    /// The last page of setup: the installation has finished, and where (the folder that Step1
    /// recorded as drive&lt;grade&gt;). Its button ends setup.
    /// </summary>
    public partial class Step3 : Form
    {
        private Label lblFinish;
        private Label lblPath;
        private Button btnFinish;

        public Step3()
        {
            InitializeComponent();
        }

        private void Step3_Load(object sender, EventArgs e)
        {
            // Registry.GetValue returns the empty-string default when the value is missing and
            // null when the key is absent; in both cases the label shows only its caption.
            var path = Registry.GetValue(GarritorClass.RegisteryPath, "drive" + GarritorClass.paye, string.Empty);
            lblPath.Text = "محل نصب: " + path;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Like the other exits of setup, this ends the process at once.
            Process.GetCurrentProcess().Kill();
        }

        private void InitializeComponent()
        {
            lblFinish = new Label();
            lblPath = new Label();
            btnFinish = new Button();
            SuspendLayout();
            lblFinish.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lblFinish.Location = new Point(20, 30);
            lblFinish.Name = "lblFinish";
            lblFinish.Size = new Size(460, 40);
            lblFinish.Text = "نصب نرم افزار با موفقیت به پایان رسید";
            lblFinish.TextAlign = ContentAlignment.MiddleCenter;
            lblPath.Font = new Font("Tahoma", 10F);
            lblPath.Location = new Point(20, 85);
            lblPath.Name = "lblPath";
            lblPath.Size = new Size(460, 50);
            lblPath.TextAlign = ContentAlignment.MiddleCenter;
            btnFinish.Location = new Point(180, 150);
            btnFinish.Name = "btnFinish";
            btnFinish.Size = new Size(140, 40);
            btnFinish.Text = "پایان";
            btnFinish.Click += btnFinish_Click;
            BackColor = Color.White;
            ClientSize = new Size(500, 210);
            Controls.Add(lblFinish);
            Controls.Add(lblPath);
            Controls.Add(btnFinish);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Step3";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "پایان نصب";
            Load += Step3_Load;
            ResumeLayout(false);
        }
    }
}
