/*
 * Lets the user pick a class from the combo box that Classing.FillTeacherClasses fills on Load,
 * type a title and a text, and send them to the web service's SetNotification, with the selected
 * class value as classing. The send handler checks the input first, then connectivity, and only
 * then calls the service. It clears the two text boxes only when the service answers "true".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.Teaching
{
    /// <summary>
    /// The teacher recommends useful content to a class: it reaches the students of that class
    /// as a notification (SetNotification with the class id as its classing).
    /// </summary>
    public class LearningContents : Form
    {
        private readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private ComboBox cmbClass;
        private TextBox txtTitle, txtContext;
        private Button btnSend, btnClose;

        public LearningContents()
        {
            InitializeComponent();
        }

        private void LearningContents_Load(object sender, EventArgs e)
        {
            Classing.FillTeacherClasses(_sqlins, cmbClass);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Title and text are trimmed before the check, so text made only of spaces counts as
            // empty.
            if (cmbClass.SelectedValue == null || txtTitle.Text.Trim().Length == 0 || txtContext.Text.Trim().Length == 0)
            {
                _sqlins.MSG("لطفاً کلاس، عنوان و متن پیشنهاد را وارد نمایید", '2');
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
                // Arguments go by position to title, context, sender, classing, type, hasImage,
                // versian and paye, so type and hasImage are both sent as "0".
                var result = server.SetNotification(_sqlins.RepairString(txtTitle.Text.Trim()), _sqlins.RepairString(txtContext.Text.Trim()),
                    Student.StudentId, cmbClass.SelectedValue.ToString(), "0", "0", _sqlins.GetNewVerifyCode(), Student.Paye);
                // Any other reply, in any letter case, is shown as the error, and the fields are
                // kept so the user can send again.
                if (result.ToLower() != "true")
                {
                    _sqlins.MSG(result, '2');
                    return;
                }
                _sqlins.MSG("پیشنهاد شما برای دانش آموزان کلاس ارسال شد");
                // Only the title and text are cleared; the selected class stays for the next
                // recommendation.
                txtTitle.Text = txtContext.Text = string.Empty;
            }
            catch (Exception x)
            {
                // A failure of the service call, such as a network or SOAP error, is shown as its
                // message text rather than thrown.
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
            Controls.Add(new Label { Text = "کلاس", Location = new Point(380, 23), Size = new Size(80, 26) });
            cmbClass = new ComboBox { Name = "cmbClass", Location = new Point(20, 20), Size = new Size(350, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(new Label { Text = "عنوان", Location = new Point(380, 63), Size = new Size(80, 26) });
            txtTitle = new TextBox { Name = "txtTitle", Location = new Point(20, 60), Size = new Size(350, 26) };
            Controls.Add(new Label { Text = "متن", Location = new Point(380, 103), Size = new Size(80, 26) });
            txtContext = new TextBox { Name = "txtContext", Location = new Point(20, 100), Size = new Size(350, 150), Multiline = true };
            btnSend = new Button { Name = "btnSend", Text = "ارسال", Location = new Point(250, 265), Size = new Size(120, 34) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 265), Size = new Size(100, 34) };
            SuspendLayout();
            btnSend.Click += btnSend_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { cmbClass, txtTitle, txtContext, btnSend, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(480, 315);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LearningContents";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "معرفی محتوای مفید";
            Load += LearningContents_Load;
            ResumeLayout(false);
        }
    }
}
