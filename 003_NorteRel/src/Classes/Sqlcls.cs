/*
 * Bundles SQL Server access with assorted utilities. Loadd and Executecommand pick either a local
 * database attached from the application-data folder or a remote one from settings, open that
 * shared connection, run the command and close it again, reporting failure as null or an error
 * string; the first Loadd overload and Executecommand also append the message to error.txt in the
 * startup folder. The same instance makes time-based ids and check-digit codes, shows dialogs,
 * converts images, names calendar numbers, restores byte-swapped .mor assets into the Templates
 * folder and asks a SOAP service for server time.
 */
using System;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using meltaNoCom;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using NorteRel;
using NorteRel.Messages;
using NorteRel.Properties;

namespace NorteRel.Classes
{
    class Sqlcls
    {
       /// <summary>
       /// Local connection, built in the constructor and chosen by Loadd and Executecommand for any
       /// source not starting with "web".
       /// </summary>
       protected SqlConnection _con;

        EvraniaMsg _msg;

        readonly PersianCalendar _pc = new PersianCalendar();
        /// <summary>
        /// Receives the message of a non-SQL exception in Executecommand, which then returns it.
        /// </summary>
        string _err = string.Empty;
        /// <summary>
        /// Remote connection from the RemoteConnection setting, used when source starts with "web"
        /// and always by the Loadd overload that takes a DataSet.
        /// </summary>
        SqlConnection _con2 = new SqlConnection(Properties.Settings.Default.RemoteConnection);
        talteTro.MeltanoWebServiceSoapClient mkClient = new talteTro.MeltanoWebServiceSoapClient();



        /// <summary>
        /// The local database is attached from %AppData%\norterel\&lt;DbName&gt;.mdf, the folder
        /// GetDbPath returns.
        /// </summary>
        public Sqlcls()
        {
            // InitialCatalog and the .mdf file name both come from the DbName resource and
            // DataSource from the LocalDataSource setting; nothing is opened here, so a bad path
            // only shows up at the first query, where Loadd turns it into null.
            string appdatafolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var builder = new SqlConnectionStringBuilder()
            {
                DataSource = Properties.Settings.Default.LocalDataSource,
                AttachDBFilename = appdatafolder + @"\norterel\" + Properties.Resources.DbName + ".mdf",
                InitialCatalog = Properties.Resources.DbName
            };
            this._con = new SqlConnection(builder.ConnectionString);
        }
        public string GetDbPath()
        {
            // Must stay the same folder the constructor attaches the .mdf from.
            string appdatafolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return appdatafolder + @"\norterel";
        }

        public DataSet Loadd(SqlCommand innercmd, string tblname, string source = "local")
        {
            // Starts as an unopened connection so the catch blocks can read State even if the
            // failure comes before a real connection is assigned.
            SqlConnection con= new SqlConnection();
            try
            {
                var mainadp = new SqlDataAdapter();
                DataSet mainds = new DataSet();
                // Any source beginning with "web" selects the remote connection; every other
                // value, including the default "local", selects the local one.
                con = source.StartsWith("web") ? _con2 : _con;
                // The connection belongs to the instance, so it is opened only when closed and
                // closed again right after the fill.
                if (con.State == ConnectionState.Closed)
                { con.Open(); }
                innercmd.Connection = con;
                mainadp.SelectCommand = innercmd;
                mainadp.Fill(mainds, tblname);
                con.Close();
                return mainds;
            }
            catch (SqlException ex)
            {
                // Failures append the message with the current date and time to error.txt and
                // return null, so every caller must null-check the result.
                File.AppendAllText(Application.StartupPath + "/error.txt", ex.Message + "  ----  " + DateTime.Now.ToLongDateString() + "  ----  " + DateTime.Now.ToLongTimeString() + Environment.NewLine);
                  if (con.State == ConnectionState.Open)
                  { con.Close(); }
                return null;
            }
            catch (Exception ex)
            {
                File.AppendAllText(Application.StartupPath + "/error.txt", ex.Message + "  ----  " + DateTime.Now.ToLongDateString() + "  ----  " + DateTime.Now.ToLongTimeString() + Environment.NewLine);

                if (con.State == ConnectionState.Open)
                { con.Close(); }
                return null;
            }
        }
        public DataSet Loadd(SqlCommand innercmd, string tblname,DataSet _dsPassed)
        {
            SqlConnection con = new SqlConnection();
            try
            {
                var mainadp = new SqlDataAdapter();
               
                // Always queries the remote database and fills the caller's DataSet, returning
                // that same instance; unlike the other overload it logs nothing and returns null
                // on failure.
                con =  _con2;
                if (con.State == ConnectionState.Closed)
                { con.Open(); }
                innercmd.Connection = con;
                mainadp.SelectCommand = innercmd;
                mainadp.Fill(_dsPassed, tblname);
                con.Close();
                return _dsPassed;
            }
            catch (SqlException)
            {
                if (con.State == ConnectionState.Open)
                { con.Close(); }
                return null;
            }
            catch (Exception)
            {
                if (con.State == ConnectionState.Open)
                { con.Close(); }
                return null;
            }
        }

