/*
 * Carries a download's file name and success flag to event handlers; both are set only by the
 * constructor, as the setters are private.
 */
using System;

namespace BRIRATEC.Product
{
    /// <summary>
    /// 下载完成事件参数
    /// </summary>
    public class DownloadCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// 下载文件名
        /// </summary>
        public string DownloadFileName { get; private set; }

        /// <summary>
        /// 是否下载成功
        /// </summary>
        public bool IsDownLoadSucceed { get; private set; }

        /// <summary>
        /// The file name is stored unchecked, so it may be null or empty.
        /// </summary>
        public DownloadCompletedEventArgs(string downloadFileName, bool isDownLoadSucceed)
        {
            this.DownloadFileName = downloadFileName;
            this.IsDownLoadSucceed = isDownLoadSucceed;
        }
    }
}
