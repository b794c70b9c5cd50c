// Stand-in for Aspose.Words: a document whose bookmarks take text, saved as a Word file by NPOI,
// and the print document: its preview draws the text through System.Drawing printing, and its print
// writes the document to a file (a printer is a device).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using NPOI.XWPF.UserModel;

namespace Aspose.Words
{
    public enum SaveFormat
    {
        Doc
    }

    public class Bookmark
    {
        public string Text { get; set; }
    }

    public class BookmarkCollection
    {
        internal readonly Dictionary<string, Bookmark> marks = new Dictionary<string, Bookmark>();

        /// <summary>Null for a name the document does not hold, as the callers test.</summary>
        public Bookmark this[string name]
        {
            get { Bookmark mark; return name != null && marks.TryGetValue(name, out mark) ? mark : null; }
        }
    }

    public class Range
    {
        private readonly BookmarkCollection bookmarks = new BookmarkCollection();

        public BookmarkCollection Bookmarks { get { return bookmarks; } }
    }

    public class Document
    {
        private readonly Range range = new Range();

        public Range Range { get { return range; } }

        public int PageCount { get { return 1; } }

        /// <summary>The document's text: its bookmarks' texts, one paragraph each.</summary>
        internal IEnumerable<string> Paragraphs()
        {
            foreach (Bookmark mark in range.Bookmarks.marks.Values)
            {
                yield return mark.Text ?? "";
            }
        }

        /// <summary>Writes the document as a Word file (Office Open XML, which Word opens under any of its names).</summary>
        public void Save(string fileName, SaveFormat format)
        {
            XWPFDocument word = new XWPFDocument();
            foreach (string text in Paragraphs())
            {
                word.CreateParagraph().CreateRun().SetText(text);
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                word.Write(stream);
            }
        }
    }
}

namespace Aspose.Words.Rendering
{
    /// <summary>
    /// Previews the document's paragraphs, one line each, on as many pages as they need. A printer
    /// is a device: printing writes the document as a Word file to a new file in the
    /// AsposeWordsPrint folder of the temp folder, and hands nothing to a printer.
    /// </summary>
    public class AsposeWordsPrintDocument : PrintDocument
    {
        private readonly Document document;
        private readonly List<string> lines;
        private int next;

        public AsposeWordsPrintDocument(Document document)
        {
            this.document = document;
            lines = new List<string>(document.Paragraphs());
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            next = 0;
            base.OnBeginPrint(e);
            if (!PrintController.IsPreview)
            {
                string folder = Path.Combine(Path.GetTempPath(), "AsposeWordsPrint");
                Directory.CreateDirectory(folder);
                document.Save(Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".doc"), SaveFormat.Doc);
                e.Cancel = true;
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            using (Font font = new Font(FontFamily.GenericSerif, 12))
            {
                float y = e.MarginBounds.Top;
                float height = font.GetHeight(e.Graphics);
                while (next < lines.Count && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                    next++;
                }
            }
            e.HasMorePages = next < lines.Count;
        }
    }
}
