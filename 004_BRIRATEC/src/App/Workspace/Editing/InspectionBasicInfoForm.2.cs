/*
 * Backs an inspection editing form: it picks and edits the inspected unit, keeps a note text, and
 * builds two in-memory lists of products and suspected violations shown in grids. Grid edits
 * change only these lists and the current record until OnSaveClick writes the header first and
 * then each list entry under the header's ID. The exception is deletion: removing a product, or
 * clearing the violations, deletes already saved rows from the database at once. Picker buttons
 * fill their own editor from small selection dialogs.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BRIRATEC;
using BRIRATEC.CheckObjectManage;
using BRIRATEC.Public;
using BRIRATEC.Public.Product;
using NYZFModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace App.Workspace.Editing
{
    public partial class InspectionBasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        #region 事件

        /// <summary>
        /// 选择受检单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditCheckObjectClick(object sender, EventArgs e)
        {
            // Editing needs a unit that is both selected and already stored, which means it has an
            // ID; otherwise the click does nothing.
            if (this.SelectedCheckObject != null)
            {
                if (!string.IsNullOrEmpty(this.SelectedCheckObject.ID))
                {
                    EditCheckObjectForm form = new EditCheckObjectForm(this.SelectedCheckObject.ID);

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's object replaces the selection, so a later save writes its
                        // ID and name into the record.
                        this.SelectedCheckObject = form.checkObject;

                        // The grid is bound to a fresh one-element list, so it shows only the
                        // edited unit.
                        this.checkObjectGrid.DataSource = new List<CheckObject>() { this.SelectedCheckObject };
                        this.checkObjectGrid.RefreshDataSource();
                    }
                }
            }
        }

        #region WFQK
        private void OnOpenWfqkNoteClick(object sender, EventArgs e)
        {
            // Opens an empty dialog; only an OK result replaces the memo, so cancelling keeps the
            // old note.
            RecordEditForm form = new RecordEditForm();

            if (form.ShowDialog() == DialogResult.OK)
            {
                this.noteMemo.Text = form.NR;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShowWfqkFormClick(object sender, EventArgs e)
        {
            // Shows the current note in the dialog; the result is ignored and the memo is never
            // written back.
            RecordEditForm form = new RecordEditForm(noteMemo.Text);
            form.ShowDialog();
        }
        #endregion

        #region 产品

        /// <summary>
        /// 产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveProductClick(object sender, EventArgs e)
        {
            // An empty product kind stops here with a prompt and adds nothing.
            if (!string.IsNullOrEmpty(attachmentKindBox.Text))
            {
                ProductForXCJC productForXCJC;

                // For the kinds MTS, WT and WQLT, no detail dialog opens and the product carries
                // only its type. Every other kind is filled in a detail dialog.
                if (!attachmentKindBox.Text.Equals("MTS") && !attachmentKindBox.Text.Equals("WT") && !attachmentKindBox.Text.Equals("WQLT"))
                {
                    // The dialog edits this object in place, so its fields are read after
                    // ShowDialog returns.
                    CheckProduct checkProduct = new CheckProduct();
                    CheckProductForm form = new CheckProductForm(checkProduct, attachmentKindBox.Text);
                    form.ShowDialog();

                    productForXCJC = new ProductForXCJC();
                    productForXCJC.ProductType = checkProduct.ProductType;
                    productForXCJC.mtscsj = checkProduct.PH;
                    productForXCJC.scrq = checkProduct.SCRQ;
                    productForXCJC.productBatch = checkProduct.PH;
                    productForXCJC.SCDW = checkProduct.SCDW;
                    productForXCJC.cpcbmj = checkProduct.CBMJ;
                    productForXCJC.sfqkg = checkProduct.Ysqkg;
                    productForXCJC.ProductName = checkProduct.XH;
                    productForXCJC.gycs = checkProduct.zsjle;
                    productForXCJC.gycsDW = checkProduct.DW;
                    productForXCJC.isPass = checkProduct.isPass;
                    productForXCJC.productId = checkProduct.productId;
                    productForXCJC.ly = checkProduct.ly;
                    productForXCJC.datatype = checkProduct.datatype;
                }
                else
                {
                    productForXCJC = new ProductForXCJC();
                    productForXCJC.ProductType = attachmentKindBox.Text;
                }

                // Creation and update stamps are the same moment and user on a new row. The time
                // is the full local date-time string, and the date is the short-date string in the
                // current culture.
                productForXCJC.createTime = DateTime.Now.ToString();
                productForXCJC.createDate = DateTime.Now.ToShortDateString();
                productForXCJC.createUser = Environment.UserName;
                productForXCJC.updateTime = DateTime.Now.ToString();
                productForXCJC.updateDate = DateTime.Now.ToShortDateString();
                productForXCJC.updateUser = Environment.UserName;

                this.products.Add(productForXCJC);
                // The list raises no change events, so clearing and resetting DataSource makes the
                // grid re-read it and show the added row.
                this.attachmentsGrid.DataSource = null;
                this.attachmentsGrid.DataSource = this.products;
            }
            else
            {
                MessageBox.Show("请选择产品类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 删除一个设备信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteProductClick(object sender, EventArgs e)
        {
            try
            {
                System.Object obj = this.attachmentsGridView.GetFocusedRow();
                if (obj != null)
                {
                    ProductForXCJC productForXCJC = obj as ProductForXCJC;
                    if (productForXCJC != null)
                    {
                        // Only a product that has been saved before (non-empty ID) is deleted from
                        // the database. A new one is just dropped from the list.
                        if (!string.IsNullOrEmpty(productForXCJC.ID))
                        {
                            NHDBHelper.Delete<ProductForXCJC>(productForXCJC);
                        }
                        this.products.Remove(productForXCJC);
                        this.attachmentsGrid.DataSource = null;
                        this.attachmentsGrid.DataSource = this.products;
                    }
                }
            }
            catch (Exception err)
            {
                // A failed delete is reported and leaves the list and grid unchanged.
                BRIRATEC.Common.PublicObj.ShowError(err);
            }

        }
        #endregion

        #endregion

        #region ButtonPressed
        /// <summary>
        /// 查询员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPickSldwClick(object sender, ButtonPressedEventArgs e)
        {
            // Each picker below writes into the editor that raised the event. So the handler must
            // be attached to a ButtonEdit, or the cast throws.
            SLDWForm form = new SLDWForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = form.Selection;
            }
        }
        private void OnPickSldwFormClick(object sender, ButtonPressedEventArgs e)
        {
            SLDWForm form = new SLDWForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = form.Selection;
            }
        }

        private void OnPickXsjgClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog's JoinedValue replaces the editor text only on OK.
            JoinValueForm form = new JoinValueForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = form.JoinedValue;
            }
        }

        private void OnPickXsjgFormClick(object sender, ButtonPressedEventArgs e)
        {
            JoinValueForm form = new JoinValueForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = form.JoinedValue;
            }
        }

        private void OnPickSldwAltClick(object sender, ButtonPressedEventArgs e)
        {
            SLDWForm form = new SLDWForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = form.Selection;
            }
        }

        private void OnPickGgxhClick(object sender, ButtonPressedEventArgs e)
        {
            SelectionForm form = new SelectionForm();
            // The result is not checked, so the field is always overwritten with the selection, even when
            // the selection is cancelled.
            form.ShowDialog();
            ((ButtonEdit)sender).Text = form.Selection;
        }

        private void OnPickScrqphClick(object sender, ButtonPressedEventArgs e)
        {
            // On OK the editor takes the dialog's dateFormat string.
            SCRQPHForm form = new SCRQPHForm();

            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = form.dateFormat;
            }

        }

        #endregion

        #region 保存

        /// <summary>
        /// 保存: the inspection, then its suspected violations and products under its ID. A new
        /// inspection gets its ID and the unit's region, office and full name here, which the
        /// simple- and general-procedure cases made from it take over. The workspace then holds
        /// the inspection as its RecordId, so documents can be made under it.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            try
            {
                // First save only: the record gets a new ID and the unit's region, office and
                // full-name fields. Later saves keep these values.
                if (string.IsNullOrEmpty(CurrentRecord.ID))
                {
                    // A Guid string without hyphens: its 36 characters lose 4, leaving 32 hex
                    // digits.
                    CurrentRecord.ID = Guid.NewGuid().ToString().Replace("-", "");
                    CurrentRecord.XZQHJC = SysPublicObj.DWInfo.XZQHJC;
                    CurrentRecord.CFJGJC = SysPublicObj.DWInfo.CFJGJC;
                    CurrentRecord.ZFJGQC = SysPublicObj.DWInfo.DWQC;
                    CurrentRecord.CreatedDate = DateTime.Now;
                }
                // When a unit is selected, its ID and name overwrite the party fields on every
                // save.
                if (this.SelectedCheckObject != null)
                {
                    CurrentRecord.DSRID = this.SelectedCheckObject.ID;
                    CurrentRecord.QYMC = this.SelectedCheckObject.QYMDMC;
                }
                // The header is saved before its children, and they all point to its ID.
                NHDBHelper.SaveOrUpdate<DocumentHeader>(CurrentRecord);

                foreach (DocumentWorkflowStep step in this.inspectionItems)
                {
                    // A new violation gets its ID here, so the next save updates it instead of
                    // adding a duplicate.
                    if (string.IsNullOrEmpty(step.ID))
                    {
                        step.ID = Guid.NewGuid().ToString().Replace("-", "");
                    }
                    // Each violation is tied to this record's ID, even one loaded with another
                    // value.
                    step.XCJCJBXXID = CurrentRecord.ID;
                    NHDBHelper.SaveOrUpdate<DocumentWorkflowStep>(step);
                }
                foreach (ProductForXCJC product in this.products)
                {
                    // Products follow the same rule: a missing ID is made once, then the row is
                    // linked to the record and saved.
                    if (string.IsNullOrEmpty(product.ID))
                    {
                        product.ID = Guid.NewGuid().ToString().Replace("-", "");
                    }
                    product.XCJCJBXXID = CurrentRecord.ID;
                    NHDBHelper.SaveOrUpdate<ProductForXCJC>(product);
                }

                (this.MdiParent as XCJCWSEditForm).RecordId = CurrentRecord.ID;
                // The form must be an MDI child of XCJCWSEditForm. Otherwise the as cast yields
                // null and this line throws into the catch after all rows are already saved, so no
                // success message appears.
                MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                BRIRATEC.Common.PublicObj.ShowError(err);
            }
        }

        /// <summary>
        /// Runs on every change of the party category, so the party grid shows that category's
        /// columns.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // Applies the column rule once when the form loads.
            UpdateColumnVisibility();
        }

        /// <summary>
        /// Gender and ethnicity, the two pick-list columns of the party grid, belong to a person:
        /// they show for the second party category only.
        /// </summary>
        private void UpdateColumnVisibility()
        {
            // Index 1 shows both columns. Any other index hides them, including 0 and -1 (no
            // selection).
            bool person = this.categoryComboBox.SelectedIndex == 1;
            this.colPrice.Visible = person;
            this.colSubtotal.Visible = person;
        }

        /// <summary>
        /// Opens the list of law-enforcement staff, whose ticks fill the staff box.
        /// </summary>
        private void OnSelectItemClick(object sender, EventArgs e)
        {
            // Only drops the popup open; the chosen values come from the control itself.
            this.checkObjectTypesBox.ShowPopup();
        }

        #endregion

        #region 涉嫌违法

        /// <summary>
        /// Adds a suspected violation: its name is typed in the text dialog; its code and the
        /// regulation it breaks come from the catalogue of violations (WFQK, FGYJ) by that name.
        /// </summary>
        private void OnAddSxwfClick(object sender, EventArgs e)
        {
            // OK with empty text adds nothing.
            RecordEditForm form = new RecordEditForm();
            if (form.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(form.NR))
            {
                DocumentWorkflowStep step = new DocumentWorkflowStep();
                // The name is set first, and the code and regulation are looked up from it before
                // the row is listed.
                SetViolation(step, form.NR);
                this.inspectionItems.Add(step);
                // Rebinding makes the grid show the added row, as with products.
                this.gridControl.DataSource = null;
                this.gridControl.DataSource = this.inspectionItems;
            }
        }

        /// <summary>Changes the name, and with it the code and regulation, of the focused violation.</summary>
        private void OnEditItemClick(object sender, EventArgs e)
        {
            // With no focused row, or a row of another type, the click does nothing.
            DocumentWorkflowStep step = this.gridView.GetFocusedRow() as DocumentWorkflowStep;
            if (step == null)
            {
                return;
            }
            // The dialog opens with the current name. An empty result leaves the row as it was.
            RecordEditForm form = new RecordEditForm(step.WFXW);
            if (form.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(form.NR))
            {
                SetViolation(step, form.NR);
                // The row object changed in place, so a refresh is enough and no rebind is needed.
                this.gridControl.RefreshDataSource();
            }
        }

        /// <summary>
        /// Clears the suspected violations: the saved ones are deleted, the new ones only dropped
        /// from the list.
        /// </summary>
        private void OnResetSxwfClick(object sender, EventArgs e)
        {
            // Deletion happens at once, with no save needed and no confirmation.
            try
            {
                foreach (DocumentWorkflowStep step in this.inspectionItems)
                {
                    // Rows without an ID were never stored, so they are only dropped when the list
                    // is cleared.
                    if (!string.IsNullOrEmpty(step.ID))
                    {
                        NHDBHelper.Delete<DocumentWorkflowStep>(step);
                    }
                }
                // The list is cleared only after every delete succeeds. If one throws, the list
                // keeps all rows, though earlier ones may already be deleted.
                this.inspectionItems.Clear();
                this.gridControl.DataSource = null;
                this.gridControl.DataSource = this.inspectionItems;
            }
            catch (Exception err)
            {
                BRIRATEC.Common.PublicObj.ShowError(err);
            }
        }

        /// <summary>
        /// Shared by add and edit, so both derive the code and regulation the same way.
        /// </summary>
        private static void SetViolation(DocumentWorkflowStep step, string wfxw)
        {
            step.WFXW = wfxw;
            // The code comes from the name, and the regulation from that code. So the order
            // matters: the regulation lookup needs the new code.
            step.WFXWCode = Tools.GetWfxwCodeByWfxw(wfxw);
            step.WFFG = Tools.GetWffgByWfxwCode(step.WFXWCode);
        }

        #endregion

        /// <summary>
        /// Releases the designer's components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
