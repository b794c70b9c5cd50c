namespace BRIRATEC.Public.Product.ProductCheck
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

    public class ProductCheckForm2 : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckForm2(NYZFModel.CheckProduct obj)
        {
            this.objCheckProduct = obj;
        }
    }

    public class ProductCheckPanel : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckPanel(NYZFModel.CheckProduct obj)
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

    public class ProductCheckView2 : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckView2(NYZFModel.CheckProduct obj)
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
}
