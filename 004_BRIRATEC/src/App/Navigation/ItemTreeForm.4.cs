/*
 * Fills a tree view with common items loaded through NHDBHelper, plus one final node with an empty
 * Name and cItem.OVER_ITEMS as its text, and turns node clicks into text or tables inserted into
 * WriterControl. One handler looks up a value for a clicked node's text, using the helper pair
 * that matches SourceKey. The other handler either opens ItemPickerForm for a node whose Name
 * holds an item ID, or, for the OVER_ITEMS node, asks JNMLForm for rows and builds a bordered
 * four-column table. Cells refer to their style through an index into the document's
 * ContentStyles.
 */
using System.Collections.Generic;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using BRIRATEC.SystemClass;
using DCSoft.Writer.Dom;
using DCSoft.Writer;
using DCSoft.Drawing;
using BRIRATEC.Template.Public;
using System.Windows.Forms;
using Dialogs;



namespace App.Navigation
{
    partial class ItemTreeForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The first two are command names passed to ExecuteCommand. SourceKey is compared with the
        /// two source keys to choose the lookup path, and MissingValueMarker counts as an empty
        /// lookup result.
        /// </summary>
        private const string InsertTextCommand = "PLACEHOLDER_INSERT_TEXT_COMMAND";
        private const string InsertTableCommand = "PLACEHOLDER_INSERT_TABLE_COMMAND";
        private const string YbcxSourceKey = "PLACEHOLDER_YBCX_SOURCE_KEY";
        private const string XcjcSourceKey = "PLACEHOLDER_XCJC_SOURCE_KEY";
        private const string MissingValueMarker = "PLACEHOLDER_MISSING_VALUE";
        private const string TableFontName = "PLACEHOLDER_FONT_NAME";

        /// <summary>
        /// Each common item becomes a root node keyed by its ID. The extra node appended last is
        /// the entry point that OnAddItemClick recognises by its empty Name.
        /// </summary>
        private void LoadItemTree()
        {
                foreach (NYZFModel.CommonItem ci in BRIRATEC.NHDBHelper.GetAll<NYZFModel.CommonItem>())
                {
                    TreeNode tn = new TreeNode();
                    tn.Name = ci.ID;
                    tn.Text = ci.ItemName;
                    commonItemTree.Nodes.Add(tn);

                }

                TreeNode tr = new TreeNode();
                tr.Name = "";
                tr.Text = cItem.OVER_ITEMS;
                commonItemTree.Nodes.Add(tr);
        }

        private void OnItemTreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Root nodes produce no lookup here, and only deeper nodes reach the helpers.
            if (e.Node.Level == 0) return;

            string value = "";
            // If SourceKey matches neither key, value stays empty and nothing is inserted.
            if (Equals(SourceKey, YbcxSourceKey))
            {
                value = (string)InvokeHelperTripleC(WriterControl, YbcxRecord, e.Node.Text);
                // The first helper's result is kept unless it is empty or equals the missing
                // marker. In that case the fallback helper is called with the same control, record
                // and node text.
                if (string.IsNullOrEmpty(value) || value == MissingValueMarker)
                    value = (string)InvokeHelperTripleA(WriterControl, YbcxRecord, e.Node.Text);
            }
            if (Equals(SourceKey, XcjcSourceKey))
            {
                value = (string)InvokeHelperTripleD(WriterControl, XcjcRecord, e.Node.Text);
                if (string.IsNullOrEmpty(value) || value == MissingValueMarker)
                    value = (string)InvokeHelperTripleB(WriterControl, XcjcRecord, e.Node.Text);
            }

