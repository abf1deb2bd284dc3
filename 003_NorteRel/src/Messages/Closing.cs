/*
 * Shows a borderless yes/no confirmation dialog over a background image, with purple pixels made
 * see-through by TransparencyKey. The caller passes the question text to the constructor. Pressing
 * the yes or no picture, or clicking its label, stores the choice in the static Result and closes
 * the form, so the caller reads Closing.Result afterwards. Holding the left button on the form
 * body drags the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.Messages
{
    public class Closing : Form
    {
        /// <summary>
        /// This field is static, so every instance shares it and it keeps its value after the form
        /// closes. Only ExitYes and ExitNo assign it, so closing any other way leaves the earlier
        /// answer in place.
        /// </summary>
        public static MessageType Result;
        private Point _lastPoint;

        private IContainer components;
        private PictureBox picYes;
        private PictureBox picNo;
        private LabelX lblYes;
        private LabelX labelX2;
        private LabelX labelX1;

        public Closing(string messgeText)
        {
            InitializeComponent();

            labelX1.Text = messgeText;
        }

        private void picYes_MouseDown(object sender, MouseEventArgs e)
        {
            ExitYes();
        }

        private void picYes_MouseUp(object sender, MouseEventArgs e)
        {
            picYes.Image = Resources.yes;
        }

        private void picNo_MouseDown(object sender, MouseEventArgs e)
        {
            ExitNo();
        }

        private void ExitNo()
        {
            picNo.Image = Resources.no1;
            Result = MessageType.No;
            Close();
        }

        private void picNo_MouseUp(object sender, MouseEventArgs e)
        {
            picNo.Image = Resources.no;
        }

        private void Closing_MouseDown(object sender, MouseEventArgs e)
        {
            _lastPoint = new Point(e.X, e.Y);
        }

        private void Closing_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            // Each move shifts the window by the cursor's offset from the pressed point. For
            // example, pressed at (10,10) and now at (15,12), the window moves 5 right and 2 down.
            Left += e.X - _lastPoint.X;
            Top += e.Y - _lastPoint.Y;
        }

        private void ExitYes()
        {
            picYes.Image = Resources.yes1;
            Result = MessageType.Yes;
            Close();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            ExitNo();
        }

        private void lblYes_Click(object sender, EventArgs e)
        {
            ExitYes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            picYes = new PictureBox();
            picNo = new PictureBox();
            lblYes = new LabelX();
            labelX2 = new LabelX();
            labelX1 = new LabelX();
            ((ISupportInitialize)picYes).BeginInit();
            ((ISupportInitialize)picNo).BeginInit();
            SuspendLayout();
            // 
            // picYes
            // 
            picYes.BackColor = Color.Transparent;
            picYes.Cursor = Cursors.Hand;
            picYes.Image = Resources.yes;
            picYes.Location = new Point(108, 14);
            picYes.Name = "picYes";
            picYes.Size = new Size(31, 31);
            picYes.SizeMode = PictureBoxSizeMode.AutoSize;
            picYes.TabIndex = 0;
            picYes.TabStop = false;
            picYes.MouseDown += picYes_MouseDown;
            picYes.MouseUp += picYes_MouseUp;
            // 
            // picNo
            // 
            picNo.BackColor = Color.Transparent;
            picNo.Cursor = Cursors.Hand;
            picNo.Image = Resources.no;
            picNo.Location = new Point(108, 150);
            picNo.Name = "picNo";
            picNo.Size = new Size(31, 31);
            picNo.SizeMode = PictureBoxSizeMode.AutoSize;
            picNo.TabIndex = 2;
            picNo.TabStop = false;
            picNo.MouseDown += picNo_MouseDown;
            picNo.MouseUp += picNo_MouseUp;
            // 
            // lblYes
            // 
            lblYes.BackColor = Color.Transparent;
            lblYes.Cursor = Cursors.Hand;
            lblYes.Font = new Font(PublicOverProject.fonts.Families[0], 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblYes.ForeColor = Color.White;
            lblYes.Location = new Point(140, 7);
            lblYes.Name = "lblYes";
            lblYes.Size = new Size(97, 46);
            lblYes.TabIndex = 7;
            lblYes.Text = "بله";
            lblYes.Click += lblYes_Click;
            // 
            // labelX2
            // 
            labelX2.BackColor = Color.Transparent;
            labelX2.Cursor = Cursors.Hand;
            labelX2.Font = new Font(PublicOverProject.fonts.Families[0], 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelX2.ForeColor = Color.White;
            labelX2.Location = new Point(140, 144);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(97, 46);
            labelX2.TabIndex = 7;
            labelX2.Text = "خیر";
            labelX2.Click += label2_Click;
            // 
            // labelX1
            // 
            labelX1.BackColor = Color.Transparent;
            labelX1.Font = new Font(PublicOverProject.fonts.Families[0], 24.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            labelX1.ForeColor = Color.Black;
            labelX1.Location = new Point(178, 61);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(480, 79);
            labelX1.TabIndex = 8;
            labelX1.Text = "آیا میخواهید";
            // 
            // Closing
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Purple;
            BackgroundImage = Resources.test;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(698, 195);
            Controls.Add(labelX1);
            Controls.Add(labelX2);
            Controls.Add(lblYes);
            Controls.Add(picNo);
            Controls.Add(picYes);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "Closing";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Closing";
            TransparencyKey = Color.Purple;
            MouseDown += Closing_MouseDown;
            MouseMove += Closing_MouseMove;
            ((ISupportInitialize)picYes).EndInit();
            ((ISupportInitialize)picNo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
