/*
 * Runs a three-panel activation form. On load it decrypts two .mor files from the startup folder
 * into the user's Templates folder, stores their values in static fields of GarritorClass, builds
 * the registry key path and installs a font. A serial typed to full length is checked and turned
 * into a system code, after which the user picks SMS or internet activation. The internet path
 * runs the web call on a worker thread and stores a CPU-derived value in the registry, while the
 * SMS path calls ActivationProcess on the UI thread. Either success ends in ShowOtherForm, which
 * sets lastTime and hides the form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Text;
using JalbeVo.Classes;
using NorteRel.ir.jalvavik;
using JalbeVo.Properties;

namespace JalbeVo
{
    public partial class Step2 : Form
    {
        #region setting

        [DllImport("gdi32", EntryPoint = "AddFontResource")]
        public static extern int AddFontResourceA(string lpFileName);
        /// <summary>
        /// Registers the font file with GDI for the running session; InstallFont calls this after
        /// copying the file into the Fonts folder.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "AddFontResource")]
        static extern int AddFontResource(string lpszFilename);
        [DllImport("gdi32.dll", EntryPoint = "CreateScalableFontResource")]
        static extern int CreateScalableFontResource(
                                   uint fdwHidden,
                                   string lpszFontRes,
                                   string lpszFontFile,
                                   string lpszCurrentPath);
        #endregion

        /// <summary>
        /// Set to true only by ShowOtherForm, just before the form hides after a successful
        /// activation; nothing in this form resets it.
        /// </summary>
        public bool lastTime = false;
        /// <summary>
        /// Holds the thread started by ActiveViaNet for SendInfo; each attempt replaces it with a
        /// new thread.
        /// </summary>
        private Thread _tSendInfo;

        /// <summary>
        /// ActiveViaNet and PicActivationSms_Click copy the text-box values into this instance's
        /// Activate properties right before activation starts.
        /// </summary>
        private readonly GarritorClass garritorCls = new GarritorClass();
        public Step2()
        {
            this.InitializeComponent();
        }

        private void Step2_Load(object sender, EventArgs e)
        {
            try
            {

                // Both reads below depend on the decrypted .txt copies in this folder, so the
                // copies must come first.
                var desPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                this.garritorCls.CopyAndDecrypt(Path.Combine(desPath, "initial.txt"),
                                            Application.StartupPath + "\\initial.mor");
                this.garritorCls.CopyAndDecrypt(Path.Combine(desPath, "info.txt"),
                                            Application.StartupPath + "\\info.mor");
                var readText = File.ReadAllText(Path.Combine(desPath, "initial.txt")).Trim();
                var bookName = File.ReadAllText(Path.Combine(desPath, "info.txt")).Trim();

                // An empty initial.txt leaves paye, bookName and RegisteryPath unchanged; a
                // non-numeric value makes int.Parse throw, and the empty catch then skips
                // InstallFont too.
                if (!String.IsNullOrEmpty(readText))
                {
                    GarritorClass.paye = int.Parse(readText);
                    GarritorClass.bookName = bookName.ToLower().Trim();
                    // The key name ends in the raw text, so "12" gives "...\norterel12".
                    GarritorClass.RegisteryPath = @"HKEY_CURRENT_USER\SOFTWARE\Fenmeto\norterel" + readText;
                }

                InstallFont();
            }
            catch (Exception)
            {

            }


            // This runs after the try, so it happens even when loading fails. It stacks all three
            // panels on pnlSms's position, so only Visible decides which one shows; pnlStep1 moves
            // from (743,77) to (76,107).
            pnlNet.Location = pnlStep1.Location = pnlSms.Location;
        }

        void InstallFont()
        {
            try
            {
                // The source is a Font folder under the current working directory, which may
                // differ from the startup path; any existing copy in the Fonts folder is
                // overwritten.
                var fontFile = @"BYekan_Arabic.ttf";
                var outPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), fontFile);
                File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "Font", fontFile), outPath, true);
                var pfc = new PrivateFontCollection();
                pfc.AddFontFile(outPath);
                // The first family in the file names the registry value, which points to the bare
                // file name rather than the full path.
                var actualFontname = pfc.Families[0].Name;
                AddFontResource(outPath);
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts",
                                  actualFontname, fontFile, RegistryValueKind.String);
                // The hidden button1's text serves as a status readout: "d" on success, otherwise
                // the exception message.
                button1.Text = "d";
            }
            catch (Exception ex)
            {
                button1.Text = ex.Message;
            }

        }


        /// <summary>
        /// Both activation choices need a non-blank serial that passes IsCodeValidate; they differ
        /// only in which panel shows and which control takes focus.
        /// </summary>
        private void picActiveSms_Click(object sender, EventArgs e)
        {
            if (txtSerialCD.Text.Trim().Length <= 0)
            {
                garritorCls.MSG(".لطفاً سریال نرم افزار را وارد نمایید", '2');
                return;
            }
            if (!garritorCls.IsCodeValidate(txtSerialCD.Text.Trim()))
            {
                garritorCls.MSG(".کد وارد شده معتبر نیست", '2');
                return;
            }
            pnlStep1.Hide();
            pnlSms.Show();
            pnlNet.Hide();
            picGoBackSms.Show();
            // Enabled whatever txtActivation holds, until its TextChanged handler next evaluates
            // the text.
            PicActivationSms.Enabled = true;
            txtActivation.Focus();
        }

        private void picActiveNet_Click(object sender, EventArgs e)
        {
            if (txtSerialCD.Text.Trim().Length <= 0)
            {
                garritorCls.MSG(".لطفاً سریال نرم افزار را وارد نمایید", '2');
                return;
            }
            if (!garritorCls.IsCodeValidate(txtSerialCD.Text.Trim()))
            {
                garritorCls.MSG(".کد وارد شده معتبر نیست", '2');
                return;
            }

            pnlStep1.Hide();
            pnlNet.Show();
            pnlSms.Hide();
            picGoBackSms.Show();
            txtMobile.Focus();
            // A click is accepted with any mobile text until txtMobile_TextChanged runs, but
            // ActiveViaNet still rejects an empty number.
            PicActivationNet.Enabled = true;
            txtMobile.Enabled = true;

        }

        private void PicActivationNet_Click(object sender, EventArgs e)
        {
            ActiveViaNet();
        }

        /// <summary>
        /// The button and the mobile box are disabled and the loading image is shown before the
        /// thread starts, so no second thread can start meanwhile. SendInfo hides the image again
        /// only when the server reply is a failure.
        /// </summary>
        private void ActiveViaNet()
        {
            // Only emptiness is checked here; the 11-character "09" rule is applied in
            // txtMobile_TextChanged and txtMobile_KeyDown.
            if (txtMobile.Text.Length <= 0)
            {
                garritorCls.MSG(".لطفاً موبایل خود را وارد نمایید", '2');
                return;
            }
            PicActivationNet.Enabled = false;
            picLoading.Visible = true;
            txtMobile.Enabled = false;
            garritorCls.ActivateMobile = txtMobile.Text;
            garritorCls.ActivateSerialCd = txtSerialCD.Text;
            garritorCls.ActivateSystemCode = txtSystemcode.Text;
            this._tSendInfo = new Thread(this.SendInfo);
            this._tSendInfo.Start();
        }

        /// <summary>
        /// Runs on the worker thread started by ActiveViaNet and reads the text boxes through
        /// ThreadClass.PribemexGetStringText.
        /// </summary>
        private void SendInfo()
        {
            try
            {
                if (!garritorCls.CheckInternet())
                {
                    garritorCls.MSG(Resources.errorInternet, '2');
                    return;
                }

                var winService = new ZalmeLioA();
                // The fourth argument comes from GetNewVerifyCode; only the exact reply "True"
                // counts as success.
                var result = winService.Activation(ThreadClass.PribemexGetStringText(txtSerialCD),
                                                   ThreadClass.PribemexGetStringText(txtSystemcode),
                                                   ThreadClass.PribemexGetStringText(txtMobile),
                                                   garritorCls.GetNewVerifyCode());
                if (result == "True")
                {
                    garritorCls.MSG("درس با موفقیت فعال گردید. ", '1');

                    // The bytes from GetCpuId(0) become an ASCII string stored under "registered"
                    // plus paye, so paye 12 gives the value name "registered12" in the key built
                    // in Step2_Load.
                    var md5 = Encoding.ASCII.GetString(garritorCls.GetCpuId(0));

                    Registry.SetValue(GarritorClass.RegisteryPath, "registered" + GarritorClass.paye, md5);

                    ShowOtherForm();
                }
                else
                {
                    // A reply containing this phrase is shown as received; any other reply is
                    // replaced by a generic error text.
                    if (result.Contains("شناسه شما قبلاً"))
                    {
                        garritorCls.MSG(result, '2');
                    }
                    else
                    {
                        garritorCls.MSG(@"بروز خطا. در فعالسازی اینترنتی خطایی بوجود آمده است." + Environment.NewLine +
                        @"لطفاً پس از بررسی دسترسی دستگاه خود به اینترنت، مجدد تلاش نمایید ", '2');
                    }
                    ThreadClass.PribemexVisible(picLoading, false);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the web call, is shown with its message, and
                // picLoading stays visible.
                garritorCls.MSG(ex.Message, '1');
            }
        }

        /// <summary>
        /// Only the exact reply "ok" counts as success, and any other string is shown as the error.
        /// After a failure the button stays disabled until txtActivation's text changes.
        /// </summary>
        private void PicActivationSms_Click(object sender, EventArgs e)
        {
            PicActivationSms.Enabled = false;
            garritorCls.ActivateMobile = txtMobile.Text;
            garritorCls.ActivateSerialCd = txtSerialCD.Text;
            garritorCls.ActivateSystemCode = txtSystemcode.Text;
            garritorCls.ActivationCodeFromSms = txtActivation.Text;
            var e1 = garritorCls.ActivationProcess();
            if (e1 != "ok")
            {
                garritorCls.MSG(e1, '2');
                return;
            }
            pnlSms.Enabled = false;
            garritorCls.MSG(@"درس با موفقیت فعال گردید. ", '1');
            ShowOtherForm();
        }

        /// <summary>
        /// Called from both the UI thread and the SendInfo worker thread; Invoke moves Hide onto
        /// the UI thread in either case.
        /// </summary>
        private void ShowOtherForm()
        {
            lastTime = true;
            Invoke((MethodInvoker)delegate
            {
                Hide();
            });
        }

        private void picGoBackSms_Click(object sender, EventArgs e)
        {
            pnlNet.Hide();
            pnlSms.Hide();
            picGoBackSms.Hide();
            pnlStep1.Show();
        }

        /// <summary>
        /// The system code is built only when the serial reaches MaxLength, 13 characters; a
        /// shorter serial leaves txtSystemcode unchanged.
        /// </summary>
        private void txtSerialCD_TextChanged(object sender, EventArgs e)
        {
            if (txtSerialCD.Text.Length == txtSerialCD.MaxLength)
            {
                if (garritorCls.IsCodeValidate(txtSerialCD.Text))
                {
                    var systemCode = garritorCls.GetActivationCodeWithCpu(txtSerialCD.Text);
                    txtSystemcode.Text = systemCode;
                }
                else garritorCls.MSG(".کد وارد شده معتبر نیست", '2');
            }
        }

        /// <summary>
        /// Shared KeyPress filter for all four text boxes: digits and control keys such as
        /// Backspace pass, and every other key is swallowed.
        /// </summary>
        private void txtSystemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }

        private void picExit_Click(object sender, EventArgs e)
        {
            // Kill ends the process at once, without closing forms or running Dispose.
            if (garritorCls.MSG(@" آیا واقعاً میخواهید از برنامه خارج شوید؟", 2) == DialogResult.Yes)
                Process.GetCurrentProcess().Kill();
        }

        private void txtMobile_TextChanged(object sender, EventArgs e)
        {
            // "09123456789" has 11 characters and starts with "09", so the button turns on;
            // "0912345678" or "19123456789" turns it off.
            if (txtMobile.Text.Length == 11 && txtMobile.Text.StartsWith("09"))
            {
                PicActivationNet.Enabled = true;
                PicActivationNet.Image = Resources.Page2_Activation;
            }
            else
            {
                PicActivationNet.Enabled = false;
                PicActivationNet.Image = Resources.Page2_Activation_off;
            }
        }

        private void txtActivation_TextChanged(object sender, EventArgs e)
        {
            if (txtActivation.Text.Length > 0)
            {
                PicActivationSms.Enabled = true;
                PicActivationSms.Image = Resources.Page2_Activation;
            }
            else
            {
                PicActivationSms.Enabled = false;
                PicActivationSms.Image = Resources.Page2_Activation_off;
            }
        }

        private void txtMobile_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the same activation, but only under the same 11-character "09" rule
            // that enables the button.
            if (e.KeyCode == Keys.Return && txtMobile.Text.Length == 11 && txtMobile.Text.StartsWith("09"))
            {
                ActiveViaNet();
            }
        }

        /// <summary>
        /// Shows four messages in turn: whether PROCESSOR_ARCHITEW6432 is set, the platform, and
        /// whether the OS and the process are 64-bit.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var isWow6432 = !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"));
            garritorCls.MSG("PROCESSOR_ARCHITEW6432 : " + isWow6432, '1');
            var pid = Environment.OSVersion.Platform.ToString();
            garritorCls.MSG("Platform : " + pid, '1');
            garritorCls.MSG("Is64BitOperatingSystem : " + Environment.Is64BitOperatingSystem, '1');
            garritorCls.MSG("Is64BitProcess : " + Environment.Is64BitProcess, '1');

        }

        /// <summary>
        /// The designer wires button1's Click to this handler, so clicking button1 reruns
        /// InstallFont and updates its text with the result.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            InstallFont();

        }
    }
}
