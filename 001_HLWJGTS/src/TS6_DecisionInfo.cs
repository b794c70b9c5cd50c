/*
 * Builds the DecisionInfo part of a case. Review and discussion flags go through YesOrNo, dates go
 * through DateTimeTypeChange, labels go through Replace chains or TS_Tools lookups, and the legal
 * basis is found in two lookups through NHDBHelper. Both overloads share this path. The
 * PunishBaseRecord overload takes the illegal fact from the extra wFSS argument and the fine from
 * CFJE, while the other takes WFQK and FMKJE from its record.
 */
using System;
using BRIRATEC;
using HLWJGModel;
using NYZFModel;

namespace HLWJGTS
{
    public class TS6_DecisionInfo
    {
        /// <summary>
        /// 获取决定信息实体
        /// </summary>
        /// <param name="ybcxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static DecisionInfo GetDecisionInfo(PunishRecordInfo ybcxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id)
        {
            DecisionInfo item = new DecisionInfo();
            WFQK wf = new WFQK();
            FGYJ fg = new FGYJ();
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = ybcxjbxx.ID; //为1.1的id
            // YesOrNo gives 1 only for 是; empty or any other text gives 0, so a missing flag reads
            // as 0.
            item.isMajorCase = TS_Tools.YesOrNo(sendRecord.SFZDAJ);
            item.isLegalReview = TS_Tools.YesOrNo(sendRecord.SFFZSH);
            item.legalReviewDate = TS_Tools.DateTimeTypeChange(sendRecord.FZSHRQ);
            item.legalReviewOpinions = sendRecord.FZSHYJ;
            item.isGroupDiscuss = TS_Tools.YesOrNo(sendRecord.SFJTTL);
            item.groupDiscussion_date = TS_Tools.DateTimeTypeChange(sendRecord.JTTLRQ);
            item.groupDiscussionConclusion = sendRecord.JTTLJL;
            item.illegalFact = ybcxjbxx.WFQK;

            // WFXWCode is matched against the NO property, and the FGYJ value of the result is
            // then matched the same way; the basis fields come from the second result. A null
            // first result also leaves both basis fields unset.
            wf = NHDBHelper.GetObjectByPropertyName<WFQK>("NO",ybcxjbxx.WFXWCode);
            if (wf!=null)
            {
                 // When the violation points to a missing FGYJ row, both basis fields stay unset.
                 fg = NHDBHelper.GetObjectByPropertyName<FGYJ>("NO",wf.FGYJ);

                if (fg != null)
                {
                    item.illegalBasis = fg.WFFG;
                    item.punishBasis = fg.CFYJ;
                }
            }
            

            // The two labels do not overlap, so their order does not matter here. Other text is
            // kept as it is, and a null JDLB throws.
            item.decisionType = sendRecord.JDLB.Replace("予以处罚", "01").Replace("不予处罚", "02");
            // This chain uses the short labels 没收违法所得 and 暂扣或吊销许可证, and maps 其他 to 07. As an
            // example, "罚款; 行政拘留" becomes "02^06".
            item.punishType = sendRecord.CFJDZL.Replace("警告", "01").Replace("罚款", "02").Replace("没收违法所得", "03").Replace("责令停产停业", "04").Replace("暂扣或吊销许可证", "05").Replace("行政拘留", "06").Replace("其他", "07").Replace("; ", "^");
            item.punishContent = sendRecord.CFNR;
            // Math.Round to two digits uses its default midpoint rule, which rounds halves to
            // even, and ToString formats with the current culture.
            item.fine = Math.Round(ybcxjbxx.FMKJE, 2).ToString();
            // Illegal income is always the fixed text 0.00, while the HBJE amount fills the
            // illegal asset field.
            item.confiscateIllegalIncom = "0.00";
            item.confiscateIllegalAsset = Math.Round(ybcxjbxx.HBJE,2).ToString();
            item.isRevoked = TS_Tools.YesOrNo(sendRecord.SFDX);
            // A null or empty licence name or number is normalised to an empty string.
            item.revokeLicenceName = string.IsNullOrEmpty(sendRecord.ZKHDXZZMC) ? "" : sendRecord.ZKHDXZZMC;
            item.revokeLicenceCode = string.IsNullOrEmpty(sendRecord.ZKHDXZZBH) ? "" : sendRecord.ZKHDXZZBH;
            item.detainCertStartDate = TS_Tools.DateTimeTypeChange(sendRecord.ZKXKZHZZQSRQ);
            item.detainCertEndDate = TS_Tools.DateTimeTypeChange(sendRecord.ZKXKZHZZJZRQ);
            item.otherContent = sendRecord.QTNR;
            item.setTime = TS_Tools.DateTimeTypeChange(sendRecord.CFJDRQ);
            item.punishDocumentCode = sendRecord.JDSWH;
            item.deliverDate = TS_Tools.DateTimeTypeChange(sendRecord.CFJDSDRQ);
            // DeliveryMethodCode needs an exact whole-label match, so an unmatched label becomes
            // empty instead of staying as text as in the inform chain.
            item.deliverMode = TS_Tools.DeliveryMethodCode(sendRecord.CFJDSDFS);
            item.isPublic = TS_Tools.YesOrNo(sendRecord.SFGK);
            item.publicDate = TS_Tools.DateTimeTypeChange(sendRecord.GKRQ);
            item.publicText = sendRecord.GSWB;
            item.optType = optType;
            item.sensitiveFlag = "";
            // Any status other than 正常, 撤销 or 删除 gives an empty code.
            item.publicStatus = TS_Tools.PublicStatusCode(sendRecord.GSZT);
            item.cutReason = sendRecord.GSNRCXYY;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }

