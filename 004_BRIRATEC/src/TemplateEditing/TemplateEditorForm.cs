/*
 * A WinForms editor for one stored template: the constructor looks up the record by ZID and puts
 * three of its fields into the title, and Load starts the command controller and decodes the
 * Base64 text into the writer control as RTF. Selection changes update a status caption with the
 * caret's page, line, column and scroll offset, and choose which context menu the control shows.
 * SaveTemplate runs the writer's FileSave command into memory, Base64-encodes the result back into
 * the same record, bumps its Version and writes it through NHDBHelper. The insert-field buttons
 * and field double-clicks open the InsertTextField dialog on the live control.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using BRIRATEC;

namespace TemplateEditing
{
    internal partial class TemplateEditorForm : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The template record loaded in the constructor; Load reads it and SaveTemplate updates
        /// and persists this same instance.
        /// </summary>
        private NYZFModel.Template _Name;
        internal DCSoft.Writer.Controls.WriterControl WriterControl;
        private System.Windows.Forms.ContextMenuStrip defaultContextMenu;
        private DCSoft.Writer.Commands.WriterCommandControler commandControler;
        private System.Windows.Forms.ContextMenuStrip imageContextMenu;
        private System.Windows.Forms.ContextMenuStrip editContextMenu;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarStaticItem barStaticPosition;

        public TemplateEditorForm(string ZID)
        {
            InitializeComponent();
            WriterControl.RegisterCode = "YOUR_WRITER_REGISTER_CODE";
            // The title line below dereferences the result, so the form needs a ZID that resolves
            // to a record.
            _Name = NHDBHelper.FindById<NYZFModel.Template>(ZID);
            this.Text = this.Text + " - " + this._Name.WSFL + "-" + this._Name.WSMC + "-" + this._Name.MBMC;
        }

        private void TemplateEditorForm_Load(object sender, EventArgs e)
        {
            // The command controller is attached and started before any document is loaded, so
            // FileSave and the menu commands are bound once editing begins.
            WriterControl.CommandControler = commandControler;
            WriterControl.CommandControler.Start();
            if (!string.IsNullOrEmpty(this._Name.MBText))
            {
                // MBText stores the RTF bytes as Base64, the same form SaveTemplate writes, so a
                // template saved here reloads here. An empty or null value leaves the editor with
                // a blank document.
                MemoryStream stream = new MemoryStream(Convert.FromBase64String(this._Name.MBText));
                WriterControl.LoadDocument(stream, "rtf");
            }
            btnReload.Enabled = false;
        }

        /// <summary>
        /// Chooses among three menus in priority order: image menu for a lone selected image, edit
        /// menu for selected text or a caret inside a table cell, otherwise the default menu.
        /// </summary>
        private void UpdateContextMenu()
        {
            // Length is taken as an absolute value, so a selection of exactly one element counts
            // in either direction, and only then is ContentElements[0] checked.
            if (Math.Abs(WriterControl.Selection.Length) == 1 && WriterControl.Selection.ContentElements[0] is XTextImageElement)
            {
                WriterControl.ContextMenuStrip = imageContextMenu;
                return;
            }

            bool useEditMenu = false;
            if (WriterControl.Selection.Text != null && WriterControl.Selection.Text.Length > 0)
            {
                useEditMenu = true;
            }
            else
            {
                XTextContainerElement container = null;
                int index = 0;
                // With no text selected, the caret's container decides; being a cell or lying
                // inside one selects the edit menu.
                WriterControl.Document.Content.GetCurrentPositionInfo(ref container, ref index);
                if (container is XTextTableCellElement || container.OwnerCell != null)
                    useEditMenu = true;
            }

            if (useEditMenu)
                WriterControl.ContextMenuStrip = editContextMenu;
            else
                WriterControl.ContextMenuStrip = defaultContextMenu;
        }

        private void WriterControl_SelectionChanged(object sender, WriterEventArgs e)
        {
            // The caption is refreshed only when the current element's line sits on a laid-out
            // page; the context menu is re-chosen on every change regardless.
            XTextLine line = (XTextLine)WriterControl.Document.CurrentElement.OwnerLine;
            if (line != null && line.OwnerPage != null)
            {
                // Shows the page, line-in-page and column indexes joined by commas, followed by
                // the control's scroll offset.
                string position = string.Format("{0},{1},{2}",
                    WriterControl.CurrentPageIndex.ToString(),
                    WriterControl.CurrentLineIndexInPage.ToString(),
                    WriterControl.CurrentColumnIndex.ToString());
                Point scroll = WriterControl.AutoScrollPosition;
                barStaticPosition.Caption = position + " X:" + scroll.X + " Y:" + scroll.Y;
            }
            UpdateContextMenu();
        }

        private void WriterControl_ElementDoubleClick(object sender, ElementMouseEventArgs e)
        {
            if (e.Element is XTextInputFieldElement)
            {
                XTextInputFieldElement field = e.Element as XTextInputFieldElement;
                // Passing the clicked field gives the dialog an existing field to work on, unlike
                // the toolbar buttons, which pass an integer.
                new BRIRATEC.Template.InsertTextField(this._Name.WSFL, this._Name.WSMC, WriterControl, field).ShowDialog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveTemplate();
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            SaveTemplate();
        }

        /// <summary>
        /// Serialises the current document through the FileSave command into memory, stores it
        /// Base64-encoded in MBText, stamps the modifier, time and host, and persists the template.
        /// </summary>
        private void SaveTemplate()
        {
            string rtf;
            using (MemoryStream stream = new MemoryStream())
            {
                // FileSave writes its output through this UTF-8 writer into the memory stream.
                using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    WriterControl.ExecuteCommand("FileSave", false, writer);
                    // Flush pushes the writer's buffered text into the stream; without it ToArray
                    // could miss the tail of the document.
                    writer.Flush();
                    rtf = Convert.ToBase64String(stream.ToArray());
                    this._Name.MBText = rtf;
                    this._Name.ModifiedDate = DateTime.Now;
                    this._Name.ModifiedByName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    this._Name.HostIP = Utilities.GetLocalIP().ToString();
                    // Version rises by one on every successful save, after the other stamps and
                    // before the record is written.
                    this._Name.Version++;
                    NHDBHelper.SaveOrUpdate<NYZFModel.Template>(this._Name);
                    // A confirmation box appears only after SaveOrUpdate returns.
                    XtraMessageBox.Show("保存成功");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnInsertField1_Click(object sender, EventArgs e)
        {
            // The three insert buttons differ only in the integer passed to the dialog: 0, 1 and
            // 2.
            new BRIRATEC.Template.InsertTextField(this._Name.WSFL, this._Name.WSMC, WriterControl, 0).ShowDialog();
        }

        private void btnInsertField2_Click(object sender, EventArgs e)
        {
            new BRIRATEC.Template.InsertTextField(this._Name.WSFL, this._Name.WSMC, WriterControl, 1).ShowDialog();
        }

        private void btnInsertField3_Click(object sender, EventArgs e)
        {
            new BRIRATEC.Template.InsertTextField(this._Name.WSFL, this._Name.WSMC, WriterControl, 2).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components, then lets the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
