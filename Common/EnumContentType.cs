namespace Common
{
    /// <summary>
    /// MyComboBox 下拉内容类型
    /// </summary>
    public enum EnumContentType
    {
        /// <summary>
        /// 不自动加载
        /// </summary>
        none,
        /// <summary>
        /// 仓库
        /// </summary>
        仓库,
        /// <summary>
        /// 小资料(option=类别)
        /// </summary>
        小资料,
        /// <summary>
        /// 员工
        /// </summary>
        员工,
        /// <summary>
        /// 付款方式(资金帐户)
        /// </summary>
        付款方式,
        /// <summary>
        /// 全部顾客类型(顾客类型表)
        /// </summary>
        All
    }

    /// <summary>
    /// 小资料类别
    /// </summary>
    public enum Small_Class
    {
        单位,
        商品品牌,
        备注,
        付款方式,
        客户分类,
        供应商分类,
        所属区域,
        入库类别,
        摘要_财务,
        摘要_采购,
        摘要_盘点,
        摘要_调库,
        摘要_加工,
        摘要_损溢,
        摘要_销售
    }

    /// <summary>
    /// 选择商品窗口的功能类型
    /// </summary>
    public enum enum_选择商品类型
    {
        商品档案,
        单选,
        采购,
        进库,
        出库,
        销售出库,
        零售,
        批发,
        调库
    }

    /// <summary>
    /// 浮窗显示的票账类型
    /// </summary>
    public enum enum_浮窗显示票账类型
    {
        采购票,
        采购退货票,
        销售票,
        销售订单,
        出库订单
    }

    /// <summary>
    /// 打印方式
    /// </summary>
    public enum printType
    {
        /// <summary>
        /// 预览后打印
        /// </summary>
        prType_预览_打印,
        /// <summary>
        /// 不预览直接打印
        /// </summary>
        直接打印,
        /// <summary>
        /// 通用报表(无表格外框)，预览后打印
        /// </summary>
        通用无表外框,
        /// <summary>
        /// 合同，预览后打印
        /// </summary>
        合同,
        /// <summary>
        /// 线性(连续纸)打印，预览后打印
        /// </summary>
        线性打印,
        /// <summary>
        /// 横向，预览后打印
        /// </summary>
        landscape
    }

    /// <summary>
    /// 选择商品窗口的查询方式
    /// </summary>
    public enum Type_商品选择方式
    {
        按编码,
        按商品树
    }

    /// <summary>
    /// 选择商品窗口中回车键的下一步
    /// </summary>
    public enum KeyEnterNumber
    {
        /// <summary>
        /// 刷新查询
        /// </summary>
        Refresh,
        /// <summary>
        /// 选中商品
        /// </summary>
        SelectGoods
    }

    /// <summary>
    /// 选择商品窗口把选中的商品交给调用窗口(批量添加)
    /// </summary>
    public delegate void de_销售批量添加(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib, decimal deci_数量, decimal deci_卖价, string str_序列号, ref int int_ch);

    /// <summary>
    /// 经营分类(收入支出的标准分类)
    /// </summary>
    public enum Type_JingYing
    {
        收入_销售收入,
        支出_采购支出
    }

    /// <summary>
    /// 添加名称信息(附加联系信息)窗口的操作类型
    /// </summary>
    public enum OperatType
    {
        Type_顾客新增详细信息,
        Type_顾客修改详细信息,
        Type_供应商新增详细信息,
        Type_供应商修改详细信息
    }

    /// <summary>
    /// 自定义报表的类型(o_CustomReport.报表类型)
    /// </summary>
    public enum MapTypes
    {
        表格报表,
        曲线图
    }
}
