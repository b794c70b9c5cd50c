// Stand-in for DCSoft.Drawing (content styles and font values of the DCWriter stand-in); only the
// members the program calls are here.
using System.Drawing;

namespace DCSoft.Drawing
{
    /// <summary>Which borders a styled piece of content draws.</summary>
    public class ContentStyle
    {
        public bool BorderLeft { get; set; }
        public bool BorderTop { get; set; }
        public bool BorderRight { get; set; }
        public bool BorderBottom { get; set; }
    }

    /// <summary>A font by name and size, as a style stores it.</summary>
    public class XFontValue
    {
        public XFontValue(Font font)
            : this(font.Name, font.Size)
        {
        }

        internal XFontValue(string name, float size)
        {
            Name = name;
            Size = size;
        }

        internal string Name { get; private set; }

        internal float Size { get; private set; }
    }
}
