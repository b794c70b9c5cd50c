/*
 * Lets a user fill in a check document's entry form: each button-edit handler opens a modal picker
 * and copies what it returns into an editor. The sample-type combo decides which grid columns are
 * visible, and a type change discards the current check object. The clear handler saves first and
 * only blanks the fields once the saved flag is true. Shared state lives in checkObject, product
 * and productDoc.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using BRIRATEC.Public;
using NHibernate;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


using NYZFModel;
using Inspection.Check.Control;
namespace BRIRATEC.Check
{
    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        #region 生产日期或批次号
        private void BrowseDate(object a, ButtonPressedEventArgs b)
        {
           
            SCRQPHForm sc = new SCRQPHForm();
            sc.ShowDialog();

            // Read once ShowDialog returns, so the editor takes whatever the dialog left in
            // dateFormat.
            LocationEdit.EditValue = sc.dateFormat;

        }
        #endregion

        #region  样品来源
        private void BrowseUnit(object a, ButtonPressedEventArgs b)
        {
          
            ZXSLForm zx = new ZXSLForm();
            zx.ShowDialog();

            // One dialog fills two editors: the text and the unit level.
            SampleEdit.EditValue = zx.returnStr;
            LevelCombo.EditValue = zx.returnUnit;


        }
        #endregion
        #region  生产单位
        private void BrowseItem(object a, ButtonPressedEventArgs b)
        {
            
            // The choice goes into whichever ButtonEdit raised the event, so one handler can serve
            // several editors; a sender that is not a ButtonEdit makes the cast throw.
            BRIRATEC.Public.SelectionForm gg = new BRIRATEC.Public.SelectionForm();
            gg.ShowDialog();

            ((ButtonEdit)a).EditValue = gg.Selection;

        }
        #endregion

        private void LoadCheckObject(object sender, EventArgs e)
        {
            // Columns are updated before the early return, so they follow the combo even when the
            // object has no sample type.
            UpdateColumnVisibility();

            if (String.IsNullOrEmpty(checkObject.YangPinLB))
            {
                return;
            }

            if (checkObject.YangPinLB != SampleTypeCombo.Text)
            {
                this.objectGrid.DataSource = null;
                // On a mismatch, such as an object typed 留样 while the combo shows 选择, the grid is
                // unbound and a fresh object keeps only YangPinBH.
                CheckObjectForDoc co = new CheckObjectForDoc();
                co.YangPinBH = checkObject.YangPinBH;
                checkObject = co;
            }
        }
        #region  DataGridView的更新
        ///<summary>
        ///DataGridView的更新#region  DataGridView的更新
        ///</summary>
        private void UpdateColumnVisibility()
        {
            // Exact text match; any other combo text leaves the columns unchanged.
            if (String.Equals(SampleTypeCombo.Text, "选择"))
            {
                this.SampleNoColumn.Caption = "样品编号";
                SelectionNameColumn.Visible = false;
                SelectionCodeColumn.Visible = false;
                SampleCodeColumn.Visible = true;
                CheckedColumn.Visible = false;
            }
            if (String.Equals(SampleTypeCombo.Text, "留样"))
            {
                this.SampleNoColumn.Caption = "留样编号";
                SampleCodeColumn.Visible = true;
                SelectionNameColumn.Visible = true;
                SelectionCodeColumn.Visible = true;
                CheckedColumn.Visible = true;
            }

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components can be null when the form created no components.
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ClearInputs(object sender, EventArgs e)
        {
            // Saving runs before any field is cleared, so the values just typed are persisted
            // before they are wiped; a save that is refused or fails leaves them as they are.
            saved = false;
            SaveClick(sender, e);
            if (!saved)
            {
                return;
            }

            productDoc.CYDD = "";//抽样地点

            FilterTypeCombo.EditValue = "";//日期或批次号

            FilterStatusCombo.EditValue = "";

            ResultCombo.EditValue = "";//产品名称

            ReasonCombo.EditValue = "";

            product.ProductName = "";//检品名称

            product.ly = "";//样品来源

            checkObject.YangPinBH = "";

            checkObject.BeiZhu = "";

            // Reached only after a successful save and the clearing above.
            XtraMessageBox.Show("已保存", "消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
