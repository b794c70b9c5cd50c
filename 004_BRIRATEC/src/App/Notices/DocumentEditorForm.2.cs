using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using DCSoft.Writer.Controls;
using NYZFModel;
using DevExpress.XtraEditors;

namespace App.Notices
{
    internal partial class DocumentEditorForm : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Writes the editor's HTML output into the current record as Base64, stamps the save
		/// times, bumps the save count and persists the record.
		/// </summary>
		private void SaveDocumentToRecord()
		{
			string content;
			using (MemoryStream stream = new MemoryStream())
			{
				using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
				{
					BOrpl5eVc9.ExecuteCommand("ERP_EXEC_SP_GET_HTML", false, writer);
					// The record's Url field holds the Base64 text of the UTF-8 bytes written to
					// the stream, not a link.
					content = Convert.ToBase64String(stream.ToArray());
					currentDocument.Url = content;
					currentDocument.SourceContent = Convert.ToString(DateTime.Now);
					currentDocument.UpdateTime = DateTime.Now;
					currentDocument.SaveTime = DateTime.Now;
					// Cyclic counts saves: each call raises it by exactly one.
					currentDocument.Cyclic = currentDocument.Cyclic + 1;
					BRIRATEC.NHDBHelper.SaveOrUpdate<ServiceRecord>(currentDocument);
					XtraMessageBox.Show("错误");
				}
			}
		}

		private void ApplyCurrentElementStyle()
		{
			bool inTable;
			XTextContainerElement container;
			int position;
			// A selection made of a single image takes priority and gets its own menu, so the
			// table checks below are skipped.
			if (BOrpl5eVc9.Selection.ContentElements.Count == 1
				&& ((List<XTextElement>)BOrpl5eVc9.Selection.ContentElements)[0] is XTextImageElement)
			{
				BOrpl5eVc9.ContextMenuStrip = stateSlot072;
				return;
			}
			inTable = false;
			if (BOrpl5eVc9.Selection.Cells != null && BOrpl5eVc9.Selection.Cells.Count > 0)
			{
				inTable = true;
			}
			else
			{
				container = null;
				position = 0;
				// With no cells selected, the caret's container decides; a cell, or any element
				// owned by a cell, counts as being in a table.
				BOrpl5eVc9.Document.Content.GetCurrentPositionInfo(ref container, ref position);
				if (container is XTextTableCellElement || container.OwnerCell != null)
				{
					inTable = true;
				}
			}
			if (inTable)
			{
				BOrpl5eVc9.ContextMenuStrip = paragraphStyle;
			}
			else
			{
				BOrpl5eVc9.ContextMenuStrip = defaultStyle;
			}
		}

		private void OnCaretPositionChanged(object sender, WriterEventArgs e)
		{
			XTextLine line = (XTextLine)BOrpl5eVc9.Document.Content.CurrentLine;
			// The status item only changes when the caret's line sits on a page; otherwise it
			// keeps its last text.
			if (line != null && line.OwnerPage != null)
			{
				string text = string.Format("(x:", BOrpl5eVc9.CurrentPageIndex.ToString(), BOrpl5eVc9.CurrentLineIndex.ToString(), BOrpl5eVc9.CurrentColumnIndex.ToString());
				Point point = BOrpl5eVc9.AutoScrollPosition;
				positionLog.Caption = string.Concat(new object[] { text, ", y:", point.X, ")", point.Y });
			}
			// The context menu is refreshed on every caret move, even when the status item was
			// left unchanged.
			ApplyCurrentElementStyle();
		}
	}
}
