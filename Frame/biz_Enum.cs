/*
 * Turns an enum type into a list of index and name pairs and binds it to a combo box. DataBindings
 * calls QueryAll and uses the o_Enum properties for display and value, so a picked item gives the
 * member's position, not its numeric value. GetType goes from a name back to an enum value.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Frame
{
    // Summary:
    //      枚举类 业务类
    public class biz_Enum
    {
        // Summary:
        //      查询所有
        // Parameter: 
        //      myType      要查询的枚举的类型 typeof()运算符
        // Return:
        //      枚举类的集合
        public static os_Enum QueryAll(Type myType)
        {
            int count;
            string display;
            os_Enum retObjs;

            count = Enum.GetValues(myType).Length;
            retObjs = null;
            // An enum with no members returns null rather than an empty list.
            if (count <= 0)
                return retObjs;

            retObjs = new os_Enum();
            retObjs.objs = new o_Enum[count];
            for (int i = 0; i < Enum.GetValues(myType).Length; i++)
            {
                display = Enum.GetValues(myType).GetValue(i).ToString();
                // The stored value is the position i, not the underlying value, so for enum { A =
                // 1, B = 5 } the items are (0,"A") and (1,"B").
                retObjs.objs[i] = new o_Enum(i, display);
            }
            return retObjs;
        }


        // Summary:
        //      取得指定枚举集合的成员数
        public static int GetCount(Type myType)
        {
            return Enum.GetValues(myType).Length;
        }


        // Summary:
        //      将一个string类型转化为枚举类型
        // Parameters:
        //      myType          [in] 枚举的类型
        //      str_Type        [in] string类型
        // Return:
        //      [object]转化后的枚举类型
        public static object GetType(Type myType, string str_Type)
        {
            object retType = null;
            try
            {
                // If parsing fails, the exception is swallowed and the caller gets null.
                retType = Enum.Parse(myType, str_Type);
            }
            catch (Exception)
            {
            }
            return retType;
        }


        // Summary:
        //      给指定控件数据绑定
        // Parameters
        //      obj             [in] 要绑定的控件
        //      myType          [in] The type of Enum who is wanted to bind data.
        //                           枚举
        public static void DataBindings(object obj, Type myType)
        {
            string str_ControlType;
            os_Enum objs;

            str_ControlType = obj.GetType().Name.ToString();

            // This checks the exact runtime type name, so a subclass with any other name is left
            // unbound; both accepted names are cast to ComboBox below.
            if (str_ControlType != "ComboBoxEx" && str_ControlType != "ComboBox")
            {
                return;
            }

            // QueryAll gives null only for a memberless enum, so SelectedIndex = 0 always has an
            // item.
            objs = QueryAll(myType);
            if (objs == null)
            {
                ((System.Windows.Forms.ComboBox)obj).DataSource = null;
                return;
            }

            ((System.Windows.Forms.ComboBox)obj).DataSource = objs.objs;
            ((System.Windows.Forms.ComboBox)obj).DisplayMember = "DisplayMember";
            ((System.Windows.Forms.ComboBox)obj).ValueMember = "SelectedValue";
            ((System.Windows.Forms.ComboBox)obj).SelectedIndex = 0;
        }
    }
}
