using DCSoft.Writer.Dom;
using DevExpress.XtraEditors;

namespace App.Notices
{
	internal partial class DocumentEditorForm : XtraForm
	{
		/// <summary>The attribute naming a field's record property; its name is not in the tree (the method below has no caller).</summary>
		private string BindingPropertyAttributeName;

		/// <summary>
		/// Fills one template field from the record property named by the field's binding
		/// attribute.
		/// </summary>
		private void UpdateInputFieldValue(XTextInputFieldElement field)
		{
			if (field == null)
			{
				return;
			}
			string propertyName = (string)field.Attributes.GetValue(BindingPropertyAttributeName);
			string value = fieldValue.GetType().GetProperty(propertyName).GetValue(fieldValue, null) as string;
			// Empty or null values leave the field's existing text untouched, so a template
			// default survives when the record has nothing for that property.
			if (string.IsNullOrEmpty(value))
			{
				return;
			}
			field.Text = value;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
