/*
 * Fills a form's input fields from a single record object. The constructor stores the record, and
 * SetValue is called once per XTextInputFieldElement. SetValue reads that element's "Field"
 * attribute and writes the matching record property, converted with GetStr, into the element's
 * Text. Because the record is held as dynamic, property names are resolved only at run time, so
 * any record type that exposes the accessed names can be passed in.
 */
using System.Data;
using BRIRATEC;

namespace App.Check.Print
{
    public class FLWTJYXYSPrint : DocPrint
    {
        /// <summary>
        /// Typed dynamic, so a property read such as oObject.HTBH is bound at run time and throws a
        /// RuntimeBinderException if the record has no member of that name.
        /// </summary>
        dynamic oObject;

        /// <summary>Prints the given record.</summary>
        public FLWTJYXYSPrint(object obj)
        {
            // Stores the record as-is; SetValue reads its properties later, each time it is
            // called.
            oObject = obj;
        }

        /// <summary>
        /// Sets one field element's text from the stored record, chosen by the element's "Field"
        /// attribute; a null element is ignored and left as it is.
        /// </summary>
        public void SetValue(DCSoft.Writer.Dom.XTextInputFieldElement fieldElement) 
        {
            if (fieldElement == null)
            {
                return;
            }

            // Clears the text first, so an element whose Field name matches no case below ends up
            // empty instead of keeping its earlier content.
            fieldElement.Text = "";

            DCSoft.Writer.Dom.XAttributeList oContains = fieldElement.Attributes;
            // A missing attribute gives a null name, which matches no case, so the field stays
            // blank; a non-string attribute value would make this cast throw InvalidCastException.
            string propertyName = (string)oContains.GetValue("Field");
            // Matching is exact and case-sensitive, so "sbrq" would not hit the "SBRQ" case and
            // would leave the field empty.
            switch (propertyName)
            {
                #region SBRQ
                case "SBRQ":
                    // Each case reads one record property and passes it through GetStr, which
                    // turns the runtime value into the text shown in the field.
                    fieldElement.Text = GetStr(oObject.SBRQ);
                    break;
                #endregion

                #region CJR
                case "CJR":
                    fieldElement.Text = GetStr(oObject.CJR);
                    break;
                #endregion

                #region LastModifyTime
                case "LastModifyTime":
                    fieldElement.Text = GetStr(oObject.XCZXZLC4);
                    break;
                #endregion

                #region LastModifyName
                case "LastModifyName":
                    fieldElement.Text = GetStr(oObject.LastModifyName);
                    break;
                #endregion

                #region HTBH
                case "HTBH":
                    fieldElement.Text = GetStr(oObject.HTBH);
                    break;
                #endregion

                #region HTMC
                case "HTMC":
                    fieldElement.Text = GetStr(oObject.HTMC);
                    break;
                #endregion

                #region	YLQK
                case "YLQK":
                    fieldElement.Text = GetStr(oObject.YLQK);
                    break;
                #endregion 

                #region	JKDJY
                case "JKDJY":
                    fieldElement.Text = GetStr(oObject.JKDJY);
                    break;
                #endregion 

                #region	JKDZLC
                case "JKDZLC":
                    fieldElement.Text = GetStr(oObject.JKDZLC);
                    break;
                #endregion

                #region	TESD
                case "TESD":
                    fieldElement.Text = GetStr(oObject.TESD);
                    break;
                #endregion

                #region	JYCS
                case "JYCS":
                    fieldElement.Text = GetStr(oObject.JYCS);
                    break;
                #endregion

                #region	YJCZCL
                case "YJCZCL":
                    fieldElement.Text = GetStr(oObject.JYJCJB4);
                    break;
                #endregion 

                #region	CZDJY
                case "CZDJY":
                    fieldElement.Text = GetStr(oObject.CZDJY);
                    break;
                #endregion 

                #region	FMXZLC
                case "FMXZLC":
                    fieldElement.Text = GetStr(oObject.FMXZLC);
                    break;
                #endregion

                #region	CZCS
                case "CZCS":
                    fieldElement.Text = GetStr(oObject.CZCS);
                    break;
                #endregion

                #region	YLSM
                case "YLSM":
                    fieldElement.Text = GetStr(oObject.YLSM);
                    break;
                #endregion

                #region	JYJCJB1
                case "JYJCJB1":
                    fieldElement.Text = GetStr(oObject.JYJCJB1);
                    break;
                #endregion 

                #region	DSJSSJ1
                case "DSJSSJ1":
                    fieldElement.Text = GetStr(oObject.DSJSSJ1);
                    break;
                #endregion 

                #region	XCZXZLC1
                case "XCZXZLC1":
                    fieldElement.Text = GetStr(oObject.XCZXZLC1);
                    break;
                #endregion

                #region	ZXZCFZDCS
                case "ZXZCFZDCS":
                    // Two properties are joined into one field with nothing between them; for
                    // example, values "A" and "B" are shown as "AB".
                    fieldElement.Text = GetStr(oObject.ZXZCFZDCS) + GetStr(oObject.DSJSSJ4);
                    break;
                #endregion 

                #region	JYJCJB2
                case "JYJCJB2":
                    fieldElement.Text = GetStr(oObject.JYJCJB2);
                    break;
                #endregion 

                #region	DSJSSJ2
                case "DSJSSJ2":
                    fieldElement.Text = GetStr(oObject.DSJSSJ2);
                    break;
                #endregion 

                #region	XCZXZLC2
                case "XCZXZLC2":
                    fieldElement.Text = GetStr(oObject.XCZXZLC2);
                    break;
                #endregion

                #region	JYJCJB3
                case "JYJCJB3":
                    fieldElement.Text = GetStr(oObject.JYJCJB3);
                    break;
                #endregion

                #region	DSJSSJ3
                case "DSJSSJ3":
                    fieldElement.Text = GetStr(oObject.DSJSSJ3);
                    break;
                #endregion 

                #region	XCZXZLC3
                case "XCZXZLC3":
                    fieldElement.Text = GetStr(oObject.XCZXZLC3);
                    // This is the last mapped name; any other Field value falls out of the switch
                    // and keeps the empty text set above.
                    break;
                #endregion 
            }
        }
    }
}
