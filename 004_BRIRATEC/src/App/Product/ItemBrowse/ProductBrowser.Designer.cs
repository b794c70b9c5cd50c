using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Product;

namespace App.Product.ItemBrowse
{
    public partial class ProductBrowser : XtraUserControl
    {
        private LoadingForm loadingForm = new LoadingForm();

        public ProductBrowser()
        {
            InitializeComponent();
        }

        internal static string GetResourceString(int id)
        {
            return (string)global::Resources2.ResourceLookup.Lookup3(id);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(filterEdit1.Text) && string.IsNullOrEmpty(filterEdit2.Text) && string.IsNullOrEmpty(filterEdit3.Text))
            {
                XtraMessageBox.Show(GetResourceString(112224), GetResourceString(688), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            loadingForm.ShowWhile(() =>
            {
                string where1 = (string)PublicObj.GetWhereSql(filterEdit1.Text);
                string where2 = (string)PublicObj.GetWhereSql(filterEdit2.Text);
                string where3 = (string)PublicObj.GetWhereSql(filterEdit3.Text);

                string condition1 = string.IsNullOrEmpty(where1) ? GetResourceString(112254) : string.Format(where1, GetResourceString(112242));
                string condition2 = string.IsNullOrEmpty(where2) ? GetResourceString(112254) : string.Format(where2, GetResourceString(112264));
                string condition3 = string.IsNullOrEmpty(where3) ? GetResourceString(112254) : string.Format(where3, GetResourceString(112274));

                DataTable table = DBHelper.GetDataSet(string.Format(GetResourceString(112290), condition1, condition2, condition3)).Tables[0];
                gridControl.DataSource = table;
                PublicObj.ShowDBCountInfo(rowCountLabel, table.Rows.Count);
            });
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DataRowView rowView = gridView.GetFocusedRow() as DataRowView;
                if (rowView == null)
                {
                    return;
                }

                int id = (int)rowView[GetResourceString(10120)];
                DataTable table = DBHelper.GetDataSet(string.Format(GetResourceString(112484), id)).Tables[0];

                foreach (DataColumn column in table.Columns)
                {
                    string caption = column.Caption;
                    if (caption == GetResourceString(22404))
                    {
                        column.ColumnName = GetResourceString(27344);
                    }
                    else if (caption == GetResourceString(112582))
                    {
                        column.ColumnName = GetResourceString(112680);
                    }
                    else if (caption == GetResourceString(112560))
                    {
                        column.ColumnName = GetResourceString(112658);
                    }
                    else if (caption == GetResourceString(112596))
                    {
                        column.ColumnName = GetResourceString(112694);
                    }
                    else if (caption == GetResourceString(112608))
                    {
                        column.ColumnName = GetResourceString(23114);
                    }
                    else if (caption == GetResourceString(112274))
                    {
                        column.ColumnName = GetResourceString(112642);
                    }
                    else if (caption == GetResourceString(112242))
                    {
                        column.ColumnName = GetResourceString(60858);
                    }
                    else if (caption == GetResourceString(112574))
                    {
                        column.ColumnName = GetResourceString(112672);
                    }
                    else if (caption == GetResourceString(112264))
                    {
                        column.ColumnName = GetResourceString(112632);
                    }
                    else if (caption == GetResourceString(112620))
                    {
                        column.ColumnName = GetResourceString(112706);
                    }
                }

                new ShowItemForm(table, GetResourceString(133506)).Show();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                SearchButton_Click(null, null);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
