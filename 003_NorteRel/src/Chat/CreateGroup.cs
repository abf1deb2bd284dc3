/*
 * The caller reads IdRoom after the dialog closes: it stays empty if the user closes without
 * creating a group, and otherwise holds whatever CreateGroup returned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.Chat
{
    /// <summary>Asks for a new chat group's name and creates it with PublicClass.CreateGroup.</summary>
    public class CreateGroup : Form
    {
        private readonly PublicClass _sqlins = new PublicClass();
        private IContainer components;
        private TextBox txtName;
        private Button btnCreate, btnClose;

        /// <summary>The room id of the group made, or empty.</summary>
        public string IdRoom { get; private set; } = string.Empty;

        public CreateGroup()
        {
            InitializeComponent();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Trimming happens before RepairString, so a name of only spaces reaches the length
            // check as empty and the form stays open.
            var name = _sqlins.RepairString(txtName.Text.Trim());
            if (name.Length == 0)
            {
                _sqlins.MSG("لطفاً نام گروه را وارد نمایید", '2');
                return;
            }
            // The 'g' argument goes to CreateGroup unchanged; IdRoom is set before Close so the
            // value is there once the form has closed.
            IdRoom = _sqlins.CreateGroup(name, 'g');
            Close();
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
            Controls.Add(new Label { Text = "نام گروه", Location = new Point(300, 23), Size = new Size(90, 26) });
            txtName = new TextBox { Name = "txtName", Location = new Point(20, 20), Size = new Size(270, 26) };
            btnCreate = new Button { Name = "btnCreate", Text = "ساخت گروه", Location = new Point(170, 65), Size = new Size(120, 34) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 65), Size = new Size(100, 34) };
            SuspendLayout();
            btnCreate.Click += btnCreate_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { txtName, btnCreate, btnClose });
            AcceptButton = btnCreate;
            BackColor = Color.White;
            ClientSize = new Size(400, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreateGroup";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ساخت گروه";
            ResumeLayout(false);
        }
    }
}
