/*
 * Returns the form's current order field, typed as object, to whoever closes this window.
 */
namespace Stock
{
    public partial class Frm_OutOrder_Edit
    {
        /// <summary>
        /// 订单编辑窗口关闭时交给订单列表的订单（列表按它的状态刷新）
        /// </summary>
        public object do_OutOrder_Close()
        {
            return _oPiaoOutOrder;
        }
    }
}
