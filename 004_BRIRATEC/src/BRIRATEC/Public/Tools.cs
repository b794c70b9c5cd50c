/*
 * Static helpers for a WinForms front end: they turn numbers and dates into Chinese-character
 * text, trim and tidy strings, and read single values through NHDBHelper to fill DevExpress combo
 * boxes and look up users' certificate numbers and offence-code texts. Lookups that build SQL text
 * run their input through EscapeSql first, and they return an empty string where the input is
 * empty or no value comes back. BackupData and RestoreData share the data file path, taken from
 * the SQLite connection string, and the BackupPassword app setting, so an archive made by one can
 * be opened by the other.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.ServiceModel;
using System.Data;
using System.IO;
using System.Linq.Expressions;
using System.Collections;
using BRIRATEC.Common;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data.SqlServerCe;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraNavBar;
using NHibernate;
using NHibernate.Criterion;
using NYZFModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit;
using Aspose.Cells;
using System.Windows;
using System.Data.OleDb;

namespace BRIRATEC.Public
{
    /// <summary>
    /// Holds no state: every member is static and works only on its arguments, NHDBHelper, the app
    /// settings and the shared SysPublicObj unit info.
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// //1,2,3,4,5,6,7,8,9
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string NumberToChineseLabel(int index)
        {
            // Values outside 1 to 9, including 0 and negatives, match no case and return this
            // empty string.
            string csIndex = "";
            switch (index)
            {
                case 1:
                    csIndex = "一";
                    break;
                case 2:
                    csIndex = "二";
                    break;
                case 3:
                    csIndex = "三";
                    break;
                case 4:
                    csIndex = "四";
                    break;

                case 5:
                    csIndex = "五";
                    break;

                case 6:
                    csIndex = "六";
                    break;
                case 7:
                    csIndex = "七";
                    break;
                case 8:
                    csIndex = "八";
                    break;
                case 9:
                    csIndex = "九";
                    break;
            }
            return csIndex;
        }

        /// <summary>
        /// 生成移送人员多选框
        /// </summary>
        /// <param name="chkcbe"></param>
        public static void CreateZFRYChkBox(CheckedComboBoxEdit chkcbe)
        {
            foreach (DataRow Row in NHDBHelper.GetDataTable(SQLStr.GetAll_User).Rows)
            {
                // Every user row adds its UserName. Existing items are not cleared, so calling this
                // twice lists the names twice.
                chkcbe.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Row["UserName"]));
            }
        }
        /// <summary>
        /// 取执法证件号
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static string GetUserZjh(string userName)
        {
            // An empty or null name returns an empty string without a database lookup. The name is
            // trimmed before matching the UserName property.
            User user = null; if (string.IsNullOrEmpty(userName)) { return ""; } else
            {
                // Returns null when no user has that name; the check below turns that, or a null
                // ZJH, into an empty string.
                user = NHDBHelper.GetObjectByPropertyName<User>("UserName", userName.Trim());
            }
            if (user != null && user.ZJH != null) { return user.ZJH.Trim(); } else { return ""; }
        }
        /// <summary>
        /// 根据逗号分割字符串，取对应人员及其执法证件号
        /// </summary>
        /// <param name="userNames"></param>
        /// <returns></returns>
        public static string GetUserZjhList(string userNames)
        {
            string str = "";
            if (!string.IsNullOrEmpty(userNames))
            {
                // The parts are not trimmed here, so " 李四" keeps its space in the output, although
                // GetUserZjh trims it for the lookup.
                string[] users = userNames.Split(',');

                for (int i = 0; i < users.Length; i++)
                {
                    string user = users[i];
                    // Each name is joined to its number by an apostrophe and the pairs are joined
                    // by commas. For "张三,李四" with numbers 001 and 002 the loop builds
                    // "张三'001,李四'002," and the step below drops the last comma. An empty part, as
                    // in "a,,b", still adds an entry made of the apostrophe alone.
                    str = str + user + "'" + GetUserZjh(user) + ",";
                }
            }

            // This only removes the comma the loop adds last; when the input was empty, str is
            // still empty and is returned as it is.
            if (!string.IsNullOrEmpty(str) && str.Substring(str.Length - 1) == ",")
            {
                str = str.Substring(0, str.Length - 1);
            }
            return str;
        }
        /// <summary>
        /// 日期转换成 xxxx年xx月xx日
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ToCNDateFormat(DateTime date)
        {
            // Year, month and day are each converted on their own by NumToUpper. A four-digit year
            // goes digit by digit, and month and day, which have one or two digits, are written as
            // counted numbers: 3070, 12, 5 gives 三○七○年十二月五日.
            int Y = 0, M = 0, D = 0; Y = date.Year; M = date.Month; D = date.Day;
            return NumToUpper(Y) + "年" + NumToUpper(M) + "月" + NumToUpper(D) + "日";
        }
        /// <summary>
        /// 日期转换成 xxxx年xx月xx日
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        public static string ToCNDateFormat(string dateStr)
        {
            // Empty input and text that DateTime.TryParse cannot read under the current culture
            // both give an empty string, not an exception.
            DateTime dt; string returnStr; if (string.IsNullOrEmpty(dateStr)) { returnStr = ""; } else if (DateTime.TryParse(dateStr, out dt))
            {
                returnStr = ToCNDateFormat(dt);
            }
            else { dt = new DateTime(); returnStr = ""; }
            return returnStr;
        }
        /// <summary>
        /// 阿拉伯数字转汉字
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string NumToUpper(int num)
        {
            string result = "";
            // The branch is picked by the number of characters in the decimal text, so a minus
            // sign counts as a character.
            string cntxt = num.ToString();
            // Four or more digits are spelled one by one, with ○ for zero, so 3070 becomes 三○七○
            // and nothing like 千 or 百 is added.
            if (cntxt.Length >= 4)
            {
                for (int i = 0; i < cntxt.Length; i++)
                {
                    switch (cntxt[i])
                    {
                        case '0':
                            result += "○";
                            break;
                        case '1':
                            result += "一";
                            break;
                        case '2':
                            result += "二";
                            break;
                        case '3':
                            result += "三";
                            break;
                        case '4':
                            result += "四";
                            break;
                        case '5':
                            result += "五";
                            break;
                        case '6':
                            result += "六";
                            break;
                        case '7':
                            result += "七";
                            break;
                        case '8':
                            result += "八";
                            break;
                        case '9':
                            result += "九";
                            break;
                    }
                }
            }
            else if (cntxt.Length == 2)
            {
                switch (cntxt[0])
                {
                    case '1':
                        result += "十";
                        break;
                    case '2':
                        result += "二十";
                        break;
                    case '3':
                        result += "三十";
                        break;
                    case '4':
                        result += "四十";
                        break;
                    case '5':
                        result += "五十";
                        break;
                    case '6':
                        result += "六十";
                        break;
                    case '7':
                        result += "七十";
                        break;
                    case '8':
                        result += "八十";
                        break;
                    case '9':
                        result += "九十";
                        break;
                }
                switch (cntxt[1])
                {
                    case '1':
                        result += "一";
                        break;
                    case '2':
                        result += "二";
                        break;
                    case '3':
                        result += "三";
                        break;
                    case '4':
                        result += "四";
                        break;
                    case '5':
                        result += "五";
                        break;
                    case '6':
                        result += "六";
                        break;
                    case '7':
                        result += "七";
                        break;
                    case '8':
                        result += "八";
                        break;
                    case '9':
                        result += "九";
                        break;
                }
            }
            else if (cntxt.Length == 1)
            {
                switch (cntxt[0])
                {
                    case '1':
                        result += "一";
                        break;
                    case '2':
                        result += "二";
                        break;
                    case '3':
                        result += "三";
                        break;
                    case '4':
                        result += "四";
                        break;
                    case '5':
                        result += "五";
                        break;
                    case '6':
                        result += "六";
                        break;
                    case '7':
                        result += "七";
                        break;
                    case '8':
                        result += "八";
                        break;
                    case '9':
                        result += "九";
                        break;
                }
            }

            return result;
        }
        /// <summary>
        /// 除去字符前后的空格
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveStartSpace(string str)
        {
            // Null and empty input both come back as an empty string, so callers never get null
            // from this method.
            if (string.IsNullOrEmpty(str)) { return ""; } else
            {
                return str.Trim();
            }
        }
        /// <summary>
        /// 除去字符后面的回车和空格
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveEndRN(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string str1 = "";
                int n = 0;//删除字符串回车的计数
                int m = 1;
                // Walks back from the last character while it is a carriage return, a line feed or
                // a space, counting them in n. For "ab \r\n" the loop counts 3 and stops at 'b'.
                // Tabs and other whitespace stop the loop.
                while (m <= str.Length)
                {
                    char c = str[str.Length - m];
                    if (c != '\r' && c != '\n' && c != ' ')
                    {
                        break;
                    }
                    m = m + 1;
                    n = n + 1;
                }
                if (n > 0)
                {
                    // For "ab \r\n", n is 3 and this keeps the first 5 - 3 = 2 characters, "ab". A
                    // string made only of these characters has n equal to its length and ends up
                    // empty.
                    str1 = str.Substring(0, str.Length - n); //因为删除的是右侧的回车。所以截取开始标志是 0，原字符串长度 -  截取字符串长度 n 。
                }
                else
                {
                    str1 = str;
                }

                return str1;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 除去字符串中的空格
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveSpace(string str)
        {
            if (string.IsNullOrEmpty(str)) { return ""; } else
            {
                // Only the plain space character is removed; tabs, line breaks and full-width
                // spaces stay.
                return str.Replace(" ", "");
            }
        }

        /// <summary>
        /// 列表转换成 字符串
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="i"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static string GetListObjString<T>(IList<T> list, int i, string propertyName)
        {
            string str;
            // An index at or past the end yields an empty string, not an exception. The property
            // is read by reflection on the item's runtime type, and a value that is not a string
            // becomes null through the as cast.
            if (i >= list.Count) { str = ""; } else
            {
                str = list[i].GetType().GetProperty(propertyName).GetValue(list[i], null) as string;
            }
            return str;
        }
        /// <summary>
        /// 备份数据文件
        /// </summary>
        /// <param name="desFile"></param>
        public static void BackupData(string desFile)
        {

            try
            {
                string zipFile = desFile;
                // The data file path is the Data Source part of NHDBHelper.connectionString, read
                // through the SQLite connection string builder.
                string currentPath = new Mono.Data.Sqlite.SqliteConnectionStringBuilder(NHDBHelper.connectionString).DataSource;            //程序的数据文件
                // The archive is created, or an existing one is overwritten, before the data file
                // is checked. So if the data file is missing, an empty archive is still written and
                // success is still reported.
                ZipOutputStream oZipOut = new ZipOutputStream(File.Create(zipFile));
                // SharpZipLib levels run from 0 (store only) to 9 (smallest); 6 is a middle
                // setting.
                oZipOut.SetLevel(6);
                // The password is the BackupPassword setting, which RestoreData passes to UnZip
                // too, or a backup cannot be restored.
                oZipOut.Password = System.Configuration.ConfigurationManager.AppSettings["BackupPassword"];
                if (File.Exists(currentPath))
                {
                    ZipHelper.ZipFile(currentPath, oZipOut);
                }
                // Finish writes the archive's closing directory and Close releases the file; an
                // archive closed without Finish would not be complete.
                oZipOut.Finish();
                oZipOut.Close();

                // The message is shown only when all steps above finish; any exception skips it
                // and goes to ShowError, so nothing is thrown to the caller.
                PublicObj.ShowMsg("备份成功。");

            }
            catch (Exception e)
            { PublicObj.ShowError(e); }
        }
        /// <summary>
        /// 恢复数据文件
        /// </summary>
        /// <param name="zipFile"></param>
        public static void RestoreData(string zipFile)
        {

            try
            {
                // Only the folder of the data file is kept, since the archive holds the file and
                // UnZip places it under that folder.
                string currentPath = Path.GetDirectoryName(new Mono.Data.Sqlite.SqliteConnectionStringBuilder(NHDBHelper.connectionString).DataSource);
                // Extracts into the data file's folder, where BackupData reads it. This can
                // replace the live data file.
                ZipHelper.UnZip(zipFile, currentPath, System.Configuration.ConfigurationManager.AppSettings["BackupPassword"]);
                PublicObj.ShowMsg("数据恢复成功。");
            }
            catch (Exception e)
            { PublicObj.ShowError(e); }


        }
        /// <summary>
        /// 设置下拉列表选中项
        /// </summary>
        /// <param name="cbe"></param>
        /// <param name="pn"></param>
        public static void SetSelectItemValue(ComboBoxEdit cbe, string pn)
        {
            // The list is cleared first, so calling this again replaces the items instead of
            // adding them twice.
            cbe.Properties.Items.Clear();
            // pn is escaped and put into the getMapInfo template; each row's second column (index
            // 1) becomes an item.
            DataTable dt = NHDBHelper.ExecuteSelect(string.Format(SQLStr.getMapInfo, EscapeSql(pn)));
            // The current unit name from SysPublicObj.DWInfo goes first, ahead of the queried
            // rows, and only when it is not blank.
            if (!string.IsNullOrWhiteSpace(SysPublicObj.DWInfo.DWMC))
            {
                cbe.Properties.Items.Add(SysPublicObj.DWInfo.DWMC);
            }
            foreach (DataRow dr in dt.Rows)
            {
                cbe.Properties.Items.Add(dr[1]);
            }
        }
        /// <summary>
        /// 设置下拉列表选中项
        /// </summary>
        /// <param name="cbe"></param>
        /// <param name="pn"></param>
        public static void SetSelectItemValue(CheckedComboBoxEdit cbe, string pn)
        {
            // Same query and column as the ComboBoxEdit overload, but the unit name is not added.
            cbe.Properties.Items.Clear();
            foreach (DataRow dr in NHDBHelper.ExecuteSelect(string.Format(SQLStr.getMapInfo, EscapeSql(pn))).Rows)
            {
                cbe.Properties.Items.Add(dr[1]);
            }
        }
        /// <summary>
        /// 设置repositoryItemComboBox1下拉列表选中项
        /// </summary>
        /// <param name="cbe"></param>
        /// <param name="pn"></param>
        public static void SetSelectItemValue(RepositoryItemComboBox cbe, string pn)
        {
            // Fills a grid editor's repository item, so every cell that uses it shares these
            // items.
            cbe.Items.Clear();
            foreach (DataRow dr in NHDBHelper.ExecuteSelect(string.Format(SQLStr.getMapInfo, EscapeSql(pn))).Rows)
            {
                cbe.Items.Add(dr[1]);
            }
        }

        /// <summary>
        /// 根据违法类型 获取罚款
        /// </summary>
        /// <param name="wfxwCode"></param>
        /// <returns></returns>
        public static string GetWffgByWfxwCode(string wfxwCode)
        {
            string str;
            if (string.IsNullOrEmpty(wfxwCode)) { str = ""; } else
            {
                // Each of these lookup methods uses its own query template from SQLStr with the
                // same escaped code. An empty code skips the query, and a null result becomes an
                // empty string.
                Object obj = NHDBHelper.ExecuteScalar(string.Format(SQLStr.WFXW_GetByCode, EscapeSql(wfxwCode)));
                if (obj != null) { str = obj.ToString(); } else { str = ""; }
            }
            return str;

        }
        /// <summary>
        /// 根据违法类型 取拘留
        /// </summary>
        /// <param name="wfxwCode"></param>
        /// <returns></returns>
        public static string GetCfyjByWfxwCode(string wfxwCode)
        {
            string str;
            if (string.IsNullOrEmpty(wfxwCode)) { str = ""; } else
            {
                Object obj = NHDBHelper.ExecuteScalar(string.Format(SQLStr.WFXW_GetByCode3, EscapeSql(wfxwCode)));
                if (obj != null) { str = obj.ToString(); } else { str = ""; }
            }
            return str;
        }
        /// <summary>
        /// 根据违法行为代码 取吊销
        /// </summary>
        /// <param name="wfxwCode"></param>
        /// <returns></returns>
        public static string GetWffgJtwnrByWfxwCode(string wfxwCode)
        {
            string str = "";
            if (!string.IsNullOrEmpty(wfxwCode))
            {
                // Unlike the methods around it, str starts as an empty string, so only a non-null
                // result overwrites it.
                Object obj = NHDBHelper.ExecuteScalar(string.Format(SQLStr.WFXW_GetByCode4, EscapeSql(wfxwCode)));
                if (obj != null) { str = obj.ToString(); }
            }
            return str;
        }
        /// <summary>
        /// 处罚依据警圖威內容
        /// </summary>
        /// <param name="wfxwCode"></param>
        /// <returns></returns>
        public static string GetCfyjJtwnrByWfxwCode(string wfxwCode)
        {
            string str;
            if (string.IsNullOrEmpty(wfxwCode)) { str = ""; } else
            {
                Object obj = NHDBHelper.ExecuteScalar(string.Format(SQLStr.WFXW_GetByCode5, EscapeSql(wfxwCode)));
                if (obj != null) { str = obj.ToString(); } else { str = ""; }
            }
            return str;
        }
        /// <summary>
        /// 处罚种类及幅度条文
        /// </summary>
        /// <param name="wfxwCode"></param>
        /// <returns></returns>
        public static string GetCfzljfdByWfxwCode(string wfxwCode)
        {
            string str;
            if (string.IsNullOrEmpty(wfxwCode)) { str = ""; } else
            {
                Object obj = NHDBHelper.ExecuteScalar(string.Format(SQLStr.WFXW_GetByCode8, EscapeSql(wfxwCode)));
                if (obj != null) { str = obj.ToString(); } else { str = ""; }
            }
            return str;
        }
        /// <summary>
        /// 根据违法行为 取违法行为代码
        /// </summary>
        /// <param name="wfxw"></param>
        /// <returns></returns>
        public static string GetWfxwCodeByWfxw(string wfxw)
        {
            string str;
            if (string.IsNullOrEmpty(wfxw)) { str = ""; } else
            {
                // Runs the other way from the methods above: it takes the offence text and returns
                // its code, with the text escaped the same way.
                Object obj = NHDBHelper.ExecuteScalar(string.Format(SQLStr.WFXW_GetByCode7, EscapeSql(wfxw)));
                if (obj != null) { str = obj.ToString(); } else { str = ""; }
            }
            return str;
        }
        /// <summary>
        ///  B64 文档内容转成文本
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        internal static string DecodeDocumentText(object o)
        {
            // The control is used only to parse the document and read its plain text; it is
            // disposed before returning.
            DCSoft.Writer.Controls.WriterControl wc = new DCSoft.Writer.Controls.WriterControl();
            // o must be a string holding Base64 text of a document in the writer's XML format; the
            // cast fails on any other type and FromBase64String fails on text that is not valid
            // Base64.
            wc.LoadDocument(new MemoryStream(Convert.FromBase64String((string)o)), "xml");
            string str = wc.Text;
            wc.Dispose();
            return str;
        }
        /// <summary>
        /// 从2014年1月1日开始计算的秒数，做为主键
        /// </summary>
        /// <returns></returns>
        public static int GetTimestamp()
        {
            // Counts whole seconds from the fixed epoch in the code to the current UTC time;
            // Convert.ToInt32 rounds the fractional seconds to the nearest whole number. Calls
            // within the same second can return the same value.
            return Convert.ToInt32((DateTime.UtcNow - new DateTime(2014, 1, 1)).TotalSeconds);
        }

        /// <summary>
        /// Doubles every single quote, so O'Neil becomes O''Neil and stays inside a quoted SQL
        /// literal when put into a string.Format template. Null stays null, and string.Format
        /// writes null as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
