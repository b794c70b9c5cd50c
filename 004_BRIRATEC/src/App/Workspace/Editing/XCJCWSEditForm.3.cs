/*
 * Exports every stored document that belongs to the current inspection record into a folder the
 * user picks. The export handler needs a saved record, builds a subfolder name from four header
 * fields, then loads each document's stored bytes into one shared WriterControl and saves it as an
 * .xml file named after the document's name field. Dispose releases the designer components before
 * the base form cleans up.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraBars;
using System.Windows.Forms;
using System.IO;
using NYZFModel;
using DevExpress.XtraEditors;
using DCSoft.Writer.Controls;
using BRIRATEC;
using BRIRATEC.Tools;
namespace App.Workspace.Editing
{
    public partial class XCJCWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 监管时间项导出报告按钮单击响应
        /// <param name="sender">导出Button</param> 
        /// <param name="e">事件对象</param> 
        /// </summary>
        private void ExportDocumentsClick(object sender, ItemClickEventArgs e)
        {
            // An empty RecordId means the inspection is not saved yet, so there is no header or
            // document to query; the user is warned and nothing is written.
            if (string.IsNullOrEmpty(RecordId))
            {
                CommonHelper.ShowMessageBox("请先保存检查信息！");
                return;
            }
            //打开保存窗体
            FolderBrowserDialog sfd = new FolderBrowserDialog();

            //路径选择对话框 
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the dialog leaves before any database or disk access.
                return;
            }
            DocumentHeader JBXXmodel = NHDBHelper.FindById<DocumentHeader>(RecordId);

            string filepath = sfd.SelectedPath;
            //按检查信息生成导出文件夹名称
            String fileName = String.Format("{0}_{1}_{2}_{3}", JBXXmodel.QYMC, JBXXmodel.XCRQ, JBXXmodel.CJRY, JBXXmodel.XCRY);
            // For example, a selected path D:\out with field values A, B, C and D gives
            // D:\out\A_B_C_D.
            filepath = filepath + @"\" + fileName;
            // An existing folder is reused rather than created again.
            if (!Directory.Exists(filepath))
            {
                Directory.CreateDirectory(filepath);
            }
            //执行导出方法
            //获取文书
            IList<ServiceRecord> wslist = NHDBHelper.GetAll<ServiceRecord>("select * from XCJC_ZFWS where JBXXID=?", RecordId);

            // This one control is reused for every document in the loop.
            WriterControl axDocument = new WriterControl();

            foreach (ServiceRecord ws in wslist)
            {
                //当前文书的字节数组--转megerstream---writecontrol打开
                using (MemoryStream ms = new MemoryStream(ws.NR))
                {
                    // The NR bytes are read in the DCWriter document format.
                    axDocument.LoadDocument(ms, "DCWriter.DCDocument");
                }
                //执行保存
                DCSoft.Writer.Commands.FileSaveCommandParameter by = new DCSoft.Writer.Commands.FileSaveCommandParameter();
                by.Format = "DCWriter.DCDocument";
                // The target file name comes from WSMC, so two documents with the same WSMC share
                // one path.
                using (MemoryStream ms = new System.IO.MemoryStream())
                {
                    using (System.IO.StreamWriter sr = new StreamWriter(ms, Encoding.Default))
                    {
                        by.FileName = filepath + @"\" + ws.WSMC + ".xml";
                        //保存文件
                        axDocument.ExecuteCommand(DCSoft.Writer.Commands.FileCommands.SaveToFile, false, by);
                    }
                }



            }

            //清空缓存
            axDocument.Document.RootElement.InnerXml = "";

            // This message is shown even when the query returned no documents, which leaves an
            // empty folder.
            CommonHelper.ShowMessageBox("导出成功！");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and only if the
            // designer created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
