/*
 * Builds the CaseClosedInfo part of a case from the SendRecord's closing fields. The two overloads
 * differ only in the source record whose ID becomes punishBaseInfoCode. The execution result and
 * decision kind are turned into codes by chained Replace, the authority flag by YesOrNo, and the
 * close date by DateTimeTypeChange.
 */
using System;
using BRIRATEC;
using HLWJGModel;
using NYZFModel;

namespace HLWJGTS
{
    public class TS8_CaseClosedInfo
    {
        /// <summary>
        /// 获取结案信息实体
        /// </summary>
        /// <param name="ybcxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static CaseClosedInfo GetCaseClosedInfo(PunishRecordInfo ybcxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            CaseClosedInfo item = new CaseClosedInfo();
            // An empty id gets a new hyphen-free GUID; otherwise the given id is kept.
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = ybcxjbxx.ID; //为1.1的id
            // Replace works on substrings, so "不完全履行" is replaced before the "完全履行" it contains. A
            // null JAQK throws here.
            item.casesClosedExecutionResult = sendRecord.JAQK.Replace("不完全履行", "2").Replace("完全履行", "1").Replace("未履行", "3");
            // SFSX becomes 1 only when it reads 是; anything else gives 0.
            item.isAuthorityCase = TS_Tools.YesOrNo(sendRecord.SFSX);
            // Here 予以处罚 maps to 0 and 不予处罚 to 1, while the decision builder produces 01 and 02
            // from the same JDLB field. Unmatched text passes through, and a null JDLB throws.
            item.casesClosedExecution = sendRecord.JDLB.Replace("予以处罚", "0").Replace("不予处罚", "1");
            // An empty JARQ gives a null close date.
            item.caseCloseDate = TS_Tools.DateTimeTypeChange(sendRecord.JARQ);
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }

        /// <summary>
        /// 获取结案信息实体
        /// </summary>
        /// <param name="jycxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static CaseClosedInfo GetCaseClosedInfo(PunishBaseRecord jycxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            CaseClosedInfo item = new CaseClosedInfo();
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = jycxjbxx.ID; //为1.1的id
            // The same order applies here: 不完全履行 is replaced first, so it becomes 2 rather than
            // "不1".
            item.casesClosedExecutionResult = sendRecord.JAQK.Replace("不完全履行", "2").Replace("完全履行", "1").Replace("未履行", "3");
            item.isAuthorityCase = TS_Tools.YesOrNo(sendRecord.SFSX);
            item.casesClosedExecution = sendRecord.JDLB.Replace("予以处罚", "0").Replace("不予处罚", "1");
            item.caseCloseDate = TS_Tools.DateTimeTypeChange(sendRecord.JARQ);
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }

    }
}
