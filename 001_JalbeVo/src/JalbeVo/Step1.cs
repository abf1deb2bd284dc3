/*
 * Runs the installer's main window. After a first dialog, it prepares a local SQL Server database
 * in AppData, copies the installation's data folder to a chosen path, and marks the books listed
 * in info.txt as not needing a license. Step1_Load runs first and starts CheckForLocalDb on a
 * worker thread. That method opens evraniaCon and then enables the Install, Browse and Close
 * images, which start out disabled. Clicking Install starts Copyfile on another worker thread: it
 * saves the path to the registry, copies files through DirectoryCopy, runs ActiveNewBookInDb,
 * closes evraniaCon and opens Step3. The paye value picks the database file names, the registry
 * value name and the install subfolder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JalbeVo.Classes;
using JalbeVo.Properties;
using Microsoft.Win32;

namespace JalbeVo
{
    public partial class Step1 : Form
    {
        /// <summary>
        /// Shared helper: its MSG shows every message and dialog here, and its Executecommand runs
        /// the license update whose result string is checked.
        /// </summary>
        private GarritorClass garritorCls = new GarritorClass();
        /// <summary>
        /// Becomes false once a saved install path is found in the registry. CheckForLocalDb uses
        /// it so Browse stays disabled after the database check when the path is fixed.
        /// </summary>
        private bool picBrowsStatus = true;
        /// <summary>
        /// Entries of the comma-separated info.txt. Copyfile fills this just before
        /// ActiveNewBookInDb reads it.
        /// </summary>
        private string[] _lessonsInDvd;
        /// <summary>
        /// Connection to the attached AppData database. CheckForLocalDb creates and opens it, and
        /// the end of Copyfile closes and disposes it.
        /// </summary>
        private SqlConnection evraniaCon;
        /// <summary>
        /// Number from 1 to 9 of the character image now shown; timer1_Tick advances it.
        /// </summary>
        private int lastCharacter = 1;
        /// <summary>
        /// Text form of GarritorClass.paye, set in Step1_Load before the worker thread starts.
        /// CheckForLocalDb, Copyfile and PicBrowse_Click build names from it.
        /// </summary>
        private string paye;
        /// <summary>
        /// Path of the Templates special folder. The info.txt in it is passed to CopyAndDecrypt at
        /// load, then read and deleted by Copyfile.
        /// </summary>
        private string TempFolder;
        public Step1()
        {
            InitializeComponent();
        }

        //      تغییر تصویر دکمه ها هنگام فشردن و رها کردن دکمه ماوس

        private void picInstall_MouseDown(object sender, MouseEventArgs e)
        {
            picInstall.Image = Resources.Page1_InstallOn;
        }

        private void picInstall_MouseUp(object sender, MouseEventArgs e)
        {
            picInstall.Image = Resources.Page1_InstallOff;
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            picClose.Image = Resources.Page1_CloseOn;
        }

        private void picClose_MouseUp(object sender, MouseEventArgs e)
        {
            picClose.Image = Resources.Page1_CloseOff;
        }

        private void PicBrowse_MouseDown(object sender, MouseEventArgs e)
        {
            PicBrowse.Image = Resources.Page1_BrowsOn;
        }

        private void PicBrowse_MouseUp(object sender, MouseEventArgs e)
        {
            PicBrowse.Image = Resources.Page1_BrowsOff;
        }

        private void Step1_Load(object sender, EventArgs e)
        {
            // The form stays hidden while Step2 is shown modally. If Step2's lastTime is false
            // afterwards, the whole process is killed at once and nothing below runs.
            Hide();
            Step2 st2 = new Step2();
            st2.ShowDialog();
            if (!st2.lastTime)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            Show();
            try
            {
                TempFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                // info.txt in Templates and info.mor beside the executable are passed to
                // CopyAndDecrypt here. Copyfile later reads Templates\info.txt, so this call must
                // come before any install.
                garritorCls.CopyAndDecrypt(Path.Combine(TempFolder, "info.txt"), Application.StartupPath + "\\info.mor");

                // Registry.GetValue returns the "noDrive" default when the value is missing and
                // null when the key itself is missing, and both cases end up as "noDrive" below.
                // The value name matches the one Copyfile writes, e.g. "drive3" for paye 3.
                object dir = Registry.GetValue(GarritorClass.RegisteryPath, "drive" + GarritorClass.paye, "noDrive");

                string drivePath;

                if (dir != null)
                    drivePath = dir.ToString();
                else
                    drivePath = "noDrive";

                // A path saved by an earlier install is reused and locked: the text box and Browse
                // are disabled. picBrowsStatus keeps Browse off even after CheckForLocalDb enables
                // the other buttons.
                if (drivePath != "noDrive")
                {
                    txtPath.Text = drivePath;
                    txtPath.Enabled = false;
                    picBrowsStatus = PicBrowse.Enabled = false;
                }

                // paye must be set before the thread starts, because CheckForLocalDb builds file
                // and catalog names from it.
                paye = GarritorClass.paye.ToString();
                //   اجرای یک ترد اضافی بدلیل جلوگیری از هنگ کردن برنامه
                Thread th1 = new Thread(CheckForLocalDb);
                th1.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //     چک کردن وجود یا عدم وجود لوکال دیتابیس ، ساختن و اتصال به آن
        private void CheckForLocalDb()
        {
            try
            {
                // The .mdf/.ldf pair is copied only when the .mdf is absent, so an existing
                // database in AppData is reused as is. With paye "3" the file is
                // %AppData%\norterel\norterel3.mdf and the catalog is norterel3.
                string dbFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\norterel";
                if (!File.Exists(dbFolder + String.Format("\\norterel{0}.mdf", paye)))
                {
                    if (!Directory.Exists(dbFolder))
                    {
                        Directory.CreateDirectory(dbFolder);
                    }
                    // The source files come from data\db under the startup folder. File.Copy here
                    // does not overwrite, so an existing target file raises an exception that the
                    // outer catch reports.
                    File.Copy(Application.StartupPath + "\\data\\db\\norterel" + paye + ".mdf", dbFolder + "\\norterel" + paye + ".mdf");
                    var file = new FileInfo(dbFolder + "\\norterel" + paye + ".mdf");
                    // Copied files keep the source file's attributes, so the read-only flag is
                    // cleared to let the attached database files be written.
                    if (file.IsReadOnly)
                    {
                        file.IsReadOnly = false;
                    }
                    File.Copy(Application.StartupPath + "\\data\\db\\norterel" + paye + "_log.ldf", dbFolder + "\\norterel" + paye + "_log.ldf");
                    file = new FileInfo(dbFolder + "\\norterel" + paye + "_log.ldf");
                    if (file.IsReadOnly)
                    {
                        file.IsReadOnly = false;
                    }
                }
                // AttachDBFilename attaches the AppData .mdf on open under the catalog name
                // norterel<paye>; the server name comes from the LocalDataSource setting.
                var connstr = new SqlConnectionStringBuilder();
                connstr.DataSource = Settings.Default.LocalDataSource;
                connstr.AttachDBFilename = dbFolder + "\\norterel" + paye + ".mdf";
                connstr.InitialCatalog = "norterel" + paye;
                evraniaCon = new SqlConnection(connstr.ConnectionString);
                try
                {
                    evraniaCon.Open();
                }
                catch (Exception ex1)
                {
                    // Only an error message containing "network-related" is treated as the
                    // database engine being absent. The matching LocalDB installer, under
                    // localdb\x64 or localdb\x86, is then started and waited for.
                    if (ex1.Message.ToLower().Contains("network-related"))
                    {
                        garritorCls.MSG("خطا" + Environment.NewLine + " نرم افزار مدیریت بانک اطلاعاتی در سیستم شما نصب نیست. لطفاً پس از نصب آن مجدداً تلاش نمایید", '1');
                        if (Environment.Is64BitOperatingSystem)
                        {
                            var pr1 = System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "localdb", "x64", "SqlLocalDB.MSI"));
                            pr1.WaitForExit();
                            // A nonzero installer exit code ends the process. A zero exit code
                            // repeats the whole check by calling CheckForLocalDb again.
                            if (pr1.ExitCode != 0)
                            {
                                System.Diagnostics.Process.GetCurrentProcess().Kill();
                            }
                            else
                            {
                                CheckForLocalDb();
                            }
                        }
                        else
                        {
                            var pr1 = System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "localdb", "x86", "SqlLocalDB.MSI"));
                            pr1.WaitForExit();
                            if (pr1.ExitCode != 0)
                            {
                                System.Diagnostics.Process.GetCurrentProcess().Kill();
                            }
                            else
                            {
                                CheckForLocalDb();
                            }
                        }
                    }
                    else
                    {
                        // Any other open failure is only reported; execution continues and the
                        // buttons below are still enabled.
                        garritorCls.MSG("خطای ارتباط با بانک اطلاعاتی 1 : " + Environment.NewLine + ex1.Message, '1');
                    }
                }
                // Once the database check is over, these calls enable the images that start out
                // disabled and hide the loading panel.
                ThreadClass.PribemexEnable(picInstall, true);
                ThreadClass.PribemexEnable(PicBrowse, picBrowsStatus);
                ThreadClass.PribemexEnable(picClose, true);
                ThreadClass.PribemexVisible(picLoading, false);
            }
            catch (Exception ex)
            {
                // An exception from the file copy or folder creation ends up here. The Install,
                // Browse and Close images then stay disabled and the loading panel stays shown.
                garritorCls.MSG("CheckForLocalDb : " + ex.Message, '1');
            }
        }
        /// <summary>
        /// Worker-thread body started from pictureBox1_Click. Its signature fits
        /// ParameterizedThreadStart, and obj is not used.
        /// </summary>
        private void Copyfile(object obj)
        {
            try
            {
                var getDrive = String.Empty;
                // The text box is read through Invoke because this method runs off the UI thread.
                txtPath.Invoke(new MethodInvoker(() =>
                {
                    getDrive = txtPath.Text;
                }));
                // The path is saved before copying, so Step1_Load on a later run finds it and
                // locks the path fields even if the copy below fails.
                Registry.SetValue(GarritorClass.RegisteryPath, "drive" + paye, getDrive);
                string destination = getDrive;
                // Maximum is the count of every file under the startup folder, recursively;
                // DirectoryCopy adds one to Value per file it visits.
                var fileCount = Directory.GetFiles(Application.StartupPath, "*", SearchOption.AllDirectories).Length;
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke(new MethodInvoker(() =>
                    {
                        progressBar1.Maximum = fileCount;
                        progressBar1.Value = 0;
                    }));
                }
                else
                {
                    progressBar1.Maximum = fileCount;
                    progressBar1.Value = 0;
                }
                // Only the contents of the data folder are copied into the destination itself, so
                // data\x ends up as <destination>\x.
                DirectoryCopy(Path.Combine(Application.StartupPath, "data"), destination, true);
                string initialFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                string dbFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\norterel";
                ThreadClass.PribemexSetStringText(lblWaiting, " در حال پیکربندی نرم افزار");
                // After copying, the bar switches to marquee and the percent label is hidden,
                // since the remaining steps report no count.
                progressBar1.Invoke(new MethodInvoker(() =>
                {
                    progressBar1.Style = ProgressBarStyle.Marquee;
                }));
                ThreadClass.PribemexVisible(lblPercent, false);
                // info.txt holds comma-separated names; e.g. "A, B" gives "A" and " B", which
                // ActiveNewBookInDb trims.
                string lessonsInDvd = File.ReadAllText(Path.Combine(initialFolder, "info.txt"));
                _lessonsInDvd = lessonsInDvd.Split(new Char[] { ',' });
                ActiveNewBookInDb();
                // evraniaCon is closed and disposed and all connection pools are cleared, so no
                // pooled connection keeps the attached database open after install.
                evraniaCon.Close();
                evraniaCon.Dispose();
                SqlConnection.ClearAllPools();

                ThreadClass.ShowMsg(this, " تمامی اطلاعات با موفقیت بارگزاری گردید");
                ThreadClass.PribemexSetStringText(lblWaiting, "اتمام نصب");
                try
                {
                    File.Delete(initialFolder + "\\MeltaNolight.mdf");
                    File.Delete(initialFolder + "\\MeltaNolight_log.ldf");
                    File.Delete(initialFolder + "\\info.txt");
                    File.Delete(initialFolder + "\\initial.txt");
                }
                catch (Exception ex)
                {
                    garritorCls.MSG("Delete file error : " + ex.Message, '1');
                }

                Step3 st3 = new Step3();
                // This form is hidden through Invoke, and Step3 is then shown modally from this
                // worker thread.
                Invoke(new MethodInvoker(Hide));
                st3.ShowDialog();
            }
            catch (Exception ex)
            {
                garritorCls.MSG(ex.Message, '1');
            }
        }

        private void ActiveNewBookInDb()
        {
            var lesssonIdsInDvd = String.Empty;
            SqlCommand sqlcom = new SqlCommand();
            var index = 0;

            foreach (var item in _lessonsInDvd)
            {
                var paramName = "@lesson" + index++;
                lesssonIdsInDvd += paramName + ",";
                sqlcom.Parameters.AddWithValue(paramName, item.Trim());
            }
            lesssonIdsInDvd = lesssonIdsInDvd.Substring(0, lesssonIdsInDvd.Length - 1);

            // Only parameter names go into the SQL text; the lesson values travel as parameters.
            sqlcom.CommandText = "UPDATE book SET NeedLicense='False' WHERE nameenglish IN (" + lesssonIdsInDvd + ")";
            string results = garritorCls.Executecommand(sqlcom);
            // Any result other than "true", in any letter case, is shown as an error message.
            if (results.ToLower() != "true")
            {
                garritorCls.MSG(results, '1');
            }
        }
        /// <summary>
        /// Copies every row of tblName from lightCon into evraniaCon with positional parameters.
        /// Both tables must have the same column count and order. Every value is sent as its
        /// ToString() text, so DBNull arrives as "".
        /// </summary>
        private void CopyAndReplaceData(SqlConnection evraniaCon, SqlConnection lightCon, string tblName)
        {
            try
            {
                var da = new SqlDataAdapter();
                var ds = new DataSet();

                if (evraniaCon.State == ConnectionState.Closed)
                    evraniaCon.Open();
                if (lightCon.State == ConnectionState.Closed)
                    lightCon.Open();

                SqlCommand com = new SqlCommand("SELECT * FROM " + tblName);
                com.Connection = lightCon;
                da.SelectCommand = com;

                da.Fill(ds, tblName);

                // One INSERT is built per row; e.g. three columns give " INSERT INTO t VALUES (@p0
                // ,@p1 ,@p2  ) " once the last comma is cut.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    var query = String.Format(" INSERT INTO {0} VALUES (", tblName);
                    com = new SqlCommand();
                    for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                    {
                        query += "@p" + j + " ,";
                        com.Parameters.AddWithValue("@p" + j, ds.Tables[0].Rows[i][j].ToString());
                    }
                    query = query.Substring(0, query.Length - 1) + " ) ";
                    com.CommandText = query;
                    // Each row runs through Executecommand on a new connection built from
                    // evraniaCon's connection string, not through the already open evraniaCon.
                    Executecommand(com, evraniaCon.ConnectionString);
                }
                // Both connections are closed on success; an exception skips this and is only
                // shown.
                evraniaCon.Close();
                lightCon.Close();
            }
            catch (Exception ex)
            {
                garritorCls.MSG(ex.Message, '1');
            }
        }
        /// <summary>
        /// Opens a fresh connection on each call and returns "True" on success or the exception
        /// message on failure, closing the connection either way.
        /// </summary>
        private string Executecommand(SqlCommand sqLcmd, string ConnectionStringEnter)
        {
            var con = new SqlConnection(ConnectionStringEnter);
            try
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();
                sqLcmd.Connection = con;
                sqLcmd.ExecuteNonQuery();
                con.Close();
                return "True";
            }
            catch (SqlException ex)
            {
                if (con.State == ConnectionState.Open)
                    con.Close();
                return ex.Message;
            }
            catch (Exception ex)
            {
                if (con.State == ConnectionState.Open)
                    con.Close();
                return ex.Message;
            }
        }
        /// <summary>
        /// Recursive copy that keeps files already in the destination. An existing file is not
        /// overwritten, but it still has its read-only flag cleared and still counts toward
        /// progress. A missing source folder throws, which Copyfile's catch reports.
        /// </summary>
        private void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            DirectoryInfo[] dirs = dir.GetDirectories();
            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();

            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                if (!File.Exists(temppath))
                    file.CopyTo(temppath, false);

                var copiedFile = new FileInfo(temppath);
                if (copiedFile.IsReadOnly)
                {
                    copiedFile.IsReadOnly = false;
                }

                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke(new MethodInvoker(() => progressBar1.Value++));
                }
                else
                {
                    progressBar1.Value++;
                }

                // Integer percent; e.g. Value 45 of Maximum 180 gives 25, which the label shows as
                // "%25 ".
                int percent = (100 * progressBar1.Value) / progressBar1.Maximum;
                if (lblPercent.InvokeRequired)
                    lblPercent.Invoke(new MethodInvoker(() => lblPercent.Text = String.Format("%{0} ", percent)));
                else
                    lblPercent.Text = String.Format("%{0} ", percent);
            }

            // If copying subdirectories, copy them and their contents to new location.
            // اگر فولدری داشته باشد محتویات آن کپی می گردد
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    // این خط و خط آخر برای این است که فایل ها در دامنه فولدر بمانند
                    // چون در خط آخر نام فولدر داده نشده آنها را در خود فولدری که کپی گردیده است می گذارد
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, true);
                }
            }
        }

        /// <summary>
        /// Close image: after confirmation, the process is killed outright instead of the form
        /// being closed.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (garritorCls.MSG(" آیا واقعاً میخواهید از برنامه خارج شوید؟", 2) == DialogResult.Yes)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Install image: a missing path is created only if the user agrees; otherwise nothing
            // starts.
            if (!Directory.Exists(txtPath.Text))
            {
                if (garritorCls.MSG(" مسیر نصب وجود ندارد . آیا می خواهید این پوشه ساخته شود؟", 1) == DialogResult.Yes)
                {
                    // The new folder gets an allow rule giving the Everyone SID full control.
                    // ContainerInherit and ObjectInherit pass it to subfolders and files, while
                    // NoPropagateInherit limits it to direct children.
                    var pribemexSecurity = new System.Security.AccessControl.DirectorySecurity();
                    pribemexSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(
                        new System.Security.Principal.SecurityIdentifier(
                            System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.FileSystemRights.FullControl,
                        System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                        System.Security.AccessControl.PropagationFlags.NoPropagateInherit, System.Security.AccessControl.AccessControlType.Allow));

                    Directory.CreateDirectory(txtPath.Text, pribemexSecurity);
                }
                else
                {
                    return;
                }
            }
            // Starts the character animation and locks the inputs before the copy thread begins,
            // so the path cannot change during the install.
            timer1.Enabled = true;
            picInstall.Enabled = false;
            PicBrowse.Enabled = false;
            txtPath.Enabled = false;
            pnlProgress.Show();

            Thread thCp = new Thread(Copyfile);
            thCp.Start();
        }

        private void PicBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dlg.SelectedPath))
                {
                    // The chosen folder gets a NorteRel<paye> subfolder, e.g. C:\Apps becomes
                    // C:\Apps\NorteRel3.
                    txtPath.Text = Path.Combine(dlg.SelectedPath, "NorteRel" + paye);
                    // Install becomes clickable as soon as a folder is picked.
                    picInstall.Enabled = true;
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick shows the next of nine images: state n shows Character n+1, and state 9
            // shows Character1 and resets to 1. With the 25000 ms interval, one full cycle takes
            // 225 seconds.
            switch (lastCharacter)
            {
                case 1:
                    picCharacter.Image = Resources.Page1_Character2;
                    lastCharacter++;
                    break;
                case 2:
                    picCharacter.Image = Resources.Page1_Character3;
                    lastCharacter++;
                    break;
                case 3:
                    picCharacter.Image = Resources.Page1_Character4;
                    lastCharacter++;
                    break;
                case 4:
                    picCharacter.Image = Resources.Page1_Character5;
                    lastCharacter++;
                    break;
                case 5:
                    picCharacter.Image = Resources.Page1_Character6;
                    lastCharacter++;
                    break;
                case 6:
                    picCharacter.Image = Resources.Page1_Character7;
                    lastCharacter++;
                    break;
                case 7:
                    picCharacter.Image = Resources.Page1_Character8;
                    lastCharacter++;
                    break;
                case 8:
                    picCharacter.Image = Resources.Page1_Character9;
                    lastCharacter++;
                    break;
                case 9:
                    picCharacter.Image = Resources.Page1_Character1;
                    lastCharacter = 1;
                    break;
            }
        }
    }
}
