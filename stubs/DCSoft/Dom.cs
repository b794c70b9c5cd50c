// Stand-in for DCSoft.Writer.Dom, the DCWriter document model: a small element tree held as XML,
// not the DCWriter layout engine. Only the members the program calls are here.
//
// The stand-in's XML: <XTextDocument xml:space="preserve"> with <ContentStyles> (one <Style> per
// registered content style) and <Body>; inside a container, text is the text itself and elements are
// <InputField>, <Tag>, <Table>/<Column Width>/<Row>/<Cell StyleIndex> and <Image>. Every other element is
// kept as it came (name, attributes, children), so a document saved again loses nothing. An element's
// XML attributes are its attribute list (XTextElement.Attributes), e.g. an input field's ID, Name,
// type or name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using DCSoft.Drawing;

namespace DCSoft.Writer.Dom
{
    /// <summary>A list of document elements.</summary>
    public class XTextElementList : List<XTextElement>
    {
    }

    /// <summary>An element's attributes by name.</summary>
    public class XAttributeList
    {
        internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

        /// <summary>The value of the named attribute, or null when the element has none.</summary>
        public string GetValue(string name)
        {
            foreach (KeyValuePair<string, string> item in Items)
            {
                if (item.Key == name)
                {
                    return item.Value;
                }
            }
            return null;
        }

        /// <summary>Sets the named attribute, adding it when the element has none by that name.</summary>
        public void SetValue(string name, string value)
        {
            int index = Items.FindIndex(item => item.Key == name);
            if (index >= 0)
            {
                Items[index] = new KeyValuePair<string, string>(name, value);
            }
            else
            {
                Items.Add(new KeyValuePair<string, string>(name, value));
            }
        }
    }

    public class XTextElement
    {
        private XAttributeList attributes;
        private XTextDocument ownerDocument;
        internal XTextContainerElement Parent;
        internal string TagName;

        /// <summary>The element's text; a plain text run holds it, containers give their children's.</summary>
        public virtual string Text { get; set; }

        public XAttributeList Attributes
        {
            get
            {
                if (attributes == null)
                {
                    attributes = new XAttributeList();
                }
                return attributes;
            }
        }

        public XTextDocument OwnerDocument
        {
            get
            {
                if (ownerDocument != null)
                {
                    return ownerDocument;
                }
                return Parent != null ? Parent.OwnerDocument : this as XTextDocument;
            }
            set { ownerDocument = value; }
        }

        /// <summary>
        /// The laid-out line the element is on: the stand-in lays out no lines, so while a control
        /// shows the document this is a line of its one page, else null.
        /// </summary>
        public XTextLine OwnerLine
        {
            get
            {
                XTextDocument document = OwnerDocument;
                return document != null && document.Caret != null ? document.Caret.CurrentLine() : null;
            }
        }

        /// <summary>The table cell this element sits in, or null outside tables.</summary>
        public XTextTableCellElement OwnerCell
        {
            get
            {
                for (XTextContainerElement p = Parent; p != null; p = p.Parent)
                {
                    if (p is XTextTableCellElement)
                    {
                        return (XTextTableCellElement)p;
                    }
                }
                return null;
            }
        }

        internal void NotifyChanged()
        {
            XTextDocument document = OwnerDocument;
            if (document != null && document.ContentChanged != null)
            {
                document.ContentChanged();
            }
        }

        internal virtual void ReadXml(XmlElement node)
        {
            foreach (XmlAttribute attribute in node.Attributes)
            {
                if (attribute.Name != "xml:space" && !IsProperty(attribute.Name))
                {
                    Attributes.Items.Add(new KeyValuePair<string, string>(XmlConvert.DecodeName(attribute.Name), attribute.Value));
                }
            }
        }

        internal virtual void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(TagName);
            WriteAttributes(writer);
            writer.WriteEndElement();
        }

        internal void WriteAttributes(XmlWriter writer)
        {
            if (attributes != null)
            {
                foreach (KeyValuePair<string, string> item in attributes.Items)
                {
                    writer.WriteAttributeString(XmlConvert.EncodeName(item.Key), item.Value ?? "");
                }
            }
        }

