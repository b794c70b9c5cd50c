/*
 * Prepares the CheckDocument2 record behind a DevExpress form for one checked party. Each
 * constructor that takes a party builds the controls and fills the TagsCombo checklist. It then
 * looks up a stored CheckDocument2, a CheckObjectForDoc and a CheckProduct by the party's
 * fk_checkobject. If no document is stored, it builds one from fixed texts, empty numbers,
 * LoginHelper's current user and organisation, and today's date. In both cases it then copies the
 * address, sample, party and any product fields onto it and keeps the result in currentModel.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BRIRATEC;
using NYZFModel;
using System.Runtime.CompilerServices;
namespace App.Check.Doc
{
	public partial class DocumentCheckForm2 : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Document the form works on: the stored CheckDocument2 for the party when the lookup
		/// finds one, otherwise a newly built instance. It stays null after the parameterless
		/// constructor.
		/// </summary>
		private NYZFModel.CheckDocument2 currentModel;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.TextEdit ProjectNameEdit;
		private DevExpress.XtraEditors.SimpleButton saveButton;
		private DevExpress.XtraEditors.TextEdit TitleEdit;
		private DevExpress.XtraEditors.TextEdit CodeEdit;
		private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
		private DevExpress.XtraEditors.GroupControl basicInfoGroup;
		private DevExpress.XtraEditors.TextEdit AmountEdit;
		private DevExpress.XtraEditors.TextEdit NoteEdit;
		private DevExpress.XtraEditors.TextEdit OwnerEdit;
		private DevExpress.XtraEditors.TextEdit StatusEdit;
		private DevExpress.XtraEditors.TextEdit RemarkEdit;
		private DevExpress.XtraEditors.LabelControl productNameLabel;
		private DevExpress.XtraEditors.LabelControl productCodeLabel;
		private DevExpress.XtraEditors.LabelControl batchNoLabel;
		private DevExpress.XtraEditors.LabelControl quantityLabel;
		private DevExpress.XtraEditors.LabelControl unitLabel;
		private DevExpress.XtraEditors.LabelControl dateLabel;
		private DevExpress.XtraEditors.LabelControl remarkLabel;
		private DevExpress.XtraEditors.GroupControl reviewGroup;
		private DevExpress.XtraEditors.LabelControl reviewerLabel;
		private DevExpress.XtraEditors.LabelControl reviewDateLabel;
		private DevExpress.XtraEditors.LabelControl reviewNoteLabel;
		private DevExpress.XtraEditors.TextEdit SignerEdit;
		private DevExpress.XtraEditors.GroupControl attachmentGroup;
		private DevExpress.XtraEditors.LabelControl attachmentNameLabel;
		private DevExpress.XtraEditors.LabelControl attachmentPathLabel;
		private DevExpress.XtraEditors.LabelControl attachmentSizeLabel;
		private DevExpress.XtraEditors.TextEdit ApprovalEdit;
		private DevExpress.XtraEditors.TextEdit ReviewerEdit;
		private DevExpress.XtraEditors.LabelControl attachmentTypeLabel;
		private DevExpress.XtraEditors.LabelControl statusLabel;
		private DevExpress.XtraEditors.LabelControl statusNoteLabel;
		private DevExpress.XtraEditors.TextEdit SubjectEdit;
		private DevExpress.XtraEditors.TextEdit ContentEdit;
		private DevExpress.XtraEditors.SimpleButton checkButton;
		private DevExpress.XtraEditors.LabelControl headerLabel;
		private DevExpress.XtraEditors.LabelControl checkDateLabel;
		private DevExpress.XtraEditors.LabelControl checkerLabel;
		private DevExpress.XtraEditors.LabelControl checkResultLabel;
		private DevExpress.XtraEditors.LabelControl approveLabel;
		private DevExpress.XtraEditors.LabelControl approveDateLabel;
		private DevExpress.XtraEditors.LabelControl approverLabel;
		private DevExpress.XtraEditors.LabelControl signatureLabel;
		private DevExpress.XtraEditors.LabelControl commentLabel;
		private DevExpress.XtraEditors.TextEdit FooterEdit;
		private DevExpress.XtraEditors.ComboBoxEdit TypeCombo;
		private DevExpress.XtraEditors.ComboBoxEdit LevelCombo;
		private DevExpress.XtraEditors.ComboBoxEdit CategoryCombo;
		private DevExpress.XtraEditors.ComboBoxEdit UnitCombo;
		private DevExpress.XtraEditors.ComboBoxEdit StageCombo;
		private DevExpress.XtraEditors.ComboBoxEdit PriorityCombo;
		private DevExpress.XtraEditors.ComboBoxEdit RegionCombo;
		private DevExpress.XtraEditors.SimpleButton printButton;
		private DevExpress.XtraEditors.ComboBoxEdit ChannelCombo;
		private DevExpress.XtraEditors.LabelControl storageLabel;
		private DevExpress.XtraEditors.ComboBoxEdit ModeCombo;
		private DevExpress.XtraEditors.LabelControl packingLabel;
		private DevExpress.XtraEditors.TextEdit VersionEdit;
		private DevExpress.XtraEditors.LabelControl lotLabel;
		private DevExpress.XtraEditors.TextEdit NumberEdit;
		/// <summary>
		/// Checked list whose items depend on the constructor: two for the CheckNCPProductDoc
		/// overload and seven for the CheckProductDoc overload. Both lists end with the same entry.
		/// </summary>
		private DevExpress.XtraEditors.CheckedComboBoxEdit TagsCombo;
		private DevExpress.XtraEditors.MemoExEdit DescriptionMemo;
		private DevExpress.XtraEditors.ComboBoxEdit ScopeCombo;

		/// <summary>
		/// Only builds the controls; no lookup runs, so currentModel stays null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DocumentCheckForm2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Prepares the document for a party given as CheckNCPProductDoc. obj must not be null,
		/// because its fk_checkobject, address, sample and party fields are read on every path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DocumentCheckForm2(NYZFModel.CheckNCPProductDoc obj)
		{
			InitializeComponent();
			// Runs after InitializeComponent so the combo exists. The items are appended to any
			// already present, not put in their place.
			this.TagsCombo.Properties.Items.AddRange(new CheckedListBoxItem[]
			{
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153526)),
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153262))
			});
			// All three lookups pass the same property-name argument and the party's
			// fk_checkobject, so the document and product found belong to one party. A null result
			// here is what sends the constructor down the new-document path below.
			this.currentModel = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckDocument2>((string)rk82gfgLFXstUCi8j9c1(22282), obj.fk_checkobject);
			NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckObjectForDoc>((string)rk82gfgLFXstUCi8j9c1(22282), obj.fk_checkobject);
			NYZFModel.CheckProduct product = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckProduct>((string)rk82gfgLFXstUCi8j9c1(22282), obj.fk_checkobject);
			// New-document path. LoginHelper.CurrentUser and CurrentOrg are dereferenced here, so
			// they must be set whenever no stored document exists. A stored document keeps its own
			// numbers, basis, conclusion, organisation fields and date.
			if (this.currentModel == null)
			{
				this.currentModel = new NYZFModel.CheckDocument2();
				this.currentModel.doc_name = (string)rk82gfgLFXstUCi8j9c1(153348);
				this.currentModel.doc_no = "";
				this.currentModel.doc_title = (string)rk82gfgLFXstUCi8j9c1(153574);
				this.currentModel.doc_kind = (string)rk82gfgLFXstUCi8j9c1(152156);
				this.currentModel.fk_checkobject = obj.fk_checkobject;
				this.currentModel.notice_no = "";
				this.currentModel.check_basis = (string)rk82gfgLFXstUCi8j9c1(153582);
				this.currentModel.check_item = (string)rk82gfgLFXstUCi8j9c1(153610);
				this.currentModel.check_result = "";
				this.currentModel.check_conclusion = (string)rk82gfgLFXstUCi8j9c1(153622);
				this.currentModel.remark = "";
				this.currentModel.org_name = LoginHelper.CurrentUser.org_name;
				this.currentModel.org_address = LoginHelper.CurrentUser.org_address;
				this.currentModel.org_phone = LoginHelper.CurrentUser.org_phone;
				this.currentModel.org_contact = LoginHelper.CurrentUser.org_contact;
				this.currentModel.org_code = LoginHelper.CurrentOrg.org_code;
				this.currentModel.check_person = LoginHelper.CurrentUser.user_name;
				this.currentModel.check_address = "";
				this.currentModel.check_method = (string)rk82gfgLFXstUCi8j9c1(153630);
				// Takes today's local date without the time and turns it into text with the given
				// format, so doc_date holds a string rather than a DateTime.
				this.currentModel.doc_date = DateTime.Now.Date.ToString((string)rk82gfgLFXstUCi8j9c1(21908));
			}
			// The product fields are refreshed only when the party has a product record; otherwise
			// the document keeps the product fields it already had.
			if (product != null)
			{
				this.currentModel.product_name = product.product_name;
				this.currentModel.product_code = product.product_code;
				this.currentModel.product_type = product.product_type;
			}
			// Rebuilt every time the form is constructed, so a stored document's address is
			// replaced by the party's current one. string.Concat joins the four parts with no
			// separator and treats null as empty. For example, province "P", city "C", county null
			// and detail "D12" give "PCD12".
			this.currentModel.check_address = string.Concat(obj.addr_province, obj.addr_city, obj.addr_county, obj.addr_detail);
			this.currentModel.sample_no = obj.sample_no;
			// Same concatenation as check_address, so both fields hold identical text once
			// construction ends.
			this.currentModel.sample_address = string.Concat(obj.addr_province, obj.addr_city, obj.addr_county, obj.addr_detail);
			if (product != null)
			{
				// Field names differ for two values: product.batch_no goes to product_batch and
				// product.amount goes to product_amount.
				this.currentModel.product_spec = product.product_spec;
				this.currentModel.product_batch = product.batch_no;
				this.currentModel.product_amount = product.amount;
				this.currentModel.product_unit = product.unit;
			}
			// The party name and code are copied on every path, so they follow the argument even
			// when the document was loaded from storage.
			this.currentModel.checkobject_name = obj.checkobject_name;
			this.currentModel.checkobject_code = obj.checkobject_code;
		}

		/// <summary>
		/// Same preparation for a CheckProductDoc argument. It differs from the other overload only
		/// in the seven tag items and in also copying contact_phone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DocumentCheckForm2(NYZFModel.CheckProductDoc obj)
		{
			InitializeComponent();
			this.TagsCombo.Properties.Items.AddRange(new CheckedListBoxItem[]
			{
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153640)),
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153656)),
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153672)),
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153682)),
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153696)),
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153704)),
				new CheckedListBoxItem(rk82gfgLFXstUCi8j9c1(153262))
			});
			// Same three lookups, keyed the same way, as the other overload. A change to the
			// lookups or defaults in one constructor has to be made in the other too, or the two
			// kinds of party get different documents.
			this.currentModel = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckDocument2>((string)rk82gfgLFXstUCi8j9c1(22282), obj.fk_checkobject);
			NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckObjectForDoc>((string)rk82gfgLFXstUCi8j9c1(22282), obj.fk_checkobject);
			NYZFModel.CheckProduct product = NHDBHelper.GetObjectByPropertyName<NYZFModel.CheckProduct>((string)rk82gfgLFXstUCi8j9c1(22282), obj.fk_checkobject);
			// Defaults are identical to the other overload, including the current user's
			// organisation details and the formatted current date.
			if (this.currentModel == null)
			{
				this.currentModel = new NYZFModel.CheckDocument2();
				this.currentModel.doc_name = (string)rk82gfgLFXstUCi8j9c1(153348);
				this.currentModel.doc_no = "";
				this.currentModel.doc_title = (string)rk82gfgLFXstUCi8j9c1(153574);
				this.currentModel.doc_kind = (string)rk82gfgLFXstUCi8j9c1(152156);
				this.currentModel.fk_checkobject = obj.fk_checkobject;
				this.currentModel.notice_no = "";
				this.currentModel.check_basis = (string)rk82gfgLFXstUCi8j9c1(153582);
				this.currentModel.check_item = (string)rk82gfgLFXstUCi8j9c1(153610);
				this.currentModel.check_result = "";
				this.currentModel.check_conclusion = (string)rk82gfgLFXstUCi8j9c1(153622);
				this.currentModel.remark = "";
				this.currentModel.org_name = LoginHelper.CurrentUser.org_name;
				this.currentModel.org_address = LoginHelper.CurrentUser.org_address;
				this.currentModel.org_phone = LoginHelper.CurrentUser.org_phone;
				this.currentModel.org_contact = LoginHelper.CurrentUser.org_contact;
				this.currentModel.org_code = LoginHelper.CurrentOrg.org_code;
				this.currentModel.check_person = LoginHelper.CurrentUser.user_name;
				this.currentModel.check_address = "";
				this.currentModel.check_method = (string)rk82gfgLFXstUCi8j9c1(153630);
				this.currentModel.doc_date = DateTime.Now.Date.ToString((string)rk82gfgLFXstUCi8j9c1(21908));
			}
			// The product name, code and type come from the product record only when one exists.
			if (product != null)
			{
				this.currentModel.product_name = product.product_name;
				this.currentModel.product_code = product.product_code;
				this.currentModel.product_type = product.product_type;
			}
			this.currentModel.check_address = string.Concat(obj.addr_province, obj.addr_city, obj.addr_county, obj.addr_detail);
			this.currentModel.sample_address = string.Concat(obj.addr_province, obj.addr_city, obj.addr_county, obj.addr_detail);
			// The order relative to sample_address has no effect, because each assignment writes a
			// separate field.
			this.currentModel.sample_no = obj.sample_no;
			if (product != null)
			{
				this.currentModel.product_spec = product.product_spec;
				this.currentModel.product_batch = product.batch_no;
				this.currentModel.product_amount = product.amount;
				this.currentModel.product_unit = product.unit;
			}
			this.currentModel.checkobject_name = obj.checkobject_name;
			this.currentModel.checkobject_code = obj.checkobject_code;
			// Only this overload copies contact_phone. A document opened through the
			// CheckNCPProductDoc constructor keeps whatever contact_phone it already held.
			this.currentModel.contact_phone = obj.contact_phone;
		}
	}
}
