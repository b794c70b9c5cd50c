using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Notices;
using BRIRATEC.Public.Product;
using NYZFModel;

namespace BRIRATEC.Check
{
    public partial class CheckDocumentEditForm : DevExpress.XtraEditors.XtraForm
    {
        private void SaveDocument(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(currentDoc.Code) && string.IsNullOrEmpty(currentDoc.ProName))
                {
                    MessageBox.Show("<required fields message>");
                    return;
                }

                Hashtable ht = new Hashtable();
                ht.Add("Code", currentDoc.Code);
                ht.Add("ProName", currentDoc.ProName);
                ht.Add("FacilityId", currentDoc.Id);
                if (NHDBHelper.CheckObjectIsExist<CheckProductDoc>(ht))
                {
                    MessageBox.Show("<duplicate record message>");
                    return;
                }

                // An empty Id means the document has never been saved. It gets a new GUID string
                // with the separator removed, creator data, and version 0. Later saves only update
                // the modifier data and add one to VersionNumber, so 0 becomes 1, then 2.
                if (string.IsNullOrEmpty(currentDoc.Id))
                {
                    Guid id = Guid.NewGuid();
                    string Sid = id.ToString();
                    currentDoc.Id = Sid.Replace("<separator>", "");
                    // Dates are cut to midnight, so two saves on the same day store the same date.
                    currentDoc.CreateDate = DateTime.Now.Date;
                    currentDoc.CreatePersonId = UserManager.User.Id;
                    currentDoc.CreatePerson = UserManager.User.UserName;
                    currentDoc.ModifyPerson = UserManager.User.UserName;
                    currentDoc.ModifyDate = DateTime.Now.Date;
                    currentDoc.ModifyPersonId = UserManager.User.Id;
                    currentDoc.VersionNumber = 0;
                }
                else
                {
                    currentDoc.ModifyPerson = UserManager.User.UserName;
                    currentDoc.ModifyDate = DateTime.Now.Date;
                    currentDoc.ModifyPersonId = UserManager.User.Id;
                    currentDoc.VersionNumber = currentDoc.VersionNumber + 1;
                }
                currentDoc.FacilityId = UserManager.Facility.Id;
                NHDBHelper.SaveOrUpdate(currentDoc);

                if (string.IsNullOrEmpty(firstProduct.ObjectCode))
                {
                    Guid gd = Guid.NewGuid();
                    string edid = gd.ToString();
                    firstProduct.ObjectCode = edid.Replace("<separator>", "");
                }
                // The document is saved before its products so that currentDoc.Id is set,
                // including on a first save, and each product can carry it as ProductDocId.
                firstProduct.ProductDocId = currentDoc.Id;
                firstProduct.ProductType = currentDoc.ProductType;
                firstProduct.CreateDate = DateTime.Now.Date;
                firstProduct.CreatePersonId = UserManager.User.Id;
                firstProduct.CreatePerson = UserManager.User.UserName;
                firstProduct.ModifyDate = DateTime.Now.Date;
                firstProduct.ModifyPersonId = UserManager.User.Id;
                firstProduct.ModifyPerson = UserManager.User.UserName;
                firstProduct.AreaCode = UserManager.AreaCode;
                firstProduct.FacilityId = UserManager.Facility.Id;
                // CCFlag tells the two products apart when both share the same ProductDocId: 1
                // marks the first product and 2 the second.
                firstProduct.CCFlag = 1;
                NHDBHelper.SaveOrUpdate(firstProduct);

                if (string.IsNullOrEmpty(secondProduct.ObjectCode))
                {
                    Guid gd = Guid.NewGuid();
                    string edid = gd.ToString();
                    secondProduct.ObjectCode = edid.Replace("<separator>", "");
                }
                secondProduct.ProductDocId = currentDoc.Id;
                secondProduct.ProductType = currentDoc.ProductType;
                secondProduct.CreateDate = DateTime.Now.Date;
                secondProduct.CreatePersonId = UserManager.User.Id;
                secondProduct.CreatePerson = UserManager.User.UserName;
                secondProduct.ModifyDate = DateTime.Now.Date;
                secondProduct.ModifyPersonId = UserManager.User.Id;
                secondProduct.ModifyPerson = UserManager.User.UserName;
                secondProduct.AreaCode = UserManager.AreaCode;
                secondProduct.FacilityId = UserManager.Facility.Id;
                // Flag 2 marks this as the second product of the document.
                secondProduct.CCFlag = 2;
                NHDBHelper.SaveOrUpdate(secondProduct);

