/*
 * Builds the BaseInfo case record from one of two source record types, plus the party
 * (CheckObject), the unit (UnitInfo) and the SendRecord. The other TS builders link back to it by
 * copying the same record ID into punishBaseInfoCode. Both GetBaseInfo overloads follow the same
 * path: copy the ID, derive the case code and action name, take division and area codes from the
 * first six characters of dwxx.Code, then turn labels into codes through TS_Tools. The party type
 * from DSRType is set first and then decides the certificate type, the certificate number and
 * whether a legal representative is filled. The overloads differ in process type, source date
 * field, and how the action name and summary are formed.
 */
using BRIRATEC;
using HLWJGModel;
using NYZFModel;
using System.Text.RegularExpressions;

namespace HLWJGTS
{
    public class TS1_BaseInfo
    {
        /// <summary>
        /// 获取行政处罚案件信息实体
        /// </summary>
        /// <param name="ybcxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static BaseInfo GetBaseInfo(PunishRecordInfo ybcxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType)
        {
            BaseInfo item = new BaseInfo();

            // The source record ID becomes this record's identity, and the filing, inform,
            // decision, execute and closed builders copy the same ID into punishBaseInfoCode, so
            // every part of a case shares it.
            item.recordUniqueIdentity = ybcxjbxx.ID;
            // A case number that passes CheckAJBH is sent unchanged. Anything else, including a
            // shorter number, is prefixed with ZFZTTYSHXYDM, and a null AJBH concatenates as
            // empty, leaving only the prefix.
            if (CheckAJBH(sendRecord.AJBH))
            {
                item.punishCaseCode = sendRecord.AJBH;
            }
            else
            {
                item.punishCaseCode = sendRecord.ZFZTTYSHXYDM + sendRecord.AJBH;
            }
            // A null name, or one of five characters or fewer, gives an empty action name. A
            // longer name gets a trailing 案 unless it already ends with one, so a six-character
            // name without 案 becomes seven characters.
            if (!string.IsNullOrEmpty(ybcxjbxx.AJMC)&& ybcxjbxx.AJMC.Length > 5)
            {
                if (ybcxjbxx.AJMC.Substring(ybcxjbxx.AJMC.Length-1, 1) == "案")
                {
                    item.punishActionName = ybcxjbxx.AJMC;
                }
                else
                {
                    item.punishActionName = ybcxjbxx.AJMC + "案";
                }
            }
            else
            {
                item.punishActionName = "";
            }
            item.implementInstitution = sendRecord.ZFZTMC;
            item.implementInstitutionCode = sendRecord.ZFZTTYSHXYDM;
            // dwxx.Code must hold at least six characters or Substring throws. The same
            // six-character prefix is reused for all three area codes below.
            item.adminiDivisionCode = dwxx.Code.Substring(0, 6);
            item.isEntrust = "0";
            item.entrustDeptName = "";
            item.entrustDeptCode = "";
            item.caseProcessType = "02"; //县级协同
            // An unrecognised AJLY yields an empty source type, which takes the else branch below
            // and leaves checkCaseCode empty.
            item.caseSourceType = TS_Tools.CaseSourceTypeCode(ybcxjbxx.AJLY);
            item.caseSourceDate = TS_Tools.DateTimeTypeChange(ybcxjbxx.SASJ);
            // Only source type 01 carries a check case code. Unlike AJBH, JCAJBH is accepted on
            // length alone, exactly 32 characters of any content; otherwise it gets the
            // ZFZTTYSHXYDM prefix like the case code.
            if (item.caseSourceType == "01")
            {
                if (!string.IsNullOrEmpty(sendRecord.JCAJBH) && sendRecord.JCAJBH.Length == 32)
                {
                    item.checkCaseCode = sendRecord.JCAJBH;
                }
                else
                {
                    item.checkCaseCode = sendRecord.ZFZTTYSHXYDM + sendRecord.JCAJBH;
                }
            }
            else
            {
                item.checkCaseCode = "";
            }
            item.deportationDeptName = sendRecord.YSBMMC;
            item.deportationDeptCode = sendRecord.YSBMTYSHXYDM;
            // The party type must be set before the next three lines, which read it back. Type 01
            // gives certificate type 111 and SFZ, types 02 and 04 give 001 and YYZZH, and anything
            // else leaves both empty.
            item.administrativeCpType = TS_Tools.DSRType(checkObject);
            item.administrativeCpName = checkObject.QYMDMC;
            item.administrativeCpCertType = TS_Tools.PartyIdCertType(item.administrativeCpType);
            item.administrativeCpCertCode = TS_Tools.PartyIdCertCode(checkObject,item.administrativeCpType);
            item.administrativeCpTel = checkObject.DH;
            // Only types 02 and 04 get a representative, whose name falls back to JYZ when FRFZR
            // is empty. For type 01 or an empty type, these three fields are not assigned here.
            if (item.administrativeCpType == "02" || item.administrativeCpType == "04")
            {
                item.legalRepresentativeType = "111";
                item.legalRepresentative = string.IsNullOrEmpty(checkObject.FRFZR) ? checkObject.JYZ : checkObject.FRFZR;
                item.legalRepresentativeIdcard = checkObject.SFZ;
            }
            // Live, registered and operating area codes all reuse the unit's six-character prefix,
            // and their names stay empty.
            item.areaCodeLive = dwxx.Code.Substring(0, 6);
            item.areaNameLive = "";
            item.addressLive = checkObject.ZZ;
            item.areaCodeRegisterd = dwxx.Code.Substring(0, 6);
            item.areaNameRegisterd = "";
            // Registered and operating addresses both come from DZ, while ZZ fills only the live
            // address.
            item.addressRegisterd = checkObject.DZ;
            item.areaCodeOperating = dwxx.Code.Substring(0, 6);
            item.areaNameOperating = "";
            item.addressOperating = checkObject.DZ;
            item.punishPersonnelName = ybcxjbxx.ZFRY;
            // The two officer numbers are joined with ", " even when either is null or empty, so
            // two empty numbers give ", ".
            item.punishPersonnelCode = ybcxjbxx.ZFRYZH1 + ", " + ybcxjbxx.ZFRYZH2;
            item.caseSummary = ybcxjbxx.AY;
            item.caseDesc = "";
            item.isDeported = "0";
            item.deportTime = null;
            item.deportFile = "";
            item.isFiling = "1";
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;
            item.orgCode = dwxx.ZZBM;


            return item;
        }

