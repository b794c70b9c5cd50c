/*
 * Checks the mappers that turn a case, its party, the unit and a send record into platform
 * records. Covered are the TS_Tools code tables, the party-type and certificate rules, and the TS1
 * to TS8 builders for the base, filing, item, notice, decision, execution and closing records. The
 * shared fixtures party, unit and send are passed to every builder call. The last tests check that
 * PunishValidator passes a fully filled JG_JGXW_PUNISH_ACTION and reports the single field that is
 * blank or required by the review flag.
 */
using System;
using System.Linq;
using HLWJGModel;
using HLWJGTS;
using NYZFModel;
using QGHLWJGModel;
using Xunit;

namespace BRIRATEC.Tests
{
    public class PlatformMapperTests : TestDatabase
    {
        /// <summary>
        /// With DXLB 个人 and this YYZZH, DSRType returns 04 and the licence number becomes the
        /// certificate code. The same type with YYZZH "short" gives 01 and the SFZ number instead.
        /// </summary>
        private readonly CheckObject party = new CheckObject { QYMDMC = "绿源农资店", DXLB = "个人", YYZZH = "92330100MA2AB1234X", SFZ = "330100199001011234", JYZ = "王五", DH = "0571-1", DZ = "一路1号", ZZ = "二路2号" };
        /// <summary>
        /// The first six characters of Code become the administrative division code, so 330102001
        /// gives 330102 in the base record.
        /// </summary>
        private readonly UnitInfo unit = new UnitInfo { Code = "330102001", ZZBM = "ORG1" };
        /// <summary>
        /// Each label here feeds a coded field in a later record. For example, GZCFZL "警告; 罚款"
        /// becomes informPunishType 01^02, and JARQ becomes the closing date.
        /// </summary>
        private readonly SendRecord send = new SendRecord
        {
            AJBH = "2020-17", ZFZTTYSHXYDM = "11330100", ZFZTMC = "农业执法队", JCAJBH = "J1", TJBM = "D1", CSSJBS = "1",
            JGSXBM = "S1", JGSXMC = "农药监管", GZRQ = "2020年3月5日", GZFS = "书面", GZCFZL = "警告; 罚款", SFTZ = "不需要听证",
            SXGZSDRQ = "2020-3-6", SXGZSDFS = "直接送达", SFZDAJ = "是", SFFZSH = "否", JDLB = "予以处罚", CFJDZL = "罚款",
            CFNR = "罚款500元", CFJDRQ = "2020-4-1", CFJDSDFS = "邮递送达", GSZT = "撤销", JAQK = "不完全履行", ZXFS = "强制执行", SFSX = "是", JARQ = "2020-5-1"
        };

        [Fact]
        public void CodeTablesMapLabelsAndGiveEmptyForUnknown()
        {
            // A label missing from a table, an empty label and null all map to an empty string;
            // none of them throws.
            Assert.Equal("01", TS_Tools.CaseSourceTypeCode("监督抽检"));
            Assert.Equal("06", TS_Tools.CaseSourceTypeCode("有关部门移送"));
            Assert.Equal("", TS_Tools.CaseSourceTypeCode("其他"));
            Assert.Equal("05", TS_Tools.PunishmentTypeCode("暂扣或吊销许可证"));
            Assert.Equal("", TS_Tools.PunishmentTypeCode(""));
            Assert.Equal("99", TS_Tools.DeliveryMethodCode("其他送达方式"));
            Assert.Equal("", TS_Tools.DeliveryMethodCode(null));
            Assert.Equal("2", TS_Tools.PublicStatusCode("删除"));
            Assert.Equal("1", TS_Tools.YesOrNo("是"));
            Assert.Equal("0", TS_Tools.YesOrNo(""));
            // CheckIsEmpty turns an empty string into a single space. DateTimeTypeChange reads the
            // 年/月/日 form and returns null for an empty string.
            Assert.Equal(" ", TS_Tools.CheckIsEmpty(""));
            Assert.Equal(new DateTime(2020, 3, 5), TS_Tools.DateTimeTypeChange("2020年3月5日"));
            Assert.Null(TS_Tools.DateTimeTypeChange(""));
        }

