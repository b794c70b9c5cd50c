/*
 * Gathers the single steps behind a form that lists document templates: reading fields from the
 * focused grid row, showing dialogs and message boxes, writing and reading objects through an
 * IFormatter and a Stream, stamping a template with id, version, creator and time, walking tree
 * nodes, and building toolbars and dock panels. Every helper is static, takes its targets as plain
 * object values, casts each to the exact type it needs and makes one call or one property access.
 * A wrong type throws InvalidCastException, and a null target throws NullReferenceException at the
 * member access. They keep no state of their own; outside state comes only from
 * SysPublicObj.CurrentUser, the clock and the objects passed in. BeginInitialize and the two
 * layout-suspend helpers open states that last until EndInit or ResumeLayout is called on the same
 * object.
 */
using DevExpress.XtraEditors;
using BRIRATEC.Public;
using NYZFModel;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BRIRATEC.Template
{
	public partial class XZCFTemplateListForm : XtraForm
	{
		/// <summary>
		/// Forwards to StartupHelper.Run2 with no arguments and returns nothing, so any exception
		/// from that call reaches the caller unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeBootstrap()
		{
			Startup2.StartupHelper.Run2();
		}

		/// <summary>
		/// Returns a constant true; NoInlining keeps it a real call instead of letting the JIT fold
		/// the value into the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		/// <summary>
		/// Constant false counterpart of AlwaysTrue, likewise kept as a separate call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		/// <summary>
		/// Opens the form modally and blocks until it closes; the returned DialogResult, such as OK
		/// or Cancel, is the value to branch on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object a)
		{
			return ((Form)a).ShowDialog();
		}

		/// <summary>
		/// Returns the data object behind the view's focused row, which GetFocusedRow gives as null
		/// when no row has focus; handing that null to the template getters below throws
		/// NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFocusedRow66(object a)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)a).GetFocusedRow();
		}

		/// <summary>
		/// The row object must be a Template instance or the cast throws; the ID comes back as
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTemplateId(object a)
		{
			return ((NYZFModel.Template)a).ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object a)
		{
			((Control)a).Show();
		}

		/// <summary>
		/// The integer is not boxed directly: it goes to ResourceLookup.Lookup3, and whatever that
		/// returns is handed back as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object BoxInteger(int a)
		{
			return Resources2.ResourceLookup.Lookup3(a);
		}

		/// <summary>
		/// a is the message text and b the caption, both cast to string; the result tells which of
		/// the buttons in c was pressed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object a, object b, MessageBoxButtons c)
		{
			return DevExpress.XtraEditors.XtraMessageBox.Show((string)a, (string)b, c);
		}

		/// <summary>
		/// Reads WSFL under the same Template cast rule as GetTemplateId.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTemplateWsfl(object a)
		{
			return ((NYZFModel.Template)a).WSFL;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTemplateWsmc(object a)
		{
			return ((NYZFModel.Template)a).WSMC;
		}

		/// <summary>
		/// Replaces the grid's bound data with b; passing null leaves the grid with no rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDataSource(object a, object b)
		{
			((DevExpress.XtraGrid.GridControl)a).DataSource = b;
		}

		/// <summary>
		/// Turns a RuntimeTypeHandle, such as the one GetTypeHandleFromToken returns, into a Type
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle a)
		{
			return Type.GetTypeFromHandle(a);
		}

		/// <summary>
		/// Asks TokenResolver.ResolveHandle for the type handle that matches an integer metadata
		/// token.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
		{
			return Metadata.TokenResolver.ResolveHandle(token);
		}

		/// <summary>
		/// Builds a C# runtime-binder conversion to type b, with c as the context type used for
		/// accessibility checks; the result is a CallSiteBinder for a dynamic call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateConvertBinding(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags a, Type b, Type c)
		{
			return Microsoft.CSharp.RuntimeBinder.Binder.Convert(a, b, c);
		}

		/// <summary>
		/// Creates argument metadata for a dynamic call site; b is cast to string and names the
		/// argument, and null stands for an unnamed one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateArgumentInfo(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags a, object b)
		{
			return Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(a, (string)b);
		}

		/// <summary>
		/// Shows a standard system dialog such as a folder or file picker; the chosen path or file
		/// name matters only when this returns OK.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowCommonDialog(object a)
		{
			return ((System.Windows.Forms.CommonDialog)a).ShowDialog();
		}

		/// <summary>
		/// Needs a FolderBrowserDialog exactly, so passing a file dialog here throws
		/// InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedFolderPath(object a)
		{
			return ((FolderBrowserDialog)a).SelectedPath;
		}

		/// <summary>
		/// Reads the template's MBMC value under the same cast rule.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTemplateMbmc(object a)
		{
			return ((NYZFModel.Template)a).MBMC;
		}

		/// <summary>
		/// Joins four strings in order, and string.Concat treats a null part as empty, so "dir",
		/// "/", null and ".tpl" give "dir/.tpl"; a non-string argument throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatFourStrings(object a, object b, object c, object e)
		{
			return string.Concat((string)a, (string)b, (string)c, (string)e);
		}

		/// <summary>
		/// Writes the whole object graph of c into stream b with formatter a; the stream position
		/// moves past the written bytes, so reading the same stream back needs it rewound first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SerializeToStream(object a, object b, object c)
		{
			((System.Runtime.Serialization.IFormatter)a).Serialize((Stream)b, c);
		}

		/// <summary>
		/// Releases the object through IDisposable; an object that does not implement it throws
		/// InvalidCastException instead of being skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object a)
		{
			((IDisposable)a).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowInfoMessage(object a)
		{
			BRIRATEC.Common.PublicObj.ShowMsg((string)a);
		}

		/// <summary>
		/// Passes the exception object itself, not its message, to PublicObj.ShowError, so a must
		/// be an Exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowErrorMessage(object a)
		{
			BRIRATEC.Common.PublicObj.ShowError((Exception)a);
		}

		/// <summary>
		/// Sets the file-type filter, which the dialog reads when it is shown, so it has to be set
		/// before ShowCommonDialog runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFileDialogFilter(object a, object b)
		{
			((System.Windows.Forms.FileDialog)a).Filter = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFileDialogFileName(object a)
		{
			return ((System.Windows.Forms.FileDialog)a).FileName;
		}

		/// <summary>
		/// Rebuilds an object graph from the current stream position and returns it as object; the
		/// template setters below cast it to Template, so a graph with another root type fails
		/// there.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DeserializeFromStream(object a, object b)
		{
			return ((System.Runtime.Serialization.IFormatter)a).Deserialize((Stream)b);
		}

		/// <summary>
		/// Overwrites the template's ID; b must be a string or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTemplateId(object a, object b)
		{
			((NYZFModel.Template)a).ID = (string)b;
		}

		/// <summary>
		/// Stores the int version as given, with no range check here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTemplateVersion(object a, int b)
		{
			((NYZFModel.Template)a).Version = b;
		}

		/// <summary>
		/// Reads the shared current user; GetUserCode and GetUserName cast that result to User, so
		/// a null user fails at their member access.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentUser()
		{
			return BRIRATEC.Public.SysPublicObj.CurrentUser;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserCode(object a)
		{
			return ((NYZFModel.User)a).Code;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTemplateCreatedBy(object a, object b)
		{
			((NYZFModel.Template)a).CreatedBy = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserName(object a)
		{
			return ((NYZFModel.User)a).UserName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTemplateCreatedByName(object a, object b)
		{
			((NYZFModel.Template)a).CreatedByName = (string)b;
		}

		/// <summary>
		/// Returns local time, with Kind set to Local rather than UTC.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTemplateCreatedDate(object a, DateTime b)
		{
			((NYZFModel.Template)a).CreatedDate = b;
		}

		/// <summary>
		/// Closes the form; for a form opened through ShowFormDialog this ends the modal loop and
		/// returns its DialogResult.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(object a)
		{
			((Form)a).Close();
		}

		/// <summary>
		/// Gets the node the mouse click landed on from the event arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetClickedNode(object a)
		{
			return ((System.Windows.Forms.TreeNodeMouseClickEventArgs)a).Node;
		}

		/// <summary>
		/// Returns the node's live child collection, not a copy, so GetTreeNodeCount on it shows
		/// the current children, with 0 marking a leaf.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTreeNodeChildren(object a)
		{
			return ((System.Windows.Forms.TreeNode)a).Nodes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetTreeNodeCount(object a)
		{
			return ((System.Windows.Forms.TreeNodeCollection)a).Count;
		}

		/// <summary>
		/// Parent is null for a top-level node, so a walk up the tree stops there.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTreeNodeParent(object a)
		{
			return ((System.Windows.Forms.TreeNode)a).Parent;
		}

		/// <summary>
		/// Name is the node's key, separate from the shown label that GetTreeNodeText reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTreeNodeName(object a)
		{
			return ((System.Windows.Forms.TreeNode)a).Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTreeNodeText(object a)
		{
			return ((System.Windows.Forms.TreeNode)a).Text;
		}

		/// <summary>
		/// Calls the protected Dispose(bool) of this form type; true also disposes managed
		/// components, while false releases only unmanaged resources.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object a, bool b)
		{
			((XZCFTemplateListForm)a).Dispose(b);
		}

		/// <summary>
		/// Puts the component into initialization mode, batching property changes until EndInit is
		/// called on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitialize(object a)
		{
			((System.ComponentModel.ISupportInitialize)a).BeginInit();
		}

		/// <summary>
		/// Stops layout passes for the control until ResumeLayout; layout requested meanwhile is
		/// done when it resumes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object a)
		{
			((Control)a).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendFormLayout(object a)
		{
			((XtraForm)a).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBars(object a)
		{
			return ((DevExpress.XtraBars.BarManager)a).Bars;
		}

		/// <summary>
		/// Adds all bars at once; b must really be a Bar[] array, because an object[] holding bars
		/// fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddBars(object a, object b)
		{
			((DevExpress.XtraBars.Bars)a).AddRange((DevExpress.XtraBars.Bar[])b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDockControls(object a)
		{
			return ((DevExpress.XtraBars.BarManager)a).DockControls;
		}

		/// <summary>
		/// Registers a dock control with the manager and returns the index where it was added.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddDockControl(object a, object b)
		{
			return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)a).Add((DevExpress.XtraBars.BarDockControl)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarManagerDockManager(object a, object b)
		{
			((DevExpress.XtraBars.BarManager)a).DockManager = (DevExpress.XtraBars.Docking.DockManager)b;
		}

		/// <summary>
		/// Sets the host control whose client area the bars dock into.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarManagerForm(object a, object b)
		{
			((DevExpress.XtraBars.BarManager)a).Form = (Control)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarItems(object a)
		{
			return ((DevExpress.XtraBars.BarManager)a).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddBarItems(object a, object b)
		{
			((DevExpress.XtraBars.BarItems)a).AddRange((DevExpress.XtraBars.BarItem[])b);
		}

		/// <summary>
		/// Sets the manager's MaxItemId, the counter it uses when assigning ids to items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaxItemId(object a, int b)
		{
			((DevExpress.XtraBars.BarManager)a).MaxItemId = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarName(object a, object b)
		{
			((DevExpress.XtraBars.Bar)a).BarName = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarCanDockStyle(object a, DevExpress.XtraBars.BarCanDockStyle b)
		{
			((DevExpress.XtraBars.Bar)a).CanDockStyle = b;
		}

		/// <summary>
		/// DockCol and DockRow place the bar within its dock area counting from 0, so 0 and 0 put
		/// it first in the first row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarDockCol(object a, int b)
		{
			((DevExpress.XtraBars.Bar)a).DockCol = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarDockRow(object a, int b)
		{
			((DevExpress.XtraBars.Bar)a).DockRow = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarDockStyle(object a, DevExpress.XtraBars.BarDockStyle b)
		{
			((DevExpress.XtraBars.Bar)a).DockStyle = b;
		}

		/// <summary>
		/// Returns the bar's persisted link list; AddLinksPersistInfo appends to it, and those
		/// links decide which items appear on the bar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarLinksPersistInfo(object a)
		{
			return ((DevExpress.XtraBars.Bar)a).LinksPersistInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLinksPersistInfo(object a, object b)
		{
			((DevExpress.XtraBars.LinksInfo)a).AddRange((DevExpress.XtraBars.LinkPersistInfo[])b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarOptions(object a)
		{
			return ((DevExpress.XtraBars.Bar)a).OptionsBar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowQuickCustomization(object a, bool b)
		{
			((DevExpress.XtraBars.BarOptions)a).AllowQuickCustomization = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDrawDragBorder(object a, bool b)
		{
			((DevExpress.XtraBars.BarOptions)a).DrawDragBorder = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseWholeRow(object a, bool b)
		{
			((DevExpress.XtraBars.BarOptions)a).UseWholeRow = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarText(object a, object b)
		{
			((DevExpress.XtraBars.Bar)a).Text = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemCaption(object a, object b)
		{
			((DevExpress.XtraBars.BarItem)a).Caption = (string)b;
		}

		/// <summary>
		/// Looks up a named resource; GetObject returns null for an unknown name, and SetItemGlyph
		/// then sets a null image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object a, object b)
		{
			return ((System.Resources.ResourceManager)a).GetObject((string)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemGlyph(object a, object b)
		{
			((DevExpress.XtraBars.BarItem)a).Glyph = (System.Drawing.Image)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemId(object a, int b)
		{
			((DevExpress.XtraBars.BarItem)a).Id = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemLargeGlyph(object a, object b)
		{
			((DevExpress.XtraBars.BarItem)a).LargeGlyph = (System.Drawing.Image)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemName(object a, object b)
		{
			((DevExpress.XtraBars.BarItem)a).Name = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemPaintStyle(object a, DevExpress.XtraBars.BarItemPaintStyle b)
		{
			((DevExpress.XtraBars.BarItem)a).PaintStyle = b;
		}

		/// <summary>
		/// Subscribes b to ItemClick; doing this twice with the same handler makes it run twice per
		/// click, while a null handler adds nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddItemClickHandler(object a, object b)
		{
			((DevExpress.XtraBars.BarItem)a).ItemClick += (DevExpress.XtraBars.ItemClickEventHandler)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlCausesValidation(object a, bool b)
		{
			((Control)a).CausesValidation = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockControlDock(object a, DockStyle b)
		{
			((DevExpress.XtraBars.BarDockControl)a).Dock = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockControlLocation(object a, System.Drawing.Point b)
		{
			((DevExpress.XtraBars.BarDockControl)a).Location = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockControlSize(object a, System.Drawing.Size b)
		{
			((DevExpress.XtraBars.BarDockControl)a).Size = b;
		}

		/// <summary>
		/// The cast needs a ContainerControl, so a plain Control throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockManagerForm(object a, object b)
		{
			((DevExpress.XtraBars.Docking.DockManager)a).Form = (ContainerControl)b;
		}

		/// <summary>
		/// Gives the dock manager the menu manager it uses for its context menus.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockManagerMenuManager(object a, object b)
		{
			((DevExpress.XtraBars.Docking.DockManager)a).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRootPanels(object a)
		{
			return ((DevExpress.XtraBars.Docking.DockManager)a).RootPanels;
		}

		/// <summary>
		/// Adds panels to the manager's root panels, the top-level ones not nested inside other
		/// panels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDockPanels(object a, object b)
		{
			((DevExpress.XtraBars.Docking.DockPanelCollection)a).AddRange((DevExpress.XtraBars.Docking.DockPanel[])b);
		}

		/// <summary>
		/// Returns the list of control type names the dock manager keeps above its panels in
		/// z-order; AddUniqueStrings appends to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTopZIndexControls(object a)
		{
			return ((DevExpress.XtraBars.Docking.DockManager)a).TopZIndexControls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddUniqueStrings(object a, object b)
		{
			((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)a).AddRange((string[])b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object a)
		{
			return ((Control)a).Controls;
		}

		/// <summary>
		/// Adds the control as a child; a control that already has a parent is moved here, not
		/// copied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object a, object b)
		{
			((Control.ControlCollection)a).Add((Control)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockPanelDock(object a, DevExpress.XtraBars.Docking.DockingStyle b)
		{
			((DevExpress.XtraBars.Docking.DockPanel)a).Dock = b;
		}

		/// <summary>
		/// Sets the panel's Guid, the key that matches this panel when a saved layout is restored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockPanelId(object a, Guid b)
		{
			((DevExpress.XtraBars.Docking.DockPanel)a).ID = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockPanelLocation(object a, System.Drawing.Point b)
		{
			((DevExpress.XtraBars.Docking.DockPanel)a).Location = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object a, object b)
		{
			((Control)a).Name = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDockPanelOptions(object a)
		{
			return ((DevExpress.XtraBars.Docking.DockPanel)a).Options;
		}

		/// <summary>
		/// These option setters cast to DockPanelOptions, so they take the object from
		/// GetDockPanelOptions, not the panel itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowDockAsTabbedDocument(object a, bool b)
		{
			((DevExpress.XtraBars.Docking.DockPanelOptions)a).AllowDockAsTabbedDocument = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowDockBottom(object a, bool b)
		{
			((DevExpress.XtraBars.Docking.DockPanelOptions)a).AllowDockBottom = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowDockFill(object a, bool b)
		{
			((DevExpress.XtraBars.Docking.DockPanelOptions)a).AllowDockFill = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowDockRight(object a, bool b)
		{
			((DevExpress.XtraBars.Docking.DockPanelOptions)a).AllowDockRight = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowDockTop(object a, bool b)
		{
			((DevExpress.XtraBars.Docking.DockPanelOptions)a).AllowDockTop = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowFloating(object a, bool b)
		{
			((DevExpress.XtraBars.Docking.DockPanelOptions)a).AllowFloating = b;
		}

		/// <summary>
		/// Casts to the base options type, so it also accepts the DockPanelOptions returned by
		/// GetDockPanelOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFloatOnDblClick(object a, bool b)
		{
			((DevExpress.XtraBars.Docking.BaseDockOptions)a).FloatOnDblClick = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowCloseButton(object a, bool b)
		{
			((DevExpress.XtraBars.Docking.BaseDockOptions)a).ShowCloseButton = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockPanelOriginalSize(object a, System.Drawing.Size b)
		{
			((DevExpress.XtraBars.Docking.DockPanel)a).OriginalSize = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockPanelSize(object a, System.Drawing.Size b)
		{
			((DevExpress.XtraBars.Docking.DockPanel)a).Size = b;
		}

		/// <summary>
		/// Location and Size apply to any Control; for a control with a dock style set, docking can
		/// override them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object a, System.Drawing.Point b)
		{
			((Control)a).Location = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object a, System.Drawing.Size b)
		{
			((Control)a).Size = b;
		}
	}
}
