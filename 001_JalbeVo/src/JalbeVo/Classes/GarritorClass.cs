/*
 * Gathers the application's shared helpers: SQL access to a local attached database and a remote
 * one, Persian-calendar ids and names, message dialogs, a byte-swapping file copy, and licence
 * checks built on digit arithmetic and hardware identifiers. Database calls open the connection on
 * demand, close it afterwards and report failure as null or an error string, keeping the message
 * in _err. GetCpuId supplies hardware bytes to ActivationProcess and GetActivationCodeWithCpu,
 * while IsCodeValidate checks a 13-digit code against the static paye and bookName, which must be
 * set first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.Net;
using System.Text;
using System.CodeDom.Compiler;
using System.Management;
using System.Security.Cryptography;

namespace JalbeVo.Classes
{
    public enum MessageType
    {
        YesNo,
        Ok,
        No,
        Yes
    }

    class GarritorClass
    {
        #region Variables
        /// <summary>
        /// Static, so shared by every instance; IsCodeValidate compares it with digits 2–3 of a
        /// code, and ActivationProcess appends it to the registry value name.
        /// </summary>
        public static int paye;
        /// <summary>
        /// Local attached database connection built in the constructor; the first Loadd overload
        /// and Executecommand open it per call and close it again.
        /// </summary>
        protected SqlConnection _con;
        /// <summary>
        /// Remote database connection from settings, used only by the three-argument Loadd.
        /// </summary>
        SqlConnection _con2 = new SqlConnection(Properties.Settings.Default.RemoteConnection);
        /// <summary>
        /// Holds the message from the most recent failed database call; each failure overwrites it.
        /// </summary>
        string _err = string.Empty;
        /// <summary>
        /// Key path for the registration value written by ActivationProcess; Registry.SetValue
        /// needs it to start with a registry root name.
        /// </summary>
        public static string RegisteryPath;
        /// <summary>
        /// Static text that IsCodeValidate searches for subject substrings; must be set before
        /// validating a code whose first two digits are 1–9.
        /// </summary>
        public static string bookName;
        public string ActivateSerialCd;
        /// <summary>
        /// Must hold more than four digits: ActivationProcess splits off the last four and parses
        /// the rest as an int.
        /// </summary>
        public string ActivateSystemCode;
        public string ActivateMobile;
        /// <summary>
        /// Compared as a plain string in ActivationProcess, so leading zeros and spaces matter.
        /// </summary>
        public string ActivationCodeFromSms;
        /// <summary>
        /// Used by Getnewid to take the year, month and day in the Persian calendar.
        /// </summary>
        readonly PersianCalendar _pc = new PersianCalendar();
        #endregion

        #region constractor
        /// <summary>
        /// Points the local connection at &lt;ApplicationData&gt;\norterel\&lt;DbName&gt;.mdf on
        /// the configured local server; nothing is opened here.
        /// </summary>
        public GarritorClass()
        {
            var appWorkFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            SqlConnectionStringBuilder mysqlConnectionStringBulder = new SqlConnectionStringBuilder
            {
                DataSource = Properties.Settings.Default.LocalDataSource,
                AttachDBFilename = appWorkFolder + @"\norterel\" + Properties.Resources.DbName + ".mdf",
                InitialCatalog = Properties.Resources.DbName
            };
            _con = new SqlConnection(mysqlConnectionStringBulder.ConnectionString);
        }
        #endregion
        // فوقانی ترین دایرکتوری نصب نرم دافزار هستش 
        public string GetDbPath()
        {
            // Returns the ApplicationData folder joined with \meltano, with no trailing separator
            // and no check that it exists.
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\meltano";
        }
        /// <summary>
        /// Runs a select on the local database into a new DataSet under the given table name;
        /// returns null on any failure, with the message left in _err.
        /// </summary>
        public DataSet Loadd(SqlCommand innercmd, string tblname)
        {
            try
            {
                var adaptor = new SqlDataAdapter();
                var dSet = new DataSet();
                // Opens only when closed, so a connection already open is reused; opening an open
                // connection would throw.
                if (_con.State == ConnectionState.Closed) _con.Open();
                innercmd.Connection = _con;
                adaptor.SelectCommand = innercmd;
                adaptor.Fill(dSet, tblname);
                _con.Close();
                return dSet;
            }
            catch (SqlException sqLex)
            {
                _err = sqLex.Message;
                if (_con.State == ConnectionState.Open) _con.Close();
                return null;
            }
            catch (Exception ex)
            {
                _err = ex.Message;
                if (_con.State == ConnectionState.Open) _con.Close();
                return null;
            }
        }
        /// <summary>
        /// Remote variant: fills the caller's DataSet through _con2 and returns that same object,
        /// or null on failure; tables already in it are kept.
        /// </summary>
        public DataSet Loadd(SqlCommand innercmd, string tblname, DataSet _dsPassed)
        {
            var sqlConnection1 = new SqlConnection();
            try
            {
                SqlDataAdapter adaptor = new SqlDataAdapter();
                // The placeholder connection is replaced by the shared remote one, so the catch
                // blocks close _con2 if it failed after opening.
                sqlConnection1 = _con2;
                if (sqlConnection1.State == ConnectionState.Closed) sqlConnection1.Open();
                innercmd.Connection = sqlConnection1;
                adaptor.SelectCommand = innercmd;
                adaptor.Fill(_dsPassed, tblname);
                sqlConnection1.Close();
                return _dsPassed;
            }
            catch (SqlException sqLex)
            {
                _err = sqLex.Message;
                if (sqlConnection1.State == ConnectionState.Open) sqlConnection1.Close();
                return null;
            }
            catch (Exception ex)
            {
                _err = ex.Message;
                if (sqlConnection1.State == ConnectionState.Open) sqlConnection1.Close();
                return null;
            }
        }
        /// <summary>
        /// Builds a timestamp id from the Persian year, then two-digit month, day, hour, minute and
        /// second and three-digit milliseconds, e.g. 1402/05/09 14:07:03.045 gives
        /// 14020509140703045.
        /// </summary>
        public string Getnewid()
        {
            string year = _pc.GetYear(DateTime.Now).ToString();
            string month = _pc.GetMonth(DateTime.Now).ToString("D2");
            string day = _pc.GetDayOfMonth(DateTime.Now).ToString("D2");
            string hour = DateTime.Now.ToString("HH");
            string minut = DateTime.Now.Minute.ToString("D2");
            string sec = DateTime.Now.Second.ToString("D2");
            string milisec = DateTime.Now.Millisecond.ToString("D3");
            return year + month + day + hour + minut + sec + milisec;
        }
        /// <summary>
        /// Runs a non-query on the local database and returns the string True on success, otherwise
        /// the error text, so callers compare with True rather than test a bool.
        /// </summary>
        public String Executecommand(SqlCommand sqLcmd)
        {
            try
            {
                if (_con.State == ConnectionState.Closed) _con.Open();
                sqLcmd.Connection = _con;
                sqLcmd.ExecuteNonQuery();
                _con.Close();
                return "True";
            }
            catch (SqlException sqLex)
            {
                // SQL errors come back as the server error number, a colon and the message, which
                // sets them apart from other failures.
                _err = sqLex.Number.ToString() + ":" + sqLex.Message;
                if (_con.State == ConnectionState.Open) _con.Close();
                return _err;
            }
            catch (Exception ex)
            {
                _err = ex.Message;
                if (_con.State == ConnectionState.Open) _con.Close();
                return _err;
            }
        }
        /// <summary>
        /// Produces a nine-digit code: six random digits followed by three check digits computed
        /// from them.
        /// </summary>
        public string GetNewVerifyCode()
        {
            var randomBytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(randomBytes);
            // The modulus gives 0..888887, so adding 111111 always yields six digits
            // (111111..999998) and the digit indexes below exist.
            var rndNumber = (111111 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 888888)).ToString();
            // Check digits are (d1*d4)%10, (d2*d5)%10, then (d0+d1+d2)%10; for 123456: 2*5=10
            // gives 0, 3*6=18 gives 8, 1+2+3 gives 6, so 123456086.
            rndNumber += ((int.Parse(rndNumber[1].ToString()) * int.Parse(rndNumber[4].ToString())) % 10);
            rndNumber += ((int.Parse(rndNumber[2].ToString()) * int.Parse(rndNumber[5].ToString())) % 10);
            rndNumber += (int.Parse(rndNumber[0].ToString()) + int.Parse(rndNumber[1].ToString()) + int.Parse(rndNumber[2].ToString())) % 10;
            return rndNumber;
        }
        /// <summary>
        /// Icon '1', the default, shows an asterisk icon and any other char an exclamation icon; a
        /// single confirm button with a Persian label.
        /// </summary>
        public DialogResult MSG(string body, char icon = '1')
        {
            mymessage mymsg = new mymessage();
            if (icon == '1')
                return mymsg.Showmessaage(body, " پیام سیستم", " تأیید ", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return mymsg.Showmessaage(body, " پیام سیستم", " تأیید ", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Yes/No dialog with right-aligned text; defaultbutton 1 makes the first (yes) button the
        /// default, and any other value makes the second (no) button the default.
        /// </summary>
        public DialogResult MSG(string body, int defaultbutton)
        {
            mymessage mymsg = new mymessage();
            if (defaultbutton == 1)
                return mymsg.Showmessaage(body, " پیام سیستم", " بله ", " خیر ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                                          , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return mymsg.Showmessaage(body, " پیام سیستم", " بله ", " خیر ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                , MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);

        }
        /// <summary>
        /// Replaces the Persian keheh and Farsi yeh letters with the Arabic kaf and yeh code
        /// points, leaving all other text untouched.
        /// </summary>
        public string RepairString(string s)
        {
            s = s.Replace("ک", "ك");
            s = s.Replace("ی", "ي");
            return s;
        }
        /// <summary>
        /// Numbering follows System.DayOfWeek (0 Sunday through 6 Saturday), so (int)date.DayOfWeek
        /// maps straight to the Persian weekday name; other values return an error word.
        /// </summary>
        public String Rooz(int dayint)
        {
            switch (dayint)
            {
                case 6:
                    return "شنبه";
                case 0:
                    return "يک\u200C\u200Cشنبه";
                case 1:
                    return "دو\u200Cشنبه";
                case 2:
                    return "سه\u200Cشنبه";
                case 3:
                    return "چهار\u200Cشنبه";
                case 4:
                    return "پنج\u200Cشنبه";
                case 5:
                    return "جمعه";
                default:
                    return " اشتباه";
            }
        }
        /// <summary>
        /// Months 1–12, as PersianCalendar.GetMonth returns them, map to Persian month names; other
        /// values return an error word.
        /// </summary>
        public String Mah(int mahint)
        {
            switch (mahint)
            {
                case 1:
                    return "فروردين";
                case 2:
                    return "ارديبهشت";
                case 3:
                    return "خرداد";
                case 4:
                    return "تير";
                case 5:
                    return "مرداد";
                case 6:
                    return "شهريور";
                case 7:
                    return "مهر";
                case 8:
                    return "آبان";
                case 9:
                    return "آذر";
                case 10:
                    return "دي";
                case 11:
                    return "بهمن";
                case 12:
                    return "اسفند";
                default:
                    return " اشتباه";
            }
        }
        /// <summary>
        /// Copies a file while swapping its first three bytes with its last three, e.g. ABC…XYZ
        /// becomes XYZ…ABC; running it again on the result restores a file of six or more bytes.
        /// Files under three bytes throw.
        /// </summary>
        public void CopyAndDecrypt(string newFileName, string oldFileName)
        {
            var readAllBytes = File.ReadAllBytes(oldFileName);
            byte[] changedFirst = new byte[6];
            changedFirst[0] = readAllBytes[0];
            changedFirst[1] = readAllBytes[1];
            changedFirst[2] = readAllBytes[2];
            changedFirst[3] = readAllBytes[readAllBytes.Length - 3];
            changedFirst[4] = readAllBytes[readAllBytes.Length - 2];
            changedFirst[5] = readAllBytes[readAllBytes.Length - 1];
            readAllBytes[readAllBytes.Length - 3] = changedFirst[0];
            readAllBytes[readAllBytes.Length - 2] = changedFirst[1];
            readAllBytes[readAllBytes.Length - 1] = changedFirst[2];
            readAllBytes[0] = changedFirst[3];
            readAllBytes[1] = changedFirst[4];
            readAllBytes[2] = changedFirst[5];
            File.WriteAllBytes(newFileName, readAllBytes);
        }

        /// <summary>
        /// Integer half of the primary screen's bounds, e.g. 1920×1080 gives (960, 540).
        /// </summary>
        public Point GetCenterScreen()
        {
            var screenRectangle = Screen.PrimaryScreen.Bounds;
            return new Point(screenRectangle.Width / 2, screenRectangle.Height / 2);
        }

        /// <summary>
        /// Needs at least 13 digits; short or non-digit input, or a null bookName when a subject
        /// check runs, throws inside and yields false.
        /// </summary>
        public bool IsCodeValidate(string code)
        {
            try
            {
                var s18_8 = Convert.ToInt32(code[0].ToString());
                var s09_4 = Convert.ToInt32(code[1].ToString());
                var s0_paye = Convert.ToInt32(code[2].ToString());
                var s00_paye = Convert.ToInt32(code[3].ToString());
                var s1_3 = Convert.ToInt32(code[4].ToString());
                var s03_3 = Convert.ToInt32(code[5].ToString());
                var s72_2 = Convert.ToInt32(code[6].ToString());
                var s21_2 = Convert.ToInt32(code[7].ToString());
                var s06_9 = Convert.ToInt32(code[8].ToString());
                // Digits 2–3 read as a two-digit number must equal the static paye, e.g. paye 7
                // needs 07.
                int pcode = paye;
                int pcoded = Convert.ToInt32(s0_paye.ToString() + s00_paye.ToString());
                if (pcode != pcoded) return false;
                // Digits 0–1 choose which subject substring bookName must contain; the values 0
                // and 10–99 skip this check.
                int coded = Convert.ToInt32(s18_8.ToString() + s09_4.ToString());
                if (coded == 1 || coded == 2)
                    if (!bookName.Contains("olom"))
                        return false;
                if (coded == 3 || coded == 4)
                    if (!bookName.Contains("riyazi"))
                        return false;
                if (coded == 5)
                    if (!bookName.Contains("arabi"))
                        return false;
                if (coded == 6 || coded == 7)
                    if (!bookName.Contains("zaban"))
                        return false;
                if (coded == 9 || coded == 8)
                    if (!bookName.Contains("farsi"))
                        return false;

                // Each of the first nine digits plus one is weighted by 2^9 down to 2^1; nine
                // zeros give 512+256+…+2 = 1022.
                int d0 = s18_8 + 1;
                int d1 = s09_4 + 1;
                int d2 = s0_paye + 1;
                int d3 = s00_paye + 1;
                int d4 = s1_3 + 1;
                int d5 = s03_3 + 1;
                int d6 = s72_2 + 1;
                int d7 = s21_2 + 1;
                int d8 = s06_9 + 1;
                double numberReady = (d0 * Math.Pow(2, 9)) + (d1 * Math.Pow(2, 8)) + (d2 * Math.Pow(2, 7)) +
                                     (d3 * Math.Pow(2, 6)) + (d4 * Math.Pow(2, 5)) + (d5 * Math.Pow(2, 4)) +
                                     (d6 * Math.Pow(2, 3)) + (d7 * Math.Pow(2, 2)) + (d8 * Math.Pow(2, 1));

                // Digits 9–12 must equal these four check digits; for a nine-zero prefix pCode1 is
                // SumAllDigits(2044) = 6.
                var pCode1 = SumAllDigits(numberReady * 2);
                var pCode2 = SumAllDigits(numberReady * 3 * 8 * 13);
                var pCode3 = SumAllDigits(numberReady * 5 * 7 * 12 * 23);
                var pCode4 = SumAllDigits(numberReady * 4 * 6 * 11 * 23 * 9);
                if (Convert.ToInt16(code[9].ToString()) == pCode1 && Convert.ToInt16(code[10].ToString()) == pCode2 &&
                    Convert.ToInt16(code[11].ToString()) == pCode3 && Convert.ToInt16(code[12].ToString()) == pCode4)
                    return true;

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Raises the last digit to power 1, the next to power 2 and so on while the remaining
        /// value exceeds 10, then raises what remains to the next power and returns the total mod
        /// 10; for 2044: 4 + 4² + 0³ + 2⁴ = 36, giving 6.
        /// </summary>
        private int SumAllDigits(double digit)
        {
            double sum = 0;
            long digitTemp = Convert.ToInt64(digit);
            int power = 1;
            do
            {
                sum += Math.Pow(digitTemp % 10, power);
                digitTemp = digitTemp / 10;
                power++;
            } while (digitTemp > 10);
            sum += Math.Pow(digitTemp, power);

            return Convert.ToInt32(sum % 10);
        }

        /// <summary>
        /// Reports connectivity by opening the Google home page; any exception, including DNS or
        /// timeout failures, returns false, and the stream is disposed unread.
        /// </summary>
        public bool CheckInternet()
        {
            try
            {
                using (var client = new WebClient())
                    using (var stream = client.OpenRead("http://www.google.com"))
                        return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks ActivationCodeFromSms against a value derived from ActivateSystemCode; on a match
        /// it stores the CPU id string in the registry and returns ok, otherwise it returns a
        /// Persian message.
        /// </summary>
        public string ActivationProcess()
        {
            if (ActivationCodeFromSms.Length <= 0) return ".لطفاً کد فعال سازی را وارد نمایید";

            // Splits the system code into its last four digits and the rest; parsing the prefix
            // drops leading zeros before the two parts are multiplied as longs.
            var cd2 = ActivateSystemCode.Substring(ActivateSystemCode.Length - 4, 4);
            var cd1 = Convert.ToInt32(ActivateSystemCode.Substring(0, ActivateSystemCode.Length - 4)).ToString();
            var cd3 = (Convert.ToInt64(cd2) * Convert.ToInt64(cd1)).ToString();
            cd3 = getComplexCode(cd3).ToString();
            // Each pass replaces the first two digits with their sum mod 10, shortening by one
            // until nine remain: 1234567890 becomes 334567890.
            while (cd3.Length > 9)
            {
                cd3 = ((Convert.ToInt32(cd3[0].ToString()) + Convert.ToInt32(cd3[1].ToString())) % 10) + cd3.Substring(2, cd3.Length - 2);
            }
            var validate = ActivationCodeFromSms == cd3;
            if (validate)
            {
                var cpuId = Encoding.ASCII.GetString(GetCpuId(0));
                // The value name includes paye, so each paye value has its own registry entry.
                Microsoft.Win32.Registry.SetValue(RegisteryPath, "registered"+paye, cpuId);
                return "ok";

            }
            return ".کد فعال سازی معتبر نیست";
        }

        /// <summary>
        /// Sums d^(d+1) + d over each digit d, e.g. 12 gives (1+1) + (8+2) = 12; a zero digit adds
        /// 0, and 9 adds 9^10+9, which a long holds.
        /// </summary>
        private long getComplexCode(string activationCode)
        {
            long complexCode = 0;
            for (int i = 0; i < activationCode.Length; i++)
            {
                int folanCode = int.Parse(activationCode[i].ToString());
                long complexNumber = 1;
                for (int j = 0; j <= folanCode; j++)
                {
                    complexNumber *= folanCode;
                }
                complexCode += complexNumber + int.Parse(activationCode[i].ToString());
            }
            return complexCode;
        }

        /// <summary>
        /// Tries hardware sources starting at typeReturn: 0 processor id, 1 baseboard serial, 2
        /// network adapter MAC, 3 OS serial, 4 machine GUID; a failing source falls through to the
        /// next, and a failure at 4 shows its message. Values outside 0–4 return the initial
        /// 30-byte array.
        /// </summary>
        public byte[] GetCpuId(int typeReturn)
        {
            var cpuOrmotherBoardId = new byte[30];
            try
            {
                switch (typeReturn)
                {
                    case 0:
                        cpuOrmotherBoardId = GetSystemData("ProcessorId", "Win32_Processor");
                        break;
                    case 1:
                        cpuOrmotherBoardId = GetSystemData("SerialNumber", "Win32_BaseBoard");
                        break;
                    case 2:
                        cpuOrmotherBoardId = GetSystemData("MacAddress", "Win32_NetworkAdapter");
                        break;
                    case 3:
                        cpuOrmotherBoardId = GetSystemData("SerialNumber", "Win32_OperatingSystem");
                        break;
                    case 4:
                        cpuOrmotherBoardId = GetMachineGuid();
                        break;
                }
            }
            catch (Exception e)
            {
                if (typeReturn < 4)
                    cpuOrmotherBoardId = GetCpuId(typeReturn + 1);
                else
                    MessageBox.Show(e.Message);
            }

            return cpuOrmotherBoardId;
        }

        private byte[] GetMachineGuid()
        {
            string location = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography";
            string name = "MachineGuid";

            // Reads MachineGuid from the HKLM cryptography key and returns its text as ASCII
            // bytes.
            var value = Microsoft.Win32.Registry.GetValue(location, name, new object());
            return Encoding.ASCII.GetBytes(value.ToString());
        }

        /// <summary>
        /// Runs a WMI query and returns the ASCII bytes of the field from the first result only;
        /// with no results the initial 30-byte array comes back, and a null field value throws to
        /// the caller.
        /// </summary>
        private byte[] GetSystemData(string field, string dataSource)
        {
            byte[] data = new byte[30];
            var searcher = new ManagementObjectSearcher($"select {field} from {dataSource}");
            foreach (ManagementObject share in searcher.Get())
            {
                data = Encoding.ASCII.GetBytes(share[field].ToString());
                break;
            }
            return data;
        }

        /// <summary>
        /// Builds a serial from the first nine digits of cdSerial doubled, followed by four digits
        /// derived from the CPU id bytes; a cdSerial under nine characters throws.
        /// </summary>
        public string GetActivationCodeWithCpu(string cdSerial)
        {
            byte[] cpuId = GetCpuId(0);
            var timesCpu = 0;
            string firsCode = null;
            // Each byte is weighted by 2^position, counting from 1 at the first byte; the int sum
            // wraps silently when the id is long.
            for (var i = cpuId.Length; i > 0; i--)
            {
                timesCpu += cpuId[i - 1] * power2(i);
            }
            string normalSerialCode = cdSerial.Substring(0, 9);
            // Keeps the last four digits; a value under 1000 gets one leading zero, e.g. 523
            // becomes 0523.
            firsCode = (timesCpu % 10000).ToString();
            if (int.Parse(firsCode) < 1000)
            {
                firsCode = "0" + firsCode;
            }
            // For 123456789 and 0523 this gives 2469135780523; removing dashes drops any minus
            // sign a wrapped negative sum produces.
            string serial = (Convert.ToInt64(normalSerialCode) * 2) + firsCode;
            return serial.Replace("-", "");
        }

        /// <summary>
        /// Returns 2^i for i ≥ 1 by repeated doubling; i of 1 or less returns 2.
        /// </summary>
        private int power2(int i)
        {
            int n = 2;
            for (int j = 1; j < i; j++)
            {
                n *= 2;
            }

            return n;
        }

    }
}
