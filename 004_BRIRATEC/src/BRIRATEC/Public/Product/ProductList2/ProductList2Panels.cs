namespace BRIRATEC.Public.Product.ProductList2
{
    // The category panels that CheckProductForm places in its main area for this group. Each
    // holds the check record the form shares with all its panels; their own fields and queries
    // are not in the tree.

    public class ProductCheckControl : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckControl(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductCheckForm : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckForm(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductCheckForm2 : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckForm2(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductListForm : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductListForm(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }
}
