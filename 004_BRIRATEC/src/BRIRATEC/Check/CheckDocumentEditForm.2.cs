/*
 * Saves, submits and edits a check document that holds one document record, two products and one
 * check object. SaveDocument validates the document and rejects duplicates. It then stamps IDs and
 * audit fields and persists the document, firstProduct, secondProduct and checkObject in that
 * order, linking each to the document's ID. SubmitDocument needs a saved document; it bumps the
 * version, saves, and opens a document editor on it. The Create handlers swap a product for a
 * blank one that keeps its ID, and the Edit handlers open a product dialog and then rebind the
 * matching grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Notices;
using BRIRATEC.Public.Product;
using NYZFModel;
using BRIRATEC.Public;
using BRIRATEC.Common;

namespace BRIRATEC.Check
{
    public partial class CheckDocumentEditForm : DevExpress.XtraEditors.XtraForm
    {
        private void SaveDocument(object sender, EventArgs e)
        {
            try
            {
                // The save is refused only when Code and ProName are both empty; either one alone
                // lets it continue.
                if (string.IsNullOrEmpty(currentDoc.Code) && string.IsNullOrEmpty(currentDoc.ProName))
                {
                    MessageBox.Show("<required fields message>");
                    return;
                }

                Hashtable ht = new Hashtable();
                ht.Add("Code", currentDoc.Code);
                ht.Add("ProName", currentDoc.ProName);
                ht.Add("DWID", currentDoc.ID);
                // A match stops the save before any ID, audit field or record is changed.
                if (NHDBHelper.CheckObjectIsExist<CheckProductDoc>(ht))
                {
                    MessageBox.Show("<duplicate record message>");
                    return;
                }

                // An empty ID marks a new document: it gets a GUID string with the separator
                // removed, creation and modification stamps for today's date (.Date drops the
                // time), and Version 0. Otherwise only the modification fields change and Version
                // rises by one, so the first later save of a new document gives Version 1.
                if (string.IsNullOrEmpty(currentDoc.ID))
                {
                    Guid id = Guid.NewGuid();
                    string Sid = id.ToString();
                    currentDoc.ID = Sid.Replace("<separator>", "");
                    currentDoc.CreateDate = DateTime.Now.Date;
                    currentDoc.CreatePersonId = SysPublicObj.CurrentUser.Code;
                    currentDoc.CreatePerson = SysPublicObj.CurrentUser.UserName;
                    currentDoc.ModifyPerson = SysPublicObj.CurrentUser.UserName;
                    currentDoc.ModifyDate = DateTime.Now.Date;
                    currentDoc.ModifyPersonId = SysPublicObj.CurrentUser.Code;
                    currentDoc.Version = 0;
                }
                else
                {
                    currentDoc.ModifyPerson = SysPublicObj.CurrentUser.UserName;
                    currentDoc.ModifyDate = DateTime.Now.Date;
                    currentDoc.ModifyPersonId = SysPublicObj.CurrentUser.Code;
                    currentDoc.Version = currentDoc.Version + 1;
                }
                // DWID is overwritten on every save with the current unit's value, whatever the
                // document held before.
                currentDoc.DWID = SysPublicObj.DWInfo.DWID;
                NHDBHelper.SaveOrUpdate(currentDoc);

                // A product ID is generated only when empty, so a later save passes the same ID to
                // SaveOrUpdate again.
                if (string.IsNullOrEmpty(firstProduct.ID))
                {
                    Guid gd = Guid.NewGuid();
                    string edid = gd.ToString();
                    firstProduct.ID = edid.Replace("<separator>", "");
                }
                // The document is saved before its products so that currentDoc.ID is set,
                // including on a first save, and each product can carry it as ProductDocId.
                firstProduct.DocID = currentDoc.ID;
                firstProduct.ProductType = currentDoc.ProductType;
                // The Created fields are reset on every save, not only the first, so they end up
                // holding the date and user of the latest save.
                firstProduct.CreatedDate = DateTime.Now.Date;
                firstProduct.CreatedBy = SysPublicObj.CurrentUser.Code;
                firstProduct.CreatedByName = SysPublicObj.CurrentUser.UserName;
                firstProduct.ModifiedDate = DateTime.Now.Date;
                firstProduct.ModifiedBy = SysPublicObj.CurrentUser.Code;
                firstProduct.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                firstProduct.ADMINCODE = SysPublicObj.DWInfo.Code;
                firstProduct.DWID = SysPublicObj.DWInfo.DWID;
                // CCFlag is 1 here and 2 for secondProduct; apart from ID, it is the only field
                // this method sets differently on the two products.
                firstProduct.CCFlag = 1;
                NHDBHelper.SaveOrUpdate(firstProduct);

                if (string.IsNullOrEmpty(secondProduct.ID))
                {
                    Guid gd = Guid.NewGuid();
                    string edid = gd.ToString();
                    secondProduct.ID = edid.Replace("<separator>", "");
                }
                secondProduct.DocID = currentDoc.ID;
                secondProduct.ProductType = currentDoc.ProductType;
                secondProduct.CreatedDate = DateTime.Now.Date;
                secondProduct.CreatedBy = SysPublicObj.CurrentUser.Code;
                secondProduct.CreatedByName = SysPublicObj.CurrentUser.UserName;
                secondProduct.ModifiedDate = DateTime.Now.Date;
                secondProduct.ModifiedBy = SysPublicObj.CurrentUser.Code;
                secondProduct.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                secondProduct.ADMINCODE = SysPublicObj.DWInfo.Code;
                secondProduct.DWID = SysPublicObj.DWInfo.DWID;
                secondProduct.CCFlag = 2;
                NHDBHelper.SaveOrUpdate(secondProduct);

                if (string.IsNullOrEmpty(checkObject.ID))
                {
                    Guid id = Guid.NewGuid();
                    string Sid = id.ToString();
                    checkObject.ID = Sid.Replace("<separator>", "");
                }
                checkObject.DocID = currentDoc.ID;
                // The check object carries the document ID in both DocID and DataSource.
                checkObject.DataSource = currentDoc.ID;
                checkObject.CreatedDate = DateTime.Now.Date;
                checkObject.CreatedBy = SysPublicObj.CurrentUser.Code;
                checkObject.CreatedByName = SysPublicObj.CurrentUser.UserName;
                checkObject.ModifiedDate = DateTime.Now.Date;
                checkObject.ModifiedBy = SysPublicObj.CurrentUser.Code;
                checkObject.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                checkObject.AreaCode = SysPublicObj.DWInfo.Code;
                checkObject.DWID = SysPublicObj.DWInfo.DWID;
                // If any SaveOrUpdate throws, the catch only shows the error, and records saved
                // earlier in this sequence are left as they are; saved is not set.
                NHDBHelper.SaveOrUpdate(checkObject);

                // saved becomes true only after all four saves have returned without an exception.
                saved = true;
                MessageBox.Show("<saved message>");
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void SubmitDocument(object sender, EventArgs e)
        {
            // An empty ID means SaveDocument has not yet stored this document.
            if (string.IsNullOrEmpty(currentDoc.ID))
            {
                MessageBox.Show("<save first message>", "<caption>", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            currentDoc.ModifyDate = DateTime.Now.Date;
            currentDoc.ModifyPerson = SysPublicObj.CurrentUser.UserName;
            currentDoc.ModifyPersonId = SysPublicObj.CurrentUser.Code;
            // Submitting bumps Version as an update save does, but without validation, a duplicate
            // check or a try/catch, so a failing save leaves the handler as an exception.
            currentDoc.Version = currentDoc.Version + 1;
            NHDBHelper.SaveOrUpdate(currentDoc);
            // Show opens the editor modeless, so this form stays usable while it is open.
            new DocumentEditorForm("P_RYFZCZ", "NYJDCCCYD.docx", currentDoc).Show();
        }

        private void CreateProduct(object sender, EventArgs e)
        {
            // The grid is cleared, and it stays empty until EditProduct rebinds it.
            productGrid.DataSource = null;

            CheckProduct checkdoc = new CheckProduct();
            // Only the ID is carried over, so the next SaveDocument writes the blank product to
            // the same ID instead of generating a new one.
            checkdoc.ID = firstProduct.ID;

            firstProduct = checkdoc;
        }

        private void CreatePendingProduct(object sender, EventArgs e)
        {
            // As in CreateProduct, but for secondProduct and checkGrid.
            checkGrid.DataSource = null;

            CheckProduct checkdoc = new CheckProduct();
            checkdoc.ID = secondProduct.ID;

            secondProduct = checkdoc;
        }

        private void EditProduct(object sender, EventArgs e)
        {
            CheckProductForm fm = new CheckProductForm(firstProduct, currentDoc.ProductType);
            // The dialog result is ignored; the grid is rebound to firstProduct as it now stands,
            // whichever button closed the dialog.
            DialogResult dr = fm.ShowDialog();
            productGrid.DataSource = null;
            productGrid.DataSource = new List<CheckProduct> { firstProduct };
        }

        private void EditPendingProduct(object sender, EventArgs e)
        {
            // As in EditProduct, but the dialog edits secondProduct and checkGrid shows it as a
            // one-item list.
            CheckProductForm fm = new CheckProductForm(secondProduct, currentDoc.ProductType);
            DialogResult dr = fm.ShowDialog();
            checkGrid.DataSource = null;
            checkGrid.DataSource = new List<CheckProduct> { secondProduct };
        }
    }
}