            if (!string.IsNullOrEmpty(value))
                WriterControl.ExecuteCommand(InsertTextCommand, false, value);//插入到文档
        }

        private void OnAddItemClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // An empty Name means the node is not a database item. Only the OVER_ITEMS node builds
            // the table, and any other empty-named node does nothing.
            if (string.IsNullOrEmpty(e.Node.Name))
            {
                if (e.Node.Text == cItem.OVER_ITEMS)
                    BuildReportTable();
                return;
            }

            ItemPickerForm picker = new ItemPickerForm(e.Node.Name);
            // Cancelling the picker or getting back empty text leaves the document unchanged.
            if (picker.ShowDialog() != DialogResult.OK) return;
            if (string.IsNullOrEmpty(picker.ResultText)) return;

            WriterControl.ExecuteCommand(InsertTextCommand, false, picker.ResultText);
        }

        private void BuildReportTable()
        {
            JNMLForm form = new JNMLForm();
            if (form.ShowDialog() != DialogResult.OK) return;

            // Each returned item becomes one body row below the header.
            List<NYZFModel.JNML> items = form.ReturnMLS;

            // Both calls return separate style objects with identical settings, so headers and
            // body cells currently look the same.
            DocumentContentStyle headerStyle = CreateCellStyle();
            DocumentContentStyle bodyStyle = CreateCellStyle();

            //插入表头
            XTextTableElement t = new XTextTableElement();
            t.OwnerDocument = WriterControl.Document;
            XTextTableColumnElement c = (XTextTableColumnElement)t.CreateColumnInstance();
            // Column widths are 100, 700, 300 and 300, one per cell that AddCell puts in each row.
            c = (XTextTableColumnElement)t.CreateColumnInstance();
            c.Width = 100f;
            t.Columns.Add(c);
            c = (XTextTableColumnElement)t.CreateColumnInstance();
            c.Width = 700f;
            t.Columns.Add(c);
            c = (XTextTableColumnElement)t.CreateColumnInstance();
            c.Width = 300f;
            t.Columns.Add(c);
            c = (XTextTableColumnElement)t.CreateColumnInstance();
            c.Width = 300f;
            t.Columns.Add(c);

            // The header row is appended before the loop, so it stays the first row.
            XTextTableRowElement headerRow = (XTextTableRowElement)t.CreateRowInstance();
            t.AppendChildElement(headerRow);
            AddCell(t, headerRow, headerStyle, "序号");
            AddCell(t, headerRow, headerStyle, "职名");
            AddCell(t, headerRow, headerStyle, "简令");
            AddCell(t, headerRow, headerStyle, "序数");

            // Numbering starts at 1. With three items, the body rows read 1, 2 and 3 in the first
            // column.
            int index = 1;
            foreach (NYZFModel.JNML item in items)
            {
                XTextTableRowElement trtbRow = (XTextTableRowElement)t.CreateRowInstance();
                t.AppendChildElement(trtbRow);
                AddCell(t, trtbRow, bodyStyle, index.ToString());
                index++;
                AddCell(t, trtbRow, bodyStyle, item.Zhiming);
                AddCell(t, trtbRow, bodyStyle, item.Jianling);
                AddCell(t, trtbRow, bodyStyle, item.Xushu);
            }

            // The table is built in memory and then inserted into the document in a single
            // command.
            WriterControl.ExecuteCommand(InsertTableCommand, false, t);
        }

        /// <summary>
        /// Each call builds a fresh style with all four borders, a black border of width 1, padding
        /// of 10 on the left and right, and a TableFontName font at size 14.25.
        /// </summary>
        private static DocumentContentStyle CreateCellStyle()
        {
            DocumentContentStyle style = new DocumentContentStyle();
            style.BorderLeft = true;
            style.BorderTop = true;
            style.BorderRight = true;
            style.BorderBottom = true;
            style.BorderWidth = 1f;
            style.BorderColor = System.Drawing.Color.Black;
            style.PaddingLeft = 10f;
            style.PaddingRight = 10f;
            style.Font = new XFontValue(new System.Drawing.Font(TableFontName, 14.25f));
            return style;
        }

        private void AddCell(XTextTableElement table, XTextTableRowElement row, DocumentContentStyle style, string text)
        {
            XTextTableCellElement cell = (XTextTableCellElement)table.CreateCellInstance();
            // The cell stores only an index into the document's ContentStyles, so the style must
            // be resolved against WriterControl.Document before the table is inserted.
            cell.StyleIndex = WriterControl.Document.ContentStyles.GetStyleIndex(style);
            row.AppendChildElement(cell);
            cell.SetInnerTextFast(text);
        }

        protected override void Dispose(bool disposing)
        {
            
            // FormValue005 is released only during managed disposal, and base disposal runs in
            // every case.
            if (disposing && FormValue005 != null)
            {
                FormValue005.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
