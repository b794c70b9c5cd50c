/*
 * Fills DCSoft Writer input fields with values taken from a report object supplied to the
 * constructor. SetValue reads a field's "FieldName" attribute, picks the matching property of that
 * object, passes it through the inherited FormatValue and writes the result into the field's text.
 * Because the object is held as dynamic, each property lookup is bound only when SetValue runs, so
 * the names in the switch must match the object's real members.
 */
using DCSoft.Writer.Dom;

namespace App.Check.Print
{
    /// <summary>
    /// 审查报告打印
    /// </summary>
    public class FieldValuePrinter : DocPrint
    {
        /// <summary>
        /// Any object can be stored here, and its members are resolved at runtime rather than
        /// checked when the code is compiled.
        /// </summary>
        private dynamic reportData;

        /// <summary>Prints the given report.</summary>
        public FieldValuePrinter(object obj)
        {
            // No null check is made, so a null report only causes trouble once a matching field is
            // set.
            reportData = obj;
        }

        public void SetValue(XTextInputFieldElement fieldElement)
        {
            // A null field is skipped and nothing else happens.
            if (fieldElement == null)
            {
                return;
            }

            // Clearing first means a field whose name matches no case below ends up empty instead
            // of keeping its template text.
            fieldElement.Text = "";

            var fieldName =fieldElement.Attributes.GetValue("FieldName");
            // The match is an exact, case-sensitive string comparison, and a null name matches no
            // case.
            switch (fieldName)
            {
                case "RegName":
                    //申请单位：
                    fieldElement.Text = FormatValue(reportData.RegName);
                    break;

                // This second field name shows the same RegName value.
                case "RegNameZk":
                    //申请单位：
                    fieldElement.Text = FormatValue(reportData.RegName);
                    break;

                // The field name and the property name differ here: RegionName1 reads RegionName.
                case "RegionName1":
                    fieldElement.Text = FormatValue(reportData.RegionName);
                    break;

                case "ProvinceName":
                    //省级农药检定试验机构名称：
                    fieldElement.Text = FormatValue(reportData.ProvinceName);
                    break;

                // ProvinceTestNum reads the PTestNum property.
                case "ProvinceTestNum":
                    //省级初审试验编号：
                    fieldElement.Text = FormatValue(reportData.PTestNum);
                    break;

                // The two formatted dates are joined with no separator, so if they format as "A"
                // and "B" the field shows "AB".
                case "TestStartEndDate":
                    //试验起止日期
                    fieldElement.Text = FormatValue(reportData.TestBeginDate) + FormatValue(reportData.TestEndDate);
                    break;

                case "TestPlace":
                    //试验（调查）地点
                    fieldElement.Text = FormatValue(reportData.TestPlace);
                    break;

                case "WTReportDate":
                    //未通过审查报告出具日期：
                    fieldElement.Text = FormatValue(reportData.WTReportDate);
                    break;

                case "Region":
                    //申请地区：
                    fieldElement.Text = FormatValue(reportData.Region);
                    break;

                case "ApplicationType":
                    //申请类型：
                    fieldElement.Text = FormatValue(reportData.ApplicationType);
                    break;

                case "TestReliability":
                    //此次的试验数据的可靠性：
                    fieldElement.Text = FormatValue(reportData.TestReliability);
                    break;

                case "TestConclusion":
                    //试验结论
                    fieldElement.Text = FormatValue(reportData.TestConclusion);
                    break;

                case "UnPassOpinions":
                    //未通过审查的意见
                    fieldElement.Text = FormatValue(reportData.UnPassOpinions);
                    break;

                // OpinionsDDate reads the OResultProvideDate property.
                case "OpinionsDDate":
                    //有关数据更新提供日期
                    fieldElement.Text = FormatValue(reportData.OResultProvideDate);
                    break;

                case "AllClassifications":
                    //所有分类
                    fieldElement.Text = FormatValue(reportData.AllClassifications);
                    break;

                case "Barrier":
                    //剂型类别
                    fieldElement.Text = FormatValue(reportData.Barrier);
                    break;

                case "MinimumPackaging":
                    //最小包装
                    fieldElement.Text = FormatValue(reportData.MinimumPackaging);
                    break;

                case "Valid":
                    //有效期/年/月
                    fieldElement.Text = FormatValue(reportData.Valid);
                    break;

                case "TestLimitMonth":
                    //有效期/月
                    fieldElement.Text = FormatValue(reportData.TestLimitMonth);
                    break;

                case "Person":
                    //联系人
                    fieldElement.Text = FormatValue(reportData.Person);
                    break;

                case "Tel":
                    //联系电话
                    fieldElement.Text = FormatValue(reportData.Tel);
                    break;
            }
        }
    }
}
