/*
 * Event handlers for the check document editing form: opening the document editor picked in a list
 * box, and button-edit handlers that show a modal picker and copy its result into form controls.
 * OpenDocumentForm switches on the selected code. One case loads or creates a DocumentRecord,
 * fills it from currentDoc, checkProduct, checkObject and SysPublicObj, then opens RecordEditForm.
 * The other cases pass currentDoc to a dedicated dialog. Some picker handlers copy the result only
 * when the dialog returns OK, others copy it however the dialog was closed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate;
using NYZFModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using BRIRATEC.Public;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Inspection.Check.Control;
using App.Check.Doc;
using DevExpress.XtraEditors.Repository;

namespace BRIRATEC.Check
{
    /// <summary>
    /// 监督抽检文书编辑窗体
    /// </summary>
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 选择文书模版,进入编辑
        /// </summary>
        private void OpenDocumentForm(object sender, EventArgs e)
        {
            // An empty list text means no template is selected, so nothing opens.
            if (string.IsNullOrEmpty(itemListBox.Text))
            {
                return;
            }
            string DocNo = itemListBox.Text;
            DocumentRecord zLJDCCJGTZD;
            CheckDocument4 xys, mxys;

            // Dispatches on the selected code string; a code not listed reaches default and opens
            // nothing.
            switch (DocNo)
            {
                case "ZLJDCCJGTZD":
                    // The record is looked up by DocNoStr, so without a chosen sample there is no
                    // key and the handler stops after the message.
                    if (string.IsNullOrEmpty(currentDoc.DocNoStr))
                    {
                        XtraMessageBox.Show("请先选择样品!", "选择样品", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Reuses the stored record for this DocNoStr when one exists; otherwise a new
                    // record gets TZRQ set to today's date as a yyyy-MM-dd string.
                    zLJDCCJGTZD = NHDBHelper.GetObjectByPropertyName<DocumentRecord>("DocNoStr", currentDoc.DocNoStr);
                    if (zLJDCCJGTZD == null)
                    {
                        zLJDCCJGTZD = new DocumentRecord();
                        zLJDCCJGTZD.TZRQ = DateTime.Now.Date.ToString("yyyy-MM-dd");
                    }
                    // CYFFA is copied from the CheckDocument4 with the same DocNoStr only when
                    // TestUnit is "1" or "2"; for any other value CYFFA keeps whatever the loaded
                    // record held.
                    if (checkProduct.TestUnit == "1")
                    {
                        xys = NHDBHelper.GetObjectByPropertyName<CheckDocument4>("DocNoStr",
                            currentDoc.DocNoStr);
                        if (xys != null)
                        {
                            zLJDCCJGTZD.CYFFA = xys.CYFFA;
                        }
                    }
                    if (checkProduct.TestUnit == "2")
                    {
                        mxys = NHDBHelper.GetObjectByPropertyName<CheckDocument4>("DocNoStr",
                            currentDoc.DocNoStr);
                        if (mxys != null)
                        {
                            zLJDCCJGTZD.CYFFA = mxys.CYFFA;
                        }
                    }
                    // These assignments run for both new and reloaded records, so an existing
                    // record is overwritten with the current sample, object, unit and user values
                    // each time it is opened.
                    zLJDCCJGTZD.CheckUnit = SysPublicObj.DWInfo.DWMC;
                    zLJDCCJGTZD.WorkId = currentDoc.WorkId;
                    zLJDCCJGTZD.Checker = SysPublicObj.CurrentUser.UserName;
                    zLJDCCJGTZD.YPMC = checkProduct.BanZhanMingCheng;
                    zLJDCCJGTZD.TestUnitStr = checkProduct.TestUnit;
                    zLJDCCJGTZD.SCRQ = currentDoc.SCRQ;
                    zLJDCCJGTZD.Phone = SysPublicObj.CurrentUser.DH;
                    zLJDCCJGTZD.DocNoStr = currentDoc.DocNoStr;
                    zLJDCCJGTZD.CheckObjectName = checkObject.QYMDMC;
                    // ZZWT becomes "1" only for CheckObjectType "1"; every other value, including
                    // null, gives "0".
                    if (checkObject.CheckObjectType == "1")
                    {
                        zLJDCCJGTZD.ZZWT = "1";
                    }
                    else
                    {
                        zLJDCCJGTZD.ZZWT = "0";
                    }
                    zLJDCCJGTZD.CheckUnitAddress = SysPublicObj.DWInfo.DZ;
                    zLJDCCJGTZD.TestCharge = currentDoc.TestCharge;
                    zLJDCCJGTZD.BanZhanSheng = checkProduct.BanZhanSheng;
                    zLJDCCJGTZD.TestUnitCode = checkProduct.TestUnit;
                    zLJDCCJGTZD.YangpinType = currentDoc.YangpinType;
                    zLJDCCJGTZD.SpecialType = currentDoc.SpecialType;
                    // Shown modally, so this handler does not return until the editor closes.
                    App.Check.Doc.RecordEditForm frm = new App.Check.Doc.RecordEditForm(zLJDCCJGTZD);
                    frm.ShowDialog();
                    break;

                case "ZLJDFYPCJGTZD":
                    // This case and the ones below hand the current document to their own editor,
                    // shown modally.
                    ProductCheckForm productCheckForm = new ProductCheckForm(currentDoc);
                    productCheckForm.ShowDialog();
                    break;

                case "CHOUYANGDAN":
                    CHOUYANGDANForm chouyangForm = new CHOUYANGDANForm(currentDoc);
                    chouyangForm.ShowDialog();
                    break;

                case "CHOUYANGFLWT":
                    CHOUYANGQRDForm chouyangQrdForm = new CHOUYANGQRDForm(currentDoc);
                    chouyangQrdForm.ShowDialog();
                    break;

                case "ZZWTJYXYS":
                    CheckDocEditForm2 frmZZ = new CheckDocEditForm2(currentDoc);
                    frmZZ.ShowDialog();
                    break;

                case "NYWTJYXYS":
                    CheckDocForm nYWTJYXYSForm = new CheckDocForm(currentDoc);
                    nYWTJYXYSForm.ShowDialog();
                    break;

                case "FLWTJYXYS":
                    DocumentEditForm fLWTJYXYSForm = new DocumentEditForm(currentDoc);
                    fLWTJYXYSForm.ShowDialog();
                    break;

                case "XCPSYSLWTJYXYS":
                    CheckDocEditForm xCPSYSLWTJYXYSFrom = new CheckDocEditForm(currentDoc);
                    xCPSYSLWTJYXYSFrom.ShowDialog();
                    break;

                case "YPDBQ":
                    CheckDocForm2 yPDBQForm = new CheckDocForm2(currentDoc);
                    yPDBQForm.ShowDialog();
                    break;

                default:
                    break;
            }
        }

        private void OnDateFormatButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The chosen format is written to both the date editor and checkProduct.SCRQ without
            // checking how the dialog closed, so cancelling copies whatever dateFormat holds.
            SCRQPHForm frm = new SCRQPHForm();
            frm.ShowDialog();
            productionDateEdit.Text = frm.dateFormat;
            checkProduct.SCRQ = frm.dateFormat;
        }

        private void OnZldjButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Copies selectedText into ProductButton regardless of the dialog result.
            ZLDJForm frm = new ZLDJForm();
            frm.ShowDialog();
            ProductButton.Text = frm.selectedText;
        }

        private void OnZlbzqButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // SelectedValue goes into ObjectButton, not into the control that raised the event.
            Inspection.Check.Control.SelectionForm frm = new Inspection.Check.Control.SelectionForm();
            frm.ShowDialog();
            ObjectButton.Text = frm.SelectedValue;
        }

        private void OnReturnUnitButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The dialog returns two values: returnStr goes into LocationButton and returnUnit
            // into AreaCombo.
            ZXSLForm frm = new ZXSLForm();
            frm.ShowDialog();
            LocationButton.Text = frm.returnStr;
            AreaCombo.Text = frm.returnUnit;
        }

        private void OnSpecificationButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The result goes into whichever ButtonEdit raised the event, so this handler can
            // serve several editors; a sender that is not a ButtonEdit throws InvalidCastException
            // at the cast.
            BRIRATEC.Public.SelectionForm frm = new BRIRATEC.Public.SelectionForm();
            frm.ShowDialog();
            ((ButtonEdit)sender).Text = frm.Selection;
        }

        private void OnStorageButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            SelectionForm2 frm;
            // For grade "1" the picker also receives the BanZhanSheng of the focused grid row.
            // With no focused row the handler returns without showing a picker. A row that is not
            // a CheckProduct falls back to the grade-only picker.
            if (GradeCombo.Text == "1")
            {
                object obj = productGridView.GetFocusedRow();
                if (obj == null) return;
                CheckProduct product = obj as CheckProduct;
                if (product != null)
                {
                    frm = new SelectionForm2(GradeCombo.Text, product.BanZhanSheng);
                }
                else
                {
                    frm = new SelectionForm2(GradeCombo.Text);
                }
            }
            else
            {
                frm = new SelectionForm2(GradeCombo.Text);
            }
            // Only an OK result writes dateFormat into the sending editor; cancelling leaves its
            // text unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = frm.dateFormat;
            }
        }

        private void OnStandardButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The picker is built from the current grade text, and the sender's text changes only
            // on OK.
            ConnectionStringForm frm = new ConnectionStringForm(GradeCombo.Text);
            if (frm.ShowDialog() == DialogResult.OK)
                ((ButtonEdit)sender).Text = frm.ConnectionString;
        }

        private void OnAppearanceButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // SelectedText is copied into AttachButton whatever the dialog result.
            ListPickerForm frm = new ListPickerForm();
            frm.ShowDialog();
            AttachButton.Text = frm.SelectedText;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Column states are set once when the form loads.
            UpdateColumnStates();
        }
    }
}
