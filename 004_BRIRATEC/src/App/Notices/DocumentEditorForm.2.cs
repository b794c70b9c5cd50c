/*
 * Saves the editor's content into a ServiceRecord and chooses the editor's context menu from what
 * is selected or under the caret. SaveDocumentToRecord runs an editor command that writes into a
 * UTF-8 stream, then stores the encoded result and timestamps on currentDocument before persisting
 * it. OnCaretPositionChanged refreshes a position label and then calls ApplyCurrentElementStyle,
 * so the menu follows the caret.
 */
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
		/// Sets three modification fields from separate DateTime.Now calls, so they can differ
		/// slightly, then persists the record with SaveOrUpdate.
		/// </summary>
		private void SaveDocumentToRecord()
		{
			string content;
			using (MemoryStream stream = new MemoryStream())
			{
				using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
				{
					writerControl.ExecuteCommand("ERP_EXEC_SP_GET_HTML", false, writer);
					// Flushing before stream.ToArray is needed, because bytes still buffered in
					// the writer would otherwise be missing from the saved content.
					writer.Flush();
					// The record's WSNR field holds the Base64 text of the UTF-8 bytes written to
					// the stream.
					content = Convert.ToBase64String(stream.ToArray());
					currentDocument.WSNR = content;
					currentDocument.MODIFY_TIME = Convert.ToString(DateTime.Now);
					currentDocument.ModifiedDate = DateTime.Now;
					currentDocument.XGSJ = DateTime.Now;
					// Version counts saves: each call raises it by exactly one.
					currentDocument.Version = currentDocument.Version + 1;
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
			// A selection made of exactly one image element gets its own menu and skips the table
			// checks.
			if (writerControl.Selection.ContentElements.Count == 1
				&& ((List<XTextElement>)writerControl.Selection.ContentElements)[0] is XTextImageElement)
			{
				writerControl.ContextMenuStrip = stateSlot072;
				return;
			}
			inTable = false;
			// Selected cells mean a table, and so does a caret whose container is a cell or has an
			// owner cell.
			if (writerControl.Selection.Cells != null && writerControl.Selection.Cells.Count > 0)
			{
				inTable = true;
			}
			else
			{
				container = null;
				position = 0;
				writerControl.Document.Content.GetCurrentPositionInfo(ref container, ref position);
				if (container is XTextTableCellElement || container.OwnerCell != null)
				{
					inTable = true;
				}
			}
			if (inTable)
			{
				writerControl.ContextMenuStrip = paragraphStyle;
			}
			else
			{
				writerControl.ContextMenuStrip = defaultStyle;
			}
		}

		private void OnCaretPositionChanged(object sender, WriterEventArgs e)
		{
			XTextLine line = (XTextLine)writerControl.Document.CurrentContentElement.CurrentLine;
			if (line != null && line.OwnerPage != null)
			{
				string text = string.Format("(x:", writerControl.CurrentLineOwnerPageIndex.ToString(), writerControl.CurrentLineIndexInPage.ToString(), writerControl.CurrentColumnIndex.ToString());
				Point point = writerControl.AutoScrollPosition;
				// Combines the format result with the X and Y of AutoScrollPosition.
				positionLog.Text = string.Concat(new object[] { text, ", y:", point.X, ")", point.Y });
			}
			// Runs on every caret move, even when no label update happens.
			ApplyCurrentElementStyle();
		}
	}
}
