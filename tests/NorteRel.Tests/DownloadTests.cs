/*
 * Checks lesson and miscellany downloads, the e-book list, the miscellany viewer and the new-book
 * serial check by driving their forms and reading the files written under Application.StartupPath.
 * Book installs, adds a local user with Student.Paye 3 and a book b1 that needs no licence. The
 * jobs then seed server rows in "web2", place files for Machine.Hosted to serve and run a Script
 * whose steps wait on a condition, then click controls or call private handlers. In each job the
 * script is started before its form is shown, so its first step waits until the form is visible or
 * idle.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using NorteRel.Classes;
using NorteRel.NewPhase;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>Content from the server: lesson downloads, e-books, the miscellany and a new book's licence.</summary>
    public class DownloadTests
    {
        /// <summary>
        /// As in the chat facts, each fact passes its job's name and a fresh install folder to
        /// Isolated.Run.
        /// </summary>
        static void Run(string job) => Isolated.Run<DownloadTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void Ticked_lessons_of_a_book_and_the_miscellany_are_downloaded_to_their_folders_and_listed_as_downloaded() => Run(nameof(LessonDownloadJob));

        [Fact]
        public void A_subjects_missing_e_book_is_offered_listed_and_downloaded() => Run(nameof(EBookJob));

        [Fact]
        public void The_miscellany_shows_each_chosen_picture_and_video_in_front_and_its_download_backdrop_closes() => Run(nameof(MiscellanyJob));

        [Fact]
        public void A_new_books_wrong_or_missing_serial_is_refused() => Run(nameof(NewBookJob));

        /// <summary>A file that the web stand-in serves as http://host/path.</summary>
        static void Hosted(string host, string path, string text)
        {
            // The content is plain text, so the jobs compare downloaded files with ReadAllText.
            File.WriteAllText(Machine.Hosted(host, path), text);
        }

        static void Book()
        {
            Machine.Install();
            Student.StudentId = Machine.AddUser();
            Student.Paye = "3";
            // The book's paye, 3, is the value given to Student.Paye, and the insert into the
            // default source must report True.
            Assert.Equal("True", Machine.Execute("INSERT INTO book (id_book, name, nameEnglish, paye, NeedLicense) VALUES ('b1', N'ریاضی', 'riyazi', '3', 'False')"));
        }

        public static void LessonDownloadJob()
        {
            Book();
            // One id names the lesson, its part, the teaching row and the miscellany item, so the
            // grid rows are found by it in column 2 in both lists.
            string item = "d" + new Sqlcls().Getnewid();
            Machine.Execute("INSERT INTO Book_Lesson (id_lesson, id_book, name) VALUES (@id, 'b1', N'فصل دانلود')", "web2", ("id", item));
            Machine.Execute("INSERT INTO Book_Lesson_Part (id_part, id_lesson, name) VALUES (@id, @id, N'بخش')", "web2", ("id", item));
            // The lesson's address is the id with .mp4, while the host serves only the .mor file.
            Machine.Execute("INSERT INTO Teach_laboratuar (id_Amoozesh, id_part, type, Name, Description, FileLength, fileSize, address) VALUES (@id, @id, '1', N'کسرها', N'آموزش', '02:00', '12 KB', @file)", "web2",
                ("id", item), ("file", item + ".mp4"));
            // The host holds the lesson only as its three-byte-swapped .mor twin.
            Hosted("www.content.example", "lessons/" + item + ".mor", "XYZlesson videoABC");
            Machine.Execute("INSERT INTO miscellaneous (id_mis, title, body, filePath, type, paye, fileSize) VALUES (@id, N'شگفتی', N'عدد پی', @file, 'shegefti', '3', '20 KB')", "web2",
                ("id", item), ("file", "misc\\" + item + ".mp4"));
            Hosted("www.content.example", "misc/" + item + ".mp4", "wonder video");
            // No answers are queued, so each box is closed with OK.
            new Dialogs();
            var download = new DownloadFromWeb();
            var grid = Field<DataGridView>(download, "dgvContents");
            int row = -1;
            var script = new Script()
                .Then("the download window", () => download.Visible, () =>
                {
                    Field<RadioButton>(download, "rdoLesson").Checked = true;
                    Click(Field<PictureBox>(download, "picLoadContent"));
                })
                .Then("the book's lessons", () => (row = grid.Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => Equals(r.Cells[2].Value, item))) >= 0, () =>
                {
                    // Column 1 holds the status text, which starts out as not downloaded.
                    Assert.Equal(" دانلود نشده", grid.Rows[row].Cells[1].Value);
                    // Calling dgvContents_CellClick on column 0 ticks the row, and the sum label
                    // then counts one item.
                    Handle(download, "dgvContents_CellClick", grid, new DataGridViewCellEventArgs(0, row));
                    Assert.Contains("شما 1 مورد", Field<Control>(download, "lblSumDownload").Text);
                    Click(Field<PictureBox>(download, "picDownload"));
                })
                .Then("the download done", () => Dialogs.All.Contains(" تمامی مطالب با موفقیت دانلود شدند") && !Field<bool>(download, "semaphor"), () =>
                {
                    // The .mor file is kept as served; the .mp4 that GetSwfFromDir finds has its
                    // first and last three characters exchanged: "XYZlesson videoABC" becomes
                    // "ABClesson videoXYZ".
                    Assert.Equal("XYZlesson videoABC", File.ReadAllText(Path.Combine(Application.StartupPath, "lessons", item + ".mor")));
                    Assert.Equal("ABClesson videoXYZ", File.ReadAllText(new Sqlcls().GetSwfFromDir("\\lessons", item + ".mp4", "mp4")));
                    Assert.Equal(" کامل شد", grid.Rows[row].Cells[1].Value);
                    Field<RadioButton>(download, "rdoShegefti").Checked = true;
                    Click(Field<PictureBox>(download, "picLoadContent"));
                })
                .Then("the miscellany", () => (row = grid.Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => Equals(r.Cells[2].Value, item))) >= 0 && grid.Columns.Count == 8 && grid.Columns[5].DataPropertyName == "filePath", () =>
                {
                    Handle(download, "dgvContents_CellClick", grid, new DataGridViewCellEventArgs(0, row));
                    Click(Field<PictureBox>(download, "picDownload"));
                })
                .Then("the miscellany downloaded", () => Dialogs.All.Count(m => m == " تمامی مطالب با موفقیت دانلود شدند") == 2, () =>
                {
                    // The miscellany file is saved under misc with no byte exchange.
                    Assert.Equal("wonder video", File.ReadAllText(Path.Combine(Application.StartupPath, "misc", item + ".mp4")));
                    download.Close();
                    // A fresh window is opened to check that the downloaded state outlives the
                    // first one.
                    download = new DownloadFromWeb();
                    grid = Field<DataGridView>(download, "dgvContents");
                    download.Show();
                    Field<RadioButton>(download, "rdoLesson").Checked = true;
                    Click(Field<PictureBox>(download, "picLoadContent"));
                })
                .Then("the lesson listed as downloaded when reopened", () => (row = grid.Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => Equals(r.Cells[2].Value, item))) >= 0, () =>
                    Assert.Equal(" دانلود شده", grid.Rows[row].Cells[1].Value))
                .Start();
            download.Show();
            script.Wait();
        }

        public static void EBookJob()
        {
            Book();
            Machine.Activate();
            string name = "e" + new Sqlcls().Getnewid();
            // The file name is the id, served as an .exe under flip/3/, matching the book's paye.
            Machine.Execute("INSERT INTO ebook (id_ebook, paye, title, hajm, filename) VALUES (@id, '3', N'ریاضی سوم', '1', @id)", "web2", ("id", name));
            Hosted("www.ebooks.example", "flip/3/" + name + ".exe", "flip book");
            // Yes accepts the first offer to download the missing e-book; No turns down the later
            // offer to download it again.
            new Dialogs(DialogResult.Yes, DialogResult.No);
            var main = new Main();
            EBookDownloader books = null;
            Label Link() => Field<Panel>(books, "pnlMain").Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).FirstOrDefault(l => l.AccessibleName == name);
            var script = new Script()
                .Then("the main menu", () => Machine.Idle(main), () =>
                {
                    Click(Field<Button>(main, "btnAmoozeshRiyazi"));
                    // Opening the subject adds one panel marked hidable, whose button opens the
                    // e-book list.
                    var list = Field<Panel>(main, "pnlMainItems").Controls.OfType<Panel>().Single(p => p.AccessibleDescription == "hidable");
                    Click(list.Controls.OfType<Button>().Single(b => b.Text == "کتاب الکترونیکی"));
                })
                .Then("the e-book list", () => (books = Script.Open<EBookDownloader>()) != null && Link() != null, () =>
                {
                    Assert.Equal(" فایل این کتاب یافت نشد. آیا میخواهید این کتاب را دانلود کنید؟", Dialogs.All[0]);
                    // The link must show pixels in its own text colour, not only hold the text.
                    Assert.True(ShowsText(Link()));
                    Click(Link());
                })
                .Then("the e-book downloaded", () => Link().Parent.Controls.OfType<PictureBox>().Single().Visible, () =>
                {
                    Assert.Equal("flip book", File.ReadAllText(Path.Combine(Application.StartupPath, "flip", name + ".exe")));
                    Click(Link());
                    Assert.Equal("فایل مربوط به این کتاب در سیستم شما وجود دارد، آیا می خواهید آن را دوباره دانلود کنید؟", Dialogs.All.Last());
                    books.Close();
                })
                .Start();
            main.Show();
            script.Wait();
        }

        public static void MiscellanyJob()
        {
            Book();
            Machine.Activate();
            // Three default-source rows: the video m1 has no local file but is served, and the
            // pictures m2 and m3 are saved under misc below.
            Machine.Execute("INSERT INTO miscellaneous (id_mis, title, filepath, type) VALUES ('m1', N'فیلم', 'misc\\m1.mp4', 'shegefti')");
            Machine.Execute("INSERT INTO miscellaneous (id_mis, title, filepath, type) VALUES ('m2', N'تصویر', 'misc\\m2.jpg', 'shegefti')");
            Machine.Execute("INSERT INTO miscellaneous (id_mis, title, filepath, type) VALUES ('m3', N'تصویر دوم', 'misc\\m3.jpg', 'shegefti')");
            Hosted("www.content.example", "misc/m1.mp4", "misc video");
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "misc"));
            using (var image = new System.Drawing.Bitmap(8, 8)) image.Save(Path.Combine(Application.StartupPath, "misc", "m2.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            // The second picture is wider than the screen.
            int wide = Screen.PrimaryScreen.Bounds.Width + 100;
            using (var image = new System.Drawing.Bitmap(wide, 100)) image.Save(Path.Combine(Application.StartupPath, "misc", "m3.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            new Dialogs();
            var main = new Main();
            MiscellaneousList list = null;
            PictureBox Thumb(string id) => Field<Panel>(list, "pnlBar").Controls.OfType<PictureBox>().Single(p => p.AccessibleName == id);
            // The miscellany's picture: one at a time.
            PictureBox Picture() => list.Controls.OfType<PictureBox>().Single(p => p.Image != null && (p.Image.Width == 8 || p.Image.Width == wide));
            AxWindowsMediaPlayer Player() => Field<AxWindowsMediaPlayer>(list, "moviePlayer");
            // In a control collection a lower child index is nearer the front, so this compares
            // the two controls' stacking order.
            bool InFront(Control control, Control other) => list.Controls.GetChildIndex(control) < list.Controls.GetChildIndex(other);
            var script = new Script()
                .Then("the main menu", () => Machine.Idle(main), () => Click(Field<Button>(main, "emkanatRiyazi")))
                .Then("the list", () => (list = Script.Open<MiscellaneousList>()) != null, () =>
                {
                    Assert.Equal("شگفتی های ریاضی", list.Text);
                    Click(Thumb("m2"));
                    Click(Thumb("m3"));
                    // The second picture takes the first one's place, behind the list's own controls, as
                    // wide as the screen less 100 pixels and as high as its proportions give.
                    Assert.Equal(wide, Picture().Image.Width);
                    // With a 1920-pixel screen, wide is 2020 and width is 1820, so the expected
                    // height is round(1820 × 100 / 2020) = 90.
                    int width = Screen.PrimaryScreen.Bounds.Width - 100;
                    Assert.Equal(new System.Drawing.Size(width, (int)Math.Round(width * 100.0 / wide)), Picture().Size);
                    Assert.True(InFront(Field<Panel>(list, "pnlBar"), Picture()));
                    // m1 has no local file yet, so a not-found message shows and the re-download
                    // panel appears.
                    Click(Thumb("m1"));
                    Assert.Equal(" فایل یافت نشد", Dialogs.All.Last());
                    Assert.True(Field<Panel>(list, "pnlReDownload").Visible);
                    Click(Field<PictureBox>(list, "picRedownload"));
                })
                // The download's backdrop closes with it, and the new player shows in front of the pictures.
                .Then("the video after its download", () => Script.Open<ShowContentDownload>() == null && Script.Open<FormForBackTransparent>() == null
                    && Player().URL.Replace('\\', '/').EndsWith("misc/m1.mp4"), () =>
                {
                    Assert.Equal("misc video", File.ReadAllText(Path.Combine(Application.StartupPath, "misc", "m1.mp4")));
                    Assert.True(Player().Visible && InFront(Player(), Picture()));
                    Click(Thumb("m2"));
                    // Clicking the small picture puts it back in place of the wide one.
                    Assert.Equal(8, Picture().Image.Width);
                    // A video after the picture plays again.
                    Click(Thumb("m1"));
                    Assert.True(Player().Visible && !Player().IsDisposed && InFront(Player(), Picture()));
                    Assert.EndsWith("misc/m1.mp4", Player().URL.Replace('\\', '/'));
                    list.Close();
                })
                .Start();
            main.Show();
            script.Wait();
        }

        public static void NewBookJob()
        {
            Book();
            new Dialogs();
            var form = new ActiveNewBook();
            var script = new Script()
                .Then("the new book window", () => form.Visible, () =>
                {
                    // Both activation buttons refuse an empty serial.
                    Click(Field<Button>(form, "btnActiveSms"));
                    Assert.Equal(".لطفاً سریال معتبر کتاب را وارد نمایید", Dialogs.All.Last());
                    Click(Field<Button>(form, "btnActiveNet"));
                    Assert.Equal(".لطفاً سریال معتبر کتاب را وارد نمایید", Dialogs.All.Last());
                    var serial = Field<TextBox>(form, "txtSerialCD");
                    // Filling the box to its MaxLength with ones brings the invalid-code message
                    // with no button click, and the system code stays empty.
                    serial.Text = new string('1', serial.MaxLength);
                    Assert.Equal(".کد وارد شده معتبر نیست", Dialogs.All.Last());
                    Assert.Equal(string.Empty, Field<TextBox>(form, "txtSystemcode").Text);
                })
                .Start();
            form.Show();
            script.Wait();
        }
    }
}
