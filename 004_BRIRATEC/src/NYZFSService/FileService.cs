/*
 * Saves uploaded bytes to files under the application's startup folder and reads them back, for
 * callers whose serial number passes Common.CheckSN. Each path is joined from two folder names and
 * a file name and then checked by EnsureUnderRoot. A rejected serial number or path reaches the
 * client as a FaultException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using NYZFIService;

namespace NYZFSService
{
    /// <summary>
    /// 文件上传和下载服务
    /// </summary>
    public class FileService : IFileServcie
    {
        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="sn">客户端软件注册的序列号</param>
        /// <param name="dic1">上传目录1</param>
        /// <param name="dic2">上传目录2</param>
        /// <param name="fn">上传文件名(含扩展名)</param>
        /// <param name="fbyte">文件Byte数组</param>
        public void UploadFile(string sn, string dic1, string dic2, string fn, byte[] fbyte)
        {
            if (!NYZFSService.Common.CheckSN(sn))
            {

                throw new System.ServiceModel.FaultException("请使用正版软件");
            }
            string temp_dic=Application.StartupPath+"\\"+dic1+"\\"+dic2;
            // This check runs before CreateDirectory, so a folder outside the startup folder is
            // never created.
            EnsureUnderRoot(temp_dic);
            if (!Directory.Exists(temp_dic))
            {
                Directory.CreateDirectory(temp_dic);
            }
            string temp_path = temp_dic + "\\" + fn;
            // The file name is checked again because it can itself hold '..' segments or
            // separators.
            EnsureUnderRoot(temp_path);
            MemoryStream memStream = new MemoryStream(fbyte);
            try
            {
                // FileMode.Create replaces any existing file of the same name by truncating it.
                using (FileStream fStream = new FileStream(temp_path, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    memStream.CopyTo(fStream);
                    memStream.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
           
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="sn">客户端软件注册的序列号</param>
        /// <param name="dic1">下载目录1</param>
        /// <param name="dic2">下载目录2</param>
        /// <param name="fn">下载文件名(含扩展名)</param>
        public byte[] DownloadFile(string sn, string dic1, string dic2, string fn)
        {
            if (!NYZFSService.Common.CheckSN(sn))
            {
                throw new System.ServiceModel.FaultException("请使用正版软件");
            }
            // This stays empty when the file does not exist, so callers get a zero-length array
            // rather than a fault.
            byte[] bsFile = new byte[0];
            string temp_dic = Application.StartupPath + "\\" + dic1 + "\\" + dic2;
            string dp = fn;
            string temp_path = temp_dic + "\\" + dp;
            EnsureUnderRoot(temp_path);
            if (File.Exists(temp_path))
            {
                FileStream fStream = null;
                // FileShare.None locks the file during the copy, so a concurrent upload or
                // download of the same file fails with an IOException.
                fStream = new FileStream(temp_path, FileMode.Open, FileAccess.Read, FileShare.None);
                MemoryStream memStream = new MemoryStream();
                try
                {
                    if (fStream.CanRead)
                    {
                        fStream.CopyTo(memStream);

                        bsFile = memStream.ToArray();
                    }
                    memStream.Close();
                }
                finally
                {
                    if (fStream != null)
                        fStream.Dispose();
                }
            }
            return bsFile;
        }

        private static void EnsureUnderRoot(string path)
        {
            // The trailing backslash makes the prefix test match whole folder names. With startup
            // folder C:\App, C:\App2\x does not start with C:\App\ and is rejected, and
            // C:\App\..\x resolves to C:\x and is rejected too.
            string root = Path.GetFullPath(Application.StartupPath + "\\");
            string full = Path.GetFullPath(path);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new System.ServiceModel.FaultException("路径无效");
            }
        }
    }
}
