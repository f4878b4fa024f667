/*
 * Adds a list column name, an error text, a ledger quantity total and a name-keyed table lookup to
 * the sales ticket.
 */
using System.Data;

namespace Parameters
{
    public partial class o_Piao_Out
    {
        /// <summary>
        /// 销售单列表（视图 o_Piao_Out）里票ID的列名
        /// </summary>
        public const string Name__编号 = "ID";

        /// <summary>
        /// 生成这张票时的错误（从订单生成销售单），空串表示成功
        /// </summary>
        public string ErrMsg = "";

        /// <summary>
        /// 票上商品的总数量（按帐合计）
        /// </summary>
        public decimal NUM_TOTAL
        {
            get
            {
                // ifnull turns the sum over no ledger rows into 0, so a ticket with no lines
                // reports 0.
                return System.Convert.ToDecimal(ParamQuery.Table("select ifnull(sum(数量),0) from 销售帐 where 销售票ID=@p0", 销售票ID.ToString()).Rows[0][0]);
            }
        }

        /// <summary>
        /// 票的附表："明细" 是总金额小于零的销售票要减库存的商品（当做退货处理前给用户看），其余为 null
        /// </summary>
        public object this[string str_表名]
        {
            get
            {
                // Example: 销售金额 100 and 优惠额 120 give -20, which is below 0, so "明细" returns the
                // stock table.
                if (str_表名 == "明细" && 销售金额 - 优惠额 < 0) return _dt_getProduct;
                return null;
            }
        }
    }
}
