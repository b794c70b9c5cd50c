/*
 * Edits one stored template record in a document writer control and writes it back to the
 * database. The constructor fetches the record by id and sets the window title.
 * LoadTemplateContent then attaches the command controller and decodes the record's Base64 WSNR
 * text into the control. SaveTemplate reverses that path: it serializes the document through a
 * UTF-8 writer, re-encodes it into WSNR, stamps the modify time, increments Version and saves.
 * While editing, caret events refresh a status label and choose one of three context menus from
 * the selection. Clicks on input fields or insert menu items open the field dialog against the
 * same control and record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRIRATEC;
using BRIRATEC.Template;
using DCSoft.Writer.Dom;
using System.IO;
using DCSoft.Writer;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Controls;
using DevExpress.XtraEditors;
namespace LayoutHelpers
{
    internal partial class LayoutForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited. It is set once in the constructor, read by the title, the field
        /// dialogs and LoadTemplateContent, and changed in place by SaveTemplate.
        /// </summary>
        NYZFModel.TemplateRecord template;
        System.ComponentModel.IContainer components;
        internal WriterControl WriterControl;
        /// <summary>
        /// CheckSelectionContext shows this menu when no lone image is selected, no cells are
        /// selected and the caret is not in a table cell.
        /// </summary>
        ContextMenuStrip emptyDocument;
        object storedValue005;
        /// <summary>
        /// LoadTemplateContent assigns this command controller to the writer control and starts it.
        /// </summary>
        WriterCommandControler documentContent;
        object storedValue007;
        object storedValue008;
        object storedValue009;
        object storedValue010;
        object storedValue011;
        object storedValue012;
        object storedValue013;
        object storedValue014;
        object storedValue015;
        object storedValue016;
        object storedValue017;
        object storedValue018;
        object storedValue019;
        object storedValue020;
        object storedValue021;
        object storedValue022;
        object storedValue023;
        object storedValue024;
        object storedValue025;
        object storedValue026;
        object storedValue027;
        object storedValue028;
        object storedValue029;
        object storedValue030;
        object storedValue031;
        object storedValue032;
        object storedValue033;
        object storedValue034;
        object storedValue035;
        object storedValue036;
        object storedValue037;
        object storedValue038;
        object storedValue039;
        object storedValue040;
        object storedValue041;
        object storedValue042;
        object storedValue043;
        object storedValue044;
        object storedValue045;
        object storedValue046;
        object storedValue047;
        object storedValue048;
        object storedValue049;
        object storedValue050;
        object storedValue051;
        object storedValue052;
        object storedValue053;
        object storedValue054;
        object storedValue055;
        object storedValue056;
        object storedValue057;
        object storedValue058;
        object storedValue059;
        object storedValue060;
        object storedValue061;
        object storedValue062;
        object storedValue063;
        object storedValue064;
        object storedValue065;
        object storedValue066;
        object storedValue067;
        object storedValue068;
        /// <summary>
        /// CheckSelectionContext shows this menu when exactly one content element is selected and
        /// it is an image.
        /// </summary>
        ContextMenuStrip defaultDocument;
        object storedValue070;
        object storedValue071;
        object storedValue072;
        object storedValue073;
        object storedValue074;
        object storedValue075;
        object storedValue076;
        object storedValue077;
        object storedValue078;
        object storedValue079;
        object storedValue080;
        object storedValue081;
        object storedValue082;
        object storedValue083;
        object storedValue084;
        object storedValue085;
        object storedValue086;
        object storedValue087;
        object storedValue088;
        object storedValue089;
        /// <summary>
        /// CheckSelectionContext shows this menu when cells are selected or the caret's container
        /// is, or lies in, a table cell.
        /// </summary>
        ContextMenuStrip pageDocument;
        object storedValue091;
        object storedValue092;
        object storedValue093;
        object storedValue094;
        object storedValue095;
        object storedValue096;
        object storedValue097;
        object storedValue098;
        object storedValue099;
        object storedValue100;
        object storedValue101;
        object storedValue102;
        object storedValue103;
        object storedValue104;
        object storedValue105;
        object storedValue106;
        object storedValue107;
        object storedValue108;
        object storedValue109;
        object storedValue110;
        object storedValue111;
        object storedValue112;
        object storedValue113;
        object storedValue114;
        object storedValue115;
        object storedValue116;
        object storedValue117;
        object storedValue118;
        object storedValue119;
        object storedValue120;
        object storedValue121;
        object storedValue122;
        object storedValue123;
        object storedValue124;
        object storedValue125;
        object storedValue126;
        object storedValue127;
        object storedValue128;
        object storedValue129;
        object storedValue130;
        object storedValue131;
        object storedValue132;
        object storedValue133;
        object storedValue134;
        object storedValue135;
        object storedValue136;
        object storedValue137;
        object storedValue138;
        object storedValue139;
        object storedValue140;
        object storedValue141;
        object storedValue142;
        object storedValue143;
        object storedValue144;
        object storedValue145;
        object storedValue146;
        object storedValue147;
        object storedValue148;
        object storedValue149;
        object storedValue150;
        object storedValue151;
        object storedValue152;
        object storedValue153;
        object storedValue154;
        object storedValue155;
        object storedValue156;
        object storedValue157;
        object storedValue158;
        object storedValue159;
        object storedValue160;
        object storedValue161;
        object storedValue162;
        object storedValue163;
        object storedValue164;
        object storedValue165;
        object storedValue166;
        object storedValue167;
        object storedValue168;
        object storedValue169;
        object storedValue170;
        object storedValue171;
        object storedValue172;
        object storedValue173;
        object storedValue174;
        object storedValue175;
        object storedValue176;
        object storedValue177;
        object storedValue178;
        object storedValue179;
        object storedValue180;
        object storedValue181;
        object storedValue182;
        object storedValue183;
        object storedValue184;
        object storedValue185;
        object storedValue186;
        object storedValue187;
        object storedValue188;
        object storedValue189;
        object storedValue190;
        object storedValue191;
        object storedValue192;
        object storedValue193;
        object storedValue194;
        object storedValue195;
        object storedValue196;
        /// <summary>
        /// ShowCaretPosition writes the page, line and column indices and the caret pixel
        /// coordinates here.
        /// </summary>
        ToolStripStatusLabel statusLabel;
        object storedValue198;
        object storedValue199;
        object storedValue200;
        object storedValue201;
        object storedValue202;
        object storedValue203;
        /// <summary>
        /// The record is loaded by id before anything reads template, so the title and every later
        /// handler use that one instance. The title is the designer text, then a fixed literal, the
        /// record ID, a second literal and WSMC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LayoutForm(String id)
        {
            InitializeComponent();
            template = BRIRATEC.NHDBHelper.FindById<NYZFModel.TemplateRecord>(id);
            Text = string.Concat(new string[] { Text, "رam|ߥn||O|||灨|怶ং|Ｙ尴|ُ籈ﯸ뾪ﰵ뾊||吾j٨ļ憿Ͱￓ|ﺆ쿓ﭞ뾴㵈꩝", template.ID, "ՖƗ㱞ྴ", template.WSMC });
        }
        /// <summary>
        /// The command controller is attached and started before the content check, so an empty
        /// template still opens as a working blank editor. Otherwise WSNR is decoded from Base64
        /// into bytes and loaded from a memory stream; Convert.FromBase64String throws
        /// FormatException when WSNR is not valid Base64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void LoadTemplateContent(object sender, EventArgs e)
        {
            WriterControl.CommandControler = documentContent;
            WriterControl.CommandControler.Start();
            // Null or empty WSNR means no content has been stored yet, and returning here leaves
            // the control's blank document in place.
            if ( string.IsNullOrEmpty(template.WSNR) )
            {
                return;
            }
            MemoryStream stream = new MemoryStream( Convert.FromBase64String(template.WSNR) );
            WriterControl.LoadDocument(stream, "ؗӊ߫僌ធ垘");
        }
        /// <summary>
        /// Picks the context menu from the selection, testing cases in order. A single selected
        /// image wins first, so an image inside a table still gets defaultDocument. Next, any
        /// selected cells, or a caret whose container is a cell or has an owner cell, give
        /// pageDocument. Every other case gets emptyDocument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CheckSelectionContext()
        {
            bool isTableContext;
            DCSoft.Writer.Dom.XTextContainerElement container = null;
            int position = 0;
            if ( WriterControl.Selection.ContentElements.Count == 1
                && WriterControl.Selection.ContentElements[0] is DCSoft.Writer.Dom.XTextImageElement )
            {
                WriterControl.ContextMenuStrip = defaultDocument;
                return;
            }
            isTableContext = false;
            // Cell selection is tested first; only when there is none is the caret position
            // queried, which fills container and position through the ref arguments.
            if ( WriterControl.Selection.Cells != null && WriterControl.Selection.Cells.Count > 0 )
            {
                isTableContext = true;
            }
            else
            {
                ((DCSoft.Writer.Dom.XTextContent)WriterControl.Document.Content).
                    GetCurrentPositionInfo(ref container,
                    ref position);
                if ( container is DCSoft.Writer.Dom.XTextTableCellElement || container.OwnerCell != null )
                {
                    isTableContext = true;
                }
            }
            if ( !isTableContext )
            {
                WriterControl.ContextMenuStrip = emptyDocument;
                return;
            }
            WriterControl.ContextMenuStrip = pageDocument;
        }
        /// <summary>
        /// Runs as a writer event handler. The label is updated only when the current element's
        /// owner line and that line's content element both exist. CheckSelectionContext runs in
        /// every case, so the menu follows the caret even when the label is left unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowCaretPosition(Object sender, DCSoft.Writer.WriterEventArgs e)
        {
            DCSoft.Writer.Dom.XTextLine line = (DCSoft.Writer.Dom.XTextLine)WriterControl.Document.CurrentElement.OwnerLine;
            if ( line != null && line.OwnerContentElement != null )
            {
                // The page, line and column indices are converted to strings and fill the format's
                // three placeholders. The caret's pixel point is then appended, X and then Y, each
                // after its own literal.
                string position = string.Format("纳交瑹\x5F29\x5F20瑹\x5F29\x695e瑹",
                    Convert.ToString(WriterControl.CurrentPageIndex),
                    Convert.ToString(WriterControl.CurrentLineIndex),
                    Convert.ToString(WriterControl.CurrentColumnIndex));
                Point caret = WriterControl.CaretPosition;
                statusLabel.Text = string.Concat(new object[]{position,"纤破瑹\x5F29\x6E23瑹",caret.X,"纎破瑹\x5F29\x70bb瑹",caret.Y});
            }
            CheckSelectionContext();
        }
        /// <summary>
        /// Only clicks on input field elements are handled. The dialog receives the clicked field
        /// itself, unlike the insert handlers, which pass 0, 1 or 2. ShowDialog blocks until the
        /// dialog closes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnInputFieldClick(Object sender, DCSoft.Writer.ElementMouseEventArgs e)
        {
            if ( !(e.Element is DCSoft.Writer.Dom.XTextInputFieldElement) )
            {
                return;
            }
            DCSoft.Writer.Dom.XTextInputFieldElement field = e.Element as DCSoft.Writer.Dom.XTextInputFieldElement;
            new BRIRATEC.Template.InsertTextField(template.ID, template.WSMC, WriterControl,
                field).ShowDialog();
        }
        /// <summary>
        /// Save and Apply both call SaveTemplate, and neither closes the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnSaveClick(Object sender, EventArgs e)
        {
            SaveTemplate();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnApplyClick(Object sender, EventArgs e)
        {
            SaveTemplate();
        }
        /// <summary>
        /// Reverses LoadTemplateContent: the document is written as UTF-8 text into memory,
        /// Base64-encoded into WSNR and persisted with the record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SaveTemplate()
        {
            string content;
            System.IO.MemoryStream stream = new
            System.IO.MemoryStream();
            try
            {
                System.IO.StreamWriter writer = new
                System.IO.StreamWriter(stream, Encoding.UTF8);
                try
                {
                    // The command writes the document into writer. Buffered text reaches stream
                    // only after Flush, so calling ToArray before flushing could return truncated
                    // or empty bytes.
                    WriterControl.ExecuteCommand("纲（耓", false, writer);
                    writer.Flush();
                    content = Convert.ToBase64String(stream.ToArray());
                    // The record is changed before SaveOrUpdate runs. If the save throws, the
                    // in-memory record keeps the new content and the incremented Version, and the
                    // exception passes through both finally blocks.
                    template.WSNR = content;
                    // The timestamp is local time, formatted as a string using the current
                    // culture.
                    template.MODIFY_TIME = DateTime.Now.ToString();
                    NYZFModel.TemplateRecord record = template;
                    // Each save adds one, so Version 3 becomes 4, whether or not the content
                    // changed.
                    record.Version = record.Version + 1;
                    BRIRATEC.NHDBHelper.SaveOrUpdate<NYZFModel.TemplateRecord>(template);
                    XtraMessageBox.Show(
                        "绠伪瀌\x5bf4篑瀬\x6570篑瀊"
                        );
                    // Returning inside the try still runs both finally blocks, which dispose the
                    // writer first and then the stream.
                    return;
                }
                finally
                {
                    if ( writer != null)
                    {
                        writer.Dispose();
                    }
                }
            }
            finally
            {
                if ( stream != null)
                {
                    stream.Dispose();
                }
            }
        }
        /// <summary>
        /// Close does not call SaveTemplate itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnCloseClick(Object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The three insert handlers differ only in the integer 0, 1 or 2 passed to the dialog in
        /// place of an existing field. What each value selects is decided inside InsertTextField.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnInsertFirstFieldClick(Object sender, EventArgs e)
        {
            new BRIRATEC.Template.InsertTextField(template.ID, template.WSMC, WriterControl,
                0).ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnInsertSecondFieldClick(Object sender, EventArgs e)
        {
            new BRIRATEC.Template.InsertTextField(template.ID, template.WSMC, WriterControl,
                1).ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnInsertThirdFieldClick(Object sender, EventArgs e)
        {
            new BRIRATEC.Template.InsertTextField(template.ID, template.WSMC, WriterControl,
                2).ShowDialog();
        }
        /// <summary>
        /// Designer-created components are released only on an explicit dispose when the container
        /// exists; base.Dispose runs in both cases.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
