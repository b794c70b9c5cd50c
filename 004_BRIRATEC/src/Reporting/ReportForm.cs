/*
 * Lists records for a date range in a read-only DevExpress grid and runs actions on the focused or
 * selected rows: open an editor, delete, export to Excel, open a sync window, and turn a record
 * into inspection or case-filing records. A search fills the grid from a SQL query, adds a running
 * serial column, and binds the resulting table. Every row action reads the record ID back from the
 * bound DataRowView, using the same looked-up column name that the ID column binds to. Conversions
 * load the header entity, copy its fields into new entities once per linked workflow step, save
 * them, and update the header's state. Most handlers catch every exception and hand it to
 * PublicObj.ShowError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BRIRATEC;
using BRIRATEC.Common;
using BRIRATEC.Public;
using BRIRATEC.SyncNet;
using NYZFModel;
using App.Workspace.Editing;

namespace Reporting
{
    internal class ReportForm : XtraForm
    {
        /// <summary>
        /// One loading form is created with this form and reused by every search.
        /// </summary>
        LoadingForm f = new LoadingForm();
        private IContainer components = null;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gridColumnId;
        private GridColumn gridColumnSerial;
        private GridColumn gridColumnName;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private SimpleButton btnNew;
        private LabelControl labelTo;
        private DateEdit dateEnd;
        private LabelControl labelFrom;
        private DateEdit dateStart;
        private SimpleButton btnDelete;
        private SimpleButton btnToGeneral;
        private SimpleButton btnToSimple;
        private SimpleButton btnExport;
        private SimpleButton btnSearch;
        private PanelControl panelTop;
        private SimpleButton btnSync;

        public ReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every caption, column field name, SQL text and format string in this class comes from
        /// this numeric lookup. The result is cast to string, so an entry of another type throws
        /// InvalidCastException. The row handlers read the ID with number 10120, the same number
        /// the ID column's FieldName uses, so changing one means changing the other.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// The end date is set to today at midnight. The start date is parsed from the current year
        /// joined to a looked-up suffix, so a suffix that does not parse in the current culture
        /// throws FormatException here.
        /// </summary>
        void ReportForm_Load(object sender, EventArgs e)
        {
            this.dateEnd.DateTime = DateTime.Now.Date;
            this.dateStart.DateTime = DateTime.Parse(DateTime.Now.Year + GetResourceString(21176));
        }

        #region 查询

        /// <summary>
        /// Bound to the search button and also called by the delete handler, so the grid is rebuilt
        /// after a deletion.
        /// </summary>
        private void SearchGridView(object sender, EventArgs e)
        {
            // The loading form stays visible while the query runs and is hidden when it ends, after
            // the grid is rebound or the error is shown.
            f.ShowWhile(() =>
            {
                string sql = GetResourceString(31194);
                DateTime startDate = this.dateStart.DateTime;
                DateTime endDate = this.dateEnd.DateTime;
                // The looked-up query is a format string: {0} gets the start date and {1} the day
                // after the end date, both through DateTime.ToString() in the current culture. An
                // end of day D at 00:00 is therefore passed as D+1 at 00:00, which stretches the
                // upper bound past all of day D.
                DataTable dt = (DataTable)NHDBHelper.GetDataTable(string.Format(sql, startDate.ToString(), endDate.AddDays(1).ToString()));
                // The grid's first visible column binds to this serial column. It is numbered from
                // 1 in the order the rows come back, so three rows get 1, 2, 3; an empty result
                // still gets the column but no values.
                dt.Columns.Add("BGLX", typeof(int));
                for (int i = 1; i <= dt.Rows.Count; i++)
                    dt.Rows[i - 1]["BGLX"] = i;
                // Assigning a new table replaces whatever the grid showed before.
                this.gridControl.DataSource = dt;
            });
        }

        #endregion

        /// <summary>
        /// Opens a blank editor without blocking; this grid is not refreshed when that editor
        /// closes.
        /// </summary>
        private void 新增执法ToolStripButton_Click(object sender, EventArgs e)
        {
            new XCJCWSEditForm().Show();
        }

        /// <summary>
        /// Also runs on a grid double-click. It does nothing when no row is focused or the focused
        /// row is not a DataRowView. Otherwise it passes the ID, as a string, to an editor opened
        /// without blocking.
        /// </summary>
        private void 编辑执法ToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var gwrDataRowView = this.gridView.GetFocusedRow();
                if (gwrDataRowView != null)
                {
                    var gwr = gwrDataRowView as DataRowView;
                    if (gwr != null)
                    {
                        var obj = gwr[GetResourceString(10120)].ToString();

                        new XCJCWSEditForm(obj).Show();
                    }

                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void 删除执法ToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var gwrDataRowView = this.gridView.GetFocusedRow();
                if (gwrDataRowView != null)
                {
                    var gwr = gwrDataRowView as DataRowView;
                    if (gwr != null)
                    {
                        var ID = gwr[GetResourceString(10120)].ToString();
                        // The header is looked up before the confirmation prompt appears, so a
                        // lookup failure is reported without asking the user.
                        DocumentHeader vo = NHDBHelper.FindById<DocumentHeader>(ID);
                        if (XtraMessageBox.Show("确定删除该执法记录吗？", "确适用", MessageBoxButtons.OKCancel) ==
                            DialogResult.OK)
                        {
                            NHDBHelper.Delete(vo);
                            // After the entity delete, a second statement is built from a format
                            // string with the ID as {0}. Single quotes are doubled, so an ID of
                            // a'b is embedded as a''b. The search then runs again.
                            NHDBHelper.ExecuteNonQuery(string.Format(GetResourceString(21032), ID.Replace("'", "''")));
                            this.SearchGridView(sender, e);
                        }
                    }
                }
                else
                    XtraMessageBox.Show("请先选择数据", "确适用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        #region 转为询问调查表

        private void 转为询问调查ToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var gwrDataRowView = this.gridView.GetFocusedRow();
                if (gwrDataRowView != null)
                {
                    // Confirmation is asked before the row type is checked; choosing Cancel does
                    // nothing.
                    if (XtraMessageBox.Show("确定转办该卷宗吗？", "确适用", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        var gwr = gwrDataRowView as DataRowView;
                        if (gwr != null)
                        {
                            var ID = gwr[GetResourceString(10120)].ToString();
                            DocumentHeader v = NHDBHelper.FindById<DocumentHeader>(ID);
                            CheckObject o = NHDBHelper.FindById<CheckObject>(v.DSRID);
                            // Loads the steps linked to this header through XCJCJBXXID. With zero
                            // steps nothing is created, and the notice in the else branch is shown
                            // instead.
                            IList<DocumentWorkflowStep> swfs = NHDBHelper.GetAll<DocumentWorkflowStep>("where XCJCJBXXID = ?", v.ID);
                            if (swfs.Count > 0)
                            {
                                foreach (var swf in swfs)
                                {
                                    // The header is reloaded on each pass because the previous
                                    // pass saved it with a new state.
                                    v = NHDBHelper.FindById<DocumentHeader>(ID);
                                    // The next sequence number is the current maximum plus one, so
                                    // a maximum of 7 gives 8. A null maximum gives 0. It is read
                                    // on every pass, so each new record sees the number the
                                    // previous pass saved.
                                    var maxid = NHDBHelper.GetObjectMaxXH(GetResourceString(31736));
                                    InspectionBasicInfo jy = new InspectionBasicInfo();
                                    // The ID is the GUID's 32 hex digits with the hyphens removed.
                                    jy.ID = Guid.NewGuid().ToString().Replace("-", "");
                                    jy.SrcDocID = v.ID;
                                    jy.XZQHJC = v.XZQHJC;
                                    jy.CFJGJC = v.CFJGJC;
                                    jy.NF = v.NF;
                                    if (maxid == null)
                                    {
                                        jy.XH = 0;
                                    }
                                    else
                                    {
                                        var xh = (int)maxid + 1;
                                        jy.XH = xh;
                                    }
                                    jy.ZFRY = v.ZFRY;
                                    jy.ZFRY1 = v.ZFRY1;
                                    jy.ZFRYZH1 = v.ZFRYZH1;
                                    jy.ZFRY2 = v.ZFRY2;
                                    jy.ZFRYZH2 = v.ZFRYZH2;
                                    jy.DSRID = v.DSRID;
                                    // Violation fields come from the step and the rest from the
                                    // header, giving one inspection record per step.
                                    jy.WFXWCode = swf.WFXWCode;
                                    jy.WFXW = swf.WFXW;
                                    jy.WFFG = swf.WFFG;
                                    jy.ZFLB = "";
                                    jy.CreatedDate = DateTime.Now.Date;
                                    jy.CreatedBy = SysPublicObj.CurrentUser.UserName;
                                    jy.ModifiedDate = DateTime.Now.Date;
                                    jy.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                                    NHDBHelper.SaveOrUpdate(jy);

                                    // The state change, the header save and the success message
                                    // all sit inside the loop. With three steps, the header is
                                    // saved three times and the message appears three times.
                                    v.DocState = GetResourceString(31796);
                                    NHDBHelper.SaveOrUpdate(v);
                                    XtraMessageBox.Show("数据成功转入询问调查中！", "确适用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                                XtraMessageBox.Show("该卷宗还没有关联行政相对人违法记录信息！", "确适用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                }
                else
                    XtraMessageBox.Show("请先选择数据", "确适用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        #endregion

        #region 转为案件备案

        private void 转为案件备案ToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var gwrDataRowView = this.gridView.GetFocusedRow();
                if (gwrDataRowView != null)
                {
                    if (XtraMessageBox.Show("确定转办该卷宗吗？", "确适用", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        var gwr = gwrDataRowView as DataRowView;
                        if (gwr != null)
                        {
                            var ID = gwr[GetResourceString(10120)].ToString();
                            DocumentHeader v = NHDBHelper.FindById<DocumentHeader>(ID);
                            // The header's products are loaded once and reused for every step
                            // below.
                            IList<ProductForXCJC> ZJs = NHDBHelper.GetAll<ProductForXCJC>("where XCJCJBXXID = ?", v.ID);
                            // The case name below is built from this object. If it yields null,
                            // that line throws and the catch reports the error after the steps
                            // already processed.
                            CheckObject o = NHDBHelper.FindById<CheckObject>(v.DSRID);
                            IList<DocumentWorkflowStep> swfs = NHDBHelper.GetAll<DocumentWorkflowStep>("where XCJCJBXXID = ?", v.ID);
                            if (swfs.Count > 0)
                            {
                                foreach (var swf in swfs)
                                {
                                    DocumentDraft jy = new DocumentDraft();
                                    // Sequence numbering works as in the inspection conversion,
                                    // using the maximum of this table: 7 gives 8, and null gives
                                    // 0.
                                    var maxid = NHDBHelper.GetObjectMaxXH("select max(XH) from AJBAJBXX");
                                    string id = Guid.NewGuid().ToString().Replace("-", "");
                                    jy.ID = id;
                                    jy.AY = swf.WFXW;
                                    jy.SrcDocID = v.ID;
                                    jy.XZQHJC = v.XZQHJC;
                                    jy.CFJGJC = v.CFJGJC;
                                    jy.NF = v.NF;
                                    if (maxid == null)
                                    {
                                        jy.XH = 0;
                                    }
                                    else
                                    {
                                        var xh = (int)maxid + 1;
                                        jy.XH = xh;
                                    }
                                    jy.ZFJGQC = v.ZFJGQC;
                                    jy.DSRID = v.DSRID;
                                    // The case source is the fixed code "9", and the case name is
                                    // the check object's name followed by the cause taken from the
                                    // step.
                                    jy.AJLY = "9";
                                    jy.AJMC = o.QYMDMC + jy.AY;
                                    jy.WFXWCode = swf.WFXWCode;
                                    jy.WFXW = swf.WFXW;
                                    jy.WFQK = v.WFQK;
                                    jy.ZFLB = "";
                                    jy.ZFRY = v.ZFRY;
                                    jy.ZFRY1 = v.ZFRY1;
                                    jy.ZFRYZH1 = v.ZFRYZH1;
                                    jy.ZFRY2 = v.ZFRY2;
                                    jy.ZFRYZH2 = v.ZFRYZH2;
                                    jy.CreatedBy = SysPublicObj.CurrentUser.UserName;
                                    jy.CreatedDate = DateTime.Now;
                                    jy.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                                    jy.ModifiedDate = DateTime.Now;
                                    NHDBHelper.SaveOrUpdate(jy);


                                    // Every product of the header is copied into a new product row
                                    // linked to this draft through DocID. Because this runs once
                                    // per step, two steps and three products produce six product
                                    // rows.
                                    foreach (var z in ZJs)
                                    {
                                        ProductForYBCX yz = new ProductForYBCX();
                                        yz.ID = Guid.NewGuid().ToString().Replace("-", "");
                                        yz.DocID = jy.ID;
                                        yz.ProductType = z.ProductType;
                                        yz.ProductName = z.ProductName;
                                        yz.SCDW = z.SCDW;
                                        yz.SB = z.SB;
                                        yz.CFZB = z.CFZB;
                                        yz.ZXBZ = z.ZXBZ;
                                        yz.ZH = z.ZH;
                                        yz.GGXH = z.GGXH;
                                        yz.TXDZ = z.TXDZ;
                                        yz.SCRQPH = z.SCRQPH;
                                        yz.YB = z.YB;
                                        yz.LXR = z.LXR;
                                        yz.DH = z.DH;
                                        yz.CZ = z.CZ;
                                        yz.JHSCSL = z.JHSCSL;
                                        yz.JHJG = z.JHJG;
                                        yz.XSSL = z.XSSL;
                                        yz.XSJG = z.XSJG;
                                        yz.KCSL = z.KCSL;
                                        // The unit ID comes from the current session, not from the
                                        // source product. The By fields get the user's code, and
                                        // the ByName fields get the user's name.
                                        yz.DWID = SysPublicObj.DWInfo.ID;
                                        yz.BZ = z.BZ;
                                        yz.CreatedBy = SysPublicObj.CurrentUser.Code;
                                        yz.CreatedByName = SysPublicObj.CurrentUser.UserName;
                                        yz.CreatedDate = DateTime.Now;
                                        yz.ModifiedBy = SysPublicObj.CurrentUser.Code;
                                        yz.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                                        yz.ModifiedDate = DateTime.Now;
                                        NHDBHelper.SaveOrUpdate(yz);
                                    }
                                }

                                // Unlike the inspection conversion, this sits after the loop, so
                                // the header state is saved once and the message shows once,
                                // whatever the step count.
                                v.DocState = GetResourceString(31950);
                                NHDBHelper.SaveOrUpdate(v);
                                XtraMessageBox.Show("数据成功转入案件备案中！", "确适用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                                XtraMessageBox.Show("该卷宗还没有关联行政相对人违法记录信息！", "确适用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                    XtraMessageBox.Show("请先选择数据", "确适用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        #endregion

        private void 导出ToolStripButton_Click(object sender, EventArgs e)
        {
            // The filter string is looked up. Cancelling the dialog writes nothing; otherwise the
            // grid writes its current rows to the chosen file in XLS format.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = GetResourceString(21124);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.gridControl.ExportToXls(dialog.FileName);
            }
        }

        #region 查询
        /// <summary>
        /// Bound to the sync button. Collects the selected rows into a dictionary of ID to
        /// name-column value and opens the sync window with that dictionary and the current date
        /// range.
        /// </summary>
        private void 查询ToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var objs = ((int[])this.gridView.GetSelectedRows());
                var ht = new Dictionary<string, string>();

                for (int i = 0; i < objs.Length; i++)
                {
                    // Row handles that do not map to a DataRowView are skipped.
                    var ite = this.gridView.GetRow(objs[i]) as DataRowView;
                    if (ite != null)
                    {
                        string key = ite[GetResourceString(10120)].ToString();
                        var value = ite[GetResourceString(21216)].ToString();
                        // Dictionary.Add throws ArgumentException when the same ID appears twice.
                        // The catch reports it, and the sync window is not opened.
                        ht.Add(key, value);
                    }
                }
                // With no rows selected, the window still opens with an empty dictionary.
                new XCJCSyncForm(ht, this.dateStart.DateTime, this.dateEnd.DateTime).Show();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class releases the controls
            // themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is read-only, and filtering, sorting, grouping, quick hide
        /// and the column, footer and group-panel menus are off. The ID column is added without
        /// being made visible, so its value is reached only through the row. Button wiring follows
        /// the names poorly: btnSync runs 查询ToolStripButton_Click, btnToSimple runs the inspection
        /// conversion, and btnToGeneral runs the case-filing conversion.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm));
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.gridColumnId = new GridColumn();
            this.gridColumnSerial = new GridColumn();
            this.gridColumnName = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.btnNew = new SimpleButton();
            this.labelTo = new LabelControl();
            this.dateEnd = new DateEdit();
            this.labelFrom = new LabelControl();
            this.dateStart = new DateEdit();
            this.btnDelete = new SimpleButton();
            this.btnToGeneral = new SimpleButton();
            this.btnToSimple = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.btnSearch = new SimpleButton();
            this.panelTop = new PanelControl();
            this.btnSync = new SimpleButton();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gridControl.Location = new Point(3, 58);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = GetResourceString(32020);
            this.gridControl.Size = new Size(1115, 499);
            this.gridControl.TabIndex = 24;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new Font(GetResourceString(1324), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.Row.Font = new Font(GetResourceString(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.gridColumnId,
            this.gridColumnSerial,
            this.gridColumnName,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = GetResourceString(11308);
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new EventHandler(this.编辑执法ToolStripButton_Click);
            // 
            // gridColumnId
            // 
            this.gridColumnId.Caption = GetResourceString(10120);
            this.gridColumnId.FieldName = GetResourceString(10120);
            this.gridColumnId.Name = GetResourceString(11330);
            // 
            // gridColumnSerial
            // 
            this.gridColumnSerial.Caption = GetResourceString(21492);
            this.gridColumnSerial.FieldName = "BGLX";
            this.gridColumnSerial.Name = GetResourceString(32054);
            this.gridColumnSerial.OptionsColumn.AllowFocus = false;
            this.gridColumnSerial.OptionsColumn.ReadOnly = true;
            this.gridColumnSerial.Visible = true;
            this.gridColumnSerial.VisibleIndex = 0;
            this.gridColumnSerial.Width = 43;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = GetResourceString(21526);
            this.gridColumnName.FieldName = GetResourceString(21216);
            this.gridColumnName.Name = GetResourceString(32082);
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            this.gridColumnName.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = GetResourceString(32094);
            this.gridColumn4.FieldName = GetResourceString(32106);
            this.gridColumn4.Name = GetResourceString(32114);
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 186;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = GetResourceString(32142);
            this.gridColumn5.FieldName = GetResourceString(21604);
            this.gridColumn5.Name = GetResourceString(32158);
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 186;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = GetResourceString(21636);
            this.gridColumn6.FieldName = GetResourceString(21652);
            this.gridColumn6.Name = GetResourceString(32186);
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 186;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = GetResourceString(32214);
            this.gridColumn7.FieldName = GetResourceString(21798);
            this.gridColumn7.Name = GetResourceString(32224);
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 192;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = GetResourceString(32252);
            this.gridColumn8.FieldName = GetResourceString(32260);
            this.gridColumn8.Name = GetResourceString(32280);
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 63;
            // 
            // btnNew
            // 
            this.btnNew.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Image = ((Image)(resources.GetObject(GetResourceString(32308))));
            this.btnNew.Location = new Point(503, 10);
            this.btnNew.Name = GetResourceString(32342);
            this.btnNew.Size = new Size(78, 30);
            this.btnNew.TabIndex = 19;
            this.btnNew.Text = GetResourceString(21982);
            this.btnNew.Click += new EventHandler(this.新增执法ToolStripButton_Click);
            // 
            // labelTo
            // 
            this.labelTo.Appearance.Font = new Font(GetResourceString(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTo.Location = new Point(214, 15);
            this.labelTo.Name = GetResourceString(27352);
            this.labelTo.Size = new Size(14, 17);
            this.labelTo.TabIndex = 16;
            this.labelTo.Text = GetResourceString(22012);
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new Point(234, 12);
            this.dateEnd.Name = GetResourceString(32364);
            this.dateEnd.Properties.Appearance.Font = new Font(GetResourceString(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dateEnd.Properties.Appearance.Options.UseFont = true;
            this.dateEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dateEnd.Properties.DisplayFormat.FormatString = GetResourceString(21908);
            this.dateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.dateEnd.Size = new Size(159, 24);
            this.dateEnd.TabIndex = 15;
            // 
            // labelFrom
            // 
            this.labelFrom.Appearance.Font = new Font(GetResourceString(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelFrom.Location = new Point(15, 15);
            this.labelFrom.Name = GetResourceString(27074);
            this.labelFrom.Size = new Size(28, 17);
            this.labelFrom.TabIndex = 18;
            this.labelFrom.Text = GetResourceString(21424);
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new Point(49, 12);
            this.dateStart.Name = GetResourceString(32386);
            this.dateStart.Properties.Appearance.Font = new Font(GetResourceString(1324), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dateStart.Properties.Appearance.Options.UseFont = true;
            this.dateStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dateStart.Properties.DisplayFormat.FormatString = GetResourceString(21908);
            this.dateStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStart.Properties.Mask.PlaceHolder = '-';
            this.dateStart.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.dateStart.Size = new Size(159, 24);
            this.dateStart.TabIndex = 14;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Image = ((Image)(resources.GetObject(GetResourceString(32408))));
            this.btnDelete.Location = new Point(586, 10);
            this.btnDelete.Name = GetResourceString(32450);
            this.btnDelete.Size = new Size(78, 30);
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = GetResourceString(21416);
            this.btnDelete.Click += new EventHandler(this.删除执法ToolStripButton_Click);
            // 
            // btnToGeneral
            // 
            this.btnToGeneral.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnToGeneral.Appearance.Options.UseFont = true;
            this.btnToGeneral.Image = ((Image)(resources.GetObject(GetResourceString(32480))));
            this.btnToGeneral.Location = new Point(797, 10);
            this.btnToGeneral.Name = GetResourceString(32514);
            this.btnToGeneral.Size = new Size(122, 30);
            this.btnToGeneral.TabIndex = 22;
            this.btnToGeneral.Text = GetResourceString(32536);
            this.btnToGeneral.Click += new EventHandler(this.转为案件备案ToolStripButton_Click);
            // 
            // btnToSimple
            // 
            this.btnToSimple.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnToSimple.Appearance.Options.UseFont = true;
            this.btnToSimple.Image = ((Image)(resources.GetObject(GetResourceString(32550))));
            this.btnToSimple.Location = new Point(669, 10);
            this.btnToSimple.Name = GetResourceString(32584);
            this.btnToSimple.Size = new Size(122, 30);
            this.btnToSimple.TabIndex = 21;
            this.btnToSimple.Text = GetResourceString(32606);
            this.btnToSimple.Click += new EventHandler(this.转为询问调查ToolStripButton_Click);
            // 
            // btnExport
            // 
            this.btnExport.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.Image = ((Image)(resources.GetObject(GetResourceString(32620))));
            this.btnExport.Location = new Point(925, 10);
            this.btnExport.Name = GetResourceString(32662);
            this.btnExport.Size = new Size(78, 30);
            this.btnExport.TabIndex = 23;
            this.btnExport.Text = GetResourceString(21348);
            this.btnExport.Click += new EventHandler(this.导出ToolStripButton_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Image = ((Image)(resources.GetObject(GetResourceString(32692))));
            this.btnSearch.Location = new Point(420, 10);
            this.btnSearch.Name = GetResourceString(32730);
            this.btnSearch.Size = new Size(78, 30);
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = GetResourceString(21878);
            this.btnSearch.Click += new EventHandler(this.SearchGridView);
            // 
            // panelTop
            // 
            this.panelTop.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.panelTop.Controls.Add(this.btnSync);
            this.panelTop.Controls.Add(this.btnToGeneral);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.btnNew);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Controls.Add(this.labelTo);
            this.panelTop.Controls.Add(this.btnToSimple);
            this.panelTop.Controls.Add(this.dateEnd);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.labelFrom);
            this.panelTop.Controls.Add(this.dateStart);
            this.panelTop.Location = new Point(3, 2);
            this.panelTop.Name = GetResourceString(22018);
            this.panelTop.Size = new Size(1115, 50);
            this.panelTop.TabIndex = 25;
            // 
            // btnSync
            // 
            this.btnSync.Appearance.Font = new Font(GetResourceString(1324), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSync.Appearance.Options.UseFont = true;
            this.btnSync.Image = ((Image)(resources.GetObject(GetResourceString(22176))));
            this.btnSync.Location = new Point(1016, 10);
            this.btnSync.Name = GetResourceString(22210);
            this.btnSync.Size = new Size(83, 30);
            this.btnSync.TabIndex = 27;
            this.btnSync.Text = GetResourceString(22232);
            this.btnSync.Click += new EventHandler(this.查询ToolStripButton_Click);
            // 
            // ReportForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1124, 564);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.gridControl);
            this.Icon = ((Icon)(resources.GetObject(GetResourceString(620))));
            this.Name = GetResourceString(32756);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = GetResourceString(3192);
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.ReportForm_Load);
            this.Click += new EventHandler(this.ReportForm_Load);
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
