/*
 * Reads back an object that SerializeObj stored as text in a file.
 */
using System;
using System.IO;

namespace Frame
{
    /// <summary>
    /// 对象存成文件、从文件读回(SerializeObj 的文件形式)
    /// </summary>
    public static class SerializationHelper
    {
        /// <summary>
        /// 读回文件里存的对象;文件不存在或读不出时返回null
        /// </summary>
        public static object Deserialize(string str_文件名)
        {
            if (!File.Exists(str_文件名))
            {
                return null;
            }
            // Any failure in reading or parsing gives null, the same result as a missing file, so
            // callers cannot tell the cases apart.
            try
            {
                return SerializeObj.Desrialize<object>(File.ReadAllText(str_文件名));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
