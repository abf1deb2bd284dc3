using System;
using System.Drawing;
using System.Windows.Forms;

namespace meltaNoCom
{
    /// <summary>
    /// The exam's answer sheet: a scrollable panel with a row per question, each a number label
    /// and four option labels. An option label carries "row-col" in AccessibleName and the
    /// question's id in AccessibleDescription, and its click is raised as ClickLabel with the
    /// label as sender.
    /// </summary>
    public class answerSheet : Panel
    {
        const int Options = 4;
        const int RowHeight = 22;
        Label[] _index = new Label[0];
        Label[,] _cells = new Label[0, Options];

        public event EventHandler ClickLabel;

        public void CreateLabel(int rows, Color cellColor, string[] questionIds)
        {
            SuspendLayout();
            Controls.Clear();
            _index = new Label[rows];
            _cells = new Label[rows, Options];
            int cellWidth = Math.Max(16, (ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 30) / Options);
            for (int row = 1; row <= rows; row++)
            {
                int top = (row - 1) * RowHeight + 2;
                _index[row - 1] = new Label
                {
                    Text = row.ToString(),
                    Size = new Size(28, RowHeight - 2),
                    Location = new Point(2, top),
                    TextAlign = ContentAlignment.MiddleCenter
                };
                Controls.Add(_index[row - 1]);
                for (int col = 1; col <= Options; col++)
                {
                    var cell = new Label
                    {
                        Text = col.ToString(),
                        BackColor = cellColor,
                        AccessibleName = row + "-" + col,
                        AccessibleDescription = questionIds[row - 1],
                        Size = new Size(cellWidth - 2, RowHeight - 2),
                        Location = new Point(30 + (col - 1) * cellWidth, top),
                        TextAlign = ContentAlignment.MiddleCenter,
                        Cursor = Cursors.Hand
                    };
                    cell.Click += (sender, e) => ClickLabel?.Invoke(sender, e);
                    _cells[row - 1, col - 1] = cell;
                    Controls.Add(cell);
                }
            }
            ResumeLayout();
        }

        /// <summary>Colours an option; columns outside 1-4 (the extra answer codes) have no cell.</summary>
        public void setColor(int row, int col, Color color)
        {
            if (col < 1 || col > Options || row < 1 || row > _index.Length) return;
            _cells[row - 1, col - 1].BackColor = color;
        }

        public Color getColor(int row, int col)
        {
            return _cells[row - 1, col - 1].BackColor;
        }

        public void SetIndexColor(int row, Color color)
        {
            _index[row - 1].ForeColor = color;
        }
    }
}
