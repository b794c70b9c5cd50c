using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRATEC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRIRATEC.Tests
{
    /// <summary>Points the program's data layer at a new database file for each test.</summary>
    public abstract class TestDatabase : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "brir-" + Guid.NewGuid().ToString("N") + ".db");

        static TestDatabase()
        {
            // Tests call sync proxies on the thread that made the windows (the program calls them on a window's
            // own thread). Under Mono, a WCF call on a thread holding the WinForms context can wait for ever: its
            // reply is posted to that thread, which is waiting for it.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        protected TestDatabase()
        {
            NHDBHelper.connectionString = "Data Source=" + file + ";Enlist=N";
        }

        /// <summary>A private field of a window.</summary>
        protected static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static object Field(object form, string name)
        {
            return Field<object>(form, name);
        }

        /// <summary>Runs a private method of a window.</summary>
        protected static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>Runs a private event handler of a window, as its control raises it.</summary>
        protected static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Shows the window (its Load starts the sync thread) and waits for its last log line.</summary>
        protected static string RunWindow(Form form, string box, string last)
        {
            form.Show();
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!Field<TextBox>(form, box).Text.Contains(last) && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            return Field<TextBox>(form, box).Text;
        }

        /// <summary>Closes the dialogs a job shows (the timer ticks inside their modal loop).</summary>
        protected static Timer CloseDialogs()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Runs a job and returns the errors it shows (ShowErrorForm), closing their windows.</summary>
        protected static System.Collections.Generic.List<Exception> ShownErrors(Action job)
        {
            System.Collections.Generic.List<Exception> errors = new System.Collections.Generic.List<Exception>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (ShowErrorForm f in Application.OpenForms.OfType<ShowErrorForm>().Where(f => f.Modal).ToList())
                    {
                        errors.Add(Field<Exception>(f, "m_Err"));
                        f.Close();
                    }
                };
                timer.Start();
                job();
            }
            return errors;
        }

        /// <summary>The LAN sync server program's folder and its own database.</summary>
        protected static readonly string SyncServerDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../004_BRIRATEC/SyncServer/bin/Debug/net48"));
        protected static readonly string SyncServerDb = "Data Source=" + Path.Combine(SyncServerDir, "NYZFServer.db") + ";Enlist=N";

        /// <summary>Points the data layer at another new database file: a second client.</summary>
        protected static void UseNewDatabase()
        {
            NHDBHelper.connectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "brir-" + Guid.NewGuid().ToString("N") + ".db") + ";Enlist=N";
        }

        /// <summary>Runs data-layer calls on another database (a server's), then points the data layer back.</summary>
        protected static T OnDatabase<T>(string connection, Func<T> run)
        {
            string client = NHDBHelper.connectionString;
            NHDBHelper.connectionString = connection;
            try
            {
                return run();
            }
            finally
            {
                NHDBHelper.connectionString = client;
            }
        }

        protected static void OnDatabase(string connection, Action run)
        {
            OnDatabase(connection, () => { run(); return true; });
        }

        /// <summary>Makes the sync server's database with one registered device (plus what fill adds) and starts the server.</summary>
        protected static Process StartSyncServer(string device, Action fill)
        {
            File.Delete(Path.Combine(SyncServerDir, "NYZFServer.db"));
            // The data layer keeps its session factory for the last database it opened: open the client's first,
            // so the new server file gets its schema.
            NHDBHelper.GetAll<NYZFModel.UnitInfo>();
            OnDatabase(SyncServerDb, () =>
            {
                NHDBHelper.ExecuteNonQuery("insert into tbl_ServiceNumberSetting (EquipCode, LAST_SYNC_DT, DEL_FG) values (@e, '127.0.0.1', 0)", "@e", device);
                fill();
            });
            return StartServer(SyncServerDir, "SyncServer.exe");
        }

        /// <summary>Starts a server program of the solution in its build folder and waits until it listens.</summary>
        protected static Process StartServer(string dir, string program)
        {
            Process server = Process.Start(new ProcessStartInfo("mono", program) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true });
            for (string line = server.StandardOutput.ReadLine(); line != "Press Enter to stop."; line = server.StandardOutput.ReadLine())
            {
                // A server that ends before it listens (e.g. its port is taken) fails the test here.
                Assert.NotNull(line);
            }
            server.StandardOutput.ReadToEndAsync();
            return server;
        }

        protected static void StopServer(Process server)
        {
            server.StandardInput.WriteLine();
            if (!server.WaitForExit(10000))
            {
                server.Kill();
            }
        }

        /// <summary>Closes the windows a test left open (e.g. a loading window its job never hid).</summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            File.Delete(file);
        }
    }
}
