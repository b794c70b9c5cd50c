namespace BRIRATEC.Public.Product.Checking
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

    public class ProductCheckForm3 : DevExpress.XtraEditors.XtraUserControl
    {
        NYZFModel.CheckProduct objCheckProduct;

        public ProductCheckForm3(NYZFModel.CheckProduct obj)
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
}
