/*
 * Zip helpers built on SharpZipLib. ZipFile appends one file to a ZipOutputStream that the caller
 * opens, configures and closes. UnZip extracts every entry of an archive into a directory.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace BRIRATEC.Public
{
    /// <summary>
    /// 压缩、解压文件
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// 把文件以其文件名加入压缩流（密码由压缩流给出）
        /// </summary>
        public static void ZipFile(string file, ZipOutputStream zipStream)
        {
            // Only the file name is kept, so two files with the same name from different folders
            // produce entries with the same name.
            ZipEntry entry = new ZipEntry(Path.GetFileName(file));
            entry.DateTime = File.GetLastWriteTime(file);
            // Opens the entry before any bytes are copied. CloseEntry then ends it, so the next
            // ZipFile call can start another entry.
            zipStream.PutNextEntry(entry);
            using (FileStream fs = File.OpenRead(file))
            {
                fs.CopyTo(zipStream);
            }
            zipStream.CloseEntry();
        }

        /// <summary>
        /// 把压缩文件的全部条目解压到目录，已有的文件被覆盖
        /// </summary>
        public static void UnZip(string zipFile, string directory, string password)
        {
            using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(zipFile)))
            {
                // Set before the first GetNextEntry so encrypted entries can be read.
                zipStream.Password = password;
                ZipEntry entry;
                while ((entry = zipStream.GetNextEntry()) != null)
                {
                    string path = Path.Combine(directory, entry.Name);
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    // Creates the parent folders of entries whose directories are not listed as
                    // separate entries.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // File.Create overwrites any existing file at that path.
                    using (FileStream fs = File.Create(path))
                    {
                        zipStream.CopyTo(fs);
                    }
                }
            }
        }
    }
}
