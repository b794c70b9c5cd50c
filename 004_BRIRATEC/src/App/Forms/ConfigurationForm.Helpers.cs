/*
 * Static pass-through helpers on the configuration form. Each one takes arguments typed as object,
 * casts them to a concrete WinForms, DevExpress, ADO.NET or model type, and makes one member
 * access or call. The groups are control and dialog handling, message boxes, DataTable querying
 * and row access, tree node traversal, user and timestamp fields on InstitutionRecord, and
 * designer-style setup of buttons, labels and grids. No helper keeps state between calls; each
 * touches only the objects passed in or the static objects it names. All casts are explicit, so an
 * argument of the wrong type throws InvalidCastException at run time rather than failing to
 * compile.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NYZFModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
namespace App.Forms
{
    using Startup2;
    using Resources2;
    using Metadata;

    internal partial class ConfigurationForm : XtraForm
    {
        /// <summary>
        /// Hands control to StartupHelper.Run2 with no arguments; nothing is read or returned here.
        /// </summary>
        internal static void StartApplication()
        {
            StartupHelper.Run2();
        }

        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (System.String)text;
        }

        internal static bool ReturnTrue()
        {
            return true;
        }

        internal static bool ReturnFalse()
        {
            return false;
        }

        internal static void ShowControl(object control)
        {
            ((System.Windows.Forms.Control)control).Show();
        }

        /// <summary>
        /// True only for null or a zero-length string; a single space counts as text, so " " gives
        /// false.
        /// </summary>
        internal static bool IsEmptyText(object text)
        {
            return System.String.IsNullOrEmpty((System.String)text);
        }

        /// <summary>
        /// The index goes to ResourceLookup.Lookup3 unchanged and the result comes back as object.
        /// </summary>
        internal static object LookupCode(int index)
        {
            return ResourceLookup.Lookup3(index);
        }

        internal static DateTime GetDateEditValue(object dateEdit)
        {
            return ((DevExpress.XtraEditors.DateEdit)dateEdit).DateTime;
        }

        /// <summary>
        /// args must be an object array (a string array also passes the cast through array
        /// covariance); each {n} in format takes args[n], so "{0}-{1}" with "a" and "b" gives
        /// "a-b", and an index past the array end throws FormatException.
        /// </summary>
        internal static object FormatWithArgs(object format, object args)
        {
            return System.String.Format((System.String)format, (System.Object[])args);
        }

        /// <summary>
        /// Only two values are substituted, at {0} and {1}; a {2} in the format throws
        /// FormatException.
        /// </summary>
        internal static object FormatThreeArgs(object format, object arg0, object arg1)
        {
            return System.String.Format((System.String)format, arg0, arg1);
        }

        /// <summary>
        /// The SQL text goes whole to NHDBHelper.GetDataTable; no parameters are attached here, so
        /// any values must already be inside the string.
        /// </summary>
        internal static object QueryDataTable(object sql)
        {
            return global::BRIRATEC.NHDBHelper.GetDataTable((System.String)sql);
        }

        internal static object GetTableColumns(object table)
        {
            return ((System.Data.DataTable)table).Columns;
        }

        /// <summary>
        /// The handle returned here can be turned into a Type by ToRuntimeType, which is the form
        /// AddDataColumn needs for its type argument.
        /// </summary>
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return TokenResolver.ResolveHandle(token);
        }

        internal static Type ToRuntimeType(RuntimeTypeHandle handle)
        {
            return System.Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// DataColumnCollection.Add creates the column, appends it and returns it; a name already
        /// in the table throws DuplicateNameException.
        /// </summary>
        internal static object AddDataColumn(object columns, object name, Type type)
        {
            return ((System.Data.DataColumnCollection)columns).Add((System.String)name, type);
        }

        internal static object GetTableRows(object table)
        {
            return ((System.Data.DataTable)table).Rows;
        }

        /// <summary>
        /// Zero-based index; an index at or past the row count throws IndexOutOfRangeException.
        /// </summary>
        internal static object GetRowAt(object rows, int index)
        {
            return ((System.Data.DataRowCollection)rows)[index];
        }

        /// <summary>
        /// The column is found by name, so a name not in the table throws ArgumentException, as
        /// does a value that cannot be converted to the column's type.
        /// </summary>
        internal static void SetRowValue(object row, object column, object value)
        {
            ((System.Data.DataRow)row)[(System.String)column] = value;
        }

        /// <summary>
        /// InternalDataCollectionBase is the common base of DataColumnCollection and
        /// DataRowCollection, so this counts either what GetTableColumns or what GetTableRows
        /// returns.
        /// </summary>
        internal static int CountItems(object collection)
        {
            return ((System.Data.InternalDataCollectionBase)collection).Count;
        }

        internal static void BindGridSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        internal static void HideControl(object control)
        {
            ((System.Windows.Forms.Control)control).Hide();
        }

        /// <summary>
        /// For a grid bound to a DataTable the focused row object is a DataRowView, which is the
        /// type GetRowViewValue casts to.
        /// </summary>
        internal static object GetFocusedGridRow(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedRow();
        }

        internal static object GetRowViewValue(object rowView, object column)
        {
            return ((System.Data.DataRowView)rowView)[(System.String)column];
        }

        internal static void ReportError(object exception)
        {
            global::BRIRATEC.Common.PublicObj.ShowError((System.Exception)exception);
        }

        internal static void CloseForm(object form)
        {
            ((System.Windows.Forms.Form)form).Close();
        }

        /// <summary>
        /// The enum casts change nothing; the returned DialogResult is the button the user pressed,
        /// for comparison with Yes, OK and the like.
        /// </summary>
        internal static DialogResult ShowConfirmBox(object text, object caption, MessageBoxButtons buttons)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show((System.String)text, (System.String)caption, (System.Windows.Forms.MessageBoxButtons)buttons);
        }

        internal static object FormatSingleArg(object format, object arg0)
        {
            return System.String.Format((System.String)format, arg0);
        }

        /// <summary>
        /// Runs the SQL text as given; whatever ExecuteNonQuery returns is not passed back.
        /// </summary>
        internal static void RunNonQuery(object sql)
        {
            global::BRIRATEC.NHDBHelper.ExecuteNonQuery((System.String)sql);
        }

        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show((System.String)text, (System.String)caption, (System.Windows.Forms.MessageBoxButtons)buttons, (System.Windows.Forms.MessageBoxIcon)icon);
        }

        /// <summary>
        /// Filter takes description and pattern pairs joined by '|', for example "Excel|*.xls"; a
        /// string with an odd number of parts throws ArgumentException.
        /// </summary>
        internal static void SetFileFilter(object dialog, object filter)
        {
            ((System.Windows.Forms.FileDialog)dialog).Filter = (System.String)filter;
        }

        /// <summary>
        /// Blocks until the dialog closes; DialogResult.OK means the user confirmed a file, whose
        /// path GetSelectedFileName then reads.
        /// </summary>
        internal static DialogResult RunFileDialog(object dialog)
        {
            return ((System.Windows.Forms.CommonDialog)dialog).ShowDialog();
        }

        internal static object GetSelectedFileName(object dialog)
        {
            return ((System.Windows.Forms.FileDialog)dialog).FileName;
        }

        /// <summary>
        /// Writes the grid's current view to the given path in XLS format.
        /// </summary>
        internal static void ExportGridToExcel(object grid, object fileName)
        {
            ((DevExpress.XtraGrid.GridControl)grid).ExportToXls((System.String)fileName);
        }

        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        internal static object GetCheckObjectCode(object checkObject)
        {
            return ((global::NYZFModel.CheckObject)checkObject).QYMDMC;
        }

        /// <summary>
        /// String.Concat treats null parts as empty, so "a", null, "c" gives "ac".
        /// </summary>
        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            return System.String.Concat((System.String)first, (System.String)second, (System.String)third);
        }

        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return System.DateTime.Now;
        }

        internal static void SetDateEditValue(object dateEdit, DateTime value)
        {
            ((DevExpress.XtraEditors.DateEdit)dateEdit).DateTime = (System.DateTime)value;
        }

        /// <summary>
        /// Each object is turned into text with ToString and null becomes empty, so 5 and "x" give
        /// "5x".
        /// </summary>
        internal static object ConcatObjects(object first, object second)
        {
            return System.String.Concat(first, second);
        }

        /// <summary>
        /// Parsing follows the current culture; null throws ArgumentNullException and unparseable
        /// text throws FormatException.
        /// </summary>
        internal static DateTime ParseDateText(object text)
        {
            return System.DateTime.Parse((System.String)text);
        }

        internal static object GetTreeNodes(object treeView)
        {
            return ((System.Windows.Forms.TreeView)treeView).Nodes;
        }

        /// <summary>
        /// GetNodeEnumerator, MoveEnumeratorNext and GetEnumeratorCurrent together make a manual
        /// foreach. MoveNext must return true before Current is read, and the node collection must
        /// not change while the loop runs.
        /// </summary>
        internal static object GetNodeEnumerator(object nodes)
        {
            return ((System.Windows.Forms.TreeNodeCollection)nodes).GetEnumerator();
        }

        /// <summary>
        /// Reading Current before the first MoveNext, or after MoveNext has returned false, is
        /// invalid for the enumerator.
        /// </summary>
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static bool MoveEnumeratorNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// An object that does not implement IDisposable throws InvalidCastException here.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }

        internal static object GetChildNodes(object node)
        {
            return ((System.Windows.Forms.TreeNode)node).Nodes;
        }

        /// <summary>
        /// Zero for a root node, one for its children, and one more for each level below.
        /// </summary>
        internal static int GetNodeLevel(object node)
        {
            return ((System.Windows.Forms.TreeNode)node).Level;
        }

        /// <summary>
        /// The menu shown on right-click of this node only, overriding any menu on the TreeView.
        /// </summary>
        internal static void SetNodeContextMenu(object node, object menu)
        {
            ((System.Windows.Forms.TreeNode)node).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)menu;
        }

        internal static object GetClickedNode(object args)
        {
            return ((System.Windows.Forms.TreeNodeMouseClickEventArgs)args).Node;
        }

        /// <summary>
        /// Counts direct children only; deeper descendants are not included.
        /// </summary>
        internal static int CountNodes(object nodes)
        {
            return ((System.Windows.Forms.TreeNodeCollection)nodes).Count;
        }

        /// <summary>
        /// Null for a root node, so walking up with this stops at level zero.
        /// </summary>
        internal static object GetParentNode(object node)
        {
            return ((System.Windows.Forms.TreeNode)node).Parent;
        }

        /// <summary>
        /// Name is the key used by keyed lookups in a TreeNodeCollection, while Text below is the
        /// label shown to the user.
        /// </summary>
        internal static object GetNodeName(object node)
        {
            return ((System.Windows.Forms.TreeNode)node).Name;
        }

        internal static object GetNodeText(object node)
        {
            return ((System.Windows.Forms.TreeNode)node).Text;
        }

        internal static void ShowInfoMessage(object message)
        {
            global::BRIRATEC.Common.PublicObj.ShowMsg((System.String)message);
        }

        /// <summary>
        /// Null when no node is selected.
        /// </summary>
        internal static object GetSelectedNode(object treeView)
        {
            return ((System.Windows.Forms.TreeView)treeView).SelectedNode;
        }

        /// <summary>
        /// Modal: the call returns only once the form closes, with the DialogResult it set.
        /// </summary>
        internal static DialogResult RunModalForm(object form)
        {
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        internal static object GetCurrentUser()
        {
            return global::BRIRATEC.Public.SysPublicObj.CurrentUser;
        }

        /// <summary>
        /// User Code and UserName from these getters feed the creator and modifier setters below,
        /// usually with the time from GetCurrentTime.
        /// </summary>
        internal static object GetUserCode(object user)
        {
            return ((global::NYZFModel.User)user).Code;
        }

        internal static void SetCreatedBy(object record, object userCode)
        {
            ((global::NYZFModel.InstitutionRecord)record).CreatedBy = (System.String)userCode;
        }

        internal static object GetUserName(object user)
        {
            return ((global::NYZFModel.User)user).UserName;
        }

        internal static void SetCreatedByName(object record, object userName)
        {
            ((global::NYZFModel.InstitutionRecord)record).CreatedByName = (System.String)userName;
        }

        internal static void SetCreatedDate(object record, DateTime date)
        {
            ((global::NYZFModel.InstitutionRecord)record).CreatedDate = (System.DateTime)date;
        }

        internal static void SetModifiedBy(object record, object userCode)
        {
            ((global::NYZFModel.InstitutionRecord)record).ModifiedBy = (System.String)userCode;
        }

        internal static void SetModifiedByName(object record, object userName)
        {
            ((global::NYZFModel.InstitutionRecord)record).ModifiedByName = (System.String)userName;
        }

        internal static void SetModifiedDate(object record, DateTime date)
        {
            ((global::NYZFModel.InstitutionRecord)record).ModifiedDate = (System.DateTime)date;
        }

        /// <summary>
        /// These four setters each write one string property of InstitutionRecord under its stored
        /// name; null is stored as null, and a non-string value throws InvalidCastException.
        /// </summary>
        internal static void SetFlowKey(object record, object value)
        {
            ((global::NYZFModel.InstitutionRecord)record).WSFL = (System.String)value;
        }

        internal static void SetFlowName(object record, object value)
        {
            ((global::NYZFModel.InstitutionRecord)record).WSMC = (System.String)value;
        }

        internal static object GetTemplateText(object template)
        {
            return ((global::NYZFModel.Template)template).MBText;
        }

        internal static void SetFlowRemark(object record, object value)
        {
            ((global::NYZFModel.InstitutionRecord)record).WSNR = (System.String)value;
        }

        internal static void SetFlowSubline(object record, object value)
        {
            ((global::NYZFModel.InstitutionRecord)record).WSSLMC = (System.String)value;
        }

        internal static object GetRecordId(object record)
        {
            return ((global::NYZFModel.InstitutionRecord)record).ID;
        }

        internal static void SetDataSourceId(object record, object id)
        {
            ((global::NYZFModel.InstitutionRecord)record).DSRID = (System.String)id;
        }

        /// <summary>
        /// DWInfo is read as object here; GetBdwxId then casts it to UnitInfo, and its ID can go to
        /// SetDwId.
        /// </summary>
        internal static object GetWorkInfo()
        {
            return global::BRIRATEC.Public.SysPublicObj.DWInfo;
        }

        internal static object GetBdwxId(object unit)
        {
            return ((global::NYZFModel.UnitInfo)unit).ID;
        }

        internal static void SetDwId(object record, object id)
        {
            ((global::NYZFModel.InstitutionRecord)record).DWID = (System.String)id;
        }

        internal static Guid CreateNewGuid()
        {
            return System.Guid.NewGuid();
        }

        /// <summary>
        /// Replaces every occurrence, not just the first; an empty oldValue throws
        /// ArgumentException and a null newValue removes the matches. Replacing "-" with "" in a
        /// Guid's 36-character text leaves 32 hex digits.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((System.String)text).Replace((System.String)oldValue, (System.String)newValue);
        }

        internal static void SetRecordId(object record, object id)
        {
            ((global::NYZFModel.InstitutionRecord)record).ID = (System.String)id;
        }

        /// <summary>
        /// Calls the form's protected Dispose(bool); true releases managed components as well as
        /// unmanaged resources.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((ConfigurationForm)form).Dispose((System.Boolean)disposing);
        }

        /// <summary>
        /// Starts batch initialization; ISupportInitialize expects a matching EndInit once the
        /// component's properties are set.
        /// </summary>
        internal static void StartInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        internal static object GetDateEditProperties(object dateEdit)
        {
            return ((DevExpress.XtraEditors.DateEdit)dateEdit).Properties;
        }

        /// <summary>
        /// The properties reached through GetDateEditProperties are cast to RepositoryItemDateEdit
        /// to get the time settings of the drop-down calendar.
        /// </summary>
        internal static object GetCalendarTimeProperties(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).CalendarTimeProperties;
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout; nested suspends need as many
        /// resumes.
        /// </summary>
        internal static void PauseLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        internal static void PauseFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        internal static object GetControlAppearance(object control)
        {
            return ((DevExpress.XtraEditors.BaseStyleControl)control).Appearance;
        }

        /// <summary>
        /// A font set on an AppearanceObject takes effect only when its Options.UseFont is true,
        /// which is why SetUseFont exists next to this.
        /// </summary>
        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (System.Drawing.Font)font;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        internal static void SetUseFont(object options, bool useFont)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = (System.Boolean)useFont;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((System.String)name);
        }

        internal static void SetButtonImage(object button, object image)
        {
            ((DevExpress.XtraEditors.SimpleButton)button).Image = (System.Drawing.Image)image;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((System.Windows.Forms.Control)control).Location = (System.Drawing.Point)location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (System.String)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((System.Windows.Forms.Control)control).Size = (System.Drawing.Size)size;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((System.Windows.Forms.Control)control).TabIndex = (System.Int32)tabIndex;
        }

        /// <summary>
        /// Each call adds the handler again, so adding it twice makes one click run it twice.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
        }

        internal static object GetLabelAppearance(object label)
        {
            return ((DevExpress.XtraEditors.LabelControl)label).Appearance;
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((System.Windows.Forms.Control)control).Anchor = (System.Windows.Forms.AnchorStyles)anchor;
        }

        /// <summary>
        /// The main view decides how the grid presents its DataSource; it is linked back to the
        /// grid through SetViewGridControl.
        /// </summary>
        internal static void SetGridMainView(object grid, object view)
        {
            ((DevExpress.XtraGrid.GridControl)grid).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)view;
        }

        internal static object GetRepositoryItems(object container)
        {
            return ((DevExpress.XtraEditors.Container.EditorContainer)container).RepositoryItems;
        }

        /// <summary>
        /// The array cast requires RepositoryItem elements; items added here become available to
        /// the editors inside the container.
        /// </summary>
        internal static void AddRepositoryItems(object items, object range)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCollection)items).AddRange((DevExpress.XtraEditors.Repository.RepositoryItem[])range);
        }

        internal static object GetGridViewCollection(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).ViewCollection;
        }

        /// <summary>
        /// Views added to ViewCollection belong to the grid so it can manage them along with its
        /// main view.
        /// </summary>
        internal static void AddGridViews(object views, object range)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)views).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])range);
        }

        internal static object GetGridViewAppearance(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).Appearance;
        }

        internal static object GetHeaderPanelAppearance(object appearances)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)appearances).HeaderPanel;
        }

        internal static object GetRowAppearance(object appearances)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)appearances).Row;
        }

        internal static object GetViewColumns(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }

        /// <summary>
        /// Columns are added in array order, which sets their initial position in the view.
        /// </summary>
        internal static void AddGridColumns(object columns, object range)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)columns).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])range);
        }

        internal static void SetViewGridControl(object view, object grid)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (DevExpress.XtraGrid.GridControl)grid;
        }

        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (System.String)name;
        }
    }
}
