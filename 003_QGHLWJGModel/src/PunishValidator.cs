/*
 * Checks a penalty record with FluentValidation. Every rule is built in the constructor, and most
 * fields get a NotEmpty rule. For strings, NotEmpty rejects null, an empty value and whitespace
 * only. The two conditional rule pairs depend on the record passed to the constructor, not on the
 * record later given to Validate. Construct the validator with the same record it will check, or
 * the conditional rules may not match.
 */
using FluentValidation;

namespace QGHLWJGModel
{
    public class PunishValidator : AbstractValidator<JG_JGXW_PUNISH_ACTION>
    {
        /// <summary>
        /// The argument is read only to choose the conditional rules. A null argument throws
        /// NullReferenceException at the LEGAL_REVIEW check.
        /// </summary>
        public PunishValidator(JG_JGXW_PUNISH_ACTION jg_JGXW_PUNISH_ACTION)
        {

            // By default, every rule runs and each failure adds its message, so one Validate call
            // can report many missing fields at once.
            RuleFor(model => model.RECORD_UNIQUE_IDENTITY).NotEmpty().WithMessage("主键ID是必填项");
            RuleFor(model => model.SUPERVISE_ITEM_CODE).NotEmpty().WithMessage("监管事项目录编码是必填项");
            RuleFor(model => model.PUNISH_ACTION_NAME).NotEmpty().WithMessage("处罚行为名称是必填项");
            RuleFor(model => model.PUNISH_ACTION_CODE).NotEmpty().WithMessage("处罚行为编号是必填项");
            RuleFor(model => model.IMPLEMENT_INSTITUTION).NotEmpty().WithMessage("实施机构是必填项");
            RuleFor(model => model.IMPLEMENT_INSTITUTION_CODE).NotEmpty().WithMessage("实施机构编码是必填项");
            RuleFor(model => model.SUPERVISE_OBJECT).NotEmpty().WithMessage("监管对象是必填项");
            RuleFor(model => model.CASE_SOURCE).NotEmpty().WithMessage("案件来源是必填项");
            RuleFor(model => model.CHECK_ACTION_CODE).NotEmpty().WithMessage("检查行为编号是必填项");
            RuleFor(model => model.ADMINISTRATIVE_CP).NotEmpty().WithMessage("行政相对人是必填项");
            RuleFor(model => model.ADMINISTRATIVE_CP_UI_CODE).NotEmpty().WithMessage("行政相对人编码是必填项");
            RuleFor(model => model.AREA_NUMBER).NotEmpty().WithMessage("行政区划代码是必填项");
            RuleFor(model => model.SUPERVISE_ITEM_CODE).NotEmpty().WithMessage("是必填项");
            RuleFor(model => model.ILLEGAL_FACT).NotEmpty().WithMessage("违法事实是必填项");
            RuleFor(model => model.PUNISH_ACCORD).NotEmpty().WithMessage("处罚依据是必填项");
            RuleFor(model => model.PUNISH_PROCEDURE).NotEmpty().WithMessage("处罚程序是必填项");
            RuleFor(model => model.IF_HEARING_WITNESSES).NotEmpty().WithMessage("是否听证是必填项");
            RuleFor(model => model.PUNISH_DOCUMENT_CODE).NotEmpty().WithMessage("处罚文书号是必填项");
            RuleFor(model => model.SET_DATE).NotEmpty().WithMessage("作出行政处罚决定日期是必填项");
            RuleFor(model => model.PUNISH_TYPE).NotEmpty().WithMessage("处罚种类是必填项");
            RuleFor(model => model.PENALTY_RESULT).NotEmpty().WithMessage("处罚结果是必填项");

            RuleFor(model => model.ADMINISTRATIVE_RECONSIDER).NotEmpty().WithMessage("行政复议是必填项");
            RuleFor(model => model.ADMINISTRATIVE_ACTION).NotEmpty().WithMessage("行政诉讼是必填项");
            RuleFor(model => model.CASES_CLOSED_EXECUTION).NotEmpty().WithMessage("结案情况—不予行政处罚是必填项");
            RuleFor(model => model.SUBMITTED_DATE).NotEmpty().WithMessage("报送时间是必填项");
            // This is an exact string comparison made once, at construction. "是" adds both legal
            // review rules, while null, "否" or " 是" adds neither. Changing LEGAL_REVIEW after
            // construction does not change the rules.
            if (jg_JGXW_PUNISH_ACTION.LEGAL_REVIEW == "是")
            {
                RuleFor(model => model.LEGAL_REVIEW_DATE).NotEmpty().WithMessage("法制审核日期是必填项");
                RuleFor(model => model.LEGAL_REVIEW_OPINIONS).NotEmpty().WithMessage("法制审核意见是必填项");
            }
            // The group discussion rules follow the same pattern: only an exact "是" at
            // construction adds them.
            if (jg_JGXW_PUNISH_ACTION.DISCUSS_COLLECTIVELY == "是")
            {
                RuleFor(model => model.GROUP_DISCUSSION_DATE).NotEmpty().WithMessage("集体讨论日期是必填项");
                RuleFor(model => model.GROUP_DISCUSSION_CONCLUSION).NotEmpty().WithMessage("集体讨论意见是必填项");
            }
        }
    }
}
