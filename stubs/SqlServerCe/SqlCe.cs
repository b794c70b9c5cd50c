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

        /// <summary>
        /// "Data Source = x.sdf;" with loose spacing and backslashes, as SQLite takes it. A SQL CE connection
        /// takes part in no ambient System.Transactions transaction (Enlist=N).
        /// </summary>
        internal static string ToSqlite(string connectionString)
        {
            // A SQL CE connection string names an .sdf file; here only its Data Source value is
            // kept and handed to SQLite as that file's path, and a string with no Data Source goes
            // to SQLite unchanged.
            Match m = Regex.Match(connectionString ?? "", @"Data\s+Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                return connectionString;
            }
            string file = m.Groups[1].Value.Trim().Replace('\\', System.IO.Path.DirectorySeparatorChar);
            return "Data Source=" + file + ";Enlist=N";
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

        public SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(Inner.BeginTransaction());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand Inner;

        /// <summary>
        /// Commands come only from a connection or the command builder here, while the real
        /// SqlCeCommand also has public constructors; this stub also has no Connection or
        /// Parameters.
        /// </summary>
        internal SqlCeCommand(SqliteCommand inner)
        {
            Inner = inner;
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public SqlCeTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                Inner.Transaction = value == null ? null : value.Inner;
            }
        }

        private SqlCeTransaction transaction;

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

    public class SqlCeTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    /// <summary>Fills and updates DataTables through the wrapped commands; Fill opens a closed connection itself.</summary>
    public class SqlCeDataAdapter : IDisposable
    {
        internal readonly SqliteDataAdapter Inner = new SqliteDataAdapter();
        private SqlCeCommand selectCommand;
        private SqlCeCommand insertCommand;
        private SqlCeCommand updateCommand;
        private SqlCeCommand deleteCommand;

        public SqlCeDataAdapter()
        {
        }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCeCommand SelectCommand
        {
            get { return selectCommand; }
            set { selectCommand = value; Inner.SelectCommand = value == null ? null : value.Inner; }
        }

        public SqlCeCommand InsertCommand
        {
            get { return insertCommand; }
            set { insertCommand = value; Inner.InsertCommand = value == null ? null : value.Inner; }
        }

        public SqlCeCommand UpdateCommand
        {
            get { return updateCommand; }
            set { updateCommand = value; Inner.UpdateCommand = value == null ? null : value.Inner; }
        }

        public SqlCeCommand DeleteCommand
        {
            get { return deleteCommand; }
            set { deleteCommand = value; Inner.DeleteCommand = value == null ? null : value.Inner; }
        }

        public int Fill(DataTable dataTable)
        {
            return Inner.Fill(dataTable);
        }

        public int Update(DataTable dataTable)
        {
            return Inner.Update(dataTable);
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    /// <summary>Derives the INSERT for the adapter's SELECT from the columns it reads.</summary>
    public class SqlCeCommandBuilder : IDisposable
    {
        /// <summary>
        /// Only the parameterless form exists here; the real SqlCeCommandBuilder can also be built
        /// from its adapter.
        /// </summary>
        internal readonly SqliteCommandBuilder Inner = new SqliteCommandBuilder();
        private SqlCeDataAdapter dataAdapter;

        public SqlCeDataAdapter DataAdapter
        {
            get { return dataAdapter; }
            set { dataAdapter = value; Inner.DataAdapter = value == null ? null : value.Inner; }
        }

        public SqlCeCommand GetInsertCommand()
        {
            return new SqlCeCommand(Inner.GetInsertCommand());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
