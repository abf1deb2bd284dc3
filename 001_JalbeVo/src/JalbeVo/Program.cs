using System;
using System.Windows.Forms;

namespace JalbeVo
{
    static class Program
    {
        /// <summary>
        /// Setup starts at Step1, whose Load shows the activation page (Step2) first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Step1());
        }
    }
}
