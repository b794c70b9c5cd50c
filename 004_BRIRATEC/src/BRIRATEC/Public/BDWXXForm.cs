/*
 * Edits the one unit-information record (UnitInfo) the program keeps. The constructor loads every
 * stored UnitInfo, takes the first, or makes a new one when none exists. Load binds eleven text
 * boxes two-way to that object, so typed edits land in dwxx itself. Save stamps the audit fields,
 * stores the object through NHDBHelper.SaveOrUpdate and publishes it as SysPublicObj.DWInfo. Save
 * needs SysPublicObj.CurrentUser to be set; if it is not, the resulting exception is caught and
 * shown like a failed save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NYZFModel;
using BRIRATEC.Common;

namespace BRIRATEC.Public
{
    /// <summary>
    /// 单位信息
    /// </summary>
    public partial class BDWXXForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 本单位（库中第一条单位信息，没有时新建）
        /// </summary>
        private UnitInfo dwxx;
        /// <summary>
        /// True only while no stored row exists, so the creation fields are stamped once; Save
        /// clears it after success, so a second click only refreshes the modification fields.
        /// </summary>
        private bool isNew;

        public BDWXXForm()
        {
            InitializeComponent();
            IList<UnitInfo> list = NHDBHelper.GetAll<UnitInfo>();
            isNew = list.Count == 0;
            // A new record gets an ID made from a fresh Guid with the dashes removed, which leaves
            // a 32-character hex string.
            dwxx = isNew ? new UnitInfo { ID = Guid.NewGuid().ToString().Replace("-", "") } : list[0];
        }

        private void BDWXXForm_Load(object sender, EventArgs e)
        {
            // The bindings write the edits back into dwxx, so save stores the object.
            txt_DWMC.DataBindings.Add(new Binding("Text", dwxx, "DWMC"));
            txt_LXR.DataBindings.Add(new Binding("Text", dwxx, "LXR"));
            txt_DH.DataBindings.Add(new Binding("Text", dwxx, "DH"));
            txt_CZ.DataBindings.Add(new Binding("Text", dwxx, "CZ"));
            txt_DZ.DataBindings.Add(new Binding("Text", dwxx, "DZ"));
            txt_YB.DataBindings.Add(new Binding("Text", dwxx, "YB"));
            txt_EMAIL.DataBindings.Add(new Binding("Text", dwxx, "EMAIL"));
            txt_XZQHJC.DataBindings.Add(new Binding("Text", dwxx, "XZQHJC"));
            txt_CFJGJC.DataBindings.Add(new Binding("Text", dwxx, "CFJGJC"));
            txt_QZ1.DataBindings.Add(new Binding("Text", dwxx, "QZ1"));
            txt_QZ2.DataBindings.Add(new Binding("Text", dwxx, "QZ2"));
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (isNew)
                {
                    dwxx.CreatedBy = SysPublicObj.CurrentUser.Code;
                    dwxx.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    dwxx.CreatedDate = DateTime.Now;
                }
                dwxx.ModifiedBy = SysPublicObj.CurrentUser.Code;
                dwxx.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                dwxx.ModifiedDate = DateTime.Now;
                // If this throws, isNew stays true, DWInfo keeps its old value and the form stays
                // open showing the error.
                NHDBHelper.SaveOrUpdate(dwxx);
                isNew = false;
                // The rest of the program reads the unit from here.
                SysPublicObj.DWInfo = dwxx;
                PublicObj.ShowMsg("保存成功！");
                // Setting DialogResult closes a modal form and makes ShowDialog return OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closing without a DialogResult makes ShowDialog return Cancel; nothing is written to
            // the database here.
            this.Close();
        }
    }
}
