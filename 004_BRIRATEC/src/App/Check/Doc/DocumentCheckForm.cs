using System.ComponentModel;
using DevExpress.XtraEditors;

namespace App.Check.Doc
{
    public partial class DocumentCheckForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The inspection record this window edits. It starts null and stays null until something
        /// assigns it, so any code that reads it must handle null.
        /// </summary>
        NYZFModel.CheckDocument2 currentRecord = null;

        /// <summary>
        /// Container for components that need disposing along with the form.
        /// </summary>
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
        /// <summary>
        /// Holds the checklist, so it can keep several ticked items at once, unlike the
        /// single-choice combo boxes.
        /// </summary>
        private CheckedComboBoxEdit checkedItemsEdit;
        /// <summary>
        /// A memo field for notes, meant for longer text than the single-line text boxes.
        /// </summary>
        private MemoExEdit notesMemo;
        private ComboBoxEdit transportCombo;

        #region 初始化
        /// <summary>
        /// Builds every control when the form is created, so the fields below are only usable after
        /// this call returns.
        /// </summary>
        public DocumentCheckForm()
        {
            // BuildControls is the only step here; nothing else is set up, so anything that reads
            // a field on the form must run after it.
            BuildControls();
        }
        #endregion
    }
}
