/*
 * Before inserting, the form checks on the "web2" source that the typed code exists in users and
 * is not the current student. It then writes the invite with sender, receiver, Shamsi date, time,
 * cleaned message and the room id given to the constructor. Each failure shows a message and
 * leaves the form open; only a successful insert closes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorteRel.Classes;

namespace NorteRel.Chat
{
    /// <summary>
    /// Invites another user, by user code, to the open chat room: a chat_request row (status
    /// 'p') on the server, which the friend's AcceptGroup lists.
    /// </summary>
    public class SendRequest : Form
    {
        /// <summary>
        /// This is the room to invite into; a null or empty value blocks sending until a group is
        /// open.
        /// </summary>
        private readonly string _idRoom;
        private readonly Sqlcls _sqlins = new Sqlcls();
        private IContainer components;
        private TextBox txtCode, txtMessage;
        private Button btnSend, btnClose;

        public SendRequest(string idRoom)
        {
            _idRoom = idRoom;
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_idRoom))
            {
                _sqlins.MSG("ابتدا یک گروه را باز کنید", '2');
                return;
            }
            var code = txtCode.Text.Trim();
            var cmd = new SqlCommand("SELECT id FROM users WHERE id=@id");
            cmd.Parameters.Add("id", SqlDbType.VarChar).Value = code;
            // A null DataSet from Loadd is treated as a lost connection, which differs from an
            // empty table, meaning no such user.
            var ds = _sqlins.Loadd(cmd, "CheckUser", "web2");
            if (ds == null)
            {
                _sqlins.MSG(Properties.Resources.errorInternet, '2');
                return;
            }
            // Entering one's own code gets the same not-found message as an unknown code.
            if (code == Student.StudentId || ds.Tables[0].Rows.Count == 0)
            {
                _sqlins.MSG("کاربری با این کد یافت نشد", '2');
                return;
            }
            cmd = new SqlCommand("INSERT INTO chat_Request (sender, reciever, datee, timee, message, id_room, status) VALUES (@sender, @reciever, @datee, @timee, @message, @id_room, 'p')");
            cmd.Parameters.Add("sender", SqlDbType.VarChar).Value = Student.StudentId;
            cmd.Parameters.Add("reciever", SqlDbType.VarChar).Value = code;
            cmd.Parameters.Add("datee", SqlDbType.VarChar).Value = DateTime.Now.ToCorrectShamsi();
            cmd.Parameters.Add("timee", SqlDbType.VarChar).Value = DateTime.Now.ToCorrectTime(false);
            // Only the message goes through RepairString; the receiver code is stored exactly as
            // it was matched against users after trimming.
            cmd.Parameters.Add("message", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtMessage.Text.Trim());
            cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = _idRoom;
            // Executecommand reports success as the string "True"; any other text is shown to the
            // user as the error.
            var result = _sqlins.Executecommand(cmd, "web2");
            if (result != "True")
            {
                _sqlins.MSG(result, '2');
                return;
            }
            _sqlins.MSG("دعوت نامه ارسال شد");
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
            Controls.Add(new Label { Text = "کد دوست", Location = new Point(300, 23), Size = new Size(90, 26) });
            txtCode = new TextBox { Name = "txtCode", Location = new Point(20, 20), Size = new Size(270, 26) };
            Controls.Add(new Label { Text = "پیام", Location = new Point(300, 63), Size = new Size(90, 26) });
            txtMessage = new TextBox { Name = "txtMessage", Location = new Point(20, 60), Size = new Size(270, 60), Multiline = true };
            btnSend = new Button { Name = "btnSend", Text = "ارسال دعوت", Location = new Point(170, 135), Size = new Size(120, 34) };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(20, 135), Size = new Size(100, 34) };
            SuspendLayout();
            btnSend.Click += btnSend_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { txtCode, txtMessage, btnSend, btnClose });
            BackColor = Color.White;
            ClientSize = new Size(400, 185);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SendRequest";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "دعوت از دوستان";
            ResumeLayout(false);
        }
    }
}
