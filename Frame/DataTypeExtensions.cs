/*
 * Offers extension-method spellings of the DataType conversions, each forwarding unchanged, plus a
 * ratio form of ParseToDecimal and two static display settings.
 */
using System;

namespace Frame
{
    /// <summary>
    /// 转换的扩展写法 (.strToDecimal() / .int_from_obj() / .cDec() / .cStr() / .ParseToDecimal())：转给 DataType（失败为 0 或 ""）
    /// </summary>
    public static class DataTypeExtensions
    {
        public static decimal strToDecimal(this string str)
        {
            return DataType.strToDecimal(str);
        }

        public static int strToInt(this string str)
        {
            return DataType.strToInt(str);
        }

        public static int int_from_obj(this object obj1)
        {
            return DataType.int_from_obj(obj1);
        }

        public static decimal decimal_from_obj(this object obj1)
        {
            return DataType.decimal_from_obj(obj1);
        }

        public static string string_from_obj(this object obj1)
        {
            return DataType.string_from_obj(obj1);
        }

        public static decimal cDec(this object obj1)
        {
            return DataType.decimal_from_obj(obj1);
        }

        public static string cStr(this object obj1)
        {
            return DataType.string_from_obj(obj1);
        }

        public static decimal ToDecimal(this string str)
        {
            return DataType.strToDecimal(str);
        }

        public static decimal ParseToDecimal(this string str)
        {
            return DataType.strToDecimal(str);
        }

        /// <summary>
        /// 按比例折算：文字的数值除以 比例（比例为 0 时为 0）
        /// </summary>
        public static decimal ParseToDecimal(this string str, decimal 比例)
        {
            // A zero ratio returns 0 instead of dividing; otherwise "150" with ratio 100 gives
            // 1.5.
            if (比例 == 0) return 0;
            return DataType.strToDecimal(str) / 比例;
        }
    }

    /// <summary>
    /// 显示用的小数位数
    /// </summary>
    public static class global_variable
    {
        /// <summary>数量/金额显示的小数位数</summary>
        public static int decimal_qty = 2;
    }

    /// <summary>
    /// 输入框的显示参数
    /// </summary>
    public static class Set_input_输入参数
    {
        /// <summary>金额的显示格式</summary>
        public static string strDecimalPoint
        {
            // Computed on every read from decimal_qty, so a change to that field shows in the
            // format the next time it is read.
            get { return global_Set.GetFormatString(global_variable.decimal_qty); }
        }
    }
}
