using System;
using System.IO;
using System.Linq;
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

        protected TestDatabase()
        {
            NHDBHelper.connectionString = "Data Source=" + file + ";Enlist=N";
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
