/*
 * Lets the user fill in and print one sampling form (CHOUYANGDAN) built from a check-product
 * document and its product. The form-wide cp object is filled by the two-argument constructor, and
 * the print button copies it into a fresh object that is handed to a report designer. Other
 * members push values typed into controls into new rows of several binding sources, create
 * labelled text boxes for test items, bind controls to a sampling object, and keep paired check
 * boxes and radio buttons in step. The constructor must run before printing, because printing only
 * reads cp and never the controls.
 */
using BRIRATEC.Check.Com;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.Common;
using NYZFModel;
using AppCore.Common;
using NYZFModel.DoubleTime;
using NYZFModel.Person;
using System.ComponentModel;
using AppCore.ESB;
using NYZFModel.Base;
using AppCore.Public;
using NYZFModel.Element;

namespace App.Check.Doc
{
    /// <summary>
    /// 抽样单据窗体
    /// </summary>
    public partial class CHOUYANGDANForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer-only path: cp stays the blank object created by its field initializer, so
        /// printing from here yields an almost empty report.
        /// </summary>
        public CHOUYANGDANForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Field initializers run before this body, so cp already exists. The body merges
        /// document-level values (sampling place, method, quantities, check-number parts) with
        /// product-level values (producer name, phone, fax, address, postcode) into it.
        /// </summary>
        public CHOUYANGDANForm(CheckProductDoc checkProductDoc,CheckProduct p)
        {
            InitializeComponent();
            cp.QZ1 = checkProductDoc.QZ1;
            cp.QZ2 = checkProductDoc.QZ2;
            cp.CheckNum1 = checkProductDoc.CheckNum1;
            cp.CheckNum2 = checkProductDoc.CheckNum2;
            // The display check number is the two prefixes followed by the number range in
            // brackets; with text parts "A", "B", "1" and "5" it becomes "AB[1-5]".
            cp.CheckNum = (checkProductDoc.QZ1 + checkProductDoc.QZ2+"["+checkProductDoc.CheckNum1 + "-" + checkProductDoc.CheckNum2+"]");
            cp.CCQK = checkProductDoc.CCQK;
            cp.CFZB = p.CFZB;
            cp.CFDD = p.CFDD;
            cp.LY = p.LY;
            cp.CHOUYANGDANLX = p.CHOUYANGDANLX;
            cp.TYPE = p.TYPE;
            cp.SCDW = p.SCDW;
            cp.SCDWMC = p.SCDWMC;
            cp.CZ = p.CZ;
            cp.SCDWCZ = p.SCDWCZ;
            cp.DH = p.DH;
            cp.SCDWDH = p.SCDWDH;
            cp.TXDZ = p.TXDZ;
            cp.SCDWDZ = p.SCDWDZ;
            cp.LXR = p.LXR;
            cp.SCDWFR = p.SCDWFR;
            cp.YB = p.YB;
            cp.SCDWYB = p.SCDWYB;
            cp.ProductName = p.ProductName;
            cp.ProductType = checkProductDoc.ProductType;
            cp.CheckProductID = p.ID;
            cp.DocID = checkProductDoc.ID;
            // A new GUID is taken on every construction, so each form opened this way gets its own
            // sampling-form ID even for the same document and product.
            cp.CHOUYANGDANID = Guid.NewGuid().ToString();
            // SCCJ starts as the bare producer name; the print handler later builds its own SCCJ
            // from name and phone instead of reading this one.
            cp.SCCJ = p.SCDWMC;
            // Fields with no source here are reset to empty text, or 0 for DJ and SL, so the
            // report prints blanks rather than leftover values.
            cp.JCRQ = "";
            cp.CYDD = checkProductDoc.CYDD;
            cp.CYFS = checkProductDoc.CYFS;
            // Quantity and unit are joined with no separator, so a count of 10 with unit "kg" is
            // stored as "10kg"; CYSL on the next line follows the same pattern.
            cp.CYJS = checkProductDoc.CYJSSL + checkProductDoc.CYJSDW;
            cp.CYSL = checkProductDoc.CYSL + checkProductDoc.CYSLDW;
            cp.DJSL = "";
            cp.DJ = 0;
            cp.SL = 0;
            cp.CGRQ = "";
            cp.FZRQ = "";
            cp.FHDW = "";
            cp.FHDWMC = "";
            cp.FHDWCZ = "";
            cp.FHDWDH = "";
            cp.FHPH = "";
            cp.SYDD = checkProductDoc.SYDD;
            cp.JYYJ = "";
            cp.LYFJ = "";
            cp.ZLYXQ = "";
            cp.ZHCF = "";
            cp.SFYSZBGZ = "";
            // The same p.SB value is copied into six fields, and XKDJZH takes p.ZH.
            cp.BBORPH = p.SB;
            cp.LKPH = p.SB;
            cp.QSPH = p.SB;
            cp.ZSZSPH = p.SB;
            cp.JMZSPH = p.SB;
            cp.QTZSPH = p.SB;
            cp.XKDJZH = p.ZH;
            cp.DYZ = "";
            cp.YSQZ = "";
            cp.YSZZ = "";
            cp.SYYSZ = "";
            cp.SJQZHQK = "";
            cp.ZHGZJL = "";
            cp.QT = "";
            cp.ZJYG = "";
            cp.SCRQ = p.ZXBZ;
            cp.SCRQPH = p.GGXH;
            cp.FZZT = checkProductDoc.FYZT;
            cp.XSDJ = p.XSJG;
            cp.XSDJDW = p.XSJGDW;
            cp.XSRQ = checkProductDoc.ZLBZQ;
            cp.ZLDJ = checkProductDoc.ZLDJ;
            cp.ZLDJDW = checkProductDoc.ZLDJDW;
            cp.ZZPH = "";
            cp.SYJZRQ = checkProductDoc.SYJZRQ;
            cp.PZWH = p.KHI;
        }
       
