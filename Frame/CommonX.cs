/*
 * Keeps per-user settings as text values under HKCU\Software\<product name>\group\section. Its
 * readers fall back to a default, and its writers log and return false on errors. KeyPath builds
 * every path, so all methods agree on the layout. The second half reads, sets and invokes members
 * by name through reflection, converting values where needed, and makes deep copies by walking
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Frame
{
    /// <summary>
    /// 通用方法: 用户设置的保存与读取(注册表 HKCU\Software\程序名\分组\节), 按名称读写对象的属性、调用方法
    /// </summary>
    public class CommonX
    {
        /// <summary>表格设置的种类 (注册表中的节名)</summary>
        public const string SaveRegValue1_用户自定义列宽度 = "用户自定义列宽度";
        public const string SaveRegValue2_单列显隐 = "单列显隐";
        public const string SaveRegValue3_列次序 = "列次序";
        public const string SaveRegValue4_单列排序 = "单列排序";

        /// <summary>订单状态的文字, 按 EnumX.订单状态 取</summary>
        public static readonly string[] ListOrderState = { "已锁定票" };

        /// <summary>
        /// Example: group "Grid" and section "Frm_A" give Software\&lt;ProductName&gt;\Grid\Frm_A.
        /// An empty section points at the group key itself, which deleteRegBy节点名称 relies on.
        /// </summary>
        private static string KeyPath(string group, string section)
        {
            string path = @"Software\" + Application.ProductName + @"\" + group;
            return section == "" ? path : path + @"\" + section;
        }

        #region 注册表设置

        /// <summary>
        /// 读取文字设置, 没有时返回缺省值
        /// </summary>
        public static string LoadReg(string group, string section, string key, string sDefault)
        {
            try
            {
                // OpenSubKey opens read-only and returns null when the path does not exist, which
                // the next line turns into the default.
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(KeyPath(group, section)))
                {
                    if (rk == null) return sDefault;
                    object v = rk.GetValue(key);
                    return v == null ? sDefault : v.ToString();
                }
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("LoadReg " + group + "\\" + section + "\\" + key + ": " + ex.Message);
                return sDefault;
            }
        }

        /// <summary>
        /// 读取整数设置, 没有或不是整数时返回缺省值
        /// </summary>
        public static int LoadReg(string group, string section, string key, int iDefault)
        {
            int i;
            // The default is passed as text, so a missing value comes back as that text. Stored
            // "120" gives 120, while "abc" or "" falls back to iDefault.
            return int.TryParse(LoadReg(group, section, key, iDefault.ToString()), out i) ? i : iDefault;
        }

        /// <summary>
        /// 读取程序设置中的整数 (分组"Setting"), 没有时为 0
        /// </summary>
        public static int LoadRegInt(string key)
        {
            return LoadReg("Setting", "", key, 0);
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        public static bool SaveReg(string group, string section, string key, object value)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(KeyPath(group, section)))
                {
                    // Every value is stored as text. Convert.ToString turns null into "", which
                    // the integer reader then treats like a missing value.
                    rk.SetValue(key, Convert.ToString(value));
                    return true;
                }
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("SaveReg " + group + "\\" + section + "\\" + key + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除一项设置
        /// </summary>
        public static bool DeleteReg(string group, string section, string key)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(KeyPath(group, section), true))
                {
                    if (rk == null) return false;
                    // throwOnMissingValue is false, so a value that was never saved still counts
                    // as deleted and returns true.
                    rk.DeleteValue(key, false);
                    return true;
                }
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("DeleteReg " + group + "\\" + section + "\\" + key + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除一个分组(节点)下的全部设置
        /// </summary>
        public static bool deleteRegBy节点名称(string group)
        {
            try
            {
                // Removes the group key with every section and value under it; the false argument
                // lets a missing group succeed quietly.
                Registry.CurrentUser.DeleteSubKeyTree(KeyPath(group, ""), false);
                return true;
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("deleteReg " + group + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 一节中的全部设置 (名称 → 值)
        /// </summary>
        public static Dictionary<string, string> LoadRegDictionary(string group, string section)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Unlike the other registry readers there is no try/catch here, so access errors reach
            // the caller; a missing section gives an empty dictionary.
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(KeyPath(group, section)))
            {
                if (rk == null) return d;
                foreach (string name in rk.GetValueNames())
                    d[name] = Convert.ToString(rk.GetValue(name));
            }
            return d;
        }

        /// <summary>
        /// 读取窗口布局, 没有时返回缺省布局
        /// </summary>
        public static string ReadReg(string progID, string productName, string caption, string sDefault)
        {
            // progID becomes the group, productName the section, and caption the value name.
            return LoadReg(progID, productName, caption, sDefault);
        }

        #endregion

        #region 按名称读写对象

        /// <summary>
        /// IgnoreCase lets "text" find Text, and NonPublic reaches private members too.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase;

        /// <summary>
        /// 对象的属性(或字段)值, 没有该成员时为 null
        /// </summary>
        public static object ReturnPropertyResult(object obj, string name)
        {
            PropertyInfo p = obj.GetType().GetProperty(name, Flags);
            if (p != null) return p.GetValue(obj, null);
            FieldInfo f = obj.GetType().GetField(name, Flags);
            return f == null ? null : f.GetValue(obj);
        }

        /// <summary>
        /// 设置对象的属性(或字段)值, 值的类型不同时先转换; 没有该成员或转换失败返回 false
        /// </summary>
        public static bool SetControlProperty(object obj, string name, object value)
        {
            try
            {
                PropertyInfo p = obj.GetType().GetProperty(name, Flags);
                // A read-only property falls through to the field lookup instead of failing at
                // once.
                if (p != null && p.CanWrite)
                {
                    p.SetValue(obj, ChangeType(value, p.PropertyType), null);
                    return true;
                }
                FieldInfo f = obj.GetType().GetField(name, Flags);
                if (f == null) return false;
                f.SetValue(obj, ChangeType(value, f.FieldType));
                return true;
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("SetControlProperty " + name + ": " + ex.Message);
                return false;
            }
        }

        private static object ChangeType(object value, Type t)
        {
            // null or DBNull becomes the type's default: 0 for int, false for bool, and null for
            // reference and Nullable types.
            if (value == null || value == DBNull.Value) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(value)) return value;
            // Nullable targets convert to their underlying type, so "5" for an int? member becomes
            // int 5. Values that are not IConvertible or can't be parsed throw, and
            // SetControlProperty turns that into false.
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(t) ?? t);
        }

        /// <summary>
        /// 把容器内所有带该属性的控件(含下层)的属性设为 value
        /// </summary>
        public static void SetContainerAllProperty(Control container, string name, object value)
        {
            foreach (Control c in container.Controls)
            {
                // This lookup is public and case-sensitive, and the value is set without
                // conversion or a catch, so a mismatched type throws out of this method.
                PropertyInfo p = c.GetType().GetProperty(name);
                if (p != null && p.CanWrite) p.SetValue(c, value, null);
                // Recursion does not depend on the parent having the property, so controls nested
                // in any panel are reached.
                if (c.HasChildren) SetContainerAllProperty(c, name, value);
            }
        }

        /// <summary>
        /// 调用对象的无参数方法, 返回其结果
        /// </summary>
        public static object RunMethod(object obj, string methodName)
        {
            // Only a parameterless overload matches. A void method and a missing method both
            // return null. Exceptions thrown inside arrive wrapped in TargetInvocationException.
            MethodInfo m = obj.GetType().GetMethod(methodName, Flags, null, Type.EmptyTypes, null);
            if (m == null) return null;
            return m.Invoke(obj, null);
        }

        /// <summary>
        /// 复制对象: 字段逐个复制, 引用类型的字段(文字除外)也复制一份
        /// </summary>
        public static T DeepCopy<T>(T obj)
        {
            return (T)Copy(obj, 0);
        }

        private static object Copy(object obj, int depth)
        {
            // Strings, value types and null are returned as they are. Past depth 16 the reference
            // is shared with the original, which also ends the recursion on cyclic object graphs.
            if (obj == null || obj is string || obj.GetType().IsValueType || depth > 16) return obj;
            // MemberwiseClone is protected on object, so it is called through reflection to get a
            // shallow copy that includes private fields.
            MethodInfo clone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
            object copy = clone.Invoke(obj, null);
            // Using DeclaredOnly on each level of the hierarchy reaches the private fields of base
            // classes and visits each field once.
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Delegate fields stay shared, so the copy keeps the same event subscribers.
                    // An array is cloned by MemberwiseClone but has no fields to walk, so its
                    // elements stay the same objects.
                    if (f.FieldType.IsValueType || f.FieldType == typeof(string) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    f.SetValue(copy, Copy(f.GetValue(obj), depth + 1));
                }
            }
            return copy;
        }

        /// <summary>
        /// 用分隔符分开的文字中第 index 段 (从1起), 没有时为 ""
        /// </summary>
        public static string getUserGrant(string s, char separator, int index)
        {
            // null counts as empty. Example: "a,b,c" with ',' and index 2 gives "b"; index 0 or 4
            // gives "".
            string[] parts = (s ?? "").Split(separator);
            return index >= 1 && index <= parts.Length ? parts[index - 1] : "";
        }

        #endregion
    }
}
