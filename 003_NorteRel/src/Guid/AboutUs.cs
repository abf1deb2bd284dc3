/*
 * Shows the about text, with the running program's name and version, in the shared help layout.
 */
using System.Windows.Forms;

namespace NorteRel.Guid
{
    /// <summary>About the program: its name, version and what it offers.</summary>
    public class AboutUs : HelpForm
    {
        /// <summary>
        /// The name and version are read from Application when the form is built, so they follow
        /// the assembly's own attributes.
        /// </summary>
        public AboutUs() : base("درباره ما :",
            "نرم افزار آموزشی " + Application.ProductName + "\n" +
            "نسخه " + Application.ProductVersion + "\n\n" +
            "این نرم افزار همراه کتاب های درسی پایه تحصیلی شما است و آموزش درس ها، فلش کارت ها، آزمون های آنلاین و آفلاین، " +
            "کلاس های مجازی معلمان، اتاق گفتگو، معما و خبرنامه را در یک جا گرد آورده است.\n\n" +
            "برای پرسش ها و پیشنهادهای خود از بخش «تماس با ما» در صفحه اصلی استفاده کنید؛ پاسخ ما در همان بخش نمایش داده می شود.")
        {
        }
    }
}
