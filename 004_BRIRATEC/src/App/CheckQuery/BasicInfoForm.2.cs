/*
 * Event handlers for a form that picks or edits a single check object shown in a grid, fills text
 * fields of Record through template dialogs, and prints a one-page notice by drawing values at
 * fixed millimetre positions. The add and edit dialogs set currentTarget, which supplies the party
 * details for the printout. Record supplies the document number, the long texts, the staff names
 * and the date. Printing needs Record to have a non-empty ID and currentTarget to be set. The
 * first two MonthCombo items choose the grid column layout and, compared against
 * currentTarget.DXLB, the print layout.
 */
using DevExpress.XtraEditors;

using BRIRATEC.CheckObjectManage;
using BRIRATEC.Public;
using BRIRATEC.Template.SubTemplate;
using BRIRATEC.Template.SubTemplate.Event.JYCX;

using NYZFModel;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace App.CheckQuery
{
    public partial class BasicInfoForm : XtraForm
    {
        /// <summary>
        /// Drawn in print slots that do not apply to the target's type, and by OrBlank in place of
        /// empty values.
        /// </summary>
        private const string BlankMark = "/";

        private void btnAddCheck_Click(object sender, EventArgs e)
        {
            // The dialog receives the current MonthCombo text, so the chosen category carries into
            // the new check object.
            var dlg = new CheckObjectForm(MonthCombo.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                currentTarget = dlg.CurrentCheckObject;
                // The grid is rebound to a one-item list, so it only ever shows the object just
                // chosen and drops any earlier row.
                CheckGrid.DataSource = new List<CheckObject>{dlg.CurrentCheckObject};
                CheckGrid.RefreshDataSource();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the party link and empties the grid. currentTarget keeps its previous value.
            Record.DSRID = "";
            CheckGrid.DataSource = null;
        }

        /// <summary>
        /// Applies the column layout for whatever MonthCombo holds when the form first opens.
        /// </summary>
        private void BasicInfoForm_Load(object sender, EventArgs e)
        {          
            SetColumnState();
        }

        /// <summary>
        /// Compares the combo text with its first and second items and shows the matching set of
        /// grid columns and caption; if the text matches neither, the columns keep their previous
        /// state.
        /// </summary>
        private void SetColumnState()
        {
            if (MonthCombo.Text == (string)MonthCombo.Properties.Items[0])
            {
                ColumnName.Caption = "办理状态：";
                ColumnResult.Visible = true;
                ColumnOrder.Visible = false;
                ColumnSelected.Visible = false;
                ColumnStatus.Visible = false;
                ColumnCode.Visible = true;
                ColumnDate.Visible = false;
            }
            if (MonthCombo.Text == (string)MonthCombo.Properties.Items[1])
            {
                ColumnName.Caption = "检查状态：";
                ColumnResult.Visible = true;
                ColumnOrder.Visible = true;
                ColumnSelected.Visible = true;
                ColumnStatus.Visible = true;
                ColumnCode.Visible = false;
                ColumnDate.Visible = true;
            }
        }

        private void btnNoticeTemplate_Click(object sender, EventArgs e)
        {
            // Each template button opens SubTemplateForm with Record as docObj; the three handlers
            // differ only in the event type and the field name passed.
            new SubTemplateForm(new GZSXWSEvent
            {
                FlowCode = "FLOW_CODE",
                MenuCode = "MENU_CODE",
                FieldName = "GZSX_FIELD",
                docObj = Record
            }).ShowDialog();
        }

        private void btnPenaltyTemplate_Click(object sender, EventArgs e)
        {
            new SubTemplateForm(new TextFillEvent
            {
                FlowCode = "FLOW_CODE",
                MenuCode = "MENU_CODE",
                FieldName = "CFYJJNR_FIELD",
                docObj = Record
            }).ShowDialog();
        }

        private void btnFactTemplate_Click(object sender, EventArgs e)
        {
            new SubTemplateForm(new WFSSWSEvent
            {
                FlowCode = "FLOW_CODE",
                MenuCode = "MENU_CODE",
                FieldName = "WFSS_FIELD",
                docObj = Record
            }).ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The checks run in order, so an unsaved Record is reported before a missing check
            // object.
            if (Record == null || string.IsNullOrEmpty(Record.ID))
            {
                XtraMessageBox.Show("请先保存本页面！");
                return;
            }
            if (currentTarget == null)
            {
                XtraMessageBox.Show("请先添加检查对象！");
                return;
            }
            var printDocument = new PrintDocument();
            // PrintPage draws the whole page, and the handler is attached before Print so the page
            // is rendered only after the user confirms the dialog.
            printDocument.PrintPage += printDocument_PrintPage;
            var printDialog = new PrintDialog();
            printDialog.Document = printDocument;
            var result = printDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                printDocument.Print();
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var g = e.Graphics;
            // With millimetre units, every coordinate and rectangle below is measured in mm from
            // the page origin.
            g.PageUnit = GraphicsUnit.Millimeter;
            float left = 60f;

            string title = SysPublicObj.DWInfo.DWMC;
            int titleX = 0;
            if (!string.IsNullOrEmpty(title))
            {
                // Centres the title around 105 mm at about 11 mm per character using integer
                // division, e.g. 9 characters gives 99/2 = 49 and x = 56; an empty title keeps x
                // at 0 and prints the blank mark.
                titleX = 105 - title.Length * 11 / 2;
            }
            var titleFont = new Font("黑体", 26f, FontStyle.Bold);
            g.DrawString(OrBlank(title), titleFont, Brushes.Black, titleX, 18f, new StringFormat());

            var font = new Font("宋体", 14f);
            var textFont = new Font("宋体", 12f);

            // The number is always non-empty because of its literal brackets and suffix, so the
            // length check below always passes.
            string fileNo = Record.XZQHJC + Record.CFJGJC + "〔" + Record.NF + "〕" + Record.XH + "号";
            int fileNoX = 0;
            if (!string.IsNullOrEmpty(fileNo))
            {
                // Ends the text near 195 mm at about 5 mm per character, e.g. 15 characters gives
                // x = 195 - 75 = 120.
                fileNoX = 195 - fileNo.Length * 5;
            }
            g.DrawString(fileNo, font, Brushes.Black, fileNoX, 40f, new StringFormat());

            RectangleF rect;
            // A DXLB matching the first combo item selects the first layout: blank marks fill the
            // upper slots, and QYMDMC, FRFZR, DZ and DH are drawn lower down. Any other value
            // takes the second layout, which draws QYMDMC, DH, XB, NL, SFZ and DZ at the top and
            // puts blank marks in the lower slots.
            if (currentTarget.DXLB == (string)MonthCombo.Properties.Items[0])
            {
                g.DrawString(BlankMark, font, Brushes.Black, 80f, 50f, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, 145f, 50f, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, 62f, 64f, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, 90f, 64f, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, 132f, 64f, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, 62f, 77f, new StringFormat());
                rect = new RectangleF(left, 88f, 55f, 15f);
                g.DrawString(OrBlank(currentTarget.QYMDMC), font, Brushes.Black, rect, new StringFormat());
                g.DrawString(OrBlank(currentTarget.FRFZR), font, Brushes.Black, 142f, 93f, new StringFormat());
                rect = new RectangleF(60f, 104f, 65f, 15f);
                g.DrawString(OrBlank(currentTarget.DZ), font, Brushes.Black, rect, new StringFormat());
                rect = new RectangleF(142f, 107f, 40f, 15f);
                g.DrawString(OrBlank(currentTarget.DH), font, Brushes.Black, rect, new StringFormat());
            }
            else
            {
                rect = new RectangleF(left, 48f, 65f, 15f);
                g.DrawString(currentTarget.QYMDMC, font, Brushes.Black, rect, new StringFormat());
                rect = new RectangleF(142f, 50f, 40f, 15f);
                g.DrawString(OrBlank(currentTarget.DH), font, Brushes.Black, rect, new StringFormat());
                g.DrawString(OrBlank(currentTarget.XB), font, Brushes.Black, 62f, 64f, new StringFormat());
                // An empty NL still gets the suffix and prints as the blank mark followed by it.
                g.DrawString(OrBlank(currentTarget.NL) + "岁", font, Brushes.Black, 90f, 64f, new StringFormat());
                g.DrawString(OrBlank(currentTarget.SFZ), font, Brushes.Black, 130f, 64f, new StringFormat());
                rect = new RectangleF(60f, 74f, 123f, 15f);
                g.DrawString(OrBlank(currentTarget.DZ), font, Brushes.Black, rect, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, left, 91f, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, 145f, 93f, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, 63f, 108f, new StringFormat());
                g.DrawString(BlankMark, font, Brushes.Black, 145f, 110f, new StringFormat());
            }

            // The three long texts are laid out in fixed 148 mm wide boxes of different heights,
            // so text longer than a box does not fit its area.
            rect = new RectangleF(36f, 120f, 148f, 40f);
            g.DrawString(Record.WFSS, textFont, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(36f, 170f, 148f, 30f);
            g.DrawString(Record.CFYJNR, textFont, Brushes.Black, rect, new StringFormat());
            rect = new RectangleF(36f, 198f, 148f, 45f);
            g.DrawString(Record.GZSX, textFont, Brushes.Black, rect, new StringFormat());

            if (!string.IsNullOrEmpty(Record.ZFRY))
            {
                // ZFRY is split on commas and only the first two trimmed names are printed, e.g.
                // "A, B, C" prints A at 65 mm and B at 102 mm.
                var names = Record.ZFRY.Split(new[] { ',' });
                if (names.Length > 0)
                {
                    g.DrawString(OrBlank(names[0].Trim()), font, Brushes.Black, 65f, 246f, new StringFormat());
                    if (names.Length >= 2)
                    {
                        g.DrawString(OrBlank(names[1].Trim()), font, Brushes.Black, 102f, 246f, new StringFormat());
                    }
                }
            }

            g.DrawString(Record.SFDCZX, font, Brushes.Black, 145f, 254f, new StringFormat());
            // Convert.ToDateTime parses CFRQ, and a string that cannot be parsed throws; year,
            // month and day go into separate slots on the same line.
            var date = Convert.ToDateTime(Record.CFRQ);
            g.DrawString(date.Year.ToString(), font, Brushes.Black, 145f, 244f, new StringFormat());
            g.DrawString(date.Month.ToString(), font, Brushes.Black, 161f, 244f, new StringFormat());
            g.DrawString(date.Day.ToString(), font, Brushes.Black, 171f, 244f, new StringFormat());
        }

        /// <summary>
        /// Returns the value when it has text, otherwise the blank mark, so null and empty print
        /// the same.
        /// </summary>
        private string OrBlank(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }
            return BlankMark;
        }

        private void btnEditCheck_Click(object sender, EventArgs e)
        {
            // Editing needs a target that has an ID, because the edit dialog is opened by that ID.
            if (currentTarget == null || string.IsNullOrEmpty(currentTarget.ID))
            {
                return;
            }
            var dlg = new EditCheckObjectForm(currentTarget.ID);
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // On OK the object returned by the dialog replaces currentTarget, so later printing
            // uses the edited values, and the grid is rebound to show it alone.
            currentTarget = dlg.checkObject;
            CheckGrid.DataSource = new List<CheckObject> { currentTarget };
            CheckGrid.RefreshDataSource();
        }
    }
}
