/*
 * Holds the parameters for adding goods. para_添加商品 groups goods data, batch data, a feature enum
 * and a para_常规 of quantity, price, note and serial number; its constructor fills each object
 * field so callers can set members directly.
 */
namespace Stock.OutLib
{
    /// <summary>
    /// 添加商品的参数
    /// </summary>
    public class para_添加商品
    {
        /// <summary>
        /// 商品信息
        /// </summary>
        public global::Parameters.o_Goods oGoods;

        /// <summary>
        /// 这批货的信息
        /// </summary>
        public global::Parameters.o_NowLib oNowLib;

        /// <summary>
        /// 常规
        /// </summary>
        public para_常规 o常规;

        /// <summary>
        /// 特定功能
        /// </summary>
        public enum_添加商品_特定功能 enum_特定功能;
        public para_添加商品()
        {
            // Defaults: quantity 1, unit price -1, empty account note and serial number.
            o常规 = new para_常规(1, -1, "", "");
            oGoods = new Parameters.o_Goods();
            oNowLib = new Parameters.o_NowLib();
        }
    }

    /// <summary>
    /// 用于添加商品时的常规参数
    /// </summary>
    public class para_常规
    {
        public decimal 数量;

        public decimal 单价;

        public string 帐备注;

        public string 序列号;

        /// <summary>
        /// Stores all four arguments as given, with no range or null checks.
        /// </summary>
        public para_常规(decimal dec_数量, decimal dec_单价, string str_帐备注, string str_序列号)
        {
            数量 = dec_数量;
            单价 = dec_单价;
            帐备注 = str_帐备注;
            序列号 = str_序列号;
        }
    }
}
