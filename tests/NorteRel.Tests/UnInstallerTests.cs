/*
 * These tests check UnInstaller.Form1, each run through Isolated.Run in its own install folder.
 * UninstallJob lays out an installed copy: initial.mor, database, lessons, images, exe, a desktop
 * link and per-user registry values. It then clicks the uninstall picture and checks that one
 * completion message is shown and that each of these items is removed. MissingFilesJob first shows
 * the form without initial.mor and expects a not-found message and immediate disposal. It then
 * adds the file and checks that the exit picture closes the form without adding a message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace NorteRel.Tests
{
    public class UnInstallerTests
    {
        /// <summary>
        /// The test writes drive3 and registered3 under this HKCU path and later reopens it, so
        /// uninstalling must delete the values but keep the key.
        /// </summary>
        const string KeyPath = @"SOFTWARE\fenmeto\norterel3";

        [Fact]
        public void Uninstall_removes_the_registry_values_the_link_and_the_installed_files()
        {
            Isolated.Run<UnInstallerTests>(nameof(UninstallJob), Isolated.NewFolder("install"));
        }

        [Fact]
        public void Without_initial_mor_it_says_files_not_found_and_the_exit_picture_closes()
        {
            Isolated.Run<UnInstallerTests>(nameof(MissingFilesJob), Isolated.NewFolder("install"));
        }

        /// <summary>The grade "3" as setup leaves it: three-byte swapped.</summary>
        static void WriteInitialMor() => File.WriteAllText(Path.Combine(Application.StartupPath, "initial.mor"), "   3  ");

        static void PrepareHome()
        {
            // The link goes on the Desktop and the form may touch Templates; creating both first
            // keeps those paths present.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Templates));
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        public static void UninstallJob()
        {
            PrepareHome();
            string install = Application.StartupPath;
            WriteInitialMor();
            Directory.CreateDirectory(Path.Combine(install, "db"));
            File.WriteAllText(Path.Combine(install, "db", "norterel3.mdf"), "db");
            Directory.CreateDirectory(Path.Combine(install, "lessons"));
            Directory.CreateDirectory(Path.Combine(install, "Images"));
            File.WriteAllText(Path.Combine(install, "Images", "Back.jpg"), "art");
            File.WriteAllText(Path.Combine(install, "NorteRel.exe"), "exe");
            string link = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "norterel3.lnk");
            File.WriteAllText(link, "link");
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                // drive3 points the uninstaller at the isolated install folder, so it deletes
                // files there.
                key.SetValue("drive3", install);
                key.SetValue("registered3", "machine");
            }

            using (var dialogs = new Dialogs())
            using (var form = new UnInstaller.Form1())
            {
                form.Show();
                Dialogs.Click(Dialogs.Field<PictureBox>(form, "pictureBox1"));
                // Exactly one message is expected, the completion notice.
                Assert.Equal(new[] { "نرم افزار بطور کامل از سیستم شما حذف گردید" }, dialogs.Texts);
                // Either disposing or hiding the form counts as closing it.
                Assert.True(form.IsDisposed || !form.Visible);
            }
            using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                // OpenSubKey must still find the key; if it returned null, GetValue would throw
                // instead of failing the check.
                Assert.Null(key.GetValue("drive3"));
                Assert.Null(key.GetValue("registered3"));
            }
            Assert.False(File.Exists(link));
            Assert.False(Directory.Exists(Path.Combine(install, "db")));
            Assert.False(Directory.Exists(Path.Combine(install, "lessons")));
            Assert.False(Directory.Exists(Path.Combine(install, "Images")));
            Assert.False(File.Exists(Path.Combine(install, "NorteRel.exe")));
        }

        public static void MissingFilesJob()
        {
            PrepareHome();
            using (var dialogs = new Dialogs())
            {
                var form = new UnInstaller.Form1();
                form.Show();
                // DoEvents lets the form's start-up check run, showing the not-found message and
                // disposing the form.
                Application.DoEvents();
                Assert.Contains(" فایل های نرم افزار در سیستم یافت نشد", dialogs.Texts);
                Assert.True(form.IsDisposed);

                WriteInitialMor();
                form = new UnInstaller.Form1();
                form.Show();
                Dialogs.Click(Dialogs.Field<PictureBox>(form, "picClose"));
                Assert.True(form.IsDisposed);
                // The exit picture adds no message, so only the earlier not-found text remains.
                Assert.Single(dialogs.Texts);
            }
        }
    }
}
