using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Chat;
using NorteRel.Classes;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>The chat rooms. Mono's WebBrowser has no HTML engine on this machine, so what a
    /// room shows is read where the code leaves it: the messages it stores and the sender
    /// pictures it writes for the page.</summary>
    public class ChatTests
    {
        static void Run(string job) => Isolated.Run<ChatTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void The_chat_room_lists_the_rooms_and_opens_one() => Run(nameof(OpenRoomJob));

        [Fact]
        public void A_sent_message_is_stored_and_another_clients_message_arrives() => Run(nameof(SendAndReceiveJob));

        [Fact]
        public void A_group_is_created_refused_without_a_name_and_deleted() => Run(nameof(CreateAndDeleteGroupJob));

        /// <summary>A room of the user with two messages, locally and on the server.</summary>
        static string Room(string me)
        {
            string room = new Sqlcls().Getnewid();
            foreach (var source in new[] { "local", "web2" })
            {
                Assert.Equal("True", Machine.Execute("INSERT INTO chatroom (id_room, creator, name, typee) VALUES (@room, @me, N'گروه ریاضی', 'g')", source, ("room", room), ("me", me)));
                Machine.Execute("INSERT INTO Chat_student (studentcode, permiss, id_room) VALUES (@me, 'c', @room)", source, ("room", room), ("me", me));
            }
            Machine.Execute("INSERT INTO chat_message (id_message, id_room, sender, message, senderName) VALUES ('14030101100000001', @room, @me, N'سلام به همه', N'سارا')", "local", ("room", room), ("me", me));
            Machine.Execute("INSERT INTO chat_message (id_message, id_room, sender, message, senderName) VALUES ('14030101100000002', @room, 'friend', N'درس فردا', N'علی')", "local", ("room", room));
            return room;
        }

        static ChatRoom2 OpenChat(string me, out string room, params DialogResult[] answers)
        {
            Student.StudentId = me;
            room = Room(me);
            new Dialogs(answers);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "tempdir"));
            var chat = new ChatRoom2();
            chat.Show();
            return chat;
        }

        /// <summary>The first room, once the window's start-up threads (invitations, the server
        /// poll), which share its connections, have had their first turn.</summary>
        static LabelX RoomLabel(ChatRoom2 chat)
        {
            var label = Field<Panel>(chat, "pnlRight").Controls.OfType<LabelX>().FirstOrDefault();
            if (label != null && !settled)
            {
                System.Threading.Thread.Sleep(2000);
                settled = true;
            }
            return label;
        }

        static bool settled;

        public static void OpenRoomJob()
        {
            Machine.Install();
            var chat = OpenChat(Machine.AddUser(), out var room);
            new Script()
                .Then("the rooms", () => RoomLabel(chat) != null, () =>
                {
                    Assert.Equal("گروه ریاضی", RoomLabel(chat).Text);
                    Click(RoomLabel(chat));
                    Assert.Equal(room, Field<string>(chat, "_idRoomActivate"));
                })
                .Start().Wait();
        }

        public static void SendAndReceiveJob()
        {
            Machine.Install();
            var me = Machine.AddServerUser("سارا");
            Machine.AddUser(id: me);
            var friend = Machine.AddServerUser("علی");
            var chat = OpenChat(me, out var room);
            new Script()
                .Then("the rooms", () => RoomLabel(chat) != null, () =>
                {
                    Click(RoomLabel(chat));
                    Field<TextBox>(chat, "txtMessage").Text = "پیام تازه";
                    Click(Field<PictureBox>(chat, "picSend"));
                })
                .Then("the message stored", () => Machine.Query("SELECT * FROM chat_message WHERE message=@m", "local", ("m", new Sqlcls().RepairString("پیام تازه"))).Rows.Count == 1, () =>
                {
                    var sent = Machine.Query("SELECT * FROM chat_message WHERE message=@m", "local", ("m", new Sqlcls().RepairString("پیام تازه"))).Rows[0];
                    Assert.Equal(1, Machine.Query("SELECT * FROM chat_message WHERE id_message=@id AND id_room=@room AND sender=@me", "web2",
                        ("id", sent["id_message"]), ("room", room), ("me", me)).Rows.Count);
                    Machine.Execute("INSERT INTO chat_message (id_message, id_room, sender, message, senderName, datee, timee) VALUES (@id, @room, @friend, @message, N'علی', '1403/01/01', '10:00')", "web2", ("message", new Sqlcls().RepairString("پاسخ دوست")),
                        ("id", new Sqlcls().Getnewid()), ("room", room), ("friend", friend));
                })
                .Then("the other client's message", () => Machine.Query("SELECT * FROM chat_message WHERE message=@m", "local", ("m", new Sqlcls().RepairString("پاسخ دوست"))).Rows.Count == 1, () => { })
                .Start().Wait();
        }

        public static void CreateAndDeleteGroupJob()
        {
            Machine.Install();
            var me = Machine.AddServerUser("سارا");
            Machine.AddUser(id: me);
            var chat = OpenChat(me, out var room, DialogResult.OK, DialogResult.Yes);
            new Script()
                .Then("the rooms", () => RoomLabel(chat) != null, () => Click(Field<PictureBox>(chat, "picCreateGroup")))
                .Then("the group form", () => Script.Open<CreateGroup>() != null, () =>
                {
                    var form = Script.Open<CreateGroup>();
                    Click(Field<Button>(form, "btnCreate"));
                    Assert.Equal("لطفاً نام گروه را وارد نمایید", Dialogs.All.Last());
                    Field<TextBox>(form, "txtName").Text = "گروه علوم";
                    Click(Field<Button>(form, "btnCreate"));
                })
                .Then("the group made", () => Script.Open<CreateGroup>() == null, () =>
                {
                    var name = new Sqlcls().RepairString("گروه علوم");
                    Assert.Equal(1, Machine.Query("SELECT * FROM chatroom WHERE name=@n AND creator=@me", "local", ("n", name), ("me", me)).Rows.Count);
                    Assert.Equal(1, Machine.Query("SELECT * FROM chatroom WHERE name=@n AND creator=@me", "web2", ("n", name), ("me", me)).Rows.Count);
                    Click(RoomLabel(chat));
                    typeof(ChatRoom2).GetMethod("mnuDeleteGroup_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(chat, new object[] { null, EventArgs.Empty });
                    Assert.Equal(0, Machine.Query("SELECT * FROM chatroom WHERE id_room=@room", "local", ("room", room)).Rows.Count);
                    Assert.Equal(0, Machine.Query("SELECT * FROM chatroom WHERE id_room=@room", "web2", ("room", room)).Rows.Count);
                })
                .Start().Wait();
        }

    }
}
