using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;
using System.Collections;
using BRIRATEC.Template;
using BRIRATEC.Template.DXAJ;
using DCSoft.Writer;
using NYZFModel;
using NodeNaming;

namespace App.Records.Editing
{
    public partial class YBCXWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        private void AddCatalogItem(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TreeNode node = catalogTree.SelectedNode;
            // Templates can only be added from a level 1 node, because its parent's text is the
            // category the picker needs.
            if (node == null || node.Level != 1)
                return;
            // Every action needs a selected draft, because documents are stored under BasicInfoId.
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                XtraMessageBox.Show("请先选择一个业保卡！");
                return;
            }
            TemplatePickerForm txtWsName = new TemplatePickerForm(node.Parent.Text, node.Text);
            if (txtWsName.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SaveTemplateRecord("", DecodeString(28338), BasicInfoId, (string)txtWsName.SelectedTemplateId, "");
            }
        }

        private void CopyRecordToCase(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TemplateRecord wsinfo = default;
            try
            {
                if (string.IsNullOrEmpty(BasicInfoId)) { XtraMessageBox.Show("请先选择一个业保卡！"); return; }
                DocumentDraft ybkxx = NHDBHelper.FindById<DocumentDraft>(BasicInfoId);
                if (ybkxx != null)
                {
                    Record Dxxx = new Record();
                    Dxxx.Title = ybkxx.Title;
                    Dxxx.Code = ybkxx.Code;
                    Dxxx.Remark = "";
                    Dxxx.Source = DecodeString(3292);
                    Dxxx.CreatorId = Utilities.CurrentUser.ID;
                    Dxxx.CreatorName = Utilities.CurrentUser.Name;
                    Dxxx.CreateTime = DateTime.Now;
                    Dxxx.ModifierId = Utilities.CurrentUser.ID;
                    Dxxx.ModifierName = Utilities.CurrentUser.Name;
                    Dxxx.ModifyTime = DateTime.Now;
                    Dxxx.State = 0;
                    Dxxx.ID = Guid.NewGuid().ToString();
                    // The Record is saved before its documents so each copied document can point
                    // to it through DXAJID; a failure after this line leaves the Record saved with
                    // a partial or empty document set.
                    NHDBHelper.SaveOrUpdate<Record>(Dxxx);
                    IList<TemplateRecord> wsArr = new List<TemplateRecord>();
                    // Documents are found by the draft's ID through jbxxID, the same key that
                    // ImportCaseDocuments writes.
                    IList<ServiceRecord> zfs = NHDBHelper.GetAll<ServiceRecord>("from ZFWS where jbxxID=?", ybkxx.ID);
                    if (zfs != null && zfs.Count > 0)
                    {
                        foreach (ServiceRecord zs in zfs)
                        {
                            wsinfo = new TemplateRecord();
                            wsinfo.DXAJID = Dxxx.ID;
                            wsinfo.Category = zs.Category;
                            wsinfo.TemplateName = zs.TemplateName;
                            wsinfo.DocumentName = zs.DocumentName;
                            wsinfo.Content = zs.Content;
                            wsinfo.CreatorId = Utilities.CurrentUser.ID;
                            wsinfo.CreatorName = Utilities.CurrentUser.Name;
                            wsinfo.CreateTime = DateTime.Now;
                            wsinfo.ModifierId = Utilities.CurrentUser.ID;
                            wsinfo.ModifierName = Utilities.CurrentUser.Name;
                            wsinfo.ModifyTime = DateTime.Now;
                            wsinfo.State = 0;
                            wsinfo.ID = Guid.NewGuid().ToString();
                            wsArr.Add(wsinfo);
                        }
                        // Records are written only when the draft has at least one document, and
                        // the success message is shown only then; the Record saved earlier is kept
                        // even when the draft has no documents.
                        NHDBHelper.SaveOrUpdateObjs<TemplateRecord>(wsArr);
                        XtraMessageBox.Show("成功下载该案卷");
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void ImportCaseDocuments(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                XtraMessageBox.Show("请先选择一个业保卡！");
                return;
            }
            try
            {
                DXAJSelectForm form = new DXAJSelectForm("from DXAJ");
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string dxajid = form.returnID;
                    IList<TemplateRecord> wslist = NHDBHelper.GetAll<TemplateRecord>("from DXAJWS where DXAJID=?", dxajid);
                    IList<ServiceRecord> wsArr = new List<ServiceRecord>();
                    foreach (TemplateRecord itemws in wslist)
                    {
                        ServiceRecord wsinfo = new ServiceRecord();
                        wsinfo.ID = Guid.NewGuid().ToString().Replace(DecodeString(22454), "");
                        wsinfo.Category = itemws.Category;
                        wsinfo.TemplateName = itemws.TemplateName;
                        wsinfo.DocumentName = itemws.DocumentName;
                        wsinfo.Content = itemws.Content;
                        wsinfo.jbxxID = BasicInfoId;
                        wsinfo.CreatorId = Utilities.CurrentUser.ID;
                        wsinfo.CreatorName = Utilities.CurrentUser.Name;
                        wsinfo.CreateTime = DateTime.Now;
                        wsinfo.ModifierId = Utilities.CurrentUser.ID;
                        wsinfo.ModifierName = Utilities.CurrentUser.Name;
                        wsinfo.ModifyTime = DateTime.Now;
                        wsArr.Add(wsinfo);
                        // The whole accumulated list is saved after each item, so earlier items
                        // are passed again on every pass; this relies on SaveOrUpdateObjs updating
                        // rather than inserting rows that already carry an ID.
                        NHDBHelper.SaveOrUpdateObjs<ServiceRecord>(wsArr);
                    }
                    //生成树显示
                    wsArr = NHDBHelper.GetAll<ServiceRecord>("from ZFWS where jbxxID=?", BasicInfoId);
                    // The tree is rebuilt from every stored document of the draft, not only the
                    // ones just imported, so documents already shown in the tree get a second node
                    // each time an import runs.
                    foreach (ServiceRecord item in wsArr)
                    {
                        foreach (TreeNode node1 in catalogTree.Nodes)
                        {
                            foreach (TreeNode node2 in node1.Nodes)
                            {
                                // A document is attached only when its Category matches a
                                // top-level node and its TemplateName matches a child of that
                                // node; a document with no matching pair is saved but never shown.
                                if (node1.Text == item.Category && node2.Text == item.TemplateName)
                                {
                                    /*文书名称下的文档节点*/
                                    TreeNode node = new TreeNode();
                                    node.ContextMenuStrip = TemplateContextMenu;
                                    node.Tag = item.ID;
                                    node.Text = item.DocumentName;
                                    node.SelectedImageIndex = 2;
                                    node.ImageIndex = 2;
                                    node2.Nodes.Add(node);
                                    // Image index 3 marks a template node that now has documents
                                    // under it; index 2 marks the document node itself.
                                    node2.SelectedImageIndex = 3;
                                    node2.ImageIndex = 3;
                                }
                            }
                        }
                    }
                    XtraMessageBox.Show("成功转附到审判文书中");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void ExportDocumentsToFolder(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(BasicInfoId))
            {
                XtraMessageBox.Show("请先选择一个业保卡！");
                return;
            }
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            // The draft is not checked for null here, so an ID with no matching draft fails on the
            // next line.
            DocumentDraft ybxx = NHDBHelper.FindById<DocumentDraft>(BasicInfoId);
            string dir = fbd.SelectedPath;
            // The folder name comes from the draft's Department, Handler, optional Code, Category
            // and CreatedAt; the Code part and its surrounding text are left out when Code is
            // empty.
            string fordname = string.Format(DecodeString(28436), new object[] { ybxx.Department, ybxx.Handler, string.IsNullOrEmpty(ybxx.Code) ? "" : DecodeString(28480) + ybxx.Code + DecodeString(28486), ybxx.Category, ybxx.CreatedAt });
            dir = dir + DecodeString(1784) + fordname;
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            IList<ServiceRecord> wslist = NHDBHelper.GetAll<ServiceRecord>("from ZFWS where jbxxID=?", BasicInfoId);

            // One writer control is reused for every document; each load replaces the previous
            // content before the save command runs.
            WriterControl Wxx = new WriterControl();
            foreach (ServiceRecord item in wslist)
            {
                // Content is stored as Base64 and has to be decoded back to bytes before the
                // writer can load it.
                using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(item.Content)))
                {
                    Wxx.LoadDocument(stream, DecodeString(28492));
                }
                FileSaveCommandParameter ws = new FileSaveCommandParameter();
                ws.Format = DecodeString(28502);
                // The file name is the document name with no uniqueness check, so two documents
                // with the same name write to the same path and the later one overwrites the
                // earlier.
                ws.FileName = dir + DecodeString(1784) + item.DocumentName + DecodeString(28512);
                Wxx.ExecuteCommand(DecodeString(28524), false, ws);
            }
            Wxx.Dispose();
            XtraMessageBox.Show("文书导出成功！");
        }

        private void CloseForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void OnCatalogNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A node that already has children is only expanded, so a template node with documents
            // under it does not open the picker again.
            if (e.Node.Nodes != null && e.Node.Nodes.Count != 0)
                return;
            // Level 1 nodes are templates under a category; choosing one starts a new document
            // from the template chosen in the picker.
            if (e.Node != null && e.Node.Level == 1)
            {
                if (string.IsNullOrEmpty(BasicInfoId))
                {
                    XtraMessageBox.Show("请先选择一个业保卡！");
                    return;
                }
                TemplatePickerForm txtWsName = new TemplatePickerForm(e.Node.Parent.Text, e.Node.Text);
                if (txtWsName.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SaveTemplateRecord("", DecodeString(28338), BasicInfoId, (string)txtWsName.SelectedTemplateId, "");
                }
            }
            // Level 2 nodes are existing documents; their Tag holds the stored document ID that
            // SaveTemplateRecord opens.
            if (e.Node.Level == 2)
            {
                SaveTemplateRecord((string)e.Node.Tag, DecodeString(28338), BasicInfoId, "", e.Node.Text);
            }
        }

        private void OpenSelectedDocument(object sender, EventArgs e)
        {
            TreeNode node = catalogTree.SelectedNode;
            if (node != null && node.Level == 2)
            {
                // This opens the same way as clicking a level 2 node in OnCatalogNodeMouseClick.
                SaveTemplateRecord((string)node.Tag, DecodeString(28338), BasicInfoId, "", node.Text);
            }
        }
    }
}
