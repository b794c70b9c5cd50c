/*
 * Date-range report windows: the user picks a first and a last day. Search passes them to the
 * virtual Query and binds the rows to a read-only grid, and Export writes that grid to an .xls
 * file. The base class lists CheckProductDoc. Each subclass only changes the window title and
 * overrides Query for another entity type.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BRIRATEC;
using BRIRATEC.Common;
using NYZFModel;

namespace Reports.Check.Doc.Other
{
    /// <summary>
    /// The main window's date-range reports: the documents made between two dates, in a grid that can be
    /// exported to an Excel file. This one lists the sampling notices of agricultural inputs.
    /// </summary>
    public class DateRangeReportForm : XtraForm
    {
        protected DateEdit dteStart;
        protected DateEdit dteEnd;
        protected SimpleButton btnSearch;
        protected SimpleButton btnExport;
        protected GridControl gridControl;
        protected GridView gridView;

        public DateRangeReportForm()
        {
            InitializeComponent();
            this.Text = "抽样单报表";
            // The range defaults to the first of January of the current year through today.
            dteEnd.DateTime = DateTime.Now.Date;
            dteStart.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
        }

        /// <summary>The rows of the report for the dates, both days included.</summary>
        protected virtual IList Query(DateTime start, DateTime end)
        {
            // The result is cast to the non-generic IList, so each override returns the same type
            // whatever entity it lists.
            return (IList)NHDBHelper.GetAllBetweenDate<CheckProductDoc>(start, end);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The end is moved to the last tick of the chosen day, 23:59:59.9999999, so
                // everything made on the last day is included; picking the same day twice covers
                // that whole day.
                gridControl.DataSource = Query(dteStart.DateTime.Date, dteEnd.DateTime.Date.AddDays(1).AddTicks(-1));
            }
            catch (Exception ex)
            {
                // If the query fails, the error is shown and the grid keeps the rows it already
                // had.
                PublicObj.ShowError(ex);
            }
        }

        protected void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel (*.xls)|*.xls";
            // The suggested file name is the window title plus .xls, so each subclass suggests its
            // own name.
            dialog.FileName = this.Text + ".xls";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                gridControl.ExportToXls(dialog.FileName);
            }
        }

        private void InitializeComponent()
        {
            this.dteStart = new DateEdit();
            this.dteEnd = new DateEdit();
            this.btnSearch = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dteStart
            // 
            this.dteStart.Location = new System.Drawing.Point(12, 12);
            this.dteStart.Name = "dteStart";
            this.dteStart.Size = new System.Drawing.Size(120, 21);
            this.dteStart.TabIndex = 0;
            // 
            // dteEnd
            // 
            this.dteEnd.Location = new System.Drawing.Point(142, 12);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Size = new System.Drawing.Size(120, 21);
            this.dteEnd.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(272, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(353, 11);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl.Location = new System.Drawing.Point(12, 42);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(760, 408);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            // 
            // DateRangeReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.dteStart);
            this.Controls.Add(this.dteEnd);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.gridControl);
            this.Name = "DateRangeReportForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>The sampling notices of agricultural products made between two dates.</summary>
    public class DateRangeReportForm2 : DateRangeReportForm
    {
        public DateRangeReportForm2()
        {
            this.Text = "农产品抽样单报表";
        }

        /// <summary>
        /// Only the entity type differs from the base query; the date handling in btnSearch_Click
        /// is shared.
        /// </summary>
        protected override IList Query(DateTime start, DateTime end)
        {
            return (IList)NHDBHelper.GetAllBetweenDate<CheckNCPProductDoc>(start, end);
        }
    }

    /// <summary>The on-site inspections made between two dates, for export.</summary>
    public class DateRangeExportForm : DateRangeReportForm
    {
        public DateRangeExportForm()
        {
            this.Text = "现场检查导出";
        }

        protected override IList Query(DateTime start, DateTime end)
        {
            return (IList)NHDBHelper.GetAllBetweenDate<DocumentHeader>(start, end);
        }
    }
}
