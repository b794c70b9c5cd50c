using System;
using System.IO;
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
            NHDBHelper.connectionString = "Data Source=" + file;
        }

        public void Dispose()
        {
            File.Delete(file);
        }
    }
}
