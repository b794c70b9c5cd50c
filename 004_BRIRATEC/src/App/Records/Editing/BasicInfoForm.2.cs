/*
 * Saves a draft record (DocumentDraft) and its products from this form, and handles the form's
 * picker, memo, inspected-party and product dialogs. OnSaveClick requires the five key fields and
 * rejects a duplicate before it writes anything. It then stamps user, date and version fields,
 * splits ZFRY into two person slots and saves the record before its products. CurrentRecord,
 * CurrentCheck and Products are shared across the handlers: the dialogs fill them and the save
 * writes them. OnPickerButtonClick stores WFXW with a "BMFGYJ1Code" prefix, and UpdateNameText
 * strips that prefix again for display.
 */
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
            // Any exception from the checks or the saves ends the method in ShowError, so the
            // success message appears only when every step completes.
            try
            {
                #region 验证
                // XH is an int, checked through ToString().
                if (string.IsNullOrEmpty(CurrentRecord.XZQHJC)
                    || string.IsNullOrEmpty(CurrentRecord.CFJGJC)
                    || string.IsNullOrEmpty(CurrentRecord.ZFLB)
                    || string.IsNullOrEmpty(CurrentRecord.NF)
                    || string.IsNullOrEmpty(CurrentRecord.XH.ToString())
                    )
                {
                    // An empty key field stops the save here, before the duplicate check or any
                    // database write.
                    ShowMessage("数据不完整");//数据不完整
                    return;
                }

                // The keys are the DocumentDraft property names that CheckObjectIsExist matches
                // on, each paired with the current record's value.
                Hashtable ht = new Hashtable();
                ht.Add("XZQHJC", CurrentRecord.XZQHJC);
                ht.Add("CFJGJC", CurrentRecord.CFJGJC);
                ht.Add("ZFLB", CurrentRecord.ZFLB);
                ht.Add("NF", CurrentRecord.NF);
                ht.Add("XH", CurrentRecord.XH);
                // The record's own ID goes in as ID, so the record itself does not count as a
                // duplicate of the five key fields.
                ht.Add("ID", CurrentRecord.ID);

                // A match stops the save here, so neither the record nor its products are written.
                if (NHDBHelper.CheckObjectIsExist<DocumentDraft>(ht)) //检测是否已经存在
                {
                    ShowMessage("已经存在");
                    return;
                }
                #endregion

                // With no LASJ, the fill date is today. Otherwise it comes from the date editor,
                // with the time cut off.
                if (string.IsNullOrEmpty(CurrentRecord.LASJ))
                {
                    CurrentRecord.CreatedDate = GetNow().Date;
                }
                else
                {
                    CurrentRecord.CreatedDate = DateEnd.DateTime.Date;
                }

                // An empty ID marks a new record. It gets a fresh ID, creator and modifier fields,
                // and Version 0. An existing record only gets modifier fields, and its Version
                // goes up by one, for example from 3 to 4.
                if (string.IsNullOrEmpty(CurrentRecord.ID))
                {
                    // A GUID string is 36 characters. Removing its four dashes leaves a
                    // 32-character hex ID.
                    CurrentRecord.ID = Guid.NewGuid().ToString().Replace("-", "");
                    CurrentRecord.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    CurrentRecord.CreatedBy = SysPublicObj.CurrentUser.Code;
                    CurrentRecord.CreatedDate = GetNow();
                    CurrentRecord.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    CurrentRecord.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    CurrentRecord.ModifiedDate = GetNow();
                    CurrentRecord.Version = 0;
                }
                else
                {
                    CurrentRecord.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    CurrentRecord.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    CurrentRecord.ModifiedDate = GetNow();
                    CurrentRecord.Version = CurrentRecord.Version + 1;
                }
                //设置其他信息
                CurrentRecord.DWID = SysPublicObj.DWInfo.DWID;
                if (!string.IsNullOrEmpty(CurrentRecord.ZFRY))
                {
                    // ZFRY holds comma-separated names. The first is always read. The second is
                    // read only when present, so "A" sets only the first pair, and "A,B,C" ignores
                    // C.
                    string[] strChars = CurrentRecord.ZFRY.Split(',');
                    if (strChars.Length > 0)
                    {
                        CurrentRecord.ZFRY1 = strChars[0];
                        // Each name is passed to Tools.GetUserZjh, and the result goes into the
                        // matching ZFRYZH field.
                        CurrentRecord.ZFRYZH1 = Tools.GetUserZjh(strChars[0]);
                        if (strChars.Length >= 2)
                        {
                            CurrentRecord.ZFRY2 = strChars[1];
                            CurrentRecord.ZFRYZH2 = Tools.GetUserZjh(strChars[1]);
                        }
                    }
                }

                // DSRID is only overwritten when an inspected party with an ID is chosen.
                // Otherwise the stored value is kept.
                if (CurrentCheck != null && !string.IsNullOrEmpty(CurrentCheck.ID))
                {
                    CurrentRecord.DSRID = CurrentCheck.ID;
                }

                // The record is saved before its products, because each product takes the record's
                // ID as DocID. If this save throws, no product is saved.
                NHDBHelper.SaveOrUpdate<DocumentDraft>(CurrentRecord);


                (this.MdiParent as YBCXWSEditForm).BasicInfoId = CurrentRecord.ID;

                if (Products != null)
                {
                    // Every product in the list, loaded or newly added, has its creator and
                    // modifier fields reset to the current user and time. Its Version is set from
                    // Tools.GetTimestamp rather than incremented.
                    foreach (ProductForYBCX p in Products)
                    {
                        // Products that already have an ID keep it. New ones get a dash-free GUID,
                        // as the record does.
                        if (string.IsNullOrEmpty(p.ID))
                        {
                            p.ID = Guid.NewGuid().ToString().Replace("-", "");
                        }
                        p.DocID = CurrentRecord.ID;
                        p.CreatedByName = SysPublicObj.CurrentUser.UserName;
                        p.CreatedBy = SysPublicObj.CurrentUser.Code;
                        p.CreatedDate = GetNow();
                        p.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                        p.ModifiedBy = SysPublicObj.CurrentUser.Code;
                        p.ModifiedDate = GetNow();
                        p.Version = Tools.GetTimestamp();
                        p.DWID = SysPublicObj.DWInfo.DWID;
                        NHDBHelper.SaveOrUpdate<ProductForYBCX>(p);
                    }
                }

                ShowMessage("保存成功！");
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Only an OK result changes anything. The act text is shown, its record number goes into
        /// WFXWCode, and WFXW stores the act behind the "BMFGYJ1Code" prefix.
        /// </summary>
        private void OnPickerButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //法规依据选择
            RecordPickerForm frm = new RecordPickerForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ButtonEditPicker.Text = frm.ViolationAct;
                CurrentRecord.WFXWCode = frm.RecordNo;
                // For an act "X", WFXW becomes "BMFGYJ1CodeX". UpdateNameText removes the prefix
                // again.
                CurrentRecord.WFXW = "BMFGYJ1Code" + frm.ViolationAct + "";
            }
        }

        private void UpdateNameText(object sender, EventArgs e)
        {
            // Both an inspected party and a WFXW value are needed. For QYMDMC "A" and WFXW
            // "BMFGYJ1CodeX", TextCode becomes "AX".
            if (CurrentCheck != null && !string.IsNullOrEmpty(CurrentRecord.WFXW))
            {
                TextCode.Text = CurrentCheck.QYMDMC + CurrentRecord.WFXW.Replace("BMFGYJ1Code", "");
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Column visibility is set once when the form loads, from the current ComboCheckType
            // text.
            UpdateColumnStates();
        }

        private void UpdateColumnStates()
        {
            // The caption and visibility of the product grid columns are set from the
            // ComboCheckType text.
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
            // Opens the CheckedTypes dropdown so a category can be picked.
            CheckedTypes.ShowPopup();
        }

        private void OnEditCheckObject(object sender, EventArgs e)
        {
            // Without a chosen party that has an ID, there is nothing to edit, and no dialog
            // opens.
            if (CurrentCheck == null || string.IsNullOrEmpty(CurrentCheck.ID)) return;

            EditCheckObjectForm frm = new EditCheckObjectForm(CurrentCheck.ID);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On OK, the edited party replaces CurrentCheck. OnSaveClick later copies its ID
                // into DSRID.
                CurrentCheck = frm.checkObject;

                List<CheckObject> cols = new List<CheckObject>();
                cols.Add(CurrentCheck);
                // The grid is rebound to a one-item list, so it shows only the current party.
                GridMain.DataSource = cols;
                GridMain.RefreshDataSource();
            }
        }

        private void OnMemoSelect(object sender, EventArgs e)
        {
            RecordEditForm frm = new RecordEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result replaces the memo text. Cancelling keeps the existing text.
                MemoDescription.Text = frm.NR;
            }
        }

        private void OnViewMemo(object sender, EventArgs e)
        {
            // Opens the current memo text for viewing. The dialog result is not read, so nothing
            // is copied back into MemoDescription.
            new RecordEditForm(MemoDescription.Text).ShowDialog();
        }

        protected void OnEditProducts(object sender, EventArgs e)
        {
            //产品选择
            if (string.IsNullOrEmpty(ComboProduct.Text))
            {
                // With no product type chosen, a message box is shown and no product is added.
                XtraMessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ProductForYBCX product;
            if (ComboProduct.Text != "" && ComboProduct.Text != "" && ComboProduct.Text != "")
            {
                CheckProduct checkProduct = new CheckProduct();
                // CheckProductForm fills the passed checkProduct object. Its fields are then
                // copied into a new ProductForYBCX, together with the current user and time.
                new CheckProductForm(checkProduct, ComboProduct.Text).ShowDialog();

                product = new ProductForYBCX();
                product.ProductType = checkProduct.ProductType;
                product.ProductName = checkProduct.ProductName;
                product.SCDW = checkProduct.SCDW;
                product.SB = checkProduct.SB;
                product.CFZB = checkProduct.CFZB;
                product.ZXBZ = checkProduct.ZXBZ;
                product.ZH = checkProduct.ZH;
                product.GGXH = checkProduct.GGXH;
                product.TXDZ = checkProduct.TXDZ;
                product.YB = checkProduct.YB;
                product.LXR = checkProduct.LXR;
                product.DH = checkProduct.DH;
                product.CZ = checkProduct.CZ;
                product.SCRQPH = checkProduct.SCRQPH;
                product.CreatedByName = SysPublicObj.CurrentUser.UserName;
                product.CreatedBy = SysPublicObj.CurrentUser.Code;
                product.CreatedDate = GetNow();
                product.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                product.ModifiedBy = SysPublicObj.CurrentUser.Code;
                product.ModifiedDate = GetNow();

                // The product is added only to the in-memory list. It reaches the database, with
                // the record's ID as DocID, only when OnSaveClick runs.
                Products.Add(product);
            }
            else
            {
                product = new ProductForYBCX();
                product.ProductType = ComboProduct.Text;

                Products.Add(product);
            }

            // Clearing DataSource before assigning the same list again makes the grid rebind, so
            // the newly added product appears.
            GridSecondary.DataSource = null;
            GridSecondary.DataSource = Products;
        }
    }
}