        public string Getnewid()
        {

         
                //get Persian date
                string year = _pc.GetYear(DateTime.Now).ToString();
                // Joins the Persian year, two-digit month and day, 24-hour hour, two-digit minute
                // and second and three-digit milliseconds, largest unit first, into one digit
                // string of 17 characters when the year has four digits.
                string month = _pc.GetMonth(DateTime.Now).ToString("D2");
                string day = _pc.GetDayOfMonth(DateTime.Now).ToString("D2");
                string hour = DateTime.Now.ToString("HH");
                string minute = DateTime.Now.Minute.ToString("D2");
                string second = DateTime.Now.Second.ToString("D2");
                string milisecond = DateTime.Now.Millisecond.ToString("D3");
                string resid = year + month + day + hour + minute + second + milisecond;
                return resid;
        }

        /// <summary>
        /// Reports the outcome as text: "True" on success, "number:message" for a SqlException and
        /// the bare message for any other exception, so callers compare the result with "True"
        /// instead of catching.
        /// </summary>
        public string Executecommand(SqlCommand sqLcmd, string source="local")
        {
            SqlConnection con = new SqlConnection();
            try
            {
                con = source.StartsWith("web") ? _con2 : _con;
                if (con.State == ConnectionState.Closed)
                {  
                    con.Open();
                }
                sqLcmd.Connection = con;
                sqLcmd.ExecuteNonQuery();
                con.Close();
                return "True";
            }
            catch (SqlException ex)
            {
                var exstring = ex.Number + ":" + ex.Message;
                File.AppendAllText(Application.StartupPath + "/error.txt", ex.Message + "  ----  " + DateTime.Now.ToLongDateString() + "  ----  " + DateTime.Now.ToLongTimeString() + Environment.NewLine);

                if (con.State == ConnectionState.Open)
                { con.Close(); }

                return exstring;

            }
            catch (Exception ex)
            {
                _err = ex.Message;
                File.AppendAllText(Application.StartupPath + "/error.txt", ex.Message + "  ----  " + DateTime.Now.ToLongDateString() + "  ----  " + DateTime.Now.ToLongTimeString() + Environment.NewLine);

                if (con.State == ConnectionState.Open)
                { con.Close(); }


                return _err;

            }



        }

        public string GetNewVerifyCode()
        {
            string final_random;

            byte[] randomBytes = new byte[4];
            using (var rng = new RNGCryptoServiceProvider())
            { rng.GetBytes(randomBytes); }
            // The uint modulo 888888 keeps the offset in 0..888887, so the base is always a
            // six-digit number from 111111 to 999998 and the digit indexing below stays in range.
            final_random = (111111 + (int)(BitConverter.ToUInt32(randomBytes, 0) % (999999 - 111111))).ToString();

            // Three check digits follow: digit1×digit4, digit2×digit5 and digit0+digit1+digit2,
            // each modulo 10. For base 123456 these are 2×5=10→0, 3×6=18→8 and 1+2+3=6, giving
            // "123456086", nine characters in all.
            final_random += ((int.Parse(final_random[1].ToString()) * int.Parse(final_random[4].ToString())) % 10).ToString();
            final_random += ((int.Parse(final_random[2].ToString()) * int.Parse(final_random[5].ToString())) % 10).ToString();
            final_random += ((int.Parse(final_random[0].ToString()) + int.Parse(final_random[1].ToString()) + int.Parse(final_random[2].ToString())) % 10).ToString();

            return final_random;
        }


