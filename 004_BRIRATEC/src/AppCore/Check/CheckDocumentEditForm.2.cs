/*
 * Wraps single member reads, writes and calls on WinForms controls, GDI+ printing objects,
 * DevExpress editors and grid columns, and the model types CheckProduct, CheckProductDoc and
 * CheckObjectForDoc in static helpers that take and return object. Most helpers cast their
 * arguments to one concrete type, so a wrong type throws InvalidCastException and a null target
 * throws NullReferenceException at the member access. The helpers share no state. They fall into
 * editor and layout setup, plain getters over document and product members, and a print path that
 * attaches a PrintPage handler, binds the document to a dialog, shows the dialog and prints.
 * DisposeForm reaches XtraForm's own Dispose(bool) through reflection instead of a virtual call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using NYZFModel;
using AppCore.Public;

namespace AppCore.Check
{
    public partial class CheckDocumentEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the control's Text boxed as object; a null control throws rather than returning
        /// null.
        /// </summary>
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Form.Close raises FormClosing, which a handler can cancel, so the form is not guaranteed
        /// to close after this call.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// text must be a string or null; any other type, such as a boxed number, throws
        /// InvalidCastException instead of being converted, so values are formatted first, for
        /// example with ConcatObjects.
        /// </summary>
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Writes SCRQPH, the same member GetProductText reads, so the two form a get and set pair
        /// for that product value.
        /// </summary>
        internal static void SetProductText(object product, object text)
        {
            ((CheckProduct)product).SCRQPH = (string)text;
        }

        /// <summary>
        /// Returns SelectionForm.Selection untyped; a form of another type throws
        /// InvalidCastException.
        /// </summary>
        internal static object GetLookupCode(object form)
        {
            return ((SelectionForm)form).Selection;
        }

        /// <summary>
        /// Casting both sides to string makes == compare contents, not references: two nulls are
        /// equal, null against "" is not, and a non-string argument throws.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        /// <summary>
        /// A hidden GridColumn stays in the view's column collection; only its display is removed.
        /// </summary>
        internal static void SetColumnVisible(object column, bool visible)
        {
            ((GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// The handler must be attached before PrintDocument runs, because Print raises PrintPage
        /// for each page and without a handler nothing is drawn; attaching the same handler twice
        /// runs it twice per page.
        /// </summary>
        internal static void AddPrintPageHandler(object document, object handler)
        {
            ((System.Drawing.Printing.PrintDocument)document).PrintPage += (PrintPageEventHandler)handler;
        }

        /// <summary>
        /// Binding the document lets the printer and page choices made in the dialog flow into that
        /// document's PrinterSettings.
        /// </summary>
        internal static void SetPrintDialogDocument(object dialog, object document)
        {
            ((PrintDialog)dialog).Document = (System.Drawing.Printing.PrintDocument)document;
        }

        /// <summary>
        /// The result is passed back unchanged; only DialogResult.OK means the user confirmed, so
        /// printing without checking it would ignore a Cancel.
        /// </summary>
        internal static DialogResult ShowPrintDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        /// <summary>
        /// Print keeps raising PrintPage for as long as the handler sets HasMorePages to true, so a
        /// handler that never clears it never finishes.
        /// </summary>
        internal static void PrintDocument(object document)
        {
            ((System.Drawing.Printing.PrintDocument)document).Print();
        }

        /// <summary>
        /// This Graphics belongs to one PrintPage call and is valid only while that call runs; each
        /// page gets a fresh one.
        /// </summary>
        internal static object GetPageGraphics(object args)
        {
            return ((PrintPageEventArgs)args).Graphics;
        }

        /// <summary>
        /// PageUnit decides how DrawPageString's x and y are read; with GraphicsUnit.Millimeter,
        /// (20, 30) means 20 mm right and 30 mm down. Because every page has a new Graphics, the
        /// unit is set again on each page before drawing.
        /// </summary>
        internal static void SetGraphicsPageUnit(object graphics, GraphicsUnit unit)
        {
            ((Graphics)graphics).PageUnit = unit;
        }

        /// <summary>
        /// SystemBrushes.ControlText is a shared system brush; passing it to DisposeObject throws
        /// or breaks later drawing.
        /// </summary>
        internal static object GetControlTextBrush()
        {
            return SystemBrushes.ControlText;
        }

        /// <summary>
        /// When text is drawn at a point, Alignment works horizontally around x: Near starts at x,
        /// Center centres on x, Far ends at x.
        /// </summary>
        internal static void SetStringAlignment(object format, StringAlignment alignment)
        {
            ((StringFormat)format).Alignment = alignment;
        }

        /// <summary>
        /// LineAlignment does the same vertically around y, so Center for both puts the middle of
        /// the text on the point.
        /// </summary>
        internal static void SetStringLineAlignment(object format, StringAlignment alignment)
        {
            ((StringFormat)format).LineAlignment = alignment;
        }

        /// <summary>
        /// The six document getters only read members of CheckObjectForDoc and convert nothing, so
        /// a null member comes back as null.
        /// </summary>
        internal static object GetDocumentField1(object document)
        {
            return ((CheckObjectForDoc)document).QYMDMC;
        }

        /// <summary>
        /// Brushes.Black is a cached, shared instance, so it must not be disposed through
        /// DisposeObject.
        /// </summary>
        internal static object GetBlackBrush()
        {
            return Brushes.Black;
        }

        /// <summary>
        /// Every argument except the coordinates is cast, so text must already be a string; x and y
        /// are read in the current PageUnit.
        /// </summary>
        internal static void DrawPageString(object graphics, object text, object font, object brush, float x, float y, object format)
        {
            ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, x, y, (StringFormat)format);
        }

        internal static object GetDocumentField2(object document)
        {
            return ((CheckObjectForDoc)document).FRFZR;
        }

        internal static object GetDocumentField3(object document)
        {
            return ((CheckObjectForDoc)document).DZ;
        }

        internal static object GetDocumentField4(object document)
        {
            return ((CheckObjectForDoc)document).DH;
        }

        internal static object GetDocumentField5(object document)
        {
            return ((CheckObjectForDoc)document).YB;
        }

        internal static object GetDocumentField6(object document)
        {
            return ((CheckObjectForDoc)document).CZ;
        }

        /// <summary>
        /// DH, YB and CZ here share names with the CheckObjectForDoc members read by
        /// GetDocumentField4 to 6 but come from the product object, not the document.
        /// </summary>
        internal static object GetProductField1(object product)
        {
            return ((CheckProduct)product).SCDW;
        }

        internal static object GetProductField2(object product)
        {
            return ((CheckProduct)product).LXR;
        }

        internal static object GetProductField3(object product)
        {
            return ((CheckProduct)product).TXDZ;
        }

        internal static object GetProductField4(object product)
        {
            return ((CheckProduct)product).DH;
        }

        internal static object GetProductField5(object product)
        {
            return ((CheckProduct)product).YB;
        }

        internal static object GetProductField6(object product)
        {
            return ((CheckProduct)product).CZ;
        }

        internal static object GetProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        internal static object GetProductField7(object product)
        {
            return ((CheckProduct)product).CFZB;
        }

        internal static object GetProductField8(object product)
        {
            return ((CheckProduct)product).JX;
        }

        internal static object GetProductField9(object product)
        {
            return ((CheckProduct)product).ZH;
        }

        internal static object GetProductField10(object product)
        {
            return ((CheckProduct)product).ZXBZ;
        }

        /// <summary>
        /// CheckProductDoc members come in two parallel sets, plain names and names ending in 1;
        /// the getters from GetProductDocumentField13 and GetProductDocumentAmount6 onward read the
        /// second set.
        /// </summary>
        internal static object GetProductDocumentField1(object productDoc)
        {
            return ((CheckProductDoc)productDoc).ZCXKZH;
        }

        internal static object GetProductField11(object product)
        {
            return ((CheckProduct)product).GGXH;
        }

        internal static object GetProductField12(object product)
        {
            return ((CheckProduct)product).SB;
        }

        internal static object GetProductText(object product)
        {
            return ((CheckProduct)product).SCRQPH;
        }

        internal static object GetProductDocumentField2(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYSL;
        }

        internal static object GetProductDocumentField3(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYSLDW;
        }

        /// <summary>
        /// string.Concat treats null as empty, so ("A", null) gives "A" and two nulls give ""
        /// rather than null.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object GetProductDocumentField4(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYFS;
        }

        internal static object GetProductDocumentDate1(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CheckDate;
        }

        /// <summary>
        /// Amount getters return an unboxed decimal, unlike the object getters, so the value is
        /// formatted, for example through ConcatObjects, before it can be used as text.
        /// </summary>
        internal static decimal GetProductDocumentAmount1(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYJSSL;
        }

        internal static object GetProductDocumentField5(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYJSDW;
        }

        /// <summary>
        /// Each argument is turned into text with ToString under the current culture: 12.5m and
        /// "kg" give "12.5kg", or "12,5kg" where the culture uses a decimal comma; null counts as
        /// empty.
        /// </summary>
        internal static object ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }

        internal static decimal GetProductDocumentAmount2(object productDoc)
        {
            return ((CheckProductDoc)productDoc).JHSL;
        }

        internal static object GetProductDocumentField6(object productDoc)
        {
            return ((CheckProductDoc)productDoc).JHSLDW;
        }

        internal static decimal GetProductDocumentAmount3(object productDoc)
        {
            return ((CheckProductDoc)productDoc).YXSSL;
        }

        internal static object GetProductDocumentField7(object productDoc)
        {
            return ((CheckProductDoc)productDoc).YXSSLDW;
        }

        internal static decimal GetProductDocumentAmount4(object productDoc)
        {
            return ((CheckProductDoc)productDoc).XSDJ;
        }

        internal static object GetProductDocumentField8(object productDoc)
        {
            return ((CheckProductDoc)productDoc).XSDJDW;
        }

        internal static decimal GetProductDocumentAmount5(object productDoc)
        {
            return ((CheckProductDoc)productDoc).JHDJ;
        }

        internal static object GetProductDocumentField9(object productDoc)
        {
            return ((CheckProductDoc)productDoc).JHDJDW;
        }

        internal static object GetProductDocumentField10(object productDoc)
        {
            return ((CheckProductDoc)productDoc).GHDW;
        }

        internal static object GetProductDocumentField11(object productDoc)
        {
            return ((CheckProductDoc)productDoc).GHLXR;
        }

        internal static object GetProductDocumentField12(object productDoc)
        {
            return ((CheckProductDoc)productDoc).GHRDH;
        }

        internal static object GetProductDocumentField13(object productDoc)
        {
            return ((CheckProductDoc)productDoc).ZCXKZH1;
        }

        internal static object GetProductDocumentField14(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYSL1;
        }

        internal static object GetProductDocumentField15(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYSLDW1;
        }

        internal static object GetProductDocumentField16(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYFS1;
        }

        internal static object GetProductDocumentDate2(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CheckDate1;
        }

        internal static decimal GetProductDocumentAmount6(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYJSSL1;
        }

        internal static object GetProductDocumentField17(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYJSDW1;
        }

        internal static decimal GetProductDocumentAmount7(object productDoc)
        {
            return ((CheckProductDoc)productDoc).JHSL1;
        }

        internal static object GetProductDocumentField18(object productDoc)
        {
            return ((CheckProductDoc)productDoc).JHSLDW1;
        }

        internal static decimal GetProductDocumentAmount8(object productDoc)
        {
            return ((CheckProductDoc)productDoc).YXSSL1;
        }

        internal static object GetProductDocumentField19(object productDoc)
        {
            return ((CheckProductDoc)productDoc).YXSSLDW1;
        }

        internal static decimal GetProductDocumentAmount9(object productDoc)
        {
            return ((CheckProductDoc)productDoc).XSDJ1;
        }

        internal static object GetProductDocumentField20(object productDoc)
        {
            return ((CheckProductDoc)productDoc).XSDJDW1;
        }

        internal static decimal GetProductDocumentAmount10(object productDoc)
        {
            return ((CheckProductDoc)productDoc).JHDJ1;
        }

        internal static object GetProductDocumentField21(object productDoc)
        {
            return ((CheckProductDoc)productDoc).JHDJDW1;
        }

        internal static object GetProductDocumentField22(object productDoc)
        {
            return ((CheckProductDoc)productDoc).GHDW1;
        }

        internal static object GetProductDocumentField23(object productDoc)
        {
            return ((CheckProductDoc)productDoc).GHLXR1;
        }

        internal static object GetProductDocumentField24(object productDoc)
        {
            return ((CheckProductDoc)productDoc).GHRDH1;
        }

        internal static object GetProductDocumentField25(object productDoc)
        {
            return ((CheckProductDoc)productDoc).CYDW;
        }

        /// <summary>
        /// An object that does not implement IDisposable throws InvalidCastException; null throws
        /// NullReferenceException.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Calls the Dispose(bool) that XtraForm exposes to derived classes on the given form,
        /// passing disposing through unchanged.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            // A delegate built from a raw method pointer calls that exact method without virtual
            // dispatch, so XtraForm's implementation runs even if the form's own class overrides
            // Dispose(bool); if the lookup finds no such method, GetMethod returns null and this
            // line throws.
            IntPtr entry = typeof(XtraForm).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(bool) }, null).MethodHandle.GetFunctionPointer();
            ((Action<bool>)Activator.CreateInstance(typeof(Action<bool>), (XtraForm)form, entry))(disposing);
        }

        /// <summary>
        /// Passes the integer token to Metadata.TokenResolver; the handle it returns is of the type
        /// GetTypeFromHandle accepts.
        /// </summary>
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return Metadata.TokenResolver.ResolveHandle(token);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// BeginInit defers the component's processing of its settings until a matching EndInit, so
        /// settings made in between are not applied before then.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static object GetDateEditProperties(object editor)
        {
            return ((DateEdit)editor).Properties;
        }

        /// <summary>
        /// CalendarTimeProperties configures the time editor inside the date editor's dropdown
        /// calendar, separate from the editor's own Properties.
        /// </summary>
        internal static object GetCalendarTimeProperties(object properties)
        {
            return ((RepositoryItemDateEdit)properties).CalendarTimeProperties;
        }

        /// <summary>
        /// SuspendLayout calls nest; layout resumes only after an equal number of ResumeLayout
        /// calls.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetComboBoxProperties(object editor)
        {
            return ((ComboBoxEdit)editor).Properties;
        }

        internal static object GetButtonEditProperties(object editor)
        {
            return ((ButtonEdit)editor).Properties;
        }

        internal static object GetTextEditProperties(object editor)
        {
            return ((TextEdit)editor).Properties;
        }

        internal static object GetCheckedComboBoxProperties(object editor)
        {
            return ((CheckedComboBoxEdit)editor).Properties;
        }

        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// With AutoHeight false the editor keeps a height set through SetControlSize instead of
        /// sizing itself to its content.
        /// </summary>
        internal static void SetRepositoryItemAutoHeight(object item, bool autoHeight)
        {
            ((RepositoryItem)item).AutoHeight = autoHeight;
        }

        internal static object GetRepositoryButtons(object item)
        {
            return ((RepositoryItemButtonEdit)item).Buttons;
        }

        /// <summary>
        /// AddRange appends, so repeating it duplicates buttons; range must really be an
        /// EditorButton[], since an object[] holding buttons fails the cast.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object range)
        {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])range);
        }

        internal static void SetRepositoryItemName(object item, object name)
        {
            ((RepositoryItem)item).Name = (string)name;
        }

        internal static object GetStyleAppearance(object control)
        {
            return ((BaseStyleControl)control).Appearance;
        }

        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((AppearanceObject)appearance).Font = (Font)font;
        }

        /// <summary>
        /// The options object's UseFont flag, set through SetAppearanceUseFont, decides whether the
        /// font set here overrides the inherited one.
        /// </summary>
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((AppearanceObject)appearance).Options;
        }

        internal static void SetAppearanceUseFont(object options, bool useFont)
        {
            ((AppearanceOptions)options).UseFont = useFont;
        }

        /// <summary>
        /// GetObject returns null when no resource has that name; SetButtonImage accepts null, so a
        /// missing resource leaves the button without an image instead of failing.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetButtonImage(object button, object image)
        {
            ((SimpleButton)button).Image = (Image)image;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Location and Size are pixels in the parent's client coordinates; TabIndex orders
        /// keyboard focus among sibling controls.
        /// </summary>
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// The handler is added to any existing ones, not swapped in, so wiring it twice runs it
        /// twice per click.
        /// </summary>
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// EditValue holds the raw value; how it is shown depends on the DisplayFormat set through
        /// GetDisplayFormat, SetFormatString and SetFormatType.
        /// </summary>
        internal static void SetEditValue(object editor, object value)
        {
            ((BaseEdit)editor).EditValue = value;
        }

        internal static object GetDisplayFormat(object item)
        {
            return ((RepositoryItem)item).DisplayFormat;
        }

        /// <summary>
        /// FormatString is applied according to FormatType: Numeric with "n2" shows 1234.5 as
        /// "1,234.50" in an English culture.
        /// </summary>
        internal static void SetFormatString(object format, object formatString)
        {
            ((FormatInfo)format).FormatString = (string)formatString;
        }

        internal static void SetFormatType(object format, FormatType formatType)
        {
            ((FormatInfo)format).FormatType = formatType;
        }

        /// <summary>
        /// The mask restricts what can be typed, while DisplayFormat only changes how a stored
        /// value is displayed.
        /// </summary>
        internal static object GetTextEditMask(object item)
        {
            return ((RepositoryItemTextEdit)item).Mask;
        }
    }
}
