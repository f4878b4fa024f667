/*
 * Reads back the length-prefixed strings written by MyFile_Write_Binary, either one at a time or
 * all joined together.
 */
using System;
using System.IO;


namespace service_Manage
{
    public class MyFile_read_Binary
    {
        BinaryReader br;//二进制读取对象
        private string tempStr;//临时的
        public MyFile_read_Binary(string strFileName)//构造函数
        {
            tempStr = "";
            br = new BinaryReader(File.Open(strFileName, FileMode.Open));
        }

        /// <summary>
        /// 关闭读取器
        /// </summary>
        public void Close()
        {
            br.Close();
        }

        public string ReadLine()
        {
           
            try
            {
                // Any read error, including reaching the end of the stream, yields an empty
                // string.
                tempStr = br.ReadString();
            }
            catch (System.Exception)
            {
                tempStr = "";
            }
            return tempStr;
        }

        public string ReadAll()
        {
            tempStr = "";
           
            try
            {
                // Loops until ReadString throws at the end of the stream; the pieces are joined
                // with no separator.
                while (true)
                {
                    tempStr += br.ReadString();
                }
            }
            catch (System.Exception)
            {

            }
            return tempStr;
        }

    }
}
