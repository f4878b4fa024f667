/*
 * Exposes the batch stocktake screen's edit-state marker and the current operator's rights as
 * static properties. Each right property calls RightCheck.IsHaveRight on every read rather than
 * storing the result.
 */
using RightManage;

namespace Stock
{
    /// <summary>
    /// 分批盘点的窗口状态和当前操作员的盘点权限(查登录时读入的权限缓存)
    /// </summary>
    public static class UI_RightManage
    {
        /// <summary>
        /// 编辑(新盘点)状态;查看状态是"SEE"
        /// </summary>
        public const string FrmWindowStateTxt = "EDIT";

        /// <summary>
        /// 盘点表是否显示库存(账面)数量
        /// </summary>
        public static bool b显示库存数量
        {
            get { return RightCheck.IsHaveRight("分批盘点", "库存数量查看权"); }
        }

        /// <summary>
        /// 只盘本人的仓库(有"只盘本人仓库"权时)
        /// </summary>
        public static bool b限制仓库
        {
            get { return RightCheck.IsHaveRight("分批盘点", "只盘本人仓库"); }
        }

        /// <summary>
        /// 当前操作员ID
        /// </summary>
        public static int n操作员ID
        {
            // The stored operator ID text is turned into an int by Frame.DataType.int_from_obj on
            // every read.
            get { return Frame.DataType.int_from_obj(Frame.global_Set.str_本机操作员ID); }
        }
    }
}
