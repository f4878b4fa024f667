/*
 * Tells whether a string names existing public properties of a type, separated by commas.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 修改记录时的字段列表
    /// </summary>
    internal static class 字段列表
    {
        /// <summary>
        /// fieldList 是不是逗号分隔的实体属性名;空串和"作废操作"之类的操作说明都不是
        /// </summary>
        internal static bool is字段列表(Type type, string fieldList)
        {
            if (string.IsNullOrEmpty(fieldList))
            {
                return false;
            }
            foreach (string field in fieldList.Split(','))
            {
                // Names are trimmed, so 'A, B' is accepted. One unknown name makes the whole list
                // false.
                if (type.GetProperty(field.Trim()) == null)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
