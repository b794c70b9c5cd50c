namespace BRIRATEC.Public.Product.NCP
{
    // The category panels that CheckProductForm places in its main area for this group. Each
    // holds the check record the form shares with all its panels; their own fields and queries
    // are not in the tree.

    public class CheckProductControl : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public CheckProductControl(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductCheckView : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckView(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductPickerControl : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductPickerControl(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductSearchPanel : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductSearchPanel(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }
}
