/*
 * Fills bookmarks of an Aspose.Words document, prints or previews it, and saves it as a .doc file
 * in a storage folder under the application's startup directory. The constructor builds and
 * creates that storage root. Callers must set doc, and for saving also docID and dicName, before
 * calling the print or save methods. PrintEditDoc writes the file only when it is not already
 * there and then starts a process for it, while ReCreateWS always overwrites it. Both show a
 * message and return false when docID is empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace App.Check.Print
{
    public class DocPrint
    {
        /// <summary>
        /// Document being filled and printed; the bookmark setters skip all work while it is null,
        /// but the print and save methods use it directly.
        /// </summary>
        public Aspose.Words.Document doc;
        public string docName;
        /// <summary>
        /// Subfolder under StoreDataPath that holds the saved file; it is created only when
        /// non-empty.
        /// </summary>
        public string dicName;
        /// <summary>
        /// Saved file name without extension; when empty, no file is written and the user gets a
        /// message instead.
        /// </summary>
        public string docID;
        /// <summary>
        /// Startup directory plus a resource string, set once in the constructor.
        /// </summary>
        private string StoreDataPath;
        /// <summary>
        /// 初始化数据存储路径
        /// </summary>
        public DocPrint()
        {
            // The resource string is appended as is, so any separator must come from the resource
            // itself.
            StoreDataPath = Application.StartupPath + LookupString(150472);
            if (!Directory.Exists(StoreDataPath))
            {
                Directory.CreateDirectory(StoreDataPath);
            }
        }
        /// <summary>
        /// 取资源字符串
        /// </summary>
        /// <param name="id">资源编号</param>
        /// <returns>资源字符串</returns>
        private static string LookupString(int id)
        {
            // Resource values come back as object and are cast, so a non-string entry would throw
            // here.
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
        /// <summary>
        /// 用默认值替换掉空的书签
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        protected string CheckString(string s)
        {
            // Null and empty input both get the same resource default, so a bookmark is never set
            // to blank through SetBookmark.
            if (string.IsNullOrEmpty(s))
            {
                return LookupString(35634);
            }
            return s;
        }
        /// <summary>
        /// 移掉该字符串的前后空格 
        /// </summary>
        /// <param name="s">需要操作的字符串</param>
        /// <returns>trim后的字符串</returns>
        protected string StrTrim(string s)
        {
            // Only null or empty input gets the default; all-space input is trimmed to an empty
            // string and returned as that.
            if (string.IsNullOrEmpty(s))
            {
                return LookupString(35634);
            }
            else
            {
                return s.Trim();
            }
        }
        /// <summary>
        /// 域值的文字：空值为空串，日期只取日期部分
        /// </summary>
        protected string FormatValue(object value)
        {
            // DBNull is treated like null, so empty database fields print as an empty string.
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (value is DateTime)
            {
                // Only the date part is kept, e.g. 2020-03-05 14:30 becomes "2020-03-05".
                return ((DateTime)value).ToString("yyyy-MM-dd");
            }
            return Convert.ToString(value);
        }
        /// <summary>
        /// 域值的文字，同 FormatValue
        /// </summary>
        protected string GetStr(object value)
        {
            return FormatValue(value);
        }
        /// <summary>
        /// 用指定内容替换书签
        /// </summary>
        /// <param name="markName">书签名</param>
        /// <param name="value">书签值</param>
        protected void SetBookmark(string markName, string value)
        {
            //如果书签名存在，为书签赋值
            if (doc != null && doc.Range.Bookmarks[markName] != null)
            {
                // Text goes through CheckString, so an empty value is replaced by the default
                // string, unlike SetBookmarkSrcValue.
                doc.Range.Bookmarks[markName].Text = CheckString(value);
            }
        }
        /// <summary>
        /// 给指定位置添加数据
        /// </summary>
        /// <param name="markName"></param>
        /// <param name="value"></param>
        protected void SetBookmarkSrcValue(string markName, string value)
        {
            //如果书签名存在，为书签赋值
            if (doc != null && doc.Range.Bookmarks[markName] != null)
            {
                // Null and empty values are both written as an empty string, so no default
                // appears.
                if (string.IsNullOrEmpty(value))
                    doc.Range.Bookmarks[markName].Text = "";
                else
                    doc.Range.Bookmarks[markName].Text = value;
            }
        }
        /// <summary>
        /// 打印文档
        /// </summary>
        public void PrintDoc()
        {
            PrintDialog pd = new PrintDialog();
            pd.AllowSomePages = true;
            pd.PrinterSettings.MinimumPage = 1;
            // The allowed page range runs from 1 to the document's current page count.
            pd.PrinterSettings.MaximumPage = doc.PageCount;
            pd.PrinterSettings.FromPage = 1;
            pd.PrinterSettings.ToPage = doc.PageCount;
            // Cancelling the dialog returns without printing anything.
            if (pd.ShowDialog() != DialogResult.OK)
                return;

            Aspose.Words.Rendering.AsposeWordsPrintDocument pdTemp = new Aspose.Words.Rendering.AsposeWordsPrintDocument(doc);
            pdTemp.DocumentName = docName;
            // Page range and printer chosen in the dialog are passed to the Aspose print document.
            pdTemp.PrinterSettings = pd.PrinterSettings;//设置打印选项
            pdTemp.Print();
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        public void PrintPreviewDoc()
        {
            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();
            pd.AllowSomePages = true;
            pd.PrinterSettings.MinimumPage = 1;
            pd.PrinterSettings.MaximumPage = doc.PageCount;
            pd.PrinterSettings.FromPage = 1; ;
            pd.PrinterSettings.ToPage = doc.PageCount; ;
            // The dialog is never shown here, so the preview uses default printer settings with
            // the full page range.
            Aspose.Words.Rendering.AsposeWordsPrintDocument pdTemp = new Aspose.Words.Rendering.AsposeWordsPrintDocument(doc);
            pdTemp.PrinterSettings = pd.PrinterSettings;//设置打印选项
            System.Windows.Forms.PrintPreviewDialog pPrintPreviewDialog = new PrintPreviewDialog();
            pPrintPreviewDialog.Document = pdTemp;
            pPrintPreviewDialog.Document.DocumentName = docName;
            pPrintPreviewDialog.ShowInTaskbar = true;
            pPrintPreviewDialog.MinimizeBox = true;
            // Zoom 1 shows pages at 100 percent.
            pPrintPreviewDialog.PrintPreviewControl.Zoom = 1;
            pPrintPreviewDialog.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            pPrintPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// 文件打印 - 打开生成的文档
        /// </summary>
        public bool PrintEditDoc()
        {
            #region 开始生成时判断是否需要重新生成
            // Without docID no file name can be built, so nothing is saved or opened.
            if (!string.IsNullOrEmpty(docID))
            {
                if (!string.IsNullOrEmpty(dicName) && !Directory.Exists(StoreDataPath + "\\" + dicName))
                {
                    Directory.CreateDirectory(StoreDataPath + "\\" + dicName);
                }
                // An empty dicName puts the file straight under StoreDataPath.
                string fileName = StoreDataPath + "\\" + dicName + "\\" + docID + ".doc";
                // An existing file is kept as is, so later changes to doc are not saved until
                // ReCreateWS runs.
                if (!File.Exists(fileName))
                {
                    doc.Save(fileName, Aspose.Words.SaveFormat.Doc);
                }
                // The path is inserted into a resource format string, and the result is passed to
                // Process.Start.
                System.Diagnostics.Process.Start(string.Format(LookupString(2104), fileName));
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookupString(150484), LookupString(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            #endregion
            return true;
        }
        /// <summary>
        /// 重新生成底稿
        /// </summary>
        public bool ReCreateWS()
        {
            bool flg;
            string fileName;
            try
            {
                if (!string.IsNullOrEmpty(docID))
                {
                    // Holds the subfolder path here, not a file path.
                    fileName = StoreDataPath + "\\" + dicName;
                    if (!string.IsNullOrEmpty(dicName) && !Directory.Exists(fileName))
                    {
                        Directory.CreateDirectory(fileName);
                    }
                    string fileName2 = StoreDataPath + "\\" + dicName + "\\" + docID + ".doc";
                    // Saves with no existence check, so any earlier file with the same docID is
                    // replaced.
                    doc.Save(fileName2, Aspose.Words.SaveFormat.Doc);
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookupString(150500), LookupString(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flg = true;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookupString(150484), LookupString(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flg = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating the folder or saving is shown to the user and the
                // method returns false.
                BRIRATEC.Common.PublicObj.ShowError(ex, LookupString(150516));
                flg = false;
            }
            return flg;
        }
    }

}
