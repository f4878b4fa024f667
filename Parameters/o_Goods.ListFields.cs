/*
 * Adds display and batch-entry fields that exist only on the goods object.
 */
namespace Parameters
{
    public partial class o_Goods
    {
        /// <summary>列表里显示的商品：品名 规格 单位</summary>
        public string 商品信息
        {
            // Trim removes the trailing space when 单位 is empty, e.g. A, 500g and an empty 单位 give
            // "A 500g". An empty 规格 in the middle leaves a double space.
            get { return (品名 + " " + 规格 + " " + 单位).Trim(); }
        }

        // 批量添加商品写进单据行的几项，本程序的商品资料表不存：调用者设了才有值
        /// <summary>产地</summary>
        public string S_ProducingArea { get; set; } = "";
        /// <summary>重量</summary>
        public decimal F_Weight { get; set; }
        /// <summary>体积</summary>
        public decimal F_Volume { get; set; }
        /// <summary>建档日期</summary>
        public string sCreateDate { get; set; } = "";
    }
}
