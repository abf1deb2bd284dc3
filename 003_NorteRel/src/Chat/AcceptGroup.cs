/*
 * Shows the current student's pending group invitations and lets them accept or decline each one.
 * On load a worker thread queries the "web2" database for chat_request rows with status 'p', and
 * CreateObject builds one panel per row on the UI thread, each with accept and decline pictures
 * that carry the sender, room and group name. A click copies those values into form fields and
 * starts SetResultRequest on a new thread, which writes 'a' or 'd', adds the student to the room
 * on acceptance, and then reloads the list. The borderless form is dragged by its coloured edge
 * panels.
 */
namespace NorteRel.Chat
{
    // ReSharper disable once InconsistentNaming
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Classes;

    /// <summary>
    /// The accept group.
    /// </summary>
    public partial class AcceptGroup : Form
    {
        /// <summary>
        /// The sqlins.
        /// </summary>
        private readonly PublicClass _sqlins = new PublicClass();

        /// <summary>
        /// The read thread.
        /// </summary>
        private Thread _tRead;

        /// <summary>
        /// The cmd.
        /// </summary>
        private SqlCommand _cmd;

        /// <summary>
        /// The ds.
        /// </summary>
        private DataSet _ds;

        /// <summary>
        /// The last point.
        /// </summary>
        private Point lastPoint;

        /// <summary>
        /// The sender code.
        /// </summary>
        private string _senderCode = string.Empty;

        /// <summary>
        /// The id room.
        /// </summary>
        private string _idRoom = string.Empty;

        /// <summary>
        /// The group name.
        /// </summary>
        private string _groupName = string.Empty;

