// Stand-in for SQL Server Compact (System.Data.SqlServerCe): the SqlCe* classes the program uses,
// each wrapping its Mono.Data.Sqlite counterpart on the SQLite file that the connection string names.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            Inner = new SqliteConnection(ToSqlite(connectionString));
        }

        /// <summary>"Data Source = x.sdf;" with loose spacing and backslashes, as SQLite takes it.</summary>
        internal static string ToSqlite(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? "", @"Data\s+Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                return connectionString;
            }
            string file = m.Groups[1].Value.Trim().Replace('\\', System.IO.Path.DirectorySeparatorChar);
            return "Data Source=" + file;
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(Inner.CreateCommand());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand Inner;

        internal SqlCeCommand(SqliteCommand inner)
        {
            Inner = inner;
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public SqlCeDataReader ExecuteReader()
        {
            return new SqlCeDataReader(Inner.ExecuteReader());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class SqlCeDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public bool Read()
        {
            return inner.Read();
        }

        /// <summary>SQLite keeps dates as text or numbers; any column reads as its text.</summary>
        public string GetString(int i)
        {
            return Convert.ToString(inner.GetValue(i));
        }

        public void Close()
        {
            inner.Close();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