        /// <summary>
        /// 赋值控件为实体对象值
        /// </summary>
        /// <param name="chouyangdan">抽样对象</param>
        private void EntityToText(CHOUYANGDAN chouyangdan)
        {
            // WinForms throws if a second binding is added to the same control property. Clearing
            // these controls first lets this method bind them again to a new object.
            this.SFZT.DataBindings.Clear();  //清除绑定
            this.XKDJZH.DataBindings.Clear();
            this.ZY.DataBindings.Clear();  //清除绑定
            this.CYDD.DataBindings.Clear(); //清除绑定
            this.CYFS.DataBindings.Clear(); //清除绑定
            this.CYJS.DataBindings.Clear(); //清除绑定
            this.JYSL.DataBindings.Clear(); //清除绑定
            this.CCZT.DataBindings.Clear(); //清除绑定
            this.JSDWMC.DataBindings.Clear(); //清除绑定
            this.JSDWDHCZ.DataBindings.Clear(); //清除绑定
            this.JSDWDZ.DataBindings.Clear(); //清除绑定
            this.JSDWYB.DataBindings.Clear(); //清除绑定
            this.JSDWFR.DataBindings.Clear(); //清除绑定
            this.JSDWLXR.DataBindings.Clear(); //清除绑定
            this.SJDWCODE.DataBindings.Clear(); //清除绑定
            this.SJDWMC.DataBindings.Clear(); //清除绑定
            this.SJDWDHCZ.DataBindings.Clear(); //清除绑定
            this.SJDWDZ.DataBindings.Clear(); //清除绑定
            this.SJDWYB.DataBindings.Clear(); //清除绑定
            this.SJDWFR.DataBindings.Clear(); //清除绑定
            this.SJDWLXR.DataBindings.Clear(); //清除绑定
            this.SCRQPH.DataBindings.Clear(); //清除绑定
            this.FZZT.DataBindings.Clear(); //清除绑定
            this.QZ1.DataBindings.Clear(); //清除绑定
            this.QZ2.DataBindings.Clear(); //清除绑定
            this.CheckNum1.DataBindings.Clear(); //清除绑定
            this.CheckNum2.DataBindings.Clear(); //清除绑定
            this.CheckNum.DataBindings.Clear(); //清除绑定
            this.CCQK.DataBindings.Clear(); //清除绑定
            this.CANSHUYQ.DataBindings.Clear();
            this.ZJYG.DataBindings.Clear();
            this.ProductName.DataBindings.Clear();
            this.CYSL.DataBindings.Clear();
            this.CYJS.DataBindings.Clear();
            this.XSDJ.DataBindings.Clear();
            this.XSRQ.DataBindings.Clear();
            this.VERIFYER.DataBindings.Clear();
            this.CHECKER.DataBindings.Clear();

            // Each binding ties the control's Text to the named property of chouyangdan. With the
            // default update mode, an edit is written back to the object when the control
            // validates.
            this.CHOUID.DataBindings.Add("Text", chouyangdan, "CHOUID"); //绑定
            this.SCCJ.DataBindings.Add("Text", chouyangdan, "SCCJ"); //绑定
            this.CFDD.DataBindings.Add("Text", chouyangdan, "CFDD"); //绑定
            this.LY.DataBindings.Add("Text", chouyangdan, "LY"); //绑定
            this.DocumentNo.DataBindings.Add("Text", chouyangdan, "DocumentNo"); //绑定
            this.XCKH.DataBindings.Add("Text", chouyangdan, "XCKH"); //绑定
            this.PZWH.DataBindings.Add("Text", chouyangdan, "PZWH"); //绑定
            this.SCRQ.DataBindings.Add("Text", chouyangdan, "SCRQ"); //绑定
            this.ScheduleDate.DataBindings.Add("Text", chouyangdan, "ScheduleDate"); //绑定
            this.lblTestItemIDofProject.DataBindings.Add("Text", chouyangdan, "CheckProductID"); //绑定
            this.ReceiveDate.DataBindings.Add("Text", chouyangdan, "ReceiveDate"); //绑定
            // Several controls are bound to properties whose names differ from the control's own
            // name (here SFZT shows CheckedState), so the property string, not the control name,
            // decides which value appears.
            this.SFZT.DataBindings.Add("Text", chouyangdan, "CheckedState"); //绑定
            this.XKDJZH.DataBindings.Add("Text", chouyangdan, "XKDJZH"); //绑定
            this.ZY.DataBindings.Add("Text", chouyangdan, "CFZB"); //绑定
            this.LXRDH.DataBindings.Add("Text", chouyangdan, "CHOUYANGDANLX"); //绑定
            this.CYDD.DataBindings.Add("Text", chouyangdan, "CYDD"); //绑定
            this.CYFS.DataBindings.Add("Text", chouyangdan, "CYFS"); //绑定
            this.CYJS.DataBindings.Add("Text", chouyangdan, "CYJS"); //绑定
            this.JYSL.DataBindings.Add("Text", chouyangdan, "CYSL"); //绑定
            this.DJ.DataBindings.Add("Text", chouyangdan, "DJ"); //绑定
            this.SL.DataBindings.Add("Text", chouyangdan, "SL"); //绑定
            this.CCZT.DataBindings.Add("Text", chouyangdan, "ZHCF"); //绑定
            // The JSDW controls are bound to FHDW properties, and the SJDW controls below to SCDW
            // properties. Each control takes the property named on its own line, which is not
            // always the one its name suggests.
            this.JSDWMC.DataBindings.Add("Text", chouyangdan, "FHDWMC"); //绑定
            this.JSDWDHCZ.DataBindings.Add("Text", chouyangdan, "FHDWCZ"); //绑定
            this.JSDWDZ.DataBindings.Add("Text", chouyangdan, "FHDWDH"); //绑定
            this.JSDWYB.DataBindings.Add("Text", chouyangdan, "FHDWDZ"); //绑定
            this.JSDWFR.DataBindings.Add("Text", chouyangdan, "FHDWFR"); //绑定
            this.JSDWLXR.DataBindings.Add("Text", chouyangdan, "FHDWYB"); //绑定
            this.SJDWCODE.DataBindings.Add("Text", chouyangdan, "SCDW"); //绑定
            this.SJDWMC.DataBindings.Add("Text", chouyangdan, "SCDWMC"); //绑定
            this.SJDWDHCZ.DataBindings.Add("Text", chouyangdan, "SCDWCZ"); //绑定
            this.SJDWDZ.DataBindings.Add("Text", chouyangdan, "SCDWDH"); //绑定
            this.SJDWYB.DataBindings.Add("Text", chouyangdan, "SCDWDZ"); //绑定
            this.SJDWFR.DataBindings.Add("Text", chouyangdan, "SCDWFR"); //绑定
            this.SJDWLXR.DataBindings.Add("Text", chouyangdan, "SCDWYB"); //绑定
            this.SCRQPH.DataBindings.Add("Text", chouyangdan, "SCRQPH"); //绑定
            this.FZZT.DataBindings.Add("Text", chouyangdan, "FZZT"); //绑定
            this.QZ1.DataBindings.Add("Text", chouyangdan, "QZ1"); //绑定
            this.QZ2.DataBindings.Add("Text", chouyangdan, "QZ2"); //绑定
            this.CheckNum1.DataBindings.Add("Text", chouyangdan, "CheckNum1"); //绑定
            this.CheckNum2.DataBindings.Add("Text", chouyangdan, "CheckNum2"); //绑定
            this.CheckNum.DataBindings.Add("Text", chouyangdan, "CheckNum"); //绑定
            this.CCQK.DataBindings.Add("Text", chouyangdan, "CCQK"); //绑定
            // CANSHUYQ shows SYDD, the value the constructor copies from the document.
            this.CANSHUYQ.DataBindings.Add("Text", chouyangdan, "SYDD"); //绑定
            this.ZJYG.DataBindings.Add("Text", chouyangdan, "ZJYG"); //绑定
            this.ProductName.DataBindings.Add("Text", chouyangdan, "ProductName"); //绑定
            this.CYSL.DataBindings.Add("Text", chouyangdan, "CYSL"); //绑定
            this.XSDJ.DataBindings.Add("Text", chouyangdan, "XSDJ"); //绑定
            this.XSRQ.DataBindings.Add("Text", chouyangdan, "XSRQ"); //绑定
            // Reviewer and checker are bound like every other field, so they appear in whatever
            // controls these are.
            this.VERIFYER.DataBindings.Add("Text", chouyangdan, "VERIFYER"); //审核人
            this.CHECKER.DataBindings.Add("Text", chouyangdan, "CHECKER"); //审核人
        }

