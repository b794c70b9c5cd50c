/*
 * Lets the Enter key run the query, turns numeric ids into the text used in SQL, captions and
 * messages, and renames result columns before tables go to a detail form.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using BRIRATEC.Common;
using System.ServiceModel;

namespace App.Product.Query
{
    public partial class ProductBrowserControl : DevExpress.XtraEditors.XtraUserControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter runs the same query as the button, with null sender and args, and the key is
            // still passed on to the base handler.
            if (keyData == Keys.Return)
            {
                btnQuery_Click(null, null);
            }

            return base.ProcessDialogKey(keyData);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetMessageText(int id)
        {
            return (string)global::Resources2.ResourceLookup.Lookup3(id);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RenameColumns(DataTable table, string[,] names)
        {
            foreach (DataColumn column in table.Columns)
            {
                string caption = column.Caption;
                // Each row of names pairs an old caption with a new column name; the first match
                // wins, and columns with no match keep their names.
                for (int n = 0; n < names.GetLength(0); n++)
                {
                    if (caption == names[n, 0])
                    {
                        column.ColumnName = names[n, 1];
                        break;
                    }
                }
            }
        }
    }
}
