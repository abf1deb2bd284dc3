/*
 * Shows a borderless, right-to-left 800x600 help window with one large text block from the
 * resource file and three red caption labels. The exit button only closes the form.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using NorteRel.Classes;

namespace NorteRel.Guid
{
    public class Azmoonsaz : Form
    {
        private IContainer components;
        private LabelX labelX1;
        private Button button1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;

        public Azmoonsaz()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The red captions sit inside labelX1's 741x505 area. Because they are added to Controls
        /// before labelX1, they are in front of it in z-order; moving labelX1's Add earlier would
        /// hide them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Azmoonsaz));
            labelX1 = new LabelX();
            button1 = new Button();
            labelX2 = new LabelX();
            labelX3 = new LabelX();
            labelX4 = new LabelX();
            SuspendLayout();
            // 
            // labelX1
            // 
            labelX1.Font = new Font(PublicOverProject.fonts.Families[0], 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelX1.ForeColor = Color.Black;
            labelX1.Location = new Point(34, 32);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(741, 505);
            labelX1.TabIndex = 0;
            labelX1.Text = resources.GetString("labelX1.Text");
            labelX1.TextLineAlignment = StringAlignment.Near;
            labelX1.WordWrap = true;
            // 
            // button1
            // 
            button1.Location = new Point(12, 543);
            button1.Name = "button1";
            button1.Size = new Size(75, 45);
            button1.TabIndex = 1;
            button1.Text = "خروج ";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // labelX2
            // 
            labelX2.AutoSize = true;
            labelX2.Font = new Font(PublicOverProject.fonts.Families[0], 13F);
            labelX2.ForeColor = Color.Red;
            labelX2.Location = new Point(711, 217);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(72, 27);
            labelX2.TabIndex = 2;
            labelX2.Text = "آزمون : ";
            labelX2.TextLineAlignment = StringAlignment.Near;
            // 
            // labelX3
            // 
            labelX3.AutoSize = true;
            labelX3.Font = new Font(PublicOverProject.fonts.Families[0], 13F);
            labelX3.ForeColor = Color.Red;
            labelX3.Location = new Point(721, 298);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(62, 27);
            labelX3.TabIndex = 2;
            labelX3.Text = "پاسخ نامه : ";
            labelX3.TextLineAlignment = StringAlignment.Near;
            // 
            // labelX4
            // 
            labelX4.AutoSize = true;
            labelX4.Font = new Font(PublicOverProject.fonts.Families[0], 13F);
            labelX4.ForeColor = Color.Red;
            labelX4.Location = new Point(716, 373);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(70, 27);
            labelX4.TabIndex = 2;
            labelX4.Text = "گزارش گیری : ";
            labelX4.TextLineAlignment = StringAlignment.Near;
            // 
            // Azmoonsaz
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(800, 600);
            Controls.Add(labelX4);
            Controls.Add(labelX3);
            Controls.Add(labelX2);
            Controls.Add(button1);
            Controls.Add(labelX1);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            Name = "Azmoonsaz";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Azmoonsaz";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
