using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Chat;
using NorteRel.Classes;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    public class ChatTests
    {
        static void Run(string job) => Isolated.Run<ChatTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void The_chat_room_lists_the_rooms_and_shows_a_rooms_messages() => Run(nameof(OpenRoomJob));

        /// <summary>A registered user with one room of two messages, locally and on the server.</summary>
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

        static ChatRoom2 OpenChat(out string me, out string room)
        {
            Machine.Install();
            me = Machine.AddUser();
            Student.StudentId = me;
            room = Room(me);
            new Dialogs();
            var chat = new ChatRoom2();
            chat.Show();
            chat.Activate();
            return chat;
        }

        public static void OpenRoomJob()
        {
            var chat = OpenChat(out var me, out var room);
            new Script()
                .Then("the rooms", () => Field<Panel>(chat, "pnlRight").Controls.OfType<LabelX>().Any(), () =>
                {
                    var label = Field<Panel>(chat, "pnlRight").Controls.OfType<LabelX>().Single();
                    Assert.Equal("گروه ریاضی", label.Text);
                    Click(label);
                    var page = Field<WebBrowser>(chat, "webBrowser1").DocumentText;
                    Assert.Contains("سلام به همه", page);
                    Assert.Contains("درس فردا", page);
                })
                .Start().Wait();
        }
    }
}
