/*
 * Toolbar and tree-click handlers for the record whose id is BasicInfoId. Most of them show a
 * message and stop when that id is blank. The tree has three tiers: root nodes tagged with a
 * category (matched against WSFL), level-1 nodes tagged with a name (matched against WSMC), and
 * level-2 leaves tagged with a ServiceRecord ID. AddNode and the tree click share the
 * TemplatePickerForm-then-SaveDocument path. The import handlers copy document rows between
 * ServiceRecord (tied to a draft by ydjbxxid) and TemplateRecord (tied to a Record by DXAJID),
 * with WSBT and WSSLMC mapped to each other. ExportDocuments writes every ServiceRecord of the
 * draft to files through a DCSoft WriterControl.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using System.Windows.Forms;
using NYZFModel;
using System.IO;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Public;
using BRIRATEC.Template.DXAJ;
using NodeNaming;



namespace App.Records.Editing
{
    public partial class InquiryEditForm : DevExpress.XtraEditors.XtraForm
    {
        private void AddNode(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TemplatePickerForm pickerForm;
            if (NodeTree.SelectedNode == null)
            {
                return;
            }
            // Only the middle tier qualifies, because the picker needs both the category (parent
            // Tag) and the name (node Tag); root nodes and document leaves are ignored.
            if (NodeTree.SelectedNode.Level != 1)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(this.BasicInfoId))
            {
                PublicObj.ShowMsg("未选择要附加扫描文件的记录。");
                return;
            }
            pickerForm = new TemplatePickerForm((string)NodeTree.SelectedNode.Parent.Tag, (string)NodeTree.SelectedNode.Tag);
            if (pickerForm.ShowDialog() == DialogResult.OK)
            {
                // A new document passes an empty title and last argument plus the picked template
                // id; a level-2 click in OnTreeNodeMouseClick2 instead passes the leaf's text and
                // ID with an empty template id.
                SaveDocument("", StringResources.Get("28338"), this.BasicInfoId, (string)pickerForm.SelectedTemplateId, "");
            }
        }

        /// <summary>
        /// Builds a new Record from the DocumentDraft with id BasicInfoId, then copies each
        /// ServiceRecord of that draft into a TemplateRecord whose DXAJID is the new Record's ID.
        /// Any exception is shown through ShowError.
        /// </summary>
        private void ImportRecordToArchive(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TemplateRecord wsItem;
            try
            {
                if (string.IsNullOrWhiteSpace(this.BasicInfoId))
                {
                    PublicObj.ShowMsg("未选择要附加扫描文件的记录。");
                }
                else
                {
                    DocumentDraft documentDraft = NHDBHelper.FindById<DocumentDraft>(BasicInfoId);
                    // An unknown draft id ends the handler silently, with no Record created and no
                    // message.
                    if (documentDraft != null)
                    {
                        Record record = new Record();
                        record.AY = documentDraft.AY;
                        record.ZFLB = documentDraft.ZFLB;
                        record.BZ = "";
                        // STATE comes from resource 918, the same key passed to DXAJSelectForm in
                        // ImportArchiveItems.
                        record.STATE = StringResources.Get("918");
                        record.CreatedByName = SysPublicObj.CurrentUser.UserName;
                        record.CreatedBy = SysPublicObj.CurrentUser.Code;
                        record.CreatedDate = DateTime.Now;
                        record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                        record.ModifiedBy = SysPublicObj.CurrentUser.Code;
                        record.ModifiedDate = DateTime.Now;
                        record.Version = 0;
                        record.ID = Guid.NewGuid().ToString();
                        // The Record is saved in its own call before its documents are built.
                        NHDBHelper.SaveOrUpdate<Record>(record);
                        IList<TemplateRecord> ilistWS = new List<TemplateRecord>();
                        IList<ServiceRecord> list = NHDBHelper.GetAll<ServiceRecord>("FROM ServiceRecord WHERE ydjbxxid=?", documentDraft.ID);
                        // With no ServiceRecords the Record is still saved, but no documents are
                        // written and no completion message appears.
                        if (list != null && list.Count > 0)
                        {
                            foreach (var item in list)
                            {
                                wsItem = new TemplateRecord();
                                wsItem.ID = Guid.NewGuid().ToString();
                                wsItem.DXAJID = record.ID;
                                wsItem.CreatedByName = SysPublicObj.CurrentUser.UserName;
                                wsItem.CreatedBy = SysPublicObj.CurrentUser.Code;
                                wsItem.CreatedDate = DateTime.Now;
                                wsItem.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                                wsItem.ModifiedBy = SysPublicObj.CurrentUser.Code;
                                wsItem.ModifiedDate = DateTime.Now;

                                // ServiceRecord.WSBT becomes TemplateRecord.WSSLMC;
                                // ImportArchiveItems maps it back the other way. NUM restarts at 0
                                // for each copy.
                                wsItem.WSSLMC = item.WSBT;
                                wsItem.WSFL = item.WSFL;
                                wsItem.WSNR = item.WSNR;
                                wsItem.NUM = 0;
                                wsItem.WSMC = item.WSMC;
                                ilistWS.Add(wsItem);
                            }
                            // 保存文书
                            NHDBHelper.SaveOrUpdateObjs<TemplateRecord>(ilistWS);
                            PublicObj.ShowMsg("处理完成。");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Lets the user pick a case through DXAJSelectForm, copies its TemplateRecords into
        /// ServiceRecords attached to BasicInfoId, then adds tree leaves for them. The blank-id
        /// check runs before the try block.
        /// </summary>
        private void ImportArchiveItems(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ServiceRecord wsItem;

            if (string.IsNullOrWhiteSpace(this.BasicInfoId))
            {
                PublicObj.ShowMsg("未选择要附加扫描文件的记录。");
                return;
            }
            try
            {
                DXAJSelectForm selectForm = new DXAJSelectForm(StringResources.Get("918"));
                if (selectForm.ShowDialog() == DialogResult.OK)
                {
                    // returnID is matched against TemplateRecord.DXAJID, the link set in
                    // ImportRecordToArchive.
                    string ajID = selectForm.returnID;
                    IList<TemplateRecord> wslist = NHDBHelper.GetAll<TemplateRecord>("FROM TemplateRecord where DXAJID=?", ajID);
                    IList<ServiceRecord> ilistWS = new List<ServiceRecord>();
                    foreach (var wsObj in wslist)
                    {
                        wsItem = new ServiceRecord();
                        // The new ID is a GUID string with every occurrence of resource string 928
                        // removed, unlike the unaltered GUID strings used for TemplateRecord IDs.
                        wsItem.ID = Guid.NewGuid().ToString().Replace(StringResources.Get("928"), "");
                        wsItem.CreatedByName = SysPublicObj.CurrentUser.UserName;
                        wsItem.CreatedBy = SysPublicObj.CurrentUser.Code;
                        wsItem.CreatedDate = DateTime.Now;
                        wsItem.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                        wsItem.ModifiedBy = SysPublicObj.CurrentUser.Code;
                        wsItem.ModifiedDate = DateTime.Now;
                        wsItem.WSBT = wsObj.WSSLMC;
                        wsItem.WSFL = wsObj.WSFL;
                        wsItem.WSMC = wsObj.WSMC;
                        wsItem.WSNR = wsObj.WSNR;
                        // Attaching to BasicInfoId is what makes these rows appear in the re-read
                        // query and in ExportDocuments.
                        wsItem.ydjbxxid = BasicInfoId;
                        ilistWS.Add(wsItem);
                        NHDBHelper.SaveOrUpdateObjs<ServiceRecord>(ilistWS);
                    }
                    // Re-reads every ServiceRecord of this record; a document that already has a
                    // node in the tree is skipped, so only the imported ones are added.
                    ilistWS = NHDBHelper.GetAll<ServiceRecord>("FROM ServiceRecord WHERE ydjbxxid=?", BasicInfoId);
                    // 重新构造节点
                    foreach (var wsObj in ilistWS)
                    {
                        foreach (TreeNode titemF in NodeTree.Nodes)
                        {
                            foreach (TreeNode titemC in titemF.Nodes)
                            {
                                // A document is placed under a level-1 node only when its root
                                // node's Tag equals WSFL and the child's Tag equals WSMC; a
                                // document matching no pair gets no node in the tree.
                                if (titemF.Tag.Equals(wsObj.WSFL) && titemC.Tag.Equals(wsObj.WSMC) && !titemC.Nodes.ContainsKey(wsObj.ID))
                                {
                                    // Name and Tag both hold the document ID. Name lets
                                    // ContainsKey find it on a later import, and Tag is what
                                    // OnTreeNodeMouseClick2 passes to SaveDocument.
                                    TreeNode node = new TreeNode();
                                    node.Name = wsObj.ID;
                                    node.ContextMenuStrip = TreeContextMenu;
                                    node.Tag = wsObj.ID;
                                    node.Text = wsObj.WSBT;
                                    // Leaves use image 2, and their parent switches to image 3
                                    // once it holds at least one document.
                                    node.ImageIndex = 2;
                                    node.SelectedImageIndex = 2;
                                    titemC.Nodes.Add(node);
                                    titemC.ImageIndex = 3;
                                    titemC.SelectedImageIndex = 3;
                                }
                            }
                        }
                    }
                    // Shown whenever the dialog returned OK, even if the chosen case had no
                    // documents.
                    PublicObj.ShowMsg("处理完成。");
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }


        /// <summary>
        /// Asks for a folder, creates a subfolder named from the draft's fields, and saves each
        /// ServiceRecord's content as a file in it.
        /// </summary>
        private void ExportDocuments(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FolderBrowserDialog folderDlg;

            if (string.IsNullOrWhiteSpace(this.BasicInfoId))
            {
                PublicObj.ShowMsg("未选择要附加扫描文件的记录。");
                return;
            }
            folderDlg = new FolderBrowserDialog();
            string str = "";
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                DocumentDraft item = NHDBHelper.FindById<DocumentDraft>(BasicInfoId);
                str = folderDlg.SelectedPath;
                // The folder name comes from the draft's fields. When NF is blank its part is left
                // out entirely, wrapper strings included.
                string wjName = string.Format(StringResources.Get("28436"), item.XZQHJC, item.CFJGJC, String.IsNullOrWhiteSpace(item.NF) ? "" : StringResources.Get("949") + item.NF + StringResources.Get("94f"), item.XH, item.CreatedDate);
                // Resource 1048 joins the chosen folder and the new name, and joins the folder and
                // each file name at the save step too.
                str += StringResources.Get("1048") + wjName;
                // A folder that already exists is reused instead of being created again.
                if (!Directory.Exists(str))
                {
                    Directory.CreateDirectory(str);
                }
                IList<ServiceRecord> ilistWS = NHDBHelper.GetAll<ServiceRecord>("FROM ServiceRecord WHERE ydjbxxid=?", this.BasicInfoId);

                // One WriterControl serves every document: each is loaded into it in turn before
                // the save command runs, and it is disposed only after the loop.
                DCSoft.Writer.Controls.WriterControl writerControl = new DCSoft.Writer.Controls.WriterControl();
                foreach (ServiceRecord xzx in ilistWS)
                {
                    // WSNR must be valid Base64; Convert.FromBase64String throws FormatException
                    // otherwise, and this handler has no catch for it.
                    MemoryStream ms = new MemoryStream(Convert.FromBase64String(xzx.WSNR));
                    writerControl.LoadDocument(ms, StringResources.Get("28492"));

                    DCSoft.Writer.Commands.FileSaveCommandParameter saveCmdP = new DCSoft.Writer.Commands.FileSaveCommandParameter();
                    saveCmdP.Format = StringResources.Get("28502");

                    MemoryStream ms1 = new MemoryStream();
                    using (StreamWriter sw = new StreamWriter(ms1, Encoding.UTF8))
                    {
                        // The file path is folder, resource 1048, WSBT, then resource 28512, so
                        // two documents with the same WSBT get the same path.
                        saveCmdP.FileName = str + StringResources.Get("1048") + xzx.WSBT + StringResources.Get("28512");
                        // The command name comes from resource 28524, and saveCmdP carries both
                        // the target Format and the FileName.
                        writerControl.ExecuteCommand(StringResources.Get("28524"), false, saveCmdP);
                    }
                }
                writerControl.Dispose();
                PublicObj.ShowMsg("处理完成。");
            }
        }


        private void OnCloseItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles clicks on childless nodes. A level-2 leaf passes its title and ID to
        /// SaveDocument, and an empty level-1 node runs the same picker flow as AddNode.
        /// </summary>
        private void OnTreeNodeMouseClick2(object sender, TreeNodeMouseClickEventArgs e)
        {
            TemplatePickerForm pickerForm;
            // A level-1 node that already holds documents stops here, so the click opens no picker
            // for it; AddNode still works for such a node.
            if (e.Node.Nodes != null && e.Node.Nodes.Count != 0)
            {
                return;
            }
            if (e.Node == null)
            {
                return;
            }
            // A level-2 leaf is handled without checking BasicInfoId.
            if (e.Node.Level == 2)
            {
                SaveDocument(e.Node.Text, StringResources.Get("28338"), this.BasicInfoId, "", (string)e.Node.Tag);
            }
            else if (e.Node.Level == 1)
            {
                if (string.IsNullOrWhiteSpace(this.BasicInfoId))
                {
                    PublicObj.ShowMsg("未选择要附加扫描文件的记录。");
                    return;
                }
                pickerForm = new TemplatePickerForm((string)e.Node.Parent.Tag, (string)e.Node.Tag);
                if (pickerForm.ShowDialog() == DialogResult.OK)
                {
                    SaveDocument("", StringResources.Get("28338"), this.BasicInfoId, (string)pickerForm.SelectedTemplateId, "");
                }
            }

        }
    }
}