        #region

        /// <summary>
        /// 赋值检验项目信息
        /// </summary>
        public void TextToEntityForTestResult()
        {
            // The direct cast expects bindSpecItem's DataSource to be another BindingSource; any
            // other type throws InvalidCastException.
            BindingSource bSpvResult = (BindingSource)this.bindSpecItem.DataSource;
            if (bSpvResult.Count > 0)
            {
            }
        }

        #endregion
        #region
        
        /// <summary>
        /// 人工输入数据保存到数据集
        /// </summary>
        /// <returns></returns>
        public bool checkDataset()
        {
            // Both casts expect these components to be fed by another BindingSource; any other
            // data source type throws here before a row is added.
            BindingSource bs = (BindingSource)this.DBQY.DataSource;
            BindingSource bs1 = (BindingSource)this.bindTestResult.DataSource;
            // AddNew on a DataView-backed source returns a DataRowView whose row is still in edit.
            // It joins the table only when the binding source ends the edit, for example on
            // EndEdit or when the position moves.
            DataRowView drNew = (DataRowView)bs.AddNew();

            // Each column takes the current Text of one control, so empty boxes store empty
            // strings, not DBNull. A column name missing from the table throws ArgumentException.
            drNew.Row["BARCODE"] = Biao.Text;
            drNew.Row["PCINO"] = PCH.Text;
            drNew.Row["LICENCENO"] = KHI.Text;
            drNew.Row["GUARANTEEPERIOD"] = LD.Text;
            drNew.Row["SJDBZ"] = CTYBZ.Text;
            drNew.Row["BMPZS"] = KHID.Text;
            drNew.Row["CYZT"] = POSALNO.Text;
            drNew.Row["CYGCMC"] = QYTestCode.Text;
            drNew.Row["PADCODE"] = BatchNum.Text;
            drNew.Row["QYDM"] = FactoryCode.Text;
            drNew.Row["BZ"] = BarCode.Text;
            drNew.Row["APPEARANCEQUALIFIED"] = Qualified.Text;
            drNew.Row["V"] = Value1.Text;
            drNew.Row["BARCODE"] = Biao.Text; 
            drNew.Row["PRODUCTBATCHNO"] = PRODUCTBATCHNO.Text; 
            // The result is always true; a failure shows up only as an exception from the casts or
            // column writes above.
            return true;
        }

