/*
 * Edits and saves one CheckDocument5 record tied to a CheckProductDoc. The constructor loads the
 * saved record with the document's ID or builds a new one with defaults from the current unit and
 * user, then refreshes the sample, product and party fields from the source rows. Load binds the
 * editors to that model, so edits flow into it. Save stamps the ID, audit fields and Version and
 * persists the model through NHDBHelper. Print opens a DocumentEditorForm on the model once it has
 * an ID. The model field is the state every handler shares.
 */
using System;
using BRIRATEC;

using System.Windows.Forms;
using System.Data.SqlClient;
using NYZFModel;

using BRIRATEC.Common;
using DevExpress.XtraEditors;
using BRIRATEC.Public;
using App.Notices;

namespace App.Check.Doc
{
    public partial class CheckDocEditForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the CheckProductDoc constructor; the Load bindings and every click handler read
        /// and write this one instance.
        /// </summary>
        private CheckDocument5 model;

        /// <summary>
        /// Builds the controls without assigning a model.
        /// </summary>
        public CheckDocEditForm2()
        {
            PrepareForm(this);
            InitializeComponent();
        }
        public CheckDocEditForm2(CheckProductDoc obj)
        {
            PrepareForm(this);
            InitializeComponent();
            // All three lookups use obj.ID as the key, so the edited record, the product row and
            // the party row share the document's ID.
            model = NHDBHelper.GetObjectByPropertyName<CheckDocument5>("ID", obj.ID);
            var pt = NHDBHelper.GetObjectByPropertyName<CheckProduct>("ID", obj.ID);
            var pqz = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("ID", obj.ID);
            if (model == null)
            {
                // No saved record yet: start one keyed by DocID, with unit details from
                // SysPublicObj.DWInfo, the current user as LXR and QYY, empty strings for the
                // free-text fields, and BZ set to resource text 36380, which is also the first
                // item in the cb_bzcdcp list.
                model = new CheckDocument5();
                model.DH = SysPublicObj.DWInfo.DH;
                model.DocID = obj.ID;
                model.DYRQ = "";
                model.JYF = "";
                model.JYXM = "";
                model.JYYJ = "";
                model.LXR = SysPublicObj.CurrentUser.UserName;
                model.PDYJ = "";
                model.QYY = SysPublicObj.CurrentUser.UserName;
                model.TSSM = "";
                model.TSYQ = "";
                model.WTDW = SysPublicObj.DWInfo.DWMC;
                model.XXDZ = SysPublicObj.DWInfo.DZ;
                model.YB = SysPublicObj.DWInfo.YB;
                model.YPZL = "";
                model.ZWZL = "";
                model.BZ = GetResourceText(36380);
            }
            // These fields are refreshed from obj each time the form opens, replacing any saved
            // values; YPBH is built with + from the two QZ parts and the two check numbers.
            model.YPBH = obj.QZ1 + obj.QZ2 + obj.CheckNum1 + obj.CheckNum2;
            model.YPBZZK = obj.YPWG;
            // The product and party fields are copied only when their lookup finds a row.
            if (pt != null)
            {
                model.CheckProductID = pt.ID;
                model.ProductName = pt.ProductName;
                model.ProductType = pt.ProductType;
                model.PZMC = pt.ProductName;
                model.SCDW = pt.SCDW;
            }
            model.SCNY = obj.SCRQPH;
            if (pqz != null)
                model.SJDW = pqz.QYMDMC;
        }

        /// <summary>
        /// Supplies designer and runtime text by numeric ID; the cast expects the looked-up object
        /// to be a string.
        /// </summary>
        private static string GetResourceText(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty ID marks a record never saved, so it gets a new ID, both audit pairs
                // and Version 0. For example, a GUID's 36 characters lose their four hyphens,
                // leaving a 32-character hex ID.
                if (string.IsNullOrEmpty(model.ID))
                {
                    model.ID = Guid.NewGuid().ToString().Replace("-", "");
                    model.CreatedBy = SysPublicObj.CurrentUser.UserName;
                    model.CreatedDate = System.DateTime.Now;
                    model.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                    model.ModifiedDate = System.DateTime.Now;
                    model.Version = 0;
                }
                else
                {
                    // A record saved before keeps its ID; only the modified pair changes and
                    // Version climbs, for example from 0 to 1 on the second save.
                    model.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                    model.ModifiedDate = System.DateTime.Now;
                    model.Version += 1;
                }
                // DWID is stamped again from the current unit on every save.
                model.DWID = SysPublicObj.DWInfo.DWID;
                NHDBHelper.SaveOrUpdate(model);
                PublicObj.ShowMsg("质量问题抽样单信息保存成功！");
            }
            catch (Exception err)
            {
                // Any failure is shown to the user; the fields already assigned above stay on the
                // model.
                PublicObj.ShowError(err);
            }
        }


        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a saved record, recognised by a non-empty ID; otherwise a message is
            // shown and nothing opens.
            if (model == null || string.IsNullOrEmpty(model.ID))
            {
                PublicObj.ShowMsg(GetResourceText(35546));
                return;
            }
            // Show opens the editor modelessly, so this form stays usable while it is open.
            new DocumentEditorForm(GetResourceText(61518), GetResourceText(61572), model).Show();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckDocEditForm2_Load(object sender, EventArgs e)
        {
            // Each editor's property named by resource text 22296 is bound to a model property, so
            // values entered here are written into the model when the editor validates and before
            // Save reads them. These bindings need model to be set, which the CheckProductDoc
            // constructor does.
            this.txt_dxmc.DataBindings.Add(GetResourceText(22296), model, GetResourceText(150572));
            this.txt_dxbh.DataBindings.Add(GetResourceText(22296), model, GetResourceText(152028));
            this.txt_xxdz.DataBindings.Add(GetResourceText(22296), model, GetResourceText(23684));
            this.txt_wtdw.DataBindings.Add(GetResourceText(22296), model, GetResourceText(23708));
            this.txt_mc.DataBindings.Add(GetResourceText(22296), model, GetResourceText(23664));
            this.txt_scmc.DataBindings.Add(GetResourceText(22296), model, GetResourceText(150600));
            this.txt_sczzsj.DataBindings.Add(GetResourceText(22296), model, GetResourceText(23304));
            this.cb_zzwjcpfl.DataBindings.Add(GetResourceText(22296), model, GetResourceText(118834));
            this.txt_zzrq.DataBindings.Add(GetResourceText(22296), model, GetResourceText(118862));
            this.txt_scz.DataBindings.Add(GetResourceText(22296), model, GetResourceText(152040));
            this.cb_bzcdcp.DataBindings.Add(GetResourceText(22296), model, GetResourceText(22404));
            this.txt_zzdwmc.DataBindings.Add(GetResourceText(22296), model, GetResourceText(152068));
            this.ck_dxsssjpl.DataBindings.Add(GetResourceText(22296), model, GetResourceText(150724));
            this.cb_yccdcp.DataBindings.Add(GetResourceText(22296), model, GetResourceText(150626));
            this.cb_scph.DataBindings.Add(GetResourceText(22296), model, GetResourceText(150650));
            this.txt_scgg.DataBindings.Add(GetResourceText(22296), model, GetResourceText(154598));
        }
    }
}
