/*
 * Reads a text file in the system default encoding. The constructor first counts every line, then
 * reopens the file so that reads start from the beginning.
 */
using System.Text;
using System.IO;


namespace service_Manage
{
    public class MyFile_Read
    {
        StreamReader sr; //文件流对象声明
        public readonly string sFileName = "";
        public readonly int linesCount;

        public MyFile_Read(string strFileName)//构造函数
        {
            sr = new StreamReader(strFileName, System.Text.Encoding.Default);//打开文件

            //计算文件行数
            while (sr.ReadLine() != null)
            {
                // linesCount is set only here, so it reflects the file as it was when the object
                // was built.
                linesCount++;
            }

            sr.Close();
            // The file is reopened because the counting pass left the reader at the end of the
            // file.
            sr = new StreamReader(strFileName, System.Text.Encoding.Default);
            sFileName = strFileName;
        }
        /// <summary>
        /// 读取一行
        /// </summary>
        /// <returns></returns>
        public string ReadLine()
        {
            if (sr != null)
            {
                // Returns null once the end of the file is reached.
                return sr.ReadLine();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 一次性读取文件
        /// </summary>
        /// <returns></returns>
        public string ReadAll()
        {
            if (sr != null)
            {
                // Reads from the current position, so lines already taken by ReadLine are not
                // included.
                return sr.ReadToEnd();
            }
            else
            {
                return "";
            }
        }


        public void Close()
        {
            if (sr != null)
            {
                sr.Close();
            }
        }

    }
}
