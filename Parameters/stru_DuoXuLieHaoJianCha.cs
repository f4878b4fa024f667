/*
 * A value type, so assigning it copies all three fields.
 */
namespace Parameters
{
    /// <summary>
    /// 一行商品的多序列号检查信息
    /// </summary>
    public struct stru_多序列号检查
    {
        public int Int_商品ID;
        public string str_多序列号;
        public decimal deci_数量;
    }
}
