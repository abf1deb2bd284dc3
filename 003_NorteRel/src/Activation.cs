/*
 * Drives a borderless activation window: a start panel takes the product serial, then one of two
 * panels activates it, either by a code the user types in (pnlSms) or by a web service call made
 * with a mobile number (pnlNet). Both routes lead to pnlChoise, where a teacher or student
 * registration dialog finishes setup. The designer places pnlSms, pnlNet and pnlChoise far outside
 * the 494-pixel client area, so each is moved into view when shown. On load, a registry value
 * matched against a CPU-derived string lets an activated install skip the form. FormClosing ends
 * the process unless Student.CodeMeli has at least ten characters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel
{
    public partial class Activation : Form
    {
        /// <summary>
        /// Used only by ThingsIsLoad to read the first user record from the local database.
        /// </summary>
        private SqlCommand _cmd;
        private DataSet _ds;
        /// <summary>
        /// Shared activation helper: picSave_Click and ActiveViaNet copy the text box values into
        /// its properties before calling it.
        /// </summary>
        private Classes.Activation _sqlins = new Classes.Activation();

        #region Constructor
        public Activation()
        {
            InitializeComponent();
            // All four boxes share one focus handler, so each one starts with its caret at the
            // beginning of the text.
            txtActivation.GotFocus += txtActivation_GotFocus;
            txtMobile.GotFocus += txtActivation_GotFocus;
            txtSerialCD.GotFocus += txtActivation_GotFocus;
            txtSystemcode.GotFocus += txtActivation_GotFocus;
        }

        private void txtActivation_GotFocus(object sender, EventArgs e)
        {
            // Sends a Home keystroke to the focused box, moving the caret to the start of its
            // text.
            SendKeys.Send("{HOME}");
        }
        #endregion

        #region Events

        private void txtSerialCD_TextChanged(object sender, EventArgs e)
        {
            // Checks only once the serial reaches MaxLength (13 digits). Shorter input does
            // nothing, and input can't be longer.
            if (txtSerialCD.Text.Length == txtSerialCD.MaxLength)
            {
                if (_sqlins.IsCodeValidate(txtSerialCD.Text))
                {
                    // A valid serial fills the read-only system code box with a code built from
                    // the serial and the CPU.
                    txtSystemcode.Text = _sqlins.GetActivationCodeWithCpu(txtSerialCD.Text);
                    return;
                }
                _sqlins.MSG(".کد وارد شده معتبر نیست", '2');
            }
        }

        /// <summary>
        /// Requires the serial, system code and typed activation code to have been entered.
        /// ActivationProcess returns "ok" on success; any other string is the message shown to the
        /// user.
        /// </summary>
        private void picSave_Click(object sender, EventArgs e)
        {
            _sqlins.ActivateMobile = txtMobile.Text;
            _sqlins.ActivateSerialCd = txtSerialCD.Text;
            _sqlins.ActivateSystemCode = txtSystemcode.Text;
            _sqlins.ActivationCodeFromSms = txtActivation.Text;

            var state = _sqlins.ActivationProcess();
            if (state != "ok")
            {
                _sqlins.MSG(state, '2');
                return;
            }
            HideAll();
            pnlChoise.Show();
            // Moves the choice panel from its off-screen design position into view.
            pnlChoise.Location = new Point(60, 120);
        }

        private void picSave_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look: shifts one pixel and shrinks two on each side, e.g. 119x44 at
            // (144,250) becomes 117x42 at (145,251). MouseUp undoes exactly this, so the two must
            // stay paired.
            picSave.Location = new Point(picSave.Left + 1, picSave.Top + 1);
            picSave.Size = new Size(picSave.Width - 2, picSave.Height - 2);
        }

        private void picSave_MouseUp(object sender, MouseEventArgs e)
        {
            picSave.Location = new Point(picSave.Left - 1, picSave.Top - 1);
            picSave.Size = new Size(picSave.Width + 2, picSave.Height + 2);
        }

        private void txtActivation_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the same way as clicking picSave, whether or not picSave is enabled.
            if (e.KeyCode == Keys.Enter)
            {
                picSave_Click(sender, e);
            }
        }

        private void PicActivationNet_Click(object sender, EventArgs e)
        {
            ActiveViaNet();
        }

        private void ActiveViaNet()
        {
            // Only checks that the serial is non-empty; the net route's buttons validate it
            // earlier.
            if (txtSerialCD.Text.Length > 0)
            {
                picLoading.Visible = true;
                _sqlins.ActivateMobile = txtMobile.Text;
                _sqlins.ActivateSerialCd = txtSerialCD.Text;
                _sqlins.ActivateSystemCode = txtSystemcode.Text;
                // The web call runs on a separate thread so the form keeps responding; picLoading
                // stays visible until SendInfo hides it or moves on.
                var thread = new Thread(o => { SendInfo(o); });
                thread.Start();
            }
            else
            {
                _sqlins.MSG(".لطفاً سریال نرم افزار را وارد نمایید", '2');
            }
        }

        private void SendInfo(object obj)
        {
            try
            {
                if (!_sqlins.CheckInternet())
                {
                    _sqlins.MSG(Resources.errorInternet, '2');
                    return;
                }
                var service = new ir.jalvavik.ZalmeLioA();
                // The service returns the string "True" on success; anything else is treated as an
                // error message and shown as is.
                var result = service.Activation(txtSerialCD.Text, txtSystemcode.Text, txtMobile.Text, _sqlins.GetNewVerifyCode());
                if (result == "True")
                {
                    var cpuId = System.Text.Encoding.ASCII.GetString(_sqlins.GetCpuId(0));
                    // Stores a number derived from the CPU id string's hash under a value named
                    // from the current Paye.
                    Registry.SetValue(_sqlins.RegisteryPath, "registered" + Student.Paye, (cpuId.GetHashCode() + 102));
                    _sqlins.MSG(".فعال سازی با موفقیت انجام شد", '1');
                    pnlNet.PribemexVisible(false);
                    pnlChoise.PribemexVisible(true);
                    // The position change is marshalled onto the panel's UI thread through Invoke.
                    pnlChoise.Invoke(new MethodInvoker(() =>
                                                             {
                                                                 pnlChoise.Location = new Point(60, 120);
                                                             }));
                }
                else
                {
                    _sqlins.MSG(result, '2');
                    picLoading.PribemexVisible(false);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the attempt with no message to the user.
                var i = ex.Message;
            }
        }

        private void txtMobile_TextChanged(object sender, EventArgs e)
        {
            var sTremMobile = txtMobile.Text.Trim();
            // Strips all spaces, e.g. "0912 345 6789" becomes "09123456789". Assigning Text here
            // can raise TextChanged again; on that pass the text is already clean.
            txtMobile.Text = sTremMobile.Trim();
            txtMobile.Text = txtMobile.Text.Replace(@" ", "");
            // The net activation button is enabled only for exactly 11 characters starting with
            // "09". txtMobile_KeyDown uses the same rule for Enter.
            if (txtMobile.Text.Length == 11)
            {
                // ReSharper disable once SimplifyConditionalTernaryExpression
                if (txtMobile.Text.StartsWith("09") ? true : false)
                {
                    PicActivationNet.Enabled = true;
                    PicActivationNet.Image = Resources.Active_Enable;
                }
                else
                {
                    PicActivationNet.Enabled = false;
                    PicActivationNet.Image = Resources.Active_disable;
                }
            }
            else
            {
                PicActivationNet.Enabled = false;
                PicActivationNet.Image = Resources.Active_disable;
            }
        }

        private void picActiveSms_Click(object sender, EventArgs e)
        {
            // Same checks as picActiveNet_Click: the serial must be present and pass
            // IsCodeValidate before the user can leave the start panel.
            if (txtSerialCD.Text.Trim().Length <= 0)
            {
                _sqlins.MSG(".لطفاً سریال نرم افزار را وارد نمایید", '2');
                return;
            }
            if (!_sqlins.IsCodeValidate(txtSerialCD.Text.Trim()))
            {
                _sqlins.MSG(".کد وارد شده معتبر نیست", '2');
                return;
            }
            panel1.Hide();
            picBack.Show();
            pnlSms.Show();
            // Brings the SMS panel from off-screen into the area panel1 occupied.
            pnlSms.Location = new Point(50, 170);
            txtActivation.Focus();
        }

        private void picActiveNet_Click(object sender, EventArgs e)
        {
            if (txtSerialCD.Text.Trim().Length <= 0)
            {
                _sqlins.MSG(".لطفاً سریال نرم افزار را وارد نمایید", '2');
                return;
            }
            if (!_sqlins.IsCodeValidate(txtSerialCD.Text.Trim()))
            {
                _sqlins.MSG(".کد وارد شده معتبر نیست", '2');
                return;
            }
            panel1.Hide();
            pnlNet.Show();
            pnlNet.Location = new Point(40, 180);
            picBack.Show();
            txtMobile.Focus();
        }

        private void txtMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            // ReSharper disable once SimplifyConditionalTernaryExpression
                if (txtMobile.Text.Length == 11 && (txtMobile.Text.StartsWith("09") ? true : false))
                {
                    ActiveViaNet();
                }
        }

        private void picBack_Click(object sender, EventArgs e)
        {
            // Back always returns to the start panel, whichever panel was showing.
            HideAll();
            panel1.Show();
        }

        /// <summary>
        /// Hides every panel and the back button; callers then show the one panel they want.
        /// </summary>
        void HideAll()
        {
            pnlNet.Hide();
            pnlSms.Hide();
            picBack.Hide();
            pnlChoise.Hide();
            panel1.Hide();
        }

        private void picBack_MouseDown(object sender, MouseEventArgs e)
        {
            picBack.Location = new Point(picBack.Left + 1, picBack.Top + 1);
            picBack.Size = new Size(picBack.Width - 2, picBack.Height - 2);
        }

        private void picBack_MouseUp(object sender, MouseEventArgs e)
        {
            picBack.Location = new Point(picBack.Left - 1, picBack.Top - 1);
            picBack.Size = new Size(picBack.Width + 2, picBack.Height + 2);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            if (_sqlins.MSG("آیا واقعاً قصد خروج از برنامه را دارید؟", 2) == DialogResult.Yes)
            {
                // Kill ends the process at once, without running Activation_FormClosing.
                Process.GetCurrentProcess().Kill();
            }
        }

        private void Activation_Load(object sender, EventArgs e)
        {
            try
            {
                // Seeded with a one-character value so that closing the form before a user record
                // is loaded fails the ten-character check in Activation_FormClosing.
                Student.CodeMeli = "0";
                Size = new Size(494, 586);
                // Any exception thrown during loading is swallowed, leaving the start panel
                // showing.
                ThingsIsLoad();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Setting things at loading time
        /// </summary>
        void ThingsIsLoad()
        {
            try
            {
                // The trimmed content of initial.txt in the Templates folder becomes Student.Paye
                // and the suffix of both the registry key path and the value name.
                var path = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "";
                _sqlins.copyAndDecrypt(Path.Combine(path, "initial.txt"), Application.StartupPath + @"\initial.mor");
                #region HideText

                // فعال سازی
                var temPaye = File.ReadAllText(path + "\\initial.txt").Trim();
                Student.Paye = temPaye;
                var cpuId = System.Text.Encoding.ASCII.GetString(_sqlins.GetCpuId(0));
                // Registry.GetValue returns null when the key is missing and "notRegistered" when
                // only the value is missing; both count as not activated.
                var result = Registry.GetValue(_sqlins.RegisteryPath + temPaye, "registered" + temPaye, "notRegistered");
                var cpuIdResult = result != null ? result.ToString() : "notRegistered";
                // When the stored value does not equal the ASCII CPU id string, nothing changes
                // and the start panel stays up.
                if (cpuIdResult != "notRegistered" && cpuIdResult == cpuId.ToString())
                {
                    _cmd = new SqlCommand("SELECT codemeli, name, lname, paye, id FROM users");
                    _ds = _sqlins.Loadd(_cmd, "LoadCodeMeli", "local");
                    if (_ds == null)
                    {
                        _sqlins.MSG(" امکان اتصال به بانک اطلاعاتی وجود ندارد", '2');
                        // Without a dataset the process ends here, so _ds is never dereferenced as
                        // null.
                        Process.GetCurrentProcess().Kill();
                    }
                    if (_ds.Tables[0].Rows.Count > 0)
                    {
                        Student.CodeMeli = _ds.Tables[0].Rows[0][0].ToString();
                        Student.Name = _ds.Tables[0].Rows[0][1].ToString();
                        Student.Lname = _ds.Tables[0].Rows[0][2].ToString();
                        Student.Paye = _ds.Tables[0].Rows[0][3].ToString();
                        Student.StudentId = _ds.Tables[0].Rows[0][4].ToString();
                        // Closing passes FormClosing only if the loaded codemeli has at least ten
                        // characters.
                        Close();
                    }
                    else
                    {
                        // Activated but with no user row, so the user goes straight to choosing
                        // teacher or student registration.
                        HideAll();
                        pnlChoise.Show();
                        pnlChoise.Location = new Point(60, 120);
                    }
                }
                #endregion

            }
            catch (Exception)
            {
            }
        }

        private void picTeacher_Click(object sender, EventArgs e)
        {
            // MSG is used here as a yes/no question; answering No leaves the choice panel showing.
            var state = _sqlins.MSG("برای فعال شدن امکانات ویژه\u200Cی معلم، لازم است پس از ثبت نام ، تصویر کارت شناسایی خود را از طریق نرم افزار برای انتشارات ارسال نمایید." + Environment.NewLine + "آیا برای ادامه مطمئن هستید؟", 2);
            if (state == DialogResult.No)
            {
                return;
            }

            var regFrm = new Register
                             {
                                 Type = 'm',
                                 SerialCd = txtSerialCD.Text
                             };
            // Opacity 0 hides this form while the modal registration dialog is open. It is
            // restored only if registration did not succeed.
            Opacity = 0;
            regFrm.ShowDialog();

            // ReSharper disable once ConvertIfStatementToConditionalTernaryExpression
            if (regFrm.IsSuccessDone)
                Close();
            else
                Opacity = 1;
        }

        private void picStudent_Click(object sender, EventArgs e)
        {
            // Same as picTeacher_Click but with type 's' and no confirmation question.
            var regFrm = new Register
                             {
                                 Type = 's',
                                 SerialCd = txtSerialCD.Text
                             };
            Opacity = 0;
            regFrm.ShowDialog();

            // ReSharper disable once ConvertIfStatementToConditionalTernaryExpression
            if (regFrm.IsSuccessDone)
                Close();
            else
                Opacity = 1;
        }

        #endregion

        private void Activation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the process unless a codemeli of ten or more characters has been set, so this
            // form can only close normally after a user is known.
            if (Student.CodeMeli == null)
            {
                Process.GetCurrentProcess().Kill();
            }
            if (Student.CodeMeli.Length < 10)
            {
                Process.GetCurrentProcess().Kill();
            }
        }

        private void txtActivation_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled whenever the box has any text.
            if (txtActivation.Text.Length > 0)
            {
                picSave.Enabled = true;
                picSave.Image = Resources.Active_Enable;
            }
            else
            {
                picSave.Enabled = false;
                picSave.Image = Resources.Active_disable;
            }
            // Spaces are removed after the enable check, the same way as in txtMobile_TextChanged.
            var sTremMobile = txtActivation.Text.Trim();
            txtActivation.Text = sTremMobile.Trim();
            txtActivation.Text = txtActivation.Text.Replace(@" ", "");
        }

        private void txtSerialCD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and control characters (such as Backspace) through. Text pasted
            // into the box is not filtered by this handler.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtActivation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

    }
}
