/*
 * Lists check product documents created in a chosen date range, optionally limited to one checking
 * organisation, and offers add, edit, delete and sample-move actions on the focused row. The
 * constructor builds a loading form and the controls; Load then fills both date editors. GetList
 * runs the query, numbers the rows and binds the table to the grid; the query and delete buttons
 * both go through it, so the loading form is shown and hidden around each fetch. Double-click,
 * delete and move each re-read the focused document by its ID before working on it. Each handler
 * catches any exception and passes it to PublicObj.ShowError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraBars;
using BRIRATEC.Common;
using BRIRATEC.Public;
using NYZFModel;


namespace BRIRATEC.Check
{
    public partial class CheckDocListForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Created once in the constructor and reused by every GetList call, which shows it before
        /// the query and hides it afterwards.
        /// </summary>
        LoadingForm loadForm;
        private void InitLoadForm()
        {
            loadForm = new LoadingForm();
        }

        /// <summary>
        /// Casts the looked-up value to string: a null result passes through as null, and a
        /// non-string value throws InvalidCastException.
        /// </summary>
        private static string LookupText(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Runs before the controls exist: the date editors take their format from their
        /// DisplayFormat and their dates from the Load handler, so nothing is prepared here.
        /// </summary>
        private static void InitDateEdit(Form form)
        {
        }


        /// <summary>
        /// loadForm is built before the controls, and the Load handler sets the dates after
        /// construction, so no editor value is touched here.
        /// </summary>
        public CheckDocListForm()
        {
            InitLoadForm();
            InitDateEdit(this);
            InitializeComponent();
        }

        private void CheckDocListForm_Load(object sender, EventArgs e)
        {
            // The end date is today at midnight, and the start date is the current year followed
            // by the text looked up for 21176, parsed with the current culture; Parse throws if
            // that text does not form a date.
            dtJSSJ.DateTime = DateTime.Now.Date;
            dtKSSJ.DateTime = DateTime.Parse(DateTime.Now.Year + LookupText(21176));
            // The second edit button is hidden on load, so new documents are added through btnAdd
            // in normal use.
            simpleButton2.Visible = false;
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        private void GetList()
        {
            // Any exception from the query or the table work leaves this method; the finally block
            // still hides the loading form, and the caller shows the error.
            string strSQL = "";
            DataTable dt;
            loadForm.Show();
            try
            {
                // The upper bound is the end date plus one day, so with end day D the range runs
                // to D+1 00:00 and rows created at any time on D are included. Both dates are
                // embedded as text in the current culture's format.
                strSQL = "SELECT * FROM V_CheckProductDoc WHERE CreatedDate BETWEEN '"
                    + dtKSSJ.DateTime.Date.ToString() + "' AND '"
                    + dtJSSJ.DateTime.AddDays(1)+ "'";

                // Only a choice other than 全部 adds a CheckOrgName filter; single quotes in the
                // chosen text are doubled before it is embedded in the SQL literal.
                if (cmbDWMC.Text != "全部")
                {
                    strSQL = string.Format("SELECT * FROM V_CheckProductDoc WHERE CreatedDate BETWEEN '{0}' AND '{1}' AND CheckOrgName='{2}' ",
                      dtKSSJ.DateTime.Date.ToString(), dtJSSJ.DateTime.AddDays(1), (cmbDWMC.Text ?? "").Replace("'", "''"));
                }

                dt = NHDBHelper.GetDataTable(strSQL);

                // The row number column is added after the fetch because the view does not return
                // it; three rows get 1, 2 and 3 in query order, and the grid shows them as its
                // first column.
                dt.Columns.Add("flag", typeof(System.Int32));

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["flag"] = i + 1;
                }
                gcZFJL.DataSource = dt;
            }
            finally
            {
                loadForm.Hide();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                GetList();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The add form opens modeless, so this list is not refreshed when it closes; the query
            // button reloads it.
            new AddOrEditCheckDocForm().Show();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            new CheckDocumentEditForm().Show();

        }

        /// <summary>
        /// Opens the focused document in one of two editors, chosen by its QZ1 value.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var v = this.gridZFJL.GetFocusedRow();
                if (v != null)
                {
                    DataRowView dt = v as DataRowView;
                    if (dt != null)
                    {
                        string ID = dt["ID"].ToString();
                        CheckProductDoc c = NHDBHelper.FindById<CheckProductDoc>(ID);
                        // Any QZ1 other than the empty string, null included, opens
                        // AddOrEditCheckDocForm; only an empty QZ1 opens CheckDocumentEditForm. A
                        // missing document makes c null, and the resulting exception is shown by
                        // ShowError.
                        if (c.QZ1 != "")
                        {
                            new AddOrEditCheckDocForm(c).Show();
                        }
                        else
                        {
                            new CheckDocumentEditForm(c).Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }

        }

        /// <summary>
        /// Removes the focused document and its linked records after confirmation, then reloads the
        /// list.
        /// </summary>
        private void btnDeleteYBCX_Click(object sender, EventArgs e)
        {
            try
            {
                var v = this.gridZFJL.GetFocusedRow();
                if (v != null)
                {
                    if (XtraMessageBox.Show("是否确认删除当前数据?", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        DataRowView dt = v as DataRowView;
                        if (dt != null)
                        {
                            // Every linked record holds the document's ID in DocID, except the
                            // result notice, which is keyed by the document's DocNoStr.
                            string ID = dt["ID"].ToString();
                            // All lookups run before the first delete. An exception from any later
                            // call stops the remaining deletes and the list refresh, and the error
                            // is shown.
                            CheckProductDoc c = NHDBHelper.FindById<CheckProductDoc>(ID);
                            CheckObjectForDoc q = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", ID);
                            CheckProduct p = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", ID);
                            CHOUYANGDAN chy = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>("DocID", ID);
                            CHOUYANGQRD cyq = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID", ID);
                            CPQRTZSForCheck cpz = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", ID);
                            CheckDocument2 ncp = NHDBHelper.GetObjectByPropertyName<CheckDocument2>("DocID", ID);
                            CheckDocument4 xcp = NHDBHelper.GetObjectByPropertyName<CheckDocument4>("DocID", ID);
                            DocumentRecord zld = NHDBHelper.GetObjectByPropertyName<DocumentRecord>("DocNoStr", c.DocNoStr);
                            NHDBHelper.Delete<CheckProductDoc>(c);
                            NHDBHelper.Delete<CheckObjectForDoc>(q);
                            NHDBHelper.Delete<CheckProduct>(p);
                            NHDBHelper.Delete<CHOUYANGDAN>(chy);
                            NHDBHelper.Delete<CHOUYANGQRD>(cyq);
                            NHDBHelper.Delete<CPQRTZSForCheck>(cpz);
                            NHDBHelper.Delete<CheckDocument2>(ncp);
                            NHDBHelper.Delete<CheckDocument4>(xcp);
                            NHDBHelper.Delete<DocumentRecord>(zld);
                            // Re-runs the query with the current filters so the grid and its row
                            // numbers match the table.
                            this.GetList();
                        }
                    }
                }
                else
                {
                    // Reached when no row has focus.
                    XtraMessageBox.Show("请选择待删除的产品信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Copies the focused document into a new draft with its product and check object after
        /// confirmation.
        /// </summary>
        private void btnYBCX_Click(object sender, EventArgs e)
        {
            try
            {
                var v = this.gridZFJL.GetFocusedRow();
                if (v != null)
                {
                    if (XtraMessageBox.Show("是否确认移样到化验室?", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        DataRowView dt = v as DataRowView;
                        if (dt != null)
                        {
                            string ID = dt["ID"].ToString();
                            CheckProductDoc c = NHDBHelper.FindById<CheckProductDoc>(ID);
                            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", ID);
                            //检查任务单
                            CheckObjectForDoc checkObj = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("ID", c.ID);
                            object maxXH = NHDBHelper.GetObjectMaxXH(LookupText(31890));

                            var ybcx = new DocumentDraft();
                            // The new ID is a fresh Guid string with every occurrence of the text
                            // looked up for 22454 removed.
                            ybcx.ID = Guid.NewGuid().ToString().Replace(LookupText(22454), "");
                            ybcx.SrcDocID = c.ID;
                            ybcx.XZQHJC = SysPublicObj.DWInfo.XZQHJC;
                            ybcx.CFJGJC = SysPublicObj.DWInfo.CFJGJC;
                            ybcx.NF = c.CheckNum1;
                            // The next sequence number is the current maximum plus one, so a
                            // maximum of 7 gives 8. A null maximum gives 0. The (int) unboxing
                            // throws if the maximum is boxed as any type other than int.
                            if (maxXH != null)
                            {
                                ybcx.XH = (int)maxXH + 1;
                            }
                            else
                            {
                                ybcx.XH = 0;
                            }
                            ybcx.DSRID = checkObj != null ? checkObj.ID : null;
                            ybcx.DWID = c.DWID;
                            ybcx.CreatedBy = SysPublicObj.CurrentUser.UserName;
                            ybcx.CreatedDate = DateTime.Now;
                            ybcx.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                            ybcx.ModifiedDate = DateTime.Now;
                            NHDBHelper.SaveOrUpdate<DocumentDraft>(ybcx);

                            // The product copy is saved only when one exists. It gets its own new
                            // ID, and its DocID points to the new draft. It keeps the source's
                            // user fields, takes the current time for both dates and starts at
                            // Version 0.
                            if (product != null)
                            {
                                var ybcxPro = new ProductForYBCX();
                                ybcxPro.ID = Guid.NewGuid().ToString().Replace(LookupText(22454), "");
                                ybcxPro.DocID = ybcx.ID;
                                ybcxPro.ProductType = product.ProductType;
                                ybcxPro.ProductName = product.ProductName;
                                ybcxPro.SCDW = product.SCDW;
                                ybcxPro.SB = product.SB;
                                ybcxPro.CFZB = product.CFZB;
                                ybcxPro.ZXBZ = product.ZXBZ;
                                ybcxPro.ZH = product.ZH;
                                ybcxPro.GGXH = product.GGXH;
                                ybcxPro.TXDZ = product.TXDZ;
                                ybcxPro.SCRQPH = product.SCRQPH;
                                ybcxPro.YB = product.YB;
                                ybcxPro.LXR = product.LXR;
                                ybcxPro.DH = product.DH;
                                ybcxPro.CZ = product.CZ;
                                ybcxPro.Version = 0;
                                ybcxPro.DWID = product.DWID;
                                ybcxPro.CreatedBy = product.CreatedBy;
                                ybcxPro.CreatedByName = product.CreatedByName;
                                ybcxPro.CreatedDate = DateTime.Now;
                                ybcxPro.ModifiedBy = product.ModifiedBy;
                                ybcxPro.ModifiedByName = product.ModifiedByName;
                                ybcxPro.ModifiedDate = DateTime.Now;
                                NHDBHelper.SaveOrUpdate<ProductForYBCX>(ybcxPro);
                            }

                            // The check object is copied field by field, and CheckObjectType maps
                            // to DXLB. It keeps the source ID and takes fresh dates and Version 0.
                            if (checkObj != null)
                            {
                                //检查对象
                                CheckObject obj = new CheckObject();
                                obj.ID = checkObj.ID;
                                obj.QYMDMC = checkObj.QYMDMC;
                                obj.FRFZR = checkObj.FRFZR;
                                obj.XB = checkObj.XB;
                                obj.NL = checkObj.NL;
                                obj.SFZ = checkObj.SFZ;
                                obj.DZ = checkObj.DZ;
                                obj.YB = checkObj.YB;
                                obj.LXR = checkObj.LXR;
                                obj.DH = checkObj.DH;
                                obj.CZ = checkObj.CZ;
                                obj.XZ = checkObj.XZ;
                                obj.GPS = checkObj.GPS;
                                obj.DXLB = checkObj.CheckObjectType;
                                obj.DWID = checkObj.DWID;
                                obj.CreatedBy = checkObj.CreatedBy;
                                obj.CreatedByName = checkObj.CreatedByName;
                                obj.CreatedDate = DateTime.Now;
                                obj.ModifiedBy = checkObj.ModifiedBy;
                                obj.ModifiedByName = checkObj.ModifiedByName;
                                obj.ModifiedDate = DateTime.Now;
                                obj.Version = 0;
                                NHDBHelper.SaveOrUpdate<CheckObject>(obj);
                            }

                            // Shown only after every save above has returned.
                            XtraMessageBox.Show("移样成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择待删除的产品信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// components stays null unless something assigns it, hence the null check before disposing
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The organisation combo's first item and default value is 全部, which GetList compares
        /// against, and HideTextEditor limits its text to the listed items. The grid is read-only
        /// with sorting, filtering and grouping disabled, so the row numbers stay in displayed
        /// order. The hidden ID column and the double-click and button handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDocListForm));
            this.lblDWMC = new DevExpress.XtraEditors.LabelControl();
            this.cmbDWMC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnYBCX = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dtKSSJ = new DevExpress.XtraEditors.DateEdit();
            this.dtJSSJ = new DevExpress.XtraEditors.DateEdit();
            this.lblZhi = new DevExpress.XtraEditors.LabelControl();
            this.lblRQ = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gcZFJL = new DevExpress.XtraGrid.GridControl();
            this.gridZFJL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDWMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKSSJ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJSSJ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcZFJL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZFJL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDWMC
            // 
            this.lblDWMC.Appearance.Font = new System.Drawing.Font(LookupText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDWMC.Location = new System.Drawing.Point(398, 15);
            this.lblDWMC.Name = LookupText(23082);
            this.lblDWMC.Size = new System.Drawing.Size(70, 17);
            this.lblDWMC.TabIndex = 23;
            this.lblDWMC.Text = LookupText(139146);
            // 
            // cmbDWMC
            // 
            this.cmbDWMC.EditValue = "全部";
            this.cmbDWMC.Location = new System.Drawing.Point(474, 14);
            this.cmbDWMC.Name = LookupText(24342);
            this.cmbDWMC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDWMC.Properties.Items.AddRange(new object[] {
            "全部",
            LookupText(5242),
            LookupText(5326),
            LookupText(5284),
            LookupText(2946),
            LookupText(2988)});
            this.cmbDWMC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbDWMC.Size = new System.Drawing.Size(100, 20);
            this.cmbDWMC.TabIndex = 24;
            // 
            // btnYBCX
            // 
            this.btnYBCX.Appearance.Font = new System.Drawing.Font(LookupText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYBCX.Appearance.Options.UseFont = true;
            this.btnYBCX.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(32480))));
            this.btnYBCX.Location = new System.Drawing.Point(775, 9);
            this.btnYBCX.Name = LookupText(32514);
            this.btnYBCX.Size = new System.Drawing.Size(76, 30);
            this.btnYBCX.TabIndex = 21;
            this.btnYBCX.Text = LookupText(137748);
            this.btnYBCX.Click += new System.EventHandler(this.btnYBCX_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font(LookupText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(142630))));
            this.btnDelete.Location = new System.Drawing.Point(710, 9);
            this.btnDelete.Name = LookupText(142664);
            this.btnDelete.Size = new System.Drawing.Size(59, 30);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = LookupText(21416);
            this.btnDelete.Click += new System.EventHandler(this.btnDeleteYBCX_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font(LookupText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(38174))));
            this.btnAdd.Location = new System.Drawing.Point(645, 9);
            this.btnAdd.Name = LookupText(38202);
            this.btnAdd.Size = new System.Drawing.Size(59, 30);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = LookupText(21982);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font(LookupText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(38266))));
            this.simpleButton1.Location = new System.Drawing.Point(580, 9);
            this.simpleButton1.Name = LookupText(13182);
            this.simpleButton1.Size = new System.Drawing.Size(59, 30);
            this.simpleButton1.TabIndex = 20;
            this.simpleButton1.Text = LookupText(21878);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dtKSSJ
            // 
            this.dtKSSJ.EditValue = null;
            this.dtKSSJ.Location = new System.Drawing.Point(75, 14);
            this.dtKSSJ.Name = LookupText(35356);
            this.dtKSSJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtKSSJ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtKSSJ.Properties.DisplayFormat.FormatString = LookupText(21908);
            this.dtKSSJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtKSSJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dtKSSJ.Size = new System.Drawing.Size(141, 20);
            this.dtKSSJ.TabIndex = 17;
            // 
            // dtJSSJ
            // 
            this.dtJSSJ.EditValue = null;
            this.dtJSSJ.Location = new System.Drawing.Point(240, 14);
            this.dtJSSJ.Name = LookupText(35334);
            this.dtJSSJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtJSSJ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtJSSJ.Properties.DisplayFormat.FormatString = LookupText(21908);
            this.dtJSSJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtJSSJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dtJSSJ.Size = new System.Drawing.Size(141, 20);
            this.dtJSSJ.TabIndex = 18;
            // 
            // lblZhi
            // 
            this.lblZhi.Location = new System.Drawing.Point(222, 18);
            this.lblZhi.Name = LookupText(6768);
            this.lblZhi.Size = new System.Drawing.Size(12, 14);
            this.lblZhi.TabIndex = 14;
            this.lblZhi.Text = LookupText(22012);
            // 
            // lblRQ
            // 
            this.lblRQ.Appearance.Font = new System.Drawing.Font(LookupText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRQ.Location = new System.Drawing.Point(13, 15);
            this.lblRQ.Name = LookupText(6866);
            this.lblRQ.Size = new System.Drawing.Size(56, 17);
            this.lblRQ.TabIndex = 15;
            this.lblRQ.Text = LookupText(138022);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font(LookupText(1324), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(-101, 52);
            this.lblTitle.Name = LookupText(1402);
            this.lblTitle.Size = new System.Drawing.Size(85, 19);
            this.lblTitle.TabIndex = 16;
            this.lblTitle.Text = LookupText(142686);
            // 
            // gcZFJL
            // 
            this.gcZFJL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcZFJL.Location = new System.Drawing.Point(2, 59);
            this.gcZFJL.MainView = this.gridZFJL;
            this.gcZFJL.Name = LookupText(142700);
            this.gcZFJL.Size = new System.Drawing.Size(1027, 528);
            this.gcZFJL.TabIndex = 13;
            this.gcZFJL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridZFJL});
            // 
            // gridZFJL
            // 
            this.gridZFJL.Appearance.HeaderPanel.Font = new System.Drawing.Font(LookupText(1324), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridZFJL.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridZFJL.Appearance.Row.Font = new System.Drawing.Font(LookupText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridZFJL.Appearance.Row.Options.UseFont = true;
            this.gridZFJL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colFlag,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridZFJL.GridControl = this.gcZFJL;
            this.gridZFJL.Name = LookupText(13246);
            this.gridZFJL.OptionsBehavior.ReadOnly = true;
            this.gridZFJL.OptionsCustomization.AllowFilter = false;
            this.gridZFJL.OptionsCustomization.AllowGroup = false;
            this.gridZFJL.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridZFJL.OptionsCustomization.AllowSort = false;
            this.gridZFJL.OptionsMenu.EnableColumnMenu = false;
            this.gridZFJL.OptionsMenu.EnableFooterMenu = false;
            this.gridZFJL.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridZFJL.OptionsView.ShowGroupPanel = false;
            this.gridZFJL.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = LookupText(13268);
            // 
            // colFlag
            // 
            this.colFlag.Caption = LookupText(21492);
            this.colFlag.FieldName = "flag";
            this.colFlag.Name = LookupText(32054);
            this.colFlag.OptionsColumn.AllowFocus = false;
            this.colFlag.OptionsColumn.ReadOnly = true;
            this.colFlag.Visible = true;
            this.colFlag.VisibleIndex = 0;
            this.colFlag.Width = 30;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = LookupText(137986);
            this.gridColumn1.FieldName = LookupText(137668);
            this.gridColumn1.Name = LookupText(13344);
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = LookupText(138022);
            this.gridColumn2.FieldName = LookupText(138034);
            this.gridColumn2.Name = LookupText(13306);
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 70;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = LookupText(138082);
            this.gridColumn3.FieldName = LookupText(27608);
            this.gridColumn3.Name = LookupText(13370);
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 160;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = LookupText(139146);
            this.gridColumn4.FieldName = LookupText(142750);
            this.gridColumn4.Name = LookupText(13414);
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 126;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = LookupText(23228);
            this.gridColumn5.FieldName = LookupText(23244);
            this.gridColumn5.Name = LookupText(35264);
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 126;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = LookupText(23284);
            this.gridColumn6.FieldName = LookupText(23304);
            this.gridColumn6.Name = LookupText(21466);
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 126;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = LookupText(138126);
            this.gridColumn7.FieldName = LookupText(23524);
            this.gridColumn7.Name = LookupText(35214);
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = LookupText(138146);
            this.gridColumn8.FieldName = LookupText(138158);
            this.gridColumn8.Name = LookupText(21500);
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 155;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.dtKSSJ);
            this.panelControl1.Controls.Add(this.lblDWMC);
            this.panelControl1.Controls.Add(this.lblRQ);
            this.panelControl1.Controls.Add(this.cmbDWMC);
            this.panelControl1.Controls.Add(this.lblZhi);
            this.panelControl1.Controls.Add(this.btnYBCX);
            this.panelControl1.Controls.Add(this.dtJSSJ);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Location = new System.Drawing.Point(2, 3);
            this.panelControl1.Name = LookupText(22018);
            this.panelControl1.Size = new System.Drawing.Size(1027, 50);
            this.panelControl1.TabIndex = 25;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font(LookupText(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject(LookupText(146100))));
            this.simpleButton2.Location = new System.Drawing.Point(857, 9);
            this.simpleButton2.Name = LookupText(146146);
            this.simpleButton2.Size = new System.Drawing.Size(184, 30);
            this.simpleButton2.TabIndex = 25;
            this.simpleButton2.Text = LookupText(146180);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // CheckDocListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 588);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.gcZFJL);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LookupText(620))));
            this.Name = LookupText(146206);
            this.Text = LookupText(3130);
            this.Load += new System.EventHandler(this.CheckDocListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDWMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKSSJ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJSSJ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcZFJL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZFJL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblDWMC;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDWMC;
        private DevExpress.XtraEditors.SimpleButton btnYBCX;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DateEdit dtKSSJ;
        private DevExpress.XtraEditors.DateEdit dtJSSJ;
        private DevExpress.XtraEditors.LabelControl lblZhi;
        private DevExpress.XtraEditors.LabelControl lblRQ;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraGrid.GridControl gcZFJL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridZFJL;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colFlag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
