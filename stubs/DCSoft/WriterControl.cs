// Stand-in for DCSoft.Writer.Controls.WriterControl: a plain WinForms control, not the DCWriter
// editor. It holds the document as the stand-in's element tree (DCSoft.Writer.Dom, saved and loaded
// as XML), shows its text in a text box where it can be edited (input fields in brackets, table
// cells separated by tabs), raises the events the program handles and runs the few commands whose
// names the program gives in plain text (save, print preview, print to a file). Only the members
// the program calls are here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Dom;

namespace DCSoft.Writer.Controls
{
    public class WriterControl : UserControl, ICaretSource
    {
        private readonly RichTextBox view = new RichTextBox();
        private readonly List<Segment> segments = new List<Segment>();
        private readonly object page = new object();
        private XTextDocument document;
        private WriterCommandControler commandControler;
        private string shownText = "";
        private bool rendering;
        private string registerCode;
        private static readonly string[] KnownFormats = { "xml", "rtf" };

        public WriterControl()
        {
            view.Dock = DockStyle.Fill;
            view.BorderStyle = BorderStyle.None;
            view.DetectUrls = false;
            view.TextChanged += OnViewTextChanged;
            view.SelectionChanged += delegate { OnSelectionChanged(); };
            view.MouseDoubleClick += OnViewMouseDoubleClick;
            Controls.Add(view);
            SetDocument(new XTextDocument());
        }

        /// <summary>Raised after LoadDocument has put a document in the control.</summary>
        public event WriterEventHandler DocumentLoad;

        /// <summary>Raised when the caret or the selection moves.</summary>
        public event WriterEventHandler SelectionChanged;

        public XTextDocument Document
        {
            get { return document; }
        }

        /// <summary>The handlers for input fields; its MouseDblClick runs when a field is double-clicked.</summary>
        public ElementEventTemplate GlobalEventTemplate_Field { get; set; }

        public WriterCommandControler CommandControler
        {
            get { return commandControler; }
            set
            {
                commandControler = value;
                if (value != null)
                {
                    value.Writer = this;
                }
            }
        }

        /// <summary>The text of the document.</summary>
        public override string Text
        {
            get { return document != null ? document.Text : ""; }
            set { document.Body.Text = value ?? ""; }
        }

        /// <summary>The selected part of the document.</summary>
        public XTextSelection Selection
        {
            get
            {
                int start = view.SelectionStart;
                int end = start + view.SelectionLength;
                XTextElementList elements = new XTextElementList();
                XTextElementList cells = new XTextElementList();
                if (view.SelectionLength > 0)
                {
                    foreach (Segment segment in segments)
                    {
                        if (segment.Start < end && segment.Start + Math.Max(segment.Length, 1) > start)
                        {
                            if (!elements.Contains(segment.Element))
                            {
                                elements.Add(segment.Element);
                            }
                            XTextTableCellElement cell = segment.Element as XTextTableCellElement ?? segment.Element.OwnerCell;
                            if (cell != null && !cells.Contains(cell))
                            {
                                cells.Add(cell);
                            }
                        }
                    }
                }
                return new XTextSelection(view.SelectionLength, elements, cells) { Text = view.SelectedText };
            }
        }

        /// <summary>The page the caret line is on, counted from 1 (the stand-in has one page).</summary>
        public int CurrentLineOwnerPageIndex
        {
            get { return 1; }
        }

        /// <summary>The page the caret is on, counted from 1 (the stand-in has one page).</summary>
        public int CurrentPageIndex
        {
            get { return CurrentLineOwnerPageIndex; }
        }

        /// <summary>The caret's line on its page, counted from 1.</summary>
        public int CurrentLineIndexInPage
        {
            get { return view.GetLineFromCharIndex(view.SelectionStart) + 1; }
        }

        /// <summary>The caret's line in the document, counted from 1 (the stand-in has one page).</summary>
        public int CurrentLineIndex
        {
            get { return CurrentLineIndexInPage; }
        }

        /// <summary>Where the caret is, in the control's coordinates.</summary>
        public Point CaretPosition
        {
            get { return SelectionStartPosition; }
        }

        /// <summary>The caret's column in its line, counted from 1.</summary>
        public int CurrentColumnIndex
        {
            get
            {
                int line = view.GetLineFromCharIndex(view.SelectionStart);
                return view.SelectionStart - view.GetFirstCharIndexFromLine(line) + 1;
            }
        }

