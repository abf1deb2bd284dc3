/*
 * Checks whether Student.StudentId may use the software. If the local users row is not yet marked
 * registered, it sends that row to the web service as an update or an insert, depending on whether
 * the ID exists on "web2". It then finds the lock status: online from the status column on web2,
 * offline from the cached local setting status. It saves that status locally as 'o' or 'i' and
 * returns "ok" or a lock message. Any exception returns its message.
 */
using System;
using System.Data.SqlClient;
using NorteRel.talteTro;
using NorteRel.Properties;

namespace NorteRel.Classes
{
    class MainPageCheck
    {
        readonly Sqlcls _sqlIns = new Sqlcls();
        public string CheckForRegisteredUser()
        {
            try
            {
                var templst =
                    new SqlCommand("SELECT * FROM users WHERE id=@id");
                templst.Parameters.Add("id", System.Data.SqlDbType.VarChar).Value = Student.StudentId;
                var queryResult = _sqlIns.Loadd(templst, "CheckForRegistered", "local");
                // Loadd returning null means no user. An empty table instead throws at Rows[0],
                // and the caller gets that exception's message.
                if (queryResult == null) return "no user";
                if (queryResult.Tables[0].Rows[0]["isRegistered"].ToString() != "True")
                {
                    var mkSoap = new MeltanoWebServiceSoapClient();
                    templst =
                        new SqlCommand("SELECT id FROM users WHERE id=@id");
                    templst.Parameters.Add("id", System.Data.SqlDbType.NVarChar).Value = Student.StudentId;
                    var queryResultForCheckUserExist = _sqlIns.Loadd(templst, "CheckExist", "web2");
                    var passed = queryResultForCheckUserExist.Tables[0].Rows.Count > 0
                                ? mkSoap.UpdateUserInfo(queryResult, _sqlIns.GetNewVerifyCode())
                                : mkSoap.InsertUserInfo(queryResult, _sqlIns.GetNewVerifyCode());
                    if (passed.ToLower() == "true")
                    {
                        templst =
                            new SqlCommand("UPDATE users SET isRegistered='True'");
                        _sqlIns.Executecommand(templst, "local");
                    }
                }

                templst =
                    new SqlCommand("SELECT * FROM setting");
                queryResult = _sqlIns.Loadd(templst, "checkStatus", "local");
                // Stays "1" (unlocked) when the machine is online but web2 has no row for the
                // student.
                var connStr = "1";
                if (_sqlIns.CheckInternet())
                {
                    templst =
                        new SqlCommand("SELECT status FROM users WHERE id=@id");
                    templst.Parameters.Add("id", System.Data.SqlDbType.VarChar).Value = Student.StudentId;
                    var blockResult = _sqlIns.Loadd(templst, "CheckForIsBlock", "web2");
                    if (blockResult.Tables[0].Rows.Count > 0)
                        connStr = blockResult.Tables[0].Rows[0][0].ToString();
                }
                else
                {
                    // Offline, the cached local status decides: 'o' maps to "1" and anything else
                    // locks.
                    connStr = queryResult.Tables[0].Rows[0]["status"].ToString().ToLower() == "o" ? "1" : "0";
                }

                if (queryResult.Tables[0].Rows.Count <= 0) return "no user";
                
                // Any value other than "1" locks and caches 'i', so later offline runs stay locked
                // too.
                if (connStr == "1")
                {
                    if (queryResult.Tables[0].Rows[0]["status"].ToString().ToLower() != "o")
                    {
                        templst =
                        new SqlCommand("UPDATE setting SET status='o'");
                        _sqlIns.Executecommand(templst, "local");
                    }
                }
                else
                {
                    if (queryResult.Tables[0].Rows[0]["status"].ToString().ToLower() != "i")
                    {
                        templst =
                        new SqlCommand("UPDATE setting SET status='i'");
                        _sqlIns.Executecommand(templst, "local");
                    }
                    return "نرم افزار شما قفل شده است" + Environment.NewLine + " لطفاً با شرکت تماس بگیرید";
                }
                return "ok";
            }
            catch (Exception msg)
            {
                return msg.Message;
            }
        }
    }
}
