/*
 * Exposes three settings as read-only properties that recompute on every read: the warehouse-limit
 * right, the default warehouse ID converted from the global settings, and the amount-viewing
 * right.
 */
using RightManage;

namespace Stock
{
    /// <summary>
    /// 盘点明细页的显示限制:是否只看本机仓库、本机仓库、是否显示单价
    /// </summary>
    internal static class MyGlobal
    {
        /// <summary>只看本人的仓库</summary>
        internal static bool bLimitLib
        {
            get { return UI_RightManage.b限制仓库; }
        }

        /// <summary>本机默认仓库的ID</summary>
        internal static int nLibId
        {
            get { return Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库); }
        }

        /// <summary>是否显示单价(有库存查询的查看金额权)</summary>
        internal static bool bShowPrice
        {
            get { return RightCheck.IsHaveRight("库存查询", "查看金额"); }
        }
    }
}
