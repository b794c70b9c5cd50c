/*
 * Builds the ExecuteInfo part of a case from the execution fields of the SendRecord. The two
 * overloads do the same work and differ only in the source record whose ID links back as
 * punishBaseInfoCode. Flags become 1 or 0 through YesOrNo, the finish date goes through
 * DateTimeTypeChange, and the execution type is rewritten by Replace.
 */
using System;
using BRIRATEC;
using HLWJGModel;
using NYZFModel;

namespace HLWJGTS
{
    public class TS7_ExecuteInfo
    {
        /// <summary>
        /// 获取执行信息实体
        /// </summary>
        /// <param name="ybcxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static ExecuteInfo GetExecuteInfo(PunishRecordInfo ybcxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            ExecuteInfo item = new ExecuteInfo();
            // An empty id gets a new hyphen-free GUID; otherwise the given id is reused as the
            // identity.
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = ybcxjbxx.ID; //为1.1的id
            // Only the exact text 是 sets these flags to 1; null, empty or any other value gives 0.
            item.isExecute = TS_Tools.YesOrNo(sendRecord.SFZXCFJD);
            // 自觉履行 becomes 1 and 强制执行 becomes 2. Other text is left unchanged, and a null ZXFS
            // throws.
            item.executionType = sendRecord.ZXFS.Replace("自觉履行", "1").Replace("强制执行", "2");
            item.isStaging = TS_Tools.YesOrNo(sendRecord.SFFQ);
            item.isExtention = TS_Tools.YesOrNo(sendRecord.SFYQ);
            // An empty ZXWCRQ gives a null finish date.
            item.executionFinishDate = TS_Tools.DateTimeTypeChange(sendRecord.ZXWCRQ);
            item.noExecutionReason = sendRecord.WZXCFJDYY;
            // The penalty result reuses CFNR, the same field that fills punishContent in the
            // decision builder.
            item.penaltyResult = sendRecord.CFNR;
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }

        /// <summary>
        /// 获取执行信息实体
        /// </summary>
        /// <param name="jycxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static ExecuteInfo GetExecuteInfo(PunishBaseRecord jycxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            // Same mapping as the first overload, linked to a PunishBaseRecord ID.
            ExecuteInfo item = new ExecuteInfo();
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = jycxjbxx.ID; //为1.1的id
            item.isExecute = TS_Tools.YesOrNo(sendRecord.SFZXCFJD);
            item.executionType = sendRecord.ZXFS.Replace("自觉履行", "1").Replace("强制执行", "2");
            item.isStaging = TS_Tools.YesOrNo(sendRecord.SFFQ);
            item.isExtention = TS_Tools.YesOrNo(sendRecord.SFYQ);
            item.executionFinishDate = TS_Tools.DateTimeTypeChange(sendRecord.ZXWCRQ);
            item.noExecutionReason = sendRecord.WZXCFJDYY;
            item.penaltyResult = sendRecord.CFNR;
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }
    }
}
