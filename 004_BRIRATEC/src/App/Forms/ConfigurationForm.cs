/*
 * Lists the records of one case, named by the constructor's id, and lets the user open, delete,
 * export or create them; the list is filtered by a date range and, once a tree leaf is clicked, by
 * that leaf too. LoadTreeData looks up the case to title the form, sets the default date range and
 * attaches a context menu to marked tree nodes. Clicking a leaf stores its parent's name and its
 * own text in selectedCode and selectedName, and RefreshReport then adds them to the query. Until
 * a leaf is clicked, only the dates filter the grid. Deletion and creation both go through
 * NHDBHelper: deletion reloads the grid afterwards, and a new record is opened in
 * DocumentFieldForm once saved.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DocumentEditing;
using NodeNaming;
using BRIRATEC;
using BRIRATEC.Template.Common;
using NYZFModel;

namespace App.Forms
{
    internal partial class ConfigurationForm : XtraForm
    {
        /// <summary>
        /// Holds the case id given to the constructor. It is the key for looking up the CheckObject
        /// and is passed on to every DocumentFieldForm this form opens.
        /// </summary>
        private string pendingName = "";
        /// <summary>
        /// Stays empty until a leaf is clicked. While either this or selectedName is empty,
        /// RefreshReport queries by date only and EditRecord refuses to create a record.
        /// </summary>
        private string selectedCode = "";
        private string selectedName = "";
        /// <summary>
        /// One instance is created with the form and reused for every refresh.
        /// </summary>
        private LoadingForm loadingForm = new LoadingForm();
        private System.ComponentModel.IContainer components = null;
        private BindingSource reportSource;
        private LabelControl reportTitle;
        private System.Drawing.Printing.PrintDocument printDocument;
        private PanelControl pageIndex;
        private BarButtonItem commandItem;
        private GridControl exportGrid;
        private GridView gridView;
        private GridColumn gridColumnCode;
        private GridColumn gridColumnName;
        private PanelControl filterForm;
        private LabelControl summaryLabel;
        private LabelControl totalLabel;
        private TextEdit searchBox;
        private SimpleButton searchButton;
        private DateTimePicker startDate;
        private LabelControl dateFilterBox;
        private DateTimePicker endDate;
        private GridControl detailGrid;
        private GridView detailView;
        private DataTable reportCache;
        private string tempFolder;
        private SplitContainerControl settingsStore;
        private TreeView itemId;
        private ImageList treeImages;
        private PanelControl rootNode;
        private ToolStripMenuItem nodeFilter;
        private StatusStrip statusStrip;
        private ContextMenuStrip checkState;
        private BarManager menuBar;
        private LabelControl messageLabel;
        private LabelControl titleLabel;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ConfigurationForm(string caseId)
        {
            // The designer controls must exist before the label and the other fields below can be
            // touched.
            this.InitializeComponent();
            this.messageLabel.Text = "";
            this.pendingName = caseId;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshReport(object sender, EventArgs e)
        {
            this.loadingForm.ShowWhile(() =>
            {
                string sql = "";
                // Both node values must be set to filter by node. A single empty one drops the
                // query back to the date-only form.
                bool flag = string.IsNullOrEmpty(this.selectedCode) || string.IsNullOrEmpty(this.selectedName);
                if (flag)
                {
                    // The upper bound is the day after endDate, so the two bounds are one day
                    // apart even when both pickers show the same day.
                    sql = string.Format("QUERY_BY_DATE:{0}:{1}", this.startDate.Value.ToString(), this.endDate.Value.AddDays(1.0).ToString());
                }
                else
                {
                    sql = string.Format("QUERY_BY_NODE:{0}:{1}:{2}:{3}", new object[]
                    {
                        this.selectedCode,
                        this.selectedName,
                        this.startDate.Value.ToString(),
                        this.endDate.Value.AddDays(1.0).ToString()
                    });
                }
                // Whatever the query returns replaces the grid's data source, so any earlier rows
                // and sorting on the old table are lost.
                DataTable table = NHDBHelper.GetDataTable(sql);
                table.Columns.Add("RowNo", typeof(int));
                // Numbers the rows from 1 in the order the query returned them; for a table of 3
                // rows, RowNo becomes 1, 2 and 3. An empty table gets the column but no values.
                for (int i = 1; i <= table.Rows.Count; i++)
                {
                    table.Rows[i - 1]["RowNo"] = i;
                }
                this.exportGrid.DataSource = table;
            });
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenSelectedRecord(object sender, EventArgs e)
        {
            try
            {
                // Works on the focused row rather than any multi-selection, and does nothing when
                // no row has focus.
                object focusedRow = this.gridView.GetFocusedRow();
                if (focusedRow != null)
                {
                    DataRowView dataRowView = focusedRow as DataRowView;
                    if (dataRowView != null)
                    {
                        // The viewer is shown modeless, so several records can be open at once
                        // beside this form.
                        new DocumentFieldForm(dataRowView["id"].ToString(), this.pendingName).Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a row without an "id" column, goes to the shared handler
                // instead of escaping the event.
                DealException.Handle(ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleCloseClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PrintSelectedRecord(object sender, EventArgs e)
        {
            try
            {
                object focusedRow = this.gridView.GetFocusedRow();
                if (focusedRow != null)
                {
                    // Only OK goes on to delete; Cancel or closing the box leaves the row
                    // untouched.
                    if (MessageBox.Show("你确定要删除吗?", "系统提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                    DataRowView dataRowView = focusedRow as DataRowView;
                    if (dataRowView == null)
                    {
                        return;
                    }
                    string id = dataRowView["id"].ToString();
                    // The row is removed by its id alone, and the grid is then reloaded with the
                    // current filter so the deleted row disappears.
                    NHDBHelper.ExecuteSql("DELETE_BY_ID:" + id);
                    this.RefreshReport(sender, e);
                }
                else
                {
                    // Reached only when no row has focus.
                    MessageBox.Show("未选定任何行 !", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                DealException.Handle(ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExportToFile(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "公共经济制裁证据材料";
            // Cancelling the dialog writes nothing.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Writes the grid as it is currently shown, using the default file name unless the
            // user changed it.
            this.exportGrid.ExportToXls(saveFileDialog.FileName);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadTreeData(object sender, EventArgs e)
        {
            // pendingName must be the id of an existing CheckObject, since its MC is read on the
            // next line to extend the title.
            CheckObject @object = BRIRATEC.NHDBHelper.FindById<NYZFModel.CheckObject>((string)this.pendingName);
            this.Text = this.Text + " - " + @object.MC;
            this.endDate.Value = DateTime.Now.Date;
            // The default range runs from the first day of the current year to today, built by
            // parsing a year-01-01 string.
            this.startDate.Value = Convert.ToDateTime(DateTime.Now.Year + "-01-01");
            // Only the top-level nodes are walked here; CheckChildNodes then covers one more level
            // below each of them.
            IEnumerator enumerator = this.itemId.Nodes.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TreeNode treeNode = (TreeNode)enumerator.Current;
                    this.CheckChildNodes(treeNode);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                bool flag = disposable != null;
                if (flag)
                {
                    disposable.Dispose();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckChildNodes(TreeNode Node)
        {
            IEnumerator enumerator = Node.Nodes.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TreeNode treeNode = (TreeNode)enumerator.Current;
                    // The menu is attached only to direct children whose ImageIndex is 1. Deeper
                    // nodes are not visited, because the method does not recurse.
                    if (treeNode.ImageIndex != 1)
                    {
                        continue;
                    }
                    treeNode.ContextMenuStrip = this.checkState;
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                bool flag = disposable != null;
                if (flag)
                {
                    disposable.Dispose();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void TreeNodeClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only a node with no children changes the filter. Clicking a parent leaves the
            // previous selection and grid as they were.
            bool flag = e.Node.Nodes == null || e.Node.Nodes.Count == 0;
            if (flag)
            {
                // The code comes from the parent's Name and the name from the leaf's own Text, so
                // a leaf is identified by the pair and not by itself.
                this.selectedCode = e.Node.Parent.Name;
                this.selectedName = e.Node.Text;
                this.messageLabel.Text = e.Node.Parent.Name + " - " + e.Node.Text;
                // Passes null for sender and args; RefreshReport does not use either.
                this.RefreshReport(null, null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditRecord(object sender, EventArgs e)
        {
            // Both values are set together by TreeNodeClicked, so checking both catches the case
            // where no leaf has been clicked yet.
            bool flag = string.IsNullOrEmpty(this.selectedCode) || string.IsNullOrEmpty(this.selectedName);
            if (flag)
            {
                MessageBox.Show("Please select a node.");
                return;
            }
            // The stored code and name of the leaf that set the filter are used, not SelectedNode,
            // which may be a root or another node selected since then. A leaf's Name equals its
            // Text.
            TemplatePickerForm templatePickerForm = new TemplatePickerForm(this.selectedCode, this.selectedName);
            if (templatePickerForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // ID, BatchId, DocumentId and ContentId each get a separate new GUID, so the record
            // shares no key with any existing one.
            InstitutionRecord part = new InstitutionRecord();
            part.ID = Guid.NewGuid().ToString();
            part.BatchId = Guid.NewGuid().ToString();
            part.CreateTime = DateTime.Now;
            part.DocumentId = Guid.NewGuid().ToString();
            part.ContentId = Guid.NewGuid().ToString();
            part.UpdateTime = DateTime.Now;
            part.WSFL = this.selectedCode;
            part.ItemCode = this.selectedName;
            // The new record's body is copied from the chosen template's MBText when the record is
            // built, not linked to the template.
            part.WSNR = BRIRATEC.NHDBHelper.FindById<NYZFModel.Template>((string)templatePickerForm.SelectedTemplateId).MBText;
            EditWSMCForm editWSMCForm = new EditWSMCForm(this.selectedName);
            // Cancelling this second dialog also discards the record built so far, so nothing is
            // saved unless both dialogs return OK.
            if (editWSMCForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            part.WSMC = editWSMCForm.returnMC;
            // The record is saved before the viewer opens, so DocumentFieldForm can load it by its
            // new ID.
            BRIRATEC.NHDBHelper.SaveOrUpdate<InstitutionRecord>(part);
            new DocumentFieldForm((string)part.ID, this.pendingName).Show();
        }
    }
}