        /// <summary>
        /// 生产单位数据集
        /// </summary>
        /// <returns></returns>
        public bool checkDataset1()
        {
            // Same pattern as checkDataset: one new row in the unit source, filled from three text
            // boxes, with an unconditional true result.
            BindingSource bs = (BindingSource)this.BDWXX.DataSource;
            DataRowView drNew = (DataRowView)bs.AddNew();
            drNew.Row["DWDM"] = CLEANRECORD.Text;
            drNew.Row["DWMC"] = ProduceAdderss.Text;
            drNew.Row["DWDZ"] = Legal.Text;
            return true;
        }

        /// <summary>
        /// 地区代码数据集
        /// </summary>
        /// <returns></returns>
        public bool checkDataset2()
        {
            // Adds one row holding only DQCJ, taken from JSLX; other columns keep their defaults.
            BindingSource bs = (BindingSource)this.DQDW.DataSource;
            DataRowView drNew = (DataRowView)bs.AddNew();
            drNew.Row["DQCJ"] = JSLX.Text;
            return true;
        }       

        #endregion
        /// <summary>
        /// 点击关闭按钮关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleExit_Click(object sender, EventArgs e)
        {
            // Close runs the form's normal closing events; nothing on cp is saved here.
            this.Close();
        }

        /// <summary>
        /// 人工输入界面 添加样品 检验项目 改变检验单状态
        /// </summary>
        /// <returns></returns>
        public bool AddAndCheck(DataRow row)
        {
            // Unlike the checkDataset methods, the cast sits outside the try, so a wrong
            // DataSource type throws to the caller instead of returning false.
            BindingSource bindSample = (BindingSource)this.bTestResult.DataSource;
            try
            {
                // The row fields are copied one to one as strings, so a DBNull source value is
                // stored as an empty string. A missing column in either row throws and sends
                // control to the catch below.
                DataRowView drNew = (DataRowView)bindSample.AddNew();
                drNew.Row["DR"] = row["DR"].ToString();
                drNew.Row["DPT"] = row["DPT"].ToString();
                drNew.Row["WZ"] = row["WZ"].ToString();
                drNew.Row["ZZ"] = row["ZZ"].ToString();
                drNew.Row["WG"] = row["WG"].ToString();
                drNew.Row["DW"] = row["DW"].ToString();
                drNew.Row["CQ"] = row["CQ"].ToString();
                drNew.Row["JN"] = row["JN"].ToString();
                drNew.Row["FX"] = row["FX"].ToString();
                drNew.Row["SXQK"] = row["SXQK"].ToString();
                drNew.Row["JXM"] = row["JXM"].ToString();
                drNew.Row["YL"] = row["YL"].ToString();
                drNew.Row["ZSD"] = row["ZSD"].ToString();
                drNew.Row["CW"] = row["CW"].ToString();
                drNew.Row["QM"] = row["QM"].ToString();
                drNew.Row["ZHDBZ"] = row["ZHDBZ"].ToString();
                drNew.Row["ZHD"] = row["ZHD"].ToString();
                drNew.Row["HM"] = row["HM"].ToString();
                drNew.Row["JXZX"] = row["JXZX"].ToString();
                drNew.Row["JXSZ"] = row["JXSZ"].ToString();
                drNew.Row["ZD"] = row["ZD"].ToString();
                drNew.Row["SSMB"] = row["SSMB"].ToString();
                drNew.Row["JBXG"] = row["JBXG"].ToString();
                drNew.Row["DY"] = row["DY"].ToString();
                drNew.Row["HD"] = row["HD"].ToString();
                drNew.Row["TM"] = row["TM"].ToString();
                drNew.Row["CB"] = row["CB"].ToString();
                drNew.Row["RHCS"] = row["RHCS"].ToString();
                drNew.Row["RJX"] = row["RJX"].ToString();
                drNew.Row["RJYJ"] = row["RJYJ"].ToString();
                drNew.Row["BHSW"] = row["BHSW"].ToString();
                drNew.Row["BZ"] = row["BZ"].ToString();
                // Marks the form as being in the New state for whatever code reads Tag later.
                this.Tag = OperationState.New; 
                TextBox text = new TextBox();
                Label lable = new Label();
                // NAME from the source row gives the generated controls unique-looking names,
                // "TEXT" plus NAME and "LABLE" plus NAME. Duplicate NAME values produce duplicate
                // control names, which Controls.Add does not reject.
                text.Name = "TEXT" + row["NAME"].ToString();
                // The DataRow indexer gives DBNull rather than null for an empty cell, and
                // DBNull.ToString() is empty, so either case starts the box blank.
                text.Text = (row["TV"] == null) ? "" : row["TV"].ToString();
                text.Size = new System.Drawing.Size(60, 21);
                // The text box's tag follows the CODE1 column of the binding source's current row,
                // not a fixed value, so it changes when the current sample row moves.
                text.DataBindings.Add("tag", bindSample, "CODE1");

                lable.Name = "LABLE" + row["NAME"];
                lable.Text = row["DictionaryName"].ToString();

                // The label is added before its text box, so the flow panel shows each caption
                // directly ahead of its input; swapping these lines reverses the pairs.
                flowLayoutPanel1.Controls.Add(lable);
                flowLayoutPanel1.Controls.Add(text);
            }
            catch (Exception e)
            {

                // Any failure after AddNew is reported only as false; the exception is discarded
                // and nothing is shown to the user.
                return false;
            }
            return true;
        }
        #region 2010-11-01
        /// <summary>
        /// Public, and created at declaration, so it is never null. The two-argument constructor
        /// fills it and the print handler reads from it; EntityToText binds whatever object it is
        /// given, not this field.
        /// </summary>
        public CHOUYANGDAN cp=new CHOUYANGDAN();

