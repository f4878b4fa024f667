namespace DataQuery
{
    /// <summary>
    /// 业务员提成的计算方式
    /// </summary>
    public enum Type_提成计算
    {
        按总金额,
        按优惠后利润,
        按单品提成,
        按商品普通限价,
        按总收款,
        按收款后单据的利润
    }

    /// <summary>
    /// 业务员报表:窗体的状态
    /// </summary>
    public partial class FrmQ_业务员报表
    {
        /// <summary>当前的提成计算方式(查询按钮按所选方式设)</summary>
        private Type_提成计算 _Type_提成方式;
        /// <summary>Load 设好下拉框、列与日期之后为 true,此前各刷新不查询</summary>
        private bool _IsInitOk;
    }
}
