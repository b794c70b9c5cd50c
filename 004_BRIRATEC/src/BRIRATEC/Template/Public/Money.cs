/*
 * Turns a positive double into a Chinese uppercase money string, using the digit characters in
 * _unit and the unit words 拾, 佰, 仟, 万 and 亿. Convert checks the amount and splits its text at the
 * decimal point. The integer part is cut into four-digit groups by _ConvertInt, then into
 * thousands, hundreds and tens by _ConvertFour, _ConvertThree and _ConvertTwo. The fraction goes
 * to ConvertDec for 角 and 分. Each step first maps digits to characters with _ConvertDigits, then
 * adds units and collapses zeros on those characters, and Convert finally merges any doubled 零.
 */
using System;

namespace BRIRATEC.Template.Public
{
    /// <summary>
    /// 阿拉伯数字转换为中文大写金额类
    /// </summary>
    public class Money
    {
        /// <summary>
        /// 存储数字
        /// </summary>
        private double _value;

        /// <summary>
        /// 存储大写金额文字
        /// </summary>
        private string[] _unit;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="m">数字金额</param>
        public Money(double m)
        {
            // The index equals the digit value, so _ConvertDigits can look up a character by
            // parsing a single digit.
            _unit = new string[10] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };

            _value = m;
        }

        /// <summary>
        /// 检测金额是否越界
        /// </summary>
        /// <returns>false-越界 true-没越界</returns>
        private bool Check()
        {
            //检测是否越界

            if ((_value > double.MaxValue) ||
                 (_value <= 0)) return false;
            else
                return true;
        }

        /// <summary>
        /// 小写转大写
        /// </summary>
        /// <returns></returns>
        public string Convert()
        {
            String currency = "";

            // Zero and negative amounts fail Check and raise FormatException, so 0 alone never
            // reaches the digit chain.
            if (!Check())
                throw new FormatException("金额超出范围！");

            //逐位(整数，小数点前面)转换为大写

            String[] spilts = _value.ToString().Split('.');

            // A whole number has no '.' in its text, so a single part means no 角 or 分; for
            // example, 100 gives 壹佰圆整.
            if (spilts.Length == 1)//整数
            {
                currency = _ConvertInt(spilts[0]) + "圆整";
                // Joined groups can leave two adjacent 零; 100000005 comes back from _ConvertInt as
                // 壹亿零零伍 and becomes 壹亿零伍 here.
                currency = currency.Replace("零零", "零");
            }
            else
            {
                currency = _ConvertInt(spilts[0]) + "圆";
                // For 0.05 the integer part "0" gives 零, so the result is 零圆零伍分.
                currency = currency + ConvertDec(spilts[1]);
                currency = currency.Replace("零零", "零");
            }
            return currency;


        }

        /// <summary>
        /// 小数转大写
        /// </summary>
        /// <param name="s">小数</param>
        /// <returns>中文大写</returns>
        private String ConvertDec(string s)
        {
            string temp = "";

            // Fractions longer than two digits, such as 1.234, are rejected, not rounded.
            if (s.Length > 2)
            {
                //只保留两位小数
                throw new FormatException("小数位数只支持两位！");
            }

            string digits = _ConvertDigits(s);

            // A leading 零 means no 角, so "05" becomes 零伍分, which keeps a 零 between 圆 and the 分
            // digit.
            if (digits.IndexOf("零") == 0)
            {
                temp = digits + "分";
            }
            else
            {
                // Otherwise the first digit is the 角 digit: "25" gives 贰角伍分 and "5" gives 伍角.
                digits = digits.Replace("零", "");
                if (digits.Length == 1)
                {
                    temp = digits.Substring(0, 1) + "角";
                }
                else
                {
                    temp = digits.Substring(0, 1) + "角";
                    temp = temp + digits.Substring(1, 1) + "分";
                }
            }

            return temp;
        }

        /// <summary>
        /// 整数转大写
        /// </summary>
        /// <param name="a">整数</param>
        /// <returns>中文大写</returns>
        private String _ConvertInt(String a)
        {
            String temp = "";

            // Inputs longer than twelve digits match no branch and return an empty string.
            if (a.Length <= 4)
            {
                temp = _ConvertFour(a);
            }
            else if (a.Length <= 8)
            {
                // The digits above the last four form the 万 group: 10005 gives 壹万 plus 零伍, and
                // 50000 gives 伍万, because an all-zero group converts to an empty string.
                temp = _ConvertFour(a.Substring(0, a.Length - 4)) + "万";
                temp += _ConvertFour(a.Substring(a.Length - 4, 4));
            }
            else if (a.Length <= 12)
            {
                temp = _ConvertFour(a.Substring(0, a.Length - 8)) + "亿";

                string middle = _ConvertFour(a.Substring(a.Length - 8, 4));
                // An all-zero middle group drops its 万, and a 零 is added only when the low group
                // is nonzero, so 100000000 ends as 壹亿.
                if (middle == "")
                {
                    if (_ConvertFour(a.Substring(a.Length - 4, 4)) != "")
                        temp += "零";
                }
                else
                {
                    temp += middle + "万";
                }
                temp += _ConvertFour(a.Substring(a.Length - 4, 4));
            }

            return temp;

        }

