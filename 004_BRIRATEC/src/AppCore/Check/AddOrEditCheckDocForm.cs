/*
 * A partial form that edits check documents. SetControlsReadOnly shows or hides grid columns
 * depending on which of two strings the type editor holds. OnSaveAndNewClick reuses the save
 * handler, then blanks IDs and text fields so the same form can take the next entry. The two
 * select handlers open a SelectionForm2 dialog keyed on bQ14HI4TvEI.EditValue and write the chosen
 * text into whichever ButtonEdit raised the event.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using TORROVIKModel;
using Aspose.Cells;
using AppCore.Public;

namespace AppCore.Check
{
    /// <summary>
    /// 添加或编辑质检报告窗口
    /// </summary>
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        #region  初始化

        /// <summary>
        /// 根据类型设置列的标题和显示
        /// </summary>
        private void SetControlsReadOnly()
        {
            // A value matching neither string changes nothing, so columns keep whatever visibility
            // they had before.
            if (object.Equals(JxO4He7bqNT.EditValue, "观察期物资交接单"))
            {
                // Both branches set the same caption and differ only in which columns they show.
                jTt4HOHiVjw.Caption = "ReadOnly";
                AsS4HwNqcLH.Visible = false;
                Hr84HFD0tqq.Visible = false;
                wSY4Hp26tXM.Visible = false;
                PUe4H8ik1Q9.Visible = true;
                Tto4HvTffjx.Visible = true;
            }

            if (object.Equals(JxO4He7bqNT.EditValue, "日常品质报告"))
            {
                jTt4HOHiVjw.Caption = "ReadOnly";
                Tto4HvTffjx.Visible = false;
                PUe4H8ik1Q9.Visible = true;
                Hr84HFD0tqq.Visible = true;
                wSY4Hp26tXM.Visible = true;
                AsS4HwNqcLH.Visible = true;
            }
        }

        #endregion

        #region  保存数据

        /// <summary>
        /// 保存后继续新增
        /// </summary>
        private void OnSaveAndNewClick(object sender, EventArgs e)
        {
            // If OnSaveClick throws, the resets below are skipped and the form keeps its values
            // and IDs.
            OnSaveClick(sender, e);

            // Empty strings, not null, are written to every ID so later code sees blank
            // identifiers.
            Ecf4ivpgcv3.ID = "";
            qgg4HPpHopH.Text = "";
            yg34H7C25BC.Text = "";
            TSh4roKyyiV.Text = "";
            dXj4rL179rm.Text = "";
            u3c4iEt8akm.ID = "";
            u3c4iEt8akm.DocID = "";
            JwM4iGT1HIm.ID = "";
            JwM4iGT1HIm.DocID = "";

            MessageBox.Show("Saved", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion

        #region  选择数据

        /// <summary>
        /// 弹出选择窗口并回填选择结果
        /// </summary>
        private void OnFirstSelectButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // object.Equals is true only for that exact string; a null or any other value takes
            // the else branch.
            if (object.Equals(bQ14HI4TvEI.EditValue, "DocType"))
            {
                object row = Mf24r9VUQvY.GetFocusedRow();
                // With no focused grid row, the handler returns without opening a dialog.
                if (row == null)
                {
                    return;
                }

                // The as cast yields null for rows of another type, and the dialog then opens
                // without a product name.
                CheckProduct product = row as CheckProduct;
                SelectionForm2 form;
                if (product != null)
                {
                    // The string cast here always succeeds because this branch already matched the
                    // value to a string.
                    form = new SelectionForm2((string)bQ14HI4TvEI.EditValue, product.ProductName);
                }
                else
                {
                    form = new SelectionForm2((string)bQ14HI4TvEI.EditValue);
                }
                form.Text = "Select";
                // Only OK writes back, so Cancel leaves the editor text unchanged; the sender cast
                // needs the handler attached to a ButtonEdit.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ((ButtonEdit)sender).Text = form.SelectedText;
                }
            }
            else
            {
                // This path needs no focused row and keeps the dialog's default title.
                SelectionForm2 form = new SelectionForm2((string)bQ14HI4TvEI.EditValue);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ((ButtonEdit)sender).Text = form.SelectedText;
                }
            }
        }


        /// <summary>
        /// 弹出选择窗口并回填选择结果
        /// </summary>
        private void OnSecondSelectButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Same flow as OnFirstSelectButtonPressed; only the dialog title differs.
            if (object.Equals(bQ14HI4TvEI.EditValue, "DocType"))
            {
                object row = Mf24r9VUQvY.GetFocusedRow();
                if (row == null)
                {
                    return;
                }

                CheckProduct product = row as CheckProduct;
                SelectionForm2 form;
                if (product != null)
                {
                    form = new SelectionForm2((string)bQ14HI4TvEI.EditValue, product.ProductName);
                }
                else
                {
                    form = new SelectionForm2((string)bQ14HI4TvEI.EditValue);
                }
                form.Text = "Select item";
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ((ButtonEdit)sender).Text = form.SelectedText;
                }
            }
            else
            {
                SelectionForm2 form = new SelectionForm2((string)bQ14HI4TvEI.EditValue);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ((ButtonEdit)sender).Text = form.SelectedText;
                }
            }
        }

        #endregion

        #region 窗口加载关闭，视图相关

        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only for an explicit Dispose call, and the null check
            // covers a field that was never created.
            if (disposing && (gaX4iAbpGMa != null))
            {
                gaX4iAbpGMa.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
