using System.IO;

namespace BRIRATEC.Common.Config
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public class FileOperate
    {
        /// <summary>
        /// 读取文件内容
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string ReadFile(string filePath)
        {
            return File.ReadAllText(filePath);
        }
    }
}
