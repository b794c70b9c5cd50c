/*
 * Builds and fills a form for a CHOUYANGDAN sheet that belongs to a CheckProductDoc. The
 * constructor that takes the document looks up the sheet, the document's CheckObjectForDoc and its
 * CheckProduct by the document ID. It creates a new sheet in memory if none is found, then copies
 * each product value into two text controls and the conclusion into both memo boxes. BindControls
 * has an event-handler shape and passes each control, the sheet and a per-control settings text or
 * empty string to NHDBHelper.setValueByControlName. The report field is the state the two steps
 * share, so BindControls needs the document constructor to have run first.
 */
using System;
using BRIRATEC;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using NYZFModel;
using DevExpress.XtraBars;
using BRIRATEC.Properties;



namespace App.Check.Doc
{
    public partial class CHOUYANGDANForm : XtraForm
    {
        /// <summary>
        /// The inspection document this form was opened for; the second constructor stores it here.
        /// </summary>
        private CheckProductDoc checkProductDoc;
        /// <summary>
        /// The sheet linked to the document through DocID, either loaded from the database or newly
        /// created. BindControls hands it to NHDBHelper for every control.
        /// </summary>
        private CHOUYANGDAN report;
        private IContainer components;
        private LabelControl labelCaption01;
        private LabelControl labelCaption02;
        private LabelControl labelCaption03;
        private LabelControl labelCaption04;
        private LabelControl labelCaption05;
        private LabelControl labelCaption06;
        private LabelControl labelCaption07;
        private LabelControl labelCaption08;
        private LabelControl labelCaption09;
        private LabelControl labelCaption10;
        private LabelControl labelCaption11;
        private LabelControl labelCaption12;
        private LabelControl labelCaption13;
        private LabelControl labelCaption14;
        private LabelControl labelCaption15;
        private LabelControl labelCaption16;
        private LabelControl labelCaption17;
        private LabelControl labelCaption18;
        private LabelControl labelCaption19;
        private LabelControl labelCaption20;
        private GroupControl groupDetails;
        private XtraScrollableControl scrollPanel;
        private LabelControl labelCaption21;
        private LabelControl labelCaption22;
        private LabelControl labelCaption23;
        private LabelControl labelCaption24;
        private LabelControl labelCaption25;
        private LabelControl labelCaption26;
        private GroupControl groupSection01;
        private GroupControl groupSection02;
        private GroupControl groupSection03;
        private LabelControl labelCaption27;
        private LabelControl labelCaption28;
        private TextEdit textField01;
        private TextEdit textField02;
        private TextEdit textField03;
        private TextEdit textField04;
        private TextEdit textField05;
        private TextEdit textField06;
        private TextEdit textField07;
        private TextEdit textField08;
        private TextEdit textField09;
        private TextEdit textField10;
        private TextEdit textField11;
        private TextEdit textField12;
        private TextEdit textField13;
        private TextEdit textField14;
        private TextEdit textField15;
        private TextEdit textField16;
        private TextEdit textField17;
        private TextEdit textField18;
        private TextEdit textField19;
        private TextEdit textField20;
        private TextEdit textField21;
        private TextEdit textField22;
        private TextEdit textField23;
        private TextEdit textField24;
        private TextEdit textField25;
        private TextEdit textField26;
        private TextEdit textField27;
        private TextEdit textField28;
        private TextEdit textField29;
        private TextEdit textField30;
        private LabelControl labelCaption29;
        private LabelControl labelCaption30;
        private LabelControl labelCaption31;
        private LabelControl labelCaption32;
        private LabelControl labelCaption33;
        private LabelControl labelCaption34;
        private SimpleButton saveButton;
        private SimpleButton cancelButton;
        private MemoEdit memoNote01;
        private MemoEdit memoNote02;
        private LabelControl labelFooter;
        private SimpleButton btnPrint;
        private SimpleButton closeButton;

        #region 构造函数

