// Stand-in for DevExpress.XtraTab: tab control and pages as WinForms TabControl/TabPage, and the
// page appearance settings (held only).
using DevExpress.Utils;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader,
        InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover
    }

    public class PageAppearance
    {
        private readonly AppearanceObject header = new AppearanceObject();

        public AppearanceObject Header
        {
            get { return header; }
        }
    }

    public class XtraTabControl : TabControl
    {
    }

    public class XtraTabPage : TabPage
    {
    }
}
