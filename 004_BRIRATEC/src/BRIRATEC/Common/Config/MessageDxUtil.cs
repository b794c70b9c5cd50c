using System.Configuration;

namespace BRIRATEC.Common.Config
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public class MessageDxUtil
    {
        /// <summary>
        /// 按键名取提示文字：程序设置中的同名项，没有时为空
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string ShowTips(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }
    }
}
