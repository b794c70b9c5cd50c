using System.Drawing;
using System.Drawing.Printing;

namespace BRIRATEC.Check
{
    public partial class CheckDocumentEditForm : DevExpress.XtraEditors.XtraForm
    {

        private void DrawPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            Font Textfont = new Font("黑体", 10.5F, FontStyle.Bold);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            StringFormat format2 = new StringFormat();
            format2.Alignment = StringAlignment.Near;
            format2.LineAlignment = StringAlignment.Center;

            e.Graphics.DrawString(ValueOrDefault(checkObject.FRFZR), Textfont, Brushes.Black, 82f, 28f, format);
            e.Graphics.DrawString(ValueOrDefault(checkObject.DZ), Textfont, Brushes.Black, 171f, 28f, format);
            e.Graphics.DrawString(ValueOrDefault(checkObject.QYMDMC), Textfont, Brushes.Black, 82f, 36f, format);
            e.Graphics.DrawString(ValueOrDefault(checkObject.FRFZR), Textfont, Brushes.Black, 171f, 36f, format);
            e.Graphics.DrawString(ValueOrDefault(checkObject.YYZZH), Textfont, Brushes.Black, 82f, 44f, format);
            e.Graphics.DrawString(ValueOrDefault(checkObject.DH), Textfont, Brushes.Black, 171f, 44f, format);

            e.Graphics.DrawString(ValueOrDefault(firstProduct.ProductSource), Textfont, Brushes.Black, 82f, 53f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.ProductNO), Textfont, Brushes.Black, 171f, 53f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.CheckNO), Textfont, Brushes.Black, 82f, 61f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.Location), Textfont, Brushes.Black, 171f, 61f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.ProductDate), Textfont, Brushes.Black, 82f, 69f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.SalesUnit), Textfont, Brushes.Black, 171f, 69f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.ProductName), Textfont, Brushes.Black, 55f, 78f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.AuthorizeUser), Textfont, Brushes.Black, 115f, 78f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.ProductUnit), Textfont, Brushes.Black, 171f, 78f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.Site), Textfont, Brushes.Black, 55f, 86f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.JianYanYSNO), Textfont, Brushes.Black, 115f, 86f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.JianHuCheckNO), Textfont, Brushes.Black, 171f, 86f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.SalesDocNO), Textfont, Brushes.Black, 55f, 94f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.SalesType), Textfont, Brushes.Black, 115f, 94f, format);
            e.Graphics.DrawString(ValueOrDefault(firstProduct.AuthorizeStartDate), Textfont, Brushes.Black, 171f, 94f, format);

            e.Graphics.DrawString(ValueOrDefault(currentDoc.QualityDate), Textfont, Brushes.Black, 49f, 103f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.CheckPerson + currentDoc.CheckPersonNO), Textfont, Brushes.Black, 115f, 103f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.CheckResult), Textfont, Brushes.Black, 171f, 103f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.ShenBaoManLinkPhone), Textfont, Brushes.Black, 49f, 111f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.SampleAmount + currentDoc.SampleUnit), Textfont, Brushes.Black, 115f, 111f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.StockAmount + currentDoc.StockUnit), Textfont, Brushes.Black, 171f, 111f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.SaleAmount + currentDoc.SaleUnit), Textfont, Brushes.Black, 49f, 120f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.SealAmount + currentDoc.SealUnit), Textfont, Brushes.Black, 115f, 120f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.DestroyAmount + currentDoc.DestroyUnit), Textfont, Brushes.Black, 171f, 120f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.LeaderIdea), Textfont, Brushes.Black, 49f, 128f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.ProductionCompany), Textfont, Brushes.Black, 115f, 128f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.BaoGaoRequester), Textfont, Brushes.Black, 171f, 128f, format);

            e.Graphics.DrawString(ValueOrDefault(secondProduct.ProductSource), Textfont, Brushes.Black, 82f, 137f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.ProductNO), Textfont, Brushes.Black, 171f, 137f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.CheckNO), Textfont, Brushes.Black, 82f, 145f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.Location), Textfont, Brushes.Black, 171f, 145f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.ProductDate), Textfont, Brushes.Black, 82f, 154f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.SalesUnit), Textfont, Brushes.Black, 171f, 154f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.ProductName), Textfont, Brushes.Black, 55f, 163f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.AuthorizeUser), Textfont, Brushes.Black, 115f, 163f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.ProductUnit), Textfont, Brushes.Black, 171f, 163f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.Site), Textfont, Brushes.Black, 55f, 172f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.JianYanYSNO), Textfont, Brushes.Black, 115f, 172f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.ProductionCompanyLinkMan), Textfont, Brushes.Black, 171f, 172f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.SalesDocNO), Textfont, Brushes.Black, 55f, 179f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.SalesType), Textfont, Brushes.Black, 115f, 179f, format);
            e.Graphics.DrawString(ValueOrDefault(secondProduct.AuthorizeStartDate), Textfont, Brushes.Black, 171f, 179f, format);

            e.Graphics.DrawString(ValueOrDefault(currentDoc.CheckDate), Textfont, Brushes.Black, 49f, 189f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.SaleCompanyLinkMan + currentDoc.SaleCompanyLinkPhone), Textfont, Brushes.Black, 115f, 189f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.SaleCompany), Textfont, Brushes.Black, 171f, 189f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.ObjectName), Textfont, Brushes.Black, 51f, 197f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.PurchaseAmount + currentDoc.PurchaseUnit), Textfont, Brushes.Black, 115f, 197f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.PurchasePrice + currentDoc.PriceUnit), Textfont, Brushes.Black, 171f, 197f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.SalePrice + currentDoc.SalePriceUnit), Textfont, Brushes.Black, 49f, 205f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.GoodsValue + currentDoc.GoodsValueUnit), Textfont, Brushes.Black, 115f, 205f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.IllegalIncome + currentDoc.IllegalIncomeUnit), Textfont, Brushes.Black, 171f, 205f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.JianHuTime), Textfont, Brushes.Black, 49f, 213f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.JianHuName), Textfont, Brushes.Black, 112f, 213f, format);
            e.Graphics.DrawString(ValueOrDefault(currentDoc.CommodityName), Textfont, Brushes.Black, 171f, 213f, format);

            e.Graphics.DrawString(ValueOrDefault(currentDoc.ShenBaoTime), Textfont, Brushes.Black, 30f, 227f, format2);
            e.Graphics.DrawString(ValueOrDefault(checkObject.FRFZR), Textfont, Brushes.Black, 120f, 227f, format2);
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
