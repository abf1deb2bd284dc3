/*
 * Exercises the Sqlcls, PublicClass and licence calls by having each fact pass one of this class's
 * public static jobs to Isolated.Run by name. Using nameof keeps each fact tied to its job if the
 * job is renamed. The jobs cover the internet check and server time, a transaction inserted and
 * then read back through the "web2" source, file lookups in a hosted folder, and a refused licence
 * activation.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using NorteRel.Classes;
using Xunit;

namespace NorteRel.Tests
{
    public class WebStandInTests
    {
        [Fact]
        public void The_internet_check_and_the_server_time_go_through_the_proxy() => Isolated.Run<WebStandInTests>(nameof(TimeJob));

        [Fact]
        public void A_transaction_is_run_locally_and_recorded_on_the_server() => Isolated.Run<WebStandInTests>(nameof(TransactionJob));

        [Fact]
        public void CheckFileExist_finds_only_files_in_the_files_folder() => Isolated.Run<WebStandInTests>(nameof(FilesJob));

        [Fact]
        public void The_licence_server_refuses_activation() => Isolated.Run<WebStandInTests>(nameof(LicenceJob));

        public static void TimeJob()
        {
            var sql = new Sqlcls();
            Assert.True(sql.CheckInternet());
            // A two-minute window around the local clock allows for small drift between the
            // machines.
            Assert.InRange(sql.GetServerTime(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            var parts = sql.GetServerTimeString().Split(',');
            var persian = new System.Globalization.PersianCalendar();
            // The first comma-separated part must be today's Persian-calendar date as
            // year/month/day, with the year padded to four digits and the others to two.
            Assert.Equal($"{persian.GetYear(DateTime.Now):0000}/{persian.GetMonth(DateTime.Now):00}/{persian.GetDayOfMonth(DateTime.Now):00}", parts[0]);
            Assert.Matches(@"^\d\d:\d\d:\d\d$", parts[1]);
        }

        public static void TransactionJob()
        {
            Machine.MakeLocalDatabase();
            var sql = new PublicClass();
            Student.StudentId = "t" + sql.Getnewid();
            Student.Paye = "3";
            string id = sql.Getnewid();
            // SetTransactionInServer reports success as the string "True", not as a bool.
            Assert.Equal("True", sql.SetTransactionInServer("ins", "Teacher_class", "", $"(id_class, name, owner) VALUES ('{id}', N'کلاس', '{Student.StudentId}')", true));
            Assert.Equal(1, sql.Loadd(new SqlCommand($"SELECT * FROM Teacher_class WHERE id_class='{id}'"), "c").Tables[0].Rows.Count);
            // Another client's transaction check reads this row.
            var other = new SqlCommand("SELECT * FROM transact WHERE sender <> @mySelf AND paye=@paye AND tablee='Teacher_class' AND valuee LIKE @value");
            // "another" differs from the sender, so the sender filter lets this client's row
            // through.
            other.Parameters.AddWithValue("mySelf", "another");
            other.Parameters.AddWithValue("paye", "3");
            other.Parameters.AddWithValue("value", "%" + id + "%");
            // Rows[0] throws if no matching transact row was recorded.
            var row = sql.Loadd(other, "t", "web2").Tables[0].Rows[0];
            Assert.Equal("ins", row["action"]);
            Assert.Equal(Student.StudentId, row["sender"]);
            Assert.Equal(1, sql.Loadd(new SqlCommand($"SELECT * FROM Teacher_class WHERE id_class='{id}'"), "c", "web2").Tables[0].Rows.Count);
        }

        public static void FilesJob()
        {
            // The GUID in "N" form makes the name unique, so the "missing-" variant cannot exist.
            string name = System.Guid.NewGuid().ToString("N") + ".jpg";
            File.WriteAllText(Machine.Hosted("www.files.example", "test/" + name), "image");
            var sql = new Sqlcls();
            Assert.True(sql.CheckFileExist("http://www.files.example/test/" + name));
            Assert.False(sql.CheckFileExist("http://www.files.example/test/missing-" + name));
        }

        public static void LicenceJob()
        {
            var result = new ir.jalvavik.ZalmeLioA().Activation("1103000000000", "22060000001234", "09120000000", new Sqlcls().GetNewVerifyCode());
            // A refusal must come back as a non-empty message other than "True".
            Assert.NotEqual("True", result);
            Assert.False(string.IsNullOrEmpty(result));
        }
    }
}
