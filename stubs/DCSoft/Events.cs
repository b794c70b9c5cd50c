// Stand-in for the DCSoft.Writer event types of the DCWriter stand-in; only the members the program
// calls are here.
using System;
using DCSoft.Writer.Dom;

namespace DCSoft.Writer
{
    public class WriterEventArgs : EventArgs
    {
    }

    public delegate void WriterEventHandler(object sender, WriterEventArgs e);

    /// <summary>An event about one document element.</summary>
    public class ElementEventArgs : EventArgs
    {
        public ElementEventArgs(XTextElement element)
        {
            Element = element;
        }

        public XTextElement Element { get; private set; }
    }

    /// <summary>A mouse event on one document element.</summary>
    public class ElementMouseEventArgs : ElementEventArgs
    {
        public ElementMouseEventArgs(XTextElement element)
            : base(element)
        {
        }
    }

    public delegate void ElementMouseEventHandler(object sender, ElementMouseEventArgs e);

    /// <summary>
    /// Handlers shared by a kind of element; WriterControl.GlobalEventTemplate_Field holds the one for
    /// input fields, whose MouseDblClick the control raises when a field is double-clicked.
    /// </summary>
    public class ElementEventTemplate
    {
        public string Name { get; set; }

        public event ElementMouseEventHandler MouseDblClick;

        internal void RaiseMouseDblClick(object sender, ElementMouseEventArgs e)
        {
            if (MouseDblClick != null)
            {
                MouseDblClick(sender, e);
            }
        }
    }
}
