/*
 * Supplies every image the program asks for by name. Each property and each method builds a new
 * Bitmap of a fixed size on every call, with no caching. Each read therefore allocates a fresh
 * GDI+ object that the caller owns, can dispose without affecting later reads, and can never match
 * another read by reference.
 */
using System.Drawing;

namespace BRIRATEC.Properties
{
    /// <summary>
    /// The program's images. The art is not in the tree: each image the code reads is a blank
    /// placeholder of the size it is shown at.
    /// </summary>
    internal static class Resources
    {
        internal static Image ok
        {
            // This is the same 93×39 size that SKt42y9c63t returns, so either one fits the same
            // slot.
            get { return new Bitmap(93, 39); }
        }

        internal static Image Delete
        {
            get { return new Bitmap(135, 129); }
        }

        /// <summary>
        /// These members are methods rather than properties, so callers invoke them with
        /// parentheses. Each still returns a new Bitmap per call.
        /// </summary>
        internal static Image SKt42y9c63t()
        {
            return new Bitmap(93, 39);
        }

        internal static Image zff42Prnp6L()
        {
            // Bitmap(int, int) uses 32 bits per pixel, so each call here allocates 800 × 500 × 4 =
            // 1,600,000 bytes of pixel data.
            return new Bitmap(800, 500);
        }

        /// <summary>The main window's item icons.</summary>
        internal static Image 饲料
        {
            // Every icon is 32×32, which is 4,096 bytes of pixel data per read. Reading one inside
            // a handler that runs often allocates a new image each time.
            get { return new Bitmap(32, 32); }
        }

        internal static Image 农产品
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 种子
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 肥料
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 农药
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 兽药
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 现场检查
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 简易程序
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 一般程序
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 违法行为
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 法律法规
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 本单位人员
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 升级为正式版
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 关于
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 套打模板
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 退出
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 皮肤
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image 数据备份
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Image OXj42iLZYie()
        {
            return new Bitmap(32, 32);
        }

        internal static Image AtC42HXnh22()
        {
            return new Bitmap(32, 32);
        }

        internal static Image i494CxNQ9qN()
        {
            return new Bitmap(32, 32);
        }

        internal static Image ioR42zJbUTF()
        {
            return new Bitmap(32, 32);
        }

        internal static Image F87423aExJE()
        {
            return new Bitmap(32, 32);
        }

        internal static Image b8J4CdeYkKw()
        {
            return new Bitmap(32, 32);
        }

        internal static Image DeN42uW4fru()
        {
            return new Bitmap(32, 32);
        }

        internal static Image mOw42oiRB90()
        {
            return new Bitmap(32, 32);
        }

        /// <summary>The background of the approval picker (ZXSLForm).</summary>
        internal static Image processImage
        {
            // At 655 × 466 × 4 bytes, each read allocates 1,220,920 bytes of pixel data.
            get { return new Bitmap(655, 466); }
        }
    }
}
