/*
 * Brings a local SQL Server Compact workstation database up to date and copies DataTables into it.
 * Update reads the stored version from ClientManager.WSDBVersion and compares it with version
 * strings from LookupString. It runs SQL text through NHDBHelper or DBHelper, then saves a new
 * version with ClientManager.SaveWSDBVersion; each later check rereads the stored version, so one
 * call can climb through several steps. InsertDataTable runs one statement against the named
 * table, then builds an insert-only adapter over the columns that the table and the DataTable
 * share, and marks every row Added so all of them are inserted. All SQL and version text comes
 * from LookupString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Data;
using System.Data.SqlServerCe;
using BRIRATEC.Common;

namespace BRIRATEC.Public
{
    /// <summary>
    /// 升级移动工作数据库
    /// </summary>
    public class UpdateWSDB
    {
        /// <summary>
        /// 更新DataTable到工作库
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dataTableName"></param>
        public static void InsertDataTable(DataTable dt, string dataTableName)
        {
            // Runs a statement formatted with the table name through NHDBHelper before any rows
            // are read. This goes through a different helper than the adapter below, which uses
            // its own connection.
            NHDBHelper.ExecuteNonQuery(string.Format(LookupString(68014), dataTableName));

            // The file path is the startup folder joined directly to a looked-up suffix. No
            // separator is inserted here, so the suffix must supply any separator it needs.
            string wsdbpath = System.Windows.Forms.Application.StartupPath + LookupString(7290);
            // The connection is never opened explicitly. Fill and Update on a data adapter open a
            // closed connection themselves and close it again afterwards.
            SqlCeConnection msConnection = new SqlCeConnection("Data Source=" + wsdbpath + ";");
            SqlCeDataAdapter da;
            SqlCeCommandBuilder cb;
            SqlCeCommand cmd;
            string ParameterQuery;
            StringBuilder sb = new StringBuilder();

            //从数据库查询要求更新的数据
            DataTable dtnew = new DataTable("NewTable");
            da = new SqlCeDataAdapter();
            cmd = msConnection.CreateCommand();

            // The table name is placed into the SQL exactly as given, so it must be a name the
            // database accepts in that form.
            cmd.CommandText = "SELECT * FROM " + dataTableName;

            da.SelectCommand = cmd;
            // Only the column names of dtnew are used below; the rows loaded here are read but not
            // used.
            da.Fill(dtnew);


            //生成字段列表
            foreach (DataColumn dc in dtnew.Columns)
            {
                // Keeps only the columns present in both tables, in the database table's order.
                // For example, table columns A, B, C and DataTable columns B, C, D give the list
                // B, C. D is never sent, and A gets no value from the insert.
                if (dt.Columns.Contains(dc.ColumnName))
                {
                    sb.Append(dc.ColumnName);
                    // A looked-up separator is appended after every name. The Remove below drops
                    // exactly one trailing character, so the separator is taken to be one
                    // character long.
                    sb.Append(LookupString(1588));
                }
            }

            // The trimmed column list fills placeholder 0 and the table name fills placeholder 1.
            // If no column matches, sb is empty and sb.Length - 1 is -1, so Remove throws
            // ArgumentOutOfRangeException and nothing is inserted.
            ParameterQuery = string.Format(LookupString(91686), sb.Remove(sb.Length - 1, 1), dataTableName);

            // The command object is reused with the narrower query, so the command builder derives
            // its insert statement from just the shared columns.
            cmd.CommandText = ParameterQuery;
            da.SelectCommand = cmd;

            cb = new SqlCeCommandBuilder();
            cb.DataAdapter = da;
            // GetInsertCommand builds an INSERT from the select's schema. Its parameters map to
            // source columns by name, so extra DataTable columns are ignored.
            da.InsertCommand = cb.GetInsertCommand();

            // Only inserts are wanted. Since every row is set to Added below, Update only ever
            // calls InsertCommand.
            da.DeleteCommand = null;
            da.UpdateCommand = null;

            // SetAdded throws InvalidOperationException unless a row is Unchanged, so
            // AcceptChanges first makes every row Unchanged. This also permanently removes rows
            // that were marked Deleted, so those are never inserted.
            dt.AcceptChanges();

            foreach (DataRow dr in dt.Rows)
            {
                dr.SetAdded();
            }

            // Inserts every row of dt. The default AcceptChangesDuringUpdate then leaves the rows
            // Unchanged in dt afterwards.
            da.Update(dt);
        }

        /// <summary>
        /// 更新移动工作数据库
        /// </summary>
        public static void Update()
        {
            // Any exception not swallowed by an inner catch ends up in the outer catch. The stored
            // version then stays at the last value saved, so the next call resumes from that step.
            try
            {
                // Version compares component by component, so 1.2 is less than 1.10 because 2 <
                // 10. When components are missing, 1.2 is less than 1.2.0, because a missing build
                // counts as -1. A string that does not parse throws and goes to the outer catch.
                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(91728)))
                {
                    // A failure here is ignored and the version is still saved afterwards, so a
                    // failed statement is not tried again on a later call.
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(91756));
                    }
                    catch
                    {
                    }

                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(91874));
                    }
                    catch
                    {
                    }

                    // The saved value comes from its own lookup entry rather than the one compared
                    // above. The next block rereads WSDBVersion and so sees this value.
                    ClientManager.SaveWSDBVersion(LookupString(91994));
                }

                // After its own statement, this step runs the two statements of the previous step
                // again. A database that has just passed the previous step therefore executes them
                // a second time, with any failure ignored.
                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(92022)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(92050));
                    }
                    catch
                    {
                    }

                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(91756));
                    }
                    catch
                    {
                    }

                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(91874));
                    }
                    catch
                    {
                    }

                    ClientManager.SaveWSDBVersion(LookupString(92022));
                }

                // Three independent statements; whether each succeeds or fails, the version is
                // saved once all three have been tried.
                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(92132)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(92160));
                    }
                    catch
                    {
                    }

                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(92252));
                    }
                    catch
                    {
                    }

                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(92348));
                    }
                    catch
                    {
                    }

                    ClientManager.SaveWSDBVersion(LookupString(92132));
                }

                // The first two statements go through DBHelper and the rest through NHDBHelper.
                // They run in the order shown, and the version is saved after the last one
                // whatever their outcome.
                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(92440)))
                {
                    // Each statement has its own empty catch, as in the steps above, so a failing
                    // one does not stop the ones after it.
                    try { DBHelper.ExecuteNonQuery(LookupString(92468)); } catch { }
                    try { DBHelper.ExecuteNonQuery(LookupString(92736)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93012)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93128)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93246)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93374)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93504)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93612)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93722)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93834)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(93948)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(94070)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(94194)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(94306)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(94420)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(94540)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(94664)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(94796)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(94918)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95044)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95178)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95286)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95396)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95512)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95630)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95752)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95876)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(95992)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(96110)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(96238)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(96368)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(96490)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(96614)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(96726)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(96840)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(96938)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97040)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97150)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97250)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97354)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97466)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97598)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97732)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97830)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(97932)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98042)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98142)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98246)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98358)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98450)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98566)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98684)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98820)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(98958)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(99082)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(99208)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(99342)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(99478)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(99598)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(99720)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(99852)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(99986)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(100108)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(100232)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(100362)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(100494)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(100616)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(100740)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(100862)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(100986)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(101114)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(101244)); } catch { }
                    try { NHDBHelper.ExecuteNonQuery(LookupString(101374)); } catch { }

                    // The version is saved even if every statement above failed.
                    ClientManager.SaveWSDBVersion(LookupString(92440));
                }

                // From here on, most checks test equality. A block runs only at one exact stored
                // version, and it saves the value the next block tests, so a database at that
                // value walks the whole chain in one call while other values skip it.
                if (new Version(ClientManager.WSDBVersion) == new Version(LookupString(92440)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(101506));
                    }
                    catch
                    {
                    }

                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(101598));
                    }
                    catch
                    {
                    }

                    ClientManager.SaveWSDBVersion(LookupString(101688));
                }

                // This statement is unguarded. If it throws, the outer catch runs, the version
                // stays unchanged and the step is retried on the next call.
                if (new Version(ClientManager.WSDBVersion) == new Version(LookupString(101688)))
                {
                    DBHelper.ExecuteNonQuery(LookupString(101716));
                    ClientManager.SaveWSDBVersion(LookupString(101900));
                }

                if (new Version(ClientManager.WSDBVersion) == new Version(LookupString(101900)))
                {
                    NHDBHelper.ExecuteNonQuery(LookupString(101928));
                    ClientManager.SaveWSDBVersion(LookupString(102148));
                }

                // Tests FLFGYJVersion, which is separate from WSDBVersion and saved by its own
                // method. Neither statement is guarded, so a failure leaves that version unsaved.
                if (new Version(ClientManager.FLFGYJVersion) == new Version(LookupString(102176)))
                {
                    NHDBHelper.ExecuteNonQuery(LookupString(102204));
                    NHDBHelper.ExecuteNonQuery(LookupString(102328));
                    ClientManager.SaveFLFGYJVersion(LookupString(102452));
                }

                // Accepts either of two starting versions. If the first attempt throws, a further
                // statement runs and the first statement is tried once more. If that retry also
                // throws, the exception reaches the outer catch and no version is saved.
                if (new Version(ClientManager.WSDBVersion) == new Version(LookupString(102148)) || new Version(ClientManager.WSDBVersion) == new Version(LookupString(102480)))
                {
                    try
                    {
                        DBHelper.ExecuteNonQuery(LookupString(102508));
                        ClientManager.SaveWSDBVersion(LookupString(103470));
                    }
                    catch (Exception)
                    {
                        DBHelper.ExecuteNonQuery(LookupString(103498));
                        DBHelper.ExecuteNonQuery(LookupString(102508));
                        ClientManager.SaveWSDBVersion(LookupString(103470));
                    }
                }

                if (new Version(ClientManager.WSDBVersion) == new Version(LookupString(103470)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(103536));
                    }
                    catch
                    {
                    }

                    ClientManager.SaveWSDBVersion(LookupString(103664));
                }

                // Both statements use DBHelper and ignore failures; the version advances
                // regardless.
                if (new Version(ClientManager.WSDBVersion) == new Version(LookupString(103664)))
                {
                    try { DBHelper.ExecuteNonQuery(LookupString(103692)); } catch { }
                    try { DBHelper.ExecuteNonQuery(LookupString(103794)); } catch { }

                    ClientManager.SaveWSDBVersion(LookupString(103886));
                }

                // Also accepts two starting versions. Both statements are unguarded, so the
                // version is saved only if both succeed.
                if (new Version(ClientManager.WSDBVersion) == new Version(LookupString(103886)) || new Version(ClientManager.WSDBVersion) == new Version(LookupString(103914)))
                {
                    NHDBHelper.ExecuteNonQuery(LookupString(103942));
                    NHDBHelper.ExecuteNonQuery(LookupString(104056));
                    ClientManager.SaveWSDBVersion(LookupString(104170));
                }

                // The <= test also matches when the stored version already equals the target, so
                // this block runs again on every call until something raises the version above it.
                // The version is saved only if both statements succeed; if the second fails, the
                // first stays applied.
                if (new Version(ClientManager.WSDBVersion) <= new Version(LookupString(104198)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(104226));
                        NHDBHelper.ExecuteNonQuery(LookupString(104338));
                        ClientManager.SaveWSDBVersion(LookupString(104198));
                    }
                    catch
                    {
                    }
                }

                // From here to the end, no block saves a version. Each one runs on every call
                // while the stored version stays below its threshold, and failures are ignored.
                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(104992)))
                {
                    try
                    {
                        DBHelper.ExecuteNonQuery(LookupString(105020));
                    }
                    catch
                    {
                    }
                }

                // This threshold is shared with the next three blocks. Inside each block, a
                // failure of the first statement skips the second.
                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(105552)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(105580));
                        NHDBHelper.ExecuteNonQuery(LookupString(105680));
                    }
                    catch
                    {
                    }
                }

                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(105552)))
                {
                    try
                    {
                        DBHelper.ExecuteNonQuery(LookupString(105780));
                    }
                    catch
                    {
                    }
                }

                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(105552)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(106650));
                        NHDBHelper.ExecuteNonQuery(LookupString(106754));
                    }
                    catch
                    {
                    }
                }

                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(105552)))
                {
                    try
                    {
                        DBHelper.ExecuteNonQuery(LookupString(106852));
                        DBHelper.ExecuteNonQuery(LookupString(106950));
                    }
                    catch
                    {
                    }
                }

                // Runs one DBHelper statement while the stored version is below this threshold,
                // ignoring failure.
                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(107048)))
                {
                    try
                    {
                        DBHelper.ExecuteNonQuery(LookupString(107076));
                    }
                    catch
                    {
                    }
                }

                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(107162)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(107190));
                    }
                    catch
                    {
                    }
                }

                // The last step: if the first statement throws, the second is skipped, and nothing
                // propagates.
                if (new Version(ClientManager.WSDBVersion) < new Version(LookupString(107286)))
                {
                    try
                    {
                        NHDBHelper.ExecuteNonQuery(LookupString(107314));
                        NHDBHelper.ExecuteNonQuery(LookupString(107434));
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // The dialog is modal, and the method returns normally once it closes, so callers
                // never see the exception.
                ShowErrorForm ef = new ShowErrorForm("升级工作站数据库时发生异常。", ex);
                ef.ShowDialog();
            }
        }

        /// <summary>
        /// Casts the lookup result to string. A non-string result throws InvalidCastException,
        /// while null passes through and later makes string.Format or new Version throw
        /// ArgumentNullException.
        /// </summary>
        internal static string LookupString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