        /// <summary>Names of XML attributes that hold a property of the element, not a user attribute.</summary>
        internal virtual bool IsProperty(string name)
        {
            return false;
        }
    }

    /// <summary>A run of plain text (a text node in the XML).</summary>
    internal class XTextStringElement : XTextElement
    {
        public XTextStringElement(string text)
        {
            base.Text = text;
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; NotifyChanged(); }
        }

        internal override void WriteXml(XmlWriter writer)
        {
            writer.WriteString(base.Text);
        }
    }

    public class XTextContainerElement : XTextElement
    {
        internal readonly XTextElementList Elements = new XTextElementList();

        internal XTextContainerElement()
        {
        }

        internal XTextContainerElement(string tagName)
        {
            TagName = tagName;
        }

        /// <summary>The text of the children; setting it replaces the children with that text.</summary>
        public override string Text
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                foreach (XTextElement element in Elements)
                {
                    builder.Append(element.Text);
                }
                return builder.ToString();
            }
            set
            {
                Elements.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    AppendChild(new XTextStringElement(value.Replace("\r\n", "\n")));
                }
                NotifyChanged();
            }
        }

        public bool AppendChildElement(XTextElement element)
        {
            AppendChild(element);
            NotifyChanged();
            return true;
        }

        internal void AppendChild(XTextElement element)
        {
            element.Parent = this;
            Elements.Add(element);
        }

        /// <summary>The children as the stand-in's XML; setting it replaces the children.</summary>
        public string InnerXml
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                using (XmlWriter writer = XmlWriter.Create(builder, settings))
                {
                    foreach (XTextElement element in Elements)
                    {
                        element.WriteXml(writer);
                    }
                }
                return builder.ToString();
            }
            set
            {
                Elements.Clear();
                XmlDocument xml = new XmlDocument();
                xml.PreserveWhitespace = true;
                XmlElement node = xml.CreateElement(TagName);
                node.InnerXml = value ?? "";
                ReadChildren(node);
                ChildrenReplaced();
                NotifyChanged();
            }
        }

        internal virtual void ChildrenReplaced()
        {
        }

        /// <summary>Every element below this one (at any depth) of the given type, in document order.</summary>
        public XTextElementList GetElementsByType(Type elementType)
        {
            XTextElementList result = new XTextElementList();
            CollectByType(elementType, result);
            return result;
        }

        private void CollectByType(Type elementType, XTextElementList result)
        {
            foreach (XTextElement element in Elements)
            {
                if (elementType.IsInstanceOfType(element))
                {
                    result.Add(element);
                }
                XTextContainerElement container = element as XTextContainerElement;
                if (container != null)
                {
                    container.CollectByType(elementType, result);
                }
            }
        }

        internal override void ReadXml(XmlElement node)
        {
            base.ReadXml(node);
            ReadChildren(node);
        }

        internal virtual void ReadChildren(XmlElement node)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA || child.NodeType == XmlNodeType.SignificantWhitespace)
                {
                    AppendChild(new XTextStringElement(child.Value.Replace("\r\n", "\n")));
                }
                else if (child.NodeType == XmlNodeType.Element)
                {
                    XTextElement element = CreateElement((XmlElement)child);
                    AppendChild(element);
                    element.ReadXml((XmlElement)child);
                }
            }
        }

        internal override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(TagName);
            WriteAttributes(writer);
            WriteProperties(writer);
            foreach (XTextElement element in Elements)
            {
                element.WriteXml(writer);
            }
            writer.WriteEndElement();
        }

        internal virtual void WriteProperties(XmlWriter writer)
        {
        }

        internal static XTextElement CreateElement(XmlElement node)
        {
            switch (node.Name)
            {
                case "InputField":
                    return new XTextInputFieldElement();
                case "Table":
                    return new XTextTableElement();
                case "Column":
                    return new XTextTableColumnElement();
                case "Row":
                    return new XTextTableRowElement();
                case "Cell":
                    return new XTextTableCellElement();
                case "Image":
                    return new XTextImageElement();
                case "Tag":
                    return new XTextTagElement();
                default:
                    return new XTextContainerElement(node.Name);
            }
        }
    }

    /// <summary>An input field: a named container whose text the user or the program fills in.</summary>
    public class XTextInputFieldElement : XTextContainerElement
    {
        public XTextInputFieldElement()
        {
            TagName = "InputField";
        }

        /// <summary>The value of the named attribute, or null when the field has none.</summary>
        public string GetAttribute(string name)
        {
            return Attributes.GetValue(name);
        }

        /// <summary>The field's name (its Name attribute).</summary>
        public string Name
        {
            get { return Attributes.GetValue("Name"); }
        }
    }

    /// <summary>A marked piece of text (&lt;Tag&gt; in the XML), found by its attributes such as id.</summary>
    public class XTextTagElement : XTextContainerElement
    {
        public XTextTagElement()
        {
            TagName = "Tag";
        }
    }

    public class XTextImageElement : XTextElement
    {
        public XTextImageElement()
        {
            TagName = "Image";
        }
    }

    /// <summary>The body (or another content part) of a document.</summary>
    public class XTextDocumentContentElement : XTextContainerElement
    {
        internal XTextDocumentContentElement(string tagName)
            : base(tagName)
        {
        }

        /// <summary>The line the caret is on.</summary>
        public XTextLine CurrentLine
        {
            get
            {
                XTextDocument document = OwnerDocument;
                return document != null && document.Caret != null ? document.Caret.CurrentLine() : null;
            }
        }
    }

    /// <summary>A line of the laid-out document; the stand-in has one page.</summary>
    public class XTextLine
    {
        internal XTextLine(object ownerPage)
        {
            OwnerPage = ownerPage;
        }

        public object OwnerPage { get; private set; }

        /// <summary>The content part (the body) the line is in: the stand-in's lines are the body's.</summary>
        public XTextDocumentContentElement OwnerContentElement { get; internal set; }
    }

    /// <summary>The caret side of a document: where the caret is.</summary>
    public class XTextContent
    {
        private readonly XTextDocument document;

        internal XTextContent(XTextDocument document)
        {
            this.document = document;
        }

        /// <summary>The container the caret is in and the caret's offset in the text run it is in.</summary>
        public void GetCurrentPositionInfo(ref XTextContainerElement container, ref int index)
        {
            if (document.Caret != null)
            {
                document.Caret.GetPosition(ref container, ref index);
            }
            else
            {
                container = document.Body;
                index = 0;
            }
        }
    }

    /// <summary>What a control showing the document tells the document about its caret.</summary>
    internal interface ICaretSource
    {
        XTextLine CurrentLine();

        void GetPosition(ref XTextContainerElement container, ref int index);
    }

    public class XTextDocument : XTextContainerElement
    {
        private XTextDocumentContentElement body;
        private readonly XTextContent content;
        private readonly DocumentContentStyles contentStyles = new DocumentContentStyles();
        internal ICaretSource Caret;
        internal Action ContentChanged;

        public XTextDocument()
            : base("XTextDocument")
        {
            content = new XTextContent(this);
            body = new XTextDocumentContentElement("Body");
            AppendChild(body);
        }

        private XTextDocument(XmlElement root)
            : base(root.Name)
        {
            content = new XTextContent(this);
            ReadXml(root);
            ChildrenReplaced();
        }

        /// <summary>Finds the body among the children, adding an empty one when there is none.</summary>
        internal override void ChildrenReplaced()
        {
            body = null;
            foreach (XTextElement element in Elements)
            {
                if (element is XTextDocumentContentElement && element.TagName == "Body")
                {
                    body = (XTextDocumentContentElement)element;
                }
            }
            if (body == null)
            {
                body = new XTextDocumentContentElement("Body");
                AppendChild(body);
            }
        }

        /// <summary>The document's root element, whose inner XML is the whole content.</summary>
        public XTextContainerElement RootElement
        {
            get { return this; }
        }

        public XTextDocumentContentElement Body
        {
            get { return body; }
        }

        public XTextContent Content
        {
            get { return content; }
        }

        /// <summary>The element the caret is in.</summary>
        public XTextElement CurrentElement
        {
            get
            {
                XTextContainerElement container = null;
                int index = 0;
                content.GetCurrentPositionInfo(ref container, ref index);
                return container;
            }
        }

        /// <summary>The content part the caret is in: the body, the one part the stand-in edits.</summary>
        public XTextDocumentContentElement CurrentContentElement
        {
            get { return body; }
        }

        public DocumentContentStyles ContentStyles
        {
            get { return contentStyles; }
        }

        internal static XTextDocument Load(XmlDocument xml)
        {
            return new XTextDocument(xml.DocumentElement);
        }

        internal override void ReadChildren(XmlElement node)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                XmlElement childElement = child as XmlElement;
                if (childElement != null && childElement.Name == "ContentStyles")
                {
                    contentStyles.ReadXml(childElement);
                }
                else if (childElement != null && childElement.Name == "Body")
                {
                    XTextDocumentContentElement part = new XTextDocumentContentElement("Body");
                    AppendChild(part);
                    part.ReadXml(childElement);
                }
                else if (childElement != null)
                {
                    XTextElement element = CreateElement(childElement);
                    AppendChild(element);
                    element.ReadXml(childElement);
                }
                else if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA || child.NodeType == XmlNodeType.SignificantWhitespace)
                {
                    AppendChild(new XTextStringElement(child.Value.Replace("\r\n", "\n")));
                }
            }
        }

        internal override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(TagName);
            writer.WriteAttributeString("xml", "space", null, "preserve");
            WriteAttributes(writer);
            contentStyles.WriteXml(writer);
            foreach (XTextElement element in Elements)
            {
                element.WriteXml(writer);
            }
            writer.WriteEndElement();
        }
    }

    public class XTextTableElement : XTextContainerElement
    {
        private readonly XTextElementList columns = new XTextElementList();

        public XTextTableElement()
        {
            TagName = "Table";
        }

        public XTextElementList Columns
        {
            get { return columns; }
        }

        public XTextElement CreateColumnInstance()
        {
            return new XTextTableColumnElement();
        }

        public XTextElement CreateRowInstance()
        {
            return new XTextTableRowElement();
        }

        public XTextElement CreateCellInstance()
        {
            return new XTextTableCellElement();
        }

        /// <summary>Rows one per line, cells separated by tabs.</summary>
        public override string Text
        {
            get
            {
                List<string> rows = new List<string>();
                foreach (XTextElement element in Elements)
                {
                    if (element is XTextTableRowElement)
                    {
                        rows.Add(element.Text);
                    }
                }
                return string.Join("\n", rows.ToArray());
            }
            set { base.Text = value; }
        }

        internal override void ReadXml(XmlElement node)
        {
            base.ReadXml(node);
            // Columns are read as children; they belong in Columns.
            foreach (XTextElement element in Elements.ToArray())
            {
                if (element is XTextTableColumnElement)
                {
                    Elements.Remove(element);
                    element.Parent = this;
                    columns.Add(element);
                }
            }
        }

        internal override void WriteProperties(XmlWriter writer)
        {
            foreach (XTextElement column in columns)
            {
                column.WriteXml(writer);
            }
        }
    }

    public class XTextTableColumnElement : XTextElement
    {
        public XTextTableColumnElement()
        {
            TagName = "Column";
        }

        public float Width { get; set; }

        internal override void ReadXml(XmlElement node)
        {
            base.ReadXml(node);
            if (node.HasAttribute("Width"))
            {
                Width = float.Parse(node.GetAttribute("Width"), CultureInfo.InvariantCulture);
            }
        }

        internal override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(TagName);
            writer.WriteAttributeString("Width", Width.ToString(CultureInfo.InvariantCulture));
            WriteAttributes(writer);
            writer.WriteEndElement();
        }

        internal override bool IsProperty(string name)
        {
            return name == "Width";
        }
    }

    public class XTextTableRowElement : XTextContainerElement
    {
        public XTextTableRowElement()
        {
            TagName = "Row";
        }

        /// <summary>The cells' texts separated by tabs.</summary>
        public override string Text
        {
            get
            {
                List<string> cells = new List<string>();
                foreach (XTextElement element in Elements)
                {
                    cells.Add(element.Text);
                }
                return string.Join("\t", cells.ToArray());
            }
            set { base.Text = value; }
        }
    }

    public class XTextTableCellElement : XTextContainerElement
    {
        public XTextTableCellElement()
        {
            TagName = "Cell";
            StyleIndex = -1;
        }

        /// <summary>The index of the cell's style in the document's ContentStyles; -1 for none.</summary>
        public int StyleIndex { get; set; }

        /// <summary>Replaces the cell's content with the text.</summary>
        public void SetInnerTextFast(string text)
        {
            Text = text;
        }

        internal override void ReadXml(XmlElement node)
        {
            base.ReadXml(node);
            if (node.HasAttribute("StyleIndex"))
            {
                StyleIndex = int.Parse(node.GetAttribute("StyleIndex"), CultureInfo.InvariantCulture);
            }
        }

        internal override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(TagName);
            if (StyleIndex >= 0)
            {
                writer.WriteAttributeString("StyleIndex", StyleIndex.ToString(CultureInfo.InvariantCulture));
            }
            WriteAttributes(writer);
            foreach (XTextElement element in Elements)
            {
                element.WriteXml(writer);
            }
            writer.WriteEndElement();
        }

        internal override bool IsProperty(string name)
        {
            return name == "StyleIndex";
        }
    }

    /// <summary>A content style: borders, padding and font of the content it is applied to.</summary>
    public class DocumentContentStyle : ContentStyle
    {
        public float BorderWidth { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public float PaddingLeft { get; set; }
        public float PaddingRight { get; set; }
        public XFontValue Font { get; set; }

        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Style");
            writer.WriteAttributeString("BorderLeft", XmlConvert.ToString(BorderLeft));
            writer.WriteAttributeString("BorderTop", XmlConvert.ToString(BorderTop));
            writer.WriteAttributeString("BorderRight", XmlConvert.ToString(BorderRight));
            writer.WriteAttributeString("BorderBottom", XmlConvert.ToString(BorderBottom));
            writer.WriteAttributeString("BorderWidth", XmlConvert.ToString(BorderWidth));
            writer.WriteAttributeString("BorderColor", System.Drawing.ColorTranslator.ToHtml(BorderColor));
            writer.WriteAttributeString("PaddingLeft", XmlConvert.ToString(PaddingLeft));
            writer.WriteAttributeString("PaddingRight", XmlConvert.ToString(PaddingRight));
            if (Font != null)
            {
                writer.WriteAttributeString("FontName", Font.Name);
                writer.WriteAttributeString("FontSize", XmlConvert.ToString(Font.Size));
            }
            writer.WriteEndElement();
        }

        internal static DocumentContentStyle ReadXml(XmlElement node)
        {
            DocumentContentStyle style = new DocumentContentStyle();
            style.BorderLeft = XmlConvert.ToBoolean(node.GetAttribute("BorderLeft"));
            style.BorderTop = XmlConvert.ToBoolean(node.GetAttribute("BorderTop"));
            style.BorderRight = XmlConvert.ToBoolean(node.GetAttribute("BorderRight"));
            style.BorderBottom = XmlConvert.ToBoolean(node.GetAttribute("BorderBottom"));
            style.BorderWidth = XmlConvert.ToSingle(node.GetAttribute("BorderWidth"));
            style.BorderColor = System.Drawing.ColorTranslator.FromHtml(node.GetAttribute("BorderColor"));
            style.PaddingLeft = XmlConvert.ToSingle(node.GetAttribute("PaddingLeft"));
            style.PaddingRight = XmlConvert.ToSingle(node.GetAttribute("PaddingRight"));
            if (node.HasAttribute("FontName"))
            {
                style.Font = new XFontValue(node.GetAttribute("FontName"), XmlConvert.ToSingle(node.GetAttribute("FontSize")));
            }
            return style;
        }

        internal string Key()
        {
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(builder, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                WriteXml(writer);
            }
            return builder.ToString();
        }
    }

    /// <summary>The document's style table; elements refer to a style by its index.</summary>
    public class DocumentContentStyles
    {
        private readonly List<DocumentContentStyle> styles = new List<DocumentContentStyle>();

        /// <summary>The index of an equal style in the table, adding the style when there is none.</summary>
        public int GetStyleIndex(DocumentContentStyle style)
        {
            string key = style.Key();
            for (int i = 0; i < styles.Count; i++)
            {
                if (styles[i].Key() == key)
                {
                    return i;
                }
            }
            styles.Add(style);
            return styles.Count - 1;
        }

        internal void ReadXml(XmlElement node)
        {
            styles.Clear();
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child is XmlElement && child.Name == "Style")
                {
                    styles.Add(DocumentContentStyle.ReadXml((XmlElement)child));
                }
            }
        }

        internal void WriteXml(XmlWriter writer)
        {
            if (styles.Count == 0)
            {
                return;
            }
            writer.WriteStartElement("ContentStyles");
            foreach (DocumentContentStyle style in styles)
            {
                style.WriteXml(writer);
            }
            writer.WriteEndElement();
        }
    }

    /// <summary>The selected part of the document shown in a control.</summary>
    public class XTextSelection
    {
        internal XTextSelection(int length, XTextElementList contentElements, XTextElementList cells)
        {
            Length = length;
            ContentElements = contentElements;
            Cells = cells;
        }

        /// <summary>The number of selected characters.</summary>
        public int Length { get; private set; }

        /// <summary>The elements the selection touches, in document order.</summary>
        public XTextElementList ContentElements { get; private set; }

        /// <summary>The table cells the selection touches.</summary>
        public XTextElementList Cells { get; private set; }

        /// <summary>The selected text, as the control shows it.</summary>
        public string Text { get; internal set; }
    }
}