        /// <summary>Where the selection starts, in the control's coordinates.</summary>
        public Point SelectionStartPosition
        {
            get { return view.GetPositionFromCharIndex(view.SelectionStart); }
        }

        /// <summary>Takes the editor's licence code. The stand-in keeps it and checks nothing.</summary>
        public void SetRegisterCode(string code)
        {
            registerCode = code;
        }

        /// <summary>The editor's licence code, as a property. The stand-in keeps it and checks nothing.</summary>
        public string RegisterCode
        {
            get { return registerCode; }
            set { registerCode = value; }
        }

        /// <summary>The name under which the program adds a DocumentLoad handler.</summary>
        public void a(WriterEventHandler handler)
        {
            DocumentLoad += handler;
        }

        /// <summary>The name under which the program sets the editor's context menu.</summary>
        public void a(ContextMenuStrip menu)
        {
            ContextMenuStrip = menu;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            view.ContextMenuStrip = ContextMenuStrip;
        }

        /// <summary>
        /// Loads a document from the stream in one of the control's formats that the program names in
        /// plain text: "xml" (a document saved by the stand-in, or any XML, whose text is then the
        /// document's text) or "rtf". The stand-in's save commands write that XML, so a stream under
        /// "rtf" is read when it holds such a save, and refused otherwise; any other format name
        /// is not known to it.
        /// </summary>
        public bool LoadDocument(Stream stream, string format)
        {
            if (!KnownFormats.Contains(format ?? "", StringComparer.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("The DCSoft.Writer stand-in knows no format named " + format);
            }
            XmlDocument xml = new XmlDocument();
            xml.PreserveWhitespace = true;
            try
            {
                xml.Load(stream);
            }
            catch (XmlException e)
            {
                if (string.Equals(format, "xml", StringComparison.OrdinalIgnoreCase))
                {
                    throw;
                }
                throw new NotSupportedException("The DCSoft.Writer stand-in reads only the xml format, not " + format, e);
            }
            SetDocument(XTextDocument.Load(xml));
            if (DocumentLoad != null)
            {
                DocumentLoad(this, new WriterEventArgs());
            }
            return true;
        }

        /// <summary>
        /// Runs a command. The stand-in knows the save commands the program names in plain text,
        /// "FileSave", "SaveFile" and FileCommands.SaveToFile, which write the document as XML to the
        /// parameter (a TextWriter, a Stream, or the file a FileSaveCommandParameter names with the
        /// format "xml"); "FilePrintPreview" shows the print preview and "FilePrint" prints to a
        /// file (see PrintToFile); any other name is not known to it.
        /// </summary>
        public object ExecuteCommand(string commandName, bool showUI, object parameter)
        {
            switch (commandName)
            {
                case "FileSave":
                case "SaveFile":
                case FileCommands.SaveToFile:
                    if (parameter is FileSaveCommandParameter)
                    {
                        FileSaveCommandParameter file = (FileSaveCommandParameter)parameter;
                        if (!string.Equals(file.Format, "xml", StringComparison.OrdinalIgnoreCase))
                        {
                            throw new NotSupportedException("The DCSoft.Writer stand-in writes only the xml format, not " + file.Format);
                        }
                        using (StreamWriter writer = new StreamWriter(file.FileName, false, new UTF8Encoding(false)))
                        {
                            SaveXml(writer);
                        }
                        return true;
                    }
                    if (parameter is TextWriter)
                    {
                        SaveXml((TextWriter)parameter);
                        return true;
                    }
                    if (parameter is Stream)
                    {
                        StreamWriter writer = new StreamWriter((Stream)parameter, new UTF8Encoding(false));
                        SaveXml(writer);
                        return true;
                    }
                    throw new ArgumentException("The save command writes to a TextWriter, a Stream or a FileSaveCommandParameter.", "parameter");
                case "FilePrintPreview":
                    using (PrintPreviewDialog preview = new PrintPreviewDialog())
                    using (PrintDocument printDocument = CreatePrintDocument())
                    {
                        preview.Document = printDocument;
                        preview.ShowDialog(FindForm());
                    }
                    return true;
                case "FilePrint":
                    return PrintToFile(parameter as string);
                default:
                    throw new NotSupportedException("The DCSoft.Writer stand-in knows no command named " + commandName);
            }
        }

        /// <summary>The document's text as the control shows it, laid out line by line on pages.</summary>
        private PrintDocument CreatePrintDocument()
        {
            string[] lines = shownText.Split('\n');
            int next = 0;
            PrintDocument printDocument = new PrintDocument();
            printDocument.BeginPrint += delegate { next = 0; };
            printDocument.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                float y = e.MarginBounds.Top;
                float height = Font.GetHeight(e.Graphics);
                while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next], Font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                    next++;
                }
                e.HasMorePages = next < lines.Length;
            };
            return printDocument;
        }

        /// <summary>
        /// A printer is a device: the stand-in prints the document's text, as the control shows it,
        /// to a file, the one the parameter names or else a new one in the DCWriterPrint folder of
        /// the temp folder. Gives the file's name.
        /// </summary>
        private string PrintToFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                string folder = Path.Combine(Path.GetTempPath(), "DCWriterPrint");
                Directory.CreateDirectory(folder);
                fileName = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            }
            File.WriteAllText(fileName, shownText.Replace("\n", Environment.NewLine), new UTF8Encoding(false));
            return fileName;
        }

        private void SaveXml(TextWriter writer)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = writer.Encoding;
            using (XmlWriter xml = XmlWriter.Create(writer, settings))
            {
                document.WriteXml(xml);
            }
            writer.Flush();
        }

        private void SetDocument(XTextDocument newDocument)
        {
            if (document != null)
            {
                document.Caret = null;
                document.ContentChanged = null;
            }
            document = newDocument;
            document.Caret = this;
            document.ContentChanged = Render;
            Render();
        }

        // ---- showing the document as text ----

        /// <summary>A piece of the shown text and the element it belongs to.</summary>
        private class Segment
        {
            public XTextElement Element;
            public int Start;
            public int Length;
            public bool Editable;
        }

        private void Render()
        {
            if (rendering)
            {
                return;
            }
            StringBuilder builder = new StringBuilder();
            segments.Clear();
            RenderContainer(document.Body, builder);
            if (segments.Count == 0)
            {
                segments.Add(new Segment { Element = document.Body, Start = 0, Length = 0, Editable = true });
            }
            shownText = builder.ToString();
            if (view.Text != shownText)
            {
                int caret = view.SelectionStart;
                rendering = true;
                try
                {
                    view.Text = shownText;
                    view.SelectionStart = Math.Min(caret, shownText.Length);
                }
                finally
                {
                    rendering = false;
                }
            }
        }

        private void RenderContainer(XTextContainerElement container, StringBuilder builder)
        {
            bool field = container is XTextInputFieldElement;
            int count = segments.Count;
            if (field)
            {
                builder.Append('[');
            }
            int start = builder.Length;
            foreach (XTextElement element in container.Elements)
            {
                if (element is XTextTableElement)
                {
                    RenderTable((XTextTableElement)element, builder);
                }
                else if (element is XTextContainerElement)
                {
                    RenderContainer((XTextContainerElement)element, builder);
                }
                else if (element is XTextImageElement)
                {
                    segments.Add(new Segment { Element = element, Start = builder.Length, Length = 1, Editable = false });
                    builder.Append('\u25A1');
                }
                else if (element is XTextStringElement)
                {
                    string text = element.Text ?? "";
                    segments.Add(new Segment { Element = element, Start = builder.Length, Length = text.Length, Editable = true });
                    builder.Append(text);
                }
            }
            if (segments.Count == count && (field || container is XTextTableCellElement))
            {
                // An empty field or cell still gets a place where typing goes into it.
                segments.Add(new Segment { Element = container, Start = start, Length = 0, Editable = true });
            }
            if (field)
            {
                builder.Append(']');
            }
        }

        private void RenderTable(XTextTableElement table, StringBuilder builder)
        {
            if (builder.Length > 0 && builder[builder.Length - 1] != '\n')
            {
                builder.Append('\n');
            }
            foreach (XTextElement row in table.Elements)
            {
                XTextContainerElement rowContainer = row as XTextContainerElement;
                if (rowContainer == null)
                {
                    continue;
                }
                bool first = true;
                foreach (XTextElement cell in rowContainer.Elements)
                {
                    if (!first)
                    {
                        builder.Append('\t');
                    }
                    first = false;
                    if (cell is XTextContainerElement)
                    {
                        RenderContainer((XTextContainerElement)cell, builder);
                    }
                }
                builder.Append('\n');
            }
        }

        /// <summary>The editable piece of text the position is in (the first one ending there, else the last before it).</summary>
        private Segment SegmentAt(int position)
        {
            Segment before = null;
            foreach (Segment segment in segments)
            {
                if (segment.Editable && segment.Start <= position && position <= segment.Start + segment.Length)
                {
                    return segment;
                }
                if (segment.Editable && segment.Start <= position)
                {
                    before = segment;
                }
            }
            return before ?? segments.Find(s => s.Editable);
        }

        /// <summary>Carries a change the user made in the text box over to the document.</summary>
        private void OnViewTextChanged(object sender, EventArgs e)
        {
            if (rendering)
            {
                return;
            }
            string oldText = shownText;
            string newText = view.Text;
            int prefix = 0;
            while (prefix < oldText.Length && prefix < newText.Length && oldText[prefix] == newText[prefix])
            {
                prefix++;
            }
            int suffix = 0;
            while (suffix < oldText.Length - prefix && suffix < newText.Length - prefix
                && oldText[oldText.Length - 1 - suffix] == newText[newText.Length - 1 - suffix])
            {
                suffix++;
            }
            int removedEnd = oldText.Length - suffix;
            string inserted = newText.Substring(prefix, newText.Length - suffix - prefix);
            Segment target = SegmentAt(prefix);

            rendering = true;
            try
            {
                // Take the removed characters out of the text runs they were in.
                foreach (Segment segment in segments)
                {
                    XTextStringElement run = segment.Element as XTextStringElement;
                    int from = Math.Max(prefix, segment.Start);
                    int to = Math.Min(removedEnd, segment.Start + segment.Length);
                    if (run != null && segment.Editable && from < to)
                    {
                        run.Text = run.Text.Remove(from - segment.Start, to - from);
                    }
                }
                if (inserted.Length > 0 && target != null)
                {
                    XTextStringElement run = target.Element as XTextStringElement;
                    if (run != null)
                    {
                        int offset = Math.Min(Math.Max(prefix - target.Start, 0), run.Text.Length);
                        run.Text = run.Text.Insert(offset, inserted);
                    }
                    else
                    {
                        ((XTextContainerElement)target.Element).AppendChild(new XTextStringElement(inserted));
                    }
                }
            }
            finally
            {
                rendering = false;
            }
            int caret = prefix + inserted.Length;
            Render();
            view.SelectionStart = Math.Min(caret, view.TextLength);
        }

        private void OnSelectionChanged()
        {
            if (!rendering && SelectionChanged != null)
            {
                SelectionChanged(this, new WriterEventArgs());
            }
        }

        private void OnViewMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (GlobalEventTemplate_Field == null)
            {
                return;
            }
            int position = view.GetCharIndexFromPosition(e.Location);
            XTextInputFieldElement field = null;
            foreach (Segment segment in segments)
            {
                if (segment.Start <= position && position <= segment.Start + segment.Length)
                {
                    field = FieldOf(segment.Element);
                    if (field != null)
                    {
                        break;
                    }
                }
            }
            if (field != null)
            {
                GlobalEventTemplate_Field.RaiseMouseDblClick(this, new ElementMouseEventArgs(field));
            }
        }

        private static XTextInputFieldElement FieldOf(XTextElement element)
        {
            for (XTextElement e = element; e != null; e = e.Parent)
            {
                if (e is XTextInputFieldElement)
                {
                    return (XTextInputFieldElement)e;
                }
            }
            return null;
        }

        // ---- the caret, as the document asks for it ----

        XTextLine ICaretSource.CurrentLine()
        {
            return new XTextLine(page) { OwnerContentElement = document.Body };
        }

        void ICaretSource.GetPosition(ref XTextContainerElement container, ref int index)
        {
            Segment segment = SegmentAt(view.SelectionStart);
            if (segment == null)
            {
                container = document.Body;
                index = 0;
                return;
            }
            container = segment.Element as XTextContainerElement ?? segment.Element.Parent;
            index = Math.Max(view.SelectionStart - segment.Start, 0);
        }
    }
}