        /// <summary>
        /// The status result.
        /// </summary>
        private string _statusResult = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="AcceptGroup"/> class.
        /// </summary>
        public AcceptGroup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The accept group_ load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void AcceptGroup_Load(object sender, EventArgs e)
        {
            // The query only runs when CheckInternet passes; otherwise the form shows an error and
            // closes without loading anything.
            if (this._sqlins.CheckInternet())
            {
                this.picLoading.Visible = true;
                // The query runs off the UI thread, and LoadRequests marshals its control changes
                // back through Invoke.
                this._tRead = new Thread(() =>
                {
                    try
                    {
                        // ObjectDisposedException and InvalidOperationException are the errors a
                        // marshalled call raises once the form is closed or its handle is gone, so
                        // swallowing them lets the worker end quietly if the user closes the form
                        // mid-load.
                        this.LoadRequests();
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                });
                this._tRead.Start();
                return;
            }

            this._sqlins.MSG(Properties.Resources.errorInternet, '2');
            this.Close();
        }

        /// <summary>
        /// The load requests.
        /// </summary>
        private void LoadRequests()
        {
            // The panel is emptied before the query so that each reload replaces the request
            // panels instead of adding a second set below the old ones.
            this.DisposeAll();
            // The joins supply the sender's full name (name and lname joined by a space) and the
            // room name, and only requests addressed to the current student that are still 'p' are
            // returned.
            this._cmd =
                new SqlCommand(
                    "SELECT chat_request.*, users.name + ' ' + users.lname AS fullname, chatroom.name FROM chat_request INNER JOIN users ON chat_request.sender=users.id INNER JOIN chatroom ON chatroom.id_room = chat_request.id_room WHERE reciever=@reciever AND chat_request.status='p'");
            this._cmd.Parameters.Add("reciever", SqlDbType.VarChar).Value = Student.StudentId;
            this._ds = this._sqlins.Loadd(this._cmd, "LoadRequest", "web2");
            // With one or more pending rows the panels are built on the UI thread; with none a
            // single message label is added instead.
            if (this._ds.Tables[0].Rows.Count > 0)
            {
                if (this.pnlMain.InvokeRequired)
                {
                    this.pnlMain.Invoke(new MethodInvoker(this.CreateObject));
                }
                else
                {
                    this.CreateObject();
                }
            }
            else
            {
                // The label is created on the worker thread but added to pnlMain through Invoke.
                var lblMessage = new Label
                {
                    Text = @"  درخواست جدیدی وجود ندارد   ",
                    AutoSize = false,
                    Width = 150,
                    Height = 30,
                    Location = new Point(10, 30)
                };
                this.pnlMain.Invoke(new MethodInvoker(() => this.pnlMain.Controls.Add(lblMessage)));
            }

            // Called with false once the list is built; SetResultRequest calls it with true before
            // reloading.
            this.picLoading.PribemexVisible(false);
        }

        /// <summary>
        /// The create object.
        /// </summary>
        private void CreateObject()
        {
            // Panels stack from y = 16. Tracing the fixed sizes: the body label sits at 9 + 28 + 5
            // = 42, the pictures at 42 + 45 + 5 = 92, each panel is 9 + 28 + (45 + 32) + 20 = 134
            // high, so the second panel starts at 16 + 134 + 10 = 160.
            var height = 16;
            for (var i = 0; i < this._ds.Tables[0].Rows.Count; i++)
            {
                // The panel width follows the form width minus 75, so a 662-pixel form gives
                // 587-pixel panels.
                var pnl = new Panel
                {
                    Location = new Point(27, height),
                    Size = new Size(this.Width - 75, 100),
                    BackColor = Color.FromArgb(254, 226, 235)
                };

                var lblHead = new Label
                {
                    Text =
                        string.Format(
                            @"درخواست شرکت در گروه {0} از طرف {1}",
                            this._ds.Tables[0].Rows[i]["name"],
                            this._ds.Tables[0].Rows[i]["fullname"]),
                    AutoSize = false,
                    Location = new Point(3, 9),
                    Size = new Size(pnl.Width - 8, 28),
                    Font = new Font(PublicOverProject.fonts.Families[0], 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0)
                };

                var lblBody = new Label
                {
                    Text = this._ds.Tables[0].Rows[i]["message"].ToString(),
                    AutoSize = false,
                    Location = new Point(3, lblHead.Top + lblHead.Height + 5),
                    Size = new Size(pnl.Width - 8, 45)
                };

                // The picture carries the request key in AccessibleName (sender) and
                // AccessibleDescription (room), plus the group name in Tag, so the click handler
                // needs no lookup back into the DataSet.
                var picApproved = new PictureBox
                {
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    Location = new Point(54, lblBody.Top + lblBody.Height + 5),
                    Image = Properties.Resources.yes,
                    AccessibleName = this._ds.Tables[0].Rows[i]["sender"].ToString(),
                    AccessibleDescription = this._ds.Tables[0].Rows[i]["id_room"].ToString(),
                    Tag = this._ds.Tables[0].Rows[i]["name"].ToString(),
                    Cursor = Cursors.Hand,
                    Size = new Size(32, 32)
                };

                picApproved.Click += this.picApproved_Click;
                // The decline picture carries the same key but no Tag, since a declined request
                // never needs the group name.
                var picDeny = new PictureBox
                {
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    Location = new Point(11, lblBody.Top + lblBody.Height + 5),
                    Image = Properties.Resources.no,
                    AccessibleName = this._ds.Tables[0].Rows[i]["sender"].ToString(),
                    AccessibleDescription = this._ds.Tables[0].Rows[i]["id_room"].ToString(),
                    Cursor = Cursors.Hand,
                    Size = new Size(32, 32)
                };

                picDeny.Click += this.picDeny_Click;

                // The panel height is recomputed from the children so the next panel's offset in
                // height matches the real layout.
                pnl.Height = lblHead.Top + lblHead.Height + (lblBody.Height + picDeny.Height) + 20;
                height += pnl.Height + 10;
                pnl.Controls.Add(picApproved);
                pnl.Controls.Add(picDeny);
                pnl.Controls.Add(lblHead);
                pnl.Controls.Add(lblBody);
                this.pnlMain.Controls.Add(pnl);
            }
        }

        /// <summary>
        /// The pic deny_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void picDeny_Click(object sender, EventArgs e)
        {
            // The key is copied into fields because SetResultRequest runs on another thread and
            // takes no arguments.
            var pic = (PictureBox)sender;
            this._senderCode = pic.AccessibleName;
            this._idRoom = pic.AccessibleDescription;
            // 'd' marks a declined request; since only 'p' rows are loaded, the row drops out of
            // the list on the next reload.
            this._statusResult = "d";
            this.picLoading.Visible = true;
            this._tRead = new Thread(this.SetResultRequest);
            this._tRead.Start();
        }

        /// <summary>
        /// The set result request.
        /// </summary>
        private void SetResultRequest()
        {
            try
            {
                // The update matches sender, receiver and room together, so only this invitation
                // changes even if the same sender invited the student to several rooms.
                this._cmd = new SqlCommand(
                    "UPDATE chat_request SET status=@statusResult WHERE sender=@sender AND  reciever=@reciever AND id_room=@id_room");
                this._cmd.Parameters.Add("sender", SqlDbType.VarChar).Value = this._senderCode;
                this._cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = this._idRoom;
                this._cmd.Parameters.Add("reciever", SqlDbType.VarChar).Value = Student.StudentId;
                this._cmd.Parameters.Add("statusResult", SqlDbType.VarChar).Value = this._statusResult;
                var result = this._sqlins.Executecommand(this._cmd, "web2");
                // Group creation and the membership insert only happen when the status update
                // returned "True" and the choice was accept; declining only updates the status.
                if (result == "True" && this._statusResult == "a")
                {
                    // ReSharper disable once LocalizableElement
                    this._sqlins.CreateGroup(this._sqlins.RepairString(this._groupName), 'm', this._senderCode, this._idRoom);
                    // The student joins the room with permission 'm', the same permission passed
                    // to CreateGroup.
                    this._cmd = new SqlCommand(
                        "INSERT INTO Chat_student (studentcode, permiss, id_room) VALUES (@studentcode, @permiss, @id_room)");
                    this._cmd.Parameters.Add("studentcode", SqlDbType.VarChar).Value = Student.StudentId;
                    this._cmd.Parameters.Add("permiss", SqlDbType.Char).Value = 'm';
                    this._cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = this._idRoom;
                    // The same command is run against "web2" first and against "local" only if
                    // that succeeded, so a failed remote insert never writes a local row.
                    result = this._sqlins.Executecommand(this._cmd, "web2");
                    if (result == "True")
                        result = this._sqlins.Executecommand(this._cmd, "local");
                }

                // A failed status update or membership insert is shown to the user.
                if (result != "True")
                    this._sqlins.MSG(result, '1');

                this.picLoading.PribemexVisible(true);
                // Reloads at once so the answered invitation disappears.
                this.LoadRequests();
            }
            catch (Exception ex)
            {
                this._sqlins.MSG(ex.Message, '1');
            }

            // Runs after both the success path and the catch, so the loader is hidden even when
            // the update threw.
            if (this.picLoading.InvokeRequired)
            {
                this.picLoading.Invoke(new MethodInvoker(() => this.picLoading.Visible = false));
            }
            else
            {
                this.picLoading.Visible = false;
            }

            // The key fields are cleared before the next click can fill them again.
            this._idRoom = this._senderCode = string.Empty;
            // A further load starts on its own thread.
            this._tRead = new Thread(this.LoadRequests);
            this._tRead.Start();
        }

        /// <summary>
        /// The pic approved_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void picApproved_Click(object sender, EventArgs e)
        {
            var pic = (PictureBox)sender;
            this._senderCode = pic.AccessibleName;
            this._idRoom = pic.AccessibleDescription;
            // Only accepting needs the group name, which CreateGroup receives after RepairString.
            this._groupName = pic.Tag.ToString();
            this.picLoading.Visible = true;
            this._statusResult = "a";
            this._tRead = new Thread(this.SetResultRequest);
            this._tRead.Start();
        }

        /// <summary>
        /// The dispose all.
        /// </summary>
        private void DisposeAll()
        {
            // Can be called from the worker thread, so the clear is marshalled to the UI thread
            // when needed.
            if (this.pnlMain.InvokeRequired)
            {
                this.pnlMain.Invoke(new MethodInvoker(() => this.pnlMain.Controls.Clear()));
                return;
            }

            this.pnlMain.Controls.Clear();
        }

        /// <summary>
        /// The btn close_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The pnl bottom_ mouse down.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
        {
            // The press position is stored in the coordinates of the panel that was pressed, since
            // MouseDown and MouseMove on all four edge panels go to these handlers.
            this.lastPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// The pnl bottom_ mouse move.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void pnlBottom_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving without the left button held, or after releasing it, leaves the form where it
            // is.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // The form moves by the offset from the press point; pressing at (100, 5) and moving
            // to (112, 3) shifts it 12 right and 2 up, and because the panel moves with the form,
            // the same press point stays valid for the next move.
            this.Left += e.X - this.lastPoint.X;
            this.Top += e.Y - this.lastPoint.Y;
        }
    }
}
