/*
 * Saves a product-check document together with its product and its check party, opens the related
 * document dialogs, and picks or resets the check party. The methods share the form's productDoc,
 * product and checkObject fields. SelectCheckObject fills checkObject and LoadObjectDoc blanks it.
 * SaveClick writes the document first so that its ID exists before the product and the party are
 * linked to it. OpenDocumentForm passes the same objects on to the chosen dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using BRIRATEC.CheckObjectManage;
using NYZFModel;
using BRIRATEC.Public;
using BRIRATEC.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveClick(object sender, EventArgs e)
        {
            try
            {
                // All four inspection fields must be filled; a null or empty value stops the save
                // before any database work.
                if (string.IsNullOrEmpty(productDoc.SampleName)
                    || string.IsNullOrEmpty(productDoc.SampleNumber)
                    || string.IsNullOrEmpty(productDoc.CYDD)
                    || string.IsNullOrEmpty(productDoc.SampleDate))
                {
                    PublicObj.ShowMsg("请完成检验信息！");
                    return;
                }
                // The property names used as keys come from GetLookupValue; if two lookups
                // returned the same name, Hashtable.Add would throw ArgumentException, which the
                // catch below would show.
                Hashtable ht = new Hashtable();
                ht.Add((string)GetLookupValue(77360), productDoc.SampleName);
                ht.Add((string)GetLookupValue(77370), productDoc.SampleNumber);
                ht.Add((string)GetLookupValue(138366), productDoc.CYDD);
                ht.Add((string)GetLookupValue(138388), productDoc.SampleDate);
                ht.Add((string)GetLookupValue(10120), productDoc.ID);
                // If a matching document already exists, the message from the lookup is shown and
                // nothing is written.
                if (NHDBHelper.CheckObjectIsExist<CheckNCPProductDoc>(ht))
                {
                    PublicObj.ShowMsg((string)GetLookupValue(22438));
                    return;
                }
                // An empty ID marks a new document: it gets a new GUID, creation and modification
                // stamps, version 0 and the unit ID. An existing document only gets new
                // modification stamps and a higher version, for example 3 becoming 4 on each save.
                if (string.IsNullOrEmpty(productDoc.ID))
                {
                    productDoc.ID = Guid.NewGuid().ToString().Replace((string)GetLookupValue(22454), "");
                    productDoc.CreatedDate = DateTime.Now;
                    productDoc.CreatedBy = SysPublicObj.CurrentUser.Code;
                    productDoc.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    productDoc.ModifiedDate = DateTime.Now;
                    productDoc.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    productDoc.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    productDoc.Version = 0;
                    productDoc.DWID = SysPublicObj.DWInfo.DWID;
                }
                else
                {
                    productDoc.ModifiedDate = DateTime.Now;
                    productDoc.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    productDoc.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    productDoc.Version++;
                }
                // The document is written first because the product and the party below copy its
                // ID into their DocID.
                NHDBHelper.SaveOrUpdate(productDoc);

                // The product's creation stamps are set again on every save, not only the first
                // time.
                product.DocID = productDoc.ID;
                product.CheckType = productDoc.CheckType;
                product.CreatedDate = DateTime.Now;
                product.CreatedByName = SysPublicObj.CurrentUser.UserName;
                product.CreatedBy = SysPublicObj.CurrentUser.Code;
                product.ModifiedDate = DateTime.Now;
                product.ModifiedBy = SysPublicObj.CurrentUser.Code;
                product.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                product.MachineCode = Environment.MachineName;
                product.DWID = SysPublicObj.DWInfo.DWID;
                // A new ID is only made when the product has none, so saving again keeps the same
                // ID.
                if (string.IsNullOrEmpty(product.ID))
                {
                    product.ID = Guid.NewGuid().ToString().Replace((string)GetLookupValue(22454), "");
                }
                NHDBHelper.SaveOrUpdate(product);

                // The party is linked to the document, and its object type is copied from the
                // document's CheckObjecType.
                checkObject.DocID = productDoc.ID;
                checkObject.CheckObjectType = productDoc.CheckObjecType;
                product.CheckType = productDoc.CheckType;
                checkObject.CreatedDate = DateTime.Now;
                checkObject.CreatedBy = SysPublicObj.CurrentUser.Code;
                checkObject.CreatedByName = SysPublicObj.CurrentUser.UserName;
                checkObject.ModifiedDate = DateTime.Now;
                checkObject.ModifiedBy = SysPublicObj.CurrentUser.Code;
                checkObject.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                checkObject.MachineCode = Environment.MachineName;
                checkObject.DWID = SysPublicObj.DWInfo.DWID;
                if (string.IsNullOrEmpty(checkObject.ID))
                {
                    // The string taken out of the GUID text here comes from a different lookup key
                    // than the one used for the document and the product IDs.
                    checkObject.ID = Guid.NewGuid().ToString().Replace((string)GetLookupValue(145270), "");
                }
                NHDBHelper.SaveOrUpdate(checkObject);

                // The OK button and the saved flag are only set after all three writes return; an
                // exception jumps past them.
                OkButton.Enabled = true;
                saved = true;
                PublicObj.ShowMsg("数据已保存！");
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 打开文书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenDocumentForm(object sender, EventArgs e)
        {
            // With nothing selected the method returns; a selected value that matches none of the
            // branches below also does nothing.
            if (string.IsNullOrEmpty((string)SelectionList.SelectedValue))
            {
                return;
            }
            string docType = (string)SelectionList.SelectedValue;
            if (docType == (string)GetLookupValue(61526))
            {
                // The first four document types each open their own dialog built on the current
                // productDoc.
                ShowFormDialog(new App.Check.Doc.DocumentCheckForm(productDoc));
            }
            else if (docType == (string)GetLookupValue(61700))
            {
                ShowFormDialog(new App.Check.Doc.CheckDocEditForm(productDoc));
            }
            else if (docType == (string)GetLookupValue(61724))
            {
                ShowFormDialog(new App.Check.Doc.CheckDocForm(productDoc));
            }
            else if (docType == (string)GetLookupValue(3802))
            {
                ShowFormDialog(new App.Check.Doc.CheckDocumentForm(productDoc));
            }
            else if (docType == (string)GetLookupValue(61668))
            {
                // An existing record is looked up by the document ID; only a new record gets ZZRQ,
                // today's date formatted by the lookup format string, so a stored record keeps its
                // date.
                ZLJDCCJGTZD record = NHDBHelper.GetObjectByPropertyName<ZLJDCCJGTZD>((string)GetLookupValue(22282), productDoc.ID);
                if (record == null)
                {
                    record = new ZLJDCCJGTZD();
                    record.ZZRQ = DateTime.Now.Date.ToString((string)GetLookupValue(21908));
                }
                // These fields are set again each time the dialog opens, from the current unit
                // info, product, document and party, so later changes to those objects show up in
                // the record.
                record.CFJG = SysPublicObj.DWInfo.DWMC;
                record.CheckProductID = product.ID;
                record.ProductName = product.ProductName;
                record.DocNumber = productDoc.DocNumber;
                record.DZ = SysPublicObj.DWInfo.DZ;
                record.DocID = productDoc.ID;
                record.DSR = checkObject.QYMDMC;
                record.DH = SysPublicObj.DWInfo.DH;
                record.UnitCode = SysPublicObj.DWInfo.Code;
                record.CPLB = product.ProductType;
                record.SampleName = product.ProductName;
                record.DH = SysPublicObj.DWInfo.DH;
                if (product != null)
                {
                    record.CheckItems = product.CheckItems;
                }
                if (checkObject != null)
                {
                    // RecordType is chosen by whether the party's DXLB equals the lookup value.
                    if (checkObject.DXLB == (string)GetLookupValue(22486))
                    {
                        record.RecordType = (string)GetLookupValue(67292);
                    }
                    else
                    {
                        record.RecordType = (string)GetLookupValue(67286);
                    }
                }
                ShowFormDialog(new App.Check.Doc.RecordEditForm(record));
            }
        }

        /// <summary>
        /// 重置检查对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadObjectDoc(object sender, EventArgs e)
        {
            // Resetting swaps in a fresh CheckObjectForDoc that keeps only the old ID, so its
            // other fields hold their defaults and the next save writes those under the same ID.
            objectGrid.DataSource = null;
            CheckObjectForDoc objectDoc = new CheckObjectForDoc();
            objectDoc.ID = checkObject.ID;
            checkObject = objectDoc;
        }

        /// <summary>
        /// 选择检查对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectCheckObject(object sender, EventArgs e)
        {
            CheckObject selected = new CheckObject();
            CheckObjectForm checkObjectForm = new CheckObjectForm(productDoc.CheckObjecType);
            // The dialog is modal, so the selection is read only after the user closes it.
            // Cancelling the picker leaves the current party unchanged.
            if (checkObjectForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // CurrentCheckObject is cast to CheckObject, so the picker must hold that type.
            selected = (CheckObject)checkObjectForm.CurrentCheckObject;
            // The chosen party's details are copied onto the existing checkObject, which keeps its
            // own ID and DocID; the source record's ID goes into CheckObjectId.
            checkObject.QYMDMC = selected.QYMDMC;
            checkObject.DZ = selected.DZ;
            checkObject.FRFZR = selected.FRFZR;
            checkObject.BH = selected.BH;
            checkObject.DH = selected.DH;
            checkObject.LXR = selected.LXR;
            checkObject.ContactPhone = selected.ContactPhone;
            checkObject.Area = selected.Area;
            checkObject.XZ = selected.XZ;
            checkObject.Cun = selected.Cun;
            checkObject.JYFW = selected.JYFW;
            checkObject.YYZZH = selected.YYZZH;
            checkObject.DXLB = selected.DXLB;
            checkObject.CheckObjectId = selected.ID;
            // The grid is cleared and then bound to a new list holding only the updated party.
            objectGrid.DataSource = null;
            objectGrid.DataSource = new List<CheckObjectForDoc>() { checkObject };
        }
    }
}
