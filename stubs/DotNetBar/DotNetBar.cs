// Stand-in for the outside library DevComponents.DotNetBar, which can't be had here: only the
// members that NorteRel calls, on plain WinForms controls.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A Label that paints its text with its own alignment, word-wrap and padding.</summary>
    public class LabelX : Label
    {
        StringAlignment textAlignment = StringAlignment.Near;
        StringAlignment textLineAlignment = StringAlignment.Center;
        bool wordWrap;
        int paddingLeft, paddingRight;

        public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Invalidate(); } }
        public StringAlignment TextLineAlignment { get { return textLineAlignment; } set { textLineAlignment = value; Invalidate(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; Invalidate(); } }
        public int PaddingLeft { get { return paddingLeft; } set { paddingLeft = value; Invalidate(); } }
        public int PaddingRight { get { return paddingRight; } set { paddingRight = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var bounds = new RectangleF(paddingLeft, 0, Width - paddingLeft - paddingRight, Height);
            using (var format = new StringFormat { Alignment = textAlignment, LineAlignment = textLineAlignment })
            using (var brush = new SolidBrush(ForeColor))
            {
                if (!wordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
                if (RightToLeft == RightToLeft.Yes) format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                e.Graphics.DrawString(Text, Font, brush, bounds, format);
            }
        }
    }

    public class ButtonX : Button
    {
    }

    public enum eTooltipColor
    {
        Default,
        BlueMist
    }

    public class SuperTooltipInfo
    {
        /// <summary>
        /// Only the header and body text are kept. Footer text, images, colour and custom size are
        /// ignored here, while DotNetBar's SuperTooltip shows them.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage,
            eTooltipColor color, bool customSize, bool footerVisible, Size customSizeValue)
        {
            HeaderText = headerText;
            BodyText = bodyText;
        }

        public string HeaderText { get; }
        public string BodyText { get; }
    }

    /// <summary>Shows the body text of a control's SuperTooltipInfo as a plain tooltip.</summary>
    public class SuperTooltip : System.ComponentModel.Component
    {
        readonly ToolTip tip = new ToolTip();

        public Font DefaultFont { get; set; }

        public void SetSuperTooltip(Control control, SuperTooltipInfo info)
        {
            // Only the body is shown, as a plain ToolTip, and the header is dropped.
            tip.SetToolTip(control, info?.BodyText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
