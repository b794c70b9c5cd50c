using System.Data;
using System.Windows.Forms;

namespace BRIRATEC.Common
{
    /// <summary>
    /// The window the lookup lists open on a double-click: the record's table (its columns already
    /// renamed by the caller) in a grid, under the title the caller gives.
    /// </summary>
    public class ShowItemForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl;

        public ShowItemForm(DataTable table, string title)
        {
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridControl.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl.Dock = DockStyle.Fill;
            gridControl.DataSource = table;
            Controls.Add(gridControl);
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