        /// <summary>
        /// Only builds the controls, so report and checkProductDoc stay null and there is no sheet
        /// for BindControls to pass on.
        /// </summary>
        public CHOUYANGDANForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads everything for one document; obj must not be null, since obj.ID is read for all
        /// three lookups.
        /// </summary>
        public CHOUYANGDANForm(CheckProductDoc obj)
        {
            InitializeComponent();
            this.checkProductDoc = obj;

            // All three lookups use DocID with the document's ID, as the notice form stores them,
            // so the sheet, the inspected item and the product are all found through the document.
            this.report = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>("DocID", obj.ID);
            // x and cp are read below without a null check, so a CheckObjectForDoc and a
            // CheckProduct with this DocID must both exist or the constructor throws a
            // NullReferenceException.
            CheckObjectForDoc x = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", obj.ID);
            CheckProduct cp = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", obj.ID);

            // A missing sheet is replaced by a new one tied to this document through DocID;
            // nothing in this constructor saves it.
            if (this.report == null)
            {
                this.report = new CHOUYANGDAN();
                this.report.DocID = obj.ID;
            }
                // These eleven lines fill one set of fields and the next eleven repeat the same
                // values into a second set. For example, textField27 and textField28 both get the
                // product name, and textField02 and textField15 both get Qn, so changing what a
                // value shows means changing both of its lines.
                textField27.Text = x.ProductName;   //产品名称
                textField06.Text = cp.Manufacturer;   //制造单位
                textField04.Text = cp.CheckCompany;   //监检机构
                textField11.Text = x.ProductModel;   //规格型号
                textField07.Text = x.ProductNo;   //编号
                textField05.Text = cp.MeasuringRangeText; //测量范围
                textField02.Text = cp.Qn.ToString(); //额定流量
                textField01.Text = x.CheckDate.ToString(); //日期
                textField08.Text = cp.Accredit;   //型式批准编号
                textField09.Text = cp.Remark;   //备注
                textField10.Text = cp.InspectionLevel.ToString(); //监检级别
                // Second copy, in another order: 30 mirrors 11, 29 mirrors 07, 28 mirrors 27, 19
                // mirrors 05, 17 mirrors 01, 21 mirrors 06, 23 mirrors 08, 22 mirrors 09, 18
                // mirrors 04, 15 mirrors 02 and 14 mirrors 10.
                textField30.Text = x.ProductModel;   //规格型号
                textField29.Text = x.ProductNo;   //编号
                textField28.Text = x.ProductName;   //产品名称
                textField19.Text = cp.MeasuringRangeText; //测量范围
                textField17.Text = x.CheckDate.ToString(); //日期
                textField21.Text = cp.Manufacturer;   //制造单位
                textField23.Text = cp.Accredit;   //型式批准编号
                textField22.Text = cp.Remark;   //备注
                textField18.Text = cp.CheckCompany;   //监检机构
                textField15.Text = cp.Qn.ToString(); //额定流量
                textField14.Text = cp.InspectionLevel.ToString(); //监检级别

                // Both memo boxes receive the same conclusion text from the CheckProduct record.
                memoNote01.Text = cp.EvaluatedConclusion; //评价结论（监检结论）
                memoNote02.Text = cp.EvaluatedConclusion; //评价结论（监检结论）

        }

        #endregion
        #region 事件处理
        /// <summary>
        /// Its signature lets it be attached to a form event. It makes one setValueByControlName
        /// call per control: labelFooter, every TextEdit from textField01 to textField30, and both
        /// memo boxes. Each call uses the type name string "CHOUYANGDAN" and the current report.
        /// textField03, 12, 13, 16, 20, 24, 25 and 26 are handled only here, never in the
        /// constructor.
        /// </summary>
        private void BindControls(object sender, EventArgs e)
        {
            // The last argument differs per control. The footer, textField24, textField09,
            // textField27 and memoNote02 get CompanyName, and textField18, textField13,
            // textField06 and textField03 get CheckCompany. textField07 and textField29 get
            // ProductCode, and every other control gets an empty string.
            NHDBHelper.setValueByControlName(this.labelFooter, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CompanyName);
            NHDBHelper.setValueByControlName(this.textField24, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CompanyName);
            NHDBHelper.setValueByControlName(this.textField14, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField23, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField11, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField21, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField07, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.ProductCode);
            NHDBHelper.setValueByControlName(this.textField22, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField16, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField19, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField12, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField17, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField08, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField20, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField18, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CheckCompany);
            NHDBHelper.setValueByControlName(this.textField15, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField13, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CheckCompany);
            NHDBHelper.setValueByControlName(this.textField10, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField09, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CompanyName);
            NHDBHelper.setValueByControlName(this.textField06, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CheckCompany);
            NHDBHelper.setValueByControlName(this.textField04, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField05, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField03, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CheckCompany);
            NHDBHelper.setValueByControlName(this.textField02, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField01, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField30, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField28, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField29, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.ProductCode);
            NHDBHelper.setValueByControlName(this.textField27, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CompanyName);
            NHDBHelper.setValueByControlName(this.textField26, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.textField25, typeof(CHOUYANGDAN).Name, this.report, "");
            // memoNote01 gets an empty last argument while memoNote02 gets CompanyName, although
            // the constructor gave both the same conclusion text.
            NHDBHelper.setValueByControlName(this.memoNote01, typeof(CHOUYANGDAN).Name, this.report, "");
            NHDBHelper.setValueByControlName(this.memoNote02, typeof(CHOUYANGDAN).Name, this.report, Settings.Default.CompanyName);


        }
        #endregion
    }
}
