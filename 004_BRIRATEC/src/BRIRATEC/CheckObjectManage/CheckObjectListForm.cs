/*
 * Lists check-object records in a grid, filtered by the combo boxes and the text box, and opens
 * dialogs to add, edit or further process the focused row. On load, the two kind combos are filled
 * from database queries, with "不限" meaning no filter. Changing the kind reloads the status
 * choices. Search turns every set filter into a property-name/value entry in a Hashtable, binds
 * the returned CheckObject list to the grid and shows its count in the status bar. Delete removes
 * the focused record by ID and then re-runs the search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC.CheckObjectManage;
using BRIRATEC.Common;
using NYZFModel;
using App.Forms;

namespace BRIRATEC.CheckObjectManage
{
    /// <summary>
    /// 检查对象查询操作界面
    /// </summary>
    public partial class CheckObjectListForm : DevExpress.XtraEditors.XtraForm
	{
		public CheckObjectListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表单加载时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void SaleFormListForm1_Load(object sender, EventArgs e)
		{
            shStrTextEdit.Focus();

            // Only column 0 of each returned row is used; items are appended after "不限", so that
            // entry stays first.
            DataTable kindTable = (DataTable)NHDBHelper.ExecuteSelect(LookupStringResource(37620));
            shKindEdit.Properties.Items.Add("不限");
            foreach (DataRow dr in kindTable.Rows)
            {
                shKindEdit.Properties.Items.Add(dr[0].ToString());
            }

            DataTable checkKindTable = (DataTable)NHDBHelper.ExecuteSelect(LookupStringResource(37694));
            checkKindEdit.Properties.Items.Add("不限");
            foreach (DataRow dr in checkKindTable.Rows)
            {
                checkKindEdit.Properties.Items.Add(dr[0].ToString());
            }
		}

        /// <summary>
        /// 种类改变时重新加载状态下拉项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shKindEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any kind other than "不限" triggers a query. Single quotes in the kind text are
            // doubled before it is formatted into the query string, so O'B becomes O''B.
            if (shKindEdit.Text != "不限")
            {
                DataTable statusTable = (DataTable)NHDBHelper.ExecuteSelect(string.Format(LookupStringResource(37844), shKindEdit.Text.Replace("'", "''")));
                // The list is cleared and "不限" re-added first, so the status choices reflect only
                // the current kind and never pile up across changes.
                check_status.Properties.Items.Clear();
                check_status.Properties.Items.Add("不限");
                foreach (DataRow dr in statusTable.Rows)
                {
                    check_status.Properties.Items.Add(dr[0].ToString());
                }
            }
            else
            {
                check_status.Properties.Items.Clear();
                check_status.Properties.Items.Add("不限");
            }
        }

        #region 新增
        /// <summary>
        /// 新增按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shBtnAdd_Click(object sender, EventArgs e)
        {
            // The constructor without an argument opens the dialog for a new record; ShowDialog
            // blocks until the dialog closes.
            EditCheckObjectForm frm = new EditCheckObjectForm();
            frm.ShowDialog();
        }
        #endregion

        #region  修改事件
        /// <summary>
        /// 修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shBtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedRow gives null when no row is focused, for example before the first
                // search, and then nothing opens.
                dynamic cCode = gridViewSh.GetFocusedRow();

                if (cCode != null)
                {
                    // The member value is read through reflection, so it works whether the row
                    // type exposes it as a property or as a field.
                    EditCheckObjectForm frm = new EditCheckObjectForm(GetRowMember(cCode, LookupStringResource(10120)));
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        #endregion

        #region  删除
        /// <summary>
        /// 删除选中记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shBtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                object selectedRow = gridViewSh.GetFocusedRow();
                // Confirmation is asked only when a row is focused.
                if (selectedRow != null && DialogResult.OK == XtraMessageBox.Show("确定要删除吗？", "提示", MessageBoxButtons.OKCancel))
                {
                    // Rows that are not CheckObject instances make the as-cast yield null and are
                    // skipped without a message.
                    CheckObject focusedRow = selectedRow as CheckObject;
                    if (focusedRow != null)
                    {
                        NHDBHelper.DeleteById<CheckObject>(focusedRow.ID.ToString());
                        PublicObj.ShowMsg(LookupStringResource(37832));
                        // The search handler ignores its arguments, so calling it with nulls
                        // refreshes the grid and the count after the delete.
                        this.shSearchButtonEdit_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        #endregion

        #region  查询
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shSearchButtonEdit_Click(object sender, EventArgs e)
        {
            // The keys are the same resource strings used as the FieldName of grid columns 1 to 5,
            // so each filter matches a displayed column.
            Hashtable conditions = new Hashtable();

            if (xiaofeiStatus.Text != "不限")
                conditions.Add(LookupStringResource(37772), xiaofeiStatus.Text);

            // The text is used untrimmed, so whitespace-only input still counts as a filter.
            if (!string.IsNullOrEmpty(shStrTextEdit.Text))
                conditions.Add(LookupStringResource(27608), shStrTextEdit.Text);

            if (!string.IsNullOrEmpty(shKindEdit.Text) && shKindEdit.Text != "不限")
                conditions.Add(LookupStringResource(37784), shKindEdit.Text);

            if (!string.IsNullOrEmpty(check_status.Text) && check_status.Text != "不限")
                conditions.Add(LookupStringResource(37792), check_status.Text);

            if (!string.IsNullOrEmpty(checkKindEdit.Text) && checkKindEdit.Text != "不限")
                conditions.Add(LookupStringResource(37802), checkKindEdit.Text);

            // When every filter is blank or "不限", an empty Hashtable is passed.
            IList<CheckObject> list = NHDBHelper.GetAllByProperty<CheckObject>((Hashtable)null, conditions);
            this.gridControlSh.DataSource = list;
            this.barStaticItemShu.Caption = list.Count.ToString();
        }
        #endregion

        #region  发送
        /// <summary>
        /// 打开选中记录的关联界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shBtnYanShou_Click(object sender, EventArgs e)
        {
            try
            {
                // Same focused-row handling as the edit button, but the value goes to
                // ConfigurationForm.
                dynamic catacode = gridViewSh.GetFocusedRow();

                if (catacode != null)
                {
                    ConfigurationForm frm = new ConfigurationForm(GetRowMember(catacode, LookupStringResource(10120)));
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Looks for a property first and falls back to a field. If neither exists, GetField
        /// returns null and the call throws; both callers catch this and show it through
        /// PublicObj.ShowError.
        /// </summary>
        private static object GetRowMember(object row, string memberName)
        {
            PropertyInfo property = row.GetType().GetProperty(memberName);
            if (property != null)
                return property.GetValue(row, null);
            return row.GetType().GetField(memberName).GetValue(row);
        }

        private static string LookupStringResource(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
