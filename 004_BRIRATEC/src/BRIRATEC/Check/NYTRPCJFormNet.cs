/*
 * Lists inspection notices from a database view for a chosen date range and notice kind in a
 * read-only DevExpress grid, then acts on the focused or selected rows. TR_Query builds the SQL
 * from dt_st, dt_ed and cmb_selact, adds a running row-number column and binds the DataTable to
 * gc_data; the delete handler calls it again to refresh. Each row action reads the row's ID from
 * its DataRowView and loads entities through NHDBHelper. Editing opens AddOrEditCheckDocForm,
 * deleting removes the notice and its linked records, and generating copies the notice's product
 * and party into new records. Load only sets the default range; no query runs until the user asks
 * for one.
 */
using BRIRATEC.Common;
using NYZFModel;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BRIRATEC.Check;
using NHibernate;
using System.Collections.Generic;
using BRIRATEC.Public;

namespace BRIRATEC.Check
{
    public class NYTRPCJFormNet : XtraForm
    {
        public NYTRPCJFormNet()
        {
            // InitializeComponent must run before any handler touches a control field, because
            // every control field stays null until it has run.
            InitializeComponent();
        }

        //重写的Dispose方法
        protected override void Dispose(bool disposing)
        {
            //如果释放的不是Null对象 则释放组件
            if (disposing && (components != null))
            {
                //Dispose方法用于释放非托管的资源                    
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Created once with the form and reused by every TR_Query call to wrap the query and the
        /// grid binding.
        /// </summary>
        private LoadingForm mylf = new LoadingForm();
        /// <summary>
        /// Designer container that InitializeComponent never fills, so it stays null and Dispose
        /// skips it through its null check.
        /// </summary>
        private IContainer components = null;
        private LabelControl lbl_selact;
        private ComboBoxEdit cmb_selact;
        private SimpleButton btn_gerBussInfo;
        private SimpleButton btn_onedel;
        private SimpleButton btn_add;
        private SimpleButton btn_query;
        private DateEdit dt_st;
        private DateEdit dt_ed;
        private LabelControl lbl_to;
        private LabelControl lbl_date;
        private LabelControl lbl_title;
        private GridControl gc_data;
        /// <summary>
        /// MultiSelect is on, so GetSelectedRows in btn_report_Click can return several handles,
        /// while edit, delete and generate act only on the focused row.
        /// </summary>
        private GridView gv_data;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private PanelControl panelControl1;
        private SimpleButton btn_report;

        /// <summary>
        /// Turns a numeric resource id into a string by a direct cast, which throws
        /// InvalidCastException if the lookup returns a non-string object. The ids act as keys that
        /// must agree across methods: 20990 names both the row-number column added in TR_Query and
        /// gridColumn2's FieldName, and 22282 is the property used to find records linked to a
        /// notice.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        //查询数据库有关
        //查询数据
        private void TR_Query()
        {
            // Assigned inside the lambda below and declared out here so the lambda captures them.
            string sql;
            DataTable dt;
            mylf.ShowWhile(() =>
            {
                // This literal is the first combo item and also its initial EditValue, so a
                // freshly opened form takes this branch, which matches DOCNAME by prefix with LIKE
                // rather than by equality.
                if (cmb_selact.Text=="全部监督抽检")
                {
                    // The lower bound is dt_st at midnight and the upper bound is the day after
                    // dt_ed, both compared strictly. With dt_ed at midnight of day D, rows created
                    // at any time on D fall below midnight of D+1 and are kept. The dates are
                    // inserted with DateTime.ToString(), so the current culture's default format
                    // has to match the to_date mask.
                    sql = string.Format("select * from view_checkproductdoc_ybcx where docname like '日常监督抽检%' and S_CREATEDATE>to_date('{0}','yyyy-mm-dd hh24:mi:ss') and S_CREATEDATE<to_date('{1}','yyyy-mm-dd hh24:mi:ss') order by s_createdate desc", dt_st.DateTime.Date.ToString(), dt_ed.DateTime.AddDays(1).ToString());    
                }
                else
                {
                    // Single quotes in the chosen text are doubled so the value stays inside its
                    // SQL string literal, and a null Text becomes an empty string first.
                    sql = string.Format("select * from view_checkproductdoc_ybcx where DOCNAME='{2}' and S_CREATEDATE>to_date('{0}','yyyy-mm-dd hh24:mi:ss') and S_CREATEDATE<to_date('{1}','yyyy-mm-dd hh24:mi:ss') order by s_createdate desc", dt_st.DateTime.Date.ToString(), dt_ed.DateTime.AddDays(1).ToString(), (cmb_selact.Text ?? "").Replace("'", "''"));
                }

                dt = NHDBHelper.GetDataTable(sql);
                // Extra string column for the row number; it takes its name from the same resource
                // id as gridColumn2's FieldName, which is how the grid finds it.
                dt.Columns.Add(GetResourceString(20990), typeof(String));
                // Numbers rows from 1 in query order, and the SQL sorts by s_createdate
                // descending, so row 1 is the newest notice. For example, three rows get 1, 2 and
                // 3, stored as strings because the column is typed String. An empty result skips
                // the loop.
                for (int i = 1; i <= dt.Rows.Count; i++)
                {
                    dt.Rows[i - 1][GetResourceString(20990)] = i;
                }
                // Binding comes after the numbering so the grid receives the finished table.
                gc_data.DataSource = dt;
            });
        }
        //记录添加
        private void btn_add_Click(object Sender, EventArgs e)
        {
            AddOrEditCheckDocForm frm = new AddOrEditCheckDocForm();
            // Show is non-modal, so this returns at once and the grid keeps its old rows until the
            // next query.
            frm.Show();
        }
        //记录修改
        private void btn_upd_Click(object sender, EventArgs e)
        {
            // Attached to the grid's DoubleClick in InitializeComponent, so a double-click opens
            // the notice of the focused row.
            try
            {
                object row = gv_data.GetFocusedRow();
                if (row != null)
                {
                    // Rows come from the DataTable bound in TR_Query, so the focused row is a
                    // DataRowView; the as-cast keeps any other row object away from view["ID"].
                    DataRowView view = row as DataRowView;
                    if (view != null)
                    {
                        // The notice is reloaded by its ID through NHDBHelper, so the edit form
                        // receives the CheckProductDoc entity rather than the grid's row values.
                        AddOrEditCheckDocForm frm = new AddOrEditCheckDocForm(NHDBHelper.FindById<CheckProductDoc>(view["ID"].ToString()));
                        frm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or from building the form is reported through
                // PublicObj.ShowError instead of leaving the event handler.
                PublicObj.ShowError(ex);
            }
        }

        //查询
        private void btn_query_Click(object Sender, EventArgs e)
        {//查询
           
            TR_Query();
           
        }
        /// <summary>
        /// Only sets the default range; the grid stays empty until the query button is clicked.
        /// </summary>
        private void NYTRPCJForm_Load(object sender, EventArgs e)
        {
            dt_ed.DateTime = System.DateTime.Now.Date;
            // The end date is today at midnight and the start is January 1 of the current year,
            // built by parsing a year-1-1 string. Since TR_Query adds a day to the end, the
            // default range covers the year so far, including today.
            dt_st.DateTime = System.DateTime.Parse(System.DateTime.Now.Year + "-1-1");
        }
        //记录删除
        private void btn_onedel_Click(object Sender, EventArgs e)
        {
            try
            {
                DataRowView row;
                string id;
                CheckProductDoc doctb;
                CheckObjectForDoc cofdtb;
                CheckProduct cptb;
                CHOUYANGDAN chouyangdantb;
                CHOUYANGQRD chouyangqrdtb;
                CPQRTZSForCheck cpqrtzstb;
                CheckDocument2 ncpnywtjyxystb;
                CheckDocument4 xcpsylwtjyxystb;
                DocumentRecord zljdccjgtzstb;
                object obj = gv_data.GetFocusedRow();
                // With no focused row, a message is shown and the handler stops before asking for
                // confirmation.
                if (obj == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GetResourceString(21108), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Any answer other than OK leaves the data untouched.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("删除通知书可能会导相关报告丢失！确定删除？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                row = obj as DataRowView;
                if (row != null)
                {
                    id = row["ID"].ToString();
                    // Every linked record is fetched before the first Delete, each by the same
                    // property (resource 22282) holding the notice ID. Each call yields one
                    // object, so for each of the eight linked types at most one record is removed
                    // per notice here.
                    doctb = NHDBHelper.FindById<CheckProductDoc>(id);//查询出通知书
                    cofdtb = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>(GetResourceString(22282), id);
                    cptb = NHDBHelper.GetObjectByPropertyName<CheckProduct>(GetResourceString(22282), id);
                    chouyangdantb = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>(GetResourceString(22282), id);
                    chouyangqrdtb = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>(GetResourceString(22282), id);//抽样确认单
                    cpqrtzstb = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>(GetResourceString(22282), id);
                    ncpnywtjyxystb = NHDBHelper.GetObjectByPropertyName<CheckDocument2>(GetResourceString(22282), id);
                    xcpsylwtjyxystb = NHDBHelper.GetObjectByPropertyName<CheckDocument4>(GetResourceString(22282), id);
                    zljdccjgtzstb = NHDBHelper.GetObjectByPropertyName<DocumentRecord>(GetResourceString(22282), id);
                    // The notice goes first, then its linked records in the order they were
                    // fetched. Each Delete is a separate call, so an exception partway through
                    // stops the remaining deletes and the refresh and goes to ShowError.
                    NHDBHelper.Delete<CheckProductDoc>(doctb);
                    NHDBHelper.Delete<CheckObjectForDoc>(cofdtb);
                    NHDBHelper.Delete<CheckProduct>(cptb);
                    NHDBHelper.Delete<CHOUYANGDAN>(chouyangdantb);
                    NHDBHelper.Delete<CHOUYANGQRD>(chouyangqrdtb);
                    NHDBHelper.Delete<CPQRTZSForCheck>(cpqrtzstb);
                    NHDBHelper.Delete<CheckDocument2>(ncpnywtjyxystb);
                    NHDBHelper.Delete<CheckDocument4>(xcpsylwtjyxystb);
                    NHDBHelper.Delete<DocumentRecord>(zljdccjgtzstb);
                    // Rerunning the query with the current filters drops the deleted row from the
                    // grid.
                    TR_Query();//刷新
                }


            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }

        }

        //生成业务检验信息
        private void btn_gerBussInfo_Click(object Sender, EventArgs e)
        {
            DataRowView row;
            string SrcId;
            CheckProductDoc doctb;
            CheckProduct cptb;
            CheckObjectForDoc cofdtb;
            DocumentDraft ybcxjbxx;
            object maxXH;
            try
            {
                object barow = gv_data.GetFocusedRow();
                if (barow != null)
                {
                    // Cancelling shows resource message 21108, the same message the delete handler
                    // shows when no row is focused, and nothing is generated.
                    if (DialogResult.OK != DevExpress.XtraEditors.XtraMessageBox.Show("生成业务检验信息??此操作不可逆！！", "提示", MessageBoxButtons.OKCancel))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GetResourceString(21108), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    row = barow as DataRowView;
                    if (row != null)
                    {
                        SrcId = row["ID"].ToString();
                        doctb = NHDBHelper.FindById<CheckProductDoc>(SrcId);
                        cptb = NHDBHelper.GetObjectByPropertyName<CheckProduct>(GetResourceString(22282), SrcId);
                        // The party record is looked up by the loaded notice's ID and the product
                        // by the grid row's ID; both hold the notice ID.
                        cofdtb = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>(GetResourceString(22282), doctb.ID);
                        // The result is handled below: null starts the numbering at 0, and any
                        // other value must unbox as an int.
                        maxXH = NHDBHelper.GetObjectMaxXH("YBCXJBXX");
                        ybcxjbxx = new DocumentDraft();
                        // A GUID with its hyphens removed gives a 32-character hex ID. The product
                        // copy below gets its own fresh GUID and points back here through DocID.
                        ybcxjbxx.ID = System.Guid.NewGuid().ToString().Replace("-", "");
                        ybcxjbxx.SrcDocID = doctb.ID;
                        // XZQHJC and CFJGJC come from SysPublicObj.DWInfo, the current unit, not
                        // from the notice.
                        ybcxjbxx.XZQHJC = SysPublicObj.DWInfo.XZQHJC;
                        ybcxjbxx.CFJGJC = SysPublicObj.DWInfo.CFJGJC;
                        ybcxjbxx.NF = doctb.CheckNum1;
                        if (maxXH != null)
                        {
                            // The next number is one past the current maximum; for example, a
                            // maximum of 7 gives XH 8.
                            ybcxjbxx.XH = (int)maxXH + 1;
                        }
                        else
                        {
                            ybcxjbxx.XH = 0;
                        }
                        // When a party record exists, DSRID points at its ID. The CheckObject saved below
                        // reuses that same ID, so the draft and the party stay linked.
                        if (cofdtb != null)
                        {
                            ybcxjbxx.DSRID = cofdtb.ID;
                        }
                        ybcxjbxx.DWID = doctb.DWID;
                        // A new draft takes the current user as both creator and modifier, and the
                        // current time for both dates.
                        ybcxjbxx.CreatedBy = SysPublicObj.CurrentUser.UserName;
                        ybcxjbxx.CreatedDate = System.DateTime.Now;
                        ybcxjbxx.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                        ybcxjbxx.ModifiedDate = System.DateTime.Now;
                        // The draft is saved first; the product copy below refers to it through
                        // DocID.
                        NHDBHelper.SaveOrUpdate(ybcxjbxx);
                        // Without a product record no product copy is made, but the saved draft is
                        // kept.
                        if (cptb != null)
                        {
                            ProductForYBCX ProductForYBCX = new ProductForYBCX();
                            ProductForYBCX.ID = System.Guid.NewGuid().ToString().Replace("-", "");
                            ProductForYBCX.DocID = ybcxjbxx.ID;
                            ProductForYBCX.ProductType = cptb.ProductType;
                            ProductForYBCX.ProductName = cptb.ProductName;
                            ProductForYBCX.SCDW = cptb.SCDW;
                            ProductForYBCX.SB = cptb.SB;
                            ProductForYBCX.CFZB = cptb.CFZB;
                            ProductForYBCX.ZXBZ = cptb.ZXBZ;
                            ProductForYBCX.ZH = cptb.ZH;
                            ProductForYBCX.GGXH = cptb.GGXH;
                            ProductForYBCX.TXDZ = cptb.TXDZ;
                            // SCRQPH is the only product field taken from the notice rather than
                            // from cptb.
                            ProductForYBCX.SCRQPH = doctb.SCRQPH;
                            ProductForYBCX.YB = cptb.YB;
                            ProductForYBCX.LXR = cptb.LXR;
                            ProductForYBCX.DH = cptb.DH;
                            ProductForYBCX.CZ = cptb.CZ;
                            ProductForYBCX.Version = 0;
                            ProductForYBCX.DWID = cptb.DWID;
                            // Creator and modifier are carried over from the source product while
                            // both dates are reset to now, unlike the draft, which takes the
                            // current user.
                            ProductForYBCX.CreatedBy = cptb.CreatedBy;
                            ProductForYBCX.CreatedByName = cptb.CreatedByName;
                            ProductForYBCX.CreatedDate = System.DateTime.Now;
                            ProductForYBCX.ModifiedBy = cptb.ModifiedBy;
                            ProductForYBCX.ModifiedByName = cptb.ModifiedByName;
                            ProductForYBCX.ModifiedDate = System.DateTime.Now;
                            NHDBHelper.SaveOrUpdate(ProductForYBCX);
                        }

                        if (cofdtb != null)
                        {
                            // The copy keeps cofdtb.ID as its own ID. Apart from Version being set
                            // to 0 and both dates reset to now, fields copy one to one, except
                            // CheckObjectType, which goes into DXLB.
                            NYZFModel.CheckObject checkobject = new CheckObject();
                            checkobject.ID = cofdtb.ID;
                            checkobject.QYMDMC = cofdtb.QYMDMC;
                            checkobject.FRFZR = cofdtb.FRFZR;
                            checkobject.XB = cofdtb.XB;
                            checkobject.NL = cofdtb.NL;
                            checkobject.SFZ = cofdtb.SFZ;
                            checkobject.DZ = cofdtb.DZ;
                            checkobject.YB = cofdtb.YB;
                            checkobject.LXR = cofdtb.LXR;
                            checkobject.DH = cofdtb.DH;
                            checkobject.CZ = cofdtb.CZ;
                            checkobject.XZ = cofdtb.XZ;
                            checkobject.GPS = cofdtb.GPS;
                            checkobject.DXLB = cofdtb.CheckObjectType;
                            checkobject.DWID = cofdtb.DWID;
                            checkobject.CreatedBy = cofdtb.CreatedBy;
                            checkobject.CreatedByName = cofdtb.CreatedByName;
                            checkobject.CreatedDate = System.DateTime.Now;
                            checkobject.ModifiedBy = cofdtb.ModifiedBy;
                            checkobject.ModifiedByName = cofdtb.ModifiedByName;
                            checkobject.ModifiedDate = System.DateTime.Now;
                            checkobject.Version = 0;
                            NHDBHelper.SaveOrUpdate(checkobject);
                        }
                        // The success message (resource 31962) appears only after every save above
                        // returns without throwing.
                        DevExpress.XtraEditors.XtraMessageBox.Show(GetResourceString(31962), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }
        //批量导出数据
        private void btn_report_Click(object sender, EventArgs e)
        {
            DataRowView row;
            string id;
            int[] opList;
            try
            {
                // GetSelectedRows returns the selected row handles, and the cast below expects an
                // int[].
                object list = gv_data.GetSelectedRows();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                opList = (int[])list;
                for (int i = 0; i < opList.Length; i++)
                {
                    int jkr = opList[i];
                    // GetRow turns a handle into the bound DataRowView; a handle that maps to no
                    // data row gives null and is skipped.
                    row = gv_data.GetRow(jkr) as DataRowView;
                    if (row != null)
                    {
                        id = row["ID"].ToString();
                        string value = row["YBH"].ToString();
                        // Dictionary.Add throws on a repeated ID, and the catch block then reports
                        // it through ShowError.
                        dic.Add(id, value);
                    }
                }
                // The sync window (CalnoRix) syncs the notices of the chosen date range with the central
                // sync server named in the settings; it takes no list of selected notices.
                new BRIRATEC.CalnoRix.NYTRPSyncForm(System.Configuration.ConfigurationManager.AppSettings["CentralSyncServer"], dt_st.DateTime, dt_ed.DateTime).Show();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Takes ItemClickEventArgs, so its signature fits a bar item's ItemClick event rather than
        /// a button's Click.
        /// </summary>
        private void btn_close_Click(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void NYTRPCJForm_Resize(object sender, EventArgs e)
        {
            // Resets both editors to the same defaults as the Load handler, so any range the user
            // picked is overwritten whenever this runs.
            this.dt_ed.DateTime = System.DateTime.Now.Date;
            this.dt_st.DateTime = System.DateTime.Parse(System.DateTime.Now.Year + "-1-1");
        }

        /// <summary>
        /// Builds and positions the controls, sets up the grid columns and attaches the handlers.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the DevExpress
        /// controls apply their properties together. Column FieldNames must match the view's
        /// columns or the row-number column from TR_Query. The handlers read "ID" and "YBH" from
        /// the DataRowView no matter which columns the grid shows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NYTRPCJFormNet));
            this.lbl_selact = new DevExpress.XtraEditors.LabelControl();
            this.cmb_selact = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_gerBussInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btn_onedel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_query = new DevExpress.XtraEditors.SimpleButton();
            this.dt_st = new DevExpress.XtraEditors.DateEdit();
            this.dt_ed = new DevExpress.XtraEditors.DateEdit();
            this.lbl_to = new DevExpress.XtraEditors.LabelControl();
            this.lbl_date = new DevExpress.XtraEditors.LabelControl();
            this.lbl_title = new DevExpress.XtraEditors.LabelControl();
            this.gc_data = new DevExpress.XtraGrid.GridControl();
            this.gv_data = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_report = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.cmb_selact.Properties)).BeginInit();
            ((ISupportInitialize)(this.dt_st.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dt_st.Properties)).BeginInit();
            ((ISupportInitialize)(this.dt_ed.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dt_ed.Properties)).BeginInit();
            ((ISupportInitialize)(this.gc_data)).BeginInit();
            ((ISupportInitialize)(this.gv_data)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_selact
            // 
            this.lbl_selact.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_selact.Location = new System.Drawing.Point(398, 15);
            this.lbl_selact.Name = GetResourceString(23082);
            this.lbl_selact.Size = new System.Drawing.Size(70, 17);
            this.lbl_selact.TabIndex = 23;
            this.lbl_selact.Text = GetResourceString(139146);
            // 
            // cmb_selact
            // 
            this.cmb_selact.EditValue = "全部监督抽检";
            this.cmb_selact.Location = new System.Drawing.Point(474, 14);
            this.cmb_selact.Name = GetResourceString(24342);
            this.cmb_selact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_selact.Properties.Items.AddRange(new object[] {
            "全部监督抽检",
            GetResourceString(5242),
            GetResourceString(5326),
            GetResourceString(5284),
            GetResourceString(2946),
            GetResourceString(2988)});
            this.cmb_selact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_selact.Size = new System.Drawing.Size(100, 20);
            this.cmb_selact.TabIndex = 24;
            // 
            // btn_gerBussInfo
            // 
            this.btn_gerBussInfo.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_gerBussInfo.Appearance.Options.UseFont = true;
            this.btn_gerBussInfo.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(32480))));
            this.btn_gerBussInfo.Location = new System.Drawing.Point(775, 9);
            this.btn_gerBussInfo.Name = GetResourceString(32514);
            this.btn_gerBussInfo.Size = new System.Drawing.Size(76, 30);
            this.btn_gerBussInfo.TabIndex = 21;
            this.btn_gerBussInfo.Text = GetResourceString(137748);
            this.btn_gerBussInfo.Click += new System.EventHandler(this.btn_gerBussInfo_Click);
            // 
            // btn_onedel
            // 
            this.btn_onedel.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_onedel.Appearance.Options.UseFont = true;
            this.btn_onedel.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(142630))));
            this.btn_onedel.Location = new System.Drawing.Point(710, 9);
            this.btn_onedel.Name = GetResourceString(142664);
            this.btn_onedel.Size = new System.Drawing.Size(59, 30);
            this.btn_onedel.TabIndex = 22;
            this.btn_onedel.Text = GetResourceString(21416);
            this.btn_onedel.Click += new System.EventHandler(this.btn_onedel_Click);
            // 
            // btn_add
            // 
            this.btn_add.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_add.Appearance.Options.UseFont = true;
            this.btn_add.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(38174))));
            this.btn_add.Location = new System.Drawing.Point(645, 9);
            this.btn_add.Name = GetResourceString(38202);
            this.btn_add.Size = new System.Drawing.Size(59, 30);
            this.btn_add.TabIndex = 19;
            this.btn_add.Text = GetResourceString(21982);
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_query
            // 
            this.btn_query.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_query.Appearance.Options.UseFont = true;
            this.btn_query.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(38266))));
            this.btn_query.Location = new System.Drawing.Point(580, 9);
            this.btn_query.Name = GetResourceString(13182);
            this.btn_query.Size = new System.Drawing.Size(59, 30);
            this.btn_query.TabIndex = 20;
            this.btn_query.Text = GetResourceString(21878);
            this.btn_query.Click += new System.EventHandler(this.btn_query_Click);
            // 
            // dt_st
            // 
            this.dt_st.EditValue = null;
            this.dt_st.Location = new System.Drawing.Point(75, 14);
            this.dt_st.Name = GetResourceString(35356);
            this.dt_st.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_st.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_st.Properties.DisplayFormat.FormatString = GetResourceString(21908);
            this.dt_st.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_st.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dt_st.Size = new System.Drawing.Size(141, 20);
            this.dt_st.TabIndex = 17;
            // 
            // dt_ed
            // 
            this.dt_ed.EditValue = null;
            this.dt_ed.Location = new System.Drawing.Point(240, 14);
            this.dt_ed.Name = GetResourceString(35334);
            this.dt_ed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_ed.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_ed.Properties.DisplayFormat.FormatString = GetResourceString(21908);
            this.dt_ed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_ed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dt_ed.Size = new System.Drawing.Size(141, 20);
            this.dt_ed.TabIndex = 18;
            // 
            // lbl_to
            // 
            this.lbl_to.Location = new System.Drawing.Point(222, 18);
            this.lbl_to.Name = GetResourceString(6768);
            this.lbl_to.Size = new System.Drawing.Size(12, 14);
            this.lbl_to.TabIndex = 14;
            this.lbl_to.Text = GetResourceString(22012);
            // 
            // lbl_date
            // 
            this.lbl_date.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_date.Location = new System.Drawing.Point(13, 15);
            this.lbl_date.Name = GetResourceString(6866);
            this.lbl_date.Size = new System.Drawing.Size(56, 17);
            this.lbl_date.TabIndex = 15;
            this.lbl_date.Text = GetResourceString(138022);
            // 
            // lbl_title
            // 
            this.lbl_title.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Location = new System.Drawing.Point(-101, 52);
            this.lbl_title.Name = GetResourceString(1402);
            this.lbl_title.Size = new System.Drawing.Size(85, 19);
            this.lbl_title.TabIndex = 16;
            this.lbl_title.Text = GetResourceString(142686);
            // 
            // gc_data
            // 
            this.gc_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_data.Location = new System.Drawing.Point(2, 59);
            this.gc_data.MainView = this.gv_data;
            this.gc_data.Name = GetResourceString(142700);
            this.gc_data.Size = new System.Drawing.Size(1027, 528);
            this.gc_data.TabIndex = 13;
            this.gc_data.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_data});
            // 
            // gv_data
            // 
            this.gv_data.Appearance.HeaderPanel.Font = new System.Drawing.Font(GetResourceString(1324), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_data.Appearance.Row.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_data.Appearance.Row.Options.UseFont = true;
            this.gv_data.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gv_data.GridControl = this.gc_data;
            this.gv_data.Name = GetResourceString(13246);
            this.gv_data.OptionsBehavior.ReadOnly = true;
            this.gv_data.OptionsCustomization.AllowFilter = false;
            this.gv_data.OptionsCustomization.AllowGroup = false;
            this.gv_data.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_data.OptionsCustomization.AllowSort = false;
            this.gv_data.OptionsMenu.EnableColumnMenu = false;
            this.gv_data.OptionsMenu.EnableFooterMenu = false;
            this.gv_data.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_data.OptionsSelection.MultiSelect = true;
            this.gv_data.OptionsView.ShowGroupPanel = false;
            this.gv_data.DoubleClick += new System.EventHandler(this.btn_upd_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = GetResourceString(13268);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = GetResourceString(21492);
            this.gridColumn2.FieldName = GetResourceString(20990);
            this.gridColumn2.Name = GetResourceString(32054);
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 30;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = GetResourceString(137986);
            this.gridColumn3.FieldName = "YBH";
            this.gridColumn3.Name = GetResourceString(13344);
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 70;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = GetResourceString(138022);
            this.gridColumn4.FieldName = GetResourceString(138034);
            this.gridColumn4.Name = GetResourceString(13306);
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = GetResourceString(138082);
            this.gridColumn5.FieldName = GetResourceString(27608);
            this.gridColumn5.Name = GetResourceString(13370);
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 160;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = GetResourceString(139146);
            this.gridColumn6.FieldName = GetResourceString(142750);
            this.gridColumn6.Name = GetResourceString(13414);
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 126;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = GetResourceString(23228);
            this.gridColumn7.FieldName = GetResourceString(23244);
            this.gridColumn7.Name = GetResourceString(35264);
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 126;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = GetResourceString(23284);
            this.gridColumn8.FieldName = GetResourceString(23304);
            this.gridColumn8.Name = GetResourceString(21466);
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 126;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = GetResourceString(138126);
            this.gridColumn9.FieldName = GetResourceString(23524);
            this.gridColumn9.Name = GetResourceString(35214);
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = GetResourceString(138146);
            this.gridColumn10.FieldName = GetResourceString(138158);
            this.gridColumn10.Name = GetResourceString(21500);
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 155;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.btn_report);
            this.panelControl1.Controls.Add(this.dt_st);
            this.panelControl1.Controls.Add(this.lbl_selact);
            this.panelControl1.Controls.Add(this.lbl_date);
            this.panelControl1.Controls.Add(this.cmb_selact);
            this.panelControl1.Controls.Add(this.lbl_to);
            this.panelControl1.Controls.Add(this.btn_gerBussInfo);
            this.panelControl1.Controls.Add(this.dt_ed);
            this.panelControl1.Controls.Add(this.btn_onedel);
            this.panelControl1.Controls.Add(this.btn_query);
            this.panelControl1.Controls.Add(this.btn_add);
            this.panelControl1.Location = new System.Drawing.Point(2, 3);
            this.panelControl1.Name = GetResourceString(22018);
            this.panelControl1.Size = new System.Drawing.Size(1027, 50);
            this.panelControl1.TabIndex = 25;
            // 
            // btn_report
            // 
            this.btn_report.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_report.Appearance.Options.UseFont = true;
            this.btn_report.Image = ((System.Drawing.Image)(resources.GetObject(GetResourceString(22176))));
            this.btn_report.Location = new System.Drawing.Point(921, 9);
            this.btn_report.Name = GetResourceString(22210);
            this.btn_report.Size = new System.Drawing.Size(83, 30);
            this.btn_report.TabIndex = 29;
            this.btn_report.Text = GetResourceString(22232);
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // NYTRPCJFormNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 588);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.gc_data);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(GetResourceString(620))));
            this.Name = GetResourceString(142776);
            this.Text = GetResourceString(3130);
            this.Load += new System.EventHandler(this.NYTRPCJForm_Load);
            ((ISupportInitialize)(this.cmb_selact.Properties)).EndInit();
            ((ISupportInitialize)(this.dt_st.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dt_st.Properties)).EndInit();
            ((ISupportInitialize)(this.dt_ed.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dt_ed.Properties)).EndInit();
            ((ISupportInitialize)(this.gc_data)).EndInit();
            ((ISupportInitialize)(this.gv_data)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
