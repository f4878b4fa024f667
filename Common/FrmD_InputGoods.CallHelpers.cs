/*
 * Wraps each operation the input-goods dialog needs in a static method that takes loosely typed
 * object arguments and casts them to a concrete type before use. These operations cover reading
 * and writing list-control selections, counting combo items, getting and setting o_Goods and
 * o_GoodsBili fields, and calling biz_Goods, biz_GoodsBili and CommonBiz. A wrong argument type
 * surfaces as an InvalidCastException at run time instead of a compile error. No method keeps
 * state, and each result comes straight from the wrapped member, so null and failure behave as
 * they would on a direct call.
 */
using System;

using System.Collections.Generic;


namespace Common
{
    using System.Runtime.CompilerServices;

    using System.Windows.Forms;

    using Frame;

    using Parameters;

    using DevComponents.DotNetBar;

    using DevComponents.DotNetBar.Controls;

    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// NoInlining, set on every method here, stops the JIT from folding the wrapper into its
        /// caller, so each call stays a separate frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object control)
        {
            // Any ListControl, such as a ComboBox, is accepted; the value is taken from the
            // selected item through ValueMember, or is the item itself when ValueMember is empty.
            return ((ListControl)control).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object value)
        {
            return DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsByID(object id)
        {
            // A null id is passed on as null; a non-string id fails the cast before the query
            // runs.
            return biz_Goods.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBoxEx)comboBox).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetItemCount(object items)
        {
            // Count is read only from a ComboBox.ObjectCollection, such as the Items collection of
            // a ComboBox.
            return ((ComboBox.ObjectCollection)items).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsBiliByCond(object condition)
        {
            return biz_GoodsBili.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetParentID(object goodsBili)
        {
            return ((o_GoodsBili)goodsBili).上级ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object control, object value)
        {
            ((ListControl)control).SelectedValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSplitRatio(object goodsBili)
        {
            return ((o_GoodsBili)goodsBili).拆分比例;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetChildID(object goodsBili)
        {
            return ((o_GoodsBili)goodsBili).下级ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            // Decimal equality ignores scale, so 1.0m and 1.00m compare equal.
            return left == right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsBiliListByCond(object condition)
        {
            return biz_GoodsBili.Query_osByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteGoodsBili(object first, object second)
        {
            // Both arguments must be strings or null and are forwarded in their given order.
            return biz_GoodsBili.Delete((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToLowerText(object text)
        {
            // ToLower uses the current culture, and a null text throws NullReferenceException.
            return ((string)text).ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCategoryCode(object goods)
        {
            return ((o_Goods)goods).分类编号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParentID(object goodsBili, int value)
        {
            ((o_GoodsBili)goodsBili).上级ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildID(object goodsBili, int value)
        {
            ((o_GoodsBili)goodsBili).下级ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitRatio(object goodsBili, decimal value)
        {
            ((o_GoodsBili)goodsBili).拆分比例 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddGoodsBili(object goodsBili)
        {
            return biz_GoodsBili.Add((o_GoodsBili)goodsBili);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSameNameGoods(object name, int int_当前商品ID)
        {
            return CommonBiz.Get_同名商品((string)name, int_当前商品ID);
        }

        /// <summary>
        /// Copies all of source into target starting at index; for example, 3 elements at index 2
        /// need a target of length 5 or more, or CopyTo throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyArray(object source, object target, int index)
        {
            ((Array)source).CopyTo((Array)target, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        /// <summary>
        /// ValueMember is a string property, so valueMember must be a string or null or the cast
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object control, object valueMember)
        {
            ((ListControl)control).ValueMember = (string)valueMember;
        }
    }
}
