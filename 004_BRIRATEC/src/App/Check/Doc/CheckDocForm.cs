/*
 * Prepares the check document a DevExpress form edits for one inspection, keyed by the source
 * document's ID. Each constructor that takes a source document loads the CheckDocument2 whose
 * DocID matches it. If there is none, it creates one with fixed default texts plus unit and user
 * details from the session in SysPublicObj. Either way it then overwrites the product, seller,
 * party and market fields with values from the CheckProduct and CheckObjectForDoc rows stored
 * under the same DocID. The two constructors differ only in the report-type items they offer and
 * in whether the unit ID is copied from the source document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRATEC;
using BRIRATEC.Public;
using NYZFModel;

namespace App.Check.Doc
{
    public partial class CheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the document the form works on. It is set by the constructors that take a source
        /// document and left null by the parameterless one. It may be a record already in the
        /// database or a new unsaved instance whose DocID points at the source document.
        /// </summary>
        private CheckDocument2 CurrentRecord;
        private System.ComponentModel.IContainer Components;
        private DevExpress.XtraEditors.TextEdit TextEdit01;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.TextEdit TextEdit02;
        private DevExpress.XtraEditors.TextEdit TextEdit03;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.GroupControl basicGroup;
        private DevExpress.XtraEditors.TextEdit TextEdit04;
        private DevExpress.XtraEditors.TextEdit TextEdit05;
        private DevExpress.XtraEditors.TextEdit TextEdit06;
        private DevExpress.XtraEditors.TextEdit TextEdit07;
        private DevExpress.XtraEditors.TextEdit TextEdit08;
        private DevExpress.XtraEditors.LabelControl docNumberLabel;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.LabelControl codeLabel;
        private DevExpress.XtraEditors.LabelControl specLabel1;
        private DevExpress.XtraEditors.LabelControl specLabel2;
        private DevExpress.XtraEditors.LabelControl specLabel3;
        private DevExpress.XtraEditors.LabelControl specLabel4;
        private DevExpress.XtraEditors.LabelControl specLabel5;
        private DevExpress.XtraEditors.GroupControl detailGroup;
        private DevExpress.XtraEditors.LabelControl detailLabel1;
        private DevExpress.XtraEditors.LabelControl detailLabel2;
        private DevExpress.XtraEditors.LabelControl detailLabel3;
        private DevExpress.XtraEditors.TextEdit TextEdit09;
        private DevExpress.XtraEditors.GroupControl reviewGroup;
        private DevExpress.XtraEditors.LabelControl reviewLabel1;
        private DevExpress.XtraEditors.LabelControl reviewLabel2;
        private DevExpress.XtraEditors.LabelControl reviewLabel3;
        private DevExpress.XtraEditors.TextEdit TextEdit10;
        private DevExpress.XtraEditors.TextEdit TextEdit11;
        private DevExpress.XtraEditors.LabelControl reviewLabel4;
        private DevExpress.XtraEditors.LabelControl reviewLabel5;
        private DevExpress.XtraEditors.LabelControl reviewLabel6;
        private DevExpress.XtraEditors.TextEdit TextEdit12;
        private DevExpress.XtraEditors.TextEdit TextEdit13;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraEditors.LabelControl printLabel1;
        private DevExpress.XtraEditors.LabelControl printLabel2;
        private DevExpress.XtraEditors.LabelControl printLabel3;
        private DevExpress.XtraEditors.LabelControl printLabel4;
        private DevExpress.XtraEditors.LabelControl printLabel5;
        private DevExpress.XtraEditors.LabelControl printLabel6;
        private DevExpress.XtraEditors.LabelControl printLabel7;
        private DevExpress.XtraEditors.LabelControl printLabel8;
        private DevExpress.XtraEditors.LabelControl printLabel9;
        private DevExpress.XtraEditors.TextEdit TextEdit14;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox01;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox02;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox03;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox04;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox05;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox06;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox07;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox08;
        private DevExpress.XtraEditors.LabelControl typeLabel1;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox09;
        private DevExpress.XtraEditors.LabelControl typeLabel2;
        private DevExpress.XtraEditors.TextEdit TextEdit15;
        private DevExpress.XtraEditors.LabelControl typeLabel3;
        private DevExpress.XtraEditors.TextEdit TextEdit16;
        /// <summary>
        /// Each constructor adds its own items to this box after InitializeComponent: two items for
        /// a CheckNCPProductDoc and seven for a CheckProductDoc.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ckbBoxReportType;
        private DevExpress.XtraEditors.MemoExEdit NoteMemo;
        private DevExpress.XtraEditors.ComboBoxEdit ChoiceBox10;

        /// <summary>
        /// Only builds the controls: CurrentRecord stays null and the report-type box gets no
        /// items, so code that reads CurrentRecord must not run on a form made this way.
        /// </summary>
        public CheckDocForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the document for a CheckNCPProductDoc. The record is loaded by DocID or
        /// created, and the product, supplier and location fields are then refreshed from the
        /// current data every time the form opens.
        /// </summary>
        public CheckDocForm(NYZFModel.CheckNCPProductDoc obj) {
            InitializeComponent();
            // The items can only be added after InitializeComponent has created the control, so
            // this call must stay below it.
            ckbBoxReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[]{new DevExpress.XtraEditors.Controls.CheckedListBoxItem("蔬菜"),new DevExpress.XtraEditors.Controls.CheckedListBoxItem("水果")});
            // Lookup is by DocID alone, so each inspection has at most one CheckDocument2 that
            // this form edits; a null result means no document has been saved yet.
            CurrentRecord = NHDBHelper.GetObjectByPropertyName<CheckDocument2>("DocID", obj.ID);
            // The party snapshot of the notice gives the location, party and market fields below,
            // so it must exist too.
            NYZFModel.CheckObjectForDoc checkObject = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckObjectForDoc>("DocID", obj.ID);
            // checkProduct is dereferenced below with no null check, so a CheckProduct row must
            // exist for this DocID or construction throws NullReferenceException.
            NYZFModel.CheckProduct checkProduct = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckProduct>("DocID", obj.ID);
            // Defaults are applied only to a new record. A loaded record keeps its saved values
            // for these fields, including its check date and unit details, even if the logged-in
            // unit or user has changed since.
            if (CurrentRecord == null)
            {
                CurrentRecord = new CheckDocument2();
                CurrentRecord.DocType = "DOC_TYPE";
                CurrentRecord.ProviderAddress = "";
                CurrentRecord.JCYJ = "CHECK_BASIS";
                CurrentRecord.CheckMethod = "CHECK_METHOD";
                // DocID is the key the lookup above uses. Without it, the next open would find
                // nothing and build a second new document for the same inspection.
                CurrentRecord.DocID = obj.ID;
                CurrentRecord.Processingsuggestions = "";
                CurrentRecord.JYXM = "CHECK_ITEM";
                CurrentRecord.PDYJ = "CHECK_STANDARD";
                CurrentRecord.Sysstockprocessstate = "";
                CurrentRecord.CheckResult = "CHECK_RESULT";
                CurrentRecord.Mobile = "";
                // The unit, market and inspector details come from the logged-in session, so
                // SysPublicObj.CurrentUser and DWInfo must be set before this form is
                // built.
                CurrentRecord.WTFDW = SysPublicObj.DWInfo.DWMC;
                CurrentRecord.WTFDZ = SysPublicObj.DWInfo.DZ;
                CurrentRecord.WTFDH = SysPublicObj.DWInfo.DH;
                CurrentRecord.WTFYB = SysPublicObj.DWInfo.YB;
                CurrentRecord.CheckMrUnitName = SysPublicObj.DWInfo.DWQC;
                CurrentRecord.WTFLXR = SysPublicObj.CurrentUser.UserName;
                // Location is blanked here but is always replaced by the party's address a few
                // lines later.
                CurrentRecord.Location = "";
                CurrentRecord.Conclusion = "CONCLUSION";
                // .Date drops the time of day, and the format gives a zero-padded year-month-day
                // string. A form opened on the fifth of March is stamped with the four-digit year
                // followed by "-03-05", and later opens never change it.
                CurrentRecord.Checkdate = DateTime.Now.Date.ToString("yyyy-MM-dd");
            }
            // These copies run for loaded records as well as new ones. Values saved in these
            // fields are replaced by the CheckProduct values on the next open, so a lasting change
            // has to be made in the CheckProduct row.
            CurrentRecord.ProviderName = checkProduct.SalesUnit;
            CurrentRecord.SCRQPH = checkProduct.SCRQPH;
            CurrentRecord.SaleNum = checkProduct.SalesDocNO;
            // Location and the party address both come from the party snapshot's address (DZ).
            CurrentRecord.Location = checkObject.DZ;
            CurrentRecord.EnteId = checkObject.CheckObjectId;
            CurrentRecord.EnteAddress = checkObject.DZ;
            CurrentRecord.ProductName = checkProduct.ProductName;
            CurrentRecord.SB = checkProduct.SB;
            CurrentRecord.ProductCriterion = checkProduct.ZXBZ;
            CurrentRecord.ProductOrigin = checkProduct.ProductSource;
            CurrentRecord.MarketName = checkObject.ManageUnit;
            CurrentRecord.EnteName = checkObject.QYMDMC;
        }

        /// <summary>
        /// Builds the document for a CheckProductDoc in the same steps as the other constructor: it
        /// loads by DocID or creates with defaults, then refreshes from the CheckProduct and
        /// CheckObjectForDoc rows. It differs only in the report-type list and in setting
        /// CheckMrUnitId.
        /// </summary>
        public CheckDocForm(NYZFModel.CheckProductDoc obj)
        {
            InitializeComponent();
            // This list has seven entries, and only the last one also appears in the
            // CheckNCPProductDoc list.
            ckbBoxReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { new DevExpress.XtraEditors.Controls.CheckedListBoxItem("腐烂"),new DevExpress.XtraEditors.Controls.CheckedListBoxItem("病虫"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("霉变"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("变质"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其它"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("破损"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("水果") });
            // Uses the same DocID lookup as the other constructor, so both kinds of source
            // document share one CheckDocument2 per inspection.
            CurrentRecord = NHDBHelper.GetObjectByPropertyName<CheckDocument2>("DocID", obj.ID);
            // Like checkProduct, this snapshot is dereferenced with no null check. A missing
            // CheckObjectForDoc row for this DocID therefore makes construction throw
            // NullReferenceException.
            NYZFModel.CheckObjectForDoc checkObject = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckObjectForDoc>("DocID", obj.ID);
            // A CheckProduct row must exist for this DocID, or the field copies below throw.
            NYZFModel.CheckProduct checkProduct = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckProduct>("DocID", obj.ID);
            // This default block matches the other constructor field for field, so a change to any
            // default has to be made in both places to keep the two kinds of document alike.
            if (CurrentRecord == null)
            {
                CurrentRecord = new CheckDocument2();
                CurrentRecord.DocType = "DOC_TYPE";
                CurrentRecord.ProviderAddress = "";
                CurrentRecord.JCYJ = "CHECK_BASIS";
                CurrentRecord.CheckMethod = "CHECK_METHOD";
                CurrentRecord.DocID = obj.ID;
                CurrentRecord.Processingsuggestions = "";
                CurrentRecord.JYXM = "CHECK_ITEM";
                CurrentRecord.PDYJ = "CHECK_STANDARD";
                CurrentRecord.Sysstockprocessstate = "";
                CurrentRecord.CheckResult = "CHECK_RESULT";
                CurrentRecord.Mobile = "";
                // As in the other constructor, these values come from the session objects in
                // SysPublicObj. If DWInfo or CurrentUser is null when a new record is needed,
                // construction throws.
                CurrentRecord.WTFDW = SysPublicObj.DWInfo.DWMC;
                CurrentRecord.WTFDZ = SysPublicObj.DWInfo.DZ;
                CurrentRecord.WTFDH = SysPublicObj.DWInfo.DH;
                CurrentRecord.WTFYB = SysPublicObj.DWInfo.YB;
                CurrentRecord.CheckMrUnitName = SysPublicObj.DWInfo.DWQC;
                CurrentRecord.WTFLXR = SysPublicObj.CurrentUser.UserName;
                CurrentRecord.Location = "";
                CurrentRecord.Conclusion = "CONCLUSION";
                CurrentRecord.Checkdate = DateTime.Now.Date.ToString("yyyy-MM-dd");
            }
            // As in the other constructor, these copies run on every open, so the product and
            // party rows override whatever was saved in these fields.
            CurrentRecord.ProviderName = checkProduct.SalesUnit;
            CurrentRecord.SCRQPH = checkProduct.SCRQPH;
            CurrentRecord.SaleNum = checkProduct.SalesDocNO;
            CurrentRecord.Location = checkObject.DZ;
            CurrentRecord.EnteAddress = checkObject.DZ;
            CurrentRecord.EnteId = checkObject.CheckObjectId;
            CurrentRecord.ProductName = checkProduct.ProductName;
            CurrentRecord.SB = checkProduct.SB;
            CurrentRecord.ProductCriterion = checkProduct.ZXBZ;
            CurrentRecord.ProductOrigin = checkProduct.ProductSource;
            CurrentRecord.MarketName = checkObject.ManageUnit;
            CurrentRecord.EnteName = checkObject.QYMDMC;
            // Only this constructor sets CheckMrUnitId, and it does so on every open, so the field
            // follows the source document's DWID even for a loaded record. A record opened through
            // the CheckNCPProductDoc constructor keeps whatever CheckMrUnitId it already had.
            CurrentRecord.CheckMrUnitId = obj.DWID;
        }
    }
}
