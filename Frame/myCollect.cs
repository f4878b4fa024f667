/*
 * Copies data between objects by reflection. Each non-public instance field of the source's
 * runtime type is read and converted to its own field type. It is then written through
 * CommonX.SetControlProperty to the destination member named by the field name with underscores
 * trimmed, so _formTitle lands on formTitle. Copy reports problems in a message box and returns
 * default(T), while CopyT returns the problem as a string, which is empty when every field copied.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace Frame
{
    public class MyCollect
    {
        /// <summary>
        /// 复制一模一样的对象，只要有相同的成员而且没有赋默认值的成员的类，都可以复制出来
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj_Source"></param>
        /// <returns></returns>
        public static T Copy<T>(object obj_Source) where T : new()
        {
            T value;
            try
            {
                // For a class T this creates a fresh instance to fill, and for a struct T it is
                // the zeroed default.
                T re = (default(T) == null) ? new T() : default(T);
                Type type = obj_Source.GetType();
                System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                for (int i = 0; i < fields.Length; i++)
                {
                    string fild_name = fields[i].Name;
                    object object_Source = fields[i].GetValue(obj_Source);
                    object object_Source1 = Convert.ChangeType(object_Source, fields[i].FieldType);

                    // A false return from SetControlProperty stops the copy at this field and
                    // discards the partly filled object by returning default(T).
                    if (!CommonX.SetControlProperty(re, fild_name.Trim(new char[] { '_' }), object_Source1))
                    {
                        MessageBox.Show("UE0000UE132002B64AA7E74690变量" + fild_name + "UE0000UE0EFEA04E");
                        return default(T);
                    }
                }
                value = re;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                value = default(T);
            }
            return value;
        }
        /// <summary>
        /// 把View_DataSet里面的值拷贝到T2类里面，
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="object_From"></param>
        /// <param name="object_To"></param>
        /// <returns></returns>
        public static string CopyT<T1, T2>(T1 object_From, out T2 object_To) where T2 : new()
        {
            // object_To is assigned before any exit so the out parameter is set even when
            // object_From is null.
            object_To = (default(T2) == null ? new T2 () :default (T2));
            if (object_From == null)
                return "UE0000UEB8451AE484FFE8408A";
            try
            {
                //获取对象类型
                Type type = object_From.GetType();

                //获取对象的成员，
                System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                for (int i = 0; i < fields.Length; i++)
                {
                    string fild_name = fields[i].Name;
                    object object_Source = fields[i].GetValue(object_From);
                    object object_Source1 = Convert.ChangeType(object_Source, fields[i].FieldType);

                    if (!CommonX.SetControlProperty(object_To, fild_name.Trim(new char[] { '_' }), object_Source1))
                    {
                        // Fields copied before this one stay set, so object_To may be partly
                        // filled whenever a non-empty string comes back, including from the catch
                        // below.
                        return "UE0000UE132002B64AA7E74690变量" + fild_name + "UE0000UE0EFEA04E";
                    }
                }


            }
            catch (Exception e)
            {
                return e.Message;
            }
            return "";

        }

    }
}
