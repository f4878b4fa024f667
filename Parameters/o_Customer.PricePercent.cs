/*
 * Turns the customer type's discount into a whole percentage.
 */
namespace Parameters
{
    public partial class o_Customer
    {
        /// <summary>
        /// 顾客的价格百分比：顾客类型的折扣乘100（没有顾客类型或折扣为0时为100）
        /// </summary>
        public int nJianJiePrecent
        {
            get
            {
                o_CustomerType oType = biz_CustomerType.Query_oByID(顾客类型ID.ToString());
                // A 折扣 of 0.85 gives 85. Math.Round on a decimal rounds halves to even, so 0.855
                // gives 86 and 0.845 gives 84.
                return oType == null || oType.折扣 == 0 ? 100 : (int)System.Math.Round(oType.折扣 * 100);
            }
        }
    }
}
