/*
 * Appends strings to a binary file, creating the file if it does not exist.
 */
using System.IO;

namespace service_Manage
{
    public class MyFile_Write_Binary
    {
        BinaryWriter bw;//二进制的Writer对象
        public MyFile_Write_Binary(string strFileName)//构造函数
        {
            bw = new BinaryWriter(File.Open(strFileName, FileMode.Append));
        }
        /// <summary>
        /// 关闭写入器
        /// </summary>
        public void Close()
        {
            bw.Close();
        }

        public void WriteLine(string strLine)
        {
            if (bw != null)
            {
                // Writes a length-prefixed string with no newline, which
                // MyFile_read_Binary.ReadLine reads back one entry at a time.
                bw.Write(strLine);
                bw.Flush();
            }
        }
    }
}
