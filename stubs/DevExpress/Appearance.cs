// Stand-in for DevExpress.Utils appearance settings: cosmetic values that are only held.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions options = new AppearanceOptions();

        /// <summary>
        /// Setting these values leaves the matching Options flags unchanged; DevExpress turns the
        /// matching flag on.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }

        public AppearanceOptions Options
        {
            get { return options; }
        }
    }
}
