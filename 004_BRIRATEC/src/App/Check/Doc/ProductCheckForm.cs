/*
 * Edits one sampling record attached to a CheckProductDoc. The constructor finds the record by the
 * document's ID or starts a new one with defaults. The Load handler fills the two read-only fields
 * from related records and binds the other editors to the record's properties, so edits land on
 * the same object that saving writes out. Saving stamps audit fields and persists the record, and
 * printing needs the ID that the first save assigns.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using NHibernate;
using Aspose.Words;
using NYZFModel;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Public;
using App.Notices;
namespace App.Check.Doc
{
    /// <summary>
    /// 产品登记表单
    /// </summary>
    public partial class ProductCheckForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 表单对象
        /// </summary>
        private CPQRTZSForCheck form;
        /// <summary>
        /// Product record found by the document's ID in the Load handler; only its address is
        /// shown.
        /// </summary>
        private CheckProduct objProduct;
        /// <summary>
        /// Document passed to the constructor; its ID links every record this form reads or writes.
        /// </summary>
        private CheckProductDoc doc;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="obj"></param>
        public ProductCheckForm(CheckProductDoc obj)
        {
            // Controls must exist before the Load handler can fill or bind them.
            InitializeComponent();
            this.doc = obj;
            form = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", obj.ID);
            if (form == null)
            {
                // No stored record yet: defaults come from the current user, the unit info and the
                // document's check date, and ID stays empty until the first save.
                form = new CPQRTZSForCheck();
                form.LXR = SysPublicObj.CurrentUser.UserName;
                form.LXDH = SysPublicObj.DWInfo.DH;
                form.CYSJ = obj.CheckDate;
                // Stored as text in the same yyyy-M-d pattern the date editors use, because the
                // editor binds to its Text.
                form.ZZRQ = DateTime.Now.Date.ToString("yyyy-M-d");
            }
        }
        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void LoadControl(object a, EventArgs b)
        {
            objProduct = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", doc.ID);
            if (objProduct != null)
                textJYDZ.Text = objProduct.TXDZ;
            CheckObjectForDoc objPlace = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", doc.ID);
            if (objPlace != null)
                textJYQY.Text = objPlace.QYMDMC;
            // Binding Text writes typed values back into form, so SavePForm saves them without
            // reading the controls.
            textBrand.DataBindings.Add("Text", form, "PPMC");
            textGoodsName.DataBindings.Add("Text", form, "SPMC");
            dateGXSJ.DataBindings.Add("Text", form, "GJSJ");
            dateZZRQ.DataBindings.Add("Text", form, "ZZRQ");
            dateDocDate.DataBindings.Add("Text", form, "SCRQPH");
            cmbSpType.DataBindings.Add("Text", form, "SPLB");
        }
        /// <summary>
        /// 保存表单
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void SavePForm(object a, EventArgs b)
        {
            try
            {
                form.DocID = doc.ID;
                // An empty ID marks a record never saved: it gets a new 32-character hex ID (a
                // Guid with its dashes removed) and Version 0. Each later save raises Version by
                // one, so the third save gives 2.
                if (string.IsNullOrEmpty(form.ID))
                {
                    form.ID = Guid.NewGuid().ToString().Replace("-", "");
                    form.CreatedBy = SysPublicObj.CurrentUser.Code;
                    form.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    form.CreatedDate = DateTime.Now;
                    form.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    form.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    form.ModifiedDate = DateTime.Now;
                    form.Version = 0;
                }
                else 
                {
                    form.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    form.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    form.ModifiedDate = DateTime.Now;
                    form.Version += 1;
                }
                    // Set on every save, whether the record is new or existing.
                    form.DWID = SysPublicObj.DWInfo.DWID;
                    NHDBHelper.SaveOrUpdate<CPQRTZSForCheck>(form);
                    PublicObj.ShowMsg("保存成功！");
            }
            catch (Exception ex) { PublicObj.ShowError(ex); }
        }
        /// <summary>
        /// 打印/预览
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btLoad_Click(object a, EventArgs b)
        {
            // The record needs the ID that a successful save assigns, so an unsaved record cannot
            // be previewed.
            if (form == null || string.IsNullOrEmpty(form.ID))
            {
                PublicObj.ShowMsg("请先保存表单！");
                return;
            }
            // Hands the template name, the title and the record to the editor window.
            new DocumentEditorForm("CPQRTZSTemplate", "食品安全抽样单", form).Show();
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btCancel_Click(object a, EventArgs b)
        {
            this.Close();
        }
    }
}
