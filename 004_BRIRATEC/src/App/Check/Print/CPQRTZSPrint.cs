/*
 * Fills the input fields of a DCSoft Writer print template from a bill record held as a dynamic
 * object. The constructor stores that record, and SetValue is then called once per field. It
 * blanks the field, reads the field's commonfieldname attribute, and copies the matching record
 * property through FormatValue. The drawer name comes instead from the shared unit info.
 */
using System.Windows;
namespace App.Check.Print
{
    /// <summary>
    /// 汇票打印任务对象
    /// </summary>
    public class CPQRTZSPrint : DocPrint
    {
        /// <summary>
        /// Bill record read by the Check_* cases. Its properties are bound at run time, so a
        /// property the object lacks fails only when that field is filled.
        /// </summary>
        private dynamic checkInfo;
        private dynamic frameInfo;
        private dynamic outInfo;
        private dynamic inInfo;

        /// <summary>Prints the given bill; the drawer, frame and payee records are not given and stay null.</summary>
        public CPQRTZSPrint(object obj)
        {
            checkInfo = obj;
        }

        /// <summary>
        /// 设置域值
        /// </summary>
        /// <param name="fieldElement">域节点</param>
        public void SetValue(DCSoft.Writer.Dom.XTextInputFieldElement fieldElement)
        {
            if (fieldElement == null)
            {
                return;
            }
            // Cleared first so that a field whose name matches no case, or whose record is null,
            // prints blank instead of keeping its earlier text.
            fieldElement.Text = string.Empty;
            string s1 = fieldElement.Attributes.GetValue("commonfieldname");
            switch (s1)
            {
                case "Check_ID":
                    fieldElement.Text = FormatValue(checkInfo.TXRLX);
                    break;
                case "Check_Code":
                    fieldElement.Text = FormatValue(checkInfo.TXPZH);
                    break;
                case "Check_Date":
                    fieldElement.Text = FormatValue(checkInfo.TXRQ);
                    break;
                case "Check_Money":
                    fieldElement.Text = FormatValue(checkInfo.TXJE);
                    break;
                case "OUTName":
                    // The drawer-side, payee and frame cases each test their record for null and
                    // leave the field blank when it is absent, while the Check_* cases read the
                    // bill without a check.
                    if (outInfo != null)
                    {
                        fieldElement.Text = FormatValue(outInfo.TXRMC);
                    }
                    break;
                case "OUTAccount":
                    if (outInfo != null)
                    {
                        fieldElement.Text = FormatValue(outInfo.TXRZH);
                    }
                    break;
                case "OUTBank":
                // Both template names print the same drawer-side bank value.
                case "OUTOpenBank":
                    if (outInfo != null)
                    {
                        fieldElement.Text = FormatValue(outInfo.TXRKHH);
                    }
                    break;
                case "OUTOpenBankNum":
                    if (outInfo != null)
                    {
                        fieldElement.Text = FormatValue(outInfo.TXRHH);
                    }
                    break;
                case "INSBName":
                    if (inInfo != null)
                    {
                        fieldElement.Text = FormatValue(inInfo.FKRMC);
                    }
                    break;
                case "INSBBank":
                    if (inInfo != null)
                    {
                        fieldElement.Text = FormatValue(inInfo.FKRKHH);
                    }
                    break;
                case "FrameOpenBank":
                    if (frameInfo != null)
                    {
                        fieldElement.Text = FormatValue(frameInfo.CBKHH);
                    }
                    break;
                case "Check_Reason":
                    fieldElement.Text = FormatValue(checkInfo.YT);
                    break;
                case "Check_Explain":
                    fieldElement.Text = FormatValue(checkInfo.FLSM);
                    break;
                case "Drawer":
                    // Taken from the shared unit info rather than from any record held here, and
                    // assigned without FormatValue.
                    fieldElement.Text = BRIRATEC.Public.SysPublicObj.DWInfo.DWMC;
                    break;
                default:
                    break;
            }
        }
    }
}
