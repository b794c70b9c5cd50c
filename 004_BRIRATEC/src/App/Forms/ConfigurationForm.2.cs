/*
 * Lets the user choose a template for the current item, creates a new institution record holding
 * that template's text, asks for a name, and then saves the record and opens a field form for it;
 * it also releases designer components on disposal.
 */
using System;

using DevExpress.XtraEditors;

namespace App.Forms
{
    partial class ConfigurationForm : DevExpress.XtraEditors.XtraForm
    {
		void HandleEditClick(object sender, System.EventArgs e)
		{
			NodeNaming.TemplatePickerForm templatePicker = default(NodeNaming.TemplatePickerForm);
            NYZFModel.InstitutionRecord record = default(NYZFModel.InstitutionRecord);
            BRIRATEC.Template.Common.EditWSMCForm editNameForm = default(BRIRATEC.Template.Common.EditWSMCForm);
			templatePicker = new NodeNaming.TemplatePickerForm(Convert.ToString(itemId), Convert.ToString(itemId));
			// If the picker is cancelled, no record is created or saved.
			if (templatePicker.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}

			record = new NYZFModel.InstitutionRecord();
            record.CreateDate = DateTime.Now;
			record.FileManagementUniqueId = Convert.ToString(itemId);
			NYZFModel.Template template = BRIRATEC.NHDBHelper.FindById<NYZFModel.Template>(templatePicker.SelectedTemplateId);
            record.TemplateContent = template.MBText;

			editNameForm = new BRIRATEC.Template.Common.EditWSMCForm(Convert.ToString(itemId));
			// The record is saved only when the naming dialog returns OK; otherwise the record
			// built above is discarded.
			if (editNameForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
                record.FileManagementNumber = editNameForm.returnMC;
				// A fresh GUID string gives each saved record a distinct version number.
				record.VersionNumber = Guid.NewGuid().ToString() + "";
				BRIRATEC.NHDBHelper.SaveOrUpdate(record);
				// Show is non-modal, so this handler returns while the field form stays open.
				new DocumentEditing.DocumentFieldForm(record.ChannelApplicationManagementUniqueId, pendingName).Show();
			}
		}

		protected override void Dispose(bool disposing)
		{
            // Components are released only on an explicit Dispose call, not during finalization.
            if (disposing && components != null)
            {
                ((System.IDisposable)(components)).Dispose();
            }

            base.Dispose(disposing);
		}

    }
}
