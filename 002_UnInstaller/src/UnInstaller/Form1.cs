/*
 * Runs the uninstall window. On load it decodes initial.mor from the startup folder into a text
 * file in the Templates folder, and reads from that file the suffix paye, which is added to the
 * registry key, value and shortcut names. Clicking the delete picture checks the registry for a
 * drive value, removes two registry values, and then deletes the desktop shortcut and a fixed list
 * of folders and files. The form has no border, so it is dragged with the mouse, and the close
 * picture ends the program.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UnInstaller.Classes;

namespace UnInstaller
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Holds the cursor position at mouse-down, relative to the form. MouseMove shifts the form
        /// by the drift from this point, which keeps the grab point under the cursor.
        /// </summary>
        Point _lastPoint;
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            _lastPoint = new Point(e.X, e.Y);
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            // The form moves only while the left button is held. For example, grabbed at (10,10)
            // with the cursor now at (15,12), the form moves 5 right and 2 down.
            if (e.Button != MouseButtons.Left) return;
            Left += e.X - _lastPoint.X;
            Top += e.Y - _lastPoint.Y;
        }

        private string RegisteryPath = "HKEY_CURRENT_USER\\SOFTWARE\\fenmeto\\";
        Classes.GarritorClass garritorCls = new GarritorClass();
        /// <summary>
        /// Holds "0" until Form1_Load replaces it with the decoded text.
        /// </summary>
        string paye = "0";
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                // Registry.GetValue returns null when the key is missing and the default "noDrive"
                // when only the value is missing. The next line maps both cases to "noDrive".
                var keyInRegisteryDrive = Registry.GetValue(RegisteryPath, "drive" + paye, "noDrive");
                string keyInRegistery = keyInRegisteryDrive != null ? keyInRegisteryDrive.ToString() : "noDrive";
                if (keyInRegistery == "noDrive")
                {
                    MessageBox.Show("نرم افزار در سیستم شما یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                }

                // The subkey is opened writable because DeleteValue needs write access. A missing
                // subkey gives null, and then nothing is deleted.
                RegistryKey SubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}\\{2}", "SOFTWARE", "fenmeto", "norterel" + paye), true);
                if (SubKey != null)
                {
                    // DeleteValue throws if a value is absent. The catch below then closes the
                    // form, and no files are deleted.
                    SubKey.DeleteValue("registered" + paye);
                    SubKey.DeleteValue("drive" + paye);

                    DeleteFiles(keyInRegistery);

                    MessageBox.Show("نرم افزار بطور کامل از سیستم شما حذف گردید", "حذف نرم افزار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (Exception exp)
            {
                // Only a message containing this text, matched without regard to case, shows the
                // not-found warning. Every other error closes the form with no message.
                if (exp.Message.IndexOf("could not find a part of the", StringComparison.CurrentCultureIgnoreCase) > -1)
                    MessageBox.Show("نرم افزار در سیستم شما یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        private void DeleteFiles(string keyInRegistery)
        {
            try
            {
                // Removes the shortcut named after the same suffix from the user's desktop.
                string deskDir = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                DeleteFile(deskDir + "\\norterel" + paye + ".lnk");
                string TargetDirPath = string.Format("{0}", keyInRegistery.Trim());
                // Files are removed from the folder this program runs from.
                TargetDirPath = Application.StartupPath;
                
                // Each folder is deleted recursively. A failure shows a message and then moves on
                // to the next entry.
                DeleteFolder(Path.Combine(TargetDirPath, "db"));
                DeleteFolder(Path.Combine(TargetDirPath, "Exercises"));
                DeleteFolder(Path.Combine(TargetDirPath, "FlashCard"));
                DeleteFolder(Path.Combine(TargetDirPath, "flip"));
                DeleteFolder(Path.Combine(TargetDirPath, "icon"));
                DeleteFolder(Path.Combine(TargetDirPath, "Images"));
                DeleteFolder(Path.Combine(TargetDirPath, "lessons"));
                DeleteFolder(Path.Combine(TargetDirPath, "menu"));
                DeleteFolder(Path.Combine(TargetDirPath, "Miscellaneous"));
                DeleteFolder(Path.Combine(TargetDirPath, "music"));
                DeleteFolder(Path.Combine(TargetDirPath, "MysteryImage"));
                DeleteFolder(Path.Combine(TargetDirPath, "new"));
                DeleteFolder(Path.Combine(TargetDirPath, "NotificationImage"));
                DeleteFolder(Path.Combine(TargetDirPath, "Profile"));
                DeleteFolder(Path.Combine(TargetDirPath, "Question"));
                DeleteFolder(Path.Combine(TargetDirPath, "sound"));
                DeleteFolder(Path.Combine(TargetDirPath, "tempdir"));
                DeleteFolder(Path.Combine(TargetDirPath, "Train"));

                // DeleteFile swallows errors, so a file that cannot be deleted is skipped with no
                // message.
                DeleteFile(Path.Combine(TargetDirPath, "AxInterop.WMPLib.dll"));
                DeleteFile(Path.Combine(TargetDirPath, "DevComponents.DotNetBar2.dll"));
                DeleteFile(Path.Combine(TargetDirPath, "error.txt"));
                DeleteFile(Path.Combine(TargetDirPath, "NorteRel.exe"));
                DeleteFile(Path.Combine(TargetDirPath, "NorteRel.exe.config"));
                DeleteFile(Path.Combine(TargetDirPath, "NorteRel.pdb"));
                DeleteFile(Path.Combine(TargetDirPath, "NorteRel.vshost.exe.config"));
                DeleteFile(Path.Combine(TargetDirPath, "NorteRel.vshost.exe.manifest"));
                DeleteFile(Path.Combine(TargetDirPath, "NorteRel.XmlSerializers.dll"));
                DeleteFile(Path.Combine(TargetDirPath, "FlashControlV71.dll"));
                DeleteFile(Path.Combine(TargetDirPath, "initial.mor"));
                DeleteFile(Path.Combine(TargetDirPath, "Interop.WMPLib.dll"));
                DeleteFile(Path.Combine(TargetDirPath, "meltaNoCom.dll"));
                DeleteFile(Path.Combine(TargetDirPath, "meltaNoCom.pdb"));
                DeleteFile(Path.Combine(TargetDirPath, "ShockwaveFlashObjects.dll"));
                DeleteFile(Path.Combine(TargetDirPath, "stdole.dll"));
                DeleteFile(Path.Combine(TargetDirPath, "UpdaterFile.exe"));
                DeleteFile(Path.Combine(TargetDirPath, "new.zip"));
                DeleteFile(Path.Combine(TargetDirPath, "UnInstaller.exe.config"));
                DeleteFile(Path.Combine(TargetDirPath, "UnInstaller.pdb"));
                DeleteFile(Path.Combine(TargetDirPath, "UnInstaller.vshost.exe.config"));
               }
            catch
            { }
        }

        /// <summary>
        /// Checking existence first keeps a missing folder from being an error. Any other failure
        /// shows the exception text in an OK box.
        /// </summary>
        private void DeleteFolder(string TargetPath)
        {
            try
            {
                if (Directory.Exists(TargetPath))
                    Directory.Delete(TargetPath, true);
            }
            catch (Exception exp)
            { garritorCls.MSG(exp.Message, '1'); }
        }

        private void DeleteFile(string TargetPath)
        {
            try
            {
                if (File.Exists(TargetPath))
                    File.Delete(TargetPath);
            }
            catch
            { }
        }

        /// <summary>
        /// Shows a message and closes at once when initial.mor is missing from the startup folder.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (!File.Exists(Application.StartupPath + "\\initial.mor"))
            {
                garritorCls.MSG(" فایل های نرم افزار در سیستم یافت نشد", '2');
                Close();
            }
            else
            {
                string tempDir = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                // Decodes initial.mor into initial.txt in the Templates folder and takes the
                // trimmed text as paye. For example, contents "3" give the value names drive3 and
                // registered3.
                garritorCls.CopyAndDecrypt(Path.Combine(tempDir, "initial.txt"), Application.StartupPath + "\\initial.mor");
                paye = File.ReadAllText(Path.Combine(tempDir, "initial.txt")).Trim();
                RegisteryPath = RegisteryPath + "\\norterel" + paye;
            }
        }

    }
}
