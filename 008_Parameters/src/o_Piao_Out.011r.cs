using System.Data;

namespace Parameters
{
    public partial class o_Piao_Out
    {
        /// <summary>
        /// 票的附表："明细" 是总金额小于零的销售票要减库存的商品（当做退货处理前给用户看），其余为 null
        /// </summary>
        public object this[string str_表名]
        {
            get
            {
                if (str_表名 == "明细" && 销售金额 - 优惠额 < 0) return _dt_getProduct;
                return null;
            }
        }
    }
}
