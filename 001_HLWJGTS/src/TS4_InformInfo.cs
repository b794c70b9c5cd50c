/*
 * Builds the InformInfo part of a case by turning the SendRecord's notice fields from Chinese
 * labels into codes with chained string replacements. The two overloads are identical apart from
 * the source record whose ID is linked as punishBaseInfoCode. Text that matches no label passes
 * through unchanged, and a null GZCFZL, SFTZ or SXGZSDFS throws on Replace.
 */
using System;
using BRIRATEC;
using HLWJGModel;
using NYZFModel;

namespace HLWJGTS
{
    public class TS4_InformInfo
    {
        /// <summary>
        /// 获取告知信息实体
        /// </summary>
        /// <param name="ybcxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static InformInfo GetInformInfo(PunishRecordInfo ybcxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            InformInfo item = new InformInfo();
            // An empty id gets a new hyphen-free GUID; otherwise the given id becomes the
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
            item.investigateEndDate = null;
            item.informDate = TS_Tools.DateTimeTypeChange(sendRecord.GZRQ);
            // Only the exact label 口头 maps to 01; any other value, null included, maps to 02.
            item.informMode = sendRecord.GZFS == "口头" ? "01" : "02";
            // Several penalty kinds separated by "; " become codes joined by "^", so "警告; 罚款"
            // becomes "01^02". Each long combined label is replaced whole because it stands for a
            // single code.
            item.informPunishType = sendRecord.GZCFZL.Replace("警告", "01").Replace("罚款", "02").Replace("没收违法所得、没收非法财物", "03").Replace("责令停产停业", "04").Replace("暂扣或者吊销许可证、暂扣或者吊销执照", "05").Replace("行政拘留", "06").Replace("其他", "99").Replace("; ", "^");
            // 不需要听证 is replaced before 需要听证, which it contains; in the reverse order it would
            // become "不1".
            item.ifHearingWitnesses = sendRecord.SFTZ.Replace("不需要听证", "0").Replace("需要听证", "1").Replace("无该流程", "-1");
            item.informRightType = "";
            item.deliverTime = TS_Tools.DateTimeTypeChange(sendRecord.SXGZSDRQ);
            // Each delivery label becomes a two-digit code, and an unmatched label stays as text.
            item.deliverMode = sendRecord.SXGZSDFS.Replace("直接送达", "01").Replace("留置送达", "02").Replace("委托送达", "03").Replace("邮递送达", "04").Replace("公告送达", "05").Replace("其他方式送达", "99");
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }

        /// <summary>
        /// 获取告知信息实体
        /// </summary>
        /// <param name="jycxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static InformInfo GetInformInfo(PunishBaseRecord jycxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            // Same conversion as the first overload, linked to a PunishBaseRecord ID.
            InformInfo item = new InformInfo();
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = jycxjbxx.ID; //为1.1的id
            item.investigateEndDate = null;
            item.informDate = TS_Tools.DateTimeTypeChange(sendRecord.GZRQ);
            item.informMode = sendRecord.GZFS == "口头" ? "01" : "02";
            item.informPunishType = sendRecord.GZCFZL.Replace("警告", "01").Replace("罚款", "02").Replace("没收违法所得、没收非法财物", "03").Replace("责令停产停业", "04").Replace("暂扣或者吊销许可证、暂扣或者吊销执照", "05").Replace("行政拘留", "06").Replace("其他", "99").Replace("; ", "^");
            item.ifHearingWitnesses = sendRecord.SFTZ.Replace("不需要听证", "0").Replace("需要听证", "1").Replace("无该流程", "-1");
            item.informRightType = "";
            item.deliverTime = TS_Tools.DateTimeTypeChange(sendRecord.SXGZSDRQ);
            item.deliverMode = sendRecord.SXGZSDFS.Replace("直接送达", "01").Replace("留置送达", "02").Replace("委托送达", "03").Replace("邮递送达", "04").Replace("公告送达", "05").Replace("其他方式送达", "99");
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }
    }
}
