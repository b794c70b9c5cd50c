/*
 * Fills the text of DCSoft Writer input fields from one record, picking the source value by the
 * field's name. The record is stored once, at construction, as a dynamic object, so every member
 * lookup in SetValue is resolved at runtime. SetValue handles one field per call and is meant to
 * be called for each field to be printed.
 */
using DCSoft.Writer.Dom;

namespace App.Check.Print
{
    public class TextFieldPrinter2:DocPrint
    {
        /// <summary>
        /// 数据实体
        /// </summary>
        private dynamic data = null;

        /// <summary>Prints the given record.</summary>
        public TextFieldPrinter2(object obj)
        {
            // No null check here, so obj must be non-null before SetValue meets any recognised
            // field name, since each case dereferences it.
            data = obj;
        }
        /// <summary>
        /// 设置域文字
        /// </summary>
        /// <param name="fieldElement"></param>
        public void SetValue(XTextInputFieldElement fieldElement)
        {
            // A null element is skipped rather than treated as an error.
            if (fieldElement == null)
            {
                return;
            }
            string name = fieldElement.Name;
            // Names are matched exactly as written, so a field whose name differs in any character
            // keeps its existing text.
            switch (name)
            {
                case "被检查企业名称"://企业名称
                    fieldElement.Text = data.ETPS_INFO.EntName;
                    break;
                case "法定代表人":
                    fieldElement.Text = data.ETPS_INFO.LegalPerson;
                    break;
                case "社会统一信用代码":
                    fieldElement.Text = data.ETPS_INFO.Credit;
                    break;
                case "经营场所":
                    fieldElement.Text = data.ETPS_INFO.RegAddr;
                    break;
                case "生产地址":
                    fieldElement.Text = data.ETPS_INFO.LicenseAddr;
                    break;
                case "联系人":
                    // CheckPerson supplies both this field and the 负责人 case below.
                    fieldElement.Text = data.CheckPerson;
                    break;
                case "联系电话":
                    fieldElement.Text = data.EntConcat;
                    break;
                case "产品品种":
                    // The Json members are bound at runtime, and each value must convert to string
                    // for the assignment to succeed.
                    fieldElement.Text = data.Json.产品品种;
                    break;
                case "许可证编号":
                    fieldElement.Text = data.Json.许可证编号;
                    break;
                case "许可证有效期":
                    fieldElement.Text = data.Json.许可证有效期;
                    break;
                case "添加剂供应商名称":
                    fieldElement.Text = data.Json.添加剂供应商名称;
                    break;
                case "供应商许可证编号":
                    fieldElement.Text = data.Json.供应商许可证编号;
                    break;
                case "供应商许可证有效期":
                    fieldElement.Text = data.Json.供应商许可证有效期;
                    break;
                case "原辅料供应商名称":
                    fieldElement.Text = data.Json.原辅料供应商名称;
                    break;
                case "供应商年度自查报告":
                    fieldElement.Text = data.Json.供应商年度自查报告;
                    break;
                case "负责人": fieldElement.Text = data.CheckPerson; break;
                // Unknown names fall through with the field left untouched.
                default: break;
            }
        }
    }
}
