/*
 * Backs the dialog that edits one inspection document and its single product. BindControls is an
 * event handler that shows the shared fields checkObject and product as one-row grids. It also
 * ties each editor's EditValue to a property of productDoc, so edits flow straight into that
 * object. ShowProductForm opens a modal editor on the current product and then reloads its grid,
 * while CreateProduct replaces product with a new one that keeps the old DocID. All three methods
 * read or replace the same product field, so the grid shows a new product only after it is bound
 * again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC.Public.Product;

namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckNCPDocForm : XtraForm
    {
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindControls(object sender, EventArgs e)
        {
            // Each grid is given a one-element list, so it shows a single row for the current
            // object.
            objectGrid.DataSource = new List<CheckObjectForDoc> { checkObject };
            DetailGrid.DataSource = new List<CheckProduct> { product };
            // Bindings are added, not replaced, so this method must run once per form; a second
            // Binding on the same EditValue property makes the collection throw.
            SampleTypeCombo.DataBindings.Add(new Binding("EditValue", productDoc, "SampleType"));
            InspectionDateEdit.DataBindings.Add(new Binding("EditValue", productDoc, "CheckDate"));
            // OnPropertyChanged writes to productDoc as soon as the value changes, instead of on
            // validation when focus leaves the editor, as the plain bindings here do.
            FilterTypeCombo.DataBindings.Add(new Binding("EditValue", productDoc, "FilterType", false, DataSourceUpdateMode.OnPropertyChanged));
            FilterStatusCombo.DataBindings.Add(new Binding("EditValue", productDoc, "FilterStatus", false, DataSourceUpdateMode.OnPropertyChanged));
            ResultCombo.DataBindings.Add(new Binding("EditValue", productDoc, "CheckResult", false, DataSourceUpdateMode.OnPropertyChanged));
            ReasonCombo.DataBindings.Add(new Binding("EditValue", productDoc, "InducementCode", false, DataSourceUpdateMode.OnPropertyChanged));
            CodeEdit.DataBindings.Add(new Binding("EditValue", productDoc, "Memo"));
            FilterCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Filter"));
            SupplierCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Supplier"));
            // This overload builds a Binding with default settings, like the other plain bindings.
            UnitCombo.DataBindings.Add("EditValue", productDoc, "Unit");
            StatusCombo.DataBindings.Add("EditValue", productDoc, "HandleStatus");
            ShiftTeamCombo.DataBindings.Add(new Binding("EditValue", productDoc, "ShiftTeam"));
            ShiftCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Shift"));
            SampleEdit.DataBindings.Add(new Binding("EditValue", productDoc, "Sample", false, DataSourceUpdateMode.OnPropertyChanged));
            LevelCombo.DataBindings.Add(new Binding("EditValue", productDoc, "SampleLevel", false, DataSourceUpdateMode.OnPropertyChanged));
            ResultTypeCombo.DataBindings.Add(new Binding("EditValue", productDoc, "ResultType"));
            WorkOrderCombo.DataBindings.Add(new Binding("EditValue", productDoc, "WorkOrder"));
            CategoryCombo.DataBindings.Add(new Binding("EditValue", productDoc, "BreedName"));
            GradeCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Grade"));
            NameEdit.DataBindings.Add(new Binding("EditValue", productDoc, "Name"));
            LocationEdit.DataBindings.Add(new Binding("EditValue", productDoc, "Address"));
            SampleNoEdit.DataBindings.Add(new Binding("EditValue", productDoc, "RelatedCheckNum"));
            InspectorCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Inspector"));
            LocationCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Location"));
            OperatorCombo.DataBindings.Add(new Binding("EditValue", productDoc, "CreateMan"));
            ProjectCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Project"));
            VendorCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Vendor"));
            BatchCombo.DataBindings.Add(new Binding("EditValue", productDoc, "BatchNo"));
            CheckedItemsCombo.DataBindings.Add(new Binding("EditValue", productDoc, "DisqualifiedItem"));
            MethodCombo.DataBindings.Add(new Binding("EditValue", productDoc, "MethodCheck"));
            EquipmentCombo.DataBindings.Add(new Binding("EditValue", productDoc, "Equipment"));
            UpdateColumnVisibility();
        }

        /// <summary>
        /// 编辑检测类产品
        /// </summary>
        private void ShowProductForm(object sender, EventArgs e)
        {
            // ShowDialog blocks until the product editor closes, so the grid refresh below runs
            // only after any edits to product.
            new CheckProductForm(product, productDoc.ProductType).ShowDialog();
            // Clearing the source first makes the grid drop its old row before the new list is
            // bound, so it reads product again.
            DetailGrid.DataSource = null;
            DetailGrid.DataSource = new List<CheckProduct> { product };
        }

        /// <summary>
        /// 新建检测类产品
        /// </summary>
        private void CreateProduct(object sender, EventArgs e)
        {
            // The grid stays empty until it is given a new list, and nothing in this method
            // rebinds it.
            DetailGrid.DataSource = null;
            CheckProduct pro = new CheckProduct();
            // The new product inherits DocID so it stays tied to the same document, and all its
            // other values start at their defaults.
            pro.DocID = product.DocID;
            product = pro;
        }
    }
}
