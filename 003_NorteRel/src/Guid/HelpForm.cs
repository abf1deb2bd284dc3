/*
 * Lays out a borderless 800×600 white help window with a red heading, a word-wrapped text label
 * and an exit button. Subclasses supply the heading and the body text through the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Classes;

namespace NorteRel.Guid
{
    /// <summary>
    /// The layout of the help forms, as in Amoozesh and Azmoonsaz: a heading, a LabelX of text
    /// and an exit button, on a borderless white form.
    /// </summary>
    public class HelpForm : Form
    {
        private IContainer components;
        protected LabelX labelX1;
        protected LabelX labelX2;
        private Button button1;

        /// <summary>
        /// The constructor is protected, so only subclasses create this form. The title goes to the
        /// red heading and the text to the large body label.
        /// </summary>
        protected HelpForm(string title, string text)
        {
            InitializeComponent();
            labelX2.Text = title;
            labelX1.Text = text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            labelX2 = new LabelX();
            labelX1 = new LabelX();
            button1 = new Button();
            SuspendLayout();
            labelX2.AutoSize = true;
            labelX2.Font = new Font(PublicOverProject.fonts.Families[0], 13F);
            labelX2.ForeColor = Color.Red;
            labelX2.Location = new Point(35, 22);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(741, 27);
            labelX2.TextAlignment = StringAlignment.Near;
            labelX2.TextLineAlignment = StringAlignment.Near;
            labelX1.Font = new Font(PublicOverProject.fonts.Families[0], 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelX1.ForeColor = Color.Black;
            labelX1.Location = new Point(35, 60);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(741, 467);
            labelX1.TextLineAlignment = StringAlignment.Near;
            labelX1.WordWrap = true;
            button1.Location = new Point(13, 533);
            button1.Name = "button1";
            button1.Size = new Size(75, 45);
            button1.Text = "خروج ";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(800, 600);
            Controls.Add(labelX2);
            Controls.Add(button1);
            Controls.Add(labelX1);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = GetType().Name;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = GetType().Name;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
