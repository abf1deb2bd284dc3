/*
 * Shows a borderless, right-to-left 800x600 help window whose long body text is loaded from the
 * form's resource file. The exit button only closes the form.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using NorteRel.Classes;

namespace NorteRel.Guid
{
    public class Amoozesh : Form
    {
        private IContainer components;
        private LabelX labelX2;
        private Button button1;
        private LabelX labelX1;

        public Amoozesh()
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
        /// The labels and the form take their font from the first family in
        /// PublicOverProject.fonts, so that collection must already hold at least one family before
        /// this form is built.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Amoozesh));
            labelX2 = new LabelX();
            button1 = new Button();
            labelX1 = new LabelX();
            SuspendLayout();
            // 
            // labelX2
            // 
            labelX2.AutoSize = true;
            labelX2.Font = new Font(PublicOverProject.fonts.Families[0], 13F);
            labelX2.ForeColor = Color.Red;
            labelX2.Location = new Point(634, 22);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(142, 27);
            labelX2.TabIndex = 7;
            labelX2.Text = "آموزش و فلش کارت :";
            labelX2.TextLineAlignment = StringAlignment.Near;
            // 
            // button1
            // 
            button1.Location = new Point(13, 533);
            button1.Name = "button1";
            button1.Size = new Size(75, 45);
            button1.TabIndex = 4;
            button1.Text = "خروج ";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // labelX1
            // 
            labelX1.Font = new Font(PublicOverProject.fonts.Families[0], 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelX1.ForeColor = Color.Black;
            labelX1.Location = new Point(35, 22);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(741, 505);
            labelX1.TabIndex = 3;
            labelX1.Text = resources.GetString("labelX1.Text");
            labelX1.TextLineAlignment = StringAlignment.Near;
            labelX1.WordWrap = true;
            // 
            // Amoozesh
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(800, 600);
            Controls.Add(labelX2);
            Controls.Add(button1);
            Controls.Add(labelX1);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "Amoozesh";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Amoozesh";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
