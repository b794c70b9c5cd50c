/*
 * Manages the inspection form's document tree: importing a stored case file's documents into the
 * current inspection, generating a case file from the inspection's documents, and opening, adding,
 * renaming and deleting document nodes. Each document of the current inspection is a ServiceRecord
 * whose ID is RecordId, told apart by its GUID, which its tree node keeps in Tag. Root nodes are
 * document categories, matched to a record's WSLX by node Name. Generating a case writes
 * TemplateRecord rows keyed by the new Record's ID, the same DXAJID key that import reads, so the
 * two copy the same four document fields in opposite directions. Open MDI windows are found by
 * caption, so delete and rename look them up by the node's text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC;
using BRIRATEC.Security;
using BRIRATEC.Template.DXAJ;
using BRIRATEC.Template.Common;
using System.Collections;
using NYZFModel;
using NodeNaming;

namespace App.Workspace.Editing
{
    public partial class XCJCWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        #region 材料树右键菜单
        /// <summary>
        /// 选择文书
        /// </summary>
        private void OnImportRecordsClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ServiceRecord zfws;
            TreeNode ObjNode;
            if (string.IsNullOrEmpty(RecordId))
            {
                MessageBox.Show("没有当前现场检查");
                return;
            }
            try
            {
                DXAJSelectForm frm_xseditwswjaj = new DXAJSelectForm("√");
                if (frm_xseditwswjaj.ShowDialog() == DialogResult.OK)
                {
                    // The picker is opened with "√"; its returnID selects the TemplateRecord rows
                    // whose DXAJID matches, that is, the documents of one stored case file.
                    string dxajid = frm_xseditwswjaj.returnID;
                    IList<TemplateRecord> dxajws = NHDBHelper.GetAll<TemplateRecord>("DXAJID", dxajid);
                    IList<ServiceRecord> zfwsxx = new List<ServiceRecord>();
                    foreach (TemplateRecord template in dxajws)
                    {
                        // Every imported record gets RecordId as its ID, so the new dashless GUID
                        // is what tells them apart and later identifies the tree node.
                        zfws = new ServiceRecord();
                        zfws.ID = RecordId;
                        zfws.NSRDZDAH_ID = template.NSRDZDAH_ID;
                        zfws.WSWH = template.WSWH;
                        zfws.WSLX = template.WSLX;
                        zfws.WSMC = template.WSMC;
                        zfws.GUID = System.Guid.NewGuid().ToString().Replace("-", "");
                        zfws.CREATE_TIME = DateTime.Now.ToString();
                        zfws.CREATE_DATE = DateTime.Now.ToShortDateString();
                        zfws.CREATE_BY = AuthorityUtil.CURRENT_PERSON_ID;
                        zfws.MODIFY_TIME = DateTime.Now.ToString();
                        zfws.MODIFY_DATE = DateTime.Now.ToShortDateString();
                        zfws.MODIFY_BY = AuthorityUtil.CURRENT_PERSON_ID;
                        zfwsxx.Add(zfws);
                        NHDBHelper.SaveOrUpdateObjs(zfwsxx);
                    }
                    // The records for this inspection are read back and narrowed to the ones just
                    // imported, so nodes that are already in the tree are not added again.
                    IList<ServiceRecord> imported = zfwsxx;
                    zfwsxx = NHDBHelper.GetAll<ServiceRecord>("ID", RecordId);
                    if (zfwsxx != null)
                        zfwsxx = zfwsxx.Where(x => imported.Any(i => i.GUID == x.GUID)).ToList();
                    if (zfwsxx != null && zfwsxx.Count > 0)
                    {
                        // Each new document goes under the root node whose Name equals its WSLX; a
                        // document whose type matches no root is saved but not shown. A category's
                        // image switches to index 2 once it gets a child.
                        foreach (TreeNode treeNode_bzList in RecordTree.Nodes)
                        {
                            foreach (ServiceRecord zfWS in zfwsxx.Where(x => x.WSLX.Equals(treeNode_bzList.Name)))
                            {
                                ObjNode = new TreeNode();
                                ObjNode.Tag = zfWS.GUID;
                                ObjNode.Text = zfWS.WSMC;
                                ObjNode.ContextMenuStrip = TreeContextMenu;
                                ObjNode.ImageIndex = 1;
                                ObjNode.SelectedImageIndex = 1;
                                treeNode_bzList.Nodes.Add(ObjNode);
                                treeNode_bzList.ImageIndex = 2;
                                treeNode_bzList.SelectedImageIndex = 2;
                            }
                        }
                    }
                    // This message also appears when the chosen case file has no documents, since
                    // the loops above then simply do nothing.
                    MessageBox.Show("保存成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 生成案卷
        /// </summary>
        private void OnGenerateCaseClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TemplateRecord templateRecord = null;
            try
            {
                if (string.IsNullOrEmpty(RecordId))
                {
                    MessageBox.Show("没有当前现场检查");
                    return;
                }
                // When no DocumentHeader has RecordId as its key, the method ends without saving
                // anything or showing a message.
                DocumentHeader header = NHDBHelper.FindById<DocumentHeader>(RecordId);
                if (header != null)
                {
                    Record record = new Record();
                    // An on-site case file: the case-file list (DXAJXCJCListForm) shows STATE 'XCJC'.
                    record.STATE = "XCJC";
                    // DZDAH is copied from the NSRDZDAH_ID of the first DocumentWorkflowStep whose
                    // ID is the header's CASEFILE_ID, or set to an empty string when there is
                    // none.
                    IList<DocumentWorkflowStep> sxwfForXCJCs = NHDBHelper.GetAll<DocumentWorkflowStep>("ID", header.CASEFILE_ID);
                    record.DZDAH = (sxwfForXCJCs != null && sxwfForXCJCs.Count > 0) ? sxwfForXCJCs[0].NSRDZDAH_ID : "";
                    record.ZJGLBH = "";
                    record.ZJJSR = "";
                    record.WJMC = "√";
                    record.CREATE_TIME = DateTime.Now.ToString();
                    record.CREATE_DATE = DateTime.Now.ToShortDateString();
                    record.CREATE_BY = AuthorityUtil.CURRENT_PERSON_ID;
                    record.MODIFY_TIME = DateTime.Now.ToString();
                    record.MODIFY_DATE = DateTime.Now.ToShortDateString();
                    record.MODIFY_BY = AuthorityUtil.CURRENT_PERSON_ID;
                    record.NUM = 0;
                    // The case file is saved before its documents are built, and record.ID is read
                    // only after this save, so each TemplateRecord's DXAJID points at this case
                    // file; the import above reads documents back by that key.
                    NHDBHelper.SaveOrUpdate(record);
                    IList<TemplateRecord> dxajWSxxs = new List<TemplateRecord>();
                    // Documents are looked up by RecordId, the ID every imported record carries. If
                    // none are found, the case file above stays saved with no documents and no
                    // message is shown.
                    IList<ServiceRecord> zfwsxx = NHDBHelper.GetAll<ServiceRecord>("ID", RecordId);
                    if (zfwsxx != null && zfwsxx.Count > 0)
                    {
                        foreach (ServiceRecord serviceRecord in zfwsxx)
                        {
                            // Only NSRDZDAH_ID, WSLX, WSMC and WSWH are carried over; timestamps
                            // and creator are set fresh and the record's GUID is not kept.
                            templateRecord = new TemplateRecord();
                            templateRecord.DXAJID = record.ID;
                            templateRecord.NSRDZDAH_ID = serviceRecord.NSRDZDAH_ID;
                            templateRecord.WSLX = serviceRecord.WSLX;
                            templateRecord.WSMC = serviceRecord.WSMC;
                            templateRecord.WSWH = serviceRecord.WSWH;
                            templateRecord.CREATE_TIME = DateTime.Now.ToString();
                            templateRecord.CREATE_DATE = DateTime.Now.ToShortDateString();
                            templateRecord.CREATE_BY = AuthorityUtil.CURRENT_PERSON_ID;
                            templateRecord.MODIFY_TIME = DateTime.Now.ToString();
                            templateRecord.MODIFY_DATE = DateTime.Now.ToShortDateString();
                            templateRecord.MODIFY_BY = AuthorityUtil.CURRENT_PERSON_ID;
                            templateRecord.NUM = 0;
                            dxajWSxxs.Add(templateRecord);
                        }
                        NHDBHelper.SaveOrUpdateObjs(dxajWSxxs);
                        MessageBox.Show("结案处理已完成");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void OnCloseClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }



        #endregion
        #region 树节点事件处理
        /// <summary>
        /// A node that has children is ignored, so only empty categories and document leaves react.
        /// An empty root category opens the template picker with its Tag and saves from the chosen
        /// template id; a level-1 leaf passes its text and GUID Tag with an empty template id.
        /// Deeper nodes do nothing.
        /// </summary>
        private void OnTreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
                return;
            if (e.Node.Level == 0)
            {
                if (string.IsNullOrEmpty(RecordId))
                {
                    MessageBox.Show("没有当前现场检查");
                    return;
                }
                TemplatePickerForm frm_xseditjbnr = new TemplatePickerForm("√", (string)e.Node.Tag);
                if (frm_xseditjbnr.ShowDialog() == DialogResult.OK)
                    SaveRecord("", "XCJC_JBXX", RecordId, (string)frm_xseditjbnr.SelectedTemplateId, "");
            }
            // A root node is not level 1, so after the picker branch the method returns here.
            if (e.Node.Level != 1)
                return;
            SaveRecord(e.Node.Text, "XCJC_JBXX", RecordId, "", (string)e.Node.Tag);
        }
        /// <summary>
        /// Makes the same SaveRecord call as the leaf branch of the mouse handler, for whichever
        /// level-1 node is now selected.
        /// </summary>
        private void OnTreeSelectionChanged(object sender, EventArgs e)
        {
            if (RecordTree.SelectedNode.Level != 1)
                return;
            SaveRecord(RecordTree.SelectedNode.Text, "XCJC_JBXX", RecordId, "", (string)RecordTree.SelectedNode.Tag);
        }

        private void OnDeleteRecordClick(object sender, EventArgs e)
        {
            if (RecordTree.SelectedNode.Level != 1)
                return;
            if (MessageBox.Show("您确定要删除吗?", "系统提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            // Open MDI windows whose caption equals the document's name are closed before its
            // record is deleted.
            Form[] mddiChildren = this.MdiChildren;
            for (int index = 0; index < mddiChildren.Length; ++index)
            {
                Form form = mddiChildren[index];
                if (form.Text == RecordTree.SelectedNode.Text)
                {
                    form.Close();
                }
            }
            // The node Tag holds the document's GUID, which is passed as the id to delete.
            NHDBHelper.DeleteById<ServiceRecord>((string)RecordTree.SelectedNode.Tag);
            // The parent is taken before Remove, because a removed node no longer has a Parent; if
            // the category is left with no children its BackColor is cleared.
            TreeNode tn0 = RecordTree.SelectedNode.Parent;
            RecordTree.SelectedNode.Remove();
            if (tn0.Nodes.Count != 0)
                return;
            tn0.BackColor = Color.Empty;
        }
        /// <summary>
        /// 添加树节点
        /// </summary>
        private void OnAddNodeClick(object sender, EventArgs e)
        {
            TemplatePickerForm frm_xseditjbnr;
            if (string.IsNullOrEmpty(RecordId))
            {
                MessageBox.Show("没有当前现场检查");
                return;
            }
            // The picker gets the selected node's Tag whatever its level, and the chosen template
            // is saved the same way as clicking an empty root category.
            frm_xseditjbnr = new TemplatePickerForm("√", (string)RecordTree.SelectedNode.Tag);
            if (frm_xseditjbnr.ShowDialog() != DialogResult.OK)
                return;
            SaveRecord("", "XCJC_JBXX", RecordId, (string)frm_xseditjbnr.SelectedTemplateId, "");
        }

        /// <summary>
        /// 编辑文书名称
        /// </summary>
        private void OnEditNodeClick(object sender, EventArgs e)
        {
            EditWSMCForm editForm;
            if (RecordTree.SelectedNode.Level != 1)
            {
                return;
            }

            editForm = new EditWSMCForm(RecordTree.SelectedNode.Text);
            if (editForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The stored WSMC changes only if a record with the node's GUID exists; open windows
            // and the node are renamed either way.
            ServiceRecord renamed = NHDBHelper.FindById<ServiceRecord>((string)RecordTree.SelectedNode.Tag);
            if (renamed != null)
            {
                renamed.WSMC = editForm.returnMC;
                NHDBHelper.SaveOrUpdate(renamed);
            }
            // Windows are matched on the node's old text, so the node is renamed only after this
            // loop; renaming it first would leave open windows with their old captions.
            var children = this.MdiChildren;
            for (var i = 0; i < children.Length; i++)
            {
                var child = children[i];

                if (child.Text == RecordTree.SelectedNode.Text)
                {
                    child.Text = editForm.returnMC;
                }
            }
            RecordTree.SelectedNode.Text = editForm.returnMC;
        }
        #endregion
    }
}