        /// <summary>
        /// Whatever state triggered this event, it forces SFZT on and ZFZT off, so the two boxes
        /// act as a pair in which only one is checked.
        /// </summary>
        private void SFZTChexkBoxT_CheckedChanged(object sender, EventArgs e)
        {
            this.ZFZT.CheckState = CheckState.Unchecked;
            this.SFZT.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Mirror of the handler above: ZFZT is forced on and SFZT off.
        /// </summary>
        private void ZFZTCheckBoxT_CheckedChanged(object sender, EventArgs e)
        {
            this.SFZT.CheckState = CheckState.Unchecked ;
            this.ZFZT.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// 扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barCodeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button becoming checked writes the tag; the unchecked event does nothing,
            // so CYJS.Tag keeps the mode of the last selected button ("1" scan, "0" count).
            if (barCodeRadioButton.Checked == true)
            {
                CYJS.Tag = "1";
            }
            
        }

        /// <summary>
        /// 计数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void countRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Counterpart of the scan handler: selecting count sets the tag to "0".
            if (countRadioButton.Checked == true)
            {
                CYJS.Tag = "0";
            }
        }
        #endregion

        #region 首次录入加载人从数据库
        /// <summary>
        /// On load, the audit controls (creator, modifier, dates, names), Version and DWID lose any
        /// design-time bindings, so they no longer follow a data source.
        /// </summary>
        private void ManualChouyangdanForm_Load(object sender, EventArgs e)
        {
            this.CreatedBy.DataBindings.Clear();
            this.CreatedDate.DataBindings.Clear();
            this.CreatedByName.DataBindings.Clear();

            this.ModifiedBy.DataBindings.Clear();
            this.ModifiedDate.DataBindings.Clear();
            this.ModifiedByName.DataBindings.Clear();

            this.Version.DataBindings.Clear();

            this.DWID.DataBindings.Clear();
        }

