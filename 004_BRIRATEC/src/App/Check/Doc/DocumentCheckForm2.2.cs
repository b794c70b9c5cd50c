/*
 * Partial piece of a DevExpress form that edits one CheckDocument2 held in currentModel, the state
 * that every handler here shares. FillFormFields binds the editors to that instance, SaveRecord
 * stamps audit fields and persists it through NHDBHelper, and LoadDocument opens a modal editor
 * dialog on it. Dispose releases the designer components.
 */
using System;
using DevExpress.XtraEditors;
using TORROVIKModel;

namespace App.Check.Doc
{
    public partial class DocumentCheckForm2 : XtraForm
    {
        /// <summary>
        /// Adds one binding per editor, all pointing at currentModel, so edits made in the controls
        /// land on the same object that SaveRecord writes.
        /// </summary>
        private void FillFormFields(object sender, EventArgs e)
        {
            RemarkEdit.DataBindings.Add("", currentModel, "");
            NumberEdit.DataBindings.Add("", currentModel, "");
            LevelCombo.DataBindings.Add("", currentModel, "");
            StatusEdit.DataBindings.Add("", currentModel, "");
            AmountEdit.DataBindings.Add("", currentModel, "");
            ProjectNameEdit.DataBindings.Add("", currentModel, "");
            VersionEdit.DataBindings.Add("", currentModel, "");
            OwnerEdit.DataBindings.Add("", currentModel, "");
            NoteEdit.DataBindings.Add("", currentModel, "");
            ChannelCombo.DataBindings.Add("", currentModel, "");
            CategoryCombo.DataBindings.Add("", currentModel, "");
            ModeCombo.DataBindings.Add("", currentModel, "");
            CodeEdit.DataBindings.Add("", currentModel, "");
            SubjectEdit.DataBindings.Add("", currentModel, "");
            TitleEdit.DataBindings.Add("", currentModel, "");
            ApprovalEdit.DataBindings.Add("", currentModel, "");
            ReviewerEdit.DataBindings.Add("", currentModel, "");
            ContentEdit.DataBindings.Add("", currentModel, "");
            SignerEdit.DataBindings.Add("", currentModel, "");
            UnitCombo.DataBindings.Add("", currentModel, "");
            StageCombo.DataBindings.Add("", currentModel, "");
            TagsCombo.DataBindings.Add("", currentModel, "");
            PriorityCombo.DataBindings.Add("", currentModel, "");
            FooterEdit.DataBindings.Add("", currentModel, "");
            TypeCombo.DataBindings.Add("", currentModel, "");
            RegionCombo.DataBindings.Add("", currentModel, "");
            ScopeCombo.DataBindings.Add("", currentModel, "");
            DescriptionMemo.DataBindings.Add("", currentModel, "");
        }

        /// <summary>
        /// A null or empty ID is treated as a new record and any other ID as an update; either way
        /// AreaCode is then set and the model is saved.
        /// </summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // ID and Version are kept so the catch block can put them back. After a failed first
            // save the ID is empty again, so a retry still takes the new-record path; after a
            // failed update, Version 3 returns to 3 rather than staying at 4.
            string oldId = currentModel.ID;
            var oldVersion = currentModel.Version;
            try
            {
                if (string.IsNullOrEmpty(currentModel.ID))
                {
                    // The new record gets a fresh Guid string as its ID, the current user and time
                    // as both creator and updater, and Version 0.
                    currentModel.ID = Guid.NewGuid().ToString().Replace("", "");
                    currentModel.CreateUser = Utilities.CurrentUser.UserName;
                    currentModel.CreateTime = DateTime.Now;
                    currentModel.UpdateUser = Utilities.CurrentUser.UserName;
                    currentModel.UpdateTime = DateTime.Now;
                    currentModel.Version = 0;
                }
                else
                {
                    currentModel.UpdateUser = Utilities.CurrentUser.UserName;
                    currentModel.UpdateTime = DateTime.Now;
                    // Version goes up by one on each update attempt, for example 2 becomes 3.
                    currentModel.Version = currentModel.Version + 1;
                }
                currentModel.AreaCode = Utilities.CurrentArea.Code;
                NHDBHelper.SaveOrUpdate<CheckDocument2>(currentModel);
                XtraMessageBox.Show("");
            }
            catch (Exception ex)
            {
                // Only ID and Version are rolled back; the user, time and AreaCode values set
                // above stay on the model.
                currentModel.ID = oldId;
                currentModel.Version = oldVersion;
                LogHelper.WriteLog(ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void CloseForm(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadDocument(object sender, EventArgs e)
        {
            // A model that was never saved has no ID, so the editor dialog is not opened for it.
            if (currentModel == null || string.IsNullOrEmpty(currentModel.ID))
            {
                XtraMessageBox.Show("");
                return;
            }
            // The dialog is shown modally and gets the same currentModel instance, not a reloaded
            // record.
            new App.Notices.DocumentEditorForm("", "", currentModel).ShowDialog();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