        [Fact]
        public void PartyTypeDecidesCertificate()
        {
            Assert.Equal("04", TS_Tools.DSRType(party));
            Assert.Equal("01", TS_Tools.DSRType(new CheckObject { DXLB = "个人", YYZZH = "short" }));
            Assert.Equal("02", TS_Tools.DSRType(new CheckObject { DXLB = "单位" }));
            Assert.Equal("", TS_Tools.DSRType(new CheckObject { DXLB = "" }));
            // PartyIdCertCode picks YYZZH for party type 04 and SFZ for 01.
            Assert.Equal("111", TS_Tools.PartyIdCertType("01"));
            Assert.Equal(party.YYZZH, TS_Tools.PartyIdCertCode(party, "04"));
            Assert.Equal(party.SFZ, TS_Tools.PartyIdCertCode(party, "01"));
        }

        [Fact]
        public void GeneralCaseBecomesBaseFilingAndItemRecords()
        {
            PunishRecordInfo kase = new PunishRecordInfo { ID = "C1", AJMC = "销售假农药一", AJLY = "检查发现", SASJ = "2020-1-2", LASJ = "2020-1-3", ZFRY = "张三", ZFRYZH1 = "A1", ZFRYZH2 = "A2", AY = "销售假农药" };

            // Worked values: punishCaseCode is ZFZTTYSHXYDM 11330100 followed by AJBH 2020-17, and
            // checkCaseCode is 11330100 followed by JCAJBH J1. The act name is AJMC plus 案.
            // ZFRYZH1 and ZFRYZH2 are joined with ", ", and caseSourceDate comes from SASJ
            // 2020-1-2.
            BaseInfo b = TS1_BaseInfo.GetBaseInfo(kase, party, unit, send, "I");
            Assert.Equal("113301002020-17", b.punishCaseCode);
            Assert.Equal("销售假农药一案", b.punishActionName);
            Assert.Equal("01", b.caseSourceType);
            Assert.Equal("11330100J1", b.checkCaseCode);
            Assert.Equal("330102", b.adminiDivisionCode);
            Assert.Equal("02", b.caseProcessType);
            Assert.Equal("04", b.administrativeCpType);
            Assert.Equal("王五", b.legalRepresentative);
            Assert.Equal("A1, A2", b.punishPersonnelCode);
            Assert.Equal(new DateTime(2020, 1, 2), b.caseSourceDate);

            // When the identity argument is "", the filing record gets a 32-character identity of
            // its own. The item record below keeps the given R9 as it is.
            FilingInfo f = TS1_FilingInfo.GetFilingInfo(kase, party, unit, send, "I", "");
            Assert.Equal("C1", f.punishBaseInfoCode);
            Assert.Equal(32, f.recordUniqueIdentity.Length);
            ItemInfo item = TS1_ItemInfo.GetSuperviseItemInfo(kase, party, unit, send, "I", "R9");
            Assert.Equal("R9", item.recordUniqueIdentity);
            Assert.Equal("S1", item.superviseItemCode);
        }

        [Fact]
        public void SimpleCaseNamesTheActFromPartyAndViolation()
        {
            PunishBaseRecord kase = new PunishBaseRecord { ID = "J1", WFXW = "未建立购销台账", AJLY = "上级交办", CFRQ = "2020-2-3", ZFRY = "李四", CFJE = 200m };
            // xUnit creates a new test-class instance for each test, so this change to send stays
            // inside this test. A 32-character AJBH is used as punishCaseCode unchanged, without
            // the 11330100 prefix seen for the general case.
            send.AJBH = new string('A', 32);

            BaseInfo b = TS1_BaseInfo.GetBaseInfo(kase, party, unit, send, "I");
            Assert.Equal(send.AJBH, b.punishCaseCode);
            // For a simple case the act name is the party's QYMDMC, then WFXW, then 案.
            // caseProcessType is 01 here against 02 for PunishRecordInfo, and there is no
            // checkCaseCode.
            Assert.Equal("绿源农资店未建立购销台账案", b.punishActionName);
            Assert.Equal("01", b.caseProcessType);
            Assert.Equal("", b.checkCaseCode);
        }