        /// <summary>
        /// Shows the custom dialog modally and reads its answer from the static EvraniaMsg.result
        /// after it closes.
        /// </summary>
        public MessageType MSG(string body, MessageType type, Form ownForm)
        { 


            _msg=new EvraniaMsg(body,type, Properties.Resources.test) {Owner = ownForm};

            _msg.ShowDialog();


            return EvraniaMsg.result;
        }

        public DialogResult MSG(string body, char icon='1')
        {
            var mess = new mymessage();
            // Icon '1', the default, shows the asterisk icon; any other character shows the
            // exclamation icon, always with a single OK button.
            if (icon == '1')
            {
                return mess.Showmessaage(body, " پیام سیستم", " تأیید ", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                return mess.Showmessaage(body, " پیام سیستم", " تأیید ", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        public DialogResult MSG(string body, int defaultbutton)
        {
            var mess = new mymessage();
            // Right-aligned Yes/No prompt: defaultbutton 1 makes the first button the default, any
            // other value the second.
            if (defaultbutton == 1)
            {
                return mess.Showmessaage(body, " پیام سیستم", " بله ", " خیر ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                return mess.Showmessaage(body, " پیام سیستم", " بله ", " خیر ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            }
        }



        public string RepairString(string s)
        {
            // Reverse of RepairStringToDefault: turns the Persian kaf and yeh back into the Arabic
            // forms.
            s = s.Replace("ک", "ك");
            s = s.Replace("ی", "ي");
            return s;
        }

        public string Rooz(int dayint)
        {
            // Cases cover the 0–6 range of System.DayOfWeek, so a cast DayOfWeek can be passed;
            // any other value returns the default text.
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

        public string Mah(int mahint)
        {
            // Months 1 through 12 follow PersianCalendar.GetMonth numbering; out-of-range input
            // gets the default text.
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

        public byte[] ImageToByte(Image img)
        {
            ImageConverter converter = new ImageConverter();
            // ImageConverter turns the image into the bytes of an image file, which GetImage can
            // read back.
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

       public Image GetImage(byte[] byteImage)
        {
            // The MemoryStream is left open because GDI+ needs the source stream for the image's
            // lifetime.
            return Image.FromStream(new MemoryStream(byteImage));
            
        }

        public string ImageToBase64(Image image,ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Convert Image to byte[]
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }

        public Image Base64ToImage(string base64String)
        {

            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            // The true argument makes GDI+ use embedded color management; the stream is not
            // disposed, since the returned image depends on it.
            Image image = Image.FromStream(ms, true);
            return image;

        }

        public bool CheckInternet( )
        {
            try
            {
                // Any failure to open the fixed web address, whether DNS, timeout or an HTTP
                // error, counts as offline; the call blocks until the request completes or fails.
                using (var client = new System.Net.WebClient())
                {
                    using (client.OpenRead("http://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        public bool NotExistNofify(string idPassed)
        {
            SqlCommand cmd = new SqlCommand("SELECT id_notification FROM notification WHERE id_notification=@id_notification");
            // The id arrives as a string but is bound as an Int parameter, so it is converted when
            // the command runs, and a non-numeric id makes the query fail.
            cmd.Parameters.Add("id_notification", SqlDbType.Int).Value = idPassed;


            // Loadd returns null on failure; a failed query then counts as not existing.
            var ds = Loadd(cmd, "Check");

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            { return false; }
            else { return true; }

        }
        public string GetSwfFromDir(string dir, string file,string originalExt="swf")
        {

            try
            {
                // dir is appended to the startup path without a separator, so it must begin with a
                // backslash; GetImageFromDir adds the separator itself.
                string finalPath = Path.Combine(Application.StartupPath + dir, file);
                if (File.Exists(finalPath) && Path.GetExtension(finalPath) != ".mor")
                { return finalPath; }
                // decrypt path
                file = file.Substring(0, file.Length - 3) + "mor";
                
               // The last three characters of the file name are replaced with mor, which assumes a
               // three-letter extension: intro.swf is looked up as intro.mor.
               finalPath = Path.Combine(Application.StartupPath + dir, file);
                if (File.Exists(finalPath))
                {
                    // The restored copy takes originalExt and is written to the Templates special
                    // folder, replacing any earlier copy on every call; intro.mor becomes
                    // intro.swf there.
                    file = file.Substring(0, file.Length - 3) + originalExt;
                    string newfinalPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\"+file;
                    copyAndDecrypt(newfinalPath, finalPath);
                    if (File.Exists(newfinalPath))
                        return newfinalPath;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any exception, such as a file name shorter than three characters or an I/O
                // failure, yields an empty string instead of a path.
                return string.Empty;
            }
        }

        internal Image GetImageFromDir(string dir, string file)
        {
            try
            {
                string finalPath = Path.Combine(Application.StartupPath + @"\" + dir, file);
                // An unmodified image file is used directly; Image.FromFile keeps it locked while
                // the image lives.
                if (File.Exists(finalPath))
                { return Image.FromFile(finalPath); }
                // decrypt path
                file = file.Substring(0, file.Length - 3) + "mor";
              
                finalPath = Path.Combine(Application.StartupPath + @"\" + dir, file);
                if (File.Exists(finalPath))
                {
                     // Unlike GetSwfFromDir, the restored copy keeps the .mor name and is reused
                     // if it already exists, so the swap is done only once.
                     string newfinalPath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\" + file;
                    if (!File.Exists(newfinalPath))
                    {
                        copyAndDecrypt(newfinalPath, finalPath);
                    }
                    if (File.Exists(newfinalPath))
                    {
                        return Image.FromFile(newfinalPath);
                    }

                    
                }      
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public void copyAndDecrypt(string newFileName,string oldFileName)
        {
            // Swaps the first three bytes with the last three and writes the result to
            // newFileName: bytes A B C … X Y Z become X Y Z … A B C, and applying the swap again
            // restores the input. A file shorter than three bytes throws.
            byte[] ba = File.ReadAllBytes(oldFileName);
            byte[] arr = new byte[6];
            arr[0] = ba[0];
            arr[1] = ba[1];
            arr[2] = ba[2];
            arr[3] = ba[ba.Length - 3];
            arr[4] = ba[ba.Length-2];
            arr[5] = ba[ba.Length-1];
            ba[ba.Length - 3] = arr[0];
            ba[ba.Length - 2] = arr[1];
            ba[ba.Length - 1] = arr[2];
            ba[0] = arr[3];
            ba[1] = arr[4];
            ba[2] = arr[5];
            File.WriteAllBytes(newFileName, ba);

        }

        public Point GetCenterScreen()
        {
            // For a 1920×1080 primary screen this gives (960, 540), half the width and height.
            var p = new Point(Screen.PrimaryScreen.Bounds.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2);
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            p = new Point(bounds.Width / 2, bounds.Height / 2);
            return p;
        }

        public Point GetClosePicPos(int width, int picCloseWidth)
        {
            // Places a close picture 10 pixels in from the right edge and 8 from the top: width
            // 400 with a 24-pixel picture gives (366, 8).
            return new Point(width - picCloseWidth - 10, 8);
        }

        internal Uri GetFileFromDir(string Address)
        {
            if (File.Exists(Address))
            { return new Uri(Address); }
            return null;
        }
        public  DateTime GetServerTime()
        {
            
            try
            {
                // On any failure DateTime.MinValue is returned, so callers must test for it
                // instead of catching.
                return mkClient.GetTime();
            }
            catch (Exception ex)
            {
                return DateTime.MinValue;
            }
        
        }
        public string GetServerTimeString()
        {
            try
            {
                return mkClient.GetTimeString();
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                return "0";
            }
        }
        public bool CheckFileExist(string filePath)
        {
            // The Uri is built outside the try, so a malformed address throws to the caller; only
            // the request itself is guarded.
            var request = System.Net.WebRequest.Create(new Uri(filePath));
            request.Method = "HEAD";

            try
            {
                // A HEAD request fetches headers only; getting any response counts as the file
                // existing, and every exception, 404 or not, gives false.
                using (var response = request.GetResponse())
                {
                    long contentLength = response.ContentLength;
                    string contentType = response.ContentType;
                }

                return true;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("404"))
                    return false;
            }
            return false;
        }
    }
}
