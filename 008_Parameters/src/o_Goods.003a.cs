namespace Parameters
{
    public partial class o_Goods
    {
        /// <summary>列表里显示的商品：品名 规格 单位</summary>
        public string 商品信息
        {
            get { return (品名 + " " + 规格 + " " + 单位).Trim(); }
        }
    }
}
