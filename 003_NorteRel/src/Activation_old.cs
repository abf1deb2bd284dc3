/*
 * Runs a Windows Forms activation dialog. A 10-digit serial is checked against four check digits
 * derived from its first six. It is then combined with a weighted sum of the processor ID into a
 * system code, and that code is folded into the activation code the user must type. A match writes
 * a registry marker. Each time the form is activated, the registry value is compared against a
 * hash of the first user's stored value and a local setting flag, and the dialog either reports a
 * problem, closes, or opens the main form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using NorteRel.Classes;
using Microsoft.Win32;

namespace NorteRel
{
    public class Activation_old : Form
    {
        /// <summary>
        /// Shared helper for running queries against the "local" database, used only by the
        /// activation handler.
        /// </summary>
        readonly Sqlcls _sqlins = new Sqlcls();
        private SqlCommand _cmd;
        private DataSet _ds;
        private IContainer components;
        private Button button1;
        private Button button2;
        private TextBox txtSerialCD;
        private TextBox txtActivation;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtSystemcode;
        private Label label4;
        private Timer timer1;
        /// <summary>
        /// The registry key sits under the current user, so activation applies to one Windows
        /// account, not the whole machine.
        /// </summary>
        readonly string key = @"HKEY_CURRENT_USER\SOFTWARE\Fenmeto\" + Application.ProductName;
        public Activation_old()
        {
            InitializeComponent();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Hide();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // The last four characters are the multiplier and everything before them is the
            // multiplicand. For example, system code "2469125678" gives 5678 × 246912 =
            // 1401966336.
            var s1 = txtSystemcode.Text.Substring(txtSystemcode.Text.Length - 4, 4);
            var s2 = (Convert.ToInt32(txtSystemcode.Text.Substring(0, txtSystemcode.Text.Length - 4))).ToString();
            var s3 = (Convert.ToInt64(s1)*Convert.ToInt64(s2)).ToString();
            // Adds the first two digits mod 10 and replaces them with the result until six digits
            // remain: 1401966336 → 501966336 → 51966336 → 6966336 → 566336.
            while (s3.Length > 6)
            {
                s3 = ((Convert.ToInt32(s3[0].ToString()) + Convert.ToInt32(s3[1].ToString()))%10) + s3.Substring(2, s3.Length - 2);
            }
            if (txtActivation.Text == s3)
            {
                var valuename = "installed";
                Registry.SetValue(key,valuename,"registered");
                label3.Text = "Activation Succeed!";
                Hide();
            }else
                label3.Text = "Activation code is invalid";
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "data base list end";
        }
        private void txtSerialCD_TextChanged(object sender, EventArgs e)
        {
            // Checking only at exactly ten characters matches the box's MaxLength of 10, so
            // shorter input is ignored silently.
            if (txtSerialCD.Text.Length == 10)
            {
                if (isCodeValidate(txtSerialCD.Text))
                {
                    txtSystemcode.Text = GetActivationCodeWithCpu(txtSerialCD.Text);
                }else
                    label3.Text = "کد وارد شده معتبر نیست";
            }
        }
        /// <summary>
        /// Digits 7 to 10 must equal checks computed from digits 1 to 6, using integer division.
        /// Digits 1,2,3,4,5,6 give f1=(3/2+6)%10=7, f2=95%10=5, f3=(6*3)%10=8 and f4=(17*4)%10=8,
        /// so "1234567588" passes. A non-digit, or a zero second digit (division by zero), throws
        /// and yields false.
        /// </summary>
        private bool isCodeValidate(string cdSerial)
        {
            try
            {
                var x1 = Convert.ToInt16(cdSerial[0].ToString());
                var x2 = Convert.ToInt16(cdSerial[1].ToString());
                var x3 = Convert.ToInt16(cdSerial[2].ToString());
                var x4 = Convert.ToInt16(cdSerial[3].ToString());
                var x5 = Convert.ToInt16(cdSerial[4].ToString());
                var x6 = Convert.ToInt16(cdSerial[5].ToString());
                var f1 = ((x3/x2) + x6)%10;
                var f2 = (x5*19)%10;
                var f3 = ((f2 + x1)*x3)%10;
                var f4 = ((f3 + x6 + x3)*x4)%10;

                if (Convert.ToInt16(cdSerial[6].ToString()) == f1)
                {
                    if (Convert.ToInt16(cdSerial[7].ToString()) == f2)
                    {
                        if (Convert.ToInt16(cdSerial[8].ToString()) == f3)
                        {
                            if (Convert.ToInt16(cdSerial[9].ToString()) == f4)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        private string GetActivationCodeWithCpu(string cdSerial)
        {
            var cpuId = GetCPUId();
            var cpuSum = 0;
            // Weights each processor ID byte by its one-based position, so reordered IDs give
            // different sums.
            for (int f1 = cpuId.Length; f1 > 0; f1--)
            {
                cpuSum = cpuSum + (cpuId[f1 - 1]*f1);
            }
            // The first six serial digits are read from the text box, not the parameter. Adding a
            // long to a string concatenates, so 123456 with a sum of 5678 becomes "2469125678".
            return (Convert.ToInt64(txtSerialCD.Text.Substring(0, 6))*2)+cpuSum.ToString();
        }
        private byte[] GetCPUId()
        {
            string cpuInfo = string.Empty;
            ManagementClass managClass = new ManagementClass("Win32_Processor");
            // The filter never changes, so the result is the UTF-8 bytes of the first processor's
            // ProcessorId, or null if there is none.
            return (from obj in managClass.GetInstances().Cast<ManagementObject>()
                    where cpuInfo == string.Empty
                    select Encoding.UTF8.GetBytes(obj.Properties["ProcessorId"].Value.ToString())).FirstOrDefault();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Hide();
        }
        
        /// <summary>
        /// Activated fires whenever the form regains focus, so these database checks can run many
        /// times per session.
        /// </summary>
        private void Activation_Activated(object sender, EventArgs e)
        {
            try
            {
                var installed = @"installed";

                // GetValue returns the supplied placeholder object when the value name is missing,
                // and null only when the key itself is missing. A missing value therefore falls
                // through to the database comparison, whose ToString text will not match.
                var iValue = Registry.GetValue(key, installed, new object());
                    if (iValue != null)
                    {
                        if (iValue.ToString() == "registered")
                        {
                            label3.Text = @"شما هنوز اطلاعات کاربری خود را تکمیل نکرده اید" + Environment.NewLine + @" لطفاً دوباره نرم افزار خود را فعال سازی نمایید";
                        }
                        else
                        {
                            _cmd = new SqlCommand(@"SELECT codemeli FROM users");
                            _ds = _sqlins.Loadd(_cmd, "LoadCodeMeli", "local");
                        if (_ds.Tables[0].Rows.Count > 0)
                        {
                            // The stored registry value must equal the string form of GetHashCode
                            // of the first user's codemeli.
                            var f1 = _ds.Tables[0].Rows[0][0].ToString().GetHashCode().ToString();
                            if (iValue.ToString() == f1)
                            {
                                _cmd = new SqlCommand(@"SELECT * FROM setting");
                                _ds = _sqlins.Loadd(_cmd, "checkStatus", "local");
                                
                                // Any status other than "o" (case-insensitive) locks the program.
                                // An empty setting table lets it continue to the main form.
                                if (_ds.Tables[0].Rows.Count > 0 && _ds.Tables[0].Rows[0]["status"].ToString().ToLower()!="o")
                                {
                                    label3.Text = @"نرم افزار شما قفل شده است" + Environment.NewLine + @" لطفاً با شرکت تماس بگیرید";
                                    Close();
                                }else
                                {
                                    Main formMain = new Main();
                                    formMain.Show();
                                    Hide();
                                }
                            }
                            
                            else
                            {
                                label3.Text = @"اطلاعات کاربری شما معتبر نیست" + Environment.NewLine + @" لطفاً دوباره نرم افزار خود را فعال سازی نمایید";
                            }
                        }
                        else
                        {
                            label3.Text = @"شما هنوز اطلاعات کاربری خود را تکمیل نکرده اید" + Environment.NewLine + @" لطفاً دوباره نرم افزار خود را فعال سازی نمایید";
                        }
                    }
                }else
                    label3.Text = "First time";
            }
            
            catch (Exception ex)
            {
                // Any failure, including a database error, is shown in the status label instead of
                // being raised.
                label3.Text = ex.Message;
            }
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
        /// Text box MaxLength values of 10 and 6 match the serial length checked on input and the
        /// six-digit folded activation code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            button1 = new Button();
            button2 = new Button();
            txtSerialCD = new TextBox();
            txtActivation = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            txtSystemcode = new TextBox();
            label4 = new Label();
            timer1 = new Timer(components);
            SuspendLayout();
            // button1
            button1.Location = new Point(97, 211);
            button1.Name = "button1";
            button1.Size = new Size(156, 41);
            button1.TabIndex = 0;
            button1.Text = "فعال سازی";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // button2
            button2.Location = new Point(97, 267);
            button2.Name = "button2";
            button2.Size = new Size(156, 41);
            button2.TabIndex = 0;
            button2.Text = "خروج";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // txtSerialCD
            txtSerialCD.BorderStyle = BorderStyle.FixedSingle;
            txtSerialCD.Font = new Font(PublicOverProject.fonts.Families[0], 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSerialCD.Location = new Point(42, 43);
            txtSerialCD.MaxLength = 10;
            txtSerialCD.Name = "txtSerialCD";
            txtSerialCD.RightToLeft = RightToLeft.No;
            txtSerialCD.Size = new Size(211, 32);
            txtSerialCD.TabIndex = 1;
            txtSerialCD.TextChanged += txtSerialCD_TextChanged;
            // txtActivation
            txtActivation.BorderStyle = BorderStyle.FixedSingle;
            txtActivation.Font = new Font(PublicOverProject.fonts.Families[0], 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtActivation.Location = new Point(42, 119);
            txtActivation.MaxLength = 6;
            txtActivation.Name = "txtActivation";
            txtActivation.RightToLeft = RightToLeft.No;
            txtActivation.Size = new Size(211, 32);
            txtActivation.TabIndex = 1;
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(270, 45);
            label1.Name = "label1";
            label1.Size = new Size(86, 13);
            label1.TabIndex = 2;
            label1.Text = "سریال سی دی :";
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(270, 129);
            label2.Name = "label2";
            label2.Size = new Size(80, 13);
            label2.TabIndex = 2;
            label2.Text = "کد فعال سازی :";
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(123, 333);
            label3.Name = "label3";
            label3.Size = new Size(80, 13);
            label3.TabIndex = 2;
            label3.Text = "کد فعال سازی :";
            // txtSystemcode
            txtSystemcode.BackColor = Color.White;
            txtSystemcode.BorderStyle = BorderStyle.FixedSingle;
            txtSystemcode.Font = new Font(PublicOverProject.fonts.Families[0], 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSystemcode.Location = new Point(42, 81);
            txtSystemcode.Name = "txtSystemcode";
            txtSystemcode.ReadOnly = true;
            txtSystemcode.RightToLeft = RightToLeft.No;
            txtSystemcode.Size = new Size(211, 32);
            txtSystemcode.TabIndex = 1;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(270, 87);
            label4.Name = "label4";
            label4.Size = new Size(67, 13);
            label4.TabIndex = 2;
            label4.Text = "کد سیستم :";
            // timer1
            timer1.Interval = 1;
            timer1.Tick += timer1_Tick;
            // Activation
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(392, 392);
            ControlBox = false;
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label4);
            Controls.Add(label1);
            Controls.Add(txtActivation);
            Controls.Add(txtSystemcode);
            Controls.Add(txtSerialCD);
            Controls.Add(button2);
            Controls.Add(button1);
            Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "Activation";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "فعالسازی نرم افزار";
            Activated += Activation_Activated;
            Load += Form1_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
