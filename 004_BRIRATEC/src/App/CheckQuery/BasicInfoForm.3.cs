using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC;
using BRIRATEC.Public;
using App.Notices;

namespace App.CheckQuery
{
    public partial class BasicInfoForm : XtraForm
    {

        /// <summary>
        /// Save order: validate, stamp date and user, bump Version, persist, then open the
        /// document editor, so the editor always receives the already-saved record.
        /// </summary>
        private void HandleSave(object sender, EventArgs e)
        {
            if (Record == null || string.IsNullOrEmpty(Record.ID))
            {
                XtraMessageBox.Show("请检查基础信息");
                return;
            }
            Record.ModifiedDate = DateTime.Now.Date;
            Record.ModifiedBy = SysPublicObj.CurrentUser.Code;
            Record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            // Increments on every save, so saving the same record twice raises it by 2.
            Record.Version = Record.Version + 1;
            NHDBHelper.SaveOrUpdate(Record);
            new DocumentEditorForm("交易许可基础信息修改", "交易许可基础信息修改", Record).ShowDialog();
        }
    }
}
