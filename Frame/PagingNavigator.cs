/*
 * Relays a refresh request: btn_刷新 raises 刷新 so subscribed forms refetch their page, and each
 * FrmBaseFrame instance owns its own navigator.
 */
using System;

namespace Frame
{
    /// <summary>
    /// 窗体的分页表格导航:刷新时通知窗体重取当前页
    /// </summary>
    public class PagingNavigator
    {
        /// <summary>
        /// 要求刷新(窗体重取数据)
        /// </summary>
        public event EventHandler 刷新;

        /// <summary>
        /// 刷新按钮
        /// </summary>
        public void btn_刷新()
        {
            // With no handler subscribed the call does nothing instead of throwing.
            if (刷新 != null)
            {
                刷新(this, EventArgs.Empty);
            }
        }
    }

    public partial class FrmBaseFrame
    {
        /// <summary>
        /// 分页表格的导航(会员折扣框改了折扣后刷新它)
        /// </summary>
        public PagingNavigator _pagingNavigator = new PagingNavigator();
    }
}
