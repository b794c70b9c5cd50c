namespace BRIRATEC.Common
{
    // The ten windows of the main window's basic-data items (MainForm.2.cs, 基础资料模块). The tree holds
    // no window that they name or that fits them, so each is an empty MDI window: nothing in them is
    // invented. They are named here only so that the items open something.
    public class MenuItemOneForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemTwoForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemThreeForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemFourForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemFiveForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemSixForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemSevenForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemEightForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemNineForm : DevExpress.XtraEditors.XtraForm { }
    public class MenuItemTenForm : DevExpress.XtraEditors.XtraForm { }
}
