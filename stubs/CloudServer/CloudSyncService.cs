// Stand-in for the vendor's cloud sync service, which can't be had: it keeps what the clients upload in its
// own SQLite file and answers from that; nothing is canned.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using BRIRATEC.Sync;
using Mono.Data.Sqlite;

namespace CloudServer
{
    /// <summary>
    /// One family of cloud sync windows (one endpoint). Each uploaded object is stored by the endpoint's name, unit key
    /// (the session key the client sends), model and ID, with its compare field; the endpoint answers from its own objects
    /// only. CheckUpdate compares the client's "model|ID|compare" keys with what is stored; GetUpdatedData returns the
    /// stored objects named by keys; GetNewData returns the unit's stored objects dated in the range whose ID the client
    /// does not send.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class CloudSyncService : TORROVIKCloudSync.IAltCloudSync, TORROVIKCloudSync.ICloudSyncService, TORROVIKCloudSync.ICloudSyncService2,
        NYZFCloudSync.ICloudSync, NYZFCloudSync.ITRPCJSync
    {
        private readonly string connection;
        private readonly string endpoint;
        private readonly string idProperty;
        private readonly string compareProperty;
        private readonly string uploadMarker;
        private readonly string downloadMarker;

        /// <summary>The model name a key gave each ID that CheckUpdate asked the client to upload (unit key|ID).</summary>
        private readonly Dictionary<string, string> asked = new Dictionary<string, string>();

        public CloudSyncService(string storeFile, string endpoint, string idProperty, string compareProperty, string uploadMarker, string downloadMarker)
        {
            // Opening a ServiceHost on Mono leaves an ambient transaction on the thread: the store enlists in none.
            this.connection = "Data Source=" + storeFile + ";Enlist=N";
            this.endpoint = endpoint;
            this.idProperty = idProperty;
            this.compareProperty = compareProperty;
            this.uploadMarker = uploadMarker;
            this.downloadMarker = downloadMarker;
            Run("create table if not exists CloudObject (Endpoint text not null, UnitKey text not null, Model text not null, ID text not null, Compare text, Date text, Type text not null, Data text not null, primary key (Endpoint, UnitKey, Model, ID))", cmd => cmd.ExecuteNonQuery());
        }

        public List<string> CheckUpdate(string sn, List<string> ids)
        {
            List<string> answer = new List<string>();
            foreach (string key in ids)
            {
                string[] parts = key.Split('|');
                if (parts.Length != 3)
                {
                    continue;
                }
                object stored = Run("select Compare from CloudObject where Endpoint=@e and UnitKey=@u and Model=@m and ID=@i", cmd => cmd.ExecuteScalar(), "@e", endpoint, "@u", sn, "@m", parts[0], "@i", parts[1]);
                int order = stored == null ? 1 : CompareValues(parts[2], Convert.ToString(stored));
                if (order > 0)
                {
                    asked[sn + "|" + parts[1]] = parts[0];
                    answer.Add(key + "|" + uploadMarker);
                }
                else if (order < 0)
                {
                    answer.Add(key + "|" + downloadMarker);
                }
            }
            return answer;
        }

        public void SaveOrUpdateObject(string sn, List<object> objs)
        {
            foreach (object o in objs)
            {
                Type type = o.GetType();
                string id = Convert.ToString(Read(o, idProperty));
                string compare = Convert.ToString(Read(o, compareProperty));
                string model;
                if (!asked.TryGetValue(sn + "|" + id, out model))
                {
                    model = type.Name;
                }
                string date = null;
                foreach (string name in new[] { "CreatedDate", "CreateDate", "CreateTime" })
                {
                    if (type.GetProperty(name) != null)
                    {
                        date = ((DateTime)type.GetProperty(name).GetValue(o, null)).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        break;
                    }
                }
                Run("insert or replace into CloudObject (Endpoint, UnitKey, Model, ID, Compare, Date, Type, Data) values (@e, @u, @m, @i, @c, @d, @t, @x)", cmd => cmd.ExecuteNonQuery(),
                    "@e", endpoint, "@u", sn, "@m", model, "@i", id, "@c", compare, "@d", date, "@t", type.AssemblyQualifiedName, "@x", Write(o));
            }
        }

        public List<object> GetUpdatedData(string sn, List<string> ids)
        {
            List<object> found = new List<object>();
            foreach (string key in ids)
            {
                string[] parts = key.Split('|');
                if (parts.Length < 2)
                {
                    continue;
                }
                found.AddRange(Select("select Type, Data from CloudObject where Endpoint=@e and UnitKey=@u and Model=@m and ID=@i", "@e", endpoint, "@u", sn, "@m", parts[0], "@i", parts[1]));
            }
            return found;
        }

        public List<object> GetNewData(string sn, string d1, string d2, List<string> ids)
        {
            HashSet<string> held = new HashSet<string>(ids);
            List<object> found = new List<object>();
            string from = DateTime.Parse(d1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            string to = DateTime.Parse(d2).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            foreach (object o in Select("select Type, Data from CloudObject where Endpoint=@e and UnitKey=@u and Date between @a and @b", "@e", endpoint, "@u", sn, "@a", from, "@b", to))
            {
                if (!held.Contains(Convert.ToString(Read(o, idProperty))))
                {
                    found.Add(o);
                }
            }
            return found;
        }

        /// <summary>The model's objects stored under the unit key, or under a key "dwid_" + that key (the upload service's calls by serial number).</summary>
        public List<object> Held(string sn, string model)
        {
            return Select("select Type, Data from CloudObject where Endpoint=@e and Model=@m and (UnitKey=@u or substr(UnitKey, length(UnitKey) - length(@u))='_' || @u) order by ID", "@e", endpoint, "@m", model, "@u", sn);
        }

        private static object Read(object o, string property)
        {
            System.Reflection.PropertyInfo info = o.GetType().GetProperty(property);
            if (info == null)
            {
                throw new FaultException(o.GetType().Name + " has no property " + property);
            }
            return info.GetValue(o, null);
        }

        /// <summary>Numbers as numbers, dates as dates, else ordinal text.</summary>
        private static int CompareValues(string a, string b)
        {
            decimal x, y;
            DateTime s, t;
            if (decimal.TryParse(a, NumberStyles.Any, CultureInfo.InvariantCulture, out x) && decimal.TryParse(b, NumberStyles.Any, CultureInfo.InvariantCulture, out y))
            {
                return x.CompareTo(y);
            }
            if (DateTime.TryParse(a, out s) && DateTime.TryParse(b, out t))
            {
                return s.CompareTo(t);
            }
            return string.CompareOrdinal(a, b);
        }

        private static string Write(object o)
        {
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                new DataContractSerializer(o.GetType(), CloudKnownTypes.Types).WriteObject(writer, o);
            }
            return text.ToString();
        }

        private List<object> Select(string sql, params object[] parameters)
        {
            return Run(sql, cmd =>
            {
                List<object> list = new List<object>();
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Type type = Type.GetType(reader.GetString(0), true);
                        using (XmlReader xml = XmlReader.Create(new StringReader(reader.GetString(1))))
                        {
                            list.Add(new DataContractSerializer(type, CloudKnownTypes.Types).ReadObject(xml));
                        }
                    }
                }
                return list;
            }, parameters);
        }

        private T Run<T>(string sql, Func<IDbCommand, T> run, params object[] parameters)
        {
            using (SqliteConnection con = new SqliteConnection(connection))
            using (SqliteCommand cmd = con.CreateCommand())
            {
                con.Open();
                cmd.CommandText = sql;
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    cmd.Parameters.Add(new SqliteParameter((string)parameters[i], parameters[i + 1] ?? DBNull.Value));
                }
                return run(cmd);
            }
        }
    }
}
