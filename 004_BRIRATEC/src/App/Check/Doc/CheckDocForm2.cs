/*
 * Shows five fields of a CheckProductDoc in editable text boxes and prints them on paper. The
 * constructor fills the boxes once, and every print path then reads their current text, so edits
 * made in the form are what gets printed. Each of the three print buttons builds a new
 * PrintDocument, shows a PrintDialog, and continues only on OK: preview draws two blocks on a
 * page, print draws three, and the TD button draws three copies with a separate layout. DrawBlock
 * and DrawField share one layout measured in millimetres, while pd_PrintPageTD has its own layout
 * and also prints SysPublicObj.DWInfo.DWMC.
 */
using System;
using BRIRATEC;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRIRATEC.Public;
using NYZFModel;
namespace App.Check.Doc
{
    public partial class CheckDocForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// With no document passed, the boxes start empty and printing draws empty values.
        /// </summary>
        public CheckDocForm2()
        {
            InitializeComponent();
        }
        public CheckDocForm2(CheckProductDoc obj)
        {
            InitializeComponent();
            // The four parts are joined with no separator, and string.Concat treats null parts as
            // empty; for example, "A", null, "12" and "3" give "A123".
            txt_jybh.Text = string.Concat(obj.QZ1, obj.QZ2, obj.CheckNum1, obj.CheckNum2);
            // Both lookups use the same obj.ID. A lookup that returns no row leaves its box empty.
            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("ID", obj.ID);
            CheckObjectForDoc checkObj = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("ID", obj.ID);
            if (product != null)
                txt_scqymc.Text = product.ProductName;
            if (checkObj != null)
                txt_qymc.Text = checkObj.QYMDMC;
            txt_dbfxdw.Text = obj.CYR;
            txt_dbrq.Text = obj.CheckDate;
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btn_close_Click(object a, EventArgs b)
        {
            this.Close();
        }

        private void bnt_PrintPreview_Click(object a, EventArgs b)
        {
            System.Drawing.Printing.PrintDocument printDoc = default;
            printDoc = new System.Drawing.Printing.PrintDocument();
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPageTwoCopies);
            System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
            printDialog.Document = printDoc;
            // The dialog runs before the preview so the printer the user picks is attached to
            // printDoc; on Cancel nothing else happens.
            System.Windows.Forms.DialogResult result = printDialog.ShowDialog();
            if (result.Equals(System.Windows.Forms.DialogResult.OK))
            {
                // Landscape is set after the dialog closes, so it replaces whatever orientation
                // the dialog left, and it holds for the preview and for any print started from the
                // preview.
                printDoc.DefaultPageSettings.Landscape = true;
                System.Windows.Forms.PrintPreviewDialog previewDialog = new System.Windows.Forms.PrintPreviewDialog();
                previewDialog.Document = printDoc;
                previewDialog.ShowDialog();
            }
            return;
        }
        /// <summary>
        /// 直接打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument printDoc = default;
            System.Windows.Forms.DialogResult result = default;
            printDoc = new System.Drawing.Printing.PrintDocument();
            // The same dialog flow as preview, but it prints at once and draws three blocks
            // instead of two.
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPageThreeCopies);
            System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
            printDialog.Document = printDoc;
            result = printDialog.ShowDialog();
            if (result.Equals(System.Windows.Forms.DialogResult.OK))
            {
                printDoc.DefaultPageSettings.Landscape = true;
                printDoc.Print();
            }
            return;
        }

        private void btn_TD_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument printDoc = default;
            System.Windows.Forms.DialogResult result = default;
            printDoc = new System.Drawing.Printing.PrintDocument();
            // Unlike the other two buttons, this one never sets Landscape, so the page keeps the
            // orientation chosen in the dialog.
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPageTD);
            System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
            printDialog.Document = printDoc;
            result = printDialog.ShowDialog();
            if (result.Equals(System.Windows.Forms.DialogResult.OK))
            {
                printDoc.Print();
            }
            return;
        }

        /// <summary>
        /// HasMorePages is never set, so each document is exactly one page. Setting PageUnit makes
        /// every coordinate below a millimetre value, with blocks at (10,10) and (10,115).
        /// </summary>
        private void PrintPageTwoCopies(object a, System.Drawing.Printing.PrintPageEventArgs b)
        {
            System.Drawing.Font printFont = default;
            float x = default, y = default;
            b.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            x = 10;
            y = 10;
            printFont = new System.Drawing.Font("Arial", 18, FontStyle.Bold);
            DrawBlock(b.Graphics, printFont, x, y);
            DrawBlock(b.Graphics, printFont, x, 115);
        }

        private void PrintPageThreeCopies(object a, System.Drawing.Printing.PrintPageEventArgs b)
        {
            System.Drawing.Font printFont = default;
            float x = default, y = default;
            b.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            x = 10;
            y = 10;
            printFont = new System.Drawing.Font("Arial", 18, FontStyle.Bold);
            DrawBlock(b.Graphics, printFont, x, y);
            DrawBlock(b.Graphics, printFont, x, 115);
            // The third block sits at x 160, level with the first block.
            DrawBlock(b.Graphics, printFont, 160, 10);
        }

        /// <summary>
        /// Each row puts a caption at x and its value at x+30 (x+25 for the fourth row). Rows move
        /// down 10 mm, or 20 mm after a long field. Traced from y=10 with a long product name:
        /// batch at 10, product at 20, next row at 40, then 50 and 60, so a block stays well within
        /// the 105 mm gap to the next block.
        /// </summary>
        private void DrawBlock(Graphics g, Font printFont, float x, float y)
        {
            g.DrawString(LookupString(158572), printFont, Brushes.Black, x, y, new StringFormat());
            g.DrawString(NullToEmpty(txt_jybh.Text), printFont, Brushes.Black, x + 30, y, new StringFormat());
            y += 10;
            g.DrawString(LookupString(158586), printFont, Brushes.Black, x, y, new StringFormat());
            y = DrawField(g, printFont, txt_scqymc.Text, x, y);
            g.DrawString(LookupString(158600), printFont, Brushes.Black, x, y, new StringFormat());
            y = DrawField(g, printFont, txt_qymc.Text, x, y);
            g.DrawString(LookupString(158614), printFont, Brushes.Black, x, y, new StringFormat());
            g.DrawString(NullToEmpty(txt_dbfxdw.Text), printFont, Brushes.Black, x + 25, y, new StringFormat());
            y += 10;
            g.DrawString(LookupString(158626), printFont, Brushes.Black, x, y, new StringFormat());
            g.DrawString(NullToEmpty(txt_dbrq.Text), printFont, Brushes.Black, x + 30, y, new StringFormat());
        }

        /// <summary>
        /// Returns the y of the next row so the caller can keep stacking rows.
        /// </summary>
        private float DrawField(Graphics g, Font printFont, string text, float x, float y)
        {
            // Text longer than 15 characters goes into a 100×15 mm rectangle so it wraps onto a
            // second line, and the next row drops 20 mm instead of 10; null, empty or short text
            // is drawn on one line.
            if (!string.IsNullOrEmpty(text) && text.Length > 15)
            {
                RectangleF rec = new RectangleF(x + 30, y, 100, 15);
                g.DrawString(NullToEmpty(text), printFont, Brushes.Black, rec, new StringFormat());
                return y + 20;
            }
            g.DrawString(NullToEmpty(text), printFont, Brushes.Black, x + 30, y, new StringFormat());
            return y + 10;
        }
        /// <summary>
        /// 打印透明区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void pd_PrintPageTD(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws only values and no captions, in 14 pt regular type, three times down the page
            // at y 20, 113 and 207 mm.
            float x = default, y = default;
            System.Drawing.Font printFont = default;
            System.Drawing.RectangleF rec1 = default, rec2 = default, rec3 = default;
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            x = 20;
            y = 20;
            printFont = new Font("Arial", 14);
            // The loop index only picks the y for each copy; x stays at 20, so the values start at
            // 53 mm and the right-hand column starts at 123 mm.
            for (int i = 1; i <= 3; i++)
            {
                switch (i)
                {
                    case 1:
                        y = 20;
                        break;
                    case 2:
                        y = 113;
                        break;
                    case 3:
                        y = 207;
                        break;
                }
                e.Graphics.DrawString(NullToEmpty(txt_jybh.Text), printFont, Brushes.Black, x + 33, y, new StringFormat());
                // DWMC comes from shared application state, not from this form, and it is skipped
                // when it is null or empty.
                if (!string.IsNullOrEmpty(SysPublicObj.DWInfo.DWMC))
                {
                    rec1 = new RectangleF(x + 33, y + 12, 45, 20);
                    e.Graphics.DrawString(NullToEmpty(SysPublicObj.DWInfo.DWMC), printFont,
                        Brushes.Black, rec1, new StringFormat());
                }
                // Empty boxes are skipped here, while the batch and date lines are always drawn,
                // as empty strings if needed.
                if (!string.IsNullOrEmpty(txt_qymc.Text))
                {
                    rec2 = new RectangleF(x + 103, y + 12, 65, 20);
                    e.Graphics.DrawString(NullToEmpty(txt_qymc.Text), printFont,
                        Brushes.Black, rec2, new StringFormat());
                }
                e.Graphics.DrawString(NullToEmpty(txt_dbrq.Text), printFont, Brushes.Black, x + 33, y + 34, new StringFormat());
                if (!string.IsNullOrEmpty(txt_scqymc.Text))
                {
                    rec3 = new RectangleF(x + 103, y + 32, 65, 20);
                    e.Graphics.DrawString(NullToEmpty(txt_scqymc.Text), printFont,
                        Brushes.Black, rec3, new StringFormat());
                }
            }
        }
        /// <summary>
        /// Turns null into "" so that every drawn value is a non-null string.
        /// </summary>
        string NullToEmpty(string a)
        {
            if (!string.IsNullOrEmpty(a))
                return a;
            return "";
        }

        /// <summary>
        /// Supplies the captions drawn in DrawBlock and some designer texts. It is static so
        /// InitializeComponent can call it, and a lookup result that is not a string throws
        /// InvalidCastException at the cast.
        /// </summary>
        private static string LookupString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
