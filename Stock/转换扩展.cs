/*
 * Adds ToInt and ToDecimal extension methods on object that forward to Frame.DataType, so any
 * value can be converted with method-call syntax.
 */
namespace Stock
{
    /// <summary>
    /// 智能采购计划里 .ToInt() / .ToDecimal() 的写法：转给 Frame.DataType（失败为 0）
    /// </summary>
    static class 转换扩展
    {
        public static int ToInt(this object obj1)
        {
            return Frame.DataType.int_from_obj(obj1);
        }

        public static decimal ToDecimal(this object obj1)
        {
            return Frame.DataType.decimal_from_obj(obj1);
        }
    }
}
