using System;
using System.Collections;
using System.Collections.Generic;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using NHibernate.Dialect;
using NHibernate.Mapping.ByCode;
using NHibernate.Persister.Entity;
using NHibernate.Tool.hbm2ddl;

namespace BRIRATEC
{
    /// <summary>
    /// The program's data access: NHibernate on the SQLite file that the settings name. Entities are
    /// the NYZFModel classes with an ID, mapped by convention; the tables that only raw SQL names come
    /// from the schema script, run when the file is new.
    /// </summary>
    public class NHDBHelper
    {
        /// <summary>
        /// The database file. Enlist=N: after a ServiceHost opens, Mono leaves an ambient transaction on the
        /// thread, and a connection enlisted in it would keep the file locked.
        /// </summary>
        public static string connectionString = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DatabaseFile"] ?? "NYZF.db") + ";Enlist=N";

        /// <summary>Entities whose table has another name than the class.</summary>
        private static readonly Dictionary<string, string> tables = new Dictionary<string, string> { { "User", "Users" }, { "CheckObjectPhoto", "T_CHECKOBJECTPHOTO" }, { "ServiceRecord", "ZFWS" } };

        private static readonly object factoryLock = new object();
        private static ISessionFactory factory;
        private static string factoryConnection;

        protected static ISession OpenSession()
        {
            lock (factoryLock)
            {
                if (factory == null || factoryConnection != connectionString)
                {
                    factory = BuildFactory(connectionString);
                    factoryConnection = connectionString;
                }
                return factory.OpenSession();
            }
        }

        private static ISessionFactory BuildFactory(string connection)
        {
            Configuration cfg = new Configuration();
            cfg.DataBaseIntegration(db =>
            {
                db.Dialect<SQLiteDialect>();
                db.Driver<MonoSqliteDriver>();
                db.ConnectionString = connection;
            });
            // Sessions take part in no ambient System.Transactions transaction (see connectionString).
            cfg.SetProperty(NHibernate.Cfg.Environment.TransactionStrategy, typeof(NHibernate.Transaction.AdoNetTransactionFactory).AssemblyQualifiedName);
            Type[] entities = typeof(NHDBHelper).Assembly.GetTypes()
                .Where(t => t.IsClass && t.Namespace == "NYZFModel" && t.GetProperty("ID") != null).ToArray();
            ConventionModelMapper mapper = new ConventionModelMapper();
            mapper.IsEntity((t, declared) => entities.Contains(t));
            mapper.IsRootEntity((t, declared) => entities.Contains(t));
            mapper.IsPersistentId((m, declared) => m.Name == "ID");
            mapper.IsPersistentProperty((m, declared) => m is System.Reflection.PropertyInfo && IsColumnType(((System.Reflection.PropertyInfo)m).PropertyType));
            mapper.BeforeMapClass += (inspector, type, map) =>
            {
                map.Lazy(false);
                map.Id(id => id.Generator(Generators.Assigned));
                string table;
                if (tables.TryGetValue(type.Name, out table))
                {
                    map.Table(table);
                }
            };
            mapper.Import<NYZFModel.ServiceRecord>("ZFWS");
            cfg.AddMapping(mapper.CompileMappingFor(entities));
            string file = Regex.Match(connection, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            if (!File.Exists(file))
            {
                RunSchemaScript(connection);
            }
            new SchemaUpdate(cfg).Execute(false, true);
            return cfg.BuildSessionFactory();
        }

        /// <summary>Only plain values are stored; the lists and nested records of the sync messages are not.</summary>
        private static bool IsColumnType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(byte[]);
        }

