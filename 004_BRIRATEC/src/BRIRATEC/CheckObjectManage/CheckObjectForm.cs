/*
 * Lets the user browse check objects in a read-only grid, narrow them with two search boxes, and
 * pick one by double-clicking it. On Load the form fills a DataView from NHDBHelper.ExecuteSelect
 * and binds it to the grid. The search handlers then rebuild the view's RowFilter from the type
 * given to the constructor plus the escaped text of both boxes. A double-click copies the focused
 * row into the shared CheckObject, exposed as CurrentCheckObject, and sets DialogResult to OK. New
 * and Edit open EditCheckObjectForm, and New reloads the view afterward; grid field names,
 * captions and filter formats are all looked up by numeric id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using NYZFModel;
using DevExpress.XtraEditors;
using System.Windows.Threading;
using DCSoft.Writer;
namespace BRIRATEC.CheckObjectManage
{
    /// <summary>
    /// 质检对象管理窗体。
    /// </summary>
    public class CheckObjectForm : DevExpress.XtraEditors.XtraForm
    {
        //当前的质检对象
        private NYZFModel.CheckObject _CheckObject = null;
        /// <summary>
        /// Holds the object that OpenCheckObject fills; a caller reads it after ShowDialog returns
        /// OK. Setting it replaces the instance that later double-clicks write into.
        /// </summary>
        public NYZFModel.CheckObject CurrentCheckObject
        {
            get { return _CheckObject; }
            set { _CheckObject = value; }
        }

        //对象类别
        private string _CheckObjectType = "";

        //表格的数据视图
        private DataView dataView;

        private DevExpress.XtraEditors.SimpleButton btnSearch;  //查找按钮

        private DevExpress.XtraEditors.TextEdit balckSearch;  //第二个搜索条件的文本框

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.TextEdit textSearch;  //搜索文本框

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraGrid.GridControl gridCheckObject;  //GridControl对象

        private DevExpress.XtraGrid.Views.Grid.GridView SearchByWarrantIDGridView;  //GridView对象

        private DevExpress.XtraGrid.Columns.GridColumn colDxlb;
        private DevExpress.XtraGrid.Columns.GridColumn colQymdmc;
        private DevExpress.XtraGrid.Columns.GridColumn colFrfzr;
        private DevExpress.XtraGrid.Columns.GridColumn colXb;
        private DevExpress.XtraGrid.Columns.GridColumn colNl;
        private DevExpress.XtraGrid.Columns.GridColumn colSfz;
        private DevExpress.XtraGrid.Columns.GridColumn colDz;
        private DevExpress.XtraGrid.Columns.GridColumn colYb;
        private DevExpress.XtraGrid.Columns.GridColumn colLxr;
        private DevExpress.XtraGrid.Columns.GridColumn colDh;
        private DevExpress.XtraGrid.Columns.GridColumn colCz;
        private DevExpress.XtraGrid.Columns.GridColumn colJyz;
        private DevExpress.XtraGrid.Columns.GridColumn colYyzzh;
        private DevExpress.XtraGrid.Columns.GridColumn colZz;
        private DevExpress.XtraGrid.Columns.GridColumn colMz;

        private DevExpress.XtraEditors.SimpleButton btnNew;  //新建按钮

        private DevExpress.XtraEditors.SimpleButton btnEdit;  //编辑按钮

        private DevExpress.XtraEditors.SimpleButton btnClose;  //关闭窗体的按钮

        /// <summary>
        /// Required designer variable. 
        /// 设计器必要变量
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 无参数构造方法。
        /// </summary>
        public CheckObjectForm()
        {
            InitializeComponent();
            // Starts with an empty object so OpenCheckObject can assign its fields without a null
            // check.
            _CheckObject = new CheckObject();
        }

        /// <summary>
        /// 对checkObjectType赋值的有参构造方法。
        /// </summary>
        /// <param name="checkObjectType"></param>
        public CheckObjectForm(String checkObjectType)
        {
            InitializeComponent();
            _CheckObject = new CheckObject();
            // The type is kept twice: on the object, so it is already set even if no row is
            // picked, and in _CheckObjectType, which OpenSearch and the filter handlers compare
            // against; an empty value there means no type clause.
            _CheckObject.DXLB = checkObjectType;
            _CheckObjectType = checkObjectType;
        }

        /// <summary>
        /// Every grid field name, caption and filter format in this form comes through here by
        /// numeric id; the direct cast means the looked-up value must be a string or null.
        /// </summary>
        private static string GetLocalizedText(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Doubles single quotes so user text placed inside a single-quoted RowFilter literal stays
        /// one literal, e.g. a'b becomes a''b; null passes through as null.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Load handler. It adjusts the captions and column visibility for the two recognised types
        /// before loading, then binds the default view of the fetched table and, when a type was
        /// given, filters it to that type. Any failure is shown and leaves dataView as it was.
        /// </summary>
        private void OpenSearch(object sender, EventArgs e)
        {
            if (_CheckObjectType == GetLocalizedText(22486))
            {
                colQymdmc.Caption = GetLocalizedText(22494);
                colNl.Visible = false;
                colXb.Visible = false;
                colSfz.Visible = false;
            }
            if (_CheckObjectType == GetLocalizedText(22506))
            {
                colQymdmc.Caption = GetLocalizedText(22514);
                colFrfzr.Visible = false;
            }
            try
            {
                DataTable table = (DataTable)NHDBHelper.ExecuteSelect(GetLocalizedText(163884));
                dataView = table.DefaultView;
                gridCheckObject.DataSource = dataView;
                if (_CheckObjectType != "")
                {
                    dataView.RowFilter = string.Format(GetLocalizedText(163938), _CheckObjectType);
                }
            }
            catch (Exception ex)
            {
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Builds the whole filter from scratch each time, so clearing a box drops its clause. The
        /// first clause is the type filter, or the fixed text under 164114 when no type is set; the
        /// second box here uses format 164070, while the two EditValueChanged handlers use 164128.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string filter = "";
            if (_CheckObjectType != "")
                filter = string.Format(GetLocalizedText(163976), _CheckObjectType);
            else
                filter = GetLocalizedText(164114);
            if (!string.IsNullOrEmpty(textSearch.Text))
                filter += string.Format(GetLocalizedText(164018), EscapeFilterValue(textSearch.Text));
            if (!string.IsNullOrEmpty(balckSearch.Text))
                filter += string.Format(GetLocalizedText(164070), EscapeFilterValue(balckSearch.Text));
            // dataView is assigned only in OpenSearch and btnNew_Click, so this relies on the
            // initial load having succeeded.
            dataView.RowFilter = filter;
        }

        /// <summary>
        /// Double-click handler. It copies each column of the focused row into the shared object as
        /// text, with DBNull becoming an empty string, and sets DialogResult to OK, which closes
        /// the form when it was opened with ShowDialog. A missing column throws partway through the
        /// copy, so fields assigned before it keep their new values while the error is shown.
        /// </summary>
        private void OpenCheckObject(object sender, EventArgs e)
        {
            try
            {
                object row = SearchByWarrantIDGridView.GetFocusedRow();
                // No focused row, as in an empty grid, leaves the object unchanged and the form
                // open.
                if (row == null)
                    return;
                DataRowView rowView = row as DataRowView;
                if (rowView == null)
                    return;
                _CheckObject.ID = rowView[GetLocalizedText(10120)].ToString();
                _CheckObject.QYMDMC = rowView[GetLocalizedText(27608)].ToString();
                _CheckObject.FRFZR = rowView[GetLocalizedText(27668)].ToString();
                _CheckObject.XB = rowView[GetLocalizedText(27700)].ToString();
                _CheckObject.NL = rowView[GetLocalizedText(27790)].ToString();
                _CheckObject.SFZ = rowView[GetLocalizedText(27938)].ToString();
                _CheckObject.DZ = rowView[GetLocalizedText(27888)].ToString();
                _CheckObject.ZZ = rowView[GetLocalizedText(27868)].ToString();
                _CheckObject.YYZZH = rowView[GetLocalizedText(163108)].ToString();
                _CheckObject.JYZ = rowView[GetLocalizedText(163050)].ToString();
                _CheckObject.MZ = rowView[GetLocalizedText(163266)].ToString();
                _CheckObject.YB = rowView[GetLocalizedText(23664)].ToString();
                _CheckObject.LXR = rowView[GetLocalizedText(23684)].ToString();
                _CheckObject.DH = rowView[GetLocalizedText(23708)].ToString();
                _CheckObject.CZ = rowView[GetLocalizedText(23736)].ToString();
                _CheckObject.JYFW = rowView[GetLocalizedText(37802)].ToString();
                _CheckObject.DXLB = rowView[GetLocalizedText(37772)].ToString();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Reloads only after the editor returns OK. The view is rebound before textSearch.Text is
        /// set, so the EditValueChanged it raises, when the text differs, filters the fresh view to
        /// the new record's QYMDMC together with the type clause.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            EditCheckObjectForm form = new EditCheckObjectForm();
            if (form.ShowDialog() != DialogResult.OK)
                return;
            DataTable table = (DataTable)NHDBHelper.ExecuteSelect(GetLocalizedText(163884));
            dataView = table.DefaultView;
            gridCheckObject.DataSource = dataView;
            textSearch.Text = form.checkObject.QYMDMC;
        }

        /// <summary>
        /// Re-filters on every edit of the first box, building the clauses in the same order as
        /// btnSearch_Click.
        /// </summary>
        private void textSearch_EditValueChanged(object sender, EventArgs e)
        {
            string filter = "";
            if (_CheckObjectType != "")
                filter = string.Format(GetLocalizedText(163976), _CheckObjectType);
            else
                filter = GetLocalizedText(164114);
            if (!string.IsNullOrEmpty(textSearch.Text))
                filter += string.Format(GetLocalizedText(164018), EscapeFilterValue(textSearch.Text));
            if (!string.IsNullOrEmpty(balckSearch.Text))
                filter += string.Format(GetLocalizedText(164128), EscapeFilterValue(balckSearch.Text));
            dataView.RowFilter = filter;
        }

        /// <summary>
        /// Mirrors textSearch_EditValueChanged for the second box, so typing in either box applies
        /// both boxes' clauses.
        /// </summary>
        private void balckSearch_EditValueChanged(object sender, EventArgs e)
        {
            string filter = "";
            if (_CheckObjectType != "")
                filter = string.Format(GetLocalizedText(163976), _CheckObjectType);
            else
                filter = GetLocalizedText(164114);
            if (!string.IsNullOrEmpty(textSearch.Text))
                filter += string.Format(GetLocalizedText(164018), EscapeFilterValue(textSearch.Text));
            if (!string.IsNullOrEmpty(balckSearch.Text))
                filter += string.Format(GetLocalizedText(164128), EscapeFilterValue(balckSearch.Text));
            dataView.RowFilter = filter;
        }

        /// <summary>
        /// Opens the editor with the value of the column that OpenCheckObject copies into ID; no
        /// focused row, or a row that is not a DataRowView, does nothing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                object row = SearchByWarrantIDGridView.GetFocusedRow();
                if (row == null)
                    return;
                DataRowView rowView = row as DataRowView;
                if (rowView == null)
                    return;
                new EditCheckObjectForm(rowView[GetLocalizedText(10120)].ToString()).ShowDialog();
            }
            catch (Exception ex)
            {
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so a caller using ShowDialog gets Cancel and should
        /// not read CurrentCheckObject.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is not assigned in InitializeComponent, so the null check keeps the
            // managed pass from failing.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckObjectForm));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.textSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.balckSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridCheckObject = new DevExpress.XtraGrid.GridControl();
            this.SearchByWarrantIDGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDxlb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQymdmc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrfzr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSfz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLxr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJyz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYyzzh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.balckSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByWarrantIDGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(346, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 46);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查找";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // textSearch
            // 
            this.textSearch.Location = new System.Drawing.Point(145, 12);
            this.textSearch.Name = "textSearch";
            this.textSearch.Size = new System.Drawing.Size(195, 20);
            this.textSearch.TabIndex = 0;
            this.textSearch.EditValueChanged += new System.EventHandler(this.textSearch_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "项目管号：";
            // 
            // balckSearch
            // 
            this.balckSearch.Location = new System.Drawing.Point(145, 38);
            this.balckSearch.Name = "balckSearch";
            this.balckSearch.Size = new System.Drawing.Size(195, 20);
            this.balckSearch.TabIndex = 1;
            this.balckSearch.EditValueChanged += new System.EventHandler(this.balckSearch_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "登记流水号：";
            // 
            // gridCheckObject
            // 
            this.gridCheckObject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheckObject.Location = new System.Drawing.Point(1, 74);
            this.gridCheckObject.MainView = this.SearchByWarrantIDGridView;
            this.gridCheckObject.Name = "gridCheckObject";
            this.gridCheckObject.Size = new System.Drawing.Size(983, 436);
            this.gridCheckObject.TabIndex = 7;
            this.gridCheckObject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SearchByWarrantIDGridView});
            // 
            // SearchByWarrantIDGridView
            // 
            this.SearchByWarrantIDGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDxlb,
            this.colQymdmc,
            this.colFrfzr,
            this.colXb,
            this.colNl,
            this.colSfz,
            this.colDz,
            this.colYb,
            this.colLxr,
            this.colDh,
            this.colCz,
            this.colJyz,
            this.colYyzzh,
            this.colZz,
            this.colMz});
            this.SearchByWarrantIDGridView.GridControl = this.gridCheckObject;
            this.SearchByWarrantIDGridView.Name = "SearchByWarrantIDGridView";
            this.SearchByWarrantIDGridView.OptionsBehavior.Editable = false;
            this.SearchByWarrantIDGridView.OptionsBehavior.ReadOnly = true;
            this.SearchByWarrantIDGridView.OptionsCustomization.AllowFilter = false;
            this.SearchByWarrantIDGridView.OptionsCustomization.AllowGroup = false;
            this.SearchByWarrantIDGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.SearchByWarrantIDGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SearchByWarrantIDGridView.OptionsView.ColumnAutoWidth = false;
            this.SearchByWarrantIDGridView.OptionsView.ShowGroupPanel = false;
            this.SearchByWarrantIDGridView.DoubleClick += new System.EventHandler(this.OpenCheckObject);
            // 
            // colDxlb
            // 
            this.colDxlb.Caption = GetLocalizedText(38068);
            this.colDxlb.FieldName = GetLocalizedText(37772);
            this.colDxlb.Name = GetLocalizedText(38344);
            this.colDxlb.Visible = true;
            this.colDxlb.VisibleIndex = 0;
            this.colDxlb.Width = 70;
            // 
            // colQymdmc
            // 
            this.colQymdmc.Caption = GetLocalizedText(27588);
            this.colQymdmc.FieldName = GetLocalizedText(27608);
            this.colQymdmc.Name = GetLocalizedText(27624);
            this.colQymdmc.Visible = true;
            this.colQymdmc.VisibleIndex = 1;
            this.colQymdmc.Width = 130;
            // 
            // colFrfzr
            // 
            this.colFrfzr.Caption = GetLocalizedText(27644);
            this.colFrfzr.FieldName = GetLocalizedText(27668);
            this.colFrfzr.Name = GetLocalizedText(27682);
            this.colFrfzr.Visible = true;
            this.colFrfzr.VisibleIndex = 2;
            this.colFrfzr.Width = 130;
            // 
            // colXb
            // 
            this.colXb.Caption = GetLocalizedText(9626);
            this.colXb.FieldName = GetLocalizedText(27700);
            this.colXb.Name = GetLocalizedText(27708);
            this.colXb.Visible = true;
            this.colXb.VisibleIndex = 7;
            this.colXb.Width = 70;
            // 
            // colNl
            // 
            this.colNl.Caption = GetLocalizedText(27782);
            this.colNl.FieldName = GetLocalizedText(27790);
            this.colNl.Name = GetLocalizedText(27798);
            this.colNl.Visible = true;
            this.colNl.VisibleIndex = 8;
            this.colNl.Width = 70;
            // 
            // colSfz
            // 
            this.colSfz.Caption = GetLocalizedText(27926);
            this.colSfz.FieldName = GetLocalizedText(27938);
            this.colSfz.Name = GetLocalizedText(27948);
            this.colSfz.Visible = true;
            this.colSfz.VisibleIndex = 9;
            this.colSfz.Width = 150;
            // 
            // colDz
            // 
            this.colDz.Caption = GetLocalizedText(9660);
            this.colDz.FieldName = GetLocalizedText(27888);
            this.colDz.Name = GetLocalizedText(35920);
            this.colDz.Visible = true;
            this.colDz.VisibleIndex = 10;
            this.colDz.Width = 150;
            // 
            // colYb
            // 
            this.colYb.Caption = GetLocalizedText(9668);
            this.colYb.FieldName = GetLocalizedText(23664);
            this.colYb.Name = GetLocalizedText(23672);
            this.colYb.Visible = true;
            this.colYb.VisibleIndex = 11;
            this.colYb.Width = 70;
            // 
            // colLxr
            // 
            this.colLxr.Caption = GetLocalizedText(9692);
            this.colLxr.FieldName = GetLocalizedText(23684);
            this.colLxr.Name = GetLocalizedText(23694);
            this.colLxr.Visible = true;
            this.colLxr.VisibleIndex = 12;
            this.colLxr.Width = 70;
            // 
            // colDh
            // 
            this.colDh.Caption = GetLocalizedText(9644);
            this.colDh.FieldName = GetLocalizedText(23708);
            this.colDh.Name = GetLocalizedText(27914);
            this.colDh.Visible = true;
            this.colDh.VisibleIndex = 13;
            this.colDh.Width = 100;
            // 
            // colCz
            // 
            this.colCz.Caption = GetLocalizedText(9652);
            this.colCz.FieldName = GetLocalizedText(23736);
            this.colCz.Name = GetLocalizedText(23744);
            this.colCz.Visible = true;
            this.colCz.VisibleIndex = 14;
            this.colCz.Width = 100;
            // 
            // colJyz
            // 
            this.colJyz.Caption = GetLocalizedText(59654);
            this.colJyz.FieldName = GetLocalizedText(163050);
            this.colJyz.Name = GetLocalizedText(163060);
            this.colJyz.Visible = true;
            this.colJyz.VisibleIndex = 4;
            this.colJyz.Width = 70;
            // 
            // colYyzzh
            // 
            this.colYyzzh.Caption = GetLocalizedText(163074);
            this.colYyzzh.FieldName = GetLocalizedText(163108);
            this.colYyzzh.Name = GetLocalizedText(163122);
            this.colYyzzh.Visible = true;
            this.colYyzzh.VisibleIndex = 3;
            this.colYyzzh.Width = 130;
            // 
            // colZz
            // 
            this.colZz.Caption = GetLocalizedText(27860);
            this.colZz.FieldName = GetLocalizedText(27868);
            this.colZz.Name = GetLocalizedText(27876);
            this.colZz.Visible = true;
            this.colZz.VisibleIndex = 5;
            this.colZz.Width = 130;
            // 
            // colMz
            // 
            this.colMz.Caption = GetLocalizedText(63058);
            this.colMz.FieldName = GetLocalizedText(163266);
            this.colMz.Name = GetLocalizedText(164192);
            this.colMz.Visible = true;
            this.colMz.VisibleIndex = 6;
            this.colMz.Width = 70;
            // 
            // btnNew
            // 
            this.btnNew.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject(GetLocalizedText(35290))));
            this.btnNew.Location = new System.Drawing.Point(446, 26);
            this.btnNew.Name = GetLocalizedText(35318);
            this.btnNew.Size = new System.Drawing.Size(80, 32);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "新建";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image2")));
            this.btnEdit.Location = new System.Drawing.Point(532, 26);
            this.btnEdit.Name = GetLocalizedText(27468);
            this.btnEdit.Size = new System.Drawing.Size(80, 32);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(GetLocalizedText(36558))));
            this.btnClose.Location = new System.Drawing.Point(618, 26);
            this.btnClose.Name = GetLocalizedText(8888);
            this.btnClose.Size = new System.Drawing.Size(80, 32);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "刷新";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 512);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.gridCheckObject);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.balckSearch);
            this.Controls.Add(this.textSearch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form6";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "项目管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OpenSearch);
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.balckSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByWarrantIDGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
