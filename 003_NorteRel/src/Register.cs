/*
 * Collects the new user's details, checks them, and inserts one row into the local users table
 * with a fresh id. The caller sets Type before showing the form, which the load handler uses for
 * the title, and reads IsSuccessDone after the form closes. The chosen avatar's name travels from
 * picAvatar_Click to the insert through picAvatar.AccessibleDescription. On a successful insert
 * the static Student fields are filled from the same values and the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel
{
    /// <summary>
    /// First registration of the user of this installation, as a student (Type 's') or as a
    /// teacher waiting for confirmation (Type 'm'). The local users row is written with
    /// isRegistered false, so MainPageCheck sends it to the server later.
    /// </summary>
    public class Register : Form
    {
        /// <summary>
        /// Either 's' or 'm'; it is stored in the type column and read at load to pick the title,
        /// so it must be set before the form is shown.
        /// </summary>
        public char Type = 's';
        public string SerialCd = string.Empty;
        /// <summary>
        /// Becomes true only after the insert succeeds; it stays false when the user cancels or the
        /// insert fails.
        /// </summary>
        public bool IsSuccessDone;

        private readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private TextBox txtName, txtLname, txtCodeMeli, txtEmail, txtTel, txtSchool, txtCity;
        private ComboBox drpProvince;
        private PictureBox picAvatar;
        private Button btnSave, btnCancel;
        private Label lblTitle;

        public Register()
        {
            InitializeComponent();
        }

        private void Register_Load(object sender, EventArgs e)
        {
            lblTitle.Text = Type == 's' ? "ثبت نام دانش آموز" : "ثبت نام معلم";
        }

        /// <summary>
        /// The same fields as the profile page, checked the same way: highlighted when empty, and
        /// the national code must have 10 digits.
        /// </summary>
        private bool CheckForEmpty()
        {
            // Every required box is reset to white and re-marked on each check, so corrected
            // fields lose their highlight; email is not required.
            var passed = true;
            foreach (var box in new[] { txtName, txtLname, txtCodeMeli, txtTel, txtSchool, txtCity })
            {
                box.BackColor = Color.White;
                if (box.Text.Trim().Length > 0) continue;
                box.BackColor = Color.FromArgb(255, 255, 120, 185);
                passed = false;
            }
            if (!passed)
            {
                _sqlins.MSG("لطفاً موارد مشخص شده را تکمیل نمایید", '2');
                return false;
            }
            var codeMeli = txtCodeMeli.Text.Trim();
            // The code needs exactly ten characters that parse as a number; "012345678" has only
            // nine, so it is rejected and its box highlighted.
            if (codeMeli.Length != 10 || !long.TryParse(codeMeli, out _))
            {
                txtCodeMeli.BackColor = Color.FromArgb(255, 255, 120, 185);
                _sqlins.MSG("کد ملی باید ۱۰ رقم باشد", '2');
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckForEmpty()) return;

            // This id becomes both users.id and, on success, Student.StudentId.
            var id = _sqlins.Getnewid();
            var cmd = new SqlCommand("INSERT INTO users (id, codemeli, name, lname, paye, type, email, tel, school, city, province, picturename, isRegistered, profileStatus, datee, timee) " +
                                     "VALUES (@id, @codemeli, @name, @lname, @paye, @type, @email, @tel, @school, @city, @province, @picturename, @isRegistered, '1', @datee, @timee)");
            cmd.Parameters.Add("id", SqlDbType.VarChar).Value = id;
            cmd.Parameters.Add("codemeli", SqlDbType.VarChar).Value = txtCodeMeli.Text.Trim();
            cmd.Parameters.Add("name", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtName.Text.Trim());
            cmd.Parameters.Add("lname", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtLname.Text.Trim());
            // An unset Student.Paye is stored as empty text.
            cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye ?? string.Empty;
            cmd.Parameters.Add("type", SqlDbType.Char).Value = Type.ToString();
            cmd.Parameters.Add("email", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtEmail.Text.Trim());
            cmd.Parameters.Add("tel", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtTel.Text.Trim());
            cmd.Parameters.Add("school", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtSchool.Text.Trim());
            cmd.Parameters.Add("city", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtCity.Text.Trim());
            cmd.Parameters.Add("province", SqlDbType.NVarChar).Value = drpProvince.Text;
            // Stays empty when no avatar was picked.
            cmd.Parameters.Add("picturename", SqlDbType.VarChar).Value = picAvatar.AccessibleDescription ?? string.Empty;
            cmd.Parameters.Add("isRegistered", SqlDbType.Bit).Value = false;
            cmd.Parameters.Add("datee", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
            cmd.Parameters.Add("timee", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(false);
            // Executecommand returns the text "True" on success; any other text is shown to the
            // user as the error.
            var result = _sqlins.Executecommand(cmd, "local");
            if (result != "True")
            {
                _sqlins.MSG(result, '2');
                return;
            }

            // Student receives the trimmed values as typed, without RepairString.
            Student.StudentId = id;
            Student.CodeMeli = txtCodeMeli.Text.Trim();
            Student.Name = txtName.Text.Trim();
            Student.Lname = txtLname.Text.Trim();
            IsSuccessDone = true;
            Close();
        }

        private void picAvatar_Click(object sender, EventArgs e)
        {
            var selpri = new Register_SelectPicture();
            selpri.ShowDialog();
            // Closing the picker without a choice leaves the current avatar in place.
            if (string.IsNullOrEmpty(selpri.imageSelected)) return;

            var cmd = new SqlCommand("SELECT * FROM profilePicture WHERE imagename=@imagename");
            cmd.Parameters.Add("imagename", SqlDbType.NVarChar).Value = selpri.imageSelected;
            var dsImage = _sqlins.Loadd(cmd, "LoadImage", "local");
            // An image name with no stored row leaves the avatar unchanged.
            if (dsImage == null || dsImage.Tables[0].Rows.Count <= 0) return;
            // The picture is stored as Base64 text in imageself.
            picAvatar.Image = _sqlins.Base64ToImage(dsImage.Tables[0].Rows[0]["imageself"].ToString());
            picAvatar.AccessibleDescription = selpri.imageSelected;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private TextBox AddField(string caption, int top)
        {
            // Each field is a caption and a box on the same row, with the caption to the right of
            // the box; callers space the rows 35 px apart.
            var label = new Label { Text = caption, Location = new Point(330, top + 3), Size = new Size(110, 26) };
            var box = new TextBox { Location = new Point(60, top), Size = new Size(260, 26) };
            Controls.Add(label);
            Controls.Add(box);
            return box;
        }

        /// <summary>
        /// The province list starts with its first entry selected, so drpProvince.Text is never
        /// empty when saving.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            Font = new Font(PublicOverProject.fonts.Families[0], 11F);
            lblTitle = new Label { Location = new Point(60, 15), Size = new Size(380, 32), Font = new Font(PublicOverProject.fonts.Families[0], 15F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(lblTitle);
            txtName = AddField("نام", 60);
            txtName.Name = "txtName";
            txtLname = AddField("نام خانوادگی", 95);
            txtLname.Name = "txtLname";
            txtCodeMeli = AddField("کد ملی", 130);
            txtCodeMeli.Name = "txtCodeMeli";
            txtCodeMeli.MaxLength = 10;
            txtEmail = AddField("پست الکترونیک", 165);
            txtEmail.Name = "txtEmail";
            txtTel = AddField("تلفن", 200);
            txtTel.Name = "txtTel";
            txtSchool = AddField("مدرسه", 235);
            txtSchool.Name = "txtSchool";
            txtCity = AddField("شهر", 270);
            txtCity.Name = "txtCity";
            Controls.Add(new Label { Text = "استان", Location = new Point(330, 308), Size = new Size(110, 26) });
            drpProvince = new ComboBox { Name = "drpProvince", Location = new Point(60, 305), Size = new Size(260, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            drpProvince.Items.AddRange(new object[] { "تهران", "اصفهان", "فارس", "خراسان رضوی", "آذربایجان شرقی", "خوزستان", "مازندران", "گیلان", "کرمان", "یزد" });
            drpProvince.SelectedIndex = 0;
            Controls.Add(drpProvince);
            picAvatar = new PictureBox { Name = "picAvatar", Location = new Point(340, 345), Size = new Size(80, 80), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
            picAvatar.Click += picAvatar_Click;
            Controls.Add(picAvatar);
            btnSave = new Button { Name = "btnSave", Text = "ثبت نام", Location = new Point(180, 440), Size = new Size(140, 40) };
            btnSave.Click += btnSave_Click;
            btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(60, 440), Size = new Size(110, 40) };
            btnCancel.Click += btnCancel_Click;
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            AcceptButton = btnSave;
            BackColor = Color.White;
            ClientSize = new Size(480, 500);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Register";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ثبت نام";
            Load += Register_Load;
            ResumeLayout(false);
        }
    }
}
