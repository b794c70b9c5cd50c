// Stand-in for DevExpress.Utils (formats, three-state booleans) and DevExpress.Utils.Menu (the menu-manager
// interface that bar managers are handed as).
using System;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True, False, Default
    }

    public enum FormatType
    {
        None, Numeric, DateTime, Custom
    }

    /// <summary>How an editor turns its value into text: a .NET format string applied to the value.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public void Assign(FormatInfo info)
        {
            FormatString = info.FormatString;
            FormatType = info.FormatType;
        }

        /// <summary>The value as text, with FormatString applied when the value is formattable.</summary>
        public string Format(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(FormatString))
            {
                return FormatString.Contains("{") ? string.Format(FormatString, value) : formattable.ToString(FormatString, null);
            }
            return value.ToString();
        }
    }

    public class DisplayFormatInfo : FormatInfo
    {
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What a component that shows context menus for editors (the bar manager) is handed as.</summary>
    public interface IDXMenuManager
    {
    }
}
