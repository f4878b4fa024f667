/*
 * Converts objects to and from Base64 text by running them through BinaryFormatter over an
 * in-memory stream. Serialize writes the object graph to a MemoryStream and Base64-encodes the
 * bytes. Both Desrialize overloads reverse this: they decode the Base64, deserialize the bytes and
 * cast the result to T. All three methods swallow every exception, so Serialize gives an empty
 * string and the readers give default(T) on failure.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Frame
{
    /// <summary>
    /// 对象的序列化、反序列化
    /// </summary>
    public class SerializeObj
    {

        /// <summary>
        /// 对象的 序列化 操作
        /// </summary>
        public SerializeObj()
        {
        }

        /// <summary>
        /// 对象的 序列化 操作
        /// </summary>
        /// <typeparam name="T">对象的类型</typeparam>
        /// <param name="obj">要序列化和反序列化的对象</param>
        /// <returns>s</returns>
        public static string Serialize<T>(T obj)
        {
            try
            {
                IFormatter f = new BinaryFormatter();
                MemoryStream m = new MemoryStream();
                f.Serialize(m, obj);
                byte[] bytes = m.ToArray();

                return Convert.ToBase64String(bytes);
            }
            catch (Exception ex)
            {
                // Any failure, such as a type in the graph that cannot be serialized, ends up
                // here. Callers can only spot it by the empty string.
                return "";
            }
        }

        /// <summary>
        /// 对象的 反序列化 操作
        /// </summary>
        /// <typeparam name="T">对象的类型</typeparam>
        /// <param name="str">序列化的字符串</param>
        /// <param name="obj">反序列化对象的实例</param>
        public static T Desrialize<T>(T obj, string str)
        {
            try
            {
                // The passed-in obj is overwritten at once, so its value never reaches the result.
                // If any step below throws, default(T) is returned.
                obj = default(T);
                byte[] bytes = Convert.FromBase64String(str);
                MemoryStream m = new MemoryStream(bytes);
                IFormatter f = new BinaryFormatter();
                // If the stored object is not a T, the cast throws and is caught, which also
                // leaves default(T).
                obj = (T)f.Deserialize(m);
                m.Close();
            }
            catch (Exception ex)
            {
            }
            return obj;
        }
        /// <summary>
        /// 对象的 反序列化 操作
        /// </summary>
        /// <typeparam name="T">对象的类型（自带）</typeparam>
        /// <param name="str_Obj">序列化的字符串</param>
        /// <returns>返回</returns>
        public static T Desrialize<T>(string str_Obj)
        {
            // Preset so that a bad Base64 string, a broken stream or a failed cast returns
            // default(T) instead of throwing.
            T obj_Return = default(T);
            try
            {
                byte[] bytes = Convert.FromBase64String(str_Obj);
                MemoryStream memStream = new MemoryStream(bytes);
                IFormatter binForm = new BinaryFormatter();
                obj_Return = (T)binForm.Deserialize(memStream);
                memStream.Close();
            }
            catch (Exception ex)
            {
            }
            return obj_Return;
        }
    }
}
