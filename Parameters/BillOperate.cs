/*
 * Reports whether points-redemption records other than point discounting reference a sale ticket,
 * returning a fixed message or an empty string.
 */
namespace Parameters
{
    /// <summary>
    /// 单据之间的引用
    /// </summary>
    public static class BillOperate
    {
        /// <summary>
        /// 引用这张销售票、反审核不会撤回的记录（积分兑现，收款时的积分折现除外，反审核自己撤回它）；没有时返回空串
        /// </summary>
        public static string GetReferCode(string str_销售票ID)
        {
            System.Data.DataTable dt = ParamQuery.Table("select count(*) from 兑现积分表 where 销售票ID=@p0 and 积分兑现或积分调整<>'积分折现'", str_销售票ID);
            // count(*) always returns one row, so cell [0][0] exists; any nonzero count gives the
            // message.
            if (System.Convert.ToInt32(dt.Rows[0][0]) == 0) return "";
            return "积分兑现记录引用了此销售票";
        }
    }
}
