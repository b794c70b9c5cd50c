/*
 * Drives a form for entering a product check document held in m_entity. Init fills the form from
 * the session's unit and user, writes default values into the entity, loads region choices from
 * the server and binds the check date. Save validates, queries for records with the same barcode
 * and number, splits the entity ID into its two number parts and, after the user confirms, sends
 * the entity to the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.ServiceModel;
using NYZFModel;
using BRIRATEC.Common;
using BRIRATEC.DBServerProxy;
using BRIRATEC.Public;

namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        public AddOrEditCheckDocForm(CheckProductParams para)
        {
            InitializeComponent();

             //执法人员下拉框自定义控件
            Public.Tools.CreateZFRYChkBox(cbeZFRY);
        }
        /// <summary>
        /// Entity the form edits. Init writes into it without a null check, so it must be assigned
        /// before Init, while Save returns false when it is null.
        /// </summary>
        protected CheckProductDoc m_entity = null;
        public void Init()
        {
            if (SysPublicObj.DWInfo != null)
                this.txtCYDW.Text = SysPublicObj.DWInfo.DWMC;
            // The sampler and contact fields both take the current user's name.
            if (SysPublicObj.CurrentUser != null)
            {
                this.txtCYR.Text = SysPublicObj.CurrentUser.UserName;
                this.txtLXR.Text = SysPublicObj.CurrentUser.UserName;
            }

            txtProductType.Text = ProductCategory.SX_EAT;

          
            DateTime date = DateTime.Now;
            // "d" is the current culture's short date pattern; the string is what the binding
            // below shows in txtCheckDate.
            m_entity.CheckDate = date.ToString("d");
            m_entity.CheckObjecType = "生产企业";
            m_entity.CYFS = "抽样";
            m_entity.FYZT = "是";
            m_entity.CCQK = "正常";
            m_entity.GMPZ = "符合规范";
            m_entity.GMFS = "管理规范"; 
            // Runs after the defaults so that QZ1 and QZ2 are taken from the unit only while they
            // are still null.
            readyObj();
            //产地

            string strwhere = "XZQHLB = '1' and DELETEFLAG = 0";

            // The filter keeps region rows of category '1' that are not deleted. A failed query
            // throws, so the combo, grid and date binding below are left unset.
            XZQHBhrResponse response = XZQHBhrManage.GetInstance().QueryXZQH(new XZQHBhrRequest(null, QueryType.Public, theDBAgent.Login, UserRight.InvokeAction, true, true, strwhere));
            if (response.Result != NYZFModel.Request.ReturnResult.Successful)
            {
                throw new Exception(response.Message);
            }

            List<XZQHEntity> RangeHy = response.ObjectList;

            // Clearing first keeps a repeated Init from adding the regions twice.
            this.txtQYQX.Properties.Items.Clear();
            
            foreach (XZQHEntity entity in RangeHy)
            {
                this.txtQYQX.Properties.Items.Add(entity);
            }
            //产地

            GridControl detial_gc = this.gridControl2;
            detial_gc.DataSource = new CheckProduct[0];
            // WinForms rejects a second binding to the same property, so the old binding is
            // removed before a repeated Init adds it again.
            this.txtCheckDate.DataBindings.Clear();
            this.txtCheckDate.DataBindings.Add(new Binding("EditValue", m_entity, "CheckDate"));
        }

        /// <summary>
        /// 初始化准备obj
        /// </summary>
        private void readyObj()
        {
            // Only null is filled here; an empty string stays and is replaced by "SYSTEM" in Save.
            if (m_entity.QZ1 == null && SysPublicObj.DWInfo != null)
            {
                m_entity.QZ1 = SysPublicObj.DWInfo.QZ1;
            }
            if (m_entity.QZ2 == null && SysPublicObj.DWInfo != null)
            {
                m_entity.QZ2 = SysPublicObj.DWInfo.QZ2;
            }
        }
        public bool Save()
        {
            if (this.m_entity != null)
            {
                // Either check returning true ends Save before anything is sent.
                if (checkCaseIsNull())
                    return false;

                if (isHistoryCheckDoc())
                    return false;

                BaseResultObject doc_bro;
                CheckProductDocManage mgr = new CheckProductDocManage();
                if (string.IsNullOrEmpty(this.m_entity.QZ1) == true)
                    this.m_entity.QZ1 = "SYSTEM";
                if (string.IsNullOrEmpty(this.m_entity.QZ2) == true)
                    this.m_entity.QZ2 = "SYSTEM";

                // The ID needs at least three characters; for "ABC123", CheckNum1 is "ABC" and
                // CheckNum2 is "123".
                this.m_entity.CheckNum1 = this.m_entity.ID.Substring(0, 3);
                this.m_entity.CheckNum2 = this.m_entity.ID.Substring(3);
                // Declining the prompt skips the server call and returns false.
                if (DialogResult.OK == DevMessageBox.ShowYesNoAndTipMessage("摘要:" + this.txtProductType.Text + " 检查日期:" + this.m_entity.CheckDate + ",是否确定保存?"))
                {
                    mgr.Save(out doc_bro, this.m_entity, theDBAgent.Login);
                    if (doc_bro.Result == NYZFModel.Request.ReturnResult.Successful)
                    {
                        // State 2 is set only after the server reports success.
                        m_entity.ModifyState = 2;
                    }
                    else
                    {
                        PublicObj.ShowMsg(doc_bro.Message);
                        return false;
                    }
                }
                else
                    return false;

                return true;

            }
            else
                return false;
        }

        /// <summary>
        /// 历史检查单保存数据
        /// </summary>
        /// <returns>不可保存 or可保存</returns>
        private bool isHistoryCheckDoc()
        {
            CheckProductDocManage mgr = new CheckProductDocManage();
            Hashtable condition_ht = new Hashtable();
            // The condition pairs a freshly generated ID with the barcode and number parts of the
            // entity ID.
            string ID = Public.Tools.NoBusinessID();
            condition_ht.Add("ID", ID);
            condition_ht.Add("条码", this.m_entity.ID.Substring(0, 3));
            condition_ht.Add("编号", this.m_entity.ID.Substring(3));
            CheckProductDocResponse response = mgr.Query(new CheckProductDocRequest(condition_ht, QueryType.Public, theDBAgent.Login, UserRight.InvokeAction, true, true, null));

            // A failed query counts as "cannot save", so Save stops.
            if (response.Result != NYZFModel.Request.ReturnResult.Successful)
            {
                PublicObj.ShowError(response.Exception);
                return true;
            }
            // A match does not block saving: txtNum1 is rewritten and the first match's date is
            // copied into txtCheckDate, then false is returned.
            if (response.ObjectList.Count > 0)
            {
                this.txtNum1.Text = randNum(this.txtNum1.Text);
                this.txtCheckDate.Text = response.ObjectList[0].CheckDate;
            }

            return false;
        }

        /// <summary>
        /// 向条码和编号中添加新的信息。
        /// </summary>
        /// <param name="cur_num">条码或者编号</param>
        /// <returns>生成的新的条码或者编号</returns>
        private string randNum(string cur_num)
        {
            string num = "";
            if (cur_num.Length > 1)
            {
                // Replace swaps every occurrence of the first character, so "AB1A" becomes "ZB1Z".
                num = cur_num.Replace(cur_num.Substring(0, 1), "Z");
            }
            else
                num = cur_num + "Z";

            return num;

        }

        /// <summary>
        /// 检查医药经营检查单案件必填项信息不能为空
        /// </summary>
        private bool checkCaseIsNull()
        {
            // The check object type is the only required field tested here.
            if (string.IsNullOrEmpty(this.m_entity.CheckObjecType))
            {
                PublicObj.ShowMsg("检查对象类型不能为空!");
                return true;
            }


            return false;
        }
    }
}
