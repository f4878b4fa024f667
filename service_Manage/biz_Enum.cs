/*
 * Turns the constants of an enum type into an array of o_Enum items and binds that array to a
 * WinForms ComboBox. QueryAll builds the items and DataBindings displays them, while GetCount and
 * GetType wrap Enum.GetValues and Enum.Parse.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    public class biz_Enum
    {
        /// <summary>
        /// 枚举类型的全部常量
        /// </summary>
        public static os_Enum QueryAll(Type myType)
        {
            Array myEnums = Enum.GetValues(myType);
            int count = myEnums.Length;
            if (count > 0)
            {
                os_Enum os = new os_Enum();
                os.objs = new o_Enum[count];
                for (int i = 0; i < myEnums.Length; i++)
                {
                    String str = myEnums.GetValue(i).ToString();
                    // The ID is the constant's position in GetValues order, not its underlying
                    // value, so an enum with values 1 and 5 gets IDs 0 and 1.
                    os.objs[i] = new o_Enum(i, str);
                }
                return os;
            }
            else
                return null;
        }

        public static int GetCount(Type myType)
        {
            Array myEnums = Enum.GetValues(myType);
            int count = myEnums.Length;

            return count;
        }

        public static object GetType(Type myType, string str_Type)
        {
            object temp = null;
            try
            {
                // An unknown name or a null string makes Parse throw, and the catch turns that
                // into a null result.
                temp = Enum.Parse(myType, str_Type);
            }
            catch (Exception)
            {
            }
            return temp;
        }

        /// <summary>
        /// 初始化枚举类型
        /// </summary>
        /// <param name="obj">
        /// 待绑定对象
        /// </param>
        /// <param name="myType">
        /// 变量类型
        /// </param>
        /// <example>
        /// 绑定性别为例：
        /// biz_Enum.DataBindings(cb_Sex, typeof(Sex));
        /// </example>
        public static void DataBindings(object obj, Type myType)
        {
            string objType = obj.GetType().FullName.ToString();

            // The exact full-name match means ComboBox subclasses are skipped silently.
            if (!objType.Equals("System.Windows.Forms.ComboBox"))
            {
                return;
            }

            os_Enum os_myType = QueryAll(myType);

            // An enum with no constants clears the list instead of binding.
            if (os_myType == null)
            {
                ((ComboBox)obj).DataSource = null;
                return;
            }

            ((ComboBox)obj).DataSource = os_myType.objs;
            ((ComboBox)obj).DisplayMember = "Name";
            ((ComboBox)obj).ValueMember = "ID";
            ((ComboBox)obj).SelectedIndex = 0;
        }
    }
}
