namespace App.Product.Listing
{
    // The screens of the product window's side menu that the tree does not hold
    // (BRIRATEC.Product.ProductMainWindow, navBarItem29/31). No window in the tree is named for
    // them or fits them, so each is an empty screen: nothing in them is invented.
    public class ProductListControl : DevExpress.XtraEditors.XtraUserControl { }
    public class ProductListControl2 : DevExpress.XtraEditors.XtraUserControl { }
}
