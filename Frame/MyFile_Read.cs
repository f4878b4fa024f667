/*
 * Wraps a StreamReader over a text file decoded with the system's default encoding, and counts its
 * lines up front. The constructor reads the file once to count lines, then reopens it so that
 * ReadLine and ReadAll start from the first line. Close ends reading.
 */
using System.IO;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 文件读取对象
    /// </summary>
    public class MyFile_Read
    {
        private StreamReader sr = null;
        public readonly string sFileName = "";
        /// <summary>
        /// Counts lines as ReadLine returns them, so a trailing line break adds no extra line:
        /// "a\nb\n" counts 2.
        /// </summary>
        public readonly int linesCount = 0;
        public MyFile_Read(string strFileName)
        {
            sr = new StreamReader(strFileName, System.Text.Encoding.Default);
            linesCount = 0;
            for (string i = sr.ReadLine(); i != null; i = sr.ReadLine())
            {
                linesCount += 1;
            }
            sr.Close();
            sr = new StreamReader(strFileName, System.Text.Encoding.Default);
            sFileName = strFileName;
        }
        public string ReadLine()
        {
            if (sr != null)
            {
                return sr.ReadLine();
            }
            return "";
        }
        public string ReadAll()
        {
            if (sr != null)
            {
                return sr.ReadToEnd();
            }
            return "";
        }
        public void Close()
        {
            if (sr != null)
                sr.Close();
        }
    }
}
