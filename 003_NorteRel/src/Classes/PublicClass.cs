/*
 * Holds helpers for chat groups and server sync, built on Sqlcls's Executecommand, MSG and
 * connection. CreateGroup writes a chatroom row remotely, then locally, then adds the current
 * student as creator. SetTransactionInServer can run a raw INSERT, UPDATE or DELETE locally and
 * always sends the same operation to the web service. Each call overwrites the shared _cmd field,
 * so concurrent calls on one instance would clash.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using NorteRel.talteTro;

namespace NorteRel.Classes
{
    class PublicClass : Sqlcls
    {
        MeltanoWebServiceSoap mkSoap = new MeltanoWebServiceSoapClient();
        private SqlCommand _cmd;
        private DataSet _ds;

        public static Color TeacherPanelColor = Color.FromArgb(255, 133, 96, 72);
        public static Color TeacherPanelColor2Nd = Color.FromArgb(255, 112, 78, 57);
        public static Color TeacherPanelColor3Rd = Color.FromArgb(255, 97, 66, 46);
        public static Color TeacherButtonColor = Color.FromArgb(255, 83, 55, 37);

        //create group and return its room id
        public string CreateGroup(string groupName, char typee, string groupCreator = "me", string idRoom = "0")
        {
            try
            {
                // "me" is replaced by the current student's ID, and "0" by a new ID from Getnewid.
                if (groupCreator == "me") groupCreator = Student.StudentId;
                if (idRoom == "0") idRoom = Getnewid();
                _cmd = new SqlCommand("INSERT INTO chatroom (creator, name, datee, timee, id_room, typee) VALUES (@creator, @name, @datee, @timee, @id_room, @typee)");
                _cmd.Parameters.Add("creator", SqlDbType.VarChar).Value = groupCreator;
                _cmd.Parameters.Add("name", SqlDbType.NVarChar).Value = groupName;
                _cmd.Parameters.Add("datee", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
                _cmd.Parameters.Add("timee", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(false);
                _cmd.Parameters.Add("id_room", SqlDbType.Char).Value = idRoom;
                _cmd.Parameters.Add("typee", SqlDbType.Char).Value = typee;
                // When someone else is the creator, the web2 insert is skipped and counts as
                // passed, so only the local row is written.
                var passed = groupCreator == Student.StudentId ? Executecommand(_cmd, "web2") : "True";
                if (passed == "True")
                {
                    Executecommand(_cmd, "local");
                    AddStudentToGroup(idRoom, 'c', Student.StudentId); // c mean : 'creator'
                }
                else
                    MSG(passed, '2');
                // The room ID is returned even when the remote insert failed; on an exception, the
                // message is returned in its place.
                return idRoom;
            }
            catch (Exception msg) { return msg.Message; }
        }

        public void AddStudentToGroup(string idRoomPassed, char permission, string studentId)
        {
            _cmd = new SqlCommand("INSERT INTO Chat_student (studentcode, permiss, id_room) VALUES (@studentcode, @permiss, @id_room)");
            _cmd.Parameters.Add("studentcode", SqlDbType.VarChar).Value = studentId;
            _cmd.Parameters.Add("permiss", SqlDbType.Char).Value = permission;
            _cmd.Parameters.Add("id_room", SqlDbType.VarChar).Value = idRoomPassed;
            // The same command runs on web2 and then on local, and both results are ignored.
            Executecommand(_cmd, "web2");
            Executecommand(_cmd, "local");
        }

        public void ClosingThisForm(Form contextName)
        {
            if (contextName.InvokeRequired)
            {
                contextName.Invoke(new MethodInvoker(contextName.Close));
            }
            else
            {
                contextName.Close();
            }
        }

        public string SetTransactionInServer(string operation, string table, string key, string value, bool runInLocal, string classing = "")
        {
            try
            {
                if (runInLocal)
                {
                    if (_con.State == ConnectionState.Closed)
                        _con.Open();
                    _cmd = new SqlCommand();
                    // An operation other than "ins", "upd" or "del" leaves CommandText empty, so
                    // ExecuteNonQuery throws and the handler below logs the error.
                    if (operation == "ins")
                        _cmd.CommandText = $"INSERT INTO {table} {value}";
                    else if (operation == "upd")
                        _cmd.CommandText = $"UPDATE {table} SET {value} WHERE {key}";
                    else if (operation == "del")
                        _cmd.CommandText = $"DELETE {table} WHERE {key}";
                    _cmd.Connection = _con;
                    _cmd.ExecuteNonQuery();
                    _con.Close();
                }

                // The web service call runs whether or not runInLocal was set.
                return mkSoap.SetTransact(operation, table, key, value, GetNewVerifyCode(), Student.StudentId, classing, Student.Paye);
            }
            catch (Exception msg)
            {
                var stringSend = msg.Message;
                // Each failure appends one line to error.txt beside the executable, holding the
                // message, date and time.
                File.AppendAllText(Application.StartupPath + "/error.txt",
                    msg.Message + "  ----  " + DateTime.Now.ToLongDateString() + "  ----  " +
                    DateTime.Now.ToLongTimeString() + Environment.NewLine);
                return stringSend;
            }
        }

        /// <summary>
        /// Returns the Persian ordinal word for 1 to 9, and a fixed fallback word for any other
        /// number.
        /// </summary>
        public string GetIndexName(int examIndex)
        {
            switch (examIndex)
            {
                case 1:
                    return "اول";
                case 2:
                    return "دوم";
                case 3:
                    return "سوم";
                case 4:
                    return "چهارم";
                case 5:
                    return "پنجم";
                case 6:
                    return "ششم";
                case 7:
                    return "هفتم";
                case 8:
                    return "هشتم";
                case 9:
                    return "نهم";
                default:
                    return "زیادی";
            }
        }
    }
}
