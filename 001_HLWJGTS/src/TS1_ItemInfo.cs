/*
 * Builds an ItemInfo for one of two record types, taking the item code, name, source department
 * and environment flag from the SendRecord and linking it to the record's ID. The overloads share
 * these steps, except the first one also sets countryItemCode to an empty string.
 */
using HLWJGModel;
using NYZFModel;
using System;

namespace HLWJGTS
{
    public class TS1_ItemInfo
    {   //监管事项TS01
        public static ItemInfo GetSuperviseItemInfo(PunishRecordInfo ybcxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            ItemInfo info = new ItemInfo();
            // A null or empty id gets a fresh GUID as 32 hex characters without dashes; any other
            // id is kept as given.
            if (string.IsNullOrEmpty(id))
            {
                info.recordUniqueIdentity = Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                info.recordUniqueIdentity = id;
            }
            // A null record or sendRecord throws a NullReferenceException here or below, because
            // neither one is checked.
            info.punishBaseInfoCode = ybcxjbxx.ID;
            info.superviseItemCode = sendRecord.JGSXBM;
            info.superviseItemName = sendRecord.JGSXMC;
            info.optType = optType;
            info.countryItemCode = "";
            info.sourceDeptCode = sendRecord.TJBM;
            info.envFlag = sendRecord.CSSJBS;
            return info;
        }

        /// <summary>
        /// Same steps as the overload above, but for a PunishBaseRecord.
        /// </summary>
        public static ItemInfo GetSuperviseItemInfo(PunishBaseRecord jycxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            ItemInfo info = new ItemInfo();
            if (string.IsNullOrEmpty(id))
            {
                info.recordUniqueIdentity = Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                info.recordUniqueIdentity = id;
            }
            info.punishBaseInfoCode = jycxjbxx.ID;
            info.superviseItemCode = sendRecord.JGSXBM;
            info.superviseItemName = sendRecord.JGSXMC;
            info.optType = optType;
            info.sourceDeptCode = sendRecord.TJBM;
            info.envFlag = sendRecord.CSSJBS;
            return info;
        }
    }
}
