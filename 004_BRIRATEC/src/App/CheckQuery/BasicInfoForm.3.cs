using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC;
using App.Notices;

namespace App.CheckQuery
{
    public partial class BasicInfoForm : XtraForm
    {
        private NYZFModel.InspectionBasicInfo Record;

        /// <summary>
        /// Save order: validate, stamp date and user, bump LICENCEID, persist, then open the
        /// document editor, so the editor always receives the already-saved record.
        /// </summary>
        private void HandleSave(object sender, EventArgs e)
        {
            if (Record == null || string.IsNullOrEmpty(Record.LICENCENO))
            {
                XtraMessageBox.Show("请检查基础信息");
                return;
            }
            Record.CHECKDATE = DateTime.Now.Date;
            Record.UPDATEUSER = Program.CurrentUserAccount.Id.ToString();
            Record.INSERTUSER = Program.CurrentUserAccount.Id.ToString();
            // Increments on every save, so saving the same record twice raises it by 2.
            Record.LICENCEID = Record.LICENCEID + 1;
            NHDBHelper.SaveOrUpdate(Record);
            new DocumentEditorForm("交易许可基础信息修改", "交易许可基础信息修改", Record).ShowDialog();
        }
    }
}
