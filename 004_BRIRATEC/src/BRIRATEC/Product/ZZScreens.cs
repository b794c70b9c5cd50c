namespace BRIRATEC.Product
{
    // The screens of ZZForm's buttons that the tree does not hold (btnYYB, btnOA, btnCCL,
    // btnReturn, btnExport). No window in the tree is named for them or fits them, so each is an
    // empty screen: nothing in them is invented.
    public class ItemLookupControl : DevExpress.XtraEditors.XtraUserControl { }
    public class ToolPanel : DevExpress.XtraEditors.XtraUserControl { }
    public class ProductSearchControl2 : DevExpress.XtraEditors.XtraUserControl { }
    public class BAXX : DevExpress.XtraEditors.XtraUserControl { }
    public class ProductLookupForm : DevExpress.XtraEditors.XtraUserControl { }
}
