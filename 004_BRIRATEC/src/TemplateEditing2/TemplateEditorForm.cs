/*
 * Hosts a document editor for one stored template. The constructor loads the template record by id
 * and builds the window title from its category, name and remark. The load handler then decodes
 * the record's Base64 content into the editor, so it depends on the constructor having set the
 * template first. Selection changes refresh a status label and pick an image, table or default
 * context menu. Double-clicking an input field, or using one of the three insert handlers, opens
 * an InsertTextField dialog on the same editor. Saving writes the editor back to Base64, stamps
 * user, department, time and a bumped version onto the same record, and persists it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using BRIRATEC;
using System.Runtime.CompilerServices;
using DCSoft.Writer;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;

namespace TemplateEditing2
{
	internal partial class TemplateEditorForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The template record found by id in the constructor. Every handler reads it, and
		/// SaveTemplate changes and persists this same object rather than a copy it builds itself.
		/// </summary>
		private object template = null ;
        private object components;
        /// <summary>
        /// The document editor. Handlers cast it to WriterControl when they pass it to
        /// InsertTextField, and all document loading, saving and selection queries go through it.
        /// </summary>
        internal object editor;
        /// <summary>
        /// The context menu used when the selection is neither a lone image nor inside a table.
        /// UpdateContextMenu falls back to it in that case.
        /// </summary>
        private object defaultContextMenu;
        private object control001;
        private object commandController;
        private object control002;
        private object control003;
        private object control004;
        private object control005;
        private object control006;
        private object control007;
        private object control008;
        private object control009;
        private object control010;
        private object control011;
        private object control012;
        private object control013;
        private object control014;
        private object control015;
        private object control016;
        private object control017;
        private object control018;
        private object control019;
        private object control020;
        private object control021;
        private object control022;
        private object control023;
        private object control024;
        private object control025;
        private object control026;
        private object control027;
        private object control028;
        private object control029;
        private object control030;
        private object control031;
        private object control032;
        private object control033;
        private object control034;
        private object control035;
        private object control036;
        private object control037;
        private object control038;
        private object control039;
        private object control040;
        private object control041;
        private object control042;
        private object control043;
        private object control044;
        private object control045;
        private object control046;
        private object control047;
        private object control048;
        private object control049;
        private object control050;
        private object control051;
        private object control052;
        private object control053;
        private object control054;
        private object control055;
        private object control056;
        private object control057;
        private object control058;
        private object control059;
        private object control060;
        private object control061;
        private object control062;
        private object control063;
        /// <summary>
        /// The context menu used only when the selection holds exactly one element and that element
        /// is an XTextImageElement.
        /// </summary>
        private object imageContextMenu;
        private object control064;
        private object control065;
        private object control066;
        private object control067;
        private object control068;
        private object control069;
        private object control070;
        private object control071;
        private object control072;
        private object control073;
        private object control074;
        private object control075;
        private object control076;
        private object control077;
        private object control078;
        private object control079;
        private object control080;
        private object control081;
        private object control082;
        private object control083;
        /// <summary>
        /// The context menu used when table cells are selected or the caret sits in a cell.
        /// </summary>
        private object tableContextMenu;
        private object control084;
        private object control085;
        private object control086;
        private object control087;
        private object control088;
        private object control089;
        private object control090;
        private object control091;
        private object control092;
        private object control093;
        private object control094;
        private object control095;
        private object control096;
        private object control097;
        private object control098;
        private object control099;
        private object control100;
        private object control101;
        private object control102;
        private object control103;
        private object control104;
        private object control105;
        private object control106;
        private object control107;
        private object control108;
        private object control109;
        private object control110;
        private object control111;
        private object control112;
        private object control113;
        private object control114;
        private object control115;
        private object control116;
        private object control117;
        private object control118;
        private object control119;
        private object control120;
        private object control121;
        private object control122;
        private object control123;
        private object control124;
        private object control125;
        private object control126;
        private object control127;
        private object control128;
        private object control129;
        private object control130;
        private object control131;
        private object control132;
        private object control133;
        private object control134;
        private object control135;
        private object control136;
        private object control137;
        private object control138;
        private object control139;
        private object control140;
        private object control141;
        private object control142;
        private object control143;
        private object control144;
        private object control145;
        private object control146;
        private object control147;
        private object control148;
        private object control149;
        private object control150;
        private object control151;
        private object control152;
        private object control153;
        private object control154;
        private object control155;
        private object control156;
        private object control157;
        private object control158;
        private object control159;
        private object control160;
        private object control161;
        private object control162;
        private object control163;
        private object control164;
        private object control165;
        private object control166;
        private object control167;
        private object control168;
        private object control169;
        private object control170;
        private object control171;
        private object control172;
        private object control173;
        private object control174;
        private object control175;
        private object control176;
        private object control177;
        private object control178;
        private object control179;
        private object control180;
        private object control181;
        private object control182;
        private object control183;
        private object control184;
        private object control185;
        private object control186;
        private object control187;
        private object control188;
        private object control189;
        /// <summary>
        /// Receives the caption built in OnEditorSelectionChanged, which is the formatted lengths
        /// followed by the caret position.
        /// </summary>
        private object statusLabel;
        private object control190;
        private object control191;
        private object control192;
        private object control193;
        private object control194;
        private object control195;
        /// <summary>
        /// Set to false at the end of LoadTemplateDocument, whether or not any content was loaded.
        /// </summary>
        private object statusFlag;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TemplateEditorForm(string templateId)
		{
			// InitializeComponent must run first, because the editor and the other fields are
			// assigned there and are used on the next lines.
			this.InitializeComponent();
			this.SetEditorString(this.editor, this.GetString(42364));
			this.template = NHDBHelper.FindById<TORROVIKModel.Template>(templateId);
			// The title is the form's existing text, then a lead string, then category, name and
			// remark. The same separator string (39274) goes between category and name and between
			// name and remark.
			this.SetText(this, this.ConcatStrings(new string[] { (string) this.GetText(this), (string) this.GetString(42636), (string) this.GetTemplateCategory(this.template), (string) this.GetString(39274), (string) this.GetTemplateName(this.template), (string) this.GetString(39274), (string) this.GetTemplateRemark(this.template) }));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadTemplateDocument(object sender, EventArgs e)
		{
			MemoryStream c;
			// The command controller is attached to the editor before the editor's controller is
			// fetched and started. Started first, the fetch would not return this form's
			// controller.
			this.SetCommandController(this.editor, this.commandController);
			this.StartController(this.GetCommandController(this.editor));
			// An empty or null content leaves the editor as it is. Only stored content is decoded
			// from Base64 and loaded.
			if (!this.IsNullOrEmpty(this.GetTemplateContent(this.template)))
			{
				c = new MemoryStream((byte[]) this.FromBase64(this.GetTemplateContent(this.template)));
				// The decoded bytes are read through a memory stream, together with a format
				// string, so the bytes never pass through a file.
				this.LoadDocument(this.editor, c, this.GetString(28492));
			}
			this.SetFlag(this.statusFlag, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateContextMenu()
		{
			bool flag = false;
			XTextContainerElement element;
			int num;
			// The image menu wins only for a single-element selection whose first element is an
			// image. That case returns at once and skips the table checks.
			if (this.GetCount(this.GetSelectionContent(this.GetSelection(this.editor))) == 1
				&& ((List<XTextElement>) this.GetSelectionElements(this.GetSelection(this.editor)))[0] is XTextImageElement)
			{
				this.SetContextMenu(this.editor, this.imageContextMenu);
				return;
			}
			// A non-null cell selection with at least one cell is enough for the table menu. The
			// caret position is only checked when no cells are selected.
			if (this.GetSelectedCells(this.GetSelection(this.editor)) != null
				&& this.GetCellCount(this.GetSelectedCells(this.GetSelection(this.editor))) > 0)
			{
				flag = true;
			}
			else
			{
				element = null;
				num = 0;
				((XTextContent) this.GetContent(this.GetDocument(this.editor))).GetCurrentPositionInfo(ref element, ref num);
				// The caret counts as inside a table if its element is a cell itself or has an
				// owning cell. So text inside a cell also gets the table menu.
				if (element is XTextTableCellElement || this.GetOwnerCell(element) != null)
				{
					flag = true;
				}
			}
			if (flag)
			{
				this.SetContextMenu(this.editor, this.tableContextMenu);
			}
			else
			{
				this.SetContextMenu(this.editor, this.defaultContextMenu);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnEditorSelectionChanged(object sender, WriterEventArgs e)
		{
			string str;
			Point pos;
			XTextLine line;
			// The caret's current element is mapped to its line. The status text is only rebuilt
			// when that line exists and belongs to a page.
			line = (XTextLine) this.GetOwnerLine(this.GetCurrentElement(this.GetDocument(this.editor)));
			if (line != null && this.GetLinePage(line) != null)
			{
				// Three lengths read from the editor are placed into the format string 42648 in
				// order.
				str = (string) this.FormatString(this.GetString(42648), this.GetLength(this.GetFirstStatusValue(this.editor)), this.GetLength(this.GetSecondStatusValue(this.editor)), this.GetLength(this.GetThirdStatusValue(this.editor)));
				pos = this.GetCaretPosition(this.editor);
				// The caret position's X follows the page label and its Y follows the line label.
				// For example, X=3 and Y=12 give "... 页码：3 行号：12".
				this.SetCaption(this.statusLabel, this.ConcatObjects(new object[] { str, " 页码：", pos.X, " 行号：", pos.Y }));
			}
			// The context menu is refreshed on every selection change, even when the status label
			// was not updated.
			this.UpdateContextMenu();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnElementMouseDblClick(object sender, ElementMouseEventArgs e)
		{
			XTextInputFieldElement element;
			// Double-clicks on any element other than an input field are ignored.
			if (!(this.GetEventElement(e) is XTextInputFieldElement))
			{
				return;
			}
			element = this.GetEventElement(e) as XTextInputFieldElement;
			// Unlike the insert handlers, this passes the clicked field element in place of an
			// integer. The dialog gets the field that already exists.
			this.ShowDialogForm(new BRIRATEC.Template.InsertTextField((string) this.GetTemplateCategory(this.template), (string) this.GetTemplateName(this.template), (WriterControl) this.editor, element));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSaveClick(object sender, EventArgs e)
		{
			// The toolbar button and the menu item both funnel into SaveTemplate, so both stamp
			// and version the record in the same way.
			this.SaveTemplate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSaveMenuClick(object sender, EventArgs e)
		{
			this.SaveTemplate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveTemplate()
		{
			string str;
			using (MemoryStream stream = new MemoryStream())
			{
				// The writer uses the encoding from GetEncoding. The Base64 stored below holds the
				// document text in that encoding, so loading must read the bytes the same way.
				using (StreamWriter writer = new StreamWriter(stream, (Encoding) this.GetEncoding()))
				{
                	this.SaveDocument(this.editor, this.GetString(42718), false, writer);
                    // The writer is flushed before the Base64 is built from the stream, so the
                    // whole document text is in it.
                    writer.Flush();
                    str = (string) this.ToBase64(this.ToArray(stream));
                    this.SetTemplateContent(this.template, str);
                    // Editor name and id come from the same current-user object, so the two stay
                    // consistent.
                    this.SetTemplateEditorName(this.template, this.GetUserName(this.GetCurrentUser()));
                    this.SetTemplateEditorId(this.template, this.GetUserId(this.GetCurrentUser()));
                    this.SetTemplateModifiedTime(this.template, this.GetNow());
                    this.SetTemplateDepartment(this.template, this.GetDepartmentId(this.GetCurrentDepartment()));
                    object obj2 = this.template;
                    // The version is read and written through the same reference, so each save
                    // raises it by exactly one. For example, 4 becomes 5.
                    this.SetTemplateVersion(obj2, this.GetTemplateVersion(obj2) + 1);
                    // The record is written only after all stamps are applied. If the write
                    // throws, the message below is not shown.
                    NHDBHelper.SaveOrUpdate<TORROVIKModel.Template>((TORROVIKModel.Template) this.template);
                    this.ShowMessage(this.GetString(22460));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCloseClick(object sender, EventArgs e)
		{
			// Closing goes through CloseForm. Unsaved edits are not written here.
			this.CloseForm(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnInsertFirstFieldClick(object sender, EventArgs e)
		{
			// The three insert handlers differ only in the integer given to InsertTextField: 0, 1
			// or 2.
			this.ShowDialogForm(new BRIRATEC.Template.InsertTextField((string) this.GetTemplateCategory(this.template), (string) this.GetTemplateName(this.template), (WriterControl) this.editor, 0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnInsertSecondFieldClick(object sender, EventArgs e)
		{
			this.ShowDialogForm(new BRIRATEC.Template.InsertTextField((string) this.GetTemplateCategory(this.template), (string) this.GetTemplateName(this.template), (WriterControl) this.editor, 1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnInsertThirdFieldClick(object sender, EventArgs e)
		{
			this.ShowDialogForm(new BRIRATEC.Template.InsertTextField((string) this.GetTemplateCategory(this.template), (string) this.GetTemplateName(this.template), (WriterControl) this.editor, 2));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on explicit disposal and only if it was
			// created. The base class disposal runs in every case.
			if (disposing && this.components != null)
			{
				this.DisposeObject(this.components);
			}
			base.Dispose(disposing);
		}
    }
}
