/*
 * A full-screen chat form. The right panel lists rooms from the local database, and clicking one
 * renders that room's newest 50 messages as HTML in the embedded browser. Each time the form is
 * activated, worker threads count pending invitations and start a loop. Every six seconds that
 * loop copies new messages of the open room from the "web2" source into local tables and appends
 * them to the page. Sending also runs on its own thread: a 17-character id returned by the web
 * service leads to a local insert and a right-hand bubble. _idRoomActivate is the room on screen
 * and is what the poller reads; _idGroupSelected is the room used by the group check and by
 * deletion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Classes;
using NorteRel.talteTro;


namespace NorteRel.Chat
{
    public class ChatRoom2 : Form
    {
        /// <summary>
        /// Every query and command in this form goes through this helper, as do the image lookups
        /// and message boxes.
        /// </summary>
        readonly PublicClass _sqlins = new PublicClass();
        /// <summary>
        /// _cmd and _ds are overwritten by each method that uses them, including methods running on
        /// worker threads. A value read from _ds is only meaningful right after the Loadd call that
        /// set it.
        /// </summary>
        SqlCommand _cmd;
        DataSet _ds;
        bool _semaphor;
        /// <summary>
        /// Stays set for a whole polling pass, including its six-second sleep. A ReadFromServer
        /// call that finds it set returns at once instead of running a second loop.
        /// </summary>
        bool _semaphorRead;
        string _StudentId;
        /// <summary>
        /// An empty value means no room is open: SendMessage refuses to send and each polling pass
        /// only sleeps.
        /// </summary>
        string _idRoomActivate = string.Empty;
        string persianName;
        int _lastTop = 6;
        /// <summary>
        /// Used only by SaveMessage, which passes it the message fields and a verify code.
        /// </summary>
        readonly MeltanoWebServiceSoap _mkService = new MeltanoWebServiceSoapClient();
        Thread _t1;
        Thread _tServer;
        ThreadStart _ts1;
        /// <summary>
        /// Set by lblTitle_Click before CheckGroup starts. DeleteGroup resets it to "0" after a
        /// successful delete.
        /// </summary>
        string _idGroupSelected = "0";
        /// <summary>
        /// Filled in ChatRoom2_Activated from the first users row. It is sent with each message and
        /// stored as the local ImageName.
        /// </summary>
        string _imageProfileName;

        public ChatRoom2()
        {
            InitializeComponent();
        }

        void ChatRoom2_Load(object sender, EventArgs e)
        {
            // get name for you from local database
            _cmd = new SqlCommand("SELECT name + ' ' + lname FROM users");
            // Only the first row is used as the local user's display name, and an empty users
            // table makes Rows[0] throw.
            _ds = _sqlins.Loadd(_cmd, "LoadName", "local");
            persianName = _ds.Tables[0].Rows[0][0].ToString().RepairStringToDefault();

            SetTooltip(picAddFriend, " دعوت از دوستان ");
            SetTooltip(picCreateGroup, " ساخت گروه ");
            SetTooltip(picSend, " ارسال پیام ");
        }

        private void SetTooltip(PictureBox control, string message)
        {
            // The header and footer are empty, so the tooltip shows only the message body, in the
            // BlueMist colour.
            superTooltip1.SetSuperTooltip(control,
                        new SuperTooltipInfo("",
                                             "",
                                             message, null,
                                             null, eTooltipColor.BlueMist, false, false, new Size(0, 0)));
        }

        /// <summary>
        /// Runs on a worker thread started by ChatRoom2_Activated. It counts this student's
        /// requests with status 'p' and switches the invite icon to match.
        /// </summary>
        void CheckInvitation(object obj)
        {
            try
            {
                // Without a connection, the icon and tooltip keep whatever they showed before.
                if (!_sqlins.CheckInternet())
                    return;

                SqlCommand cmd = new SqlCommand("SELECT reciever FROM chat_request WHERE reciever=@reciever AND status='p'");
                cmd.Parameters.Add("reciever", SqlDbType.VarChar).Value = Student.StudentId;
                // This local _ds hides the field, so the background query does not replace the
                // DataSet the UI thread is using. The icon and tooltip belong to the UI thread, so
                // they are changed through Invoke.
                DataSet _ds = _sqlins.Loadd(cmd, "LoadRequest", new DataSet());
                if (_ds != null)
                    picInvited.Invoke(new MethodInvoker(() =>
                     {
                         try
                         {
                             // For example, three pending rows show the "on" icon and put the
                             // count 3 into the tooltip text; zero rows restore the plain icon.
                             if (_ds.Tables[0].Rows.Count > 0)
                             { 
                                 picInvited.Image = _sqlins.GetImageFromDir("icon", "Chat_Invite_on.png");

                                 SetTooltip(picInvited, 
                                            string.Format(" شما {0} دعوت جدید دارید ", _ds.Tables[0].Rows.Count));
                             }
                             else
                             {
                                 picInvited.Image = _sqlins.GetImageFromDir("icon", "Chat_Invite.png");

                                 SetTooltip(picInvited, " شما دعوت جدیدی ندارید");
                             }


                         }
                         catch (Exception ex)
                         {
                             _sqlins.MSG("CheckInvitation : " + ex.Message);
                         }
                     }));
            }
            catch { }
        }
        /// <summary>
        /// Keeps CheckGroup calls from overlapping when labels are clicked quickly. The flag is
        /// cleared on the no-connection return and again after the try block, so an exception also
        /// releases it.
        /// </summary>
        private bool _semaphorCheckGroup = false;
        /// <summary>
        /// Runs on the thread started by lblTitle_Click. It asks "web2" whether the selected room
        /// still exists, and if not, relabels the room's entry and deletes the group.
        /// </summary>
        private void CheckGroup()
        {
            try
            {
                if (_semaphorCheckGroup)
                    return;
                else
                    _semaphorCheckGroup = true;

                if (!_sqlins.CheckInternet())
                {
                    _semaphorCheckGroup = false;
                    return;
                }
                SqlCommand cmd = new SqlCommand("SELECT * FROM chatroom WHERE id_room=@id_room");
                // Reads _idGroupSelected when the thread runs, which is why lblTitle_Click sets it
                // before starting this thread.
                cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = this._idGroupSelected;

                DataSet _ds = _sqlins.Loadd(cmd, "CheckGroup", "web2");
                // Zero rows means the server no longer has the room.
                if (_ds.Tables[0].Rows.Count <= 0)
                {
                    // The panel, the browser and the message box belong to the UI thread.
                    Invoke(new MethodInvoker(() =>
                    {
                        foreach (Control item in pnlRight.Controls)
                        {
                            if (item is LabelX)
                            {
                                LabelX label = (LabelX)item;
                                // AccessibleName holds the room's id_room, as set in LoadGroups,
                                // which is how the matching label is found.
                                if (label.AccessibleName == _idGroupSelected)
                                {
                                    label.PribemexSetStringText(" گروه حذف شده");
                                    break;
                                }
                            }
                        }
                        // Called inside the Invoke so that DeleteGroup's browser reset and message
                        // box run on the UI thread.
                        DeleteGroup(_idGroupSelected);
                    }));
                }

            }
            catch (Exception ex)
            {
                _sqlins.MSG("CheckGroup : " + ex.Message);
            }
            _semaphorCheckGroup = false;
        }

        /// <summary>
        /// Called on every activation. It rebuilds the room list from the local chatRoom table, one
        /// LabelX per row.
        /// </summary>
        void LoadGroups()
        {
            // Clearing first keeps repeated activations from adding the same rooms twice.
            pnlRight.Controls.Clear();
            _cmd = new SqlCommand("SELECT * FROM chatRoom");
            _ds = _sqlins.Loadd(_cmd, "LoadGroups", "local");

            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
            {
                LabelX lblTitle =
                    new LabelX
                        {
                            Text = _ds.Tables[0].Rows[i]["name"].ToString().RepairStringToDefault(),
                            AccessibleName = _ds.Tables[0].Rows[i]["id_room"].ToString(),
                            AutoSize = false,
                            Font = new Font(PublicOverProject.fonts.Families[0], 11.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
                            Dock = DockStyle.Top,
                            BackColor = Color.White,
                            ForeColor = Color.Black,
                            Size = new Size(pnlRight.Width - 9, 56),
                            Cursor = Cursors.Hand,
                            WordWrap = true,
                            PaddingRight = 10,
                            ContextMenuStrip = this.contextMenuStrip1
                        };

                // AccessibleName carries the room id into the click handler. The shared context
                // menu gives each entry the delete command.
                lblTitle.Click += lblTitle_Click;
                pnlRight.Controls.Add(lblTitle);
            }

        }


        void lblTitle_Click(object sender, EventArgs e)
        {
            LabelX lbl = (LabelX)sender;
            foreach (var item in pnlRight.Controls)
                if (item is LabelX)
                    ((LabelX)item).BackColor = Color.White;

            // ShowMessages sets the active room for display and polling. _idGroupSelected is set
            // next, because the CheckGroup thread started below reads it.
            ShowMessages(lbl.AccessibleName);
            this._idGroupSelected = lbl.AccessibleName;

            lbl.BackColor = Color.FromArgb(192, 192, 192);
            _t1 = new Thread(CheckGroup);
            _t1.Start();
        }

        /// <summary>
        /// Does the same highlight-and-show as lblTitle_Click for Panel entries, but it neither
        /// sets _idGroupSelected nor starts the group check.
        /// </summary>
        void GroupClicked(object sender, EventArgs e)
        {
            Panel pnl = (Panel)sender;
            foreach (var item in pnlRight.Controls)
                if (item is Panel)
                    ((Panel)item).BackColor = Color.White;

            ShowMessages(pnl.AccessibleName);
            pnl.BackColor = Color.FromArgb(192, 192, 192);
        }

        void ShowMessages(string idClicked)
        {
            // Must be set before LoadMessages, which queries by this field; ReadFromServer also
            // picks it up on its next pass.
            _idRoomActivate = idClicked;
            LoadMessages(50);
        }

        /// <summary>
        /// TOP with descending id order takes the messageCount newest messages of the room, shown
        /// oldest first. messageCount is an int, so splicing it into the SQL cannot add other text.
        /// </summary>
        void LoadMessages(int messageCount)
        {
            try
            {
                // Resets _lastTop to its initial value of 6 whenever a room is loaded.
                _lastTop = 6;
                _cmd = new SqlCommand("SELECT TOP " + messageCount.ToString() + " * FROM chat_message WHERE id_room=@id_room ORDER BY id_message DESC");
                _cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = _idRoomActivate;
                _ds = _sqlins.Loadd(_cmd, "LoadMessages", "local");

                string moreDiv = string.Empty;

                // Rows arrive newest first, so walking them backwards renders oldest first. For
                // example, ids 90 down to 41 are drawn starting with 41.
                for (int i = _ds.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = _ds.Tables[0].Rows[i];
                    // Messages whose sender is the current student go on the right; everyone
                    // else's go on the left.
                    string leftOrRight = dr["sender"].ToString() == _StudentId ? "right" : "left";
                    moreDiv += CreateMessage(dr["message"].ToString(), leftOrRight, dr["sender"].ToString(), dr["ImageName"].ToString(), dr["senderName"].ToString(), dr["id_message"].ToString());
                }

                // Assigning DocumentText replaces the whole page, and DocumentCompleted then
                // scrolls to the bottom.
                webBrowser1.DocumentText = moreDiv;

            }
            catch (Exception ex)
            {
                // A failure is reported in the window title and leaves the previous page in place.
                this.Text = @" Load Message : " + ex.Message;
            }
        }

        /// <summary>
        /// Runs once per message. It looks up the sender's picture in the local profilePicture
        /// table, writes it to a file under tempdir and returns two floated divs: the avatar and
        /// the text bubble.
        /// </summary>
        string CreateMessage(string message, string leftOrRight, string username, string picName, string sendername, string idMessage)
        {
            _cmd = new SqlCommand("SELECT * FROM profilePicture WHERE imagename=@imagename");
            _cmd.Parameters.Add("imagename", SqlDbType.NVarChar).Value = picName;
            DataSet _dsThread = _sqlins.Loadd(_cmd, "LoadImage", "local");

            string className = string.Empty;
            // imageself holds Base64 image data. If no row matches picName, the default profile
            // icon is used instead.
            Image ProfileImg = _dsThread.Tables[0].Rows.Count > 0 ? _sqlins.Base64ToImage(_dsThread.Tables[0].Rows[0]["imageself"].ToString())
                                                                    : _sqlins.GetImageFromDir("icon", "Chat_profile_Default.png");
            // The file is named after the sender id, so every message from one sender points at
            // the same file, and the last write is the one shown.
            className = Path.Combine(Application.StartupPath + @"\tempdir", username + ".png");
            ProfileImg.Save(className);

            string div = string.Empty;
            // Names, the path and the message are HTML-encoded before going into the markup, so
            // text from the database is shown as text rather than parsed as tags.
            string encodedSenderName = WebUtility.HtmlEncode(sendername);
            string encodedPersianName = WebUtility.HtmlEncode(persianName);
            string encodedImagePath = WebUtility.HtmlEncode(className);
            // The sender name goes in small italics above the message text inside the same bubble.
            message = "<div style='font-size:8pt'> <i>" + encodedSenderName + "</i></div><br />" + WebUtility.HtmlEncode(message.RepairStringToDefault());

            // Right-hand bubbles carry the user's own name as the title on a pink background;
            // left-hand ones carry the sender's name on a teal background.
            if (leftOrRight == "right")
            {
                div = "<div><img title='" + encodedPersianName + "' tooltip='" + encodedPersianName + "' src=\"" + encodedImagePath + " \" width='50' heigth='50'" +
                                                                   "style=' float:" + leftOrRight + "' /></div>";

                div += "<div  title='" + encodedPersianName + "' tooltip='" + encodedPersianName + "' style='  padding: 10px; background: #fddce7; max-width: 300px; font-family:B Yekan_Arabic; " +
                       "font-size:10pt ; direction:rtl; float:" + leftOrRight + "; margin-bottom:5px'>" + message + "</div><br/><br/><br/><br/><br/>";
            }
            else
            {
                div = "<div><img  title='" + encodedSenderName + "' tooltip='" + encodedSenderName + "' src=\"" + encodedImagePath + " \" width='50' heigth='50'" +
                                                                   " style='float:" + leftOrRight + "' /></div>";

                div += "<div  title='" + encodedSenderName + "' tooltip='" + encodedSenderName + "' style='  padding: 10px; background: #ccfdf1; max-width: 300px; font-family:B Yekan_Arabic; " +
                        "font-size:10pt ; direction:rtl; float:" + leftOrRight + "; margin-bottom:5px'>" + message + "</div><br/><br/><br/><br/><br/>";
            }

            // The trailing line breaks push the next floated pair below this one.
            return div;

        }

        /// <summary>
        /// Runs on the thread started at activation. Each pass syncs up to ten new messages of the
        /// current room from "web2" into local storage, then sleeps six seconds.
        /// </summary>
        void ReadFromServer()
        {

            // The loop ends only through the flag check at its top.
            while (true)
            {
                if (_semaphorRead)
                    return;
                _semaphorRead = true;
                // The room is read once a pass, so a room opened meanwhile does not get this
                // pass's messages or sync point.
                string idRoom = _idRoomActivate;
                try
                {
                    if (idRoom.Length > 0)
                    {
                        SqlCommand cmd = new SqlCommand("SELECT lastidsync FROM chat_lastmessage WHERE id_room=@id_room");
                        cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = idRoom;
                        DataSet _dsThread = _sqlins.Loadd(cmd, "LoadLastid", "local");
                        #region get last id from database
                        // "0" means no message has been synced yet, so the first pass asks for
                        // everything above id 0.
                        string idstart = "0";
                        // The first poll of a room creates its sync row, so the UPDATE below has a
                        // row to change.
                        if (_dsThread.Tables[0].Rows.Count <= 0)
                        {
                            cmd = new SqlCommand("INSERT INTO chat_lastmessage (id_room, lastidsync) VALUES (@id_room, @lastidsync)");
                            cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = idRoom;
                            cmd.Parameters.Add("lastidsync", SqlDbType.VarChar).Value = idstart;
                            _sqlins.Executecommand(cmd, "local");
                        }
                        else
                            idstart = _dsThread.Tables[0].Rows[0][0].ToString();
                        #endregion

                        #region read from Server
                        // Takes at most ten newer messages, oldest first, and leaves out the
                        // user's own messages, which SaveMessage already stored. For example, with
                        // lastidsync 100 and others' messages 101 to 125 on the server, this pass
                        // takes 101 to 110 and the next takes 111 to 120. The join supplies each
                        // sender's picturename.
                        cmd = new SqlCommand("SELECT TOP 10 chat_message.*, picturename FROM chat_message INNER JOIN users ON chat_message.sender = users.id WHERE id_room=@id_room AND id_message >@id_message AND sender <>@sender ORDER BY id_message ");
                        cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = idRoom;
                        cmd.Parameters.Add("id_message", SqlDbType.VarChar).Value = idstart;
                        cmd.Parameters.Add("sender", SqlDbType.VarChar).Value = _StudentId;
                        _dsThread = _sqlins.Loadd(cmd, "LoadMessages", "web2");

                        if (_dsThread.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < _dsThread.Tables[0].Rows.Count; i++)
                            {
                                cmd = new SqlCommand("INSERT INTO chat_message (id_room, sender, datee, timee, message, id_message, imageName, senderName) VALUES (@id_room, @sender, @datee, @timee, @message, @id_message, @imageName, @senderName)");
                                cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = idRoom;
                                cmd.Parameters.Add("sender", SqlDbType.VarChar).Value = _dsThread.Tables[0].Rows[i]["sender"];
                                cmd.Parameters.Add("datee", SqlDbType.Char).Value = _dsThread.Tables[0].Rows[i]["datee"];
                                cmd.Parameters.Add("timee", SqlDbType.Char).Value = _dsThread.Tables[0].Rows[i]["timee"];
                                cmd.Parameters.Add("message", SqlDbType.NVarChar).Value = _dsThread.Tables[0].Rows[i]["message"];
                                cmd.Parameters.Add("id_message", SqlDbType.NVarChar).Value = _dsThread.Tables[0].Rows[i]["id_message"];
                                cmd.Parameters.Add("imageName", SqlDbType.NVarChar).Value = _dsThread.Tables[0].Rows[i]["picturename"];
                                cmd.Parameters.Add("senderName", SqlDbType.NVarChar).Value = _dsThread.Tables[0].Rows[i]["senderName"];
                                // Stored locally so that LoadMessages shows it the next time the
                                // room is opened.
                                _sqlins.Executecommand(cmd, "local");

                                // Invoke waits for the UI thread, so the row index i used inside
                                // the lambda is still the current row. If the user has switched
                                // rooms, drawing is skipped but the row stays stored.
                                webBrowser1.Invoke(new MethodInvoker(()=>
                                {
                                    if (idRoom != _idRoomActivate)
                                        return;
                                    DataRow dr = _dsThread.Tables[0].Rows[i];
                                    webBrowser1.DocumentText += CreateMessage(dr["message"].ToString(), "left", dr["sender"].ToString(), dr["picturename"].ToString(), dr["senderName"].ToString(), dr["id_message"].ToString());
                                }));
                                // Because rows are ordered ascending, idstart ends at the highest
                                // id of the batch.
                                idstart = _dsThread.Tables[0].Rows[i]["id_message"].ToString();
                            }
                            // The sync point is written once per batch, after every row of the
                            // batch has been stored.
                            cmd = new SqlCommand("UPDATE chat_lastmessage SET lastidsync=@lastidsync WHERE id_room=@id_room");
                            cmd.Parameters.Add("lastidsync", SqlDbType.VarChar).Value = idstart;
                            cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = idRoom;
                            _sqlins.Executecommand(cmd, "local");

                        }

                        #endregion
                    }

                }
                catch (Exception) { }

                // The flag stays set during the sleep and is cleared only afterwards.
                Thread.Sleep(6000);
                _semaphorRead = false;
            }

        }

        /// <summary>
        /// Runs on the thread started by SendMessage, which disabled the input box and send button.
        /// Every path below enables them again.
        /// </summary>
        void SaveMessage()
        {
            if (!_sqlins.CheckInternet())
            {
                this.PribemexSetStringText("Cannot access to the network");
                picSend.PribemexEnable(true);
                txtMessage.PribemexEnable(true);
                return;
            }
            // Packed in this order: room, sender, cleaned text, display name, picture name.
            string[] dataToServer = new string[5];
            dataToServer[0] = _idRoomActivate;
            dataToServer[1] = _StudentId;
            dataToServer[2] = _sqlins.RepairString(txtMessage.PribemexGetStringText());
            dataToServer[3] = persianName;
            dataToServer[4] = _imageProfileName;
            string res;
            try
            {
                res = _mkService.SaveMessage(dataToServer, _sqlins.GetNewVerifyCode());
            }
            catch (Exception ex)
            {
                // A failed call's exception text becomes the result, so it falls into the error
                // branch below.
                res = ex.Message;
            }

            // A 17-character result starting with "1" (a Persian year) is taken as the new message id. Any other
            // result, or the failed call's message, is shown in the title as error text.
            if (res.Length == 17 && res.StartsWith("1"))
            {
                // For example, the result 12345678901234567 gives datee 12345678, which becomes
                // 1234/5678 and then 1234/56/78, and timee 9012, which becomes 90:12. The full 17
                // characters are stored as id_message.
                string datee = res.Substring(0, 8);
                string timee = res.Substring(8, 4);
                datee = datee.Insert(4, "/");
                datee = datee.Insert(7, "/");
                timee = timee.Insert(2, ":");

                //Save to Localdb
                _cmd = new SqlCommand("INSERT INTO chat_message (id_room, sender, datee, timee, message, id_message, ImageName, senderName) VALUES (@id_room, @sender, @datee, @timee, @message, @id_message, @ImageName, @senderName)");
                _cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = dataToServer[0];
                _cmd.Parameters.Add("sender", SqlDbType.VarChar).Value = dataToServer[1];
                _cmd.Parameters.Add("datee", SqlDbType.Char).Value = datee;
                _cmd.Parameters.Add("timee", SqlDbType.Char).Value = timee;
                _cmd.Parameters.Add("message", SqlDbType.NVarChar).Value = dataToServer[2];
                _cmd.Parameters.Add("id_message", SqlDbType.NVarChar).Value = res;
                _cmd.Parameters.Add("ImageName", SqlDbType.VarChar).Value = _imageProfileName;
                _cmd.Parameters.Add("senderName", SqlDbType.NVarChar).Value = dataToServer[3];
                res = _sqlins.Executecommand(_cmd, "local");
                // The bubble is drawn only when the local insert reports "True"; otherwise nothing
                // is appended.
                if (res == "True")
                {
                    // This method normally runs on a worker thread, so the append is marshalled.
                    // The else branch covers a call made on the UI thread.
                    if (webBrowser1.InvokeRequired)
                    {
                        webBrowser1.Invoke(new MethodInvoker(() =>
                            {
                                webBrowser1.DocumentText += CreateMessage(dataToServer[2], "right", _StudentId, _imageProfileName, this.persianName, res);
                                // Scrolls to the newest message after the append.
                                if (webBrowser1.Document != null && webBrowser1.Document.Body != null)
                                    webBrowser1.Document.Body.ScrollTop = webBrowser1.Document.Body.ScrollRectangle.Height;
                            }));
                    }
                    else
                    {
                        webBrowser1.DocumentText += CreateMessage(dataToServer[2], "right", _StudentId, _imageProfileName, this.persianName, res);
                        if (webBrowser1.Document != null && webBrowser1.Document.Body != null)
                            webBrowser1.Document.Body.ScrollTop = webBrowser1.Document.Body.ScrollRectangle.Height;
                    }
                }
            }
            else
            {
                this.PribemexSetStringText(res);
            }


            // Reached after both outcomes of the service call, so the box is cleared and input is
            // enabled again.
            txtMessage.PribemexSetStringText(string.Empty);
            picSend.PribemexEnable(true);
            txtMessage.PribemexEnable(true);
            if (txtMessage.InvokeRequired)
                txtMessage.Invoke(new MethodInvoker(() => { txtMessage.Focus(); }));
            else
                txtMessage.Focus();
        }

        /// <summary>
        /// Every DocumentText assignment reloads the page, and this handler keeps the view at the
        /// newest message.
        /// </summary>
        void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser1.Document != null && webBrowser1.Document.Body != null)
                webBrowser1.Document.Body.ScrollTop = webBrowser1.Document.Body.ScrollRectangle.Height;
        }

        void pictureBox1_Click(object sender, EventArgs e)
        {
            SendMessage();
        }

        /// <summary>
        /// Ignores an empty box and requires an open room. It disables the input until SaveMessage
        /// finishes, so a second send cannot start meanwhile.
        /// </summary>
        void SendMessage()
        {
            if (this.txtMessage.Text.Length > 0)
            {
                if (_idRoomActivate != "")
                {
                    txtMessage.Enabled = picSend.Enabled = false;
                    _ts1 = SaveMessage;
                    _t1 = new Thread(_ts1);
                    _t1.Start();
                }
                else
                {
                    _sqlins.MSG(" اول گروه مورد نظر را انتخاب کنید");
                }

            }
        }

        void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void picAddFriend_Click(object sender, EventArgs e)
        {
            // Passes the open room's id, which is empty when no room is open.
            SendRequest frm = new SendRequest(this._idRoomActivate);
            frm.ShowDialog();
        }

        void btnInvited_Click(object sender, EventArgs e)
        {
            AcceptGroup frm = new AcceptGroup();
            frm.ShowDialog();
        }

        void btnCreateGroup_Click(object sender, EventArgs e)
        {
            CreateGroup frm = new CreateGroup();
            frm.ShowDialog();
        }
        /// <summary>
        /// KeyDown sends on Enter and sets this flag, so the KeyPress that follows is marked
        /// handled and no newline reaches the multiline box.
        /// </summary>
        private bool _keyIsEnter = false;
        void txtMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendMessage();
                _keyIsEnter = true;
            }
            else
            {
                _keyIsEnter = false;
            }
        }
        void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_keyIsEnter)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs on every activation, not only on the first show. Each time it reloads the groups
        /// and starts the invitation check and a ReadFromServer thread; that thread returns at once
        /// if another loop holds _semaphorRead.
        /// </summary>
        void ChatRoom2_Activated(object sender, EventArgs e)
        {
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            webBrowser1.AllowWebBrowserDrop = true;
            Point point = _sqlins.GetCenterScreen();
            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);
            // Places the container relative to the centre point returned by GetCenterScreen.
            pnlContainer.Location = new Point(point.X - 512, point.Y - 378);

            LoadGroups();

            // Set before the polling thread starts, since ReadFromServer and LoadMessages compare
            // senders against it.
            _StudentId = Student.StudentId;
            _cmd = new SqlCommand("SELECT picturename FROM users ");
            _ds = _sqlins.Loadd(_cmd, "LoadPic", "local");
            _imageProfileName = _ds.Tables[0].Rows[0][0].ToString();

            Thread t1 = new Thread(CheckInvitation);
            t1.Start();

            _tServer = new Thread(ReadFromServer);
            _tServer.Start();
        }

        void mnuDeleteGroup_Click(object sender, EventArgs e)
        {
            // Deletes _idGroupSelected, the room last chosen by a left click on a label, or "0" if
            // none was chosen.
            if (_sqlins.MSG(" آیا از حذف گروه مطمئن هستید؟", 2) == DialogResult.Yes)
            {
                DeleteGroup(_idGroupSelected);
            }
        }

        /// <summary>
        /// The delete runs on "web2" first. Only when that returns "True" is the same command run
        /// on the local database and the view cleared.
        /// </summary>
        void DeleteGroup(string idGroupForDelete)
        {
            _cmd = new SqlCommand("DELETE chatroom WHERE id_room=@id_room");
            _cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = idGroupForDelete;
            if (_sqlins.Executecommand(_cmd, "web2") == "True")
            {
                _sqlins.Executecommand(_cmd, "local");
                webBrowser1.DocumentText = string.Empty;
                _idGroupSelected = "0";
                _idRoomActivate = string.Empty;
            }
            _sqlins.MSG(" گروه حذف شد");
        }

        private IContainer components = null;
        private Panel pnlContainer;
        private PictureBox picSend;
        private WebBrowser webBrowser1;
        private TextBox txtMessage;
        /// <summary>
        /// Holds one LabelX per room. LoadGroups fills it and CheckGroup searches it.
        /// </summary>
        private Panel pnlRight;
        private PictureBox picAddFriend;
        private PictureBox picCreateGroup;
        /// <summary>
        /// CheckInvitation swaps this icon and its tooltip from a worker thread through Invoke.
        /// </summary>
        private PictureBox picInvited;
        private PictureBox picClose;
        private SuperTooltip superTooltip1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuDeleteGroup;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and sizes the controls, loads their images from resources and
        /// attaches the control and form event handlers, including Load and Activated.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChatRoom2));
            this.pnlContainer = new Panel();
            this.picCreateGroup = new PictureBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.mnuDeleteGroup = new ToolStripMenuItem();
            this.picInvited = new PictureBox();
            this.picAddFriend = new PictureBox();
            this.picSend = new PictureBox();
            this.webBrowser1 = new WebBrowser();
            this.txtMessage = new TextBox();
            this.pnlRight = new Panel();
            this.picClose = new PictureBox();
            this.superTooltip1 = new SuperTooltip();
            this.pnlContainer.SuspendLayout();
            ((ISupportInitialize)(this.picCreateGroup)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.picInvited)).BeginInit();
            ((ISupportInitialize)(this.picAddFriend)).BeginInit();
            ((ISupportInitialize)(this.picSend)).BeginInit();
            ((ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackgroundImage = ((Image)(resources.GetObject("pnlContainer.BackgroundImage")));
            this.pnlContainer.BackgroundImageLayout = ImageLayout.Center;
            this.pnlContainer.Controls.Add(this.picCreateGroup);
            this.pnlContainer.Controls.Add(this.picInvited);
            this.pnlContainer.Controls.Add(this.picAddFriend);
            this.pnlContainer.Controls.Add(this.picSend);
            this.pnlContainer.Controls.Add(this.webBrowser1);
            this.pnlContainer.Controls.Add(this.txtMessage);
            this.pnlContainer.Controls.Add(this.pnlRight);
            this.pnlContainer.Location = new Point(12, 8);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new Size(998, 712);
            this.pnlContainer.TabIndex = 0;
            // 
            // picCreateGroup
            // 
            this.picCreateGroup.BackColor = Color.Transparent;
            this.picCreateGroup.ContextMenuStrip = this.contextMenuStrip1;
            this.picCreateGroup.Cursor = Cursors.Hand;
            this.picCreateGroup.Image = ((Image)(resources.GetObject("picCreateGroup.Image")));
            this.picCreateGroup.Location = new Point(853, 43);
            this.picCreateGroup.Name = "picCreateGroup";
            this.picCreateGroup.Size = new Size(42, 42);
            this.picCreateGroup.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCreateGroup.TabIndex = 2;
            this.picCreateGroup.TabStop = false;
            this.picCreateGroup.Click += new EventHandler(this.btnCreateGroup_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.mnuDeleteGroup});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(125, 26);
            // 
            // mnuDeleteGroup
            // 
            this.mnuDeleteGroup.Name = "mnuDeleteGroup";
            this.mnuDeleteGroup.Size = new Size(124, 22);
            this.mnuDeleteGroup.Text = "حذف گروه";
            this.mnuDeleteGroup.Click += new EventHandler(this.mnuDeleteGroup_Click);
            // 
            // picInvited
            // 
            this.picInvited.BackColor = Color.Transparent;
            this.picInvited.Cursor = Cursors.Hand;
            this.picInvited.Image = ((Image)(resources.GetObject("picInvited.Image")));
            this.picInvited.Location = new Point(802, 43);
            this.picInvited.Name = "picInvited";
            this.picInvited.Size = new Size(42, 42);
            this.picInvited.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picInvited.TabIndex = 2;
            this.picInvited.TabStop = false;
            this.picInvited.Click += new EventHandler(this.btnInvited_Click);
            // 
            // picAddFriend
            // 
            this.picAddFriend.BackColor = Color.Transparent;
            this.picAddFriend.Cursor = Cursors.Hand;
            this.picAddFriend.Image = ((Image)(resources.GetObject("picAddFriend.Image")));
            this.picAddFriend.Location = new Point(751, 43);
            this.picAddFriend.Name = "picAddFriend";
            this.picAddFriend.Size = new Size(42, 42);
            this.picAddFriend.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAddFriend.TabIndex = 2;
            this.picAddFriend.TabStop = false;
            this.picAddFriend.Click += new EventHandler(this.picAddFriend_Click);
            // 
            // picSend
            // 
            this.picSend.BackColor = Color.Transparent;
            this.picSend.Cursor = Cursors.Hand;
            this.picSend.Image = ((Image)(resources.GetObject("picSend.Image")));
            this.picSend.Location = new Point(633, 640);
            this.picSend.Name = "picSend";
            this.picSend.Size = new Size(53, 53);
            this.picSend.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSend.TabIndex = 2;
            this.picSend.TabStop = false;
            this.picSend.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new Point(73, 73);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(605, 518);
            this.webBrowser1.TabIndex = 10;
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new Point(68, 640);
            this.txtMessage.MaxLength = 200;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new Size(563, 53);
            this.txtMessage.TabIndex = 1;
            this.txtMessage.KeyDown += new KeyEventHandler(this.txtMessage_KeyDown);
            this.txtMessage.KeyPress += new KeyPressEventHandler(this.txtMessage_KeyPress);
            // 
            // pnlRight
            // 
            this.pnlRight.AutoScroll = true;
            this.pnlRight.BackColor = Color.FromArgb(215, 215, 215);
            this.pnlRight.Location = new Point(698, 90);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(245, 597);
            this.pnlRight.TabIndex = 8;
            // 
            // picClose
            // 
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Cursor = Cursors.Hand;
            this.picClose.Image = global::NorteRel.Properties.Resources.exit_01;
            this.picClose.Location = new Point(1257, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(31, 31);
            this.picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 18;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultFont = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            // 
            // ChatRoom2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(51, 153, 153);
            this.ClientSize = new Size(1051, 843);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.pnlContainer);
            this.Font = new Font(PublicOverProject.fonts.Families[0], 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "ChatRoom2";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ChatRoom2";
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(this.ChatRoom2_Activated);
            this.Load += new EventHandler(this.ChatRoom2_Load);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            ((ISupportInitialize)(this.picCreateGroup)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.picInvited)).EndInit();
            ((ISupportInitialize)(this.picAddFriend)).EndInit();
            ((ISupportInitialize)(this.picSend)).EndInit();
            ((ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
