/*
 * Sets up one database server per test run that the forms can reach, and gives the tests helpers
 * to reset, seed and read tables and to drive forms. The constructor builds a fresh .mdf with
 * sqlite3 from DbGym.sql, starts SqlServer.Program on a background thread, waits for its port,
 * writes ServerName.bas and attaches the file as DbGym. Reset, Add and Stored each open their own
 * DbGymEntities2 context, and Dispose deletes the two files. User finds controls by name, clicks
 * them through OnClick, and answers FrmMessage dialogs from a timer.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GymSystem.Tests
{
    [CollectionDefinition("DbGym")]
    public class DbGymCollection : ICollectionFixture<StandIn>
    {
    }

    /// <summary>
    /// The tests' own SQL Server stand-in, on their own copy of DbGym, attached as FrmLogin attaches
    /// it. ServerName.bas goes where FrmLogin reads it: beside the program that runs, the test host.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public const int Port = 14330;

        private readonly string serverName = Application.StartupPath + @"\ServerName.bas";
        /// <summary>
        /// The GUID gives each run its own database file in the temp folder.
        /// </summary>
        private readonly string database = Path.Combine(Path.GetTempPath(), "DbGym-" + Guid.NewGuid().ToString("N") + ".mdf");

        public StandIn()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // Set before the server thread starts, so the variable is already in the process
            // environment when the server runs.
            Environment.SetEnvironmentVariable("NTLM_USER_FILE", Path.Combine(bin, "ntlm.users"));
            // The path is quoted, and the .read command is passed as a second argument; the assert
            // fails the fixture if sqlite3 exits with a non-zero code.
            Process sqlite = Process.Start(new ProcessStartInfo("sqlite3", "\"" + database + "\" \".read '" + Path.Combine(bin, "DbGym.sql") + "'\"") { UseShellExecute = false });
            sqlite.WaitForExit();
            Assert.Equal(0, sqlite.ExitCode);

            new Thread(() => SqlServer.Program.Main(new[] { Port.ToString() })) { IsBackground = true }.Start();
            // Polls every 100 ms until the port accepts a connection; there is no timeout, so a
            // server that never listens hangs the run.
            while (!Listening())
            {
                Thread.Sleep(100);
            }
            // Written only once the port answers, as "localhost," followed by the port.
            File.WriteAllText(serverName, "localhost," + Port);

            using (SqlConnection connection = new SqlConnection("Server = localhost," + Port + " ; DataBase = master ; Integrated Security = True"))
            {
                connection.Open();
                // Runs against master, attaching the new file under the name DbGym.
                SqlCommand command = new SqlCommand("EXECUTE sp_attach_db @dbname = N'DbGym', @filename1 = @file1", connection);
                command.Parameters.AddWithValue("@file1", database);
                command.ExecuteNonQuery();
            }
        }

        private static bool Listening()
        {
            try
            {
                // A successful connect, closed straight away, is the only sign that the server is
                // listening.
                new TcpClient("127.0.0.1", Port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>Back to the seeded database: the one user with every right, no shop item.</summary>
        public void Reset()
        {
            using (DbGymEntities2 database = new DbGymEntities2())
            {
                // Keeps only the user with ID 1, so tests that count TblLogin rows expect exactly
                // one.
                database.Database.ExecuteSqlCommand("DELETE FROM TblLogin WHERE ID <> 1; DELETE FROM TblForooshgah");
            }
        }

        public static T Add<T>(T row) where T : class
        {
            using (DbGymEntities2 database = new DbGymEntities2())
            {
                database.Set<T>().Add(row);
                database.SaveChanges();
            }
            // The returned row carries the keys the database generated during SaveChanges.
            return row;
        }

        public static List<T> Stored<T>() where T : class
        {
            using (DbGymEntities2 database = new DbGymEntities2())
            {
                // ToList runs the query before the context is disposed, so the list stays readable
                // afterwards.
                return database.Set<T>().ToList();
            }
        }

        public void Dispose()
        {
            File.Delete(serverName);
            File.Delete(database);
        }
    }

    /// <summary>Drives the forms as a user does.</summary>
    public static class User
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested children too; Single throws if the name is missing or repeated, and
            // the cast throws on the wrong control type.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control control)
        {
            // Calls the protected OnClick, which raises Click handlers without needing the control
            // to be visible or focused.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Does the action and answers each FrmMessage that it shows by clicking the next of the
        /// given pictures (PicOk, PicYes, PicNo); returns the messages' texts.
        /// </summary>
        public static List<string> Answer(Action action, params string[] pictures)
        {
            List<string> texts = new List<string>();
            FrmMessage answered = null;
            // A Forms timer ticks on the UI thread's message loop, which keeps running while a
            // modal FrmMessage is shown, so a tick can answer the dialog that action is blocked
            // on.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    FrmMessage message = Application.OpenForms.OfType<FrmMessage>().FirstOrDefault(form => form.Visible);
                    // Skips a tick when no message is visible, when this one was already answered,
                    // or when every picture has been used.
                    if (message == null || message == answered || texts.Count == pictures.Length)
                    {
                        return;
                    }
                    answered = message;
                    // Clears answered when that message hides, so the same form shown again for a
                    // later message gets answered again.
                    message.VisibleChanged += (s, a) => answered = null;
                    texts.Add(message.LblText.Text);
                    // Looks up the picture by name as a public field of FrmMessage; texts.Count −
                    // 1 picks the picture that belongs to this message.
                    Click((Control)typeof(FrmMessage).GetField(pictures[texts.Count - 1]).GetValue(message));
                };
                timer.Start();
                action();
            }
            // Messages beyond the number of pictures given are neither answered nor returned.
            return texts;
        }
    }
}
