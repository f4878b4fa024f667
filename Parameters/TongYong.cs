/*
 * Gathers small helpers shared by bill forms. It builds bill numbers from a prefix and a timestamp
 * and exposes the current operator, costing method and batch-tracking flag from global settings.
 * It also saves stocktake records.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 单据共用:票号、当前操作员、计价方式、是否管理批号,盘点和盘点批的保存
    /// </summary>
    public static class TongYong
    {
        /// <summary>
        /// 新票号:前缀加日期时间(yyyyMMddHHmmss)
        /// </summary>
        public static string GetPiaoNo(string strPrefix, DateTime dt)
        {
            // The timestamp format comes from Frame.CommFun.str_format_编码, so two calls with the
            // same prefix and the same time give the same number.
            return strPrefix + dt.ToString(Frame.CommFun.str_format_编码);
        }

        /// <summary>
        /// 当前操作员
        /// </summary>
        public static string OP
        {
            get { return Frame.global_Set.sNowOperatorName; }
        }

        /// <summary>
        /// 计价方式(成本核算方法的名称)
        /// </summary>
        public static string JiaGeMode
        {
            get { return Frame.global_Set.str_成本核算; }
        }

        /// <summary>
        /// 是否管理批号(批号与有效期一起启用)
        /// </summary>
        public static bool IsUsePiCi
        {
            get { return Frame.global_Set.Is_启用有效期; }
        }

        /// <summary>
        /// 保存盘点批(按盘点批ID更新)
        /// </summary>
        public static bool UpdateAndSave(o_PanDianPi oPanDianPi)
        {
            // Each save creates a fresh data-access object and returns its update result
            // unchanged.
            return new db_PanDianPi().Update(oPanDianPi);
        }

        /// <summary>
        /// 保存盘点(按盘点ID更新)
        /// </summary>
        public static bool UpdateAndSave(o_PanDian oPanDian)
        {
            return new db_PanDian().Update(oPanDian);
        }
    }
}
