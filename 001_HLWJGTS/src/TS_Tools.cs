/*
 * Static converters shared by the TS builders, each turning a label or a CheckObject from the
 * source data into a code string or a date for the outgoing records. The lookups match the whole
 * input exactly, and unmatched input gives an empty string. The exceptions are YesOrNo, which
 * gives 0, CheckIsEmpty, which gives a single space, and DateTimeTypeChange, which gives null for
 * empty input. DSRType must run first in the base builder, because its result feeds
 * PartyIdCertType and PartyIdCertCode.
 */
using System;
using BRIRATEC;
using HLWJGModel;
using NYZFModel;

namespace HLWJGTS
{
    public class TS_Tools
    {
        /// <summary>
        /// 数据转换，案件来源
        /// </summary>
        /// <param name="ajly"></param>
        /// <returns></returns>
        public static string CaseSourceTypeCode(string ajly)
        {
            // Several labels share one code: 01 covers 检查发现, 监督抽检, 违法行为人交待 and 在行政检查中发现; 03 covers
            // 群众举报, 群众投诉, 媒体曝光 and 社会举报; 04 covers both 上级 labels. Null, empty or unknown labels
            // return an empty string.
            string v = "";
            if (!string.IsNullOrEmpty(ajly))
            {
                switch (ajly)
                {
                    case "检查发现":
                        v = "01";
                        break;
                    case "群众举报":
                        v = "03";
                        break;
                    case "群众投诉":
                        v = "03";
                        break;
                    case "上级交办":
                        v = "04";
                        break;
                    case "媒体曝光":
                        v = "03";
                        break;
                    case "监督抽检":
                        v = "01";
                        break;
                    case "违法行为人交待":
                        v = "01";
                        break;
                    case "在行政检查中发现":
                        v = "01";
                        break;
                    case "机构检测报告":
                        v = "02";
                        break;
                    case "社会举报":
                        v = "03";
                        break;
                    case "上级行政机关交办":
                        v = "04";
                        break;
                    case "下级行政机构报请":
                        v = "05";
                        break;
                    case "有关部门移送":
                        v = "06";
                        break;
                    case "非现场执法":
                        v = "07";
                        break;
                    case "巡查中发现":
                        v = "08";
                        break;
                }

            }

            return v;
        }

        /// <summary>
        /// check为空时赋值" "
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string CheckIsEmpty(string val)
        {
            // Null or empty input returns one space rather than an empty string; any other value
            // comes back unchanged.
            string v = " ";
            if (!string.IsNullOrEmpty(val))
            {
                v = val;
            }
            return v;
        }

        /// <summary>
        /// 时间字符串转时间类型
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        public static DateTime? DateTimeTypeChange(string rq)
        {
            DateTime? rqs1 = null;
            if (!string.IsNullOrEmpty(rq))
            {
                // The year and month markers become hyphens and the day marker is dropped, so both
                // a 年月日 date and a hyphenated date split into three parts. The input needs at
                // least three parts; fewer throw IndexOutOfRangeException when the month or day is
                // read.
                string[] v = rq.Replace("年", "-").Replace("月", "-").Replace("日", "").Split('-');
                // A one-digit month or day is zero-padded, so month 5 and day 7 become 05 and 07.
                if (v[1].Length == 1)
                {
                    v[1] = "0" + v[1];
                }
                if (v[2].Length == 1)
                {
                    v[2] = "0" + v[2];
                }
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read; the appended time is midnight.
                rqs1 = Convert.ToDateTime(v[0] + "-" + v[1] + "-" + v[2] + " 00:00:00");
            }

            return rqs1;
        }

        /// <summary>
        /// 对象类别，进行主体类型转换
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DSRType(CheckObject obj)
        {
            string v = "";
            // A null obj throws here. An empty DXLB, or a category other than 个人 and 单位, returns
            // an empty string.
            if (!string.IsNullOrEmpty(obj.DXLB))
            {
                switch (obj.DXLB)
                {
                    case "个人":
                        // A 个人 party whose licence number is 18 or more characters after trimming
                        // is type 04; a shorter or missing number gives 01.
                        if (!string.IsNullOrEmpty(obj.YYZZH) && obj.YYZZH.Trim().Length > 17)
                        {
                            v = "04";//个体工商户
                        }
                        else
                        {
                            v = "01";//公民
                        }
                        break;
                    case "单位":
                        v = "02";//法人或组织
                        break;
                }
            }
            return v;
        }

        /// <summary>
        /// 证件类型
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string PartyIdCertType(string val)
        {
            string v = "";
            if (!string.IsNullOrEmpty(val))
            {
                // Types 02 and 04 share certificate type 001, 01 maps to 111, and anything else
                // gives an empty string.
                switch (val)
                {
                    case "01":
                        v = "111";
                        break;
                    case "02":
                        v = "001";
                        break;
                    case "04":
                        v = "001";
                        break;
                }
            }
            return v;
        }

        /// <summary>
        /// 证件号
        /// </summary>
        /// <param name="checkObject"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string PartyIdCertCode(CheckObject checkObject,string val)
        {
            string v = "";
            // The number is chosen by the type passed in, not by DXLB, which only has to be
            // non-empty. A null checkObject returns an empty string.
            if (checkObject!=null&&!string.IsNullOrEmpty(checkObject.DXLB))
            {
                switch (val)
                {
                    case "01":
                        v = checkObject.SFZ;
                        break;
                    case "02":
                        v = checkObject.YYZZH;
                        break;
                    case "04":
                        v = checkObject.YYZZH;
                        break;
                }
            }
            return v;
        }

        /// <summary>
        /// 是或否
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string YesOrNo(string value)
        {
            string v = "";
            // Only the exact string 是 returns 1; null, empty and every other value return 0.
            if (value == "是")
                v = "1";
            else
                v = "0";
            return v;
        }
        /// <summary>
        /// 处罚决定种类
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string PunishmentTypeCode(string value)
        {
            string v = "";
            // Only a single whole label matches, so a "; "-joined list of kinds returns an empty
            // string, and 07 needs the full label.
            switch (value)
            {
                case "警告":
                    v = "01";
                    break;
                case "罚款":
                    v = "02";
                    break;
                case "没收违法所得":
                    v = "03";
                    break;
                case "责令停产停业":
                    v = "04";
                    break;
                case "暂扣或吊销许可证":
                    v = "05";
                    break;
                case "行政拘留":
                    v = "06";
                    break;
                case "法律、行政法规规定的其他行政处罚":
                    v = "07";
                    break;

            }
            return v;
        }
        /// <summary>
        /// 送达方式
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DeliveryMethodCode(string value)
        {
            string v = "";
            // The label for other methods here is 其他送达方式; any other unmatched text returns an
            // empty string.
            switch (value)
            {
                case "直接送达":
                    v = "01";
                    break;
                case "留置送达":
                    v = "02";
                    break;
                case "委托送达":
                    v = "03";
                    break;
                case "邮递送达":
                    v = "04";
                    break;
                case "公告送达":
                    v = "05";
                    break;
                case "其他送达方式":
                    v = "99";
                    break;
            }
            return v;
        }
        /// <summary>
        /// 公示状态
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string PublicStatusCode(string value)
        {
            string v = "";
            // 正常, 撤销 and 删除 map to 0, 1 and 2; anything else returns an empty string.
            switch (value)
            {
                case "正常":
                    v = "0";
                    break;
                case "撤销":
                    v = "1";
                    break;
                case "删除":
                    v = "2";
                    break;
            }
            return v;
        }
    }
}
