namespace BRIRATEC.Public.Product.ProductList
{
    // The category panels that CheckProductForm places in its main area for this group. Each
    // holds the check record the form shares with all its panels; their own fields and queries
    // are not in the tree.

    public class ProductCheckForm : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckForm(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductListControl : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductListControl(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductPickerView : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductPickerView(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }
}
