/*
 * Saves a check document together with its one checked product and one checked party, and handles
 * the buttons that edit those two records. The save handler validates four document fields and
 * rejects a duplicate found by a Hashtable query. It then writes the document, the product and the
 * party in that order through NHDBHelper.SaveOrUpdate, stamping ids, users, dates, period and a
 * not-imported state on each. The form fields currentDoc, checkProduct and checkObject are shared
 * by all handlers, which replace or fill them and then rebind them to single-row grids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using BRIRATEC.CheckObjectManage;
using BRIRATEC.Public.Product;
using NYZFModel;
using CheckObjectForm = BRIRATEC.CheckObjectManage.CheckObjectForm;

namespace BRIRATEC.Check
{
    /// <summary>
    ///     抽查文书窗体
    /// </summary>
    public partial class AddOrEditCheckDocForm : XtraForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSaveClick(object sender, EventArgs e)
        {
            try
            {
                // All four fields are required even though the message only names the number. Any
                // empty one stops the save before any database call.
                if (IsEmpty(GetDocName(currentDoc)) || IsEmpty(GetDocDate(currentDoc)) || IsEmpty(GetCompanyName(currentDoc)) || IsEmpty(GetOrgNo(currentDoc)))
                {
                    ShowMessage("请先输入文书编号");
                    return;
                }
                //判定文书是否已经存在
                Hashtable tableconditions = new Hashtable();
                // These five conditions are matched together, so a document only counts as
                // existing when name, date, company, department and id all match a stored row.
                AddCondition(tableconditions, "DOCNAME", GetDocName(currentDoc)); //文书编号
                AddCondition(tableconditions, "DOCDATE", GetDocDate(currentDoc)); //抽检日期
                AddCondition(tableconditions, "COMPANYNAME", GetCompanyName(currentDoc)); //生产经营单位名称
                AddCondition(tableconditions, "ORGNO", GetOrgNo(currentDoc)); //抽检部门编码
                AddCondition(tableconditions, "PRODUCTOBJECT", GetDocId(currentDoc));
                if (NHDBHelper.CheckObjectIsExist<CheckProductDoc>(tableconditions))
                {
                    ShowMessage("文书已经存在");
                    return;
                }
                // An empty id marks a new document. It gets a fresh id and version 0. An existing
                // one keeps its id and its version rises by one, so a document saved twice goes 0,
                // then 1.
                if (IsEmpty(GetDocId(currentDoc)))
                {
                    Guid docGuid = NewGuid();
                    string docId = docGuid.ToString();
                    // The new Guid string is passed through ReplaceText with an empty replacement
                    // before it becomes the id. The same step is repeated for the product and
                    // party ids below.
                    SetDocId(currentDoc, ReplaceText(docId, "^^0.0.0.9999<<", ""));
                    SetDocCreateDate(currentDoc, GetNow().Date);
                    SetDocCreateUserName(currentDoc, GetUserName(GetCurrentUser()));
                    SetDocCreateUserId(currentDoc, GetUserId(GetCurrentUser()));
                    SetDocModifier(currentDoc, GetUserId(GetCurrentUser()));
                    SetDocModifyDate(currentDoc, GetNow().Date);
                    SetDocModifier(currentDoc, GetUserName(GetCurrentUser()));
                    SetDocVersion(currentDoc, 0);
                }
                else
                {
                    SetDocModifier(currentDoc, GetUserId(GetCurrentUser()));
                    SetDocModifyDate(currentDoc, GetNow().Date);
                    SetDocModifier(currentDoc, GetUserName(GetCurrentUser()));
                    SetDocVersion(currentDoc, GetDocVersion(currentDoc) + 1);
                }
                // Each save marks the record as not imported again, so an edited document will be
                // picked up by a later import pass.
                SetDocImportState(currentDoc, ToImportState(GetNotImportedState()));
                // The document is written first because the product and party below copy its id as
                // their link. Saving them first would store an empty or stale document id.
                NHDBHelper.SaveOrUpdate(currentDoc);

                // A product that already has an id keeps it, so SaveOrUpdate updates that row
                // instead of adding a second product for the document.
                if (IsEmpty(GetProductId(checkProduct)))
                {
                    Guid productGuid = NewGuid();
                    string productId = productGuid.ToString();
                    SetProductId(checkProduct, ReplaceText(productId, "^^0.0.0.9999<<", ""));
                }
                SetProductDocId(checkProduct, GetDocId(currentDoc));
                SetProductCheckType(checkProduct, GetDocCheckType(currentDoc));
                // Unlike the document, the product's create fields are overwritten on every save,
                // not only the first.
                SetProductCreateDate(checkProduct, GetNow().Date);
                SetProductCreateUserName(checkProduct, GetUserName(GetCurrentUser()));
                SetProductCreateUserId(checkProduct, GetUserId(GetCurrentUser()));
                SetProductModifyDate(checkProduct, GetNow().Date);
                SetProductModifyUserName(checkProduct, GetUserName(GetCurrentUser()));
                SetProductModifyUserId(checkProduct, GetUserId(GetCurrentUser()));
                SetProductPeriod(checkProduct, GetCurrentPeriod());
                SetProductImportState(checkProduct, ToImportState(GetNotImportedState()));//设置未导入
                NHDBHelper.SaveOrUpdate(checkProduct);

                // The party record follows the same steps as the product: it keeps an existing id
                // and is relinked to the document.
                if (IsEmpty(GetObjectId(checkObject)))
                {
                    Guid objectGuid = NewGuid();
                    string objectId = objectGuid.ToString();
                    SetObjectId(checkObject, ReplaceText(objectId, "^^0.0.0.9999<<", ""));
                }
                SetObjectDocId(checkObject, GetDocId(currentDoc));
                SetObjectType(checkObject, GetDocObjectType(currentDoc));
                SetObjectCreateDate(checkObject, GetNow().Date);
                SetObjectCreateUserName(checkObject, GetUserName(GetCurrentUser()));
                SetObjectCreateUserId(checkObject, GetUserId(GetCurrentUser()));
                SetObjectModifyDate(checkObject, GetNow().Date);
                SetObjectModifyUserName(checkObject, GetUserName(GetCurrentUser()));
                SetObjectModifyUserId(checkObject, GetUserId(GetCurrentUser()));
                SetObjectPeriod(checkObject, GetCurrentPeriod());
                SetObjectImportState(checkObject, ToImportState(GetNotImportedState()));
                NHDBHelper.SaveOrUpdate(checkObject);

                // The confirm button is only enabled after all three writes succeed. Any exception
                // skips this and goes to HandleError instead.
                SetEnabled(confirmButton, true);
                ShowMessage("保存成功！");
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnOpenProductDetail(object sender, EventArgs e)
        {
            // The detail dialog edits checkProduct in place and is given the document's check
            // type.
            ShowDialogForm(new CheckProductForm(checkProduct, (string)GetDocCheckType(currentDoc)));
            // The grid is cleared before the new one-item list is bound, so it shows the edited
            // values.
            SetDataSource(productGrid, null);
            SetDataSource(productGrid, new List<CheckProduct> { checkProduct });
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnNewProduct(object sender, EventArgs e)
        {
            SetDataSource(productGrid, null);
            CheckProduct product = new CheckProduct();
            // The old product id is carried over, so the next save overwrites the same stored
            // product rather than leaving it behind.
            SetProductId(product, GetProductId(checkProduct));
            checkProduct = product;
            // The date editor is reset from the new, empty product, so it does not keep the
            // previous product's value.
            productionDateEdit.EditValue = checkProduct.SCRQ;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSelectObject(object sender, EventArgs e)
        {
            BRIRATEC.CheckObjectManage.CheckObjectForm frm = new BRIRATEC.CheckObjectManage.CheckObjectForm((string)GetDocObjectType(currentDoc));
            // Cancelling the picker leaves the current party unchanged.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Fields are copied one by one into the document's own party record. That record keeps
            // its own id, and SetCheckObjectId stores a link back to the chosen source record.
            CheckObject enterpriseCheckObject = (CheckObject)GetSelectedObject(frm);
            SetObjectName(checkObject, GetObjectName(enterpriseCheckObject));
            SetObjectAddress(checkObject, GetObjectAddress(enterpriseCheckObject));
            SetLegalPerson(checkObject, GetLegalPerson(enterpriseCheckObject));
            SetPhone(checkObject, GetPhone(enterpriseCheckObject));
            SetContact(checkObject, GetContact(enterpriseCheckObject));
            SetCreditCode(checkObject, GetCreditCode(enterpriseCheckObject));
            SetLicenseNo(checkObject, GetLicenseNo(enterpriseCheckObject));
            SetIndustry(checkObject, GetIndustry(enterpriseCheckObject));
            SetArea(checkObject, GetArea(enterpriseCheckObject));
            SetScale(checkObject, GetScale(enterpriseCheckObject));
            SetUnionType(checkObject, GetUnionType(enterpriseCheckObject));
            SetUnionTypeId(checkObject, GetUnionTypeId(enterpriseCheckObject));
            SetUnionTypeNumber(checkObject, GetUnionTypeNumber(enterpriseCheckObject));
            SetCheckObjectId(checkObject, GetCheckObjectId(enterpriseCheckObject));
            SetObjectType(checkObject, GetObjectType(enterpriseCheckObject));
            SetDataSource(ObjectGrid, null);
            SetDataSource(ObjectGrid, new List<CheckObjectForDoc> { checkObject });
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnClearObject(object sender, EventArgs e)
        {
            SetDataSource(ObjectGrid, null);
            // The stored party row is deleted only when it has an id. An unsaved party is simply
            // discarded.
            if ((object)checkObject != null && !IsEmpty(GetObjectId(checkObject)))
            {
                NHDBHelper.Delete(checkObject);
            }
            checkObject = new CheckObjectForDoc();
            // After clearing, the document class is taken again from the class combo box.
            SetDocClass(currentDoc, GetComboValue(ClassCombo));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormLoad2(object sender, EventArgs e)
        {
            // Applies the shared form styling when the form loads.
            InitializeFormStyle(this);
        }
    }
}
