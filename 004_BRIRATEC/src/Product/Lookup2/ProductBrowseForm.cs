/*
 * Searches product records using three text boxes and a combo box, and shows the matches in a
 * read-only grid. The search button or the Return key builds one WHERE fragment per criterion with
 * PublicObj.GetWhereSql and fills them into a query template from resources. The query runs
 * through DBHelper while the loading form is shown, then the result is bound to gcMain and the
 * count label is updated. Double-clicking a row reads its ID, loads that record with a second
 * query, renames its columns to display captions and opens them in a ShowItemForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data;

using BRIRATEC;
using BRIRATEC.Product;
using BRIRATEC.Common;

namespace Product.Lookup2
{
    public partial class ProductBrowseForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region 变量定义
        /// <summary>
        /// One loading form is created with the control and reused by every search.
        /// </summary>
        LoadingForm loading = new LoadingForm();
        #endregion
        public ProductBrowseForm()
        {
            InitializeComponent();
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // The Return key starts a search and is still passed to the base class afterwards. The
            // handler ignores sender and e, so the null arguments are harmless.
            if (keyData == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
            return base.ProcessDialogKey(keyData);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string GetResourceText(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A search with all four inputs empty is refused before any database work.
            if (string.IsNullOrEmpty(this.txtmc.Text) && string.IsNullOrEmpty(this.cbolbdm.Text) && string.IsNullOrEmpty(this.txtbh.Text) && string.IsNullOrEmpty(this.txtbj.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请至少输入一个检索条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.loading.ShowWhile(() =>
            {
                string mc = PublicObj.GetWhereSql(this.txtmc.Text);
                string bh = PublicObj.GetWhereSql(this.txtbh.Text);
                string lb = PublicObj.GetWhereSql(this.cbolbdm.Text);
                string bj = PublicObj.GetWhereSql(this.txtbj.Text);

                // Each non-empty fragment is a format string whose {0} receives a column name.
                // These column names use the same resource ids as the FieldName values of colMc,
                // colBh, colLb and colBj. An empty fragment is replaced by the shared text with id
                // 112254.
                string mcWhere = string.IsNullOrEmpty(mc) ? GetResourceText(112254) : string.Format(mc, GetResourceText(118862));
                string bhWhere = string.IsNullOrEmpty(bh) ? GetResourceText(112254) : string.Format(bh, GetResourceText(118834));
                // The combo box's first item, "全部", adds no category filter, just as an empty
                // selection does.
                string lbWhere = (string.IsNullOrEmpty(lb) || this.cbolbdm.Text == "全部") ? GetResourceText(112254) : string.Format(lb, GetResourceText(131546));
                string bjWhere = string.IsNullOrEmpty(bj) ? GetResourceText(112254) : string.Format(bj, GetResourceText(118874));

                // The four fragments fill placeholders {0} to {3} of the template, in this order:
                // the mcWhere value, then the bhWhere value, then the lbWhere value, then the
                // bjWhere value.
                DataTable dt = DBHelper.GetDataSet(string.Format(GetResourceText(131562), mcWhere, bhWhere, lbWhere, bjWhere)).Tables[0];
                this.gcMain.DataSource = dt;
                PublicObj.ShowDBCountInfo(this.lbCount, dt.Rows.Count);
            });
        }

        /// <summary>
        /// 查看明细
        /// </summary>
        private void ckerMx_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when no row is focused or when the row is not a DataRowView.
                object row = this.gvMain.GetFocusedRow();
                if (row != null)
                {
                    DataRowView dataRowView = row as DataRowView;
                    if (dataRowView != null)
                    {
                        // The cast throws if ID is not an Int32, for example when it is DBNull.
                        // The catch below reports that error.
                        int id = (int)dataRowView["ID"];
                        DataTable dt = DBHelper.GetDataSet(string.Format(GetResourceText(131786), id)).Tables[0];
                        // A DataColumn's Caption defaults to its ColumnName, so each raw field
                        // name is matched and renamed to its display caption. For example, the
                        // field with id 118862 becomes 119190, which is the same caption colMc
                        // uses. Columns with no match keep their names.
                        foreach (DataColumn column in dt.Columns)
                        {
                            string caption = column.Caption;
                            if (caption == GetResourceText(119270))
                            {
                                column.ColumnName = GetResourceText(119254);
                            }
                            else if (caption == GetResourceText(131546))
                            {
                                column.ColumnName = GetResourceText(9684);
                            }
                            else if (caption == GetResourceText(22404))
                            {
                                column.ColumnName = GetResourceText(27344);
                            }
                            else if (caption == GetResourceText(118862))
                            {
                                column.ColumnName = GetResourceText(119190);
                            }
                            else if (caption == GetResourceText(131970))
                            {
                                column.ColumnName = GetResourceText(131998);
                            }
                            else if (caption == GetResourceText(118834))
                            {
                                column.ColumnName = GetResourceText(118822);
                            }
                            else if (caption == GetResourceText(130992))
                            {
                                column.ColumnName = GetResourceText(131094);
                            }
                            else if (caption == GetResourceText(131394))
                            {
                                column.ColumnName = GetResourceText(131982);
                            }
                            else if (caption == GetResourceText(118874))
                            {
                                column.ColumnName = GetResourceText(119218);
                            }
                        }
                        new ShowItemForm(dt, "YYPDDJ_CPRK_DETAIL").Show();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
    }
}
