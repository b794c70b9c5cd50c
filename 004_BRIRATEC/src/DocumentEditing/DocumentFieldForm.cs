/*
 * Edits the document of one institution record in a DCSoft WriterControl and saves it back to the
 * database, either onto the record or as a new template. The constructor loads the record and its
 * check object, copies the check object's key and name onto the record, and hooks
 * RefreshInputFields only for records that have never been saved. LoadDocumentContent decodes the
 * stored content into the editor. SaveRecord and OnSaveAsTemplate serialize the editor through a
 * StreamWriter into memory and encode the bytes to a string. Each caret move writes position text
 * to a status label and picks one of three context menus from the current selection.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

using System.Runtime.CompilerServices;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using DCSoft.Writer;
using DCSoft.Writer.Dom;

namespace DocumentEditing
{
    internal partial class DocumentFieldForm  : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited; it stays null when the constructor returns early on a blank
        /// record id.
        /// </summary>
        private NYZFModel.InstitutionRecord currentRecord;
        private string statusText;
        /// <summary>
        /// Check object looked up in the constructor; only its key and name are used, and both are
        /// copied onto currentRecord.
        /// </summary>
        private NYZFModel.CheckObject checkObject;
        private System.ComponentModel.IContainer resources;
        internal DCSoft.Writer.Controls.WriterControl Editor;
        /// <summary>
        /// Default editor context menu, used when the selection is neither a single image nor
        /// inside a table cell.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip valueSlot006;
        private object valueSlot007;
        /// <summary>
        /// Passed to the editor through SetEditorOption at the start of LoadDocumentContent, before
        /// any content is loaded.
        /// </summary>
        private DCSoft.Writer.Commands.WriterCommandControler pendingLabel;
        private object valueSlot009;
        private object valueSlot010;
        private object valueSlot011;
        private object valueSlot012;
        private object valueSlot013;
        private object valueSlot014;
        private object valueSlot015;
        private object valueSlot016;
        private object valueSlot017;
        private object valueSlot018;
        private object valueSlot019;
        private object valueSlot020;
        private object valueSlot021;
        private object valueSlot022;
        private object valueSlot023;
        private object valueSlot024;
        private object valueSlot025;
        private object valueSlot026;
        private object valueSlot027;
        private object valueSlot028;
        private object valueSlot029;
        private object valueSlot030;
        private object valueSlot031;
        private object valueSlot032;
        private object valueSlot033;
        private object valueSlot034;
        private object valueSlot035;
        private object valueSlot036;
        private object valueSlot037;
        private object valueSlot038;
        private object valueSlot039;
        private object valueSlot040;
        private object valueSlot041;
        private object valueSlot042;
        private object valueSlot043;
        private object valueSlot044;
        private object valueSlot045;
        private object valueSlot046;
        private object valueSlot047;
        private object valueSlot048;
        private object valueSlot049;
        private object valueSlot050;
        private object valueSlot051;
        private object valueSlot052;
        private object valueSlot053;
        private object valueSlot054;
        private object valueSlot055;
        private object valueSlot056;
        private object valueSlot057;
        private object valueSlot058;
        private object valueSlot059;
        private object valueSlot060;
        private object valueSlot061;
        private object valueSlot062;
        private object valueSlot063;
        private object valueSlot064;
        private object valueSlot065;
        private object valueSlot066;
        private object valueSlot067;
        private object valueSlot068;
        private object valueSlot069;
        /// <summary>
        /// Context menu shown when the selection is exactly one image element.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip valueSlot070;
        private object valueSlot071;
        private object valueSlot072;
        private object valueSlot073;
        private object valueSlot074;
        private object valueSlot075;
        private object valueSlot076;
        private object valueSlot077;
        private object valueSlot078;
        private object valueSlot079;
        private object valueSlot080;
        private object valueSlot081;
        private object valueSlot082;
        private object valueSlot083;
        private object valueSlot084;
        private object valueSlot085;
        private object valueSlot086;
        private object valueSlot087;
        private object valueSlot088;
        private object valueSlot089;
        private object valueSlot090;
        /// <summary>
        /// Context menu shown when cells are selected or the caret sits inside a table cell.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip valueSlot091;
        private object valueSlot092;
        private object valueSlot093;
        private object valueSlot094;
        private object valueSlot095;
        private object valueSlot096;
        private object valueSlot097;
        private object valueSlot098;
        private object valueSlot099;
        private object valueSlot100;
        private object valueSlot101;
        private object valueSlot102;
        private object valueSlot103;
        private object valueSlot104;
        private object valueSlot105;
        private object valueSlot106;
        private object valueSlot107;
        private object valueSlot108;
        private object valueSlot109;
        private object valueSlot110;
        private object valueSlot111;
        private object valueSlot112;
        private object valueSlot113;
        private object valueSlot114;
        private object valueSlot115;
        private object valueSlot116;
        private object valueSlot117;
        private object valueSlot118;
        private object valueSlot119;
        private object valueSlot120;
        private object valueSlot121;
        private object valueSlot122;
        private object valueSlot123;
        private object valueSlot124;
        private object valueSlot125;
        private object valueSlot126;
        private object valueSlot127;
        private object valueSlot128;
        private object valueSlot129;
        private object valueSlot130;
        private object valueSlot131;
        private object valueSlot132;
        private object valueSlot133;
        private object valueSlot134;
        private object valueSlot135;
        private object valueSlot136;
        private object valueSlot137;
        private object valueSlot138;
        private object valueSlot139;
        private object valueSlot140;
        private object valueSlot141;
        private object valueSlot142;
        private object valueSlot143;
        private object valueSlot144;
        private object valueSlot145;
        private object valueSlot146;
        private object valueSlot147;
        private object valueSlot148;
        private object valueSlot149;
        private object valueSlot150;
        private object valueSlot151;
        private object valueSlot152;
        private object valueSlot153;
        private object valueSlot154;
        private object valueSlot155;
        private object valueSlot156;
        private object valueSlot157;
        private object valueSlot158;
        private object valueSlot159;
        private object valueSlot160;
        private object valueSlot161;
        private object valueSlot162;
        private object valueSlot163;
        private object valueSlot164;
        private object valueSlot165;
        private object valueSlot166;
        private object valueSlot167;
        private object valueSlot168;
        private object valueSlot169;
        private object valueSlot170;
        private object valueSlot171;
        private object valueSlot172;
        private object valueSlot173;
        private object valueSlot174;
        private object valueSlot175;
        private object valueSlot176;
        private object valueSlot177;
        private object valueSlot178;
        private object valueSlot179;
        private object valueSlot180;
        private object valueSlot181;
        private object valueSlot182;
        private object valueSlot183;
        private object valueSlot184;
        private object valueSlot185;
        private object valueSlot186;
        private object valueSlot187;
        private object valueSlot188;
        private object valueSlot189;
        private object valueSlot190;
        private object valueSlot191;
        private object valueSlot192;
        private object valueSlot193;
        private object valueSlot194;
        private object valueSlot195;
        private object valueSlot196;
        private object valueSlot197;
        /// <summary>
        /// Status label that OnCaretMoved appends caret position text to.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel debugOutput;
        private object valueSlot199;
        private object valueSlot200;
        private object valueSlot201;
        private object valueSlot202;
        private System.Windows.Forms.TreeView treeView;
        private object valueSlot204;
        private object valueSlot205;
        private System.Windows.Forms.TreeView treeNodes;
        private object valueSlot207;
        private object valueSlot208;
        
        /// <summary>
        /// Runs Startup2.StartupHelper.Run2 first, then prepares the form and editor, and only
        /// after that touches the database. With a blank recordId it stops once the editor is set
        /// up, so no record is loaded, the title is not set and no handler is attached. Otherwise
        /// checkObjectId is looked up whether or not it is blank.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentFieldForm( string recordId , string checkObjectId )
        {
            Startup2.StartupHelper.Run2();
            this.statusText = "";
            PrepareForm( this );
            this.InitializeEditor( );
            // The editor source is set on every path, including the early return for a blank
            // record id.
            SetEditorSource( this.Editor , "ister://check/input/query/list" );
            if( IsBlank( recordId ) )
            {
                return;
            }
            this.currentRecord = BRIRATEC.NHDBHelper.FindById<NYZFModel.InstitutionRecord>( recordId );
            this.checkObject = BRIRATEC.NHDBHelper.FindById<NYZFModel.CheckObject>( checkObjectId );
            // Key and name are copied onto the record so that they are persisted with it by the
            // next SaveOrUpdate in SaveRecord.
            SetCheckObjectKey( this.currentRecord , GetCheckObjectKey( this.checkObject ) );
            SetCheckObjectName( this.currentRecord , GetCheckObjectName( this.checkObject ) );
            SetFormText( this , GetRecordTitle( this.currentRecord ) );
            // SaveRecord increments the save count, so this is true only for records never saved
            // here. A new record with count 0 gets the handler; after one save the count is 1 and
            // reopening the form skips it.
            if( GetSaveCount( this.currentRecord ) == 0 )
            {
                AttachEditorHandler( this.Editor , new DCSoft.Writer.WriterEventHandler(  this.RefreshInputFields ) );
            }
        }
        
        /// <summary>
        /// Event handler that loads the stored document into the editor. Options and editor state
        /// are reset before loading, so the loaded content sees them. BuildTreeNodes and
        /// LoadCommonItems run whether or not any content was loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumentContent( object sender , EventArgs e )
        {
            SetEditorOption( this.Editor , this.pendingLabel );
            ResetEditorState( GetEditorState( this.Editor ) );
            // With blank stored content, nothing is loaded and the editor keeps whatever the setup
            // steps left in it.
            if( !IsBlank( GetRecordContent( this.currentRecord ) ) )
            {
                // DecodeContent turns the stored string back into bytes. SaveRecord produces that
                // string with EncodeContent, so the two have to stay matched for a saved record to
                // reopen.
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(( byte[] )DecodeContent( GetRecordContent( this.currentRecord ) ));
                LoadDocument( this.Editor , memoryStream , "模型XML" );
            }
            this.BuildTreeNodes();
            this.LoadCommonItems();
        }
        
        /// <summary>
        /// Save button handler; it shares SaveRecord with OnSaveShortcut, so both paths save
        /// identically.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveClick( object sender , EventArgs e )
        {
            this.SaveRecord();
        }
        
        /// <summary>
        /// Builds and saves a new Template from the current editor contents. The dialog is seeded
        /// with the record title. Cancelling it, or any result other than OK, saves nothing. The
        /// template name and description come from the dialog's MBMC and BZ properties. A fresh
        /// Template object is built on each confirmed call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveAsTemplate( object sender , EventArgs e )
        {
            BRIRATEC.Template.SaveAsTemplateForm saveAsTemplateForm = new BRIRATEC.Template.SaveAsTemplateForm( ( string )GetRecordTitle( this.currentRecord ) );
            if( saveAsTemplateForm.ShowDialog() != System.Windows.Forms.DialogResult.OK )
            {
                return;
            }
            NYZFModel.Template template = new NYZFModel.Template();
            SetTemplateTitle( template , GetRecordTitle( this.currentRecord ) );
            SetTemplateName( template , saveAsTemplateForm.MBMC );
            SetTemplateCategory( template , GetRecordCategory( this.currentRecord ) );
            // Creator and modifier are both set to the current user, and both times come from
            // GetNow, because the template is created here rather than edited.
            SetTemplateModifyTime( template , GetNow() );
            SetTemplateModifier( template , GetUserName( GetCurrentUser() ) );
            SetTemplateCreator( template , GetUserName( GetCurrentUser() ) );
            SetTemplateDescription( template , saveAsTemplateForm.BZ );
            SetTemplateCreateTime( template , GetNow() );
            // The template stores the unit code, whereas SaveRecord stores the unit name on the
            // record.
            SetTemplateUnit( template , GetUnitCode( GetCurrentUnit() ) );
            // New templates start with state 0.
            SetTemplateState( template , 0 );
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            string s;
            using( System.IO.StreamWriter streamWriter = new System.IO.StreamWriter( memoryStream , ( System.Text.Encoding )GetEncoding() ) )
            {
                // The same save call and source string as SaveRecord, so a template holds the
                // document in the same serialized form as a record.
                SaveDocument( this.Editor , "ister://check/input/auditpatient/master/test/1" , false , streamWriter );
                s = ( string )EncodeContent( ToArray( memoryStream ) );
                SetTemplateContent( template , s );
            }
            // Persisted only after the content has been set on the template.
            BRIRATEC.NHDBHelper.SaveOrUpdate<NYZFModel.Template>( template );
            ShowMessage( "文书已保存！" );
        }
        
        /// <summary>
        /// Shortcut handler; it routes to the same SaveRecord as OnSaveClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveShortcut( object sender , EventArgs e )
        {
            this.SaveRecord();
        }
        
        /// <summary>
        /// Closes the form through CloseForm without saving, so unsaved edits are not written by
        /// this handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCloseRequested( object sender , EventArgs e )
        {
            CloseForm( this );
        }
        
        /// <summary>
        /// Serializes the editor into memory with the encoding from GetEncoding and encodes the
        /// bytes as a string on the record. It then stamps the modifier fields, the save count and
        /// the unit, and persists everything with SaveOrUpdate. The record write and the message
        /// both happen inside the using block, before the writer is disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveRecord()
        {
            string s;
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(memoryStream, (System.Text.Encoding)GetEncoding()))
            {
                SaveDocument(this.Editor, "ister://check/input/auditpatient/master/test/1", false, streamWriter);
                // StreamWriter buffers its output, so without this flush ToArray could miss the
                // last part of the document written by SaveDocument.
                streamWriter.Flush();
                s = (string)EncodeContent(ToArray(memoryStream));
                SetRecordContent(this.currentRecord, s);
                // Creator fields and create time are set to the current user and time only on the
                // first save (save count 0); later saves keep them and update the modifier fields.
                if (GetSaveCount(this.currentRecord) == 0)
                {
                    SetRecordCreatorId(this.currentRecord, GetUserId(GetCurrentUser()));
                    SetRecordCreator(this.currentRecord, GetUserName(GetCurrentUser()));
                    SetRecordCreateTime(this.currentRecord, GetNow());
                }
                // The modifier id, name and time are overwritten on every save, unlike the creator
                // fields above.
                SetRecordModifierId(this.currentRecord, GetUserId(GetCurrentUser()));
                SetRecordModifier(this.currentRecord, GetUserName(GetCurrentUser()));
                SetRecordModifyTime(this.currentRecord, GetNow());
                // Going from 0 to 1 on the first save stops later saves from overwriting the
                // creator fields. It also keeps the constructor from attaching RefreshInputFields
                // the next time this record is opened.
                SetSaveCount(this.currentRecord, GetSaveCount(this.currentRecord) + 1);
                // Records keep the unit name of the current unit at the time of each save.
                SetRecordUnit(this.currentRecord, GetUnitName(GetCurrentUnit()));
                BRIRATEC.NHDBHelper.SaveOrUpdate<NYZFModel.InstitutionRecord>((NYZFModel.InstitutionRecord)this.currentRecord);
                ShowMessage("文书已保存！");
            }
        }
        
        /// <summary>
        /// Chooses the editor context menu in a fixed priority order. A single selected image wins
        /// and returns at once. Otherwise selected table cells, or a caret inside a cell, give the
        /// table menu, and anything else gives the default menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshSelectionState()
        {
            bool flag;
            // Both conditions are needed: exactly one item selected, and the first selected
            // element must be an image. For example, one selected paragraph of text fails the
            // second test and falls through to the table checks.
            if (GetCount(GetSelectedContent(GetSelection(this.Editor))) == 1
                && ((System.Collections.Generic.List<DCSoft.Writer.Dom.XTextElement>)GetSelectedElements(GetSelection(this.Editor)))[0] is DCSoft.Writer.Dom.XTextImageElement)
            {
                SetContextMenu(this.Editor, this.valueSlot070);
                return;
            }
            flag = false;
            // The null check comes before the count, so a selection without a cell collection is
            // treated as no cells.
            if (GetSelectedCells(GetSelection(this.Editor)) != null && GetCellCount(GetSelectedCells(GetSelection(this.Editor))) > 0)
            {
                flag = true;
            }
            else
            {
                // The container and number are filled by GetCurrentPositionInfo through ref
                // parameters, from the caret position when no cells are selected.
                DCSoft.Writer.Dom.XTextContainerElement xTextContainerElement = null;
                int num = 0;
                ((DCSoft.Writer.Dom.XTextContent)GetContent(GetDocument(this.Editor))).GetCurrentPositionInfo(ref xTextContainerElement, ref num);
                // Either the caret's container is itself a cell, or FindParentCell finds an
                // enclosing cell, for example a caret in a paragraph inside a cell.
                if ((object)xTextContainerElement is DCSoft.Writer.Dom.XTextTableCellElement || FindParentCell(xTextContainerElement) != null)
                {
                    flag = true;
                }
            }
            if (flag)
            {
                SetContextMenu(this.Editor, this.valueSlot091);
            }
            else
            {
                SetContextMenu(this.Editor, this.valueSlot006);
            }
        }
        
        /// <summary>
        /// Editor event handler run when the caret moves. It writes position details to debugOutput
        /// only when the current element has a line with an owner. It then always refreshes the
        /// context menu, so the menu follows every caret move.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCaretMoved(object sender , DCSoft.Writer.WriterEventArgs e)
        {
            DCSoft.Writer.Dom.XTextLine xTextLine = (DCSoft.Writer.Dom.XTextLine)GetLine(GetCurrentElement(GetDocument(this.Editor)));
            if (xTextLine != null && GetLineOwner(xTextLine) != null)
            {
                // The text joins a string from GetString with the current element name, position
                // and location, each turned into text by ToText.
                string text = (string)ConcatValues(GetString(42648), ToText(GetCurrentElementName(this.Editor)), ToText(GetCurrentPosition(this.Editor)), ToText(GetCurrentLocation(this.Editor)));
                System.Drawing.Point caretPoint = GetCaretPoint(this.Editor);
                // The caret point's X and Y are appended after that text, each preceded by a
                // separator from GetString.
                AppendLine(this.debugOutput, Concat(new object[]
					{
						text,
						GetString(42698),
						caretPoint.X,
						GetString(42708),
						caretPoint.Y
					}));
            }
            // This runs even when no line or owner was found, so the context menu choice does not
            // depend on the debug output.
            this.RefreshSelectionState();
       }
    }
}