        /// <summary>
        /// 获取决定信息实体
        /// </summary>
        /// <param name="jycxjbxx"></param>
        /// <param name="checkObject"></param>
        /// <param name="dwxx"></param>
        /// <param name="sendRecord"></param>
        /// <param name="optType"></param>
        /// <returns></returns>
        public static DecisionInfo GetDecisionInfo(PunishBaseRecord jycxjbxx, CheckObject checkObject, UnitInfo dwxx, SendRecord sendRecord, string optType, string id, string wFSS)
        {
            // Same mapping as the first overload, except that illegalFact comes from wFSS and the
            // fine from CFJE.
            DecisionInfo item = new DecisionInfo();
            WFQK wf = new WFQK();
            FGYJ fg = new FGYJ();
            if (string.IsNullOrEmpty(id))
            {
                item.recordUniqueIdentity = System.Guid.NewGuid().ToString().Replace("-", "");
            }
            else
            {
                item.recordUniqueIdentity = id;
            }
            item.punishBaseInfoCode = jycxjbxx.ID; //为1.1的id
            item.isMajorCase = TS_Tools.YesOrNo(sendRecord.SFZDAJ);
            item.isLegalReview = TS_Tools.YesOrNo(sendRecord.SFFZSH);
            item.legalReviewDate = TS_Tools.DateTimeTypeChange(sendRecord.FZSHRQ);
            item.legalReviewOpinions = sendRecord.FZSHYJ;
            item.isGroupDiscuss = TS_Tools.YesOrNo(sendRecord.SFJTTL);
            item.groupDiscussion_date = TS_Tools.DateTimeTypeChange(sendRecord.JTTLRQ);
            item.groupDiscussionConclusion = sendRecord.JTTLJL;
            item.illegalFact = wFSS; 
            wf = NHDBHelper.GetObjectByPropertyName<WFQK>("NO", jycxjbxx.WFXWCode);
            if (wf != null)
            {
                fg = NHDBHelper.GetObjectByPropertyName<FGYJ>("NO", wf.FGYJ);

                if (fg != null)
                {
                    item.illegalBasis = fg.WFFG;
                    item.punishBasis = fg.CFYJ;
                }
            }
            
            item.decisionType = sendRecord.JDLB.Replace("予以处罚", "01").Replace("不予处罚", "02");
            item.punishType = sendRecord.CFJDZL.Replace("警告", "01").Replace("罚款", "02").Replace("没收违法所得", "03").Replace("责令停产停业", "04").Replace("暂扣或吊销许可证", "05").Replace("行政拘留", "06").Replace("其他", "07").Replace("; ", "^");
            item.punishContent = sendRecord.CFNR;
            item.fine = Math.Round(jycxjbxx.CFJE, 2).ToString();
            item.confiscateIllegalIncom = "0.00";
            item.confiscateIllegalAsset = Math.Round(jycxjbxx.HBJE,2).ToString();
            item.isRevoked = TS_Tools.YesOrNo(sendRecord.SFDX);
            item.revokeLicenceName = string.IsNullOrEmpty(sendRecord.ZKHDXZZMC) ? "" : sendRecord.ZKHDXZZMC;
            item.revokeLicenceCode = string.IsNullOrEmpty(sendRecord.ZKHDXZZBH) ? "" : sendRecord.ZKHDXZZBH;
            item.detainCertStartDate = TS_Tools.DateTimeTypeChange(sendRecord.ZKXKZHZZQSRQ);
            item.detainCertEndDate = TS_Tools.DateTimeTypeChange(sendRecord.ZKXKZHZZJZRQ);
            item.otherContent = sendRecord.QTNR;
            item.setTime = TS_Tools.DateTimeTypeChange(sendRecord.CFJDRQ);
            item.punishDocumentCode = sendRecord.JDSWH;
            item.deliverDate = TS_Tools.DateTimeTypeChange(sendRecord.CFJDSDRQ);
            item.deliverMode = TS_Tools.DeliveryMethodCode(sendRecord.CFJDSDFS);
            item.isPublic = TS_Tools.YesOrNo(sendRecord.SFGK);
            item.publicDate = TS_Tools.DateTimeTypeChange(sendRecord.GKRQ);
            item.publicText = sendRecord.GSWB;
            item.optType = optType;
            item.sensitiveFlag = "";
            item.publicStatus = TS_Tools.PublicStatusCode(sendRecord.GSZT);
            item.cutReason = sendRecord.GSNRCXYY;
            item.sourceDeptCode = sendRecord.TJBM;
            item.envFlag = sendRecord.CSSJBS;

            return item;
        }
    }
}