        /// <summary>
        /// 获取行政处罚案件信息实体
        /// </summary>
        /// <param name="jycxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static BaseInfo GetBaseInfo(PunishBaseRecord jycxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType)
        {
            // Same mapping as the first overload for a PunishBaseRecord, except that the process
            // type is 01 instead of 02, the source date comes from CFRQ, and the action name and
            // summary are built from WFXW.
            BaseInfo item = new BaseInfo();

            item.recordUniqueIdentity = jycxjbxx.ID;
            if (CheckAJBH(sendRecord.AJBH))
            {
                item.punishCaseCode = sendRecord.AJBH;
            }
            else
            {
                item.punishCaseCode = sendRecord.ZFZTTYSHXYDM + sendRecord.AJBH;
            }
            // The action name is the party name, then WFXW, then 案, with no length check and no
            // test for an existing trailing 案. An empty WFXW gives an empty name.
            if (!string.IsNullOrEmpty(jycxjbxx.WFXW))
            {
                item.punishActionName = checkObject.QYMDMC + jycxjbxx.WFXW + "案";
            }
            else
            {
                item.punishActionName = "";
            }
            item.implementInstitution = sendRecord.ZFZTMC;
            item.implementInstitutionCode = sendRecord.ZFZTTYSHXYDM;
            item.adminiDivisionCode = dwxx.Code.Substring(0, 6);
            item.isEntrust = "0";
            item.entrustDeptName = "";
            item.entrustDeptCode = "";
            item.caseProcessType = "01";
            item.caseSourceType = TS_Tools.CaseSourceTypeCode(jycxjbxx.AJLY);
            item.caseSourceDate = TS_Tools.DateTimeTypeChange(jycxjbxx.CFRQ);
            if (item.caseSourceType == "01")
            {
                // Same 32-character length test for JCAJBH as in the first overload.
                if (!string.IsNullOrEmpty(sendRecord.JCAJBH)&&sendRecord.JCAJBH.Length == 32)
                {
                    item.checkCaseCode = sendRecord.JCAJBH;
                }
                else
                {
                    item.checkCaseCode = sendRecord.ZFZTTYSHXYDM + sendRecord.JCAJBH;
                }
                    
            }
            else
            {
                item.checkCaseCode = "";
            }
            item.deportationDeptName = sendRecord.YSBMMC;
            item.deportationDeptCode = sendRecord.YSBMTYSHXYDM;
            item.administrativeCpType = TS_Tools.DSRType(checkObject);
            item.administrativeCpName = checkObject.QYMDMC;
            item.administrativeCpCertType = TS_Tools.PartyIdCertType(item.administrativeCpType);
            item.administrativeCpCertCode = TS_Tools.PartyIdCertCode(checkObject, item.administrativeCpType);
            item.administrativeCpTel = checkObject.DH;
            if (item.administrativeCpType == "02" || item.administrativeCpType == "04")
            {
                item.legalRepresentativeType = "111";
                item.legalRepresentative = string.IsNullOrEmpty(checkObject.FRFZR) ? checkObject.JYZ : checkObject.FRFZR;
                item.legalRepresentativeIdcard = checkObject.SFZ;
            }
            item.areaCodeLive = dwxx.Code.Substring(0, 6);
            item.areaNameLive = "";
            item.addressLive = checkObject.ZZ;
            item.areaCodeRegisterd = dwxx.Code.Substring(0, 6);
            item.areaNameRegisterd = "";
            item.addressRegisterd = checkObject.DZ;
            item.areaCodeOperating = dwxx.Code.Substring(0, 6);
            item.areaNameOperating = "";
            item.addressOperating = checkObject.DZ;
            item.punishPersonnelName = jycxjbxx.ZFRY;
            item.punishPersonnelCode = jycxjbxx.ZFRYZH1 + ", " + jycxjbxx.ZFRYZH2;
            item.caseSummary = jycxjbxx.WFXW;
            item.caseDesc = "";
            item.isDeported = "0";
            item.deportTime = null;
            item.deportFile = "";
            item.isFiling = "1";
            item.optType = optType;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;
            item.orgCode = dwxx.ZZBM;



            return item;
        }
        /// <summary>
        /// 检查案件编号是否为32位
        /// </summary>
        /// <param name="ajbh"></param>
        /// <returns></returns>
        public static bool CheckAJBH(string ajbh)
        {
            // A null or empty number fails before the regex runs.
            if (string.IsNullOrEmpty(ajbh))
            {
                return false;
            }
            // The pattern is anchored only at the start, so it matches whenever the first 32
            // characters are letters or digits. A 32-character alphanumeric number passes, and so
            // does a longer one whose first 32 characters qualify; a 31-character number, or one
            // with a hyphen among its first 32 characters, fails.
            Regex reg = new Regex(@"^[0-9a-zA-Z]{32,32}");

            return reg.IsMatch(ajbh);
        }
    }
}
