using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace NorteRel.Tests
{
    /// <summary>The state of this machine that a job starts from: the checkout, the stand-ins'
    /// data, and the local database that setup leaves in AppData.</summary>
    public static class Machine
    {
        public static string Root
        {
            get
            {
                var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(folder.FullName, "NorteRel.slnx"))) folder = folder.Parent;
                return folder.FullName;
            }
        }

        /// <summary>Makes a database file from a schema script with the SQL Server stand-in.</summary>
        public static void MakeDatabase(string file, string script = null)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var info = new ProcessStartInfo("dotnet", $"\"{Path.Combine(Root, "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll")}\" make \"{file}\" \"{script ?? Path.Combine(Root, "003_NorteRel/db/norterel.sql")}\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            using (var make = Process.Start(info))
            {
                string errors = make.StandardError.ReadToEnd();
                make.WaitForExit();
                Assert.True(make.ExitCode == 0, errors);
            }
        }

        /// <summary>The local database where NorteRel attaches it: %AppData%\norterel\norterel3.mdf.</summary>
        public static string MakeLocalDatabase()
        {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "norterel", "norterel3.mdf");
            MakeDatabase(file);
            return file;
        }
    }
}
