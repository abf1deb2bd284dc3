/*
 * Lists downloadable content for the student's grade and saves the picked files from a web server
 * into folders under the application's startup path. On load, the books for Student.Paye are bound
 * to two combo boxes. Clicking picLoadContent starts a worker thread that fills dgvContents with
 * either the chosen book's lessons or miscellaneous items, and colors each row by whether its file
 * or its .mor twin is already on disk. Clicking a row's first cell toggles it between the strings
 * "true" and "false" and updates the size total. picDownload starts a worker that downloads the
 * checked rows one at a time; the worker shares semaphor, Innersemaphor, CurrentIndex and
 * webClient with the click and WebClient event handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NorteRel.Classes;
using NorteRel.Properties;

namespace NorteRel.NewPhase
{
    public partial class DownloadFromWeb : Form
    {
        /// <summary>
        /// Shared by the loaders; each one replaces it with a new command before filling _ds.
        /// </summary>
        SqlCommand _cmd;
        /// <summary>
        /// Holds the last query result and is the grid's data source. The row loops read its
        /// Tables[0] and expect its rows to line up one for one with the grid's rows.
        /// </summary>
        DataSet _ds;
        Thread _tLoadContent;
        Thread _tStartDownload;
        /// <summary>
        /// Busy flag. The two click handlers return at once while it is set, and each worker method
        /// clears it at its end.
        /// </summary>
        bool semaphor;
        /// <summary>
        /// Set just before each DownloadFileAsync call. The worker waits until
        /// webClient_DownloadFileCompleted clears it, so files download one after another.
        /// </summary>
        bool Innersemaphor;
        /// <summary>
        /// A new client is made for each file. ss_DownloadProgressChanged calls CancelAsync on
        /// whichever client is current.
        /// </summary>
        WebClient webClient;
        /// <summary>
        /// Grid row of the file being downloaded, read by the progress handler to update that row's
        /// status cell.
        /// </summary>
        int CurrentIndex;

        Classes.Activation _sqlins = new Classes.Activation();
        /// <summary>
        /// These status-cell colors double as row state. The download loops and CalcdDownloadSpace
        /// pick rows by comparing with _unDownloadedColor, and the cell-click handler refuses to
        /// check rows colored _downloadedColor, so the two values must differ.
        /// </summary>
        readonly Color _downloadedColor = Color.FromArgb(213, 233, 210);
        readonly Color _unDownloadedColor = Color.FromArgb(231, 197, 201);

        public DownloadFromWeb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centers pnlMain on the point from GetCenterScreen, raised by 50 pixels, then puts
        /// picDownload 55 pixels below it, horizontally centered. Example: center (640,400) with
        /// the 620x600 panel gives Top 400-300-50=50 and Left 640-310=330, so picDownload's Top is
        /// 50+600+55=705.
        /// </summary>
        private void DownloadFromWeb_Load(object sender, EventArgs e)
        {
            var centerPnl = _sqlins.GetCenterScreen();
            pnlMain.Top = centerPnl.Y - (pnlMain.Height/2) - 50;
            pnlMain.Left = centerPnl.X - (pnlMain.Width/2);

            picDownload.Top = pnlMain.Top + pnlMain.Height + 55;
            picDownload.Left = pnlMain.Left + (pnlMain.Width/2) - (picDownload.Width/2);

            // Lists only books of the student's grade whose NeedLicense is 'False', loaded from
            // the "local" source into table "LoadBooks".
            _cmd =
                new SqlCommand(
                    "SELECT * FROM book WHERE paye=@paye AND NeedLicense='False'");
            _cmd.Parameters.Add("paye", SqlDbType.Char).Value = Student.Paye;
            _ds = _sqlins.Loadd(_cmd, "LoadBooks", "local");
            // Both combos bind to the same DataSet table, so they share one binding position.
            // cmbBookId follows the book picked in cmbBook, and LoadLessons reads the book id from
            // it.
            // (Bound to the table itself: Mono does not follow a "table.column" member of a DataSet.)
            cmbBookId.DataSource = cmbBook.DataSource = _ds.Tables["LoadBooks"];
            cmbBook.DisplayMember = "name";
            cmbBookId.DisplayMember = "id_book";
        }

        /// <summary>
        /// Acts only when this button becomes checked, not when it is unchecked; the other two
        /// radio handlers hide cmbBook.
        /// </summary>
        private void rdoLesson_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoLesson.Checked)
            {
                cmbBook.Show();
            }
        }

        /// <summary>
        /// Hides each direct child of pnlMain that is a Panel; in the designer layout pnlLesson is
        /// the only one.
        /// </summary>
        void HideAllPanel()
        {
            foreach (var item in pnlMain.Controls)
            {
                if (item is Panel)
                {
                    (item as Panel).Hide();
                }
            }
        }

        /// <summary>
        /// Runs on every change of this button, checked or unchecked.
        /// </summary>
        private void rdoShegefti_CheckedChanged(object sender, EventArgs e)
        {
            cmbBook.Hide();
        }

        private void rdoBadanestan_CheckedChanged(object sender, EventArgs e)
        {
            cmbBook.Hide();
        }

        /// <summary>
        /// While a worker runs the click does nothing. Otherwise it shows picLoad and picks the
        /// loader: lessons when rdoLesson is checked, miscellaneous for either of the other
        /// buttons. Both loaders hide picLoad and clear semaphor when they finish.
        /// </summary>
        private void picLoadContent_Click(object sender, EventArgs e)
        {
            if (semaphor)
            {
                return;
            }
            semaphor = true;
            picLoad.Show();
            if (rdoLesson.Checked)
            {
                _tLoadContent = new Thread(LoadLessons);
            }
            else
            {
                _tLoadContent = new Thread(LoadMiscellaneous);
            }
            _tLoadContent.Start();
        }

        /// <summary>
        /// Runs on a worker thread. With no connection, it clears the busy state, shows an error
        /// and returns before querying. Otherwise it reads lessons from the "web2" source and
        /// shapes the grid on the UI thread.
        /// </summary>
        void LoadLessons(object obj)
        {
            try
            {
                if (!_sqlins.CheckInternet())
                {
                    picLoad.PribemexVisible(false);
                    semaphor = false;
                    _sqlins.MSG(Resources.errorInternet, '2');
                    return;
                }
                // Joins a book to its lessons, parts and items, so each row is one downloadable
                // item of the chosen book. Rows whose address is '0' are left out.
                _cmd =
                    new SqlCommand(
                        "SELECT Teach_laboratuar.id_Amoozesh, Teach_laboratuar.Name, Teach_laboratuar.Description, Teach_laboratuar.FileLength, Teach_laboratuar.fileSize, address FROM Book_Lesson INNER JOIN Book_Lesson_Part ON Book_Lesson.id_lesson = Book_Lesson_Part.id_lesson INNER JOIN Teach_laboratuar ON Book_Lesson_Part.id_part = Teach_laboratuar.id_part WHERE (Book_Lesson.id_book = @id_book AND address <>'0')");
                // Takes the id text from cmbBookId, which follows cmbBook's selection through the
                // shared binding.
                _cmd.Parameters.Add("id_book", SqlDbType.VarChar).Value = cmbBookId.PribemexGetStringText();
                _ds = _sqlins.Loadd(_cmd, "LoadItems", "web2");

                // After binding, grid columns 0 (check) and 1 (status) come from the designer and
                // the query columns follow at 2 to 7: id_Amoozesh, Name, Description, FileLength,
                // fileSize, address. StartDownloadLesson reads address at 7, and
                // CalcdDownloadSpace reads fileSize at 6.
                dgvContents.Invoke(new MethodInvoker(() =>
                {
                    dgvContents.DataSource = _ds;
                    dgvContents.DataMember = "LoadItems";
                    // Only the display order changes; the cell indices used elsewhere stay the
                    // same.
                    dgvContents.Columns[0].DisplayIndex = 6;
                    dgvContents.Columns[1].DisplayIndex = 3;
                    dgvContents.Columns[2].Visible = false;
                    dgvContents.Columns[7].Visible = false;
                    dgvContents.Columns[0].Width = 50;
                    dgvContents.Columns[1].Width = 100;
                    dgvContents.Columns[3].Width = 155;
                    dgvContents.Columns[4].Width = 165;
                    dgvContents.Columns[5].Width = 90;
                    dgvContents.Columns[6].Width = 70;
                    dgvContents.Columns[3].HeaderText = "نام درس ";
                    dgvContents.Columns[4].HeaderText = "توضیحات ";
                    dgvContents.Columns[5].HeaderText = " مدت فایل";
                    dgvContents.Columns[6].HeaderText = " حجم";
                    dgvContents.Columns[5].Visible = false;
                    // Sorting is turned off so grid row i stays table row i, which the status loop
                    // below relies on.
                    for (int i = 0; i < dgvContents.Columns.Count; i++)
                    {
                        dgvContents.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    for (int i = 0; i < dgvContents.Rows.Count; i++)
                    {
                        dgvContents.Rows[i].Height = 30;
                    }
                    for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                    {
                        // Table column 5 is address; the local copy is looked for in the lessons
                        // folder under the startup path.
                        var address = string.Format("{0}\\lessons\\{1}", Application.StartupPath,
                            _ds.Tables[0].Rows[i][5]);
                        var mzFile = string.Format("{0}\\lessons\\{1}", Application.StartupPath,
                            _ds.Tables[0].Rows[i][5]);
                        // A row counts as saved if either the original file or its .mor twin
                        // exists, e.g. lessons\a.mp4 or lessons\a.mor.
                        mzFile = mzFile.Replace(Path.GetExtension(mzFile), ".mor");
                        if (File.Exists(@address) || File.Exists(@mzFile))
                        {
                            dgvContents.Rows[i].Cells[1].Value = " دانلود شده";
                            dgvContents.Rows[i].Cells[1].Style.BackColor = _downloadedColor;
                        }
                        else
                        {
                            dgvContents.Rows[i].Cells[1].Value = " دانلود نشده";
                            dgvContents.Rows[i].Cells[1].Style.BackColor = _unDownloadedColor;
                        }
                        // The check column holds strings, not booleans; every other method
                        // compares against "true" and "false".
                        dgvContents.Rows[i].Cells[0].Value = "false";
                    }
                }));

            }
            catch (Exception)
            {
            }
            // Reached after success and after a swallowed exception alike, so another load or
            // download can start.
            picLoad.PribemexVisible(false);
            semaphor = false;

        }

        /// <summary>
        /// Worker that walks grid rows in order and downloads each row that is checked and still
        /// colored not-downloaded. For each row it reads the radio state and the address cell on
        /// the UI thread: lessons use the "lessons/" prefix and column 7, otherwise column 5, which
        /// is filePath in the miscellaneous layout.
        /// </summary>
        void StartDownloadLesson(object obj)
        {
            try
            {
                for (var i = 0; i < dgvContents.Rows.Count; i++)
                {
                    if ((string) dgvContents.Rows[i].Cells[0].Value == "true" &&
                        dgvContents.Rows[i].Cells[1].Style.BackColor == _unDownloadedColor)
                    {
                        string filePath = "";
                        string pathToSave = "";
                        string isLesson = string.Empty;
                        int cellAddress = 5;
                        // Example: with lessons checked and address "x/a.mp4", pathToSave becomes
                        // StartupPath + "\lessons/x/a.mp4", and the URL ends in lessons/x/a.mp4.
                        rdoLesson.Invoke(new MethodInvoker(() =>
                        {
                            if (rdoLesson.Checked)
                            {
                                isLesson = "lessons/";
                                cellAddress = 7;
                            }
                        }));
                        dgvContents.Invoke(new MethodInvoker(() =>
                        {
                            filePath =
                                $"http://www.content.example/{isLesson}{dgvContents.Rows[i].Cells[cellAddress].Value}";
                            pathToSave = string.Format(Application.StartupPath + "\\{0}{1}", isLesson,
                                dgvContents.Rows[i].Cells[cellAddress].Value);
                        }));
                        // Skips any row whose resolved save path falls outside the startup folder,
                        // such as an address with "..\" segments.
                        if (!IsInsideFolder(pathToSave, Application.StartupPath))
                        {
                            continue;
                        }
                        // Creates any subfolders the address names before the file is written.
                        if (!Directory.Exists(Path.GetDirectoryName(pathToSave)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(pathToSave));
                        }
                        // Downloads the .mor version instead when the server answers a HEAD
                        // request for it, saved under the .mor name, where the reader decodes it.
                        var tmpMorFilePath = filePath.Replace(Path.GetExtension(filePath), ".mor");
                        if (CheckFileExist(tmpMorFilePath))
                        {
                            filePath = tmpMorFilePath;
                            pathToSave = Path.ChangeExtension(pathToSave, ".mor");
                        }
                        // A new client gets both handlers. CurrentIndex and Innersemaphor are set
                        // before the download starts so the handlers act on this row.
                        webClient = new WebClient();
                        webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
                        webClient.DownloadProgressChanged += ss_DownloadProgressChanged;
                        Innersemaphor = true;
                        CurrentIndex = i;
                        webClient.DownloadFileAsync(new Uri(filePath), pathToSave);
                        // Keeps the worker on this file, writing the time into lblTest, until the
                        // completed handler clears Innersemaphor.
                        do
                        {
                            this.lblTest.PribemexSetStringText(DateTime.Now.ToString("HH:m:s"));
                        } while (Innersemaphor);
                    }
                }
                // Shown once the row loop ends, however many rows were picked.
                Invoke(new MethodInvoker(() => { _sqlins.MSG(" تمامی مطالب با موفقیت دانلود شدند", '1'); }));
            }
            catch (Exception exception)
            {
                _sqlins.MSG(exception.Message, '1');
            }

            picLoad.PribemexVisible(false);
            semaphor = false;
        }

        /// <summary>
        /// Same flow as LoadLessons without the connection check. The type is "shegefti" when
        /// rdoShegefti is checked and "badanestan" otherwise, and items are filtered by type and
        /// grade and ordered by id_mis.
        /// </summary>
        void LoadMiscellaneous(object obj)
        {
            try
            {
                var typeAmoozesh = "badanestan";
                rdoShegefti.Invoke(new MethodInvoker(() =>
                {
                    if (rdoShegefti.Checked)
                    {
                        typeAmoozesh = "shegefti";
                    }
                }));

                _cmd =
                    new SqlCommand(
                        "SELECT  id_mis, title, body, filePath, FileLength, fileSize FROM miscellaneous WHERE type=@type AND paye=@paye ORDER BY id_mis ");
                _cmd.Parameters.Add("type", SqlDbType.VarChar).Value = typeAmoozesh;
                _cmd.Parameters.Add("paye", SqlDbType.VarChar).Value = Student.Paye;
                _ds = _sqlins.Loadd(_cmd, "LoadItems", "web2");

                // In this layout, grid columns 2 to 7 are id_mis, title, body, filePath,
                // FileLength and fileSize. The download loop reads filePath at 5, and the size
                // total reads fileSize at 7.
                dgvContents.Invoke(new MethodInvoker(() =>
                {
                    dgvContents.DataSource = _ds;
                    dgvContents.DataMember = "LoadItems";
                    dgvContents.Columns[0].DisplayIndex = 7;
                    dgvContents.Columns[1].DisplayIndex = 3;
                    dgvContents.Columns[2].Visible = false;
                    dgvContents.Columns[5].Visible = false;
                    dgvContents.Columns[0].Width = 50;
                    dgvContents.Columns[1].Width = 100;
                    dgvContents.Columns[3].Width = 110;
                    dgvContents.Columns[4].Width = 120;
                    dgvContents.Columns[7].Width = 80;
                    dgvContents.Columns[6].Width = 90;
                    dgvContents.Columns[3].HeaderText = "نام آموزش ";
                    dgvContents.Columns[4].HeaderText = "توضیحات ";
                    dgvContents.Columns[6].HeaderText = " مدت فایل";
                    dgvContents.Columns[7].HeaderText = " حجم";
                    for (int i = 0; i < dgvContents.Columns.Count; i++)
                    {
                        dgvContents.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    for (int i = 0; i < dgvContents.Rows.Count; i++)
                    {
                        dgvContents.Rows[i].Height = 30;
                    }
                    for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                    {
                        // Table column 3 is filePath, looked for directly under the startup folder
                        // with the same .mor fallback.
                        var address = string.Format("{0}\\{1}", Application.StartupPath,
                            _ds.Tables[0].Rows[i][3]);
                        var mzFile = string.Format("{0}\\{1}", Application.StartupPath,
                            _ds.Tables[0].Rows[i][3]);
                        mzFile = mzFile.Replace(Path.GetExtension(mzFile), ".mor");

                        if (File.Exists(@address) || File.Exists(@mzFile))
                        {
                            dgvContents.Rows[i].Cells[1].Value = " دانلود شده";
                            dgvContents.Rows[i].Cells[1].Style.BackColor = _downloadedColor;
                        }
                        else
                        {
                            dgvContents.Rows[i].Cells[1].Value = " دانلود نشده";
                            dgvContents.Rows[i].Cells[1].Style.BackColor = _unDownloadedColor;
                        }
                        dgvContents.Rows[i].Cells[0].Value = "false";
                    }
                }));

            }
            catch (Exception exception)
            {
                _sqlins.MSG(exception.Message, '1');
            }
            picLoad.PribemexVisible(false);
            semaphor = false;

        }

        /// <summary>
        /// Same per-row loop as StartDownloadLesson, but it always reads column 5 and uses no
        /// prefix. It creates no folders and shows no closing message.
        /// </summary>
        void StartDownloadMiscellaneous(object obj)
        {
            try
            {
                for (var i = 0; i < dgvContents.Rows.Count; i++)
                {
                    if ((string) dgvContents.Rows[i].Cells[0].Value == "true" &&
                        dgvContents.Rows[i].Cells[1].Style.BackColor == _unDownloadedColor)
                    {
                        string filePath = "";
                        string pathToSave = "";
                        dgvContents.Invoke(new MethodInvoker(() =>
                        {
                            filePath = $"http://www.content.example/{dgvContents.Rows[i].Cells[5].Value}";
                            pathToSave = string.Format(Application.StartupPath + "\\{0}",
                                dgvContents.Rows[i].Cells[5].Value);
                        }));
                        if (!IsInsideFolder(pathToSave, Application.StartupPath))
                        {
                            continue;
                        }
                        var tmpMorFilePath = filePath.Replace(Path.GetExtension(filePath), ".mor");
                        if (CheckFileExist(tmpMorFilePath))
                        {
                            filePath = tmpMorFilePath;
                            pathToSave = Path.ChangeExtension(pathToSave, ".mor");
                        }
                        webClient = new WebClient();
                        webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
                        webClient.DownloadProgressChanged += ss_DownloadProgressChanged;
                        Innersemaphor = true;
                        CurrentIndex = i;
                        webClient.DownloadFileAsync(new Uri(filePath), pathToSave);
                        do
                        {
                            this.lblTest.PribemexSetStringText(DateTime.Now.ToString("HH:m:s"));
                        } while (Innersemaphor);
                    }
                }
            }
            catch (Exception exception)
            {
                _sqlins.MSG(exception.Message, '1');
            }

            picLoad.PribemexVisible(false);
            semaphor = false;
        }

        /// <summary>
        /// Both paths are made absolute, and the base gets exactly one trailing separator before a
        /// case-insensitive prefix test. The separator stops "C:\App2\f" from matching base
        /// "C:\App", because "C:\App2\f" does not start with "C:\App\".
        /// </summary>
        internal static bool IsInsideFolder(string path, string baseFolder)
        {
            var fullBase = Path.GetFullPath(baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Sends a HEAD request and returns true when any response comes back. Every exception, a
        /// 404 or otherwise, returns false. The response is disposed without its headers being
        /// used.
        /// </summary>
        bool CheckFileExist(string filePath)
        {
            WebRequest request = WebRequest.Create(new Uri(filePath));
            request.Method = "HEAD";
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    var contentLength = response.ContentLength;
                    var contentType = response.ContentType;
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

        
        /// <summary>
        /// Adds up the sizes of rows that are checked and not downloaded, reading column 6 for
        /// lessons and 7 otherwise. Each size has "kb" stripped, ignoring case, and a value that
        /// does not parse adds 0. Totals under 1024 after rounding are shown in KB, others in MB.
        /// Example: 700 + 500 = 1200 KB, which is 1200/1024 = 1.17, shown as 1.2MB.
        /// </summary>
        void CalcdDownloadSpace()
        {
            float sumsum = 0;
            int count = 0;
            for (int i = 0; i < dgvContents.Rows.Count; i++)
            {
                if ((string) dgvContents.Rows[i].Cells[0].Value == "true" &&
                    dgvContents.Rows[i].Cells[1].Style.BackColor == _unDownloadedColor)
                {
                    float tmpSum;
                    float.TryParse(rdoLesson.Checked
                        ? dgvContents.Rows[i].Cells[6].Value.ToString().ToLower().Replace("kb", "").Trim()
                        : dgvContents.Rows[i].Cells[7].Value.ToString().ToLower().Replace("kb", "").Trim(), out tmpSum);
                    sumsum = sumsum + tmpSum;
                    count += 1;
                }
            }
            if (Math.Round(sumsum, 1) < 1024)
            {
                lblSumDownload.Text =
                    $"شما {count} مورد را انتخاب کرده اید و این فایلها،  {Math.Round(sumsum, 1)}KB  فضا نیاز دارند";
            }
            else
            {
                lblSumDownload.Text =
                    $"شما {count} مورد را انتخاب کرده اید و این فایلها،  {Math.Round(sumsum / 1024, 1)}MB  فضا نیاز دارند";
            }
        }

        /// <summary>
        /// Clicks on the header row (RowIndex -1) and on other columns are ignored. "false" becomes
        /// "true" unless the row is already downloaded, any other value becomes "false", and the
        /// total is recomputed after every click.
        /// </summary>
        private void dgvContents_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    if (dgvContents.Rows[e.RowIndex].Cells[0].Value.ToString() == "false")
                    {
                        if (dgvContents.Rows[e.RowIndex].Cells[1].Style.BackColor != _downloadedColor)
                        {
                            dgvContents.Rows[e.RowIndex].Cells[0].Value = "true";
                        }
                    }
                    else
                    {
                        dgvContents.Rows[e.RowIndex].Cells[0].Value = "false";
                    }
                    CalcdDownloadSpace();
                }
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same busy guard as picLoadContent_Click. StartDownloadLesson itself picks the column and
        /// the prefix from the radio state.
        /// </summary>
        private void picDownload_Click(object sender, EventArgs e)
        {
            if (semaphor)
            {
                return;
            }
            semaphor = true;
            picLoad.Show();
            _tStartDownload = new Thread(StartDownloadLesson);
            _tStartDownload.Start();
        }

        /// <summary>
        /// Writes the megabytes received, rounded to 2 places, and the percent into the status cell
        /// of row CurrentIndex. If that update throws, the current download is cancelled.
        /// </summary>
        private void ss_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            var bytesReceived = e.BytesReceived;
            var percentage = e.ProgressPercentage;
            var totalBytesToReceive = e.TotalBytesToReceive;
            try
            {
                var received =
                    (float.Parse(Math.Round((bytesReceived/1024f)/1024f, 2).ToString())).ToString();
                dgvContents.Invoke(new MethodInvoker(() =>
                {
                    dgvContents.Rows[CurrentIndex].Cells[1].Value = received + "MB : " +
                                                                    percentage.ToString() + "%";
                }));
            }
            catch (Exception)
            {
                webClient.CancelAsync();
            }
            // Marks the row complete and gives it the downloaded color, so later passes skip it.
            // When the server sends no length, TotalBytesToReceive is -1 and this holds from the
            // first event.
            if (bytesReceived >= totalBytesToReceive)
            {
                dgvContents.Invoke(new MethodInvoker(() =>
                {
                    dgvContents.Rows[CurrentIndex].Cells[1].Value = " کامل شد";
                    dgvContents.Rows[CurrentIndex].Cells[1].Style.BackColor = _downloadedColor;
                }));
            }
        }

        /// <summary>
        /// Runs after success, error or cancellation alike, which lets the worker's wait loop move
        /// on to the next row.
        /// </summary>
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            Innersemaphor = false;
        }
    }
}
