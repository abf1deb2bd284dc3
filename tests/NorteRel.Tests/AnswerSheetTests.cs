using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorteRel.Tests
{
    public class AnswerSheetTests
    {
        [Fact]
        public void The_answer_sheet_marks_reads_back_and_reports_clicked_options()
        {
            Isolated.Run<AnswerSheetTests>(nameof(AnswerSheetJob));
        }

        /// <summary>The calls MainPage makes on its answer sheet.</summary>
        public static void AnswerSheetJob()
        {
            // Color's == compares the known-colour name as well as the ARGB value, so getColor
            // must hand back the very colour it was given (Color.Black, or this unnamed value),
            // not just one with equal components.
            var unmarked = Color.FromArgb(221, 236, 253);
            var sheet = new meltaNoCom.answerSheet { Size = new Size(137, 614) };
            sheet.CreateLabel(3, unmarked, new[] { "11", "12", "13" });

            sheet.setColor(2, 3, Color.Black);
            Assert.True(sheet.getColor(2, 3) == Color.Black);
            Assert.True(sheet.getColor(2, 4) == unmarked);

            // Marking options 5 and 6 of row 2 must leave option 4 unmarked: a mark never spills
            // onto a neighbouring option.
            sheet.setColor(2, 5, Color.Black);
            sheet.setColor(2, 6, Color.Black);
            Assert.True(sheet.getColor(2, 4) == unmarked);

            Label clicked = null;
            sheet.ClickLabel += (sender, e) => clicked = (Label)sender;
            // The cell named "3-2" carries "13", the third of the labels given to CreateLabel, as
            // its description.
            var cell = sheet.Controls.OfType<Label>().Single(l => l.AccessibleName == "3-2");
            Dialogs.Click(cell);
            Assert.Same(cell, clicked);
            Assert.Equal("13", clicked.AccessibleDescription);
        }
    }
}
