using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using BRIRATEC.CheckObjectManage;
using NYZFModel;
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
                // All four sample fields are required. A null or empty value stops the save before
                // anything is written.
                if (string.IsNullOrEmpty(productDoc.SampleName)
                    || string.IsNullOrEmpty(productDoc.SampleNumber)
                    || string.IsNullOrEmpty(productDoc.SamplePlace)
                    || string.IsNullOrEmpty(productDoc.SampleDate))
                {
                    DevHelper.ShowMessageBox("请完成检验信息！");
                    return;
                }
                Hashtable ht = new Hashtable();
                ht.Add(Utilities.GetString(77360), productDoc.SampleName);
                ht.Add(Utilities.GetString(77370), productDoc.SampleNumber);
                ht.Add(Utilities.GetString(138366), productDoc.SamplePlace);
                ht.Add(Utilities.GetString(138388), productDoc.SampleDate);
                ht.Add(Utilities.GetString(10120), productDoc.Id);
                // The Id is part of the lookup, so this asks whether a record with these four
                // sample fields and this Id already exists. When it matches, nothing is saved and
                // the form stays open.
                if (NHDBHelper.CheckObjectIsExist<CheckNCPProductDoc>(ht))
                {
                    DevHelper.ShowMessageBox(Utilities.GetString(22438));
                    return;
                }
                // An empty Id marks a new record, so the creator fields and unit are stamped only
                // here. Later saves touch only the updater fields and EditCount.
                if (string.IsNullOrEmpty(productDoc.Id))
                {
                    productDoc.Id = Guid.NewGuid().ToString().Replace(Utilities.GetString(22454), "");
                    productDoc.CreateTime = DateTime.Now;
                    productDoc.CreatorId = AppHelper.CurrentUser.Id;
                    productDoc.CreatorName = AppHelper.CurrentUser.Name;
                    productDoc.UpdateTime = DateTime.Now;
                    productDoc.UpdaterId = AppHelper.CurrentUser.Id;
                    productDoc.UpdaterName = AppHelper.CurrentUser.Name;
                    // The count starts at 0 on the first save and rises by one on each later save.
                    // For example, a record saved three times has EditCount 2.
                    productDoc.EditCount = 0;
                    productDoc.UnitId = AppHelper.CurrentUnit.Id;
                }
                else
                {
                    productDoc.UpdateTime = DateTime.Now;
                    productDoc.UpdaterId = AppHelper.CurrentUser.Id;
                    productDoc.UpdaterName = AppHelper.CurrentUser.Name;
                    productDoc.EditCount++;
                }
                // The record is saved first because the product and inspected party below copy its
                // Id into DocId.
                NHDBHelper.SaveOrUpdate(productDoc);

                product.DocId = productDoc.Id;
                product.CheckType = productDoc.CheckType;
                // Unlike the record, the product's creator fields and unit are restamped with the
                // current user on every save.
                product.CreateTime = DateTime.Now;
                product.CreatorName = AppHelper.CurrentUser.Name;
                product.CreatorId = AppHelper.CurrentUser.Id;
                product.UpdateTime = DateTime.Now;
                product.UpdaterId = AppHelper.CurrentUser.Id;
                product.UpdaterName = AppHelper.CurrentUser.Name;
                product.MachineCode = AppHelper.GetMachineCode();
                product.UnitId = AppHelper.CurrentUnit.Id;
                // A new Id is generated only when none exists, so saving again updates the same
                // product instead of adding another.
                if (string.IsNullOrEmpty(product.Id))
                {
                    product.Id = Guid.NewGuid().ToString().Replace(Utilities.GetString(22454), "");
                }
                NHDBHelper.SaveOrUpdate(product);

                checkObject.DocId = productDoc.Id;
                checkObject.CheckObjectType = productDoc.CheckObjectType;
                product.CheckType = productDoc.CheckType;
                checkObject.CreateTime = DateTime.Now;
                checkObject.CreatorId = AppHelper.CurrentUser.Id;
                checkObject.CreatorName = AppHelper.CurrentUser.Name;
                checkObject.UpdateTime = DateTime.Now;
                checkObject.UpdaterId = AppHelper.CurrentUser.Id;
                checkObject.UpdaterName = AppHelper.CurrentUser.Name;
                checkObject.MachineCode = AppHelper.GetMachineCode();
                checkObject.UnitId = AppHelper.CurrentUnit.Id;
                if (string.IsNullOrEmpty(checkObject.Id))
                {
                    checkObject.Id = Guid.NewGuid().ToString().Replace(Utilities.GetString(145270), "");
                }
                NHDBHelper.SaveOrUpdate(checkObject);

                // OK is enabled only after all three saves finish. Any exception jumps to the
                // catch and leaves OK as it was.
                OkButton.Enabled = true;
                DevHelper.ShowMessageBox("数据已保存！");
            }
            catch (Exception ex)
            {
                DevHelper.ShowErrorMessage(ex);
            }
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
            DevHelper.InitFormStyle(this);
        }

        /// <summary>
        /// 打开文书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenDocumentForm(object sender, EventArgs e)
        {
            // When nothing is selected, no paperwork form is opened.
            if (string.IsNullOrEmpty((string)SelectionList.SelectedValue))
            {
                return;
            }
            string docType = (string)SelectionList.SelectedValue;
            if (docType == Utilities.GetString(61526))
            {
                DevHelper.ShowDialog(new App.Check.Doc.DocumentCheckForm(productDoc));
            }
            else if (docType == Utilities.GetString(61700))
            {
                DevHelper.ShowDialog(new App.Check.Doc.CheckDocEditForm(productDoc));
            }
            else if (docType == Utilities.GetString(61724))
            {
                DevHelper.ShowDialog(new App.Check.Doc.ProductDocForm(productDoc));
            }
            else if (docType == Utilities.GetString(3802))
            {
                DevHelper.ShowDialog(new App.Check.Doc.CheckDocumentForm(productDoc));
            }
            else if (docType == Utilities.GetString(61668))
            {
                // An existing record linked to this document is reused. Only a new record gets
                // today's date, so reopening keeps the original date. The other fields are
                // refreshed from the current product, party and unit each time.
                DocumentRecord record = NHDBHelper.GetObjectByPropertyName<DocumentRecord>(Utilities.GetString(22282), productDoc.Id);
                if (record == null)
                {
                    record = new DocumentRecord();
                    record.RecordDate = DateTime.Now.Date.ToString(Utilities.GetString(21908));
                }
                record.UnitName = AppHelper.CurrentUnit.Name;
                record.ProductId = product.Id;
                record.ProductName = product.ProductName;
                record.DocNumber = productDoc.DocNumber;
                record.UnitAddress = AppHelper.CurrentUnit.Address;
                record.DocId = productDoc.Id;
                record.CheckObjectName = checkObject.Name;
                record.UnitPhone = AppHelper.CurrentUnit.Phone;
                record.UnitCode = AppHelper.CurrentUnit.Code;
                record.ProductType = product.ProductType;
                record.SampleName = product.ProductName;
                record.UnitPhone = AppHelper.CurrentUnit.Phone;
                if (product != null)
                {
                    record.CheckItems = product.CheckItems;
                }
                if (checkObject != null)
                {
                    if (checkObject.EnterpriseType == Utilities.GetString(22486))
                    {
                        record.RecordType = Utilities.GetString(67292);
                    }
                    else
                    {
                        record.RecordType = Utilities.GetString(67286);
                    }
                }
                DevHelper.ShowDialog(new App.Check.Doc.RecordEditForm(record));
            }
        }

        /// <summary>
        /// 重置检查对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadObjectDoc(object sender, EventArgs e)
        {
            // This keeps only the Id and clears every other field. A later save then updates the
            // same row with the emptied details rather than inserting a new one.
            objectGrid.DataSource = null;
            CheckObjectForDoc objectDoc = new CheckObjectForDoc();
            objectDoc.Id = checkObject.Id;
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
            CheckObjectForm checkObjectForm = new CheckObjectForm(productDoc.CheckObjectType);
            // The dialog is modal, so the selection is read only after the user closes it.
            checkObjectForm.ShowDialog();
            selected = (CheckObject)checkObjectForm.SelectedObject;
            checkObject.Name = selected.Name;
            checkObject.Address = selected.Address;
            checkObject.LegalPerson = selected.LegalPerson;
            checkObject.Code = selected.Code;
            checkObject.Phone = selected.Phone;
            checkObject.ContactPerson = selected.ContactPerson;
            checkObject.ContactPhone = selected.ContactPhone;
            checkObject.Area = selected.Area;
            checkObject.Town = selected.Town;
            checkObject.Village = selected.Village;
            checkObject.BusinessScope = selected.BusinessScope;
            checkObject.LicenseNumber = selected.LicenseNumber;
            checkObject.EnterpriseType = selected.EnterpriseType;
            // The chosen party's own Id goes into CheckObjectId. The Id of this document's copy
            // stays unchanged, so saving still targets the same row.
            checkObject.CheckObjectId = selected.Id;
            objectGrid.DataSource = null;
            // The grid is cleared and rebound to a new one-item list so it shows the freshly
            // copied values.
            objectGrid.DataSource = new List<CheckObjectForDoc>() { checkObject };
        }
    }
}
