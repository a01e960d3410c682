/*
 * Static helpers for text files and folders: ReadTxtFile and SaveTxtFile turn any I/O failure into
 * an empty string or false instead of throwing, while the folder helpers let exceptions through.
 * CreateFileDirectory and ExistsFileDirectory act on the parent folder of the path given, whereas
 * GetFilesNumInDirectory and GetFilesInDirectory treat the path itself as the folder. No state is
 * kept between calls.
 */
using System;
using System.Text;
using System.IO;


namespace HelperService.Service
{
    /// <summary>
    /// 文件操作类
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// 读取txt文本
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string ReadTxtFile(string fileName)
        {
            // Lines are rejoined with "\n" whatever the file used, and a "\n" follows the last
            // line, so a file holding "a\r\nb" returns "a\nb\n" and an empty file returns an empty
            // string.
            string returnStr = string.Empty;

            try
            {
                FileStream sr = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                StreamReader srReader = new StreamReader(sr, Encoding.GetEncoding("utf-8"));
                srReader.BaseStream.Seek(0, SeekOrigin.Begin);
                string strLine = srReader.ReadLine();
                while (strLine != null)
                {
                    returnStr = returnStr + strLine + "\n";
                    strLine = srReader.ReadLine();
                }
                srReader.Close();
                return returnStr;
            }
            catch
            {
                // Any failure, a missing file included, returns an empty string, the same as an
                // empty file, so callers cannot tell the two apart.
                return string.Empty;
            }
        }

        /// <summary>
        /// 保存txt文本
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="encoding"></param>
        /// <param name="txt"></param>
        /// <param name="isAppend">是否追加</param>
        /// <returns></returns>
        public static bool SaveTxtFile(string fileName, string txt, Encoding encoding, bool isAppend)
        {
            bool isSucceed = true;
            try
            {
                FileMode fm;
                // Without append the file is created or overwritten; with append a missing file is
                // created and an existing one gets txt added at its end.
                if (!isAppend)
                {
                    fm = FileMode.Create;
                }
                else
                {
                    if (!File.Exists(fileName))
                    {
                        fm = FileMode.Create;
                    }
                    else
                    {
                        fm = FileMode.Append;
                    }
                }

                using (FileStream fs = new FileStream(fileName, fm))
                {
                    using (StreamWriter sw = new StreamWriter(fs, encoding))
                    {
                        sw.Write(txt);
                    }
                }
            }
            catch (Exception)
            {
                // Every exception maps to false, and the exception itself is discarded.
                isSucceed = false;
            }
            return isSucceed;
        }
        /// <summary>
        /// filepath = @"d:\image\aaa\123"
        /// </summary>
        /// <param name="filepath"></param>
        public static void CreateFileDirectory(string filepath)
        {

            // For "d:\image\aaa\123" GetDirectoryName gives "d:\image\aaa", so that folder is
            // created and "123" is taken as a file name; CreateDirectory also builds any missing
            // parent folders.
            if (!Directory.Exists(Path.GetDirectoryName(filepath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filepath));
            }
        }
        /// <summary>
        /// 判断指定文件夹是否存在
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static bool ExistsFileDirectory(string filepath)
        {
            // Like CreateFileDirectory, this tests the parent folder, so pass a file path rather
            // than the folder itself.
            return Directory.Exists(Path.GetDirectoryName(filepath));
        }
        /// <summary>
        /// 获取指定文件夹下的文件数量
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static int GetFilesNumInDirectory(string filepath)
        {
            // Here filepath is the folder itself; only files directly inside it are counted, and a
            // missing folder throws DirectoryNotFoundException.
            return new DirectoryInfo(filepath).GetFiles().Length;
        }
        public static FileInfo[] GetFilesInDirectory(string filepath)
        {
            // Returns top-level files only and uses the same folder rule as
            // GetFilesNumInDirectory.
            return new DirectoryInfo(filepath).GetFiles();
        }
    }
    
}
