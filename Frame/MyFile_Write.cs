/*
 * Wraps a StreamWriter for writing text to one file; the file is opened in the constructor and
 * released by Close.
 */
using System.Text;
using System.IO;

namespace Frame
{
    public class MyFile_Write
    {
        StreamWriter sw; //文件流对象声明
        public readonly string sFileName = "";

        public MyFile_Write(string strFileName,bool isAppend)//构造函数
        {
            // When isAppend is false, an existing file is truncated. Encoding.Default is the
            // system's ANSI code page on .NET Framework.
            sw = new StreamWriter(strFileName, isAppend, System.Text.Encoding.Default);//打开文件
            sw.AutoFlush = false;
            sFileName = strFileName;
        }
        
        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="obj"></param>
        public void WriteLine(object obj)
        {
            if (sw != null)
            {
                sw.WriteLine(obj);
                // AutoFlush is off, but each write flushes immediately, so the text reaches the
                // file even if Close is never called.
                sw.Flush();
            }
        }

        public void Write(object obj)
        {
            if (sw != null)
            {
                sw.Write(obj);
                sw.Flush();
            }
        }

        public void Close()
        {
            if (sw != null)
            {
                sw.Close();
            }

        }
    }
}
