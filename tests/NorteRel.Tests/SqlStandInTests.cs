/*
 * Runs Sqlcls directly against the local norterel3 database and the remote "web2" catalog, each
 * job in its own isolated process. Executecommand returns the text "True" on success; on failure
 * it returns a text beginning with the SQL Server error number and a colon. Loadd returns a
 * DataSet whose first table holds the rows, or null when the query fails. LocalJob, ErrorsJob and
 * BackupJob start from Machine.MakeLocalDatabase, while RemoteJob writes only to the remote
 * catalog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using NorteRel.Classes;
using Xunit;

namespace NorteRel.Tests
{
    public class SqlStandInTests
    {
        [Fact]
        public void Local_database_round_trip_with_types_tsql_forms_and_a_procedure() => Isolated.Run<SqlStandInTests>(nameof(LocalJob));

        [Fact]
        public void Remote_catalog_round_trip() => Isolated.Run<SqlStandInTests>(nameof(RemoteJob));

        [Fact]
        public void Duplicate_keys_and_bad_statements_report_their_errors() => Isolated.Run<SqlStandInTests>(nameof(ErrorsJob));

        [Fact]
        public void Back_up_to_a_file_and_restore_from_it() => Isolated.Run<SqlStandInTests>(nameof(BackupJob));

        /// <summary>
        /// Builds a command with no connection from the SQL and typed parameters given as (name,
        /// type, value) tuples; the Sqlcls call it is passed to runs it.
        /// </summary>
        static SqlCommand Command(string sql, params (string name, SqlDbType type, object value)[] parameters)
        {
            var command = new SqlCommand(sql);
            foreach (var (name, type, value) in parameters) command.Parameters.Add(name, type).Value = value;
            return command;
        }

        public static void LocalJob()
        {
            Machine.MakeLocalDatabase();
            var sql = new Sqlcls();
            Assert.Equal("True", sql.Executecommand(Command(
                "INSERT INTO users (id, codemeli, name, lname, paye, isRegistered) VALUES (@id, @codemeli, @name, @lname, @paye, 'False')",
                ("id", SqlDbType.VarChar, "14030101"), ("codemeli", SqlDbType.VarChar, "0012345678"),
                ("name", SqlDbType.NVarChar, "زهرا"), ("lname", SqlDbType.NVarChar, "کریمی"), ("paye", SqlDbType.Int, 3))));
            // fullname is computed in the query from name and lname, with a space between them.
            var users = sql.Loadd(Command("SELECT TOP 1 *, name + ' ' + lname AS fullname FROM users WHERE id=@id", ("ID", SqlDbType.VarChar, "14030101")), "users");
            var row = users.Tables[0].Rows[0];
            Assert.Equal("0012345678", row["codemeli"]);
            Assert.Equal("زهرا کریمی", row["fullname"]);
            // isRegistered was inserted as the text 'False' and comes back as a bool.
            Assert.Equal(false, row["isRegistered"]);
            // The lastcommand column of setting comes back typed as int.
            Assert.Equal(typeof(int), sql.Loadd(Command("SELECT lastcommand FROM setting"), "s").Tables[0].Columns[0].DataType);

            Assert.Equal("True", sql.Executecommand(Command("DELETE users WHERE id=@id", ("id", SqlDbType.VarChar, "14030101"))));
            Assert.Equal(0, sql.Loadd(Command("SELECT * FROM users"), "users").Tables[0].Rows.Count);

            // One chain from book to lesson, part and two questions, with both questions answered
            // right (result 1) in exam e1, feeds the onlineResult procedure below.
            Assert.Equal("True", sql.Executecommand(Command(
                "INSERT INTO Book (id_book, name, tartib) VALUES ('b1', N'ریاضی', 1);" +
                "INSERT INTO Book_Lesson (id_lesson, id_book) VALUES ('l1', 'b1');" +
                "INSERT INTO Book_Lesson_Part (id_part, id_lesson) VALUES ('p1', 'l1');" +
                "INSERT INTO Question (id_question, id_part) VALUES ('q1', 'p1');" +
                "INSERT INTO Question (id_question, id_part) VALUES ('q2', 'p1');" +
                "INSERT INTO OnlineExam_Question (id_question, id_exam, result) VALUES ('q1', 'e1', 1);" +
                "INSERT INTO OnlineExam_Question (id_question, id_exam, result) VALUES ('q2', 'e1', 1)")));
            // For e1, the first row of the procedure's result holds the book name in column 0, the
            // count of its exam questions (2 here) in column 1, and the book id in column 3.
            var result = sql.Loadd(new SqlCommand("onlineResult") { CommandType = CommandType.StoredProcedure, Parameters = { new SqlParameter("idExam", SqlDbType.VarChar) { Value = "e1" } } }, "r");
            Assert.Equal("ریاضی", result.Tables[0].Rows[0][0]);
            Assert.Equal(2, result.Tables[0].Rows[0][1]);
            Assert.Equal("b1", result.Tables[0].Rows[0][3]);
        }

        public static void RemoteJob()
        {
            var sql = new Sqlcls();
            string id = sql.Getnewid();
            Assert.Equal("True", sql.Executecommand(Command("INSERT INTO contactus (id_contact, subject, studentId) VALUES (@id, @subject, @student)",
                ("id", SqlDbType.VarChar, id), ("subject", SqlDbType.NVarChar, "سلام"), ("student", SqlDbType.VarChar, "s-" + id)), "web2"));
            var row = sql.Loadd(Command("SELECT * FROM contactus WHERE studentId=@student", ("student", SqlDbType.VarChar, "s-" + id)), "c", "web2").Tables[0].Rows[0];
            Assert.Equal("سلام", row["subject"]);
            // status was not given in the insert and reads back as "W".
            Assert.Equal("W", row["status"]);
        }

        /// <summary>
        /// Inserting the same id_book twice fails with number 2627. A command on a table that does
        /// not exist fails with 208, and the same table gives null from Loadd.
        /// </summary>
        public static void ErrorsJob()
        {
            Machine.MakeLocalDatabase();
            var sql = new Sqlcls();
            var insert = "INSERT INTO book (id_book, name) VALUES ('b1', 'x')";
            Assert.Equal("True", sql.Executecommand(new SqlCommand(insert)));
            Assert.StartsWith("2627:", sql.Executecommand(new SqlCommand(insert)));
            Assert.StartsWith("208:", sql.Executecommand(new SqlCommand("UPDATE nothere SET a=1")));
            Assert.Null(sql.Loadd(new SqlCommand("SELECT * FROM nothere"), "x"));
        }

        public static void BackupJob()
        {
            Machine.MakeLocalDatabase();
            var sql = new Sqlcls();
            string backup = Path.Combine(Isolated.NewFolder("backup"), "norterel.bak");
            // The backup holds the 'kept' row, which is then deleted, so finding it again
            // afterwards shows the restore worked.
            sql.Executecommand(new SqlCommand("INSERT INTO book (id_book) VALUES ('kept')"));
            Assert.Equal("True", sql.Executecommand(Command("Backup database norterel3 to disk=@path", ("path", SqlDbType.NVarChar, backup))));
            sql.Executecommand(new SqlCommand("DELETE book WHERE id_book='kept'"));
            // RESTORE needs the database free of other connections. The batch switches to master,
            // sets norterel3 to single user while rolling back open work, restores over it with
            // REPLACE, and then opens it to many users again.
            Assert.Equal("True", sql.Executecommand(Command(
                "USE [Master]; ALTER DATABASE \"norterel3\" SET SINGLE_USER WITH ROLLBACK IMMEDIATE; RESTORE DATABASE \"norterel3\" FROM DISK=@path WITH REPLACE; ALTER DATABASE \"norterel3\" SET MULTI_USER;",
                ("path", SqlDbType.NVarChar, backup))));
            Assert.Equal(1, sql.Loadd(new SqlCommand("SELECT * FROM book WHERE id_book='kept'"), "b").Tables[0].Rows.Count);
            // An empty file in place of the backup makes the next restore fail, and its result
            // must begin with 3254.
            File.WriteAllText(backup, "");
            Assert.StartsWith("3254", sql.Executecommand(Command("RESTORE DATABASE norterel3 FROM DISK=@path WITH REPLACE", ("path", SqlDbType.NVarChar, backup))));
        }
    }
}
