namespace Product.Lookup
{
    // The first screen of the product window and of ZZForm (ProductMainWindow.navBarItem27,
    // ZZForm.btnXSDBZ). The tree does not hold it and no window in it fits, so it is an empty
    // screen: nothing in it is invented.
    public class ProductLookupControl : DevExpress.XtraEditors.XtraUserControl { }
}
