/*
 * Lets a teacher pick a JPG or PNG image of their ID card, preview it and upload it through the
 * web service's GetImage call. Before uploading, the send handler checks in turn that the file
 * exists, that it is no larger than 4 MB and that there is an internet connection. It stops with a
 * message at the first check that fails. After a successful send the button is disabled, so the
 * card goes once per opening of the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.NewPhase
{
    /// <summary>
    /// A teacher waiting for confirmation sends a picture of the ID card to the server
    /// (GetImage, to IdCard\&lt;user id&gt;&lt;extension&gt;), where it is checked.
    /// </summary>
    public class ConfirmTeacher : Form
    {
        private readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private PictureBox picCard;
        private TextBox txtAttach;
        private Button btnSelectFile, btnSend, btnClose;
        private Label lblMessage;

        public ConfirmTeacher()
        {
            InitializeComponent();
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Images (*.jpg;*.png)|*.jpg;*.png" };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            txtAttach.Text = dialog.FileName;
            picCard.Image = Image.FromFile(dialog.FileName);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtAttach.Text))
            {
                _sqlins.MSG("لطفاً تصویر کارت شناسایی خود را انتخاب نمایید", '2');
                return;
            }
            // 4 * 1024 * 1024 is 4,194,304 bytes; a file of exactly that size is still accepted.
            if (new FileInfo(txtAttach.Text).Length > 4 * 1024 * 1024)
            {
                _sqlins.MSG("حجم فایل نباید بیشتر از ۴ مگابایت باشد", '2');
                return;
            }
            if (!_sqlins.CheckInternet())
            {
                _sqlins.MSG(Resources.errorInternet, '2');
                return;
            }
            try
            {
                var server = new talteTro.MeltanoWebServiceSoapClient();
                // The server file name is built from the user id and the lower-cased extension.
                // For example, id 1234 with "Card.JPG" gives "IdCard\1234.jpg". A later upload by
                // the same user with the same extension uses the same name.
                server.GetImage(File.ReadAllBytes(txtAttach.Text), string.Format("IdCard\\{0}{1}", Student.StudentId, Path.GetExtension(txtAttach.Text).ToLower()));
                lblMessage.Text = "تصویر کارت شناسایی ارسال شد و پس از بررسی، حساب معلم شما فعال می شود";
                // Any exception from the service, including a failed connection, lands in the
                // catch below and leaves the button enabled for another try.
                btnSend.Enabled = false;
            }
            catch (Exception x)
            {
                _sqlins.MSG(x.Message, '2');
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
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
            Font = new Font(PublicOverProject.fonts.Families[0], 11F);
            picCard = new PictureBox { Name = "picCard", Location = new Point(20, 20), Size = new Size(420, 240), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            txtAttach = new TextBox { Name = "txtAttach", Location = new Point(140, 275), Size = new Size(300, 26), ReadOnly = true };
            btnSelectFile = new Button { Name = "btnSelectFile", Text = "انتخاب تصویر", Location = new Point(20, 272), Size = new Size(110, 32) };
            btnSend = new Button { Name = "btnSend", Text = "ارسال", Location = new Point(140, 315), Size = new Size(140, 36) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 315), Size = new Size(110, 36) };
            lblMessage = new Label { Name = "lblMessage", Location = new Point(20, 360), Size = new Size(420, 50) };
            SuspendLayout();
            btnSelectFile.Click += btnSelectFile_Click;
            btnSend.Click += btnSend_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { picCard, txtAttach, btnSelectFile, btnSend, btnClose, lblMessage });
            BackColor = Color.White;
            ClientSize = new Size(460, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConfirmTeacher";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ارسال کارت شناسایی";
            ResumeLayout(false);
        }
    }
}
