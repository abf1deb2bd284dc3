using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NorteRel.Tests
{
    /// <summary>
    /// Answers the message boxes that a job opens, as a user would: a timer finds each open
    /// message box, records its text and closes it with the next answer (OK when none is left).
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        public readonly List<string> Texts = new List<string>();
        /// <summary>Every message answered in this process, for failure reports.</summary>
        public static readonly List<string> All = new List<string>();
        readonly Queue<DialogResult> answers;
        readonly Timer timer = new Timer { Interval = 100 };

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
                {
                    Texts.Add((string)MessageText.GetValue(box));
                    All.Add(Texts[Texts.Count - 1]);
                    Console.WriteLine("message: " + Texts[Texts.Count - 1]);
                    Console.Out.Flush();
                    box.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        /// <summary>Raises the Click of a control the code handles, a PictureBox included.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Raises the MouseDown of a control with the left button (pictures that act on press).</summary>
        public static void Press(Control control)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>Runs a handler of the form's own (one the code wires to an event it raises, such as a
        /// grid's cell click) with the given event arguments.</summary>
        public static void Handle(Form form, string handler, object sender, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { sender, e });
        }

        /// <summary>Whether the control draws its text as a user sees it: pixels of its text colour
        /// (Mono draws nothing in a label lower than its font's line).</summary>
        public static bool ShowsText(Control control)
        {
            using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        var pixel = bitmap.GetPixel(x, y);
                        if (Math.Abs(pixel.R - control.ForeColor.R) + Math.Abs(pixel.G - control.ForeColor.G) + Math.Abs(pixel.B - control.ForeColor.B) < 60)
                            return true;
                    }
                return false;
            }
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