        /// <summary>
        /// 四位以内整数转大写
        /// </summary>
        /// <param name="a">整数</param>
        /// <returns>中文大写</returns>
        private String _ConvertFour(String a)
        {
            String temp = "";
            String head = "";

            switch (a.Length)
            {
                case 1:
                    temp = _ConvertDigits(a);
                    break;
                case 2:
                    temp = _ConvertTwo(_ConvertDigits(a));
                    break;
                case 3:
                    temp = _ConvertThree(_ConvertDigits(a));
                    break;
                default:
                    temp = _ConvertDigits(a);
                    // An all-zero group returns empty so that callers can leave out its unit.
                    if (temp.Substring(0, 4) == "零零零零")
                    {
                        temp = temp.Replace("零零零零", "");
                        break;
                    }
                    // Three leading zeros, as in 0005, leave 零伍.
                    if (temp.Substring(0, 3) == "零零零")
                    {
                        temp = temp.Replace("零零零", "零");
                        break;
                    }
                    // When the first digit is nonzero and the rest are zero, as in 2000, removing
                    // 零零零 leaves one character, which gets 仟.
                    temp = temp.Replace("零零零", "");
                    if (temp.Length == 1)
                    {
                        temp = temp.Substring(0, 1) + "仟";
                        break;
                    }
                    // A zero thousands digit stays a bare 零, so 0120 becomes 零 plus 壹佰贰拾, while
                    // 1234 becomes 壹仟 plus 贰佰叁拾肆.
                    if (temp.Substring(0, 1) == "零")
                        head = temp.Substring(0, 1);
                    else
                        head = temp.Substring(0, 1) + "仟";
                    temp = head + _ConvertThree(temp.Substring(1, 3));
                    break;
            }

            return temp;
        }

        /// <summary>
        /// 三位大写数字加单位
        /// </summary>
        /// <param name="a">大写数字</param>
        /// <returns>中文大写</returns>
        private String _ConvertThree(String a)
        {
            String temp = "";
            String head = "";

            // A 零零 start, as in 005, collapses to 零伍.
            if (a.Substring(0, 2) == "零零")
            {
                temp = a.Replace("零零", "零");
            }
            else
            {
                // Removing 零零 turns 500 into 伍 and then 伍佰; 503 has no 零零 and goes on as 伍佰 plus
                // 零叁.
                temp = a.Replace("零零", "");
                if (temp.Length == 1)
                {
                    temp = temp.Substring(0, 1) + "佰";
                }
                else
                {
                    // A zero hundreds digit keeps only 零; for 1035, _ConvertFour passes 零叁伍, which
                    // becomes 零 plus 叁拾伍.
                    if (temp.Substring(0, 1) == "零")
                        head = temp.Substring(0, 1);
                    else
                        head = temp.Substring(0, 1) + "佰";
                    temp = head + _ConvertTwo(temp.Substring(1, 2));
                }
            }

            return temp;
        }

        /// <summary>
        /// 两位大写数字加单位
        /// </summary>
        /// <param name="a">大写数字</param>
        /// <returns>中文大写</returns>
        private String _ConvertTwo(String a)
        {
            String temp = "";
            String digits = "";

            // A leading 零 passes through unchanged, so 零伍 stays 零伍 and 零零 stays 零零 for later
            // collapsing.
            if (a.Substring(0, 1) == "零")
            {
                temp = a;
            }
            else
            {
                // Dropping 零 turns 伍零 into 伍 and then 伍拾, while 伍叁 becomes 伍拾叁.
                digits = a.Replace("零", "");
                if (digits.Length == 1)
                {
                    temp = digits.Substring(0, 1) + "拾";
                }
                else
                {
                    temp = digits.Substring(0, 1) + "拾";
                    temp = temp + digits.Substring(1, 1);
                }
            }

            return temp;
        }

        /// <summary>
        /// 逐位数字转大写
        /// </summary>
        /// <param name="a">整数</param>
        /// <returns>大写数字</returns>
        private String _ConvertDigits(String a)
        {
            String temp = "";
            for (int i = 0; i < a.Length; i++)
            {
                // Each character must be a decimal digit; anything else, such as a sign, makes
                // Int32.Parse throw.
                temp += _unit[Int32.Parse(a.Substring(i, 1))];
            }
            return temp;
        }
    }

}
