/*
 * Fills in a form's input fields when the writer control raises an event. The form's title text
 * and path text choose which printer object to build, and each printer is given fieldValue.
 * ApplyToInputFields then walks every input field element in the document body and passes each one
 * to a method on that printer, found by name at run time.
 */
namespace App.Notices
{
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using DevExpress.XtraEditors;
	using DCSoft.Writer;
	using DCSoft.Writer.Dom;
	using App.Check.Print;
	using BRIRATEC.XZZF.JYCX.Print;

	internal partial class DocumentEditorForm : XtraForm
	{
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    private void PrintInputFields(object sender, WriterEventArgs e)
	    {
	        if (titleText == (string)DecodeString(61518))
	        {
	            string path = (string)pathText;
	            object printer = null;
	            // The path chain is checked in order and stops at the first match. Several paths
	            // share a printer class, and each match builds a new instance.
	            if (path == (string)DecodeString(3880))
	            {
	                printer = new CHOUYANGQRDPrint(fieldValue);
	            }
	            else if (path == (string)DecodeString(61550))
	            {
	                printer = new FieldValuePrinter(fieldValue);
	            }
	            else if (path == (string)DecodeString(61572))
	            {
	                printer = new TextFieldPrinter2(fieldValue);
	            }
	            else if (path == (string)DecodeString(61668))
	            {
	                printer = new TextFieldPrinter(fieldValue);
	            }
	            else if (path == (string)DecodeString(61526))
	            {
	                printer = new FieldValuePrinter(fieldValue);
	            }
	            else if (path == (string)DecodeString(28760))
	            {
	                printer = new CPQRTZSPrint(fieldValue);
	            }
	            else if (path == (string)DecodeString(61760))
	            {
	                printer = new NYJDCCCYDPrint(fieldValue);
	            }
	            else if (path == (string)DecodeString(61700))
	            {
	                printer = new TextFieldValuePrinter(fieldValue);
	            }
	            else if (path == (string)DecodeString(3736))
	            {
	                printer = new CHOUYANGDANPrint(fieldValue);
	            }
	            else if (path == (string)DecodeString(61724))
	            {
	                printer = new FieldValuePrint(fieldValue);
	            }
	            else if (path == (string)DecodeString(61612))
	            {
	                printer = new TextFieldValuePrinter(fieldValue);
	            }
	            else if (path == (string)DecodeString(3802))
	            {
	                printer = new CheckPrinter(fieldValue);
	            }
	            else if (path == (string)DecodeString(61590))
	            {
	                printer = new FLWTJYXYSPrint(fieldValue);
	            }
	            else if (path == (string)DecodeString(61638))
	            {
	                printer = new TextFieldPrinter(fieldValue);
	            }

	            // A path that matches none of the branches leaves printer null, so nothing is
	            // applied and no error is raised.
	            if (printer != null)
	            {
	                ApplyToInputFields(printer);
	            }
	        }

	        // These title checks are separate ifs rather than else branches, so they are still
	        // tested after the first block has run.
	        if (titleText == (string)DecodeString(35558))
	        {
	            ApplyToInputFields(new DANGCHANGCHUFAJDSPrint(fieldValue));
	        }

	        if (titleText == (string)DecodeString(35646))
	        {
	            ApplyToInputFields(new DANGCHANGCHUFACG(fieldValue));
	        }
	    }

	    /// <summary>
	    /// Every literal in this file is fetched through this lookup by numeric id, and the caller
	    /// casts the result to string.
	    /// </summary>
	    private static object DecodeString(int id)
	    {
	        return BoxInt(id);
	    }

	    private void ApplyToInputFields(object printer)
	    {
	        // The method name is resolved once, before the loop, and reused for every field.
	        string methodName = (string)DecodeString(61782);
	        foreach (XTextElement element in writerControl.Document.Body.GetElementsByType(typeof(XTextInputFieldElement)))
	        {
	            // Calling through reflection lets printer types with no shared base be used. If
	            // the type lacks a public instance method of this name that takes one input field,
	            // InvokeMember throws and the remaining fields are skipped.
	            printer.GetType().InvokeMember(
	                methodName,
	                BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance,
	                null,
	                printer,
	                new object[] { element as XTextInputFieldElement });
	        }
	    }
	}
}
