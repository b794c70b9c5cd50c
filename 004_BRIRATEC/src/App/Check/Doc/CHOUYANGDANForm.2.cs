/*
 * Lets the user save, print and open an editable document for the one record held in the form's
 * report field, and releases the form's components on dispose. Saving stamps audit fields on
 * report, choosing create or update values by whether it already has an ID, and then persists it
 * through NHDBHelper. Printing and document editing both refuse to run until report has an ID, so
 * a record must be saved before either works. DrawSheetPage places each report field at fixed
 * millimetre positions on a single page, and takes the sampling date from checkProductDoc rather
 * than from report.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NYZFModel;
using BRIRATEC;
using App.Notices;

namespace App.Check.Doc
{
    public partial class CHOUYANGDANForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Persists report, treating an empty ID as the mark of a record that has not been stored
        /// yet; the same handler serves both first save and later edits.
        /// </summary>
        private void SaveSheetClick(object sender, EventArgs e)
        {
            try
            {
                // A new record gets a generated ID plus creator and updater stamps from the
                // current user, with EditCount starting at 0; an existing record only refreshes
                // the updater stamps and raises EditCount by one.
                if (string.IsNullOrEmpty(report.ID))
                {
                    report.ID = Guid.NewGuid().ToString().Replace("<unreadable>", "");
                    // Only the date part is kept, so every save made on the same day stores the
                    // same value regardless of time of day.
                    report.CreateDate = DateTime.Now.Date;
                    report.CreateUserName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    report.CreateUserID = BRIRATEC.Public.SysPublicObj.CurrentUser.ID;
                    report.UpdateUserID = BRIRATEC.Public.SysPublicObj.CurrentUser.ID;
                    report.UpdateDate = DateTime.Now.Date;
                    report.UpdateUserName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    report.EditCount = 0;
                }
                else
                {
                    report.UpdateUserID = BRIRATEC.Public.SysPublicObj.CurrentUser.ID;
                    report.UpdateDate = DateTime.Now.Date;
                    report.UpdateUserName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                    report.EditCount = report.EditCount + 1;
                }
                // The unit ID is set on both paths, so each save overwrites it with the current
                // session's unit.
                report.UnitID = BRIRATEC.Public.SysPublicObj.DWInfo.ID;
                // SaveOrUpdate handles both inserts and updates, which is why the new and existing
                // paths share this single call.
                NHDBHelper.SaveOrUpdate<NYZFModel.CHOUYANGDAN>(report);
                BRIRATEC.Common.PublicObj.ShowMsg("保存成功！");

            }
            catch (Exception ex)
            {

                // Any failure is reported to the user and swallowed. The ID and stamps assigned
                // above stay on report, so a retry after a failed first save takes the update
                // path.
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Prints report through the standard print dialog, with DrawSheetPage supplying the page
        /// content.
        /// </summary>
        private void PrintSheetClick(object sender, EventArgs e)
        {
            PrintDocument printDocument = new PrintDocument();
            // A record without an ID has never been saved, so printing is refused and the user
            // gets a message instead.
            if (report == null || string.IsNullOrEmpty(report.ID))
            {
                BRIRATEC.Common.PublicObj.ShowMsg("没有打印内容，请输入内容！");


                return;
            }
            // DrawSheetPage never sets HasMorePages, so each print job produces exactly one page.
            printDocument.PrintPage += new PrintPageEventHandler(this.DrawSheetPage);
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDocument;
            DialogResult dr = printDialog.ShowDialog();
            // Cancelling the dialog skips printing; the handler stays attached to a document that
            // is then discarded.
            if (dr.Equals(DialogResult.OK))
            {
                printDocument.Print();
            }
        }

        private void CloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens a non-modal editor built from the two template paths and the current report, using
        /// the same saved-record check as printing.
        /// </summary>
        private void OpenSheetRecord(object sender, EventArgs e)
        {
            if (report != null && !string.IsNullOrEmpty(report.ID))
            {
                DocumentEditorForm frm = new DocumentEditorForm("check/doc/CHOUYANGDAN.docx", " FormTemplet/收货/验收入库单.docx", report);
                frm.Show();
            }
            else
            {
                BRIRATEC.Common.PublicObj.ShowMsg("没有打印内容，请输入内容！");
            }
               
        }

        /// <summary>
        /// Overlays field values onto a preprinted sheet. A left column sits at x = 50 mm and a
        /// right column at x = 135 mm, and yPos moves down by multiples of the 8 mm line height.
        /// </summary>
        private void DrawSheetPage(object sender, PrintPageEventArgs e)
        {
            // All coordinates below are in millimetres because of this unit setting, not in pixels
            // or hundredths of an inch.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            float yPos = 45f;
            float leftMargin = 30f;
            float lineheight = 8f;
            Font printFont = new Font("宋体", 10.5f);
            RectangleF rect;
            DateTime dtDangQianShiJian;

            // This first value sits at a fixed position above the row grid, so it does not depend
            // on yPos.
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGJG), printFont, Brushes.Black, 125f, 35f, new StringFormat());
            // Drawing into a rectangle wraps long text within the 55 × 12 mm box instead of
            // letting it run into the right column.
            rect = new RectangleF(leftMargin + 20, yPos, 55f, 12f);
            e.Graphics.DrawString(ValueOrDash(report.BEICHOUYANGDW), printFont, Brushes.Black, rect, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.PINZMC), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            // Trace of yPos: 45, then 61 here, 71, 79, 87, 97, 105, 113, 123, 131, 147, 156, 171,
            // 187, 195, 209 and 246 for the remarks line.
            yPos += lineheight * 2;
            e.Graphics.DrawString(ValueOrDash(report.BEICHOUYANGDZ), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.GUIGXH), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight + 2;
            e.Graphics.DrawString(ValueOrDash(report.FADINGDBR), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.SHENGCPH), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight;
            e.Graphics.DrawString(ValueOrDash(report.LIANXR), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.SHENGCRQ), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight;
            e.Graphics.DrawString(ValueOrDash(report.LIANXRDH), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.SHANGBIAO), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight + 2;
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGDD), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.GONGYS), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight;
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGFS), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.GONGYSDZ), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight;
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGJS), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.GONGYSDH), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight + 2;
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGSL), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGZHUANGT), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight;
            rect = new RectangleF(leftMargin + 20, yPos, 50f, 12f);
            e.Graphics.DrawString(ValueOrDash(report.BEIYANGCFDD), printFont, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(leftMargin + 105, yPos, 50f, 12f);
            e.Graphics.DrawString(ValueOrDash(report.YANGPINZT), printFont, Brushes.Black, rect, new StringFormat());

            yPos += lineheight * 2;
            e.Graphics.DrawString(ValueOrDash(report.ZHIXINGBZ), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.JIANYANXM), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight + 1;
            e.Graphics.DrawString(ValueOrDash(report.ZHUANGTSB), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.HEGSB), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            // Adds 15 mm (two lines less 1), moving yPos from 156 to 171 for the two boxed name
            // fields.
            yPos += lineheight * 2 - 1;
            rect = new RectangleF(leftMargin + 20, yPos, 50f, 12f);
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGRY), printFont, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(leftMargin + 105, yPos, 50f, 12f);
            e.Graphics.DrawString(ValueOrDash(report.JIANYANYUAN), printFont, Brushes.Black, rect, new StringFormat());

            yPos += lineheight * 2;
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGDW), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.DANHAO), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight;
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGDWDZ), printFont, Brushes.Black, leftMargin + 20, yPos, new StringFormat());
            e.Graphics.DrawString(ValueOrDash(report.CHOUYANGDWDH), printFont, Brushes.Black, leftMargin + 105, yPos, new StringFormat());

            yPos += lineheight * 2 - 2;
            // This single value is centred more than either column, starting at x = 105 mm in an
            // 80 mm wide box.
            rect = new RectangleF(leftMargin + 75, yPos, 80f, 12f);
            e.Graphics.DrawString(ValueOrDash(report.YOUZHENGBM), printFont, Brushes.Black, rect, new StringFormat());

            yPos += lineheight * 5 - 3;
            e.Graphics.DrawString(ValueOrDash(report.BEIZHU), printFont, Brushes.Black, leftMargin + 5, yPos, new StringFormat());

            // Moves up by 7 mm, from 246 to 239, so the dates print just above the remarks line.
            yPos += 1 - lineheight;
            // The date comes from checkProductDoc, not report, and the same year, month and day
            // are printed twice, once under each column.
            dtDangQianShiJian = Convert.ToDateTime(checkProductDoc.CHOUYANGRQ);
            e.Graphics.DrawString(dtDangQianShiJian.Year.ToString(), printFont, Brushes.Black, leftMargin + 35, yPos, new StringFormat());
            e.Graphics.DrawString(dtDangQianShiJian.Month.ToString(), printFont, Brushes.Black, leftMargin + 48, yPos, new StringFormat());
            e.Graphics.DrawString(dtDangQianShiJian.Day.ToString(), printFont, Brushes.Black, leftMargin + 56, yPos, new StringFormat());
            e.Graphics.DrawString(dtDangQianShiJian.Year.ToString(), printFont, Brushes.Black, leftMargin + 122, yPos, new StringFormat());
            e.Graphics.DrawString(dtDangQianShiJian.Month.ToString(), printFont, Brushes.Black, leftMargin + 135, yPos, new StringFormat());
            e.Graphics.DrawString(dtDangQianShiJian.Day.ToString(), printFont, Brushes.Black, leftMargin + 145, yPos, new StringFormat());
        }

        /// <summary>
        /// Returns the value unchanged when it has text, and an empty string for null or empty
        /// input, so DrawString always receives a non-null string.
        /// </summary>
        private string ValueOrDash(string a)
        {
            if (!string.IsNullOrEmpty(a))
            {
                return a;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The standard form dispose pattern. The designer's component container is released only
        /// on explicit disposal, and the base class always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
