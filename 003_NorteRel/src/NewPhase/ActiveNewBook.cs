/*
 * Activates one more book on this installation. Typing a full 13-character serial triggers a
 * validity check; a valid serial fills the read-only system code derived from it and the CPU.
 * Either activation button then needs that system code. The SMS path checks the typed code locally
 * through ActivationProcess. The internet path asks the licence web service on a worker thread.
 * Only a passing result runs UnlockBook, which clears NeedLicense for the matching book of the
 * student's grade in the local database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.NewPhase
{
    /// <summary>
    /// Adds a book to the installation the way setup does: its 13-digit serial is checked by the
    /// same rules, the system code is shown, and the licence step (the code received by SMS, or
    /// the licence server) must pass before the book's NeedLicense becomes False.
    /// </summary>
    public class ActiveNewBook : Form
    {
        private readonly Classes.Activation _sqlins = new Classes.Activation();
        private IContainer components;
        private TextBox txtSerialCD, txtSystemcode, txtActivation, txtMobile;
        private Button btnActiveSms, btnActiveNet, btnClose;
        private Label lblMessage;

        public ActiveNewBook()
        {
            InitializeComponent();
        }

        /// <summary>Digits 1-2 of a book serial name the book, as in setup.</summary>
        private static string BookOfSerial(string serial)
        {
            // The first two characters are parsed as a number. For example, "03…" gives 3, which
            // maps to "riyazi", and "05…" maps to "arabi". Any value outside 1 to 9 maps to an
            // empty string.
            switch (int.Parse(serial.Substring(0, 2)))
            {
                case 1: case 2: return "olom";
                case 3: case 4: return "riyazi";
                case 5: return "arabi";
                case 6: case 7: return "zaban";
                case 8: case 9: return "farsi";
                default: return string.Empty;
            }
        }

        private void txtSerialCD_TextChanged(object sender, EventArgs e)
        {
            // The system code is cleared on every edit and only refilled for a complete serial
            // that passes IsCodeValidate. A non-empty system code therefore always means the
            // serial now in the box is valid, which CheckSerial relies on.
            txtSystemcode.Text = string.Empty;
            if (txtSerialCD.Text.Length != txtSerialCD.MaxLength) return;
            if (_sqlins.IsCodeValidate(txtSerialCD.Text))
            {
                txtSystemcode.Text = _sqlins.GetActivationCodeWithCpu(txtSerialCD.Text);
                return;
            }
            _sqlins.MSG(".کد وارد شده معتبر نیست", '2');
        }

        private bool CheckSerial()
        {
            // Tests the system code rather than the serial, for the reason kept by
            // txtSerialCD_TextChanged.
            if (txtSystemcode.Text.Length > 0) return true;
            _sqlins.MSG(".لطفاً سریال معتبر کتاب را وارد نمایید", '2');
            return false;
        }

        private void btnActiveSms_Click(object sender, EventArgs e)
        {
            if (!CheckSerial()) return;
            _sqlins.ActivateSerialCd = txtSerialCD.Text;
            _sqlins.ActivateSystemCode = txtSystemcode.Text;
            _sqlins.ActivationCodeFromSms = txtActivation.Text.Trim();
            // ActivationProcess returns "ok" on success; any other string is shown as the error
            // message.
            var state = _sqlins.ActivationProcess();
            if (state != "ok")
            {
                _sqlins.MSG(state, '2');
                return;
            }
            UnlockBook();
        }

        private void btnActiveNet_Click(object sender, EventArgs e)
        {
            if (!CheckSerial()) return;
            btnActiveNet.Enabled = false;
            lblMessage.Text = "در حال ارتباط با سرور ...";
            // The text values are copied on the UI thread before the worker starts, because
            // controls must not be read from another thread. The button stays disabled until the
            // reply comes back, so a second request cannot start meanwhile.
            var serial = txtSerialCD.Text;
            var systemCode = txtSystemcode.Text;
            var mobile = txtMobile.Text;
            new Thread(() =>
            {
                string result;
                try
                {
                    result = !_sqlins.CheckInternet()
                        ? Resources.errorInternet
                        : new ir.jalvavik.ZalmeLioA().Activation(serial, systemCode, mobile, _sqlins.GetNewVerifyCode());
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                }
                // Invoke brings the result back to the UI thread. Only the exact string "True"
                // from the service counts as success. A missing connection, a thrown exception or
                // any other reply is shown as a message.
                Invoke((MethodInvoker)(() =>
                {
                    btnActiveNet.Enabled = true;
                    lblMessage.Text = string.Empty;
                    if (result == "True") UnlockBook();
                    else _sqlins.MSG(result, '2');
                }));
            }).Start();
        }

        private void UnlockBook()
        {
            // The book is matched by its English name taken from the serial and by the student's
            // grade from Student.Paye. The form closes only when the update reports "True".
            var cmd = new SqlCommand("UPDATE book SET NeedLicense='False' WHERE nameEnglish=@nameEnglish AND paye=@paye");
            cmd.Parameters.Add("nameEnglish", SqlDbType.VarChar).Value = BookOfSerial(txtSerialCD.Text);
            cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
            var result = _sqlins.Executecommand(cmd, "local");
            _sqlins.MSG(result == "True" ? ".کتاب جدید با موفقیت فعال شد" : result, result == "True" ? '1' : '2');
            if (result == "True") Close();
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

        /// <summary>
        /// Adds a caption label on the right and a text box on the left at the given height, and
        /// returns the box so the caller can name and configure it.
        /// </summary>
        private TextBox AddField(string caption, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(300, top + 3), Size = new Size(150, 26) });
            var box = new TextBox { Location = new Point(40, top), Size = new Size(250, 26) };
            Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            Font = new Font(PublicOverProject.fonts.Families[0], 11F);
            txtSerialCD = AddField("سریال کتاب", 20);
            txtSerialCD.Name = "txtSerialCD";
            txtSerialCD.MaxLength = 13;
            txtSerialCD.TextChanged += txtSerialCD_TextChanged;
            txtSystemcode = AddField("کد سیستم", 60);
            txtSystemcode.Name = "txtSystemcode";
            txtSystemcode.ReadOnly = true;
            txtActivation = AddField("کد فعال سازی پیامک", 100);
            txtActivation.Name = "txtActivation";
            btnActiveSms = new Button { Name = "btnActiveSms", Text = "فعال سازی با پیامک", Location = new Point(40, 135), Size = new Size(250, 34) };
            btnActiveSms.Click += btnActiveSms_Click;
            txtMobile = AddField("شماره همراه", 185);
            txtMobile.Name = "txtMobile";
            btnActiveNet = new Button { Name = "btnActiveNet", Text = "فعال سازی اینترنتی", Location = new Point(40, 220), Size = new Size(250, 34) };
            btnActiveNet.Click += btnActiveNet_Click;
            lblMessage = new Label { Name = "lblMessage", Location = new Point(40, 262), Size = new Size(410, 26) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(40, 295), Size = new Size(100, 34) };
            btnClose.Click += btnClose_Click;
            Controls.Add(btnActiveSms);
            Controls.Add(btnActiveNet);
            Controls.Add(lblMessage);
            Controls.Add(btnClose);
            BackColor = Color.White;
            ClientSize = new Size(470, 345);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ActiveNewBook";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "افزودن کتاب جدید";
            ResumeLayout(false);
        }
    }
}
