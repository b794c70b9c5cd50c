/*
 * Defines a DevExpress input form for the inspection record of a sampling notice. The constructor
 * that takes a notice fetches the stored record and the product, both matched on the notice's id.
 * It creates a new record only when none is found. It then copies notice and product values onto
 * the record, which the form keeps in currentRecord.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using BRIRATEC;

namespace App.Check.Doc
{
    public partial class DocumentCheckForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null after the parameterless constructor. The constructor that takes a notice
        /// always sets it, to either the fetched record or a new one.
        /// </summary>
        NYZFModel.CheckDocument2 currentRecord = null;

        private IContainer components;
        private TextEdit docNumberEdit;
        private SimpleButton saveButton;
        private TextEdit productNameEdit;
        private TextEdit productCodeEdit;
        private XtraScrollableControl scrollPanel;
        private GroupControl basicInfoGroup;
        private TextEdit batchNumberEdit;
        private TextEdit quantityEdit;
        private TextEdit unitEdit;
        private TextEdit manufacturerEdit;
        private TextEdit addressEdit;
        private LabelControl docNumberLabel;
        private LabelControl productNameLabel;
        private LabelControl productCodeLabel;
        private LabelControl batchNumberLabel;
        private LabelControl quantityLabel;
        private LabelControl unitLabel;
        private LabelControl manufacturerLabel;
        private GroupControl inspectionGroup;
        private LabelControl inspectorLabel;
        private LabelControl inspectionDateLabel;
        private LabelControl resultLabel;
        private TextEdit resultEdit;
        private GroupControl conclusionGroup;
        private LabelControl conclusionLabel;
        private LabelControl remarkLabel;
        private LabelControl signerLabel;
        private TextEdit conclusionEdit;
        private TextEdit remarkEdit;
        private LabelControl signerNameLabel;
        private LabelControl signDateLabel;
        private LabelControl attachmentLabel;
        private TextEdit attachmentEdit;
        private TextEdit signerEdit;
        private SimpleButton cancelButton;
        private LabelControl checkTypeLabel;
        private LabelControl reviewLabel;
        private LabelControl reviewerLabel;
        private LabelControl standardLabel;
        private LabelControl standardNoLabel;
        private LabelControl specLabel;
        private LabelControl sampleLabel;
        private LabelControl sampleCountLabel;
        private LabelControl auxiliaryLabel;
        private TextEdit storageEdit;
        private ComboBoxEdit checkTypeCombo;
        private ComboBoxEdit reviewerCombo;
        private ComboBoxEdit standardCombo;
        private ComboBoxEdit specCombo;
        private ComboBoxEdit sampleCombo;
        private ComboBoxEdit storageCombo;
        private ComboBoxEdit resultCombo;
        private SimpleButton searchButton;
        private ComboBoxEdit inspectorCombo;
        private LabelControl productCategoryLabel;
        private ComboBoxEdit productCategoryCombo;
        private LabelControl hazardLabel;
        private TextEdit hazardEdit;
        private LabelControl packagingLabel;
        private TextEdit packagingEdit;
        private CheckedComboBoxEdit checkedItemsEdit;
        private MemoExEdit notesMemo;
        private ComboBoxEdit transportCombo;
        private ComboBoxEdit inspectionTeamCombo;
        private LabelControl methodLabel;

        #region 初始化
        /// <summary>
        /// Only builds the controls and loads no record, so currentRecord is still null when it
        /// returns.
        /// </summary>
        public DocumentCheckForm()
        {
            BuildControls();
        }

        /// <summary>
        /// Opens the inspection record of an agricultural-product sampling notice: the record tied
        /// to obj through DocID, or a new one carrying the unit's details. The sample number and
        /// the product fields are refreshed from the notice and its product on every open, so a
        /// product must be stored for the notice.
        /// </summary>
        public DocumentCheckForm(NYZFModel.CheckNCPProductDoc obj)
        {
            BuildControls();
            // Both lookups use the same property name and the same id read from obj. So the record
            // and the product belong to the same notice, and neither lookup depends on the other.
            currentRecord = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckDocument2>(NYZFModel.CheckObjectForDoc.SN, GetNcpDocId(obj));
            NYZFModel.CheckProduct product = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckProduct>(NYZFModel.CheckObjectForDoc.SN, GetNcpDocId(obj));
            // Only a record that was not found gets the unit's details and the current user's
            // name. An existing record keeps whatever values it already has for those fields.
            if (currentRecord == null)
            {
                currentRecord = new NYZFModel.CheckDocument2();
                // Writing the notice id here lets the DocID lookup above find this record on the
                // next open, once it has been saved.
                SetNcpDocId(currentRecord, GetNcpDocId(obj));
                // GetSysDwInfo is called again for each of these five fields, rather than once
                // with the result kept in a local.
                SetNcpWtfdw(currentRecord, GetBdwxxDwmc(GetSysDwInfo()));
                SetNcpWtfdz(currentRecord, GetBdwxxDz(GetSysDwInfo()));
                SetNcpWtfdh(currentRecord, GetBdwxxDh(GetSysDwInfo()));
                SetNcpWtfcz(currentRecord, GetBdwxxCz(GetSysDwInfo()));
                SetNcpWtfyb(currentRecord, GetBdwxxYb(GetSysDwInfo()));
                SetNcpWtflxr(currentRecord, GetUserName(GetCurrentUser()));
            }
            // This line and those after it run for both new and found records. Any change to these
            // fields on a stored record is replaced by the notice and product values on every
            // open. The sample number is built from the two Qz values followed by the two CheckNum
            // values of obj.
            SetNcpCybh(currentRecord, ConcatFourStrings(GetNcpDocQz1(obj), GetNcpDocQz2(obj), GetNcpDocCheckNum1(obj), GetNcpDocCheckNum2(obj)));
            SetNcpBzzk(currentRecord, GetNcpDocBz(obj));
            SetNcpScrqph(currentRecord, GetNcpDocScrqph(obj));
            SetNcpYpdj(currentRecord, GetNcpDocDj(obj));
            // The product fields are read from product without a null check, so each of these
            // calls receives whatever the lookup returned.
            SetNcpCheckProductId(currentRecord, GetCheckProductId(product));
            SetNcpProductName(currentRecord, GetCheckProductName(product));
            SetNcpProductType(currentRecord, GetCheckProductType(product));
            SetNcpGgxh(currentRecord, GetCheckProductGgxh(product));
            SetNcpMscfjhl(currentRecord, GetCheckProductCfzb(product));
            SetNcpSb(currentRecord, GetCheckProductSb(product));
            SetNcpScdw(currentRecord, GetCheckProductScdw(product));
        }
        #endregion
    }
}
