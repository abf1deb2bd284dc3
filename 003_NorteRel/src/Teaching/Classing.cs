/*
 * Lets a teacher create classes and add students to the selected class. The class list comes from
 * the local Teacher_class table through FillTeacherClasses, which Exam also uses. Changing the
 * selected class reloads its student codes from Teacher_Class_Student into the list. Both inserts
 * are built as SQL text and sent through SetTransactionInServer, and the form treats a reply
 * containing "true" as success before it updates its own controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.Teaching
{
    /// <summary>
    /// The teacher creates a class and adds students to it by their user code. Both changes
    /// run locally and go to the server with SetTransactionInServer, as the code sends changes.
    /// </summary>
    public class Classing : Form
    {
        private readonly PublicClass _sqlins = new PublicClass();
        private IContainer components;
        private TextBox txtClassName, txtStudentCode;
        private ComboBox cmbClass;
        private ListBox lstStudents;
        private Button btnCreateClass, btnAddStudent, btnClose;

        public Classing()
        {
            InitializeComponent();
        }

        private void Classing_Load(object sender, EventArgs e)
        {
            LoadClasses(null);
        }

        private void LoadClasses(string select)
        {
            // When a class id is given, as after creating a class, it replaces the selection the
            // new data source made.
            if (FillTeacherClasses(_sqlins, cmbClass) && select != null) cmbClass.SelectedValue = select;
        }

        /// <summary>The classes of this teacher (local Teacher_class) in a list to choose from.</summary>
        internal static bool FillTeacherClasses(Sqlcls sql, ComboBox cmbClass)
        {
            var cmd = new SqlCommand("SELECT id_class, name FROM Teacher_class WHERE owner=@owner ORDER BY name");
            cmd.Parameters.Add("owner", SqlDbType.VarChar).Value = Student.StudentId;
            var ds = sql.Loadd(cmd, "LoadClasses", "local");
            if (ds == null) return false;
            // DisplayMember and ValueMember are set before DataSource so the list binds straight
            // to name and id_class, and SelectedValue then returns the id_class.
            cmbClass.DisplayMember = "name";
            cmbClass.ValueMember = "id_class";
            cmbClass.DataSource = ds.Tables[0];
            return true;
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstStudents.Items.Clear();
            // With no class selected the list stays empty, and a failed load also leaves it empty.
            if (cmbClass.SelectedValue == null) return;
            var cmd = new SqlCommand("SELECT id_student FROM Teacher_Class_Student WHERE id_class=@id_class");
            cmd.Parameters.Add("id_class", SqlDbType.VarChar).Value = cmbClass.SelectedValue.ToString();
            var ds = _sqlins.Loadd(cmd, "LoadStudents", "local");
            if (ds == null) return;
            foreach (DataRow row in ds.Tables[0].Rows) lstStudents.Items.Add(row[0].ToString());
        }

        /// <summary>
        /// Doubling single quotes lets text such as it's become it''s, so it can sit inside a
        /// quoted SQL literal in the insert statements below.
        /// </summary>
        private static string Quote(string text) => text.Replace("'", "''");

        private void btnCreateClass_Click(object sender, EventArgs e)
        {
            var name = _sqlins.RepairString(txtClassName.Text.Trim());
            if (name.Length == 0)
            {
                _sqlins.MSG("لطفاً نام کلاس را وارد نمایید", '2');
                return;
            }
            // The new id serves as the row key and as the last SetTransactionInServer argument,
            // and it later reselects the class in the list.
            var idClass = _sqlins.Getnewid();
            var result = _sqlins.SetTransactionInServer("ins", "Teacher_class", string.Empty,
                $"(id_class, name, owner, datee) VALUES ('{idClass}', N'{Quote(name)}', '{Student.StudentId}', '{DateTime.Now.ToCorrectShamsi()}')", true, idClass);
            // Any reply without "true", in any case, is shown to the user as the error and leaves
            // the form unchanged.
            if (!result.ToLower().Contains("true"))
            {
                _sqlins.MSG(result, '2');
                return;
            }
            txtClassName.Text = string.Empty;
            LoadClasses(idClass);
        }

        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            if (cmbClass.SelectedValue == null)
            {
                _sqlins.MSG("ابتدا کلاس را انتخاب نمایید", '2');
                return;
            }
            var code = txtStudentCode.Text.Trim();
            var cmd = new SqlCommand("SELECT id FROM users WHERE id=@id AND type='s'");
            cmd.Parameters.Add("id", SqlDbType.VarChar).Value = code;
            // The code is checked against the "web2" users with type 's'. A null data set is
            // treated as a connection failure, and an empty one as an unknown code.
            var ds = _sqlins.Loadd(cmd, "CheckStudent", "web2");
            if (ds == null)
            {
                _sqlins.MSG(Properties.Resources.errorInternet, '2');
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                _sqlins.MSG("دانش آموزی با این کد یافت نشد", '2');
                return;
            }
            var idClass = cmbClass.SelectedValue.ToString();
            // Duplicates are checked only against the codes already listed for this class, before
            // anything is sent.
            if (lstStudents.Items.Contains(code))
            {
                _sqlins.MSG("این دانش آموز قبلاً به کلاس اضافه شده است", '2');
                return;
            }
            // The class id is the last argument here too, as it is when a class is created.
            var result = _sqlins.SetTransactionInServer("ins", "Teacher_Class_Student", string.Empty,
                $"(id_class, id_student) VALUES ('{Quote(idClass)}', '{Quote(code)}')", true, idClass);
            if (!result.ToLower().Contains("true"))
            {
                _sqlins.MSG(result, '2');
                return;
            }
            txtStudentCode.Text = string.Empty;
            lstStudents.Items.Add(code);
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
            Controls.Add(new Label { Text = "نام کلاس تازه", Location = new Point(330, 23), Size = new Size(130, 26) });
            txtClassName = new TextBox { Name = "txtClassName", Location = new Point(150, 20), Size = new Size(170, 26) };
            btnCreateClass = new Button { Name = "btnCreateClass", Text = "تشکیل کلاس", Location = new Point(20, 17), Size = new Size(120, 32) };
            Controls.Add(new Label { Text = "کلاس", Location = new Point(330, 68), Size = new Size(130, 26) });
            cmbClass = new ComboBox { Name = "cmbClass", Location = new Point(20, 65), Size = new Size(300, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            lstStudents = new ListBox { Name = "lstStudents", Location = new Point(20, 100), Size = new Size(300, 180) };
            Controls.Add(new Label { Text = "کد دانش آموز", Location = new Point(330, 293), Size = new Size(130, 26) });
            txtStudentCode = new TextBox { Name = "txtStudentCode", Location = new Point(150, 290), Size = new Size(170, 26) };
            btnAddStudent = new Button { Name = "btnAddStudent", Text = "افزودن", Location = new Point(20, 287), Size = new Size(120, 32) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 335), Size = new Size(100, 34) };
            SuspendLayout();
            btnCreateClass.Click += btnCreateClass_Click;
            btnAddStudent.Click += btnAddStudent_Click;
            btnClose.Click += btnClose_Click;
            cmbClass.SelectedIndexChanged += cmbClass_SelectedIndexChanged;
            Controls.AddRange(new Control[] { txtClassName, btnCreateClass, cmbClass, lstStudents, txtStudentCode, btnAddStudent, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(480, 385);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Classing";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تشکیل کلاس";
            Load += Classing_Load;
            ResumeLayout(false);
        }
    }
}