                if (string.IsNullOrEmpty(checkObject.ObjectCode))
                {
                    Guid id = Guid.NewGuid();
                    string Sid = id.ToString();
                    checkObject.ObjectCode = Sid.Replace("<separator>", "");
                }
                checkObject.ProductDocId = currentDoc.Id;
                // The check entry points back to the document's ObjectCode as well as to its Id.
                checkObject.DataSource = currentDoc.ObjectCode;
                checkObject.CreateDate = DateTime.Now.Date;
                checkObject.CreatePersonId = UserManager.User.Id;
                checkObject.CreatePerson = UserManager.User.UserName;
                checkObject.ModifyDate = DateTime.Now.Date;
                checkObject.ModifyPersonId = UserManager.User.Id;
                checkObject.ModifyPerson = UserManager.User.UserName;
                checkObject.AreaCode = UserManager.AreaCode;
                checkObject.FacilityId = UserManager.Facility.Id;
                NHDBHelper.SaveOrUpdate(checkObject);

                MessageBox.Show("<saved message>");
            }
            catch (Exception ex)
            {
                // Any failure lands here. Records already saved before the failure stay saved, and
                // the saved message is not shown.
                WinClientHelper.OnHandleException(ex);
            }
        }

        private void SubmitDocument(object sender, EventArgs e)
        {
            // Submitting needs a saved document, because the editor works from the stored record.
            if (string.IsNullOrEmpty(currentDoc.Id))
            {
                MessageBox.Show("<save first message>", "<caption>", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            currentDoc.ModifyDate = DateTime.Now.Date;
            currentDoc.ModifyPerson = UserManager.User.UserName;
            currentDoc.ModifyPersonId = UserManager.User.Id;
            // Each submit counts as one more version, on top of any saves.
            currentDoc.VersionNumber = currentDoc.VersionNumber + 1;
            NHDBHelper.SaveOrUpdate(currentDoc);
            new DocumentEditorForm("P_RYFZCZ", "NYJDCCCYD.docx", currentDoc).Show();
        }

        private void CreateProduct(object sender, EventArgs e)
        {
            productGrid.DataSource = null;

            CheckProduct checkdoc = new CheckProduct();
            // The new record keeps the old ObjectCode, so the next save writes over the same
            // stored product instead of adding a second one.
            checkdoc.ObjectCode = firstProduct.ObjectCode;

            firstProduct = checkdoc;
        }

        private void CreatePendingProduct(object sender, EventArgs e)
        {
            checkGrid.DataSource = null;

            CheckProduct checkdoc = new CheckProduct();
            // The ObjectCode is carried over so the next save updates the existing second product
            // rather than creating another.
            checkdoc.ObjectCode = secondProduct.ObjectCode;

            secondProduct = checkdoc;
        }

        private void EditProduct(object sender, EventArgs e)
        {
            CheckProductForm fm = new CheckProductForm(firstProduct, currentDoc.ProductType);
            DialogResult dr = fm.ShowDialog();
            // The grid is cleared before it is rebound so that it shows the values the dialog
            // changed on the same object.
            productGrid.DataSource = null;
            productGrid.DataSource = new List<CheckProduct> { firstProduct };
        }

        private void EditPendingProduct(object sender, EventArgs e)
        {
            CheckProductForm fm = new CheckProductForm(secondProduct, currentDoc.ProductType);
            DialogResult dr = fm.ShowDialog();
            // The grid is cleared before rebinding so that edits made in the dialog show up.
            checkGrid.DataSource = null;
            checkGrid.DataSource = new List<CheckProduct> { secondProduct };
        }
    }
}
