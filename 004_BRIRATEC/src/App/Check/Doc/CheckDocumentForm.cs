/*
 * Builds a DevExpress form around one sampling record of type CheckDocument3 that belongs to an
 * inspection document. The class is partial, and both constructors call InitializeComponent before
 * anything else so that the controls exist first. The constructor that takes a CheckNCPProductDoc
 * uses NHDBHelper to fetch the record, the inspected object and the product. All three are matched
 * on the property named by CheckObjectForDoc.SN against the document's ID. When no record is
 * found, it falls back to a new in-memory record. The checkDocument field is the state these
 * constructors leave for the rest of the class; workobj and pro stay local.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NYZFModel;
using BRIRATEC;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraPrinting;
using NHibernate.Criterion;

namespace App.Check.Doc
{
    public partial class CheckDocumentForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the record this form works on. It has no initializer, so it stays null under the
        /// parameterless constructor. The document constructor sets it to a stored or newly created
        /// CheckDocument3.
        /// </summary>
        private NYZFModel.CheckDocument3 checkDocument ;
        /// <summary>
        /// Container field that Windows Forms designer code uses to hold the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The editor, label, group, panel and button fields from here down are the form's
        /// controls. Neither constructor reads or writes them directly.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit DocNoEdit;
        private DevExpress.XtraEditors.GroupControl BasicInfoGroup;
        private DevExpress.XtraEditors.LabelControl DocNoLabel;
        private DevExpress.XtraEditors.LabelControl DateLabel;
        private DevExpress.XtraEditors.LabelControl CompanyLabel;
        private DevExpress.XtraEditors.TextEdit CompanyEdit;
        private DevExpress.XtraEditors.TextEdit DateEdit;
        private DevExpress.XtraEditors.LabelControl ProductLabel;
        private DevExpress.XtraEditors.LabelControl ProductNameLabel;
        private DevExpress.XtraEditors.LabelControl SpecLabel;
        private DevExpress.XtraEditors.TextEdit SpecEdit;
        private DevExpress.XtraEditors.TextEdit BatchEdit;
        private DevExpress.XtraEditors.TextEdit ModelEdit;
        private DevExpress.XtraEditors.TextEdit QuantityEdit;
        private DevExpress.XtraEditors.LabelControl QuantityLabel;
        private DevExpress.XtraEditors.SimpleButton SearchButton;
        private DevExpress.XtraEditors.LabelControl UnitLabel;
        private DevExpress.XtraEditors.LabelControl RemarkLabel;
        private DevExpress.XtraEditors.LabelControl ResultLabel;
        private DevExpress.XtraEditors.TextEdit ResultEdit;
        private DevExpress.XtraEditors.TextEdit StandardEdit;
        private DevExpress.XtraEditors.TextEdit StandardNoEdit;
        private DevExpress.XtraEditors.TextEdit InspectorEdit;
        private DevExpress.XtraEditors.TextEdit InspectionDateEdit;
        private DevExpress.XtraEditors.LabelControl InspectorLabel;
        private DevExpress.XtraEditors.TextEdit ApprovalEdit;
        private DevExpress.XtraEditors.SimpleButton ApproveButton;
        private DevExpress.XtraEditors.TextEdit ApproverEdit;
        private DevExpress.XtraEditors.XtraScrollableControl ScrollPanel;
        private DevExpress.XtraEditors.GroupControl DetailGroup;
        private DevExpress.XtraEditors.TextEdit ItemNoEdit;
        private DevExpress.XtraEditors.TextEdit ItemNameEdit;
        private DevExpress.XtraEditors.LabelControl ItemNoLabel;
        private DevExpress.XtraEditors.LabelControl ItemNameLabel;
        private DevExpress.XtraEditors.LabelControl WeightLabel;
        private DevExpress.XtraEditors.LabelControl LengthLabel;
        private DevExpress.XtraEditors.LabelControl WidthLabel;
        private DevExpress.XtraEditors.LabelControl HeightLabel;
        private DevExpress.XtraEditors.TextEdit WidthEdit;
        private DevExpress.XtraEditors.LabelControl ThicknessLabel;
        private DevExpress.XtraEditors.TextEdit ThicknessEdit;
        private DevExpress.XtraEditors.LabelControl ColorLabel;
        private DevExpress.XtraEditors.TextEdit ColorEdit;
        private DevExpress.XtraEditors.LabelControl GradeLabel;
        private DevExpress.XtraEditors.TextEdit GradeEdit;
        private DevExpress.XtraEditors.LabelControl NoteLabel;
        private DevExpress.XtraEditors.GroupControl CheckGroup;
        private DevExpress.XtraEditors.TextEdit CheckResultEdit;
        private DevExpress.XtraEditors.LabelControl CheckItemLabel;
        private DevExpress.XtraEditors.LabelControl CheckValueLabel;
        private DevExpress.XtraEditors.LabelControl CheckStatusLabel;
        private DevExpress.XtraEditors.LabelControl CheckRemarkLabel;
        private DevExpress.XtraEditors.TextEdit CheckValueEdit;
        private DevExpress.XtraEditors.TextEdit CheckStatusEdit;
        private DevExpress.XtraEditors.LabelControl CheckDateLabel;
        private DevExpress.XtraEditors.LabelControl CheckerLabel;
        private DevExpress.XtraEditors.LabelControl CheckerEdit;
        private DevExpress.XtraEditors.TextEdit CheckDateEdit;
        private DevExpress.XtraEditors.TextEdit CheckRemarkEdit;
        private DevExpress.XtraEditors.TextEdit OperatorEdit;
        private DevExpress.XtraEditors.TextEdit OperatorNoEdit;
        private DevExpress.XtraEditors.GroupControl JudgeGroup;
        private DevExpress.XtraEditors.LabelControl JudgeLabel;
        private DevExpress.XtraEditors.LabelControl JudgeDateLabel;
        private DevExpress.XtraEditors.LabelControl JudgeResultLabel;
        private DevExpress.XtraEditors.TextEdit JudgeResultEdit;
        private DevExpress.XtraEditors.TextEdit JudgeDateEdit;
        private DevExpress.XtraEditors.LabelControl JudgeRemarkLabel;
        private DevExpress.XtraEditors.LabelControl JudgerLabel;
        private DevExpress.XtraEditors.LabelControl JudgerEdit;
        private DevExpress.XtraEditors.TextEdit JudgeRemarkEdit;
        private DevExpress.XtraEditors.TextEdit SignEdit;
        private DevExpress.XtraEditors.TextEdit SignDateEdit;
        private DevExpress.XtraEditors.TextEdit SignLabel;
        /// <summary>
        /// This is the only combo box among the controls; every other editor field is a TextEdit.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit StatusComboBox;
        private DevExpress.XtraEditors.LabelControl StatusLabel;
        private DevExpress.XtraEditors.PanelControl FooterPanel;
        private DevExpress.XtraEditors.TextEdit RemarkEdit;
        private DevExpress.XtraEditors.TextEdit FooterDateEdit;
        private DevExpress.XtraEditors.TextEdit FooterSignEdit;
        private DevExpress.XtraEditors.LabelControl FooterDateLabel;
        private DevExpress.XtraEditors.LabelControl FooterSignLabel;
        private DevExpress.XtraEditors.LabelControl FooterLabel;
        /// <summary>
        /// The print and close buttons and the print-count editor are declared here. Neither
        /// constructor wires any handler to them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton CloseButton;
        private DevExpress.XtraEditors.TextEdit PrintCountEdit;
        private DevExpress.XtraEditors.LabelControl PrintCountLabel;

        /// <summary>
        /// Builds only the controls and leaves checkDocument null. Code that reads the record after
        /// this constructor must handle that null.
        /// </summary>
        public CheckDocumentForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the sampling record for the given inspection document, plus the inspected object
        /// and product keyed by the same value, and creates an empty record when none is stored
        /// yet. obj must not be null, since obj.ID is read before any check.
        /// </summary>
        public CheckDocumentForm(NYZFModel.CheckNCPProductDoc obj)
        {
            // InitializeComponent runs before the lookups, so the controls exist by the time the
            // record is assigned.
            InitializeComponent();
            // The guard keeps a record that is already set from being replaced by the lookup. With
            // the field freshly defaulted to null, the lookup runs.
            if(checkDocument == null)
            {
                 // The record is looked up by the property name held in CheckObjectForDoc.SN,
                 // matched against obj.ID. All three lookups in this constructor use that same
                 // name and value, so the record, object and product are tied together only
                 // through obj.ID.
                 checkDocument = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckDocument3>(NYZFModel.CheckObjectForDoc.SN, obj.ID);
            }
            // Fetches the inspected object by the same property name and obj.ID. The result is
            // kept only in this local.
            NYZFModel.CheckObjectForDoc workobj = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckObjectForDoc>(NYZFModel.CheckObjectForDoc.SN, obj.ID);
            // Fetches the product with the same property name and key as the two lookups above.
            // Like workobj, it lives only in this local.
            NYZFModel.CheckProduct pro = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckProduct>(NYZFModel.CheckObjectForDoc.SN, obj.ID);

            // Checked a second time because the lookup above can leave the field null. That null
            // is how this constructor recognises a document with no stored record.
            if (checkDocument == null)
            {
                // The new record is only created in memory here and stays unsaved until Save; it is
                // tied to obj through DocID, the property the lookups above match on.
                checkDocument = new NYZFModel.CheckDocument3();
                // Copying obj.ID into DocID makes a new record carry the document's key. For
                // example, a document with ID 42 yields a new CheckDocument3 whose DocID is 42 and
                // whose other properties keep their defaults.
                checkDocument.DocID = obj.ID;
            }
        }
    }
}
