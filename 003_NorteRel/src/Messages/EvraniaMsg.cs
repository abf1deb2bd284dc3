/*
 * Shows a general message box with caller text over an optional background image and only the
 * buttons that match the given MessageType. The constructor hides every button, then shows those
 * whose AccessibleName equals the lowercased type name. Each button handler stores its answer in
 * the static result and closes the form. Silver is the transparency key, and dragging with the
 * left button moves the borderless window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.Messages
{
    /// <summary>
    ///     EvraniaMsg Class
    /// </summary>
    public sealed class EvraniaMsg : Form
    {
        /// <summary>
        /// This field is static and shared by all instances. It holds the last button pressed, and
        /// the constructor never resets it.
        /// </summary>
        public static MessageType result;

        private Point lastPoint;

        private IContainer components;
        private Button BtnYes;
        private Button btnNo;
        private Label label1;
        private Button btnOk;

        /// <summary>
        ///     Purpose : EvraniaMsg
        /// </summary>
        /// <param name="MessgeText">parameter</param>
        /// <param name="type">parameter</param>
        /// <param name="backGround">parameter</param>
        public EvraniaMsg(string MessgeText, MessageType type, Image backGround)
        {
            BackgroundImage = backGround;
            InitializeComponent();
            // BackgroundImage was assigned before InitializeComponent. When an image is present,
            // the form takes the image's size; otherwise the designer's 418x407 client size stays.
            if (BackgroundImage != null)
            {
                Width = BackgroundImage.Width;
                Height = BackgroundImage.Height;
            }
            label1.Text = MessgeText;
            foreach (Control ctrl in Controls) if (ctrl is Button) ctrl.Visible = false;
            // Buttons are matched by AccessibleName. A type whose name lowercases to "yesno" shows
            // BtnYes and btnNo, and "ok" shows btnOk. Any other name, such as "yes", matches no
            // button and leaves none visible.
            foreach (Control ctrl in Controls)
                if ((ctrl is Button) && (ctrl.AccessibleName == type.ToString().ToLower())) ctrl.Visible = true;
        }

        /// <summary>
        ///     Purpose : EvraniaMsg_MouseDown
        /// </summary>
        /// <param name="sender">parameter</param>
        private void EvraniaMsg_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        ///     Purpose : EvraniaMsg_MouseMove
        /// </summary>
        /// <param name="sender">parameter</param>
        /// <param name="e">parameter</param>
        private void EvraniaMsg_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Left += e.X - lastPoint.X;
                Top += e.Y - lastPoint.Y;
            }
        }

        /// <summary>
        ///     Purpose : button2_Click
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            result = MessageType.No;
            Close();
        }

        /// <summary>
        ///     Purpose : button1_Click
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            result = MessageType.Yes;
            Close();
        }

        /// <summary>
        ///     Purpose : btnOk_Click
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            result = MessageType.Ok;
            Close();
        }

        private void EvraniaMsg_Load(object sender, EventArgs e)
        {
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
            BtnYes = new Button();
            btnNo = new Button();
            label1 = new Label();
            btnOk = new Button();
            SuspendLayout();
            // 
            // BtnYes
            // 
            BtnYes.AccessibleName = "yesno";
            BtnYes.Font = new Font(PublicOverProject.fonts.Families[0], 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BtnYes.Location = new Point(68, 12);
            BtnYes.Name = "BtnYes";
            BtnYes.Size = new Size(57, 46);
            BtnYes.TabIndex = 0;
            BtnYes.Text = "بله";
            BtnYes.UseVisualStyleBackColor = true;
            BtnYes.Click += button1_Click;
            // 
            // btnNo
            // 
            btnNo.AccessibleName = "yesno";
            btnNo.Font = new Font(PublicOverProject.fonts.Families[0], 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnNo.Location = new Point(278, 12);
            btnNo.Name = "btnNo";
            btnNo.Size = new Size(57, 46);
            btnNo.TabIndex = 0;
            btnNo.Text = "خیر";
            btnNo.UseVisualStyleBackColor = true;
            btnNo.Click += button2_Click;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(68, 91);
            label1.Name = "label1";
            label1.Size = new Size(298, 140);
            label1.TabIndex = 1;
            label1.Text = "label1";
            // 
            // btnOk
            // 
            btnOk.AccessibleName = "ok";
            btnOk.Font = new Font(PublicOverProject.fonts.Families[0], 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnOk.Location = new Point(170, 12);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(57, 46);
            btnOk.TabIndex = 0;
            btnOk.Text = "باشه";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // EvraniaMsg
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(418, 407);
            Controls.Add(label1);
            Controls.Add(btnOk);
            Controls.Add(btnNo);
            Controls.Add(BtnYes);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            Name = "EvraniaMsg";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "پیام";
            TransparencyKey = Color.Silver;
            Load += EvraniaMsg_Load;
            MouseDown += EvraniaMsg_MouseDown;
            MouseMove += EvraniaMsg_MouseMove;
            ResumeLayout(false);
        }
    }
}
