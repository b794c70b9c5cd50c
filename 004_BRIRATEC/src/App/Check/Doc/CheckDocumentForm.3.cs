/*
 * Prints a filled-in check document onto paper by drawing each field of checkDocument as text at a
 * fixed position in millimetres, as if filling in a printed form. PrintPage is the print-page
 * handler. It moves one vertical cursor down the page and places values in a few fixed columns.
 * ValueOrDash replaces blank values, and Dispose releases the form's components.
 */
namespace App.Check.Doc
{
    using DevExpress.XtraEditors;
    using NYZFModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class CheckDocumentForm : XtraForm
    {
        /// <summary>
        /// Returns the string unchanged when it has visible content. A null, empty or
        /// whitespace-only value becomes a single full-width space, so DrawString is never given
        /// null and a blank field still draws one character.
        /// </summary>
        private string ValueOrDash(string s)
        {
            if (!string.IsNullOrWhiteSpace(s))
            {
                return s;
            }
            return "　";
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called with disposing true. The
            // base call always runs so the form's own handle is freed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws one page and never sets HasMorePages, so each print job is a single page.
        /// checkDocument must be non-null when printing starts, or the first field read throws.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // With the page unit set to millimetres, every x, y, width and height below is in
            // millimetres. The font size stays in points because the Font constructor defaults to
            // points.
            ev.Graphics.PageUnit = GraphicsUnit.Millimeter;
            // num is the vertical cursor and starts at 29 mm. x is the left offset that all
            // columns are measured from. Most rows use two columns at x+30 (56 mm) and x+108 (134
            // mm).
            float num = 29f;
            float x = 26f;
            Font font = new Font("宋体", 10.5f);
            // Values drawn into a RectangleF wrap inside it and are clipped to its 12 mm height.
            // Values drawn at a point run on a single line with no bound.
            RectangleF ef = new RectangleF((float) (x + 30f), num, 55f, 12f);
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.FILLDATE), font, Brushes.Black, ef, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.FILLDEPNAME), font, Brushes.Black, (float) (x + 108f), num, new StringFormat());
            // Each step adds the gap to the next line of the form. The gaps are not uniform (12,
            // 5, 6 or 11 mm), so moving one row means changing its step and shifting every row
            // after it.
            num += 12f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.PATROLDEPNAME), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.PATROLMAN), font, Brushes.Black, (float) (x + 108f), num, new StringFormat());
            num += 5f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.CHECKGROUPNAME), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.GROUPLEADER), font, Brushes.Black, (float) (x + 108f), num, new StringFormat());
            num += 6f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.GROUPLEADERUNIT), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.CHECKGROUPUNITNAME), font, Brushes.Black, (float) (x + 108f), num, new StringFormat());
            num += 6f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.LEADERMAN), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            num += 5f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.BEGINTIME), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            num += 6f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.MAJORMONITORMAN), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            num += 6f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.EXPERTMAN), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.SAFEMAN), font, Brushes.Black, (float) (x + 110f), num, new StringFormat());
            num += 6f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.SAFEDEPNAME), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            num += 5f;
            // The product department name gets a 140 mm wide box, the widest on the page, so a
            // long value wraps instead of running off the page.
            ef = new RectangleF((float) (x + 30f), num, 140f, 12f);
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.PRODUCTDEPNAME), font, Brushes.Black, ef, new StringFormat());
            num += 11f;
            // ef2 is a separate rectangle 70 mm wide. It keeps the safety director's value from
            // spilling into the column at x+109.
            RectangleF ef2 = new RectangleF((float) (x + 30f), num, 70f, 12f);
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.SAFEDIRECTOR), font, Brushes.Black, ef2, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.ADVANCEDUNITNAME), font, Brushes.Black, (float) (x + 109f), num, new StringFormat());
            num += 11f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.ADVUNITMAN), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            num += 11f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.OTHERMAN), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.QUESTIONCOUNT), font, Brushes.Black, (float) (x + 80f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.SPECIALCHECKCONTENT), font, Brushes.Black, (float) (x + 121f), num, new StringFormat());
            num += 6f;
            // This row uses three columns starting further left, at x+15, x+54 and x+108. It does
            // not follow the usual two-column grid.
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.GROUPLEADERTIME), font, Brushes.Black, (float) (x + 15f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.CHECKDATE), font, Brushes.Black, (float) (x + 54f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.CHECKPLACE), font, Brushes.Black, (float) (x + 108f), num, new StringFormat());
            num += 6f;
            // The check content box is 120 mm wide and starts at x+42. The cursor then advances 12
            // mm, the full height of the box, so two wrapped lines fit before the next row.
            ef = new RectangleF((float) (x + 42f), num, 120f, 12f);
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.CHECKCONTENT), font, Brushes.Black, ef, new StringFormat());
            num += 12f;
            ef = new RectangleF((float) (x + 41f), num, 50f, 12f);
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.ENDTIME), font, Brushes.Black, ef, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.LINKMAN), font, Brushes.Black, (float) (x + 109f), num, new StringFormat());
            num += 10f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.LINKPHONE), font, Brushes.Black, (float) (x + 30f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.ADDRESS), font, Brushes.Black, (float) (x + 80f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.LEGALMAN), font, Brushes.Black, (float) (x + 121f), num, new StringFormat());
            num += 7f;
            ef = new RectangleF((float) (x + 35f), num, 55f, 12f);
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.CHECKRESULT), font, Brushes.Black, ef, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.RECTIFYREQUEST), font, Brushes.Black, (float) (x + 108f), num, new StringFormat());
            num += 11f;
            ef = new RectangleF((float) (x + 35f), num, 55f, 12f);
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.RECTIFYDATE), font, Brushes.Black, ef, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.CHECKMAN), font, Brushes.Black, (float) (x + 108f), num, new StringFormat());
            num += 10f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.RECORDMAN), font, Brushes.Black, (float) (x + 35f), num, new StringFormat());
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.REVIEWMAN), font, Brushes.Black, (float) (x + 107f), num, new StringFormat());
            num += 6f;
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.SIGNDATE), font, Brushes.Black, (float) (x + 35f), num, new StringFormat());
            num += 7f;
            // Tracing the steps from 29 mm, the cursor reaches 194 mm here, so the remark prints
            // at y 194 mm, x 64 mm, on one unwrapped line.
            ev.Graphics.DrawString(this.ValueOrDash(this.checkDocument.REMARK), font, Brushes.Black, (float) (x + 38f), num, new StringFormat());
        }
    }
}
