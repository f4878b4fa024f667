/*
 * Maps the properties of query-result row classes to database column names, and extracts property
 * names from lambda expressions. Get_db_Name reads a property's DisplayName. SaleChangeAndSell
 * uses that attribute so that two of its properties bind to columns with other names.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace DataQuery
{
    /// <summary>
    /// 查询结果的行对象与数据库列名
    /// </summary>
    public static partial class Pub
    {
        /// <summary>
        /// 行对象 type 的属性 str_属性 在数据库(查询结果)里的列名:属性上 DisplayName 给出的名字,没有时为属性名
        /// </summary>
        public static string Get_db_Name(Type type, string str_属性)
        {
            // With no public property of that name, or no DisplayName on it, the name passed in is
            // returned. For SaleChangeAndSell, 优惠后销售利润 gives 提成比例 and 金额 gives 金额.
            PropertyInfo p = type.GetProperty(str_属性);
            DisplayNameAttribute a = p == null ? null : (DisplayNameAttribute)Attribute.GetCustomAttribute(p, typeof(DisplayNameAttribute));
            return a == null ? str_属性 : a.DisplayName;
        }
    }

    /// <summary>
    /// 属性名
    /// </summary>
    public static partial class FieldsHelper
    {
        /// <summary>表达式 p => p.属性 所取属性的名字</summary>
        public static string ExtractPropertyName<T>(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            // A value-type property such as a decimal is boxed to object, so the body is a Convert
            // node that wraps the member access and is unwrapped first. Any other body that is not
            // a member access makes the cast throw.
            if (body is UnaryExpression) body = ((UnaryExpression)body).Operand;
            return ((MemberExpression)body).Member.Name;
        }
    }

    public static partial class Queryss
    {
        /// <summary>
        /// 业务员销售汇总的一行(db_Piao_Out.Select_销售金额/Select_销售提成):金额、优惠后的利润、
        /// 按商品普通限价算的利润(列 限价利润)、业务员的提成比例(列 提成比例)
        /// </summary>
        public class SaleChangeAndSell
        {
            public decimal 金额 { get; set; }
            public decimal 利润 { get; set; }
            [DisplayName("提成比例")]
            public decimal 优惠后销售利润 { get; set; }
            [DisplayName("限价利润")]
            public decimal 优惠前销售利润 { get; set; }
        }
    }
}
