/*
 * Shows a service record's stored document in a DCSoft WriterControl editor and lets the user save
 * the edited content back into that record or into a new template. The constructor looks up the
 * records by id according to the source key. The load handler installs the command controller,
 * decodes the record's Base64 note into the editor and builds the item tree. Both save paths send
 * the writer's output through a UTF-8 stream, Base64-encode the bytes and persist the result
 * through NHDBHelper.SaveOrUpdate. Mouse moves refresh a status-bar position readout and pick the
 * editor's context menu, and ZfRecord is the state that loading and saving share.
 */
namespace App.Navigation
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    internal partial class ItemTreeForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Service record fetched by recordId in the constructor. Its note field holds the Base64
        /// document that load decodes and save rewrites. It stays null when the constructor
        /// receives an empty record id, because the early return happens before the lookup.
        /// </summary>
        private NYZFModel.ServiceRecord ZfRecord;
        /// <summary>
        /// Set only when SourceKey matches the first key compared in the constructor, loaded as a
        /// DocumentDraft by documentId.
        /// </summary>
        private object YbcxRecord;
        /// <summary>
        /// Set only when SourceKey matches the second key compared in the constructor, loaded as a
        /// DocumentHeader by documentId.
        /// </summary>
        private object XcjcRecord;
        /// <summary>
        /// Constructor argument, compared against two fixed keys to decide which document-level
        /// record to fetch.
        /// </summary>
        private string SourceKey;
        private System.ComponentModel.IContainer FormValue005;
        /// <summary>
        /// Editor control that every load, save, selection and position query in this form goes
        /// through.
        /// </summary>
        internal DCSoft.Writer.Controls.WriterControl WriterControl;
        /// <summary>
        /// Context menu given to the editor when no table cells are selected and the caret is not
        /// inside a table cell.
        /// </summary>
        private ContextMenuStrip FallbackContent;
        private object FormValue008;
        /// <summary>
        /// Command controller assigned to the editor and started at the beginning of the load
        /// handler.
        /// </summary>
        private DCSoft.Writer.Commands.WriterCommandControler LoadedStyle;
        private object FormValue010;
        private object FormValue011;
        private object FormValue012;
        private object FormValue013;
        private object FormValue014;
        private object FormValue015;
        private object FormValue016;
        private object FormValue017;
        private object FormValue018;
        private object FormValue019;
        private object FormValue020;
        private object FormValue021;
        private object FormValue022;
        private object FormValue023;
        private object FormValue024;
        private object FormValue025;
        private object FormValue026;
        private object FormValue027;
        private object FormValue028;
        private object FormValue029;
        private object FormValue030;
        private object FormValue031;
        private object FormValue032;
        private object FormValue033;
        private object FormValue034;
        private object FormValue035;
        private object FormValue036;
        private object FormValue037;
        private object FormValue038;
        private object FormValue039;
        private object FormValue040;
        private object FormValue041;
        private object FormValue042;
        private object FormValue043;
        private object FormValue044;
        private object FormValue045;
        private object FormValue046;
        private object FormValue047;
        private object FormValue048;
        private object FormValue049;
        private object FormValue050;
        private object FormValue051;
        private object FormValue052;
        private object FormValue053;
        private object FormValue054;
        private object FormValue055;
        private object FormValue056;
        private object FormValue057;
        private object FormValue058;
        private object FormValue059;
        private object FormValue060;
        private object FormValue061;
        private object FormValue062;
        private object FormValue063;
        private object FormValue064;
        private object FormValue065;
        private object FormValue066;
        private object FormValue067;
        private object FormValue068;
        private object FormValue069;
        private object FormValue070;
        /// <summary>
        /// Context menu given to the editor when the selection covers exactly one element and that
        /// element is an image.
        /// </summary>
        private ContextMenuStrip SelectionText;
        private object FormValue072;
        private object FormValue073;
        private object FormValue074;
        private object FormValue075;
        private object FormValue076;
        private object FormValue077;
        private object FormValue078;
        private object FormValue079;
        private object FormValue080;
        private object FormValue081;
        private object FormValue082;
        private object FormValue083;
        private object FormValue084;
        private object FormValue085;
        private object FormValue086;
        private object FormValue087;
        private object FormValue088;
        private object FormValue089;
        private object FormValue090;
        private object FormValue091;
        /// <summary>
        /// Context menu given to the editor when table cells are selected or the caret sits inside
        /// a table cell.
        /// </summary>
        private ContextMenuStrip ImageContent;
        private object FormValue092;
        private object FormValue093;
        private object FormValue094;
        private object FormValue095;
        private object FormValue096;
        private object FormValue097;
        private object FormValue098;
        private object FormValue099;
        private object FormValue100;
        private object FormValue101;
        private object FormValue102;
        private object FormValue103;
        private object FormValue104;
        private object FormValue105;
        private object FormValue106;
        private object FormValue107;
        private object FormValue108;
        private object FormValue109;
        private object FormValue110;
        private object FormValue111;
        private object FormValue112;
        private object FormValue113;
        private object FormValue114;
        private object FormValue115;
        private object FormValue116;
        private object FormValue117;
        private object FormValue118;
        private object FormValue119;
        private object FormValue120;
        private object FormValue121;
        private object FormValue122;
        private object FormValue123;
        private object FormValue124;
        private object FormValue125;
        private object FormValue126;
        private object FormValue127;
        private object FormValue128;
        private object FormValue129;
        private object FormValue130;
        private object FormValue131;
        private object FormValue132;
        private object FormValue133;
        private object FormValue134;
        private object FormValue135;
        private object FormValue136;
        private object FormValue137;
        private object FormValue138;
        private object FormValue139;
        private object FormValue140;
        private object FormValue141;
        private object FormValue142;
        private object FormValue143;
        private object FormValue144;
        private object FormValue145;
        private object FormValue146;
        private object FormValue147;
        private object FormValue148;
        private object FormValue149;
        private object FormValue150;
        private object FormValue151;
        private object FormValue152;
        private object FormValue153;
        private object FormValue154;
        private object FormValue155;
        private object FormValue156;
        private object FormValue157;
        private object FormValue158;
        private object FormValue159;
        private object FormValue160;
        private object FormValue161;
        private object FormValue162;
        private object FormValue163;
        private object FormValue164;
        private object FormValue165;
        private object FormValue166;
        private object FormValue167;
        private object FormValue168;
        private object FormValue169;
        private object FormValue170;
        private object FormValue171;
        private object FormValue172;
        private object FormValue173;
        private object FormValue174;
        private object FormValue175;
        private object FormValue176;
        private object FormValue177;
        private object FormValue178;
        private object FormValue179;
        private object FormValue180;
        private object FormValue181;
        private object FormValue182;
        private object FormValue183;
        private object FormValue184;
        private object FormValue185;
        private object FormValue186;
        private object FormValue187;
        private object FormValue188;
        private object FormValue189;
        private object FormValue190;
        private object FormValue191;
        private object FormValue192;
        private object FormValue193;
        private object FormValue194;
        private object FormValue195;
        private object FormValue196;
        private object FormValue197;
        /// <summary>
        /// Status-bar label that the mouse-move handler fills with page, line and column numbers
        /// followed by the selection start point.
        /// </summary>
        private ToolStripStatusLabel PositionLog;
        private object FormValue198;
        private object FormValue199;
        private object FormValue200;
        private object FormValue201;
        private TreeView FormValue202;
        private object FormValue203;
        private object FormValue204;
        private object FormValue205;
        private object FormValue206;
        private object FormValue207;
        private object FormValue208;
        /// <summary>
        /// Status-bar item hidden at the end of the load handler.
        /// </summary>
        private ToolStripStatusLabel ReadOnlyFlag;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ItemTreeForm(string sourceKey, string documentId, string recordId)
        {
            Startup2.StartupHelper.Run2();
            PrepareForm(this);
            InitializeComponent();
            // The register code is applied right after InitializeComponent and before any content
            // is loaded into the editor.
            SetWriterRegisterCode(WriterControl, DecryptString(42364));
            SourceKey = sourceKey;
            // The two key checks are independent. If SourceKey matches neither key, YbcxRecord and
            // XcjcRecord both stay null, and documentId is used nowhere else.
            if (StringEquals(SourceKey, DecryptString(28338)))
            {
                YbcxRecord = BRIRATEC.NHDBHelper.FindById<NYZFModel.DocumentDraft>(documentId);
            }
            if (StringEquals(SourceKey, DecryptString(34000)))
            {
                XcjcRecord = BRIRATEC.NHDBHelper.FindById<NYZFModel.DocumentHeader>(documentId);
            }
            // An empty or null record id stops construction here, so no title is set and no
            // field-refresh handler is attached.
            if (IsStringEmpty(recordId))
            {
                return;
            }
            ZfRecord = BRIRATEC.NHDBHelper.FindById<NYZFModel.ServiceRecord>(recordId);
            // The window title comes from the record's name, so it is set only when a record id
            // was supplied.
            SetControlText(this, GetZfwsName(ZfRecord));
            // The field-refresh handler is attached only when the record's version count is zero,
            // so the input fields of a record never saved through this form are filled on load.
            if (GetZfwsVersion(ZfRecord) == 0)
            {
                AddWriterEventHandler(WriterControl, new DCSoft.Writer.WriterEventHandler(RefreshAllInputFields));
            }
        }

        /// <summary>
        /// Event handler that prepares the editor and then fills it. The controller is assigned and
        /// started before any content loads. The record's note is decoded from Base64 into bytes
        /// and read through a stream with a fixed format name. When the note is empty, no document
        /// is loaded and the editor keeps what it already had. BuildTree then LoadItemTree run in
        /// that order after the content step, and ReadOnlyFlag is hidden last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumentContent(object sender, System.EventArgs e)
        {
            SetCommandControler(WriterControl, LoadedStyle);
            StartCommandControler(GetCommandControler(WriterControl));
            if (!IsStringEmpty(GetZfwsNote(ZfRecord)))
            {
                // The note decoded here is the same Base64 text that SaveRecordContent writes, so
                // a save followed by a reopen loads the saved bytes.
                MemoryStream memoryStream = new MemoryStream((byte[])DecodeBase64Bytes(GetZfwsNote(ZfRecord)));
                LoadDocumentFromStream(WriterControl, memoryStream, DecryptString(28492));
            }
            BuildTree();
            LoadItemTree();
            SetToolItemVisible(ReadOnlyFlag, false);
        }

        /// <summary>
        /// Delegates to SaveRecordContent, as OnSaveButtonClicked does. Any change to saving
        /// belongs in that shared method so both handlers stay in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveClicked(object sender, System.EventArgs e)
        {
            SaveRecordContent();
        }

        /// <summary>
        /// Saves the current editor content as a new template without touching ZfRecord. The dialog
        /// is prefilled with the record name. Any result other than OK returns before anything is
        /// built or written. Flow and name come from the record, code and remark from the dialog's
        /// MBMC and BZ, the unit id from the public unit info, and both creator and modifier from
        /// the current user. The version starts at 0. The success message is the same one the
        /// record save shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveAsTemplateClicked(object sender, System.EventArgs e)
        {
            BRIRATEC.Template.SaveAsTemplateForm templateForm = new BRIRATEC.Template.SaveAsTemplateForm((string)GetZfwsName(ZfRecord));
            if (ShowFormDialog(templateForm) != DialogResult.OK)
            {
                return;
            }
            NYZFModel.Template template = new NYZFModel.Template();
            SetTemplateFlow(template, GetZfwsFlow(ZfRecord));
            SetTemplateName(template, GetZfwsName(ZfRecord));
            SetTemplateMbCode(template, templateForm.MBMC);
            SetTemplateRemark(template, templateForm.BZ);
            SetTemplateDwId(template, GetBdwxxId(GetPublicDwInfo()));
            SetTemplateCreatedBy(template, GetUserName(GetCurrentUser()));
            // GetNow is called separately for the created and modified dates, so the two
            // timestamps can differ by the time between the calls.
            SetTemplateCreatedDate(template, GetNow());
            SetTemplateModifiedBy(template, GetUserName(GetCurrentUser()));
            SetTemplateModifiedDate(template, GetNow());
            SetTemplateVersion(template, 0);
            // Serialization mirrors SaveRecordContent. The writer command writes the document text
            // into a UTF-8 StreamWriter over a MemoryStream, and the bytes are then Base64-encoded
            // into the template text.
            using (MemoryStream inputContent = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(inputContent, (Encoding)GetUtf8Encoding()))
                {
                    ExecuteWriterCommand(WriterControl, DecryptString(42718), false, writer);
                    // Flush must come before the stream is read. Without it, text still buffered
                    // in the StreamWriter would be missing from the MemoryStream and from the
                    // stored Base64.
                    writer.Flush();
                    string content = (string)EncodeBase64(StreamToArray(inputContent));
                    SetTemplateMbText(template, content);
                }
            }

            BRIRATEC.NHDBHelper.SaveOrUpdate<NYZFModel.Template>(template);
            ShowMessage(DecryptString(22460));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveButtonClicked(object sender, System.EventArgs e)
        {
            this.SaveRecordContent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCloseButtonClicked(object sender, System.EventArgs e)
        {
            CloseForm(this);
        }

        /// <summary>
        /// Writes the editor's document into ZfRecord and persists it. The content is serialized
        /// the same way as the template path. An empty id is replaced by a new GUID string with
        /// every occurrence of a fixed text removed. The note, creator, modifier, dates and unit id
        /// are then overwritten, and SaveOrUpdate stores the record. Creator and modifier fields
        /// are both set from the current user on every call, not only on the first save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveRecordContent()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter sw = new StreamWriter(ms, (Encoding)GetUtf8Encoding()))
                {
                    ExecuteWriterCommand(WriterControl, DecryptString(42718), false, sw);
                    // Flushing before StreamToArray ensures the buffered text has reached the
                    // MemoryStream that gets encoded.
                    sw.Flush();
                    string content = (string)EncodeBase64(StreamToArray(ms));
                    if (IsStringEmpty(GetZfwsId(ZfRecord)))
                    {
                        SetZfwsId(ZfRecord, ReplaceText(NewGuid().ToString(), DecryptString(22454), ""));
                    }
                    SetZfwsNote(ZfRecord, content);
                    SetZfwsCreatedBy(ZfRecord, GetUserCode(GetCurrentUser()));
                    SetZfwsCreatedByName(ZfRecord, GetUserName(GetCurrentUser()));
                    SetZfwsCreatedDate(ZfRecord, GetNow());
                    SetZfwsModifiedBy(ZfRecord, GetUserCode(GetCurrentUser()));
                    SetZfwsModifiedByName(ZfRecord, GetUserName(GetCurrentUser()));
                    SetZfwsModifiedDate(ZfRecord, GetNow());
                    // Each save raises the version by one. A record at 0 becomes 1 after its first
                    // save, so the next time the form opens, the constructor no longer attaches
                    // RefreshAllInputFields.
                    SetZfwsVersion(ZfRecord, GetZfwsVersion(ZfRecord) + 1);
                    // The record's unit id comes from GetBdwxxDwId, while the template path uses
                    // GetBdwxxId on the same unit info.
                    SetZfwsDwId(ZfRecord, GetBdwxxDwId(GetPublicDwInfo()));
                    BRIRATEC.NHDBHelper.SaveOrUpdate<NYZFModel.ServiceRecord>((NYZFModel.ServiceRecord)ZfRecord);
                    ShowMessage(DecryptString(22460));
                }
            }
        }

        /// <summary>
        /// Picks the editor's context menu from the current selection in three checks, in order. A
        /// single selected image gets SelectionText. Selected cells or a caret inside a table cell
        /// get ImageContent. Anything else gets FallbackContent. The first match wins, so an image
        /// inside a table cell still gets SelectionText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateSelectionFormat()
        {
            // Taking the absolute value makes a selection length of -1 count the same as 1. The &&
            // short-circuits, so the first content element is indexed only when that length is
            // exactly 1.
            if (AbsoluteValue(GetSelectionLength(GetSelection(WriterControl))) == 1
                && ((List<DCSoft.Writer.Dom.XTextElement>)GetContentElements(GetSelection(WriterControl)))[0] is DCSoft.Writer.Dom.XTextImageElement)
            {
                SetContextMenu(WriterControl, SelectionText);
                return;
            }

            bool useImageContent = false;
            // A null cell list and an empty one are treated alike, and the code falls through to
            // the caret-position check.
            if (GetSelectionCells(GetSelection(WriterControl)) != null
                && GetListCount((List<DCSoft.Writer.Dom.XTextElement>)GetSelectionCells(GetSelection(WriterControl))) > 0)
            {
                useImageContent = true;
            }
            else
            {
                DCSoft.Writer.Dom.XTextContainerElement container = null;
                int position = 0;
                ((DCSoft.Writer.Dom.XTextContent)GetDocumentContent(GetDocument(WriterControl))).GetCurrentPositionInfo(ref container, ref position);
                if (container is DCSoft.Writer.Dom.XTextTableCellElement || GetOwnerCell(container) != null)
                {
                    useImageContent = true;
                }
            }

            SetContextMenu(WriterControl, useImageContent ? ImageContent : FallbackContent);
        }

        /// <summary>
        /// Runs on each editor mouse move. The readout is taken from the caret's current line and
        /// the selection start, not from the event arguments, so it shows where the caret is rather
        /// than where the pointer is. The label is updated only when the current line and its owner
        /// page both exist. UpdateSelectionFormat runs in every case, so the context menu is
        /// refreshed even when the label is not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWriterMouseMove(object sender, DCSoft.Writer.WriterEventArgs e)
        {
            DCSoft.Writer.Dom.XTextLine line = (DCSoft.Writer.Dom.XTextLine)GetCurrentLine(GetCurrentContentElement(GetDocument(WriterControl)));
            if (line != null && GetOwnerPage(line) != null)
            {
                // The format string receives three values in order: the page index of the current
                // line, the line index within that page, and the column index.
                string msg = (string)FormatString(DecryptString(42648), ConvertIntToString(GetCurrentLineOwnerPageIndex(WriterControl)), ConvertIntToString(GetCurrentLineIndexInPage(WriterControl)), ConvertIntToString(GetCurrentColumnIndex(WriterControl)));
                Point point = GetSelectionStartPosition(WriterControl);
                // The message is followed by the selection start point's X and Y, each preceded by
                // a fixed separator text.
                SetToolItemText(PositionLog, ConcatObjects(new object[] { msg, DecryptString(42698), point.X, DecryptString(42708), point.Y }));
            }
            UpdateSelectionFormat();
        }
    }
}
