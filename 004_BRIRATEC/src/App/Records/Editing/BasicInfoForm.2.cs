using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using NYZFModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BRIRATEC;
using BRIRATEC.Public;
using BRIRATEC.Public.Product;
using BRIRATEC.CheckObjectManage;


namespace App.Records.Editing
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 保存或者更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveClick(object sender, EventArgs e)
        {
            // Any exception, including a failed save, goes to ErrorDeal, and the success message
            // is skipped.
            try
            {
                #region 验证
                // JDMC is checked through ToString(), so it must not be null here or this throws
                // before the alert is shown.
                if (CurrentRecord.JDBH.IsNullOrEmpty()
                    || CurrentRecord.GLBH.IsNullOrEmpty()
                    || CurrentRecord.ZXBM.IsNullOrEmpty()
                    || CurrentRecord.NHBH.IsNullOrEmpty()
                    || CurrentRecord.JDMC.ToString().IsNullOrEmpty()
                    )
                {
                    ShowAlertInfo(MsgResource.DataCompletion);//数据不完整
                    return;
                }

                Hashtable ht = new Hashtable();
                ht.Add("JDBH", CurrentRecord.JDBH);
                ht.Add("GLBH", CurrentRecord.GLBH);
                ht.Add("ZXBM", CurrentRecord.ZXBM);
                ht.Add("NHBH", CurrentRecord.NHBH);
                ht.Add("JDMC", CurrentRecord.JDMC);
                // The record's own ID goes in as DORQID, so the duplicate check matches on the
                // five key fields together with that value.
                ht.Add("DORQID", CurrentRecord.ID);

                // Runs before any field is changed, so a record that matches an existing draft is
                // rejected with nothing written.
                if (NHDBHelper.CheckObjectIsExist<DocumentDraft>(ht)) //检测是否已经存在
                {
                    ShowAlertInfo(MsgResource.MsgAddExists);
                    return;
                }
                #endregion

                // With no DORQID, the fill date is today. Otherwise it comes from the date editor,
                // with the time cut off.
                if (CurrentRecord.DORQID.IsNullOrEmpty())
                {
                    CurrentRecord.TBRQ = LoginHelper.CurrentDateTime.Date;
                }
                else
                {
                    CurrentRecord.TBRQ = DateEnd.DateTime.Date;
                }

                // An empty ID marks a new record. The ID is a GUID with dashes removed, giving 32
                // hex characters.
                if (CurrentRecord.ID.IsNullOrEmpty())
                {
                    CurrentRecord.ID = Guid.NewGuid().ToString().Replace("-", "");
                    CurrentRecord.TBR = LoginHelper.CurrentUser.YHMC;
                    CurrentRecord.TBRID = LoginHelper.CurrentUser.ID;
                    // For a new record, this replaces the fill date set above with the full
                    // current date and time, so the date-only value from the branch above is kept
                    // only when an existing record is edited.
                    CurrentRecord.TBRQ = LoginHelper.CurrentDateTime;
                    CurrentRecord.XGR = LoginHelper.CurrentUser.YHMC;
                    CurrentRecord.XGRID = LoginHelper.CurrentUser.ID;
                    CurrentRecord.XGRQ = LoginHelper.CurrentDateTime;
                    CurrentRecord.TBZT = 0;
                }
                else
                {
                    CurrentRecord.XGR = LoginHelper.CurrentUser.YHMC;
                    CurrentRecord.XGRID = LoginHelper.CurrentUser.ID;
                    CurrentRecord.XGRQ = LoginHelper.CurrentDateTime;
                    // Each save of an existing record raises this counter by one, so a record
                    // saved three times after creation holds 3. New records start at 0.
                    CurrentRecord.TBZT = CurrentRecord.TBZT + 1;
                }
                //设置其他信息
                CurrentRecord.SSBM = LoginHelper.CurrentDept.BMBM;
                if (!CurrentRecord.NZSZ.IsNullOrEmpty())
                {
                    // NZSZ holds comma-separated codes. The first is always read. The second is
                    // read only when present, so "A" sets only the first pair, and "A,B,C" ignores
                    // C.
                    string[] strChars = CurrentRecord.NZSZ.Split(',');
                    if (strChars.Length > 0)
                    {
                        CurrentRecord.NZSSJStr = strChars[0];
                        CurrentRecord.NZSSJ = LocalCodeLib.GetXZQHNameByCode(strChars[0]);
                        if (strChars.Length >= 2)
                        {
                            CurrentRecord.NZDm = strChars[1];
                            CurrentRecord.NZD = LocalCodeLib.GetXZQHNameByCode(strChars[1]);
                        }
                    }
                }

                // GHFID is only overwritten when an inspected party with an ID is chosen.
                // Otherwise the stored value is kept.
                if (CurrentCheck != null && !CurrentCheck.ID.IsNullOrEmpty())
                {
                    CurrentRecord.GHFID = CurrentCheck.ID;
                }

                // The record is saved before its products, because each product takes the record's
                // ID as YJH. If this save throws, no product is saved.
                NHDBHelper.SaveOrUpdate<DocumentDraft>(CurrentRecord);


                (this.Parent.TopLevelControl as YBCXWSEditForm).BasicInfoId = CurrentRecord.ID;

                if (Products != null)
                {
                    foreach (ProductForYBCX p in Products)
                    {
                        // Products that already have an ID keep it, so saving again updates them
                        // instead of adding copies. Creator fields are still rewritten on every
                        // save.
                        if (p.ID.IsNullOrEmpty())
                        {
                            p.ID = Guid.NewGuid().ToString().Replace("-", "");
                        }
                        p.YJH = CurrentRecord.ID;
                        p.SXR = LoginHelper.CurrentUser.YHMC;
                        p.SXRID = LoginHelper.CurrentUser.ID;
                        p.SXRQ = LoginHelper.CurrentDateTime;
                        p.XGR = LoginHelper.CurrentUser.YHMC;
                        p.XGRID = LoginHelper.CurrentUser.ID;
                        p.XGRQ = LoginHelper.CurrentDateTime;
                        p.JLZT = LoginHelper.DefaultRecordState;
                        p.SSBM = LoginHelper.CurrentDept.BMBM;
                        NHDBHelper.SaveOrUpdate<ProductForYBCX>(p);
                    }
                }

                ShowAlertInfo(MsgResource.MsgSaveSuccessful);
            }
            catch (Exception ex)
            {
                ErrorDeal(ex);
            }
        }

        private void OnPickerButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //法规依据选择
            RecordPickerForm frm = new RecordPickerForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ButtonEditPicker.Text = frm.ViolationAct;
                CurrentRecord.RecordNo = frm.RecordNo;
                // The legal basis code is the act text with a fixed prefix. UpdateNameText strips
                // the same prefix, so both must use the same string.
                CurrentRecord.BMFGYJBH = "BMFGYJ1Code" + frm.ViolationAct + "";
            }
        }

        private void UpdateNameText(object sender, EventArgs e)
        {
            if (CurrentCheck != null && !CurrentRecord.BMFGYJBH.IsNullOrEmpty())
            {
                // Shows the inspected party's name followed by the act text recovered from the
                // stored code.
                TextCode.Text = CurrentCheck.Name + CurrentRecord.BMFGYJBH.Replace("BMFGYJ1Code", "");
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            UpdateColumnStates();
        }

        private void UpdateColumnStates()
        {
            if (ComboCheckType.Text == "")
            {
                ColumnTwo.Caption = "";
                ColumnSix.Visible = true;
                ColumnFour.Visible = true;
                ColumnFive.Visible = false;
                ColumnThree.Visible = false;
                ColumnNine.Visible = false;
                ColumnEight.Visible = false;
            }
            if (ComboCheckType.Text == "")
            {
                ColumnTwo.Caption = "";
                ColumnSix.Visible = false;
                ColumnFour.Visible = true;
                ColumnFive.Visible = true;
                ColumnThree.Visible = true;
                ColumnNine.Visible = true;
                ColumnEight.Visible = true;
            }
        }

        private void OnCategorySelect(object sender, EventArgs e)
        {
            if (new SelectItemForm("").ShowDialog() == DialogResult.OK)
            {
                ComboResult.EditValue = "";
            }
        }

        private void OnEditCheckObject(object sender, EventArgs e)
        {
            if (CurrentCheck == null || CurrentCheck.ID.IsNullOrEmpty()) return;

            EditCheckObjectForm frm = new EditCheckObjectForm(CurrentCheck.ID);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The edited party replaces the current one and is shown as the grid's only row.
                CurrentCheck = frm.checkObject;

                List<CheckObject> cols = new List<CheckObject>();
                cols.Add(CurrentCheck);
                GridMain.DataSource = cols;
                GridMain.RefreshDataSource();
            }
        }

        private void OnMemoSelect(object sender, EventArgs e)
        {
            RecordEditForm frm = new RecordEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MemoDescription.Text = frm.NR;
            }
        }

        private void OnViewMemo(object sender, EventArgs e)
        {
            // Opens the memo text for viewing. Any changes made there are not read back.
            new RecordEditForm(MemoDescription.Text).ShowDialog();
        }

        protected void OnEditProducts(object sender, EventArgs e)
        {
            //产品选择
            if (ComboProduct.Text.IsNullOrEmpty())
            {
                XtraMessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ProductForYBCX product;
            if (ComboProduct.Text != "" && ComboProduct.Text != "" && ComboProduct.Text != "")
            {
                CheckProduct checkProduct = new CheckProduct();
                // The product is built from whatever the dialog left in checkProduct. The dialog
                // result is not checked.
                new CheckProductForm(checkProduct, ComboProduct.Text).ShowDialog();

                product = new ProductForYBCX();
                product.CPMC = checkProduct.CPMC;
                product.GGXH = checkProduct.GGXH;
                product.SCQY = checkProduct.SCQY;
                product.SCRQ = checkProduct.SCRQ;
                product.SCPH = checkProduct.SCPH;
                product.DJZH = checkProduct.DJZH;
                product.SB = checkProduct.SB;
                product.SL = checkProduct.SL;
                product.DW = checkProduct.DW;
                product.DJ = checkProduct.DJ;
                product.JE = checkProduct.JE;
                product.BZ = checkProduct.BZ;
                product.CPLB = checkProduct.CPLB;
                product.CPID = checkProduct.CPID;
                product.SXR = LoginHelper.CurrentUser.YHMC;
                product.SXRID = LoginHelper.CurrentUser.ID;
                product.SXRQ = LoginHelper.CurrentDateTime;
                product.XGR = LoginHelper.CurrentUser.YHMC;
                product.XGRID = LoginHelper.CurrentUser.ID;
                product.XGRQ = LoginHelper.CurrentDateTime;

                Products.Add(product);
            }
            else
            {
                product = new ProductForYBCX();
                product.CPMC = ComboProduct.Text;

                Products.Add(product);
            }

            // The data source is cleared first so the grid rebinds and shows the product just
            // added to the same list.
            GridSecondary.DataSource = null;
            GridSecondary.DataSource = Products;
        }
    }
}
