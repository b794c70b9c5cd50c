/*
 * Fills text input fields of a DCSoft Writer document with values from one record held as a
 * dynamic object. The constructor stores the record, then SetValue is called once per field
 * element. SetValue reads the field's NAME attribute to choose a record member and passes that
 * member through FormatValue. Fields with no matching name keep "/". Member lookups are bound only
 * at run time, when the matching case runs.
 */
using NHibernate.Criterion;
using Aspose.Words;
using DCSoft.Writer.Dom;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Drawing;



namespace App.Check.Print
{
    /// <summary>
    /// One instance serves one record and can be reused for every field of the document.
    /// </summary>
    public class TextFieldPrinter : DocPrint
    {
        /// <summary>
        /// Any object is accepted. Members are looked up by name through dynamic binding, and the
        /// field is set only in the constructor.
        /// </summary>
        private dynamic FHSZLJDC;

        /// <summary>Prints the given record.</summary>
        public TextFieldPrinter(object obj)
        {
            // There is no null check here, so a null record only matters once SetValue reaches a
            // matching case.
            FHSZLJDC = obj;
        }

        /// <summary>
        /// The only effect is the new Text on the given element. Nothing is returned.
        /// </summary>
        public void SetValue(XTextInputFieldElement fieldElement)
        {
            // A null element is skipped and nothing changes.
            if (fieldElement == null)
            {
                return;
            }
            // "/" is written first so that an unmatched or missing name leaves a slash, while each
            // matched case overwrites it.
            fieldElement.Text = "/";
            // The match is exact and case-sensitive. A null name matches no case and keeps "/".
            string fieldName = fieldElement.Attributes.GetValue("NAME");
            // Some names share one member: rsf and jcdw both read rsf, and cgjcbz and rkj both
            // read rkj. Renaming a member therefore changes every field that reads it.
            switch (fieldName)
            {
                case "djfz":
                    // For example, a field named "djfz" shows the record's field06 after
                    // FormatValue.
                    fieldElement.Text = FormatValue(FHSZLJDC.field06);
                    break;
                case "hzfzr":
                    fieldElement.Text = FormatValue(FHSZLJDC.hzfzr);
                    break;
                case "xqch":
                    fieldElement.Text = FormatValue(FHSZLJDC.field08);
                    break;
                case "ckcd":
                    fieldElement.Text = FormatValue(FHSZLJDC.field11);
                    break;
                case "jcpzsj":
                    fieldElement.Text = FormatValue(FHSZLJDC.jcpzsj);
                    break;
                case "rsf":
                    fieldElement.Text = FormatValue(FHSZLJDC.rsf);
                    break;
                case "zccs":
                    fieldElement.Text = FormatValue(FHSZLJDC.field05);
                    break;
                case "jcl":
                    fieldElement.Text = FormatValue(FHSZLJDC.field02);
                    break;
                case "csr1":
                    fieldElement.Text = FormatValue(FHSZLJDC.csr1);
                    break;
                case "scrq":
                    fieldElement.Text = FormatValue(FHSZLJDC.field09);
                    break;
                case "ydbf":
                    fieldElement.Text = FormatValue(FHSZLJDC.field10);
                    break;
                case "bgr":
                    fieldElement.Text = FormatValue(FHSZLJDC.field04);
                    break;
                case "jbyy":
                    fieldElement.Text = FormatValue(FHSZLJDC.jbyy);
                    break;
                case "xqzb":
                    fieldElement.Text = FormatValue(FHSZLJDC.field01);
                    break;
                case "kth":
                    fieldElement.Text = FormatValue(FHSZLJDC.field03);
                    break;
                case "gg1":
                    fieldElement.Text = FormatValue(FHSZLJDC.jcl);
                    break;
                case "kxgs":
                    fieldElement.Text = FormatValue(FHSZLJDC.kxgs);
                    break;
                case "jcdw":
                    fieldElement.Text = FormatValue(FHSZLJDC.rsf);
                    break;
                case "jbr":
                    fieldElement.Text = FormatValue(FHSZLJDC.jbr);
                    break;
                case "cgjcbz":
                    fieldElement.Text = FormatValue(FHSZLJDC.rkj);
                    break;
                case "rkj":
                    fieldElement.Text = FormatValue(FHSZLJDC.rkj);
                    break;
                case "field12":
                    fieldElement.Text = FormatValue(FHSZLJDC.field12);
                    break;
                case "field13":
                    fieldElement.Text = FormatValue(FHSZLJDC.field03);
                    break;
                case "field14":
                    fieldElement.Text = FormatValue(FHSZLJDC.field07);
                    break;
                case "field15":
                    // field15 and field16 both show field16.
                    fieldElement.Text = FormatValue(FHSZLJDC.field16);
                    break;
                case "field16":
                    fieldElement.Text = FormatValue(FHSZLJDC.field16);
                    break;
            }
            return;
        }
    }
}
