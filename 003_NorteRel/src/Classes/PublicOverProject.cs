/*
 * Loads the embedded font into a process-wide PrivateFontCollection and registers it with GDI. The
 * unmanaged copy stays allocated until the process exits.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using NorteRel.Properties;

namespace NorteRel.Classes
{
    class PublicOverProject
    {
        public static PrivateFontCollection fonts = new PrivateFontCollection();
        Font myFont;

        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx
            (IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        public PublicOverProject()
        {
            var fontData = Resources.BYekan_Arabic;
            // The font bytes go into unmanaged memory that must stay valid while the collection
            // uses them, so the block is freed only on ProcessExit. Each new instance adds another
            // copy.
            var fnt = Marshal.AllocCoTaskMem(fontData.Length);
            Marshal.Copy(fontData, 0, fnt, fontData.Length);
            uint dummy = 0;
            fonts.AddMemoryFont(fnt, Resources.BYekan_Arabic.Length);
            AddFontMemResourceEx(fnt, (uint)Resources.BYekan_Arabic.Length, IntPtr.Zero, ref dummy);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Marshal.FreeCoTaskMem(fnt);
            myFont = new Font(fonts.Families[0], 16.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
