/*
 * Builds the FilingInfo part of a case for either source record type. It links the part to the
 * base record through the source ID and fills the filing date, operation type and routing fields
 * from the SendRecord. A non-empty id is reused as the record identity; otherwise a new one is
 * generated.
 */
using System;
using BRIRATEC;
using HLWJGModel;
using NYZFModel;

namespace HLWJGTS
{
    public class TS1_FilingInfo
    {
        /// <summary>
        /// 获取立案信息实体
        /// </summary>
        /// <param name="ybcxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static FilingInfo GetFilingInfo(PunishRecordInfo ybcxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            FilingInfo item = new FilingInfo();
            // An empty id gets a fresh GUID with its hyphens removed, 32 hex characters; a
            // non-empty id is kept as given.
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = ybcxjbxx.ID; //为1.1的id
            // In this overload the filing date comes from LASJ and filingCode from LAWSH.
            item.filingDate = TS_Tools.DateTimeTypeChange(ybcxjbxx.LASJ);
            item.filingCode = sendRecord.LAWSH;
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }

        /// <summary>
        /// 获取立案信息实体
        /// </summary>
        /// <param name="jycxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static FilingInfo GetFilingInfo(PunishBaseRecord jycxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            // Unlike the first overload, the filing date comes from CFRQ and filingCode is not
            // assigned.
            FilingInfo item = new FilingInfo();
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = jycxjbxx.ID; //为1.1的id
            item.filingDate = TS_Tools.DateTimeTypeChange(jycxjbxx.CFRQ);
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }
    }
}
