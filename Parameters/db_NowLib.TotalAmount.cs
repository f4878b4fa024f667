namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>The value of the stock at its purchase price (商品库存表: 数量 × 进价).</summary>
        public decimal m_get总金额()
        {
            return dbFunction.GetDecimalValue("select ifnull(sum(数量 * 进价), 0) from 商品库存表");
        }
    }
}
