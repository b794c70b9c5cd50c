/*
 * Provides the event handlers of the check-document edit form, all working on the form's shared
 * checkDocument object. One handler binds each editor control's Text to a checkDocument property,
 * so edits flow into that object. The save handler stamps unit, user, time and version fields and
 * persists the object through NHDBHelper. The report and print handlers refuse to run until the
 * document has an ID, which the save handler assigns on the first save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ServiceModel;
using NYZFModel;
using BRIRATEC;
using NHibernate.Type;


namespace App.Check.Doc
{
    public partial class CheckDocumentForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// WinForms throws ArgumentException when a second binding is added for the same control
        /// property, so this handler must run only once per form instance. The bindings also hold
        /// this exact checkDocument object, so assigning a new object to the field later leaves the
        /// controls bound to the old one.
        /// </summary>
        private void CollectFieldValues(object sender, System.EventArgs e)
        {
            this.ItemNameEdit.DataBindings.Add("Text", this.checkDocument, "ItemName");
            this.ApprovalEdit.DataBindings.Add("Text", this.checkDocument, "Approval");
            this.StandardEdit.DataBindings.Add("Text", this.checkDocument, "Standard");
            this.StandardNoEdit.DataBindings.Add("Text", this.checkDocument, "StandardNo");
            this.ResultEdit.DataBindings.Add("Text", this.checkDocument, "Result");
            this.ApproverEdit.DataBindings.Add("Text", this.checkDocument, "Approver");
            this.DocNoEdit.DataBindings.Add("Text", this.checkDocument, "DocNo");
            this.ItemNoEdit.DataBindings.Add("Text", this.checkDocument, "ItemNo");
            this.InspectionDateEdit.DataBindings.Add("Text", this.checkDocument, "InspectionDate");
            this.ColorEdit.DataBindings.Add("Text", this.checkDocument, "Color");
            this.ThicknessEdit.DataBindings.Add("Text", this.checkDocument, "Thickness");
            this.InspectorEdit.DataBindings.Add("Text", this.checkDocument, "Inspector");
            this.PrintCountEdit.DataBindings.Add("Text", this.checkDocument, "PrintCount");
            this.WidthEdit.DataBindings.Add("Text", this.checkDocument, "Width");
            this.FooterSignEdit.DataBindings.Add("Text", this.checkDocument, "FooterSign");
            this.FooterDateEdit.DataBindings.Add("Text", this.checkDocument, "FooterDate");
            this.RemarkEdit.DataBindings.Add("Text", this.checkDocument, "Remark");
            this.QuantityEdit.DataBindings.Add("Text", this.checkDocument, "Quantity");
            this.SpecEdit.DataBindings.Add("Text", this.checkDocument, "Spec");
            this.ModelEdit.DataBindings.Add("Text", this.checkDocument, "Model");
            this.CompanyEdit.DataBindings.Add("Text", this.checkDocument, "Company");
            this.DateEdit.DataBindings.Add("Text", this.checkDocument, "Date");
            this.BatchEdit.DataBindings.Add("Text", this.checkDocument, "Batch");
            this.GradeEdit.DataBindings.Add("Text", this.checkDocument, "Grade");
            this.SignLabel.DataBindings.Add("Text", this.checkDocument, "SignLabel");
            this.JudgeRemarkEdit.DataBindings.Add("Text", this.checkDocument, "JudgeRemark");
            this.SignDateEdit.DataBindings.Add("Text", this.checkDocument, "SignDate");
            this.JudgeResultEdit.DataBindings.Add("Text", this.checkDocument, "JudgeResult");
            this.JudgeDateEdit.DataBindings.Add("Text", this.checkDocument, "JudgeDate");
            this.SignEdit.DataBindings.Add("Text", this.checkDocument, "Sign");
            // The combo box's displayed text is what gets stored in Status, not a selected index.
            this.StatusComboBox.DataBindings.Add("Text", this.checkDocument, "Status");
            this.OperatorNoEdit.DataBindings.Add("Text", this.checkDocument, "OperatorNo");
            this.CheckDateEdit.DataBindings.Add("Text", this.checkDocument, "CheckDate");
            this.OperatorEdit.DataBindings.Add("Text", this.checkDocument, "Operator");
            this.CheckValueEdit.DataBindings.Add("Text", this.checkDocument, "CheckValue");
            this.CheckStatusEdit.DataBindings.Add("Text", this.checkDocument, "CheckStatus");
            this.CheckRemarkEdit.DataBindings.Add("Text", this.checkDocument, "CheckRemark");
            this.CheckResultEdit.DataBindings.Add("Text", this.checkDocument, "CheckResult");
        }

        void CloseForm(object sender, System.EventArgs e)
        {
            // Closing does not save, so edits already pushed into checkDocument by the bindings
            // are not persisted.
            this.Close();
        }

        void SaveDocument(object sender, System.EventArgs e)
        {
            try
            {
                // The unit ID is written on every save, not only on creation, so re-saving under
                // another unit overwrites it.
                checkDocument.Sbid = BRIRATEC.Public.SysPublicObj.DWInfo.DWID;
                // A null or empty ID marks a record that has never been saved, which selects the
                // creation stamps instead of the update stamps.
                if (string.IsNullOrEmpty(checkDocument.ID))
                {
                    System.Guid tmpGuid = System.Guid.NewGuid();
                    string tmpId = tmpGuid.ToString();
                    // A GUID string has 36 characters including four hyphens, so removing them
                    // leaves a 32-character hex ID.
                    checkDocument.ID = tmpId.Replace("-", "");
                    #region 创建时间等
                    checkDocument.CreateUserName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    checkDocument.CreateUser = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                    // Create and last-edit stamps come from separate DateTime.Now reads, so they
                    // can differ slightly.
                    checkDocument.CreateDate = System.DateTime.Now;
                    checkDocument.LastUserName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    checkDocument.LastUser = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                    checkDocument.LastDate = System.DateTime.Now;
                    // New records start at version 0, so the second successful save writes version
                    // 1.
                    checkDocument.Version = 0;
                    #endregion
                }
                else
                {
                    checkDocument.LastUserName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    checkDocument.LastUser = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                    checkDocument.LastDate = System.DateTime.Now;
                    #region 设置版本号
                    // The increment happens before the save is attempted, so each failed save
                    // followed by a retry raises the version again.
                    checkDocument.Version = checkDocument.Version + 1;
                    #endregion
                }
                // The generic argument fixes the mapped entity type as CheckDocument3; whether
                // this inserts or updates is left to NHibernate's SaveOrUpdate.
                NHDBHelper.SaveOrUpdate<CheckDocument3>(this.checkDocument);
                BRIRATEC.Common.PublicObj.ShowMsg("保存成功！");
            }
            catch (Exception ex)
            {
                // Failures are shown, so no success message appears and the stamps set above stay
                // on the object.
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }

        }

        private void OpenReport(object sender, EventArgs e)
        {
            // Only a saved or loaded document has an ID, so a new form must be saved before this
            // action is allowed.
            if (this.checkDocument == null || string.IsNullOrEmpty(this.checkDocument.ID))
            {
                BRIRATEC.Common.PublicObj.ShowMsg("请先保存后再操作！");
                return;
            }
            // The live checkDocument object is passed to the editor, and the dialog is modal, so
            // this form waits until the editor closes.
            new App.Notices.DocumentEditorForm("检测单", "检测单模板", this.checkDocument).ShowDialog();
        }

        private void PrintCheck(object sender, EventArgs e)
        {
            if (this.checkDocument == null || string.IsNullOrEmpty(this.checkDocument.ID))
            {
                BRIRATEC.Common.PublicObj.ShowMsg("请先保存后再操作！");
                return;
            }
            System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();
            System.Windows.Forms.DialogResult result;
            // 创建打印事件对象
            pdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
            // Attaching pdoc to the dialog lets the printer the user chooses be applied to that
            // document's settings.
            System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
            dialog.Document = pdoc;
            result = dialog.ShowDialog();
            //如果触发打印动作
            if (result.Equals(System.Windows.Forms.DialogResult.OK))
            {
                // Printing happens only when the dialog returns OK; on cancel, pdoc is dropped
                // without printing.
                pdoc.Print();
            }
        }
    }
}
