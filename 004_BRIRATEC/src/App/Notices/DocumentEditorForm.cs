/*
 * Hosts a rich-text editor for one service record tied to a case. The record's body is
 * Base64-encoded XML that is loaded into the writer control, and it can be saved back or exported
 * as a reusable template. The constructor must run first: it either finds the existing record for
 * the case object or builds a new one from the first matching template. That record is the state
 * the load and template handlers read. On load, the command controller is attached and started
 * before the stored body is decoded and shown. Save and close both call SaveDocumentToRecord,
 * while save-as-template serializes the current editor content into a new template object.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.IO;
using BRIRATEC;
using BRIRATEC.Template;
using DevExpress.XtraEditors;
using DCSoft.Writer;

namespace App.Notices
{
    internal partial class DocumentEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited. It is set once in the constructor, either loaded by case ID or
        /// newly built, and is not null once the constructor returns.
        /// </summary>
        private NYZFModel.ServiceRecord currentDocument;
        /// <summary>
        /// Keeps the case object passed to the constructor, or stays null when none was given.
        /// </summary>
        private object fieldValue;
        private object stateSlot003;
        /// <summary>
        /// Template type name and title from the constructor's first two arguments; the same values
        /// filter the template used for a new record.
        /// </summary>
        private string titleText;
        private string pathText;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The editor surface; the handlers start its command controller, load content into it and
        /// export content from it.
        /// </summary>
        internal DCSoft.Writer.Controls.WriterControl writerControl;
        private System.Windows.Forms.ContextMenuStrip defaultStyle;
        private object stateSlot009;
        /// <summary>
        /// Command controller that OnFormLoad assigns to the writer control and starts.
        /// </summary>
        private DCSoft.Writer.Commands.WriterCommandControler contentSource;
        private object stateSlot011;
        private object stateSlot012;
        private object stateSlot013;
        private object stateSlot014;
        private object stateSlot015;
        private object stateSlot016;
        private object stateSlot017;
        private object stateSlot018;
        private object stateSlot019;
        private object stateSlot020;
        private object stateSlot021;
        private object stateSlot022;
        private object stateSlot023;
        private object stateSlot024;
        private object stateSlot026;
        private object stateSlot027;
        private object stateSlot028;
        private object stateSlot029;
        private object stateSlot030;
        private object stateSlot031;
        private object stateSlot032;
        private object stateSlot033;
        private object stateSlot035;
        private object stateSlot036;
        private object stateSlot037;
        private object stateSlot038;
        private object stateSlot039;
        private object stateSlot040;
        private object stateSlot041;
        private object stateSlot042;
        private object stateSlot043;
        private object stateSlot044;
        private object stateSlot045;
        private object stateSlot046;
        private object stateSlot047;
        private object stateSlot048;
        private object stateSlot049;
        private object stateSlot050;
        private object stateSlot051;
        private object stateSlot052;
        private object stateSlot053;
        private object stateSlot054;
        private object stateSlot055;
        private object stateSlot056;
        private object stateSlot057;
        private object stateSlot058;
        private object stateSlot059;
        private object stateSlot060;
        private object stateSlot061;
        private object stateSlot062;
        private object stateSlot063;
        private object stateSlot064;
        private object stateSlot065;
        private object stateSlot066;
        private object stateSlot067;
        private object stateSlot068;
        private object stateSlot070;
        private object stateSlot071;
        private System.Windows.Forms.ContextMenuStrip stateSlot072;
        private object stateSlot073;
        private object stateSlot074;
        private object stateSlot076;
        private object stateSlot077;
        private object stateSlot078;
        private object stateSlot079;
        private object stateSlot080;
        private object stateSlot081;
        private object stateSlot082;
        private object stateSlot083;
        private object stateSlot084;
        private object stateSlot085;
        private object stateSlot086;
        private object stateSlot087;
        private object stateSlot088;
        private object stateSlot089;
        private object stateSlot091;
        private object stateSlot092;
        private System.Windows.Forms.ContextMenuStrip paragraphStyle;
        private object stateSlot094;
        private object stateSlot095;
        private object stateSlot096;
        private object stateSlot097;
        private object stateSlot098;
        private object stateSlot099;
        private object stateSlot100;
        private object stateSlot101;
        private object stateSlot102;
        private object stateSlot103;
        private object stateSlot104;
        private object stateSlot105;
        private object stateSlot106;
        private object stateSlot107;
        private object stateSlot108;
        private object stateSlot109;
        private object stateSlot110;
        private object stateSlot111;
        private object stateSlot112;
        private object stateSlot113;
        private object stateSlot115;
        private object stateSlot116;
        private object stateSlot117;
        private object stateSlot118;
        private object stateSlot119;
        private object stateSlot120;
        private object stateSlot121;
        private object stateSlot122;
        private object stateSlot123;
        private object stateSlot124;
        private object stateSlot125;
        private object stateSlot126;
        private object stateSlot127;
        private object stateSlot129;
        private object stateSlot130;
        private object stateSlot131;
        private object stateSlot132;
        private object stateSlot133;
        private object stateSlot134;
        private object stateSlot135;
        private object stateSlot136;
        private object stateSlot137;
        private object stateSlot138;
        private object stateSlot139;
        private object stateSlot140;
        private object stateSlot141;
        private object stateSlot142;
        private object stateSlot143;
        private object stateSlot144;
        private object stateSlot145;
        private object stateSlot146;
        private object stateSlot147;
        private object stateSlot148;
        private object stateSlot149;
        private object stateSlot150;
        private object stateSlot151;
        private object stateSlot152;
        private object stateSlot153;
        private object stateSlot154;
        private object stateSlot155;
        private object stateSlot156;
        private object stateSlot158;
        private object stateSlot159;
        private object stateSlot160;
        private object stateSlot162;
        private object stateSlot163;
        private object stateSlot164;
        private object stateSlot165;
        private object stateSlot166;
        private object stateSlot167;
        private object stateSlot168;
        private object stateSlot169;
        private object stateSlot170;
        private object stateSlot171;
        private object stateSlot172;
        private object stateSlot173;
        private object stateSlot174;
        private object stateSlot175;
        private object stateSlot176;
        private object stateSlot177;
        private object stateSlot178;
        private object stateSlot180;
        private object stateSlot181;
        private object stateSlot182;
        private object stateSlot183;
        private object stateSlot184;
        private object stateSlot185;
        private object stateSlot186;
        private object stateSlot187;
        private object stateSlot188;
        private object stateSlot189;
        private object stateSlot190;
        private object stateSlot191;
        private object stateSlot192;
        private object stateSlot193;
        private object stateSlot194;
        private object stateSlot195;
        private object stateSlot196;
        private object stateSlot197;
        private object stateSlot198;
        private System.Windows.Forms.ToolStripStatusLabel positionLog;
        private object stateSlot200;

        /// <summary>
        /// a is the template type name, b its title, and obj an optional case object whose ID links
        /// the record to the case.
        /// </summary>
        public DocumentEditorForm(string a, string b, object obj)
        {
            // Controls must exist before the register code is set and before the DocumentLoad
            // handler is attached further down.
            InitializeComponent();
            writerControl.SetRegisterCode("REGISTER_CODE_PLACEHOLDER");
            this.titleText = a;
            this.pathText = b;
            if (obj != null)
            {
                fieldValue = obj;
                // obj is read dynamically, so it must expose an ID member or this throws at run
                // time. A null result falls through to creating a new record below.
                currentDocument = NHDBHelper.GetObjectByProperty<NYZFModel.ServiceRecord>("CASE_ID", ((dynamic)obj).ID);
            }
            // Reached when no case object was given or when the case lookup found no record.
            if (currentDocument == null)
            {
                NYZFModel.OtherTemplate ss;
                Hashtable _ht = new Hashtable();
                _ht["TYPE_NAME"] = a;
                _ht["TYPE_TITLE"] = b;
                _ht["include"] = true;
                // Matches on type name and title with include set to true, and takes the first
                // hit; any further matches are ignored. If nothing matches, indexing the empty
                // result throws and the form is never built.
                ss = NHDBHelper.GetAllByProperty<NYZFModel.OtherTemplate>(_ht)[0];

                currentDocument = new NYZFModel.ServiceRecord();
                // A GUID such as 3f2504e0-4f89-11d3-9a0c-0305e82c3301 becomes the 32-character key
                // 3f2504e04f8911d39a0c0305e82c3301.
                currentDocument.ID = Guid.NewGuid().ToString().Replace("-", "");
                currentDocument.WSMC = ss.WSMC;
                // The Base64 template body is what gets edited.
                currentDocument.WSNR = ss.MBText;
                currentDocument.WSFL = ss.WSFL;
                // With no case object the new record has no DocID, so it cannot be found again
                // by the case lookup above.
                if (obj != null)
                    currentDocument.DocID = ((dynamic)obj).ID;
                // Creator and modifier are both the current user, stamped with the current time,
                // and Version starts at 0 for the new record.
                currentDocument.CreatedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                currentDocument.CreatedDate = DateTime.Now;
                currentDocument.ModifiedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                currentDocument.ModifiedDate = DateTime.Now;
                currentDocument.Version = 0;
                // Only a newly built record gets PrintInputFields on DocumentLoad, so it fires
                // when OnFormLoad loads the copied template body; an existing record loads without
                // it.
                writerControl.DocumentLoad += new WriterEventHandler(PrintInputFields);
            }
            // The window title comes from WSMC, whether the record was loaded or copied from the
            // template.
            this.Text = currentDocument.WSMC;
        }

        private void OnFormLoad(object a, EventArgs b)
        {
            // The controller is attached and started before the early return, so the editor has it
            // even when there is no body to load.
            writerControl.CommandControler = contentSource;
            writerControl.CommandControler.Start();
            string content = (string)currentDocument.WSNR;
            // A null or empty body leaves the editor blank and skips decoding; a non-Base64 value
            // would make FromBase64String throw.
            if (string.IsNullOrEmpty(content))
                return;
            // WSNR holds the document's XML encoded as Base64; the decoded bytes are
            // loaded in "xml" format.
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(content));
            writerControl.LoadDocument(ms, "xml");
        }

        private void OnSaveClicked(object a, EventArgs b)
        {
            // Save goes through the shared helper that the close handler also calls.
            SaveDocumentToRecord();
        }

        private void OnSaveAsTemplateClicked(object a, EventArgs b)
        {
            // The dialog starts from the record's WSMC; cancelling it returns before any template
            // is built or saved.
            SaveAsTemplateForm form = new SaveAsTemplateForm((string)currentDocument.WSMC);
            if (form.ShowDialog() != DialogResult.OK)
                return;

            // The template copies the record's classification and name, and takes its template
            // name and remark from the dialog.
            NYZFModel.Template template = new NYZFModel.Template();
            template.WSFL = currentDocument.WSFL;
            template.WSMC = currentDocument.WSMC;
            template.MBMC = form.MBMC;
            template.BZ = form.BZ;
            // Templates are stored per unit, using the unit of the logged-in user.
            template.DWID = BRIRATEC.Public.SysPublicObj.DWInfo.ID;
            template.CreatedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
            template.CreatedDate = DateTime.Now;
            template.ModifiedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
            template.ModifiedDate = DateTime.Now;
            template.Version = 0;

            MemoryStream memoryStream = new MemoryStream();
            try
            {
                StreamWriter streamWriter = new StreamWriter(memoryStream, Encoding.UTF8);
                try
                {
                    // The named editor command receives streamWriter as its parameter, and
                    // whatever it writes becomes the template body.
                    writerControl.ExecuteCommand("展技僂僃僽偱側偔搊弌", false, streamWriter);
                    // StreamWriter buffers characters, so without Flush memoryStream could hold
                    // none or only part of the text when ToArray runs.
                    streamWriter.Flush();
                    // ToArray copies the whole buffer regardless of position. Base64 gives the
                    // same text form that OnFormLoad decodes from WSNR. Because the writer uses
                    // Encoding.UTF8, the bytes start with a UTF-8 byte-order mark.
                    string str = Convert.ToBase64String(memoryStream.ToArray());
                    template.MBText = str;
                }
                finally
                {
                    // Disposing the writer also closes memoryStream; that is harmless here because
                    // its bytes were already copied into the Base64 string.
                    if (streamWriter != null)
                        streamWriter.Dispose();
                }
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Dispose();
            }
            // Only the template is passed to the database here; this handler does not save the
            // edited service record.
            NHDBHelper.SaveOrUpdate<NYZFModel.Template>(template);
            XtraMessageBox.Show("Template saved.");
        }

        private void OnCloseClicked(object a, EventArgs b)
        {
            // Runs the same save as OnSaveClicked and does nothing more.
            SaveDocumentToRecord();
        }

        private void OnHelpClicked(object a, EventArgs b)
        {
            // Closes the form without calling the save helper.
            this.Close();
        }
    }
}
