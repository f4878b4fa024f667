namespace Parameters
{
    public partial class o_Goods
    {
        /// <summary>
        /// 进销税：1 表示按含税价进销；本程序的商品资料表不存，调用者设了才有值
        /// </summary>
        public int 进销税 { get; set; }
    }
}
