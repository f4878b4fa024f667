/*
 * Lists the stock initialization modes an inbound ticket can carry; 无 is 0, the enum default.
 */
namespace Parameters
{
    /// <summary>
    /// 入库票的库存初始化方式
    /// </summary>
    public enum Enum_库存初始化方式
    {
        无,
        新商品入库,
        库存初始化方式A,
        有电子档ID,
        批量录入,
        应付欠款导入,
        财务初始化方式,
        供应链系统_采购新商品入库_格式猫
    }
}
