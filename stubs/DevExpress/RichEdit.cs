// Stand-in for DevExpress.XtraRichEdit: a rich-edit control on a WinForms RichTextBox whose document takes
// HTML text (shown as plain text, kept as given).
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : UserControl
    {
        private readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true };
        private readonly Document document;

        public RichEditControl()
        {
            document = new Document(box);
            Controls.Add(box);
        }

        public Document Document
        {
            get { return document; }
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        private readonly RichTextBox box;
        private string htmlText = "";

        internal Document(RichTextBox box)
        {
            this.box = box;
        }

        /// <summary>The document as HTML; setting it shows the text without tags.</summary>
        public string HtmlText
        {
            get { return htmlText; }
            set
            {
                htmlText = value ?? "";
                string text = Regex.Replace(htmlText, @"<\s*(br|/p|/div|/tr|/li)[^>]*>", "\n", RegexOptions.IgnoreCase);
                text = Regex.Replace(text, @"<(script|style)[^>]*>.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                text = Regex.Replace(text, "<[^>]*>", "");
                box.Text = WebUtility.HtmlDecode(text).Trim();
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class Placeholder
    {
    }
}

namespace DevExpress.XtraRichEdit.Export
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class Placeholder
    {
    }
}

namespace DevExpress.XtraRichEdit.Localization
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class Placeholder
    {
    }
}

namespace DevExpress.XtraRichEdit.Services
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class Placeholder
    {
    }
}

namespace DevExpress.XtraRichEdit.Utils
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class Placeholder
    {
    }
}