        private static void RunSchemaScript(string connection)
        {
            string script;
            using (Stream stream = typeof(NHDBHelper).Assembly.GetManifestResourceStream("BRIRATEC.Schema.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                script = reader.ReadToEnd();
            }
            using (Mono.Data.Sqlite.SqliteConnection con = new Mono.Data.Sqlite.SqliteConnection(connection))
            using (IDbCommand cmd = con.CreateCommand())
            {
                con.Open();
                cmd.CommandText = script;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The program's SQL is written for SQL Server: "db.[dbo]." goes, isnull is ifnull, "SELECT TOP n ..." becomes
        /// "... LIMIT n", and a date literal as DateTime.ToString() writes it in the current culture, which SQL Server
        /// compares as a date, is written as the stored dates are ("yyyy-MM-dd HH:mm:ss"), which SQLite compares as text.
        /// </summary>
        protected static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"'([^']*)'", m =>
            {
                DateTime date;
                return DateTime.TryParseExact(m.Groups[1].Value, new[] { "G", "d" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                    ? "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'" : m.Value;
            });
            sql = Regex.Replace(sql, @"(\w+|\[\w+\])?\.\[dbo\]\.", "");
            sql = Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+(.*?);?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return top.Success ? "SELECT " + top.Groups[2].Value + " LIMIT " + top.Groups[1].Value : sql;
        }

        public static T FindById<T>(object id)
        {
            using (ISession session = OpenSession())
            {
                return session.Get<T>(id);
            }
        }

        /// <summary>Saves the entity; one that has no ID yet gets a new one, as the program's IDs are made.</summary>
        public static T SaveOrUpdate<T>(T o)
        {
            using (ISession session = OpenSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                AssignId(o);
                session.SaveOrUpdate(o);
                tx.Commit();
                return o;
            }
        }

        private static void AssignId(object o)
        {
            System.Reflection.PropertyInfo id = o.GetType().GetProperty("ID");
            if (id != null && id.PropertyType == typeof(string) && string.IsNullOrEmpty((string)id.GetValue(o, null)))
            {
                id.SetValue(o, Guid.NewGuid().ToString().Replace("-", ""), null);
            }
        }

        /// <summary>The first T whose property has the value, or null.</summary>
        public static T GetObjectByPropertyName<T>(string propertyName, object value)
        {
            using (ISession session = OpenSession())
            {
                return session.CreateCriteria(typeof(T)).Add(Restrictions.Eq(propertyName, value)).SetMaxResults(1).UniqueResult<T>();
            }
        }

        public static IList<T> GetAll<T>()
        {
            using (ISession session = OpenSession())
            {
                return session.CreateCriteria(typeof(T)).List<T>();
            }
        }

        /// <summary>
        /// The rows of T that a condition picks, with one value for its parameter. The callers pass a
        /// property name, an HQL query ("from ..."), an SQL query ("select ...") or a WHERE clause.
        /// </summary>
        public static IList<T> GetAll<T>(string condition, object value)
        {
            using (ISession session = OpenSession())
            {
                string text = condition.Trim();
                if (Regex.IsMatch(text, @"^\w+$"))
                {
                    return session.CreateCriteria(typeof(T)).Add(Restrictions.Eq(text, value)).List<T>();
                }
                if (text.StartsWith("from ", StringComparison.OrdinalIgnoreCase))
                {
                    return session.CreateQuery(text).SetParameter(0, value).List<T>();
                }
                if (!text.StartsWith("select ", StringComparison.OrdinalIgnoreCase))
                {
                    string table = ((AbstractEntityPersister)session.SessionFactory.GetClassMetadata(typeof(T))).TableName;
                    text = "select * from " + table + (text.StartsWith("where ", StringComparison.OrdinalIgnoreCase) ? " " : " where ") + text;
                }
                // A clause without a placeholder ("WHERE 1=1") takes the value as its rest (DXAJXCJCListForm).
                if (text.IndexOf('?') < 0)
                {
                    return session.CreateSQLQuery(text + " " + value).AddEntity(typeof(T)).List<T>();
                }
                return session.CreateSQLQuery(text).AddEntity(typeof(T)).SetParameter(0, value).List<T>();
            }
        }

        /// <summary>Runs the SQL, with its parameters given as name, value, name, value..., on a new session's connection.</summary>
        private static T Run<T>(string sql, Func<IDbCommand, T> run, params object[] parameters)
        {
            using (ISession session = OpenSession())
            using (IDbCommand cmd = session.Connection.CreateCommand())
            {
                cmd.CommandText = ToSqlite(sql);
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter((string)parameters[i], parameters[i + 1]));
                }
                return run(cmd);
            }
        }

        private static DataTable Load(IDbCommand cmd)
        {
            DataTable table = new DataTable();
            using (IDataReader reader = cmd.ExecuteReader())
            {
                table.Load(reader);
            }
            return table;
        }

        public static object ExecuteScalar(string sql)
        {
            return Run(sql, cmd => cmd.ExecuteScalar());
        }

        /// <summary>Runs the SQL; parameters, if any, as name, value, name, value...</summary>
        public static int ExecuteNonQuery(string sql, params object[] parameters)
        {
            return Run(sql, cmd => cmd.ExecuteNonQuery(), parameters);
        }

        /// <summary>Deletes the object; callers pass what their lookups found, so nothing found deletes nothing.</summary>
        public static void Delete<T>(T o)
        {
            if (o == null)
            {
                return;
            }
            using (ISession session = OpenSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                session.Delete(o);
                tx.Commit();
            }
        }

        public static void DeleteById<T>(string id)
        {
            using (ISession session = OpenSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                object o = session.Get<T>(id);
                if (o != null)
                {
                    session.Delete(o);
                }
                tx.Commit();
            }
        }

        public static T GetObjectByProperty<T>(string propertyName, object value)
        {
            return GetObjectByPropertyName<T>(propertyName, value);
        }

        /// <summary>The rows of T created between the two times, both ends included.</summary>
        public static IList<T> GetAllBetweenDate<T>(DateTime start, DateTime end)
        {
            string property = new[] { "CreatedDate", "CreateDate", "CreateTime" }.First(p => typeof(T).GetProperty(p) != null);
            using (ISession session = OpenSession())
            {
                return session.CreateCriteria(typeof(T)).Add(Restrictions.Between(property, start, end)).List<T>();
            }
        }

        public static IList<T> GetAllByProperty<T>(Hashtable equal)
        {
            return GetAllByProperty<T>(equal, null);
        }

        /// <summary>The rows of T whose properties equal the first table's values and contain the second table's texts.</summary>
        public static IList<T> GetAllByProperty<T>(Hashtable equal, Hashtable like)
        {
            using (ISession session = OpenSession())
            {
                ICriteria criteria = session.CreateCriteria(typeof(T));
                foreach (DictionaryEntry e in equal ?? new Hashtable())
                {
                    criteria.Add(Restrictions.Eq((string)e.Key, e.Value));
                }
                foreach (DictionaryEntry e in like ?? new Hashtable())
                {
                    criteria.Add(Restrictions.Like((string)e.Key, Convert.ToString(e.Value), MatchMode.Anywhere));
                }
                return criteria.List<T>();
            }
        }

        public static DataTable ExecuteSelect(string sql)
        {
            return Run(sql, Load);
        }

        /// <summary>A whole table by its name, or the result of a query.</summary>
        public static DataTable GetDataTable(string tableOrSql)
        {
            return ExecuteSelect(Regex.IsMatch(tableOrSql.Trim(), @"^\w+$") ? "select * from " + tableOrSql : tableOrSql);
        }

        /// <summary>Whether another row than the one with this id has the value in the column.</summary>
        public static bool CheckIsExist(string id, string table, string column, string value)
        {
            return Convert.ToInt32(Run("select count(*) from " + table + " where " + column + " = @value and ID <> @id",
                cmd => cmd.ExecuteScalar(), "@value", value, "@id", id ?? "")) > 0;
        }

        /// <summary>NHibernate's driver for Mono's own SQLite provider.</summary>
        public class MonoSqliteDriver : NHibernate.Driver.ReflectionBasedDriver
        {
            public MonoSqliteDriver()
                : base("Mono.Data.Sqlite", "Mono.Data.Sqlite", "Mono.Data.Sqlite.SqliteConnection", "Mono.Data.Sqlite.SqliteCommand")
            {
            }

            public override bool UseNamedPrefixInSql { get { return true; } }
            public override bool UseNamedPrefixInParameter { get { return true; } }
            public override string NamedPrefix { get { return "@"; } }
            public override bool SupportsMultipleOpenReaders { get { return false; } }
        }

        /// <summary>
        /// Whether a sync request's token comes from a registered device: it must contain one of the
        /// service numbers in tbl_ServiceNumberSetting (not deleted). The token's layout is a hidden
        /// string (SyncPublic, 76394), so the service number is the only part compared.
        /// </summary>
        public static bool CheckSN(string accessToken)
        {
            DataTable numbers = ExecuteSelect("select EquipCode from tbl_ServiceNumberSetting where ifnull(DEL_FG,0)=0");
            foreach (DataRow row in numbers.Rows)
            {
                string sn = Convert.ToString(row[0]);
                if (sn.Length > 0 && accessToken != null && accessToken.Contains(sn))
                {
                    return true;
                }
            }
            return false;
        }

        public static int ExecuteSql(string sql)
        {
            return ExecuteNonQuery(sql);
        }

        /// <summary>
        /// The highest XH of a table (given by its name) or the value of a "select max(XH) ..." query,
        /// as an int; null while there is none.
        /// </summary>
        public static object GetObjectMaxXH(string tableOrSql)
        {
            object max = ExecuteScalar(Regex.IsMatch(tableOrSql.Trim(), @"^\w+$") ? "select max(XH) from " + tableOrSql : tableOrSql);
            return max == null || max is DBNull ? null : (object)Convert.ToInt32(max);
        }

        /// <summary>Saves or updates each object of the list, in one transaction.</summary>
        public static void SaveOrUpdateObjs<T>(IList<T> objs)
        {
            using (ISession session = OpenSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                foreach (T o in objs)
                {
                    AssignId(o);
                    session.SaveOrUpdate(o);
                }
                tx.Commit();
            }
        }

        /// <summary>The rows of T whose two properties have the two values.</summary>
        public static IList<T> GetAll<T>(string property1, object value1, string property2, object value2)
        {
            // A clause with its rest as value1 ("WHERE 1=1", DXAJXCJCListForm), its rows kept where property2 equals value2.
            if (!Regex.IsMatch(property1.Trim(), @"^\w+$"))
            {
                System.Reflection.PropertyInfo filter = typeof(T).GetProperty(property2);
                return GetAll<T>(property1, value1).Where(o => Equals(filter.GetValue(o, null), value2)).ToList();
            }
            using (ISession session = OpenSession())
            {
                return session.CreateCriteria(typeof(T)).Add(Restrictions.Eq(property1, value1)).Add(Restrictions.Eq(property2, value2)).List<T>();
            }
        }

        /// <summary>The result of a query, as the one table of a DataSet.</summary>
        public static DataSet GetDataSet(string sql)
        {
            DataSet set = new DataSet();
            set.Tables.Add(ExecuteSelect(sql));
            return set;
        }

        /// <summary>
        /// Ties a control to the property of the entity (of the named type) that has the control's
        /// name: the property takes the control's text, else keeps its own value, else the default,
        /// and from then on follows the control's text.
        /// </summary>
        public static void setValueByControlName(System.Windows.Forms.Control control, string typeName, object entity, string defaultValue)
        {
            System.Reflection.PropertyInfo property = entity.GetType().GetProperty(control.Name);
            if (property == null || entity.GetType().Name != typeName)
            {
                return;
            }
            string value = control.Text;
            if (string.IsNullOrEmpty(value))
            {
                value = property.GetValue(entity, null) as string;
            }
            if (string.IsNullOrEmpty(value))
            {
                value = defaultValue;
            }
            property.SetValue(entity, value, null);
            control.DataBindings.Add("Text", entity, control.Name);
        }

        /// <summary>
        /// Whether a T has every property of the table at its value. The "ID" entry names the object
        /// being saved, which does not count; an empty one names none.
        /// </summary>
        public static bool CheckObjectIsExist<T>(Hashtable conditions)
        {
            using (ISession session = OpenSession())
            {
                ICriteria criteria = session.CreateCriteria(typeof(T));
                foreach (DictionaryEntry condition in conditions)
                {
                    string property = (string)condition.Key;
                    if (property == "ID")
                    {
                        if (!string.IsNullOrEmpty(condition.Value as string))
                        {
                            criteria.Add(Restrictions.Not(Restrictions.Eq(property, condition.Value)));
                        }
                    }
                    else
                    {
                        criteria.Add(condition.Value == null ? Restrictions.IsNull(property) : Restrictions.Eq(property, condition.Value));
                    }
                }
                return criteria.SetProjection(Projections.RowCount()).UniqueResult<int>() > 0;
            }
        }

        /// <summary>The first T whose properties equal the table's values, or null.</summary>
        public static T GetOneByProperty<T>(Hashtable equal)
        {
            return GetAllByProperty<T>(equal).FirstOrDefault();
        }

        /// <summary>The first T whose two properties have the two values, or null.</summary>
        public static T GetObjectByPropertyName<T>(string propertyName1, object value1, string propertyName2, object value2)
        {
            return GetAll<T>(propertyName1, value1, propertyName2, value2).FirstOrDefault();
        }

        /// <summary>Sets one property of the T with this ID to the value and saves it; no such T, nothing happens.</summary>
        public static void DirtyAndUpdate<T>(string id, string propertyName, object value)
        {
            using (ISession session = OpenSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                T o = session.Get<T>(id);
                if (o != null)
                {
                    typeof(T).GetProperty(propertyName).SetValue(o, value, null);
                    session.Update(o);
                }
                tx.Commit();
            }
        }

        /// <summary>The sync windows pass the range as the dates' strings (DateTime.ToString).</summary>
        public static IList<T> GetAllBetweenDate<T>(string start, string end)
        {
            return GetAllBetweenDate<T>(DateTime.Parse(start), DateTime.Parse(end));
        }

        /// <summary>The model named "NYZFModel.X" or "NYZFModel.X,NYZFModel" (the sync windows' type names).</summary>
        private static Type ModelType(string typeName)
        {
            Type type = typeof(NHDBHelper).Assembly.GetType(typeName.Split(',')[0].Trim());
            if (type == null)
            {
                throw new ArgumentException("No model type " + typeName);
            }
            return type;
        }

        /// <summary>The named model's row with this ID, or null.</summary>
        public static object GetObjectByID(string typeName, string id)
        {
            using (ISession session = OpenSession())
            {
                return session.Get(ModelType(typeName), id);
            }
        }

        /// <summary>The named model's first row belonging to the document (its DocID), or null.</summary>
        public static object GetObjectByDocID(string typeName, string docId)
        {
            return GetObjectByPropertyName("DocID", docId, typeName);
        }

        /// <summary>The named model's first row whose property has the value, or null.</summary>
        public static object GetObjectByPropertyName(string propertyName, object value, string typeName)
        {
            using (ISession session = OpenSession())
            {
                return session.CreateCriteria(ModelType(typeName)).Add(Restrictions.Eq(propertyName, value)).SetMaxResults(1).UniqueResult();
            }
        }

        /// <summary>Inserts the entity (GetOrUpload's downloaded users and ledgers).</summary>
        public static void Save<T>(T o)
        {
            using (ISession session = OpenSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                session.Save(o);
                tx.Commit();
            }
        }
    }
}
