using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorteRel.Classes;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>Contact us and another user's public profile, on the server.</summary>
    public class ServerFormsTests
    {
        static void Run(string job) => Isolated.Run<ServerFormsTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void Contact_us_sends_a_message_refuses_empty_fields_and_lists_replies() => Run(nameof(ContactJob));

        [Fact]
        public void A_public_profile_shows_the_users_data_and_cups() => Run(nameof(PublicProfileJob));

        public static void ContactJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            string replied = new Sqlcls().Getnewid();
            Machine.Execute("INSERT INTO contactus (id_contact, subject, bodymessage, studentId, status, answer, clientupdate) VALUES (@id, N'سوال قبلی', N'متن', @me, 'o', N'پاسخ ما', '0')", "web2",
                ("id", replied), ("me", Student.StudentId));
            new Dialogs();
            var contact = new ContactUs();
            var script = new Script()
                .Then("the contact form", () => contact.Visible, () =>
                {
                    Click(Field<Button>(contact, "btnSend"));
                    Assert.Equal("لطفاً تمامی فیلدها را کامل نمایید", Dialogs.All.Last());
                    Field<TextBox>(contact, "txtSubject").Text = "پرسش";
                    Field<TextBox>(contact, "txtBody").Text = "متن پرسش";
                    Click(Field<Button>(contact, "btnSend"));
                })
                // The form lists the messages under review once the message is sent; the next
                // search waits for that list, since both share the form's connection.
                .Then("the message on the server, listed", () => Machine.Query("SELECT * FROM contactus WHERE studentId=@me AND status='W'", "web2", ("me", Student.StudentId)).Rows.Count == 1
                    && Field<DataGridView>(contact, "dataGridView1").Rows.Count == 1 && Field<Button>(contact, "btnSearch").Enabled, () =>
                {
                    Field<RadioButton>(contact, "rdoReplied").Checked = true;
                    Click(Field<Button>(contact, "btnSearch"));
                })
                .Then("the replies", () => Field<DataGridView>(contact, "dataGridView1").Rows.Count == 1
                    && Equals(Field<DataGridView>(contact, "dataGridView1").Rows[0].Cells[0].Value, replied), () =>
                {
                    var grid = Field<DataGridView>(contact, "dataGridView1");
                    typeof(ContactUs).GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(contact, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
                    Assert.Equal("پاسخ ما", Field<Label>(contact, "lblReply").Text);
                    Assert.Equal("1", Machine.Query("SELECT clientupdate FROM contactus WHERE id_contact=@id", "web2", ("id", replied)).Rows[0][0].ToString().Trim());
                })
                .Start();
            contact.Show();
            script.Wait();
        }

        public static void PublicProfileJob()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            string other = "p" + new Sqlcls().Getnewid();
            Machine.Execute("INSERT INTO users (id, codemeli, name, lname, school, city, province, datee, paye) VALUES (@id, '0098765432', N'رضا', N'کریمی', N'البرز', N'کرج', N'البرز', '1402/07/01', '3')", "web2", ("id", other));
            Machine.Execute("INSERT INTO Online_exam (id_online_Exam, name, type, date_exe) VALUES (@id, N'آزمون مهر', 'p', '1402/07/15')", "web2", ("id", other + "e"));
            Machine.Execute("INSERT INTO OnlineExam_Cups (id_OnlineExam, codemeli, cupType, datee, Taraz) VALUES (@id, @user, '1', '1402/07/20', 6500)", "web2", ("id", other + "e"), ("user", other));
            new Dialogs();
            var profile = new PublicProfile(other);
            var script = new Script()
                .Then("the profile", () => Field<Label>(profile, "lblAll").Text.Contains("کریمی"), () =>
                {
                    Assert.Contains("0098765432", Field<Label>(profile, "lblCodemeli").Text);
                    Assert.Contains("1402/07/01", Field<Label>(profile, "lblDate").Text);
                })
                .Then("the cups", () => Field<Panel>(profile, "pnlMain").Controls.OfType<Panel>().Any(), () =>
                    Assert.Contains(Field<Panel>(profile, "pnlMain").Controls.OfType<Panel>().Single().Controls.OfType<Label>(), l => l.Text.Contains("آزمون مهر")))
                .Start();
            profile.Show();
            script.Wait();
        }

    }
}
