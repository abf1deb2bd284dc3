/*
 * These tests drive the teaching menu, a lesson's item list, the content viewer and the flash
 * cards. Each xUnit fact hands a named job to Isolated.Run, which runs it with a fresh install
 * folder. A job seeds the database with Machine.Execute, builds forms and chains Script steps.
 * Each step waits for a condition and then runs its assertions; Start comes before the first form
 * is shown, and Wait blocks until all steps finish. Dialogs captures message boxes so their text
 * and answers can be checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using DevComponents.DotNetBar;
using NorteRel.Classes;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    /// <summary>The teaching menu, a lesson's items and the content viewer.</summary>
    public class TeachingTests
    {
        /// <summary>
        /// Every job gets a new "install" folder, so rows and files seeded by one job are never
        /// seen by another.
        /// </summary>
        static void Run(string job) => Isolated.Run<TeachingTests>(job, Isolated.NewFolder("install"));

        [Fact]
        public void A_subject_lists_its_lessons_a_lesson_opens_and_its_search_filters() => Run(nameof(LessonsJob));

        [Fact]
        public void Content_is_decoded_for_the_player_and_a_missing_file_is_downloaded() => Run(nameof(ContentJob));

        [Fact]
        public void Flash_cards_move_between_the_Leitner_boxes_and_reset() => Run(nameof(FlashCardJob));

        /// <summary>An unlocked maths book with one lesson of two items, and a locked science book.</summary>
        static void Books()
        {
            // The batch must report "True". b1 needs no license and b2 does, which drives the two
            // menu outcomes. Both items belong to part p1 with indexx 1 and 2, which fixes the
            // list order asserted later.
            Assert.Equal("True", Machine.Execute(
                "INSERT INTO book (id_book, name, nameEnglish, paye, NeedLicense) VALUES ('b1', N'ریاضی', 'riyazi', '3', 'False');" +
                "INSERT INTO book (id_book, name, nameEnglish, paye, NeedLicense) VALUES ('b2', N'علوم', 'olom', '3', 'True');" +
                "INSERT INTO Book_Lesson (id_lesson, id_book, name, indexx) VALUES ('l1', 'b1', N'فصل اول', 1);" +
                "INSERT INTO Book_Lesson_Part (id_part, id_lesson, name) VALUES ('p1', 'l1', N'بخش یک');" +
                "INSERT INTO Teach_laboratuar (id_Amoozesh, id_part, type, name, description, extension, indexx, address) VALUES ('a1', 'p1', '1', N'کسرها', N'آموزش کسر', 'mp4', 1, 'a1.mp4');" +
                "INSERT INTO Teach_laboratuar (id_Amoozesh, id_part, type, name, description, extension, indexx, address) VALUES ('a2', 'p1', '1', N'اعشار', N'آموزش اعشار', 'mp4', 2, 'a2.mp4')"));
        }

        public static void LessonsJob()
        {
            Machine.Install();
            Machine.Activate();
            Machine.AddUser();
            Books();
            // Built without an answer, Dialogs only records the message texts, and the test reads
            // them through Dialogs.All.
            new Dialogs();
            var main = new Main();
            Lessons lessons = null;
            var script = new Script()
                .Then("the main menu", () => Machine.Idle(main), () =>
                {
                    Click(Field<Button>(main, "btnAmoozeshOloom"));
                    // b2 is seeded with NeedLicense 'True', so its button must raise the
                    // not-activated message instead of listing lessons.
                    Assert.Equal(" این کتاب برای شما فعال نشده است", Dialogs.All.Last());
                    Click(Field<Button>(main, "btnAmoozeshRiyazi"));
                    // The lesson list is the one child panel marked "hidable". Single fails if the
                    // menu ever holds zero or two such panels.
                    var list = Field<Panel>(main, "pnlMainItems").Controls.OfType<Panel>().Single(p => p.AccessibleDescription == "hidable");
                    var lesson = list.Controls.OfType<Button>().First();
                    Assert.Equal("فصل اول", lesson.Text);
                    // Clicking the lesson opens a Lessons form, and the next step waits for it.
                    Click(lesson);
                })
                .Then("the lesson", () => (lessons = Script.Open<Lessons>()) != null, () =>
                {
                    // The lesson brings up a visible FormTransparent backdrop. The last step
                    // checks that it disappears once the lesson closes.
                    Assert.Contains(Application.OpenForms.OfType<FormTransparent>(), f => f.Visible);
                    var items = Field<Panel>(lessons, "panel1").Controls.OfType<LabelX>().Select(l => l.Text).ToList();
                    // The order follows indexx: a1 (1) comes before a2 (2).
                    Assert.Equal(new[] { "کسرها", "اعشار" }, items);
                    // Setting the text alone does not filter. The click on pictureBox8 applies the
                    // search, leaving only the matching item.
                    Field<TextBox>(lessons, "txtSearch").Text = "اعشار";
                    Click(Field<PictureBox>(lessons, "pictureBox8"));
                    Assert.Equal(new[] { "اعشار" }, Field<Panel>(lessons, "panel1").Controls.OfType<LabelX>().Select(l => l.Text).ToList());
                    lessons.Close();
                })
                .Then("the backdrop gone with the lesson", () => !Application.OpenForms.OfType<FormTransparent>().Any(), () => { })
                .Start();
            main.Show();
            script.Wait();
        }

        public static void ContentJob()
        {
            Machine.Install();
            Machine.AddUser();
            Books();
            // a1 lies in the install folder as the three-byte-swapped .mor; a2 only on the content host, also as .mor.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "lessons"));
            // After the first and last three characters are exchanged, the player's copy must read
            // "ABCvideo-oneXYZ".
            File.WriteAllText(Path.Combine(Application.StartupPath, "lessons", "a1.mor"), "XYZvideo-oneABC");
            // a2 exists only at the path Machine.Hosted gives for the content host, so the viewer
            // has to fetch it.
            File.WriteAllText(Machine.Hosted("www.content.example", "lessons/a2.mor"), "XYZvideo-twoABC");
            // Every message box is answered Yes, so any question the viewer asks before fetching
            // is accepted.
            new Dialogs(DialogResult.Yes);
            ShowContent content = null;
            var script = new Script()
                .Then("the content viewer", () => (content = Script.Open<ShowContent>()) != null, () =>
                {
                    // The form opened with "p1" is found as a ShowContent, so ShowTrain must
                    // derive from ShowContent.
                    Assert.IsType<ShowTrain>(content);
                    // Both items of part p1 are listed.
                    Assert.Equal(2, Field<ListBox>(content, "lstItems").Items.Count);
                    var played = Field<AxWindowsMediaPlayer>(content, "moviePlayer").URL;
                    // The decoded copy goes to the Templates folder under the item's own
                    // extension: a1.mor is played as a1.mp4. Backslashes are normalised before the
                    // paths are compared.
                    Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Templates), "a1.mp4"), played.Replace('\\', '/'));
                    Assert.Equal("ABCvideo-oneXYZ", File.ReadAllText(played.Replace('\\', '/')));
                    content.Close();
                    // Opening a2 on its own starts the path for a missing file.
                    new ShowContent("a2").Show();
                })
                .Then("the download of the missing file", () => File.Exists(Path.Combine(Application.StartupPath, "lessons", "a2.mor")), () => { })
                .Then("the downloaded file played", () => Application.OpenForms.OfType<ShowContent>().Any(f => f.Visible && Field<AxWindowsMediaPlayer>(f, "moviePlayer").URL.EndsWith("a2.mp4")), () =>
                    Assert.Equal("ABCvideo-twoXYZ", File.ReadAllText(Application.OpenForms.OfType<ShowContent>().Last(f => f.Visible).PlayingFile.Replace('\\', '/'))))
                .Start();
            // The viewer is shown only after Start, so the first step's wait can find it.
            new ShowTrain("p1").Show();
            script.Wait();
        }
   
        public static void FlashCardJob()
        {
            Machine.Install();
            Machine.Activate();
            Machine.AddUser();
            // Both cards start in box 1, with c2 at indexinbox 1 and c1 at 2. The test still
            // expects c1 to be shown first.
            Assert.Equal("True", Machine.Execute(
                "INSERT INTO book (id_book, name, nameEnglish, paye) VALUES ('b2', N'علوم', 'olom', '3'); INSERT INTO Book_Lesson (id_lesson, id_book, name, indexx) VALUES ('l1', 'b2', N'فصل گیاهان', 1);" +
                "INSERT INTO FlashCard (id_card, id_lesson, question, answer, box, indexinbox) VALUES ('c1', 'l1', N'دو به علاوه دو', N'چهار', 1, 2);" +
                "INSERT INTO FlashCard (id_card, id_lesson, question, answer, box, indexinbox) VALUES ('c2', 'l1', N'سه ضرب سه', N'نه', 1, 1)"));
            new Dialogs();
            var main = new Main();
            FlashCard cards = null;
            // These helpers read the shown question, the four box counters and a card's stored
            // box.
            string Shown() => Field<Control>(cards, "lblQuestion").Text;
            string[] Boxes() => new[] { 1, 2, 3, 4 }.Select(i => Field<Control>(cards, "lblBoxCounter" + i).Text).ToArray();
            object BoxOf(string card) => Machine.Query("SELECT box FROM FlashCard WHERE id_card=@id", "local", ("id", card)).Rows[0][0];
            var script = new Script()
                .Then("the main menu", () => Machine.Idle(main), () =>
                {
                    Click(Field<Button>(main, "btnFlashCardOloom"));
                    var lessons = Field<Panel>(main, "pnlMainItems").Controls.OfType<Panel>().Single(p => p.AccessibleDescription == "hidable");
                    Click(lessons.Controls.OfType<Button>().Single(b => b.Text == "فصل گیاهان"));
                })
                .Then("the first card", () => (cards = Script.Open<FlashCard>()) != null, () =>
                {
                    Assert.Equal("دو به علاوه دو", Shown());
                    // Each counter reads "cards in this box of the total": at first both cards are
                    // in box 1.
                    Assert.Equal(new[] { "2 از 2", "0 از 2", "0 از 2", "0 از 2" }, Boxes());
                    Click(Field<PictureBox>(cards, "picIknow"));
                    Assert.Equal(2, BoxOf("c1"));
                    Assert.Equal(new[] { "1 از 2", "1 از 2", "0 از 2", "0 از 2" }, Boxes());
                    Assert.Equal("سه ضرب سه", Shown());
                    Click(Field<PictureBox>(cards, "picIdontKnow"));
                    Assert.Equal("نه", Shown());
                    Assert.True(Field<PictureBox>(cards, "picIgot").Enabled);
                    Click(Field<PictureBox>(cards, "picIgot"));
                    Assert.Equal(1, BoxOf("c2"));
                    Assert.Equal("سه ضرب سه", Shown());
                    // Of these two clicks, one must land on c1, moving it from box 2 to box 3.
                    Click(Field<PictureBox>(cards, "picIknow"));
                    Click(Field<PictureBox>(cards, "picIknow"));
                    Assert.Equal(3, BoxOf("c1"));
                    // Reset returns the cards to box 1: the counters read 2, 0, 0, 0 again, and
                    // c1's stored box is 1.
                    Click(Field<PictureBox>(cards, "picReset"));
                    Assert.Equal(new[] { "2 از 2", "0 از 2", "0 از 2", "0 از 2" }, Boxes());
                    Assert.Equal(1, BoxOf("c1"));
                })
                .Start();
            main.Show();
            script.Wait();
        }
    }
}
