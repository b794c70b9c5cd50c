/*
 * Fills named input fields of a DCSoft Writer document from a single record given at construction.
 * SetValue clears a field, reads its "Name" attribute and, when the name matches a known member,
 * writes that member of the record, passed through the base class's FormatValue, into the field's
 * text.
 */
using DCSoft.Writer;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Commands;
using DCSoft.Writer.Dom;



namespace App.Check.Print
{
    public class FieldValuePrint:DocPrint
    {
        /// <summary>
        /// Dynamic, so every case in SetValue binds its member by name at run time. A record
        /// lacking a read member fails at that call rather than at compile time.
        /// </summary>
        private dynamic printData;

        /// <summary>Prints the given record.</summary>
        public FieldValuePrint(object obj)
        {
            printData = obj;
        }

        /// <summary>
        /// Safe to call for each field in any order, since no state is kept between calls.
        /// </summary>
        public void SetValue(XTextInputFieldElement fieldElement)
        {
            if (fieldElement == null)
            {
                return;
            }

            // Clearing first means a field whose name matches no case ends up empty instead of
            // keeping its old text.
            fieldElement.Text = "";

            object nameValue = fieldElement.Attributes.GetValue("Name");
             // A null attribute value casts to null and matches no case. A non-string value throws
             // InvalidCastException here.
             string functionName = (string)nameValue;

            // Matching is exact and case-sensitive, so a field named "gd" is left empty rather
            // than matched to the GD case.
            switch (functionName)
            {
                case "GD":
                    // Each case follows the same pattern: the case label, the record member and
                    // the field name are identical.
                    fieldElement.Text = (string)this.FormatValue(this.printData.GD);
                    break;
                case "FIELD01":
                    fieldElement.Text = (string)this.FormatValue(this.printData.FIELD01);
                    break;
                case "FIELD02":
                    fieldElement.Text = (string)this.FormatValue(this.printData.FIELD02);
                    break;
                case "DWBZLX":
                    fieldElement.Text = (string)this.FormatValue(this.printData.DWBZLX);
                    break;
                case "ZCBZLX":
                    fieldElement.Text = (string)this.FormatValue(this.printData.ZCBZLX);
                    break;
                case "FIELD03":
                    fieldElement.Text = (string)this.FormatValue(this.printData.FIELD03);
                    break;
                case "FIELD04":
                    fieldElement.Text = (string)this.FormatValue(this.printData.FIELD04);
                    break;
                case "ZCBZ":
                    fieldElement.Text = (string)this.FormatValue(this.printData.ZCBZ);
                    break;
                case "DWLX":
                    fieldElement.Text = (string)this.FormatValue(this.printData.DWLX);
                    break;
                case "CJNX":
                    fieldElement.Text = (string)this.FormatValue(this.printData.CJNX);
                    break;
                case "CJNZ":
                    fieldElement.Text = (string)this.FormatValue(this.printData.CJNZ);
                    break;
                case "FIELD05":
                    fieldElement.Text = (string)this.FormatValue(this.printData.FIELD05);
                    break;
                case "CZT":
                    fieldElement.Text = (string)this.FormatValue(this.printData.CZT);
                    break;
                case "FRBZLX":
                    fieldElement.Text = (string)this.FormatValue(this.printData.FRBZLX);
                    break;
                case "WJWNX":
                    fieldElement.Text = (string)this.FormatValue(this.printData.WJWNX);
                    break;
                case "FRBZ":
                    fieldElement.Text = (string)this.FormatValue(this.printData.FRBZ);
                    break;
                case "WJWZHM":
                    fieldElement.Text = (string)this.FormatValue(this.printData.WJWZHM);
                    break;
                case "WJWZX":
                    fieldElement.Text = (string)this.FormatValue(this.printData.WJWZX);
                    break;
                case "FIELD06":
                    fieldElement.Text = (string)this.FormatValue(this.printData.FIELD06);
                    break;
            }


        }
    }
}
