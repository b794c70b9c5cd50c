/*
 * Event handlers for the check document edit form, working on shared form state: currentDoc, the
 * single checkObject shown in objectGrid, firstProduct and secondProduct, and the saved flag.
 * Picker dialogs fill editors and model fields, and the object picker copies its choice into
 * checkObject before rebinding the grid. Clearing saves first through SaveDocument and continues
 * only once saved has become true. The grade combo's text chooses the detail grid's column
 * captions and visibility. Printing hands page drawing to DrawPage once the document has an ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using NYZFModel;
using BRIRATEC.Public;
using NHibernate;
using DevExpress.XtraGrid.Columns;

namespace BRIRATEC.Check
{
    public partial class CheckDocumentEditForm : DevExpress.XtraEditors.XtraForm
    {
        private void HandleFormLoad(object sender, EventArgs e)
        {
        }

        private void HandleObjectAction(object sender, EventArgs e)
        {
            CheckObject selectedObject;

            // The picker is opened for the document's own check-object type, so only parties of
            // that type are offered.
            var frm = new CheckObjectManage.CheckObjectForm(currentDoc.CheckObjecType);
            // Cancelling the picker leaves the current party unchanged.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            selectedObject = frm.CurrentCheckObject;

            // Fields are copied one by one into the existing checkObject instead of replacing it,
            // so checkObject keeps its own ID and any field not listed here keeps its old value.
            checkObject.QYMDMC = selectedObject.QYMDMC;

            checkObject.ObjClass = selectedObject.ObjClass;
            checkObject.ObjType = selectedObject.ObjType;
            checkObject.IsXCJL = selectedObject.IsXCJL;

            checkObject.XCJLName = selectedObject.XCJLName;
            checkObject.XCJLType = selectedObject.XCJLType;
            checkObject.XCJLState = selectedObject.XCJLState;
            checkObject.XCJLCode = selectedObject.XCJLCode;

            checkObject.XCJLPlace = selectedObject.XCJLPlace;
            checkObject.XCJLPlacePhone = selectedObject.XCJLPlacePhone;
            checkObject.XCJLPlaceAcceptableSite = selectedObject.XCJLPlaceAcceptableSite;

            checkObject.PropertyUnit = selectedObject.PropertyUnit;

            checkObject.PropertyUnitPhone = selectedObject.PropertyUnitPhone;
            checkObject.PropertyUnitUser = selectedObject.PropertyUnitUser;
            checkObject.PropertyUnitUserAddress = selectedObject.PropertyUnitUserAddress;
            checkObject.PropertyUnitUserPhone = selectedObject.PropertyUnitUserPhone;

            checkObject.ManageUnit = selectedObject.ManageUnit;
            checkObject.TestType = selectedObject.TestType;
            checkObject.Descrption = selectedObject.Descrption;
            // Clearing DataSource before assigning a new one-element list makes the grid drop its
            // old binding and read checkObject's copied values again.
            objectGrid.DataSource = null;
            objectGrid.DataSource = new List<CheckObjectForDoc>() { checkObject };
        }

        /// <summary>
        /// Setting saved to false first means only a successful SaveDocument call can let the
        /// clearing go ahead.
        /// </summary>
        private void HandleClearInputs(object sender, EventArgs e)
        {
            // The document is saved before the inputs are blanked, so the entries typed so far are
            // stored before they are cleared for the next entry; a refused or failed save keeps them.
            saved = false;
            SaveDocument(sender, e);
            if (!saved)
            {
                return;
            }
            // Only the purpose, amount, code, the two product names, the first product's model,
            // and the object's name and description are blanked. All other entries stay for the
            // next record.
            currentDoc.book_CheckObject = "";
            footerAmountEdit.Text = "";
            codeTextEdit.Text = "";
            firstProduct.ProductName = "";
            secondProduct.ProductName = "";
            firstProduct.GGXH = "";
            checkObject.QYMDMC = "";
            checkObject.Descrption = "";
            // The prompt asks the user to fill in the measurement purpose again, since that field
            // was just cleared.
            MessageBox.Show("请填写计量目的！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void HandleRefreshColumns(object sender, EventArgs e)
        {
            UpdateColumnVisibility();
        }

        /// <summary>
        /// Both tests compare the combo text exactly, so at most one branch runs. Any other text
        /// leaves every column as it was.
        /// </summary>
        private void UpdateColumnVisibility()
        {
            // For 定级检测 the detail count column is captioned as an applied quantity, and the dock
            // selection, name and code columns are hidden.
            if (detailGradeCombo.Text == "定级检测")
            {
                detailNameColumn.Caption = "申请数量";
                dockSelectColumn.Visible = false;
                dockNameColumn.Visible = false;
                dockCodeColumn.Visible = false;
                detailStatusColumn.Visible = true;
                dockRemarkColumn.Visible = true;
            }
            // For 型式检定 the caption becomes the inspected piece count, the dock remark column is
            // hidden and the other dock columns are shown.
            if (detailGradeCombo.Text == "型式检定")
            {
                detailNameColumn.Caption = "受检件数";
                dockRemarkColumn.Visible = false;
                detailStatusColumn.Visible = true;
                dockNameColumn.Visible = true;
                dockCodeColumn.Visible = true;
                dockSelectColumn.Visible = true;
            }
        }

        /// <summary>
        /// Null or empty input becomes "/". For example, "" gives "/" and "A" gives "A".
        /// </summary>
        private string ValueOrDefault(string value)
        {
            if (!string.IsNullOrEmpty(value))
                return value;
            return "/";
        }

        #region 打印
        private void HandlePrint(object sender, EventArgs e)
        {
            // Printing needs a document with a non-empty ID. Without one, the user gets the same
            // add-data prompt in both cases.
            if (currentDoc == null)
            {
                MessageBox.Show("请添加数据！");
            }
            else if (currentDoc != null)
            {
                if (string.IsNullOrEmpty(currentDoc.ID))
                {
                    MessageBox.Show("请添加数据！");
                }
                else
                {
                    //实例化PrintDocument对象
                    System.Drawing.Printing.PrintDocument printdoc = new System.Drawing.Printing.PrintDocument();
                    //创建值打印的委托对象，添加打印页的事件。
                    printdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(DrawPage);
                    //创建打印对话框
                    System.Windows.Forms.PrintDialog printdialog = new System.Windows.Forms.PrintDialog();
                    //给打印对话框的Document属性赋值
                    printdialog.Document = printdoc;
                    DialogResult result = printdialog.ShowDialog();
                    // Cancelling the printer dialog returns before Print, so DrawPage is never
                    // called.
                    if (result != DialogResult.OK) return;
                    //调用PrintDocument中的Print方法打印
                    printdoc.Print();
                }
            }
        }
        #endregion

        private void HandleSelectSourceItem(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectionForm frmPerson = new SelectionForm();
            // The dialog result is not checked, so the editor text is set from Selection however
            // the picker was closed.
            frmPerson.ShowDialog();
            ((ButtonEdit)sender).Text = frmPerson.Selection;
        }

        private void HandleSelectStartDate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SCRQPHForm dateForm = new SCRQPHForm();
            dateForm.ShowDialog();
            // The chosen production date goes both into the visible editor and into
            // firstProduct.SCRQ, so the two stay the same.
            ownerButton.Text = dateForm.dateFormat;
            firstProduct.SCRQ = dateForm.dateFormat;
        }

        private void HandleSelectEndDate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SCRQPHForm dateForm = new SCRQPHForm();
            dateForm.ShowDialog();
            // As with the start date, the end date is written to the editor and to
            // secondProduct.SCRQ.
            endDateEdit.Text = dateForm.dateFormat;
            secondProduct.SCRQ = dateForm.dateFormat;
        }

        private void HandleSelectReturnValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Inspection.Check.Control.ZXSLForm valueForm = new Inspection.Check.Control.ZXSLForm();
            valueForm.ShowDialog();
            // The value form gives back a number string and a unit. They fill the lot editor and
            // the unit combo.
            detailLotEdit.Text = valueForm.returnStr;
            detailUnitCombo.Text = valueForm.returnUnit;
        }

        private void HandleSelectSecondReturnValue(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Inspection.Check.Control.ZXSLForm valueForm = new Inspection.Check.Control.ZXSLForm();
            valueForm.ShowDialog();
            // The same value form fills the code editor and the footer source combo.
            codeButtonEdit.Text = valueForm.returnStr;
            footerSourceCombo.Text = valueForm.returnUnit;
        }

        private void HandleObjectRemove(object sender, EventArgs e)
        {
            // The grid is unbound first, so it never shows the object that is being deleted.
            objectGrid.DataSource = null;
            // Only an object with an ID is deleted from the database. A new object with an empty
            // ID is just dropped.
            if (checkObject != null && !string.IsNullOrEmpty(checkObject.ID))
            {
                NHDBHelper.Delete<CheckObjectForDoc>(checkObject);
            }
            checkObject = new CheckObjectForDoc();
            // The grade chosen now is stored on the document as its check type, together with the
            // fresh empty object.
            currentDoc.book_CheckType = detailGradeCombo.Text;
        }
    }
}
