namespace App.Product.ItemBrowse
{
    // The screens of the product window's side menu that the tree does not hold
    // (BRIRATEC.Product.ProductMainWindow, navBarItem7/8/9/10/5/6). No window in the tree is named
    // for them or fits them, so each is an empty screen: nothing in them is invented. They are
    // named here only so that the menu items show something.
    public class ProductListControl2 : DevExpress.XtraEditors.XtraUserControl { }
    public class RecordBrowser : DevExpress.XtraEditors.XtraUserControl { }
    public class ProductSearchPanel : DevExpress.XtraEditors.XtraUserControl { }
    public class ProductListControl : DevExpress.XtraEditors.XtraUserControl { }
    public class ItemBrowserControl : DevExpress.XtraEditors.XtraUserControl { }
    public class BrowsePanel : DevExpress.XtraEditors.XtraUserControl { }
}
