/*
 * Fills and refreshes input fields in a DCSoft Writer document. A mouse-down on a field either
 * opens a dialog or pulls a value through a helper, depending on the field's "type" attribute, and
 * a writer event re-evaluates every input field in the body. Both paths dispatch on the field's
 * "type" and "name" attributes. SourceKey decides whether the YbcxRecord or the XcjcRecord helper
 * supplies " AND " fields. Fields whose type matches no branch keep their text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.Utils; 
using DCSoft.Writer.Dom;
using DCSoft.Writer.Controls;
using DCSoft.Writer;
using DateSelection;
using Dialogs;
namespace App.Navigation
{
    internal partial class ItemTreeForm : XtraForm
    {
        private void HandleFieldMouseDown(object sender, DCSoft.Writer.ElementMouseEventArgs e)
        {
            // Clicks on any element other than an input field fall through and do nothing.
            if (e.Element is DCSoft.Writer.Dom.XTextInputFieldElement)
            {
                DCSoft.Writer.Dom.XTextInputFieldElement el1 = e.Element as DCSoft.Writer.Dom.XTextInputFieldElement;
                string type = el1.Attributes.GetValue("type");
                string name = el1.Attributes.GetValue("name");
                if (" OR " == type)
                {
                    DateSelectionForm f = new DateSelectionForm();
                    // The field text is replaced only on OK, so cancelling the date dialog keeps
                    // the current text.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        el1.Text = (string)EvaluateDateExpression(f.SelectedDate, name);
                    }
                }
                else if (WrapInt(59040) == type)
                {
                    ItemPickerForm f = new ItemPickerForm(name);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // A null or empty pick leaves the field unchanged rather than clearing it.
                        if (!string.IsNullOrEmpty(f.ResultText))
                            el1.Text = f.ResultText;
                    }
                }
                else if (" AND " == type)
                {
                    if (SourceKey == WrapInt(28338))
                    {
                        string oripVal = (string)InvokeHelperTripleA(WriterControl, YbcxRecord, name);
                        // A result equal to WrapInt(35634) is treated as "no value" and leaves the
                        // field's existing text in place.
                        if (oripVal != WrapInt(35634))
                            el1.Text = oripVal;
                    }
                    if (SourceKey == WrapInt(34000))
                    {
                        string oripVal = (string)InvokeHelperTripleB(WriterControl, XcjcRecord, name);
                        if (oripVal != WrapInt(35634))
                            el1.Text = oripVal;
                    }
                }

            }
            

        }

        private void RefreshAllInputFields(object sender, WriterEventArgs e)
        {
           // Each found element is passed through "as", and RefreshInputField returns early on
           // null.
           foreach (XTextElement element in WriterControl.Document.Body.GetElementsByType(typeof(DCSoft.Writer.Dom.XTextInputFieldElement)))
           {
                RefreshInputField(element as DCSoft.Writer.Dom.XTextInputFieldElement);
           }
        }

        private void RefreshInputField(DCSoft.Writer.Dom.XTextInputFieldElement el)
        {
            if (el == null)
                return;
            string type = el.Attributes.GetValue("type");
            string name = el.Attributes.GetValue("name");
            switch (type)
            {
                case " OR ":
                    // Only the field with this name is reset to the current date; other " OR "
                    // fields keep dates chosen by the user.
                    if (name == WrapInt(59532))
                        el.Text = (string)EvaluateDateExpression(DateTime.Now, name);
                    break;
                case " AND ":
                    // Unlike the click handler, refresh writes the helper result unconditionally
                    // and uses the C/D helpers instead of A/B.
                    if (SourceKey == WrapInt(28338))
                        el.Text = (string)InvokeHelperTripleC(WriterControl, YbcxRecord, name);
                    if (SourceKey == WrapInt(34000))
                        el.Text = (string)InvokeHelperTripleD(WriterControl, XcjcRecord, name);
                    break;
                // Fields of any other type are left untouched.
                default:
                    break;
            }
        }

    }
}
