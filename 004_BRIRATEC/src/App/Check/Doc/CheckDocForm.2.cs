/*
 * Code behind a form that edits one check document record held in CurrentRecord. It binds the
 * form's editors to the record's properties, saves the record through NHDBHelper with creation and
 * modification stamps, and opens a document editor for the record. The editor opens only for a
 * record with an ID, which SaveDocument assigns on first save, so a new record must be saved
 * before it can be opened.
 */
using System;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Public;
using System.Windows.Forms;

using NHibernate;
using NHibernate.Type;
using DevExpress.XtraEditors;
using NYZFModel;

using DevExpress.XtraEditors.Controls;
using App.Notices;


namespace App.Check.Doc
{
    public partial class CheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components is disposed only on an explicit dispose (disposing is true), not during
            // finalization; the base class then releases the rest.
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 视图事件
        private void PopulateFields(object sender, EventArgs e)
        {
            // Each binding ties an editor's Text to one property of CurrentRecord, so values typed
            // in reach the record that SaveDocument persists. WinForms throws if a second binding
            // is added for the same control property, so this handler must run only once per form.
            TextEdit08.DataBindings.Add("Text", CurrentRecord, "Field01");
            TextEdit16.DataBindings.Add("Text", CurrentRecord, "Field02");
            ChoiceBox02.DataBindings.Add("Text", CurrentRecord, "Field03");
            TextEdit07.DataBindings.Add("Text", CurrentRecord, "Field04");
            TextEdit04.DataBindings.Add("Text", CurrentRecord, "Field05");
            TextEdit01.DataBindings.Add("Text", CurrentRecord, "Field06");
            TextEdit15.DataBindings.Add("Text", CurrentRecord, "Field07");
            TextEdit06.DataBindings.Add("Text", CurrentRecord, "Field08");
            TextEdit05.DataBindings.Add("Text", CurrentRecord, "Field09");
            ChoiceBox08.DataBindings.Add("Text", CurrentRecord, "Field10");
            ChoiceBox03.DataBindings.Add("Text", CurrentRecord, "Field11");
            ChoiceBox09.DataBindings.Add("Text", CurrentRecord, "Field12");
            TextEdit03.DataBindings.Add("Text", CurrentRecord, "Field13");
            TextEdit12.DataBindings.Add("Text", CurrentRecord, "Field14");
            TextEdit02.DataBindings.Add("Text", CurrentRecord, "Field15");
            TextEdit10.DataBindings.Add("Text", CurrentRecord, "Field16");
            TextEdit11.DataBindings.Add("Text", CurrentRecord, "Field17");
            TextEdit13.DataBindings.Add("Text", CurrentRecord, "Field18");
            TextEdit09.DataBindings.Add("Text", CurrentRecord, "Field19");
            ChoiceBox04.DataBindings.Add("Text", CurrentRecord, "Field20");
            ChoiceBox05.DataBindings.Add("Text", CurrentRecord, "Field21");
            ckbBoxReportType.DataBindings.Add("Text", CurrentRecord, "WtType");
            ChoiceBox06.DataBindings.Add("Text", CurrentRecord, "Field23");
            TextEdit14.DataBindings.Add("Text", CurrentRecord, "Field24");
            ChoiceBox01.DataBindings.Add("Text", CurrentRecord, "Field25");
            ChoiceBox07.DataBindings.Add("Text", CurrentRecord, "Field26");
            ChoiceBox10.DataBindings.Add("Text", CurrentRecord, "Field27");
            NoteMemo.DataBindings.Add("Text", CurrentRecord, "Yjys");
        }

        private void LoadForm(object sender, EventArgs e)
        {
            // This handler only closes the form.
            this.Close();
        }
        #endregion

        #region 按钮事件

        private void SaveDocument(object sender, EventArgs e)
        {
            try
            {
                // A null or empty ID marks a record that has never been saved, and this branch
                // fills in all creation fields at once.
                if (string.IsNullOrEmpty(CurrentRecord.ID))
                {
                    // The new ID is a fresh GUID string with the given separator text removed from
                    // it.
                    CurrentRecord.ID = Guid.NewGuid().ToString().Replace("[separator]", "");
                    CurrentRecord.CreatedDate = DateTime.Now;
                    CurrentRecord.CreatedBy = SysPublicObj.CurrentUser.UserName;
                    CurrentRecord.ModifiedDate = DateTime.Now;
                    CurrentRecord.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                    // A new record starts at version 0, and each later save adds one; for example,
                    // version 3 becomes 4.
                    CurrentRecord.Version = 0;
                }
                else
                {
                    CurrentRecord.ModifiedDate = DateTime.Now;
                    CurrentRecord.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                    // These stamps are set before SaveOrUpdate is called, so they stay on the
                    // in-memory record even when that call throws.
                    CurrentRecord.Version = CurrentRecord.Version + 1;
                }
                // DWID is stamped from the current unit on every save, including updates.
                CurrentRecord.DWID = SysPublicObj.DWInfo.DWID;

                NHDBHelper.SaveOrUpdate(CurrentRecord);
                XtraMessageBox.Show("[save message]");
            }
            catch (Exception ex)
            {
                // A failed save is shown as an error; the success message is shown only after
                // SaveOrUpdate returns.
                PublicObj.ShowError(ex);
            }

        }

        private void ValidateDocument(object sender, EventArgs e)
        {
            // A record with no ID has not been saved, so the user sees a message and no editor
            // opens.
            if (CurrentRecord == null || string.IsNullOrEmpty(CurrentRecord.ID))
            {
                XtraMessageBox.Show("[no saved record message]");
                return;
            }
            // ShowDialog keeps this form blocked until the editor closes, and the editor receives
            // the same CurrentRecord object.
            new DocumentEditorForm("[document title]", "[document name]", CurrentRecord).ShowDialog();
        }
        #endregion


    }


}