        #endregion

        /// <summary>
        /// Printing works on a copy: the fields of cp are transferred to a new object, so changes
        /// made in the designer or preview never reach cp.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            PrintTest.EditingPrintTool printTool = new PrintTest.EditingPrintTool();
            CHOUYANGDAN doc = new CHOUYANGDAN();
            doc.SCRQ = this.cp.SCRQ;
            doc.CCQK = this.cp.CCQK;
            doc.JYYJ = this.cp.JYYJ;
            doc.ProductName = this.cp.ProductName;
            doc.CYJS = this.cp.CYJS;
            doc.SCDW = this.cp.SCDW;
            // SCCJ is rebuilt for printing as producer name and phone joined by a slash, e.g.
            // "Mill/5551234", overriding the bare name stored in cp.SCCJ.
            doc.SCCJ = this.cp.SCDWMC + "/" + this.cp.SCDWDH;
            doc.BBORPH = this.cp.BBORPH;
            doc.SB = this.cp.SB;
            doc.CFDD = this.cp.CFDD;
            doc.LY = this.cp.LY;
            doc.CHOUYANGDANLX = this.cp.CHOUYANGDANLX;
            doc.DocumentNo = this.cp.DocumentNo;
            doc.SCDWMC = this.cp.SCDWMC;
            doc.SCDWCZ = this.cp.SCDWCZ;
            doc.SCDWDH = this.cp.SCDWDH;
            doc.SCDWDZ = this.cp.SCDWDZ;
            doc.YB = this.cp.YB;
            doc.SCDWFR = this.cp.SCDWFR;
            doc.LXR = this.cp.LXR;
            doc.DH = this.cp.DH;
            doc.FHDWMC = this.cp.FHDWMC;
            doc.FHDWCZ = this.cp.FHDWCZ;
            doc.FHDWDH = this.cp.FHDWDH;
            doc.FHDWDZ = this.cp.FHDWDZ;
            doc.FHDWFR = this.cp.FHDWFR;
            doc.SYDW = this.cp.SYDW;
            doc.ZLYXQ = this.cp.ZLYXQ;
            doc.SJQZHQK = this.cp.SJQZHQK;
            doc.ZHGZJL = this.cp.ZHGZJL;
            doc.QZHQK = this.cp.QZHQK;
            doc.QT = this.cp.QT;
            doc.ZJYG = this.cp.ZJYG;
            doc.CHECKER = this.cp.CHECKER;
            doc.VERIFYER = this.cp.VERIFYER;
            doc.CreatedBy = this.cp.CreatedBy;
            doc.CreatedByName = this.cp.CreatedByName;
            doc.CreatedDate = this.cp.CreatedDate;
            doc.ModifiedBy = this.cp.ModifiedBy;
            doc.ModifiedByName = this.cp.ModifiedByName;
            doc.ModifiedDate = this.cp.ModifiedDate;
            doc.DJ = this.cp.DJ;
            doc.SL = this.cp.SL;
            doc.TYPE = this.cp.TYPE;
            doc.RQCB = this.cp.RQCB;
            // The printed copy's Version is one higher than cp's, e.g. 3 becomes 4, while cp
            // itself keeps the old number.
            doc.Version = this.cp.Version + 1;
            doc.SYDD = this.cp.SYDD;
            doc.CheckedState = this.cp.CheckedState;
            doc.ProductType = this.cp.ProductType;
            doc.CHOUYANGDANID = this.cp.CHOUYANGDANID;
            doc.KHI = this.cp.KHI;
            doc.SCDWYB = this.cp.SCDWYB;

