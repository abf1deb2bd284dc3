/*
 * Drives the chat room window, group creation, invitations and the puzzle forms through their own
 * controls and private handlers, then checks the rows they leave in the "local" and "web2"
 * sources. Each fact hands one static job, by name, to Isolated.Run with a fresh install folder. A
 * job installs, seeds users and rooms through Machine, queues message-box answers with Dialogs,
 * opens a form and runs a Script whose steps wait for a condition before acting. Room seeds the
 * room most jobs open, and RoomLabel pauses once, through the static settled flag, before the
 * first room label is used.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Chat;
using NorteRel.Classes;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>The chat rooms and the puzzles. Mono's WebBrowser has no HTML engine on this machine, so what a
    /// room shows is read where the code leaves it: the messages it stores and the sender
    /// pictures it writes for the page.</summary>
    public class ChatTests
    {
        /// <summary>
        /// The job's method name comes from nameof, so it stays in step with the method, and each
        /// job gets a new folder named install; every fact below is only this call.
        /// </summary>
        static void Run(string job) => Isolated.Run<ChatTests>(job, Isolated.NewFolder("install"));

        /// <summary>
        /// Each fact holds no assertions of its own; they all sit in the job it names.
        /// </summary>
        [Fact]
        public void The_chat_room_lists_the_rooms_and_opens_one() => Run(nameof(OpenRoomJob));

        [Fact]
        public void A_sent_message_is_stored_and_another_clients_message_arrives() => Run(nameof(SendAndReceiveJob));

        [Fact]
        public void A_group_is_created_refused_without_a_name_and_deleted() => Run(nameof(CreateAndDeleteGroupJob));

        [Fact]
        public void From_the_program_a_group_made_or_deleted_shows_at_once_and_messages_follow_each_other() =>
            Run(nameof(GroupsFromTheProgramJob));

        [Fact]
        public void A_friend_invited_to_a_room_accepts_and_another_invitation_is_declined() => Run(nameof(InviteJob));

        [Fact]
        public void A_puzzle_is_shown_with_its_picture_answered_once_and_its_answer_and_winners_follow() => Run(nameof(PuzzleJob));

        /// <summary>A room of the user with two messages, locally and on the server.</summary>
        static string Room(string me)
        {
            // One id serves both sources, so the local and server rows of the room match and later
            // queries by id_room find the same room on either side.
            string room = new Sqlcls().Getnewid();
            foreach (var source in new[] { "local", "web2" })
            {
                // The room insert must report True in each source; the membership row with
                // permission c that follows is written the same way but not checked.
                Assert.Equal("True", Machine.Execute("INSERT INTO chatroom (id_room, creator, name, typee) VALUES (@room, @me, N'گروه ریاضی', 'g')", source, ("room", room), ("me", me)));
                Machine.Execute("INSERT INTO Chat_student (studentcode, permiss, id_room) VALUES (@me, 'c', @room)", source, ("room", room), ("me", me));
            }
            // These two messages exist only locally, and their fixed ids have the same length as
            // those OpenRoomJob adds but sort below them: "14030101100000002" is lower than
            // "14030101100000110", the id for i = 0 there.
            Machine.Execute("INSERT INTO chat_message (id_message, id_room, sender, message, senderName) VALUES ('14030101100000001', @room, @me, N'سلام به همه', N'سارا')", "local", ("room", room), ("me", me));
            Machine.Execute("INSERT INTO chat_message (id_message, id_room, sender, message, senderName) VALUES ('14030101100000002', @room, 'friend', N'درس فردا', N'علی')", "local", ("room", room));
            return room;
        }

        /// <summary>
        /// The Dialogs queue is made before the window, so any message box the window raises from
        /// the start already finds its answers, taken in the order given and OK once they run out.
        /// </summary>
        static ChatRoom2 OpenChat(string me, out string room, params DialogResult[] answers)
        {
            // The current student is set before the room is seeded and the window is made, so the
            // seeded room's creator and member is the user the window opens for.
            Student.StudentId = me;
            room = Room(me);
            // The instance is not kept; its started timer does the answering.
            new Dialogs(answers);
            var chat = new ChatRoom2();
            chat.Show();
            return chat;
        }

        /// <summary>The first room, once the window's start-up threads (invitations, the server
        /// poll), which share its connections, have had their first turn.</summary>
        static LabelX RoomLabel(ChatRoom2 chat)
        {
            // The first LabelX in pnlRight is the first room; it stays null until rooms are
            // listed, which is what the Script conditions wait on.
            var label = Field<Panel>(chat, "pnlRight").Controls.OfType<LabelX>().FirstOrDefault();
            // The 2-second sleep happens only on the first call that finds a label, so later
            // calls, in both conditions and actions, return at once.
            if (label != null && !settled)
            {
                System.Threading.Thread.Sleep(2000);
                settled = true;
            }
            return label;
        }

        /// <summary>
        /// Static, so one pause serves every RoomLabel call made by the job.
        /// </summary>
        static bool settled;

        public static void OpenRoomJob()
        {
            Machine.Install();
            // The id AddUser returns becomes both the current student and the creator and member
            // of the seeded room.
            var chat = OpenChat(Machine.AddUser(), out var room);
            // Fifty newer messages, the newest of another sender: the room shows its newest fifty.
            for (int i = 0; i < 50; i++)
                Machine.Execute("INSERT INTO chat_message (id_message, id_room, sender, message, senderName) VALUES (@id, @room, @sender, N'پیام', N'علی')", "local",
                    ("id", "140301011000001" + (i + 10)), ("room", room), ("sender", i == 49 ? "late" : "friend"));
            // The step waits for the room list, then checks the seeded room's name, opens the room
            // through its label's Click and expects _idRoomActivate to hold the seeded id.
            new Script()
                .Then("the rooms", () => RoomLabel(chat) != null, () =>
                {
                    Assert.Equal("گروه ریاضی", RoomLabel(chat).Text);
                    Click(RoomLabel(chat));
                    Assert.Equal(room, Field<string>(chat, "_idRoomActivate"));
                    // Only i = 49 has sender late, and its id ends in 59, the highest in the room;
                    // late.png in tempdir shows that this newest message's sender got its picture
                    // written.
                    Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "tempdir", "late.png")));
                })
                .Start().Wait();
        }

        public static void SendAndReceiveJob()
        {
            Machine.Install();
            // Both users exist on the server, and the sender is also added locally under the same
            // id, so one id is valid in both sources.
            var me = Machine.AddServerUser("سارا");
            Machine.AddUser(id: me);
            var friend = Machine.AddServerUser("علی");
            var chat = OpenChat(me, out var room);
            // A placeholder that the step after the reply appears resets to the moment of arrival.
            var arrived = DateTime.Now;
            // The default proxy is kept so it can be restored after the offline attempt.
            var proxy = System.Net.WebRequest.DefaultWebProxy;
            new Script()
                .Then("the rooms", () => RoomLabel(chat) != null, () =>
                {
                    Click(RoomLabel(chat));
                    Field<TextBox>(chat, "txtMessage").Text = "پیام تازه";
                    // Without the network the message stays in its box and the input comes back.
                    System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:1");
                    Click(Field<PictureBox>(chat, "picSend"));
                })
                .Then("the input back", () => chat.Text == "Cannot access to the network" && Field<TextBox>(chat, "txtMessage").Enabled, () =>
                {
                    // With the proxy restored, the second click sends the same text still in the
                    // box.
                    System.Net.WebRequest.DefaultWebProxy = proxy;
                    Click(Field<PictureBox>(chat, "picSend"));
                })
                .Then("the message stored", () => Machine.Query("SELECT * FROM chat_message WHERE message=@m", "local", ("m", new Sqlcls().RepairString("پیام تازه"))).Rows.Count == 1, () =>
                {
                    var sent = Machine.Query("SELECT * FROM chat_message WHERE message=@m", "local", ("m", new Sqlcls().RepairString("پیام تازه"))).Rows[0];
                    // The server row must share the local row's id_message, room and sender.
                    Assert.Equal(1, Machine.Query("SELECT * FROM chat_message WHERE id_message=@id AND id_room=@room AND sender=@me", "web2",
                        ("id", sent["id_message"]), ("room", room), ("me", me)).Rows.Count);
                    // The friend's reply is written only on the server, so it can appear in the
                    // local table only through the window's poll.
                    Machine.Execute("INSERT INTO chat_message (id_message, id_room, sender, message, senderName, datee, timee) VALUES (@id, @room, @friend, @message, N'علی', '1403/01/01', '10:00')", "web2", ("message", new Sqlcls().RepairString("پاسخ دوست")),
                        ("id", new Sqlcls().Getnewid()), ("room", room), ("friend", friend));
                })
                .Then("the other client's message", () => Machine.Query("SELECT * FROM chat_message WHERE message=@m", "local", ("m", new Sqlcls().RepairString("پاسخ دوست"))).Rows.Count == 1, () =>
                    arrived = DateTime.Now)
                // The poll runs every 6 s: the next one keeps the message once.
                .Then("the next poll", () => DateTime.Now > arrived.AddSeconds(8), () =>
                {
                    // Eight seconds after arrival, past one 6-second poll, the reply still has
                    // exactly one local row and keeps its senderName, so the poll did not store it
                    // twice.
                    var received = Machine.Query("SELECT * FROM chat_message WHERE message=@m", "local", ("m", new Sqlcls().RepairString("پاسخ دوست")));
                    Assert.Equal(1, received.Rows.Count);
                    Assert.Equal("علی", received.Rows[0]["senderName"]);
                })
                .Start().Wait();
        }

        public static void CreateAndDeleteGroupJob()
        {
            Machine.Install();
            var me = Machine.AddServerUser("سارا");
            Machine.AddUser(id: me);
            // Two answers are queued, OK first and then Yes; any box beyond them is closed with
            // OK.
            var chat = OpenChat(me, out var room, DialogResult.OK, DialogResult.Yes);
            new Script()
                .Then("the rooms", () => RoomLabel(chat) != null, () => Click(Field<PictureBox>(chat, "picCreateGroup")))
                .Then("the group form", () => Script.Open<CreateGroup>() != null, () =>
                {
                    var form = Script.Open<CreateGroup>();
                    Click(Field<Button>(form, "btnCreate"));
                    // Click returns only after the modal box has been closed by the Dialogs timer,
                    // so its text is already the last recorded entry.
                    Assert.Equal("لطفاً نام گروه را وارد نمایید", Dialogs.All.Last());
                    Field<TextBox>(form, "txtName").Text = "گروه علوم";
                    Click(Field<Button>(form, "btnCreate"));
                })
                .Then("the group made", () => Script.Open<CreateGroup>() == null, () =>
                {
                    var name = new Sqlcls().RepairString("گروه علوم");
                    Assert.Equal(1, Machine.Query("SELECT * FROM chatroom WHERE name=@n AND creator=@me", "local", ("n", name), ("me", me)).Rows.Count);
                    Assert.Equal(1, Machine.Query("SELECT * FROM chatroom WHERE name=@n AND creator=@me", "web2", ("n", name), ("me", me)).Rows.Count);
                    // The first label is opened and deleted through mnuDeleteGroup_Click called
                    // directly; the checks that follow prove it was the seeded room, gone from
                    // both sources.
                    Click(RoomLabel(chat));
                    Handle(chat, "mnuDeleteGroup_Click", null, EventArgs.Empty);
                    Assert.Equal(0, Machine.Query("SELECT * FROM chatroom WHERE id_room=@room", "local", ("room", room)).Rows.Count);
                    Assert.Equal(0, Machine.Query("SELECT * FROM chatroom WHERE id_room=@room", "web2", ("room", room)).Rows.Count);
                })
                .Start().Wait();
        }

        /// <summary>The room list follows a group made or deleted as soon as its dialog closes (the
        /// window's Activated), and the input comes back after each message.</summary>
        public static void GroupsFromTheProgramJob()
        {
            Machine.Install();
            Machine.Activate();
            var me = Machine.AddServerUser("سارا");
            Machine.AddUser(id: me);
            // One Yes is queued for the first box; any later box gets OK.
            new Dialogs(DialogResult.Yes);
            // Assigned inside a condition once the main menu has opened the room window.
            ChatRoom2 chat = null;
            // Finds the new group's label by its text; null before it is listed and after it is
            // deleted.
            LabelX Group() => Field<Panel>(chat, "pnlRight").Controls.OfType<LabelX>().FirstOrDefault(l => l.Text == "گروه علوم");
            // Counts this user's local messages, the measure of progress through the send loop.
            int Sent() => Machine.Query("SELECT * FROM chat_message WHERE sender=@me", "local", ("me", me)).Rows.Count;
            var script = new Script()
                .Then("the main menu", () => Script.Open<Main>() is Main main && Machine.Idle(main), () => Click(Field<Button>(Script.Open<Main>(), "emkanatChatroom")))
                .Then("the chat room", () => (chat = Script.Open<ChatRoom2>()) != null, () => Click(Field<PictureBox>(chat, "picCreateGroup")))
                .Then("the group form", () => Script.Open<CreateGroup>() != null, () =>
                {
                    Field<TextBox>(Script.Open<CreateGroup>(), "txtName").Text = "گروه علوم";
                    Click(Field<Button>(Script.Open<CreateGroup>(), "btnCreate"));
                })
                .Then("the group listed", () => Group() != null, () => Click(Group()));
            // Each step waits for the previous message to be stored and the box to be enabled
            // again before sending; sent is copied per iteration so each lambda keeps its own
            // count, e.g. i = 2 gives sent = 1: wait for one stored message, then send the text
            // ending in 1.
            for (int i = 1; i <= 3; i++)
            {
                int sent = i - 1;
                script.Then("message " + i, () => Sent() == sent && Field<TextBox>(chat, "txtMessage").Enabled, () =>
                {
                    Field<TextBox>(chat, "txtMessage").Text = "پیام " + sent;
                    Click(Field<PictureBox>(chat, "picSend"));
                });
            }
            // Deletion runs through its handler only once all three messages are stored.
            script.Then("three messages", () => Sent() == 3, () => Handle(chat, "mnuDeleteGroup_Click", null, EventArgs.Empty))
                // The program would end here by the user closing its windows; the job ends it.
                .Then("the group gone", () => Group() == null, () => Environment.Exit(0))
                .Start();
            // This job does not wait on the script; Machine.Start runs the program, and the
            // script's last step ends the process.
            Machine.Start();
        }

        public static void InviteJob()
        {
            Machine.Install();
            var me = Machine.AddServerUser("سارا");
            Machine.AddUser(id: me);
            var friend = Machine.AddServerUser("علی");
            var chat = OpenChat(me, out var room);
            // A third user's room, with a pending request from that user to the friend, gives the
            // friend an invitation that did not pass through the window.
            var third = Machine.AddServerUser("رضا");
            var other = Room(third);
            Machine.Execute("INSERT INTO chat_request (sender, reciever, message, id_room, status) VALUES (@third, @friend, N'بیا', @room, 'p')", "web2", ("third", third), ("friend", friend), ("room", other));
            AcceptGroup invitations = null;
            string second = null;
            // Picks the which-th picture among invitation rows whose AccessibleDescription is the
            // room id; the job clicks index 0 to accept and index 1 to decline.
            PictureBox Answer(string idRoom, int which) => Field<Panel>(invitations, "pnlMain").Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<PictureBox>())
                .Where(p => p.AccessibleDescription == idRoom).ElementAt(which);
            // Reads the trimmed status of the friend's request for a room on the server; the job
            // expects p, a or d.
            string Status(string idRoom) => Machine.Query("SELECT status FROM chat_request WHERE reciever=@f AND id_room=@r", "web2", ("f", friend), ("r", idRoom)).Rows[0][0].ToString().Trim();
            new Script()
                .Then("the rooms", () => RoomLabel(chat) != null, () =>
                {
                    Click(RoomLabel(chat));
                    Click(Field<PictureBox>(chat, "picAddFriend"));
                })
                .Then("the invitation form", () => Script.Open<SendRequest>() != null, () =>
                {
                    var form = Script.Open<SendRequest>();
                    // A send with no code entered is refused first.
                    Click(Field<Button>(form, "btnSend"));
                    Assert.Equal("کاربری با این کد یافت نشد", Dialogs.All.Last());
                    Field<TextBox>(form, "txtCode").Text = friend;
                    Field<TextBox>(form, "txtMessage").Text = "به گروه ما بیا";
                    Click(Field<Button>(form, "btnSend"));
                    Assert.Equal("دعوت نامه ارسال شد", Dialogs.All.Last());
                    // After the send, the request for the window's room is pending on the server.
                    Assert.Equal("p", Status(room));
                })
                // The friend, on this machine, sees the three invitations.
                .Then("the invitation sent", () => Script.Open<SendRequest>() == null, () =>
                {
                    // The window is closed and the student switched to the friend, so AcceptGroup
                    // lists the friend's invitations rather than the sender's.
                    chat.Close();
                    // A second invitation of the same sender, to another of its rooms.
                    second = Room(me);
                    Machine.Execute("INSERT INTO chat_request (sender, reciever, message, id_room, status) VALUES (@me, @friend, N'بیا', @room, 'p')", "web2", ("me", me), ("friend", friend), ("room", second));
                    Student.StudentId = friend;
                    invitations = new AcceptGroup();
                    invitations.Show();
                })
                .Then("the invitations", () => invitations.Visible && Field<Panel>(invitations, "pnlMain").Controls.OfType<Panel>().Count() == 3, () => Click(Answer(room, 0)))
                .Then("the invitation accepted", () => Status(room) == "a" && Field<Panel>(invitations, "pnlMain").Controls.OfType<Panel>().Count() == 2, () =>
                {
                    // The second invitation from the same sender stays pending; accepting made the
                    // friend a member with permission m on the server and added the room to the
                    // local chatroom table.
                    Assert.Equal("p", Status(second));
                    Assert.Equal(1, Machine.Query("SELECT * FROM Chat_student WHERE id_room=@r AND studentcode=@f AND permiss='m'", "web2", ("r", room), ("f", friend)).Rows.Count);
                    Assert.Equal(1, Machine.Query("SELECT * FROM chatroom WHERE id_room=@r", "local", ("r", room)).Rows.Count);
                    // Index 1 on the third user's row declines, which should set status d.
                    Click(Answer(other, 1));
                })
                .Then("the other declined", () => Status(other) == "d", () => invitations.Close())
                .Start().Wait();
        }

        public static void PuzzleJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            // Both ids come from one new id and differ only by their prefixes.
            string open = "z" + new Sqlcls().Getnewid(), solved = "y" + open;
            // The open puzzle has enableAnswer 0 and a file path; the solved one has enableAnswer
            // 1 and no picture.
            Machine.Execute("INSERT INTO mystery (id_mystery, question, answer, datee, enableAnswer, filepath) VALUES (@id, N'معمای باز', N'پنهان', '1403/01/01', '0', 'MysteryImage')", "local", ("id", open));
            Machine.Execute("INSERT INTO mystery (id_mystery, question, answer, datee, enableAnswer) VALUES (@id, N'معمای حل شده', N'چهار', '1403/01/02', '1')", "local", ("id", solved));
            // The picture is served under the puzzle's id; an 8×8 JPEG lets a later condition
            // recognise it by size once it has loaded.
            string file = Machine.Hosted("www.mysteryimages.example", "MysteryImage/" + open + ".jpg");
            using (var image = new System.Drawing.Bitmap(8, 8)) image.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            var winner = Machine.AddServerUser("برنده");
            // A server answer by the winner, marked result 1, on the solved puzzle.
            Machine.Execute("INSERT INTO mystery_answer (id_mystery, Answer, studentId, result) VALUES (@id, N'چهار', @w, '1')", "web2", ("id", solved), ("w", winner));
            // No answers are queued, so each box is closed with OK.
            new Dialogs();
            var list = new MysteryShowList();
            list.Show();
            // Each row holds the winners, answer and puzzle pictures, all named by the puzzle's id.
            PictureBox Row(string id, int which) => Field<Panel>(list, "pnlMain").Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<PictureBox>())
                .Where(p => p.AccessibleName == id).ElementAt(which);
            new Script()
                .Then("the puzzles", () => list.Visible && Field<Panel>(list, "pnlMain").Controls.OfType<Panel>().Count() == 2, () => Click(Row(open, 0)))
                .Then("the puzzle and its picture", () => Script.Open<MysteryShowContent>() != null
                    && Field<PictureBox>(Script.Open<MysteryShowContent>(), "picNotifi").Image?.Size == new System.Drawing.Size(8, 8), () =>
                {
                    var puzzle = Script.Open<MysteryShowContent>();
                    // Saving with an empty answer is refused before the real answer is saved.
                    Click(Field<PictureBox>(puzzle, "picSave"));
                    Assert.Equal(" لطفاً پاسخ معما را وارد نمایید", Dialogs.All.Last());
                    Field<TextBox>(puzzle, "txtAnswer").Text = "پاسخ من";
                    Click(Field<PictureBox>(puzzle, "picSave"));
                })
                .Then("the answer saved", () => Dialogs.All.Contains(" پاسخ شما با موفقیت در سرور ذخیره گردید."), () =>
                {
                    foreach (var source in new[] { "local", "web2" })
                        Assert.Equal(1, Machine.Query("SELECT * FROM mystery_answer WHERE id_mystery=@id AND studentId=@me", source, ("id", open), ("me", Student.StudentId)).Rows.Count);
                    Assert.False(Field<PictureBox>(Script.Open<MysteryShowContent>(), "picSave").Enabled);
                    Script.Open<MysteryShowContent>().Close();
                })
                .Then("the list again", () => Script.Open<MysteryShowContent>() == null, () => Click(Row(open, 1)))
                .Then("no answer yet", () => Script.Open<MysteryShowAnswer>() != null, () =>
                {
                    // The open puzzle, with enableAnswer 0, shows the not-yet text instead of its
                    // answer.
                    Assert.Equal(" پاسخ این معما هنوز موجود نیست", Field<Control>(Script.Open<MysteryShowAnswer>(), "lblAnswer").Text);
                    Script.Open<MysteryShowAnswer>().Close();
                    Click(Row(solved, 1));
                })
                .Then("the released answer", () => Script.Open<MysteryShowAnswer>() != null, () =>
                {
                    // The solved puzzle shows its stored answer.
                    Assert.Equal("چهار", Field<Control>(Script.Open<MysteryShowAnswer>(), "lblAnswer").Text);
                    Script.Open<MysteryShowAnswer>().Close();
                    Click(Row(solved, 2));
                })
                .Then("the winners", () => Script.Open<MysteryWinner>() != null && Field<Panel>(Script.Open<MysteryWinner>(), "pnlContainer").Controls.OfType<Panel>().Any(p => p.Controls.Count == 1), () =>
                {
                    var name = Field<Panel>(Script.Open<MysteryWinner>(), "pnlContainer").Controls.OfType<Panel>().Single(p => p.Controls.Count == 1).Controls[0];
                    // That control carries the winner's id as AccessibleName, and clicking it
                    // opens the public profile.
                    Assert.Equal(winner, name.AccessibleName);
                    Click(name);
                    Assert.NotNull(Script.Open<PublicProfile>());
                    Script.Open<PublicProfile>().Close();
                    Script.Open<MysteryWinner>().Close();
                })
                .Start().Wait();
        }
    }
}
