/*
 * Computes a customer's unit price from the goods' 零售价 and the customer type's 折扣, returning 0
 * when the goods are not found.
 */
namespace Parameters
{
    public partial class biz_Goods
    {
        /// <summary>
        /// 按顾客类型卖给顾客的单价：商品零售价乘顾客类型的折扣（没有该类型或折扣为0时按零售价）
        /// </summary>
        public static decimal GetCustomerPrice(string str_顾客类型ID, string str_商品ID)
        {
            o_Goods oGoods = Query_oByID(str_商品ID);
            if (oGoods == null) return 0;
            o_CustomerType oType = biz_CustomerType.Query_oByID(str_顾客类型ID);
            if (oType == null || oType.折扣 == 0) return oGoods.零售价;
            // Uses Math.Round's default to-even rule: 12.50 × 0.85 = 10.625 becomes 10.62.
            return System.Math.Round(oGoods.零售价 * oType.折扣, 2);
        }
    }
}