            doc.SYJZRQ = this.cp.SYJZRQ;
            doc.CYDD = this.cp.CYDD;
            doc.CYFS = this.cp.CYFS;
            doc.CYSL = this.cp.CYSL;
            doc.FZZT = this.cp.FZZT;
            doc.XKDJZH = this.cp.XKDJZH;
            doc.ZHCF = this.cp.ZHCF;
            doc.CheckProductID = this.cp.CheckProductID;
            doc.CheckNum = this.cp.CheckNum;
            doc.QZ1 = this.cp.QZ1;
            doc.QZ2 = this.cp.QZ2;
            doc.CheckNum1 = this.cp.CheckNum1;
            doc.CheckNum2 = this.cp.CheckNum2;
            doc.SCRQPH = this.cp.SCRQPH;
            doc.XSDJ = this.cp.XSDJ;
            doc.XSDJDW = this.cp.XSDJDW;
            doc.XSRQ = this.cp.XSRQ;
            doc.ZLDJ = this.cp.ZLDJ;
            doc.ZLDJDW = this.cp.ZLDJDW;
            doc.PZWH = this.cp.PZWH;
            doc.CYSLDW = this.cp.CYSLDW;
            doc.CYJSSL = this.cp.CYJSSL;
            doc.CYJSDW = this.cp.CYJSDW;
            doc.CCKL = this.cp.CCKL;
            doc.XSDJCZ = this.cp.XSDJCZ;
            doc.ZLDJCZ = this.cp.ZLDJCZ;
            doc.SCRQCZ = this.cp.SCRQCZ;
            doc.ZZPH = this.cp.ZZPH;
            doc.ProductSpecifications = this.cp.ProductSpecifications;
            doc.JCRQ = this.cp.JCRQ;
            doc.CYRQ = this.cp.CYRQ;
            // Registers the copy under the data source name used by the report so that its fields
            // can be mapped in the designer.
            printTool.AddDataSourceToSolution("抽样单[JcdDataSet]", doc);

            // The report takes a list as its print source; a one-item BindingList gives exactly
            // one sampling form to print.
            BindingList<CHOUYANGDAN> list = new BindingList<CHOUYANGDAN>();
            list.Add(doc);

            // The layout is loaded from a relative path after the data source is registered and
            // before the print source is set; this order is kept here.
            printTool.LoadPrintDocument(@"reports/CheckSample/CheckSample.repx");

            printTool.PrintDataSource = list;

            // Opens the ribbon designer with the loaded layout and data, where the user can edit
            // the layout before printing.
            printTool.ShowRibbonDesigner();
        }

    }
}
