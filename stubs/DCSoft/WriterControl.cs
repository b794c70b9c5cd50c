// Stand-in for DCSoft.Writer.Controls.WriterControl: a plain control, not a document editor. It loads
// a document saved as XML and gives its text; only the members the program calls are here.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace DCSoft.Writer.Controls
{
    public class WriterControl : UserControl
    {
        private string text = "";

        /// <summary>The text of the loaded document: the text nodes of its XML, in document order.</summary>
        public override string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        /// <summary>Loads a document from the stream; "xml" is the one format the stand-in reads.</summary>
        public void LoadDocument(Stream stream, string format)
        {
            if (!string.Equals(format, "xml", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("The DCSoft.Writer stand-in reads only the xml format, not " + format);
            }
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            StringBuilder builder = new StringBuilder();
            foreach (XmlNode node in document.SelectNodes("//text()"))
            {
                builder.Append(node.Value);
            }
            text = builder.ToString();
        }
    }
}
