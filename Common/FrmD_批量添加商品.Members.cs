namespace Common
{
    public partial class FrmD_批量添加商品
    {
        /// <summary>商品上次卖给这个顾客的价格（历史价格），没有时为 0</summary>
        private decimal Get上次售价(string str_顾客ID, string str_商品ID)
        {
            // Query_oByID takes the goods ID before the customer ID, which is the reverse of this
            // method's parameter order.
            Parameters.o_HistoryPrice o = Parameters.biz_HistoryPrice.Query_oByID(str_商品ID, str_顾客ID);
            return o == null ? 0 : o.购买价格;
        }
    }
}
