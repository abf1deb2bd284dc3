using System;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NorteRel.Classes;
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
                // A job started from a temporary install folder is told where the checkout is.
                var root = Environment.GetEnvironmentVariable("NORTEREL_CHECKOUT");
                if (root != null) return root;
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
    
        /// <summary>Setup's traces in the install folder (Application.StartupPath) and in HOME:
        /// the three-byte-swapped grade "3" and the Templates folder.</summary>
        public static void Install()
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "initial.mor"), "   3  ");
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Templates));
            MakeLocalDatabase();
            // The program's font, which Main loads before any other window.
            new PublicOverProject();
        }

        /// <summary>The licence value that setup writes after a successful activation, in this
        /// test's own HOME (the check in the Activation form stays as it is).</summary>
        public static void Activate()
        {
            var activation = new Classes.Activation();
            Registry.SetValue(activation.RegisteryPath + "3", "registered3", System.Text.Encoding.ASCII.GetString(activation.GetCpuId(0)));
        }

        /// <summary>Starts NorteRel as its exe does (Program.Main), in this process; it returns when
        /// the program ends.</summary>
        public static void Start() => typeof(Main).Assembly.GetType("NorteRel.Program")
            .GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);

        /// <summary>The main menu is up, past the licence check, and its work with the server,
        /// which shares the window's connection, is over.</summary>
        public static bool Idle(Main main) => main.Visible && !Application.OpenForms.OfType<Activation>().Any()
            && Dialogs.Field<System.Threading.Thread>(main, "_publicThread") is System.Threading.Thread work && !work.IsAlive;

        /// <summary>Where the web stand-in keeps the file it serves as http://host/path (its folder made).</summary>
        public static string Hosted(string host, string path)
        {
            string file = Path.Combine(Root, "stubs/data/files", host, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            return file;
        }

        public static string Execute(string sql, string source = "local", params (string name, object value)[] parameters)
        {
            var command = new SqlCommand(sql);
            foreach (var (name, value) in parameters) command.Parameters.AddWithValue(name, value);
            return new Sqlcls().Executecommand(command, source);
        }

        public static DataTable Query(string sql, string source = "local", params (string name, object value)[] parameters)
        {
            var command = new SqlCommand(sql);
            foreach (var (name, value) in parameters) command.Parameters.AddWithValue(name, value);
            return new Sqlcls().Loadd(command, "t", source).Tables[0];
        }

        /// <summary>A registered local user of type 's' (student), 'm' or 't' (teacher); returns its id.</summary>
        public static string AddUser(char type = 's', string name = "سارا", string id = null)
        {
            id = id ?? new Sqlcls().Getnewid();
            Assert.Equal("True", Execute("INSERT INTO users (id, codemeli, name, lname, paye, type, isRegistered) VALUES (@id, '0012345678', @name, N'رضایی', '3', @type, 1)",
                "local", ("id", id), ("name", name), ("type", type.ToString())));
            return id;
        }

        /// <summary>A user known to the server.</summary>
        public static string AddServerUser(string name, string id = null)
        {
            id = id ?? "u" + new Sqlcls().Getnewid();
            Assert.Equal("True", Execute("INSERT INTO users (id, codemeli, name, lname, paye, type) VALUES (@id, '0012345678', @name, N'کاربر', '3', 's')", "web2", ("id", id), ("name", name)));
            return id;
        }
    }
}