        [Fact]
        public void NoticeDecisionExecutionAndClosingRecordsCarryTheirCodes()
        {
            // The WFQK row links violation code V1 to regulation R1. The FGYJ row for R1 supplies
            // WFFG and CFYJ, which the decision record uses as illegalBasis and punishBasis.
            NHDBHelper.SaveOrUpdate(new WFQK { ID = "w", NO = "V1", FGYJ = "R1" });
            NHDBHelper.SaveOrUpdate(new FGYJ { ID = "f", NO = "R1", WFFG = "第一条", CFYJ = "第二条" });
            PunishRecordInfo kase = new PunishRecordInfo { ID = "C1", WFXWCode = "V1", WFQK = "事实", FMKJE = 1234.567m, HBJE = 10m };

            InformInfo inform = TS4_InformInfo.GetInformInfo(kase, party, unit, send, "I", "");
            // From send: GZFS 书面 gives informMode 02, SFTZ 不需要听证 gives ifHearingWitnesses 0, and
            // SXGZSDFS 直接送达 gives deliverMode 01.
            Assert.Equal("02", inform.informMode);
            Assert.Equal("01^02", inform.informPunishType);
            Assert.Equal("0", inform.ifHearingWitnesses);
            Assert.Equal("01", inform.deliverMode);

            DecisionInfo decision = TS6_DecisionInfo.GetDecisionInfo(kase, party, unit, send, "I", "");
            Assert.Equal("第一条", decision.illegalBasis);
            Assert.Equal("第二条", decision.punishBasis);
            Assert.Equal("01", decision.decisionType);
            Assert.Equal("02", decision.punishType);
            // FMKJE 1234.567 is written with two decimals, rounded to "1234.57". SFZDAJ 是 gives
            // isMajorCase 1, CFJDSDFS 邮递送达 gives deliverMode 04, and GSZT 撤销 gives publicStatus 1.
            Assert.Equal("1234.57", decision.fine);
            Assert.Equal("1", decision.isMajorCase);
            Assert.Equal("04", decision.deliverMode);
            Assert.Equal("1", decision.publicStatus);

            kase.WFXWCode = "unknown";
            // A violation code with no WFQK row leaves illegalBasis null and does not throw.
            Assert.Null(TS6_DecisionInfo.GetDecisionInfo(kase, party, unit, send, "I", "").illegalBasis);

            ExecuteInfo execute = TS7_ExecuteInfo.GetExecuteInfo(kase, party, unit, send, "I", "");
            Assert.Equal("C1", execute.punishBaseInfoCode);
            Assert.Equal("2", execute.executionType);

            CaseClosedInfo closed = TS8_CaseClosedInfo.GetCaseClosedInfo(kase, party, unit, send, "I", "");
            Assert.Equal("2", closed.casesClosedExecutionResult);
            Assert.Equal("0", closed.casesClosedExecution);
            // JARQ 2020-5-1 in send becomes caseCloseDate.
            Assert.Equal(new DateTime(2020, 5, 1), closed.caseCloseDate);
        }

        /// <summary>
        /// Sets every string property to "x" and every DateTime? property to 2020-01-01 through
        /// reflection, so no required text or date field is empty. Properties of other types keep
        /// their defaults.
        /// </summary>
        private static JG_JGXW_PUNISH_ACTION CompletePunishRecord()
        {
            JG_JGXW_PUNISH_ACTION record = new JG_JGXW_PUNISH_ACTION();
            foreach (var p in typeof(JG_JGXW_PUNISH_ACTION).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                p.SetValue(record, "x");
            }
            foreach (var p in typeof(JG_JGXW_PUNISH_ACTION).GetProperties().Where(p => p.PropertyType == typeof(DateTime?)))
            {
                p.SetValue(record, new DateTime(2020, 1, 1));
            }
            return record;
        }

        [Fact]
        public void PunishValidatorAcceptsCompleteAndNamesMissingField()
        {
            JG_JGXW_PUNISH_ACTION record = CompletePunishRecord();
            // The constructor also receives the record, and each check builds a new validator
            // after the record changes.
            Assert.True(new PunishValidator(record).Validate(record).IsValid);

            // A value that is only whitespace counts as missing and yields exactly one error
            // naming the field.
            record.ILLEGAL_FACT = " ";
            var result = new PunishValidator(record).Validate(record);
            Assert.Equal("违法事实是必填项", Assert.Single(result.Errors).ErrorMessage);
        }

        [Fact]
        public void PunishValidatorAsksForReviewDetailsOnlyWhenReviewed()
        {
            JG_JGXW_PUNISH_ACTION record = CompletePunishRecord();
            // With LEGAL_REVIEW 否, empty review opinions pass. With 是, the opinions become
            // required and are the only error.
            record.LEGAL_REVIEW = "否";
            record.LEGAL_REVIEW_OPINIONS = "";
            Assert.True(new PunishValidator(record).Validate(record).IsValid);

            record.LEGAL_REVIEW = "是";
            Assert.Equal("法制审核意见是必填项", Assert.Single(new PunishValidator(record).Validate(record).Errors).ErrorMessage);
        }
    }
}
