/*
 * Shows a printable label for one record in a WPF FlowDocument and prints it as an image. The
 * constructor stores a table whose first row supplies a key. On load that key drives one DBHelper
 * query, and the key of its first row drives a second one. The first result set is `dt`, the
 * second `edt`. Their columns fill named spans, an ingredient cell, a usage table, a colored
 * category paragraph and toxicity and pictogram images. Printing renders `richTextBox` to a bitmap
 * and scales it onto a single page.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Forms;
using System.Drawing.Printing;
using BRIRATEC.Common;

namespace BRIRATEC.Product
{
    /// <summary>
    /// NYBQWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NYBQWindow : Window
    {
        /// <summary>
        /// Holds the constructor's table until Window_Loaded runs, then holds the first query's
        /// result set, which the rest of the load reads.
        /// </summary>
        private System.Data.DataTable dt;
        public NYBQWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Use this constructor when showing a label, because Window_Loaded reads row 0 of `dt`. If
        /// `dt` is null or empty, loading throws and the catch shows the fixed error text.
        /// </summary>
        public NYBQWindow(System.Data.DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;
        }
        /// <summary>
        /// Runs two queries and fills the document by looking up named elements with FindName. Any
        /// exception, such as a missing row or column, a missing named element or a cast to the
        /// wrong element type, lands in the catch. The catch then replaces all content.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The key comes from the table passed in, and its result replaces `dt`, so every
                // later `dt.Rows[0]` reads the queried row.
                string sql = string.Format(GetResourceString(125784), dt.Rows[0][GetResourceString(120626)].ToString());
                dt = DBHelper.GetDataSet(sql).Tables[0];
                // Reads the key again from the newly queried `dt`, not from the original table.
                sql = string.Format(GetResourceString(125862), dt.Rows[0][GetResourceString(120626)].ToString());
                System.Data.DataTable edt = DBHelper.GetDataSet(sql).Tables[0];
                // The document is filled only when the second query has rows. Otherwise the else
                // branch swaps in a single message paragraph.
                if (edt != null && edt.Rows.Count > 0)
                {
                    Span span = (Span)flowDocument.FindName(GetResourceString(126000));
                    span.Inlines.Clear(); span.Inlines.Add(edt.Rows[0][GetResourceString(126016)].ToString());

                    Span spanRegistration = (Span)flowDocument.FindName(GetResourceString(126024));
                    spanRegistration.Inlines.Clear();
                    string code = edt.Rows[0][GetResourceString(120626)].ToString();
                    // Picks one of two registration prefixes from the first two characters of the
                    // code. A code shorter than two characters makes Substring throw, which ends
                    // in the catch.
                    if (code.Substring(0, 2) == GetResourceString(126044) || code.Substring(0, 2) == GetResourceString(126052))
                    {
                        spanRegistration.Inlines.Add(GetResourceString(126060) + code);
                    }
                    else
                    {
                        spanRegistration.Inlines.Add(GetResourceString(126082) + code);
                    }

                    span = (Span)flowDocument.FindName(GetResourceString(126100));
                    span.Inlines.Clear(); span.Inlines.Add(dt.Rows[0][GetResourceString(112242)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126120));
                    span.Inlines.Clear(); span.Inlines.Add(dt.Rows[0][GetResourceString(126138)].ToString());

                    // Names and contents are split on the '、' separator and paired by index. A
                    // contents list shorter than names leaves the extra names with an empty value
                    // through GetValueAt.
                    string[] names = dt.Rows[0][GetResourceString(120638)].ToString().Split('、');
                    string[] contents = dt.Rows[0][GetResourceString(126148)].ToString().Split('、');
                    TableCell cellIngredient = (TableCell)flowDocument.FindName(GetResourceString(126164));
                    cellIngredient.Blocks.Clear();
                    // Builds one centered, bold paragraph per ingredient name, after the cell has
                    // been cleared of its XAML placeholder blocks.
                    for (int ok = 0; ok < names.Length; ok++)
                    {
                        Paragraph paragraph = new Paragraph();
                        paragraph.Margin = new Thickness(0, 0, 0, 0);
                        paragraph.TextAlignment = TextAlignment.Center;
                        paragraph.FontFamily = new FontFamily(GetResourceString(37970));
                        paragraph.FontSize = 20;
                        paragraph.FontWeight = FontWeights.Bold;
                        // Each line is the name, then a separator string, then the content at the
                        // same index. For example, names "A、B" with contents "1" yields "A" plus
                        // separator plus "1", then "B" plus separator plus "".
                        paragraph.Inlines.Add(new Run(names[ok] + GetResourceString(9444) + GetValueAt(names, contents, ok)));
                        cellIngredient.Blocks.Add(paragraph);
                    }

                    span = (Span)flowDocument.FindName(GetResourceString(126194));
                    span.Inlines.Clear(); span.Inlines.Add(dt.Rows[0][GetResourceString(126210)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126218));
                    span.Inlines.Clear(); span.Inlines.Add(dt.Rows[0][GetResourceString(114096)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126242));
                    span.Inlines.Clear(); span.Inlines.Add(dt.Rows[0][GetResourceString(120924)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126258));
                    span.Inlines.Clear(); span.Inlines.Add(dt.Rows[0][GetResourceString(23664)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126274));
                    span.Inlines.Clear(); span.Inlines.Add(dt.Rows[0][GetResourceString(23708)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126290));
                    span.Inlines.Clear(); span.Inlines.Add(dt.Rows[0][GetResourceString(23736)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126306));
                    span.Inlines.Clear(); span.Inlines.Add(edt.Rows[0][GetResourceString(126326)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126334));
                    span.Inlines.Clear(); span.Inlines.Add(edt.Rows[0][GetResourceString(126354)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126362));
                    span.Inlines.Clear(); span.Inlines.Add(edt.Rows[0][GetResourceString(126382)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126390));
                    span.Inlines.Clear(); span.Inlines.Add(edt.Rows[0][GetResourceString(126412)].ToString());

                    span = (Span)flowDocument.FindName(GetResourceString(126420));
                    span.Inlines.Clear(); span.Inlines.Add(edt.Rows[0][GetResourceString(126438)].ToString());

                    string category = dt.Rows[0][GetResourceString(126446)].ToString();
                    Span spanCategory = (Span)flowDocument.FindName(GetResourceString(126458));
                    spanCategory.Inlines.Clear(); spanCategory.Inlines.Add(category);
                    Paragraph paragraphCategory = (Paragraph)flowDocument.FindName(GetResourceString(126478));
                    // The checks below are independent ifs, not else-ifs, so several can match and
                    // the last one to set the background wins. A category matching both the green
                    // and the yellow test ends up yellow. The silver foreground is set only in the
                    // black branch and is never reset by later branches.
                    if (category.Contains(GetResourceString(126508)))
                    {
                        paragraphCategory.Background = new SolidColorBrush(Colors.Green);
                    }
                    if (category.Contains(GetResourceString(126518)) || category.Contains(GetResourceString(126528)) || category.Contains(GetResourceString(126538)))
                    {
                        paragraphCategory.Background = new SolidColorBrush(Colors.Red);
                    }
                    if (category.Contains(GetResourceString(126554)) || category.Contains(GetResourceString(126564)))
                    {
                        spanCategory.Foreground = new SolidColorBrush(Colors.Silver);
                        paragraphCategory.Background = new SolidColorBrush(Colors.Black);
                    }
                    if (category.Contains(GetResourceString(126576)))
                    {
                        paragraphCategory.Background = new SolidColorBrush(Colors.Yellow);
                    }
                    if (category.Contains(GetResourceString(126594)))
                    {
                        paragraphCategory.Background = new SolidColorBrush(Colors.Blue);
                    }
                    if (category.Contains(GetResourceString(126604)))
                    {
                        paragraphCategory.Background = new SolidColorBrush(Colors.Red);
                    }

                    // The four usage lists are '|'-separated and aligned by index. The row count
                    // comes only from crops, so extra targets, dosages or methods beyond that
                    // count are ignored.
                    string[] crops = dt.Rows[0][GetResourceString(126620)].ToString().Split('|');
                    string[] targets = dt.Rows[0][GetResourceString(126632)].ToString().Split('|');
                    string[] dosages = dt.Rows[0][GetResourceString(126644)].ToString().Split('|');
                    string[] methods = dt.Rows[0][GetResourceString(126656)].ToString().Split('|');
                    Table tableUsage = (Table)flowDocument.FindName(GetResourceString(126668));
                    // Appends one row per crop. Only the first cell gets a left border, so
                    // neighbouring cells share the single right border of the cell before them.
                    for (int i = 0; i < crops.Length; i++)
                    {
                        TableRow row = new TableRow();
                        TableCell cell = new TableCell(new Paragraph(new Run(crops[i])));
                        cell.BorderThickness = new Thickness(1, 0, 1, 1);
                        cell.BorderBrush = new SolidColorBrush(Colors.Black);
                        cell.FontSize = 14;
                        cell.Padding = new Thickness(5, 0, 0, 0);
                        row.Cells.Add(cell);

                        // When a list is shorter than crops, GetValueAt fills the cell with "".
                        // For example, crops "a|b|c" and targets "x|y" give the third row an empty
                        // target cell.
                        cell = new TableCell(new Paragraph(new Run(GetValueAt(crops, targets, i))));
                        cell.BorderThickness = new Thickness(0, 0, 1, 1);
                        cell.BorderBrush = new SolidColorBrush(Colors.Black);
                        cell.FontSize = 14;
                        cell.Padding = new Thickness(5, 0, 0, 0);
                        row.Cells.Add(cell);

                        cell = new TableCell(new Paragraph(new Run(GetValueAt(crops, dosages, i))));
                        cell.BorderThickness = new Thickness(0, 0, 1, 1);
                        cell.BorderBrush = new SolidColorBrush(Colors.Black);
                        cell.FontSize = 14;
                        cell.Padding = new Thickness(5, 0, 0, 0);
                        row.Cells.Add(cell);

                        cell = new TableCell(new Paragraph(new Run(GetValueAt(crops, methods, i))));
                        cell.BorderThickness = new Thickness(0, 0, 1, 1);
                        cell.BorderBrush = new SolidColorBrush(Colors.Black);
                        cell.FontSize = 14;
                        cell.Padding = new Thickness(5, 0, 0, 0);
                        row.Cells.Add(cell);

                        // Rows are added after whatever rows the first row group already contains
                        // in the XAML.
                        tableUsage.RowGroups[0].Rows.Add(row);
                    }

                    // The note row comes after all usage rows. It stacks a 12-point title above
                    // the note text from the second query.
                    Paragraph paragraphNoteTitle = new Paragraph();
                    paragraphNoteTitle.FontSize = 12;
                    paragraphNoteTitle.Inlines.Add(new Run(GetResourceString(126690)));
                    Paragraph paragraphNote = new Paragraph(new Run(edt.Rows[0][GetResourceString(126832)].ToString()));
                    TableRow rowNote = new TableRow();
                    TableCell cellNote = new TableCell();
                    cellNote.Blocks.Add(paragraphNoteTitle);
                    cellNote.Blocks.Add(paragraphNote);
                    // Spanning 4 columns makes the note cover the full width of the four-cell
                    // usage rows built above.
                    cellNote.ColumnSpan = 4;
                    cellNote.BorderThickness = new Thickness(1, 0, 1, 1);
                    cellNote.BorderBrush = new SolidColorBrush(Colors.Black);
                    cellNote.FontSize = 14;
                    cellNote.Padding = new Thickness(5, 0, 0, 0);
                    rowNote.Cells.Add(cellNote);
                    tableUsage.RowGroups[0].Rows.Add(rowNote);

                    // Only the first three characters, held in `lb`, decide which toxicity image
                    // is shown. The span still shows the full text. For example, a 5-character
                    // value uses its first 3; a 2-character value uses both.
                    string toxicity = dt.Rows[0][GetResourceString(121036)].ToString();
                    string lb = string.Empty;
                    if (toxicity.Length > 3)
                    {
                        lb = toxicity.Substring(0, 3);
                    }
                    else
                    {
                        lb = toxicity;
                    }
                    Span spanToxicity = (Span)flowDocument.FindName(GetResourceString(126840));
                    spanToxicity.Inlines.Clear(); spanToxicity.Inlines.Add(toxicity);

                    // Three images act as alternatives: each branch sets one visible and collapses
                    // the others. Because the ifs are independent, a later matching branch
                    // overrides an earlier one. If none matches, the images keep their XAML
                    // visibility.
                    if (lb.Contains(GetResourceString(126856)) || lb.Contains(GetResourceString(126864)))
                    {
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126872))).Visibility = System.Windows.Visibility.Visible;
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126888))).Visibility = System.Windows.Visibility.Collapsed;
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126904))).Visibility = System.Windows.Visibility.Collapsed;
                    }

                    if (lb.Contains(GetResourceString(126920)))
                    {
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126872))).Visibility = System.Windows.Visibility.Collapsed;
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126888))).Visibility = System.Windows.Visibility.Visible;
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126904))).Visibility = System.Windows.Visibility.Collapsed;
                    }

                    // This branch also clears the toxicity text, so only the image remains.
                    if (lb.Contains(GetResourceString(126930)))
                    {
                        spanToxicity.Inlines.Clear();
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126872))).Visibility = System.Windows.Visibility.Collapsed;
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126888))).Visibility = System.Windows.Visibility.Collapsed;
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126904))).Visibility = System.Windows.Visibility.Visible;
                    }

                    // When this value matches, all three toxicity images are hidden.
                    if (lb.Contains(GetResourceString(126938)))
                    {
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126872))).Visibility = System.Windows.Visibility.Collapsed;
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126888))).Visibility = System.Windows.Visibility.Collapsed;
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126904))).Visibility = System.Windows.Visibility.Collapsed;
                    }

                    // Each of the 12 pictogram images, named by a resource prefix plus its number,
                    // is shown when the pictogram string contains that number's token.
                    string pictograms = edt.Rows[0][GetResourceString(126946)].ToString();
                    for (int wc = 1; wc <= 12; wc++)
                    {
                        bool show;
                        // Numbers 1 to 9 are searched with a resource prefix in front of the
                        // digit, so a bare "1" inside "11" does not count. For example, for wc = 3
                        // the token is the prefix plus "3". Numbers 10 to 12 are searched as plain
                        // text.
                        if (wc < 10)
                        {
                            show = pictograms.Contains(GetResourceString(83490) + wc.ToString());
                        }
                        else
                        {
                            show = pictograms.Contains(wc.ToString());
                        }
                        ((System.Windows.Controls.Image)flowDocument.FindName(GetResourceString(126954) + wc)).Visibility = show ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    }

                    // Sizing runs after the content is filled, because the height depends on the
                    // rendered extent of `richTextBox`.
                    this.Width = 1120;
                    // Adds 130 to the content height to leave room around the document. For
                    // example, an extent of 800 gives 930.
                    double wid = richTextBox.ExtentHeight + 130;
                    var size = System.Windows.SystemParameters.WorkArea;
                    // If the window fits in the work area it is centered vertically. For example,
                    // with a work area of 1040 and a height of 930, Top = 520 − 465 = 55.
                    // Otherwise it is pinned to the top at the full work-area height.
                    if (wid < size.Height)
                    {
                        this.Height = wid;
                        double top = System.Windows.SystemParameters.WorkArea.Height / 2 - this.Height / 2;
                        if (top > 0)
                        {
                            this.Top = top;
                        }
                    }
                    else
                    {
                        this.Top = 0;
                        this.Height = size.Height;
                    }
                }
                else
                {
                    // No second-query row: the whole template is replaced by one message
                    // paragraph, and the window keeps its XAML size.
                    flowDocument.Blocks.Clear();
                    flowDocument.Blocks.Add(new Paragraph(new Run(GetResourceString(126964))));
                }
            }
            catch (Exception)
            {
                // Any failure during loading discards the partly filled template and shows a fixed
                // error message instead.
                flowDocument.Blocks.Clear();
                flowDocument.Blocks.Add(new Paragraph(new Run("标签出错！")));
            }

        }

        private void btnColse_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Uses the Windows Forms print pipeline. Printing starts only when the dialog returns OK,
        /// on the printer and settings chosen there.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            System.Windows.Forms.PrintDialog pdi = new System.Windows.Forms.PrintDialog();
            pdi.Document = pd;

            if (pdi.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
            {
                pd.Print();
            }
        }

        /// <summary>
        /// Prints the label as one picture. HasMorePages is left false, so the job always has
        /// exactly one page, however tall the content is.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            int intWidth; int intHeight;
            // Captures the full content extent plus 20 pixels at 96 DPI. Dimensions are truncated
            // to integers.
            System.Windows.Media.Imaging.RenderTargetBitmap renderBmp =
                  new System.Windows.Media.Imaging.RenderTargetBitmap(
                      (int)richTextBox.ExtentWidth, (int)richTextBox.ExtentHeight + 20,
                      96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            renderBmp.Render(richTextBox);
            // The WPF bitmap is passed through JPEG in memory so it can be loaded as a
            // System.Drawing.Bitmap for GDI+ drawing.
            var encoder = new System.Windows.Media.Imaging.JpegBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(renderBmp));
            MemoryStream stream = new MemoryStream();
            encoder.Save(stream);
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(stream);
            System.Drawing.Rectangle PrintPageRectangle = e.PageBounds;
            intWidth = PrintPageRectangle.Width - 50;
            // Keeps the aspect ratio using integer arithmetic. For example, a page 850 wide gives
            // intWidth 800, and a 1000×1400 image gives 800 × 1400 / 1000 + 1 = 1121.
            intHeight = (int)(intWidth * image.Height / image.Width) + 1;
            // Draws at offset (20, 40) in page units. An image taller than the page is clipped,
            // not split onto more pages.
            e.Graphics.DrawImage(image, 20, 40, intWidth, intHeight);
        }

        /// <summary>
        /// Returns values[index], or "" when the values list is too short for that index. This lets
        /// index-aligned lists differ in length. `keys` is not read.
        /// </summary>
        private string GetValueAt(string[] keys, string[] values, int index)
        {
            if (index >= values.Length)
            {
                return "";
            }
            return values[index];
        }

        /// <summary>
        /// Resolves an integer id to its text through the resource lookup, casting the result to
        /// string. Every displayed label, element name, column name and query text in this window
        /// comes from here.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }
    }
}
