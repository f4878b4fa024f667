namespace DataQuery
{
    /// <summary>
    /// 业务员报表:窗体的状态
    /// </summary>
    public partial class FrmQ_业务员报表
    {
        /// <summary>当前的提成计算方式(查询按钮按所选方式设;Type_提成计算 见 FrmQ_业务员报表.CommissionTypes.cs)</summary>
        private Type_提成计算 _Type_提成方式;
        /// <summary>Load 设好下拉框、列与日期之后为 true,此前各刷新不查询</summary>
        private bool _IsInitOk;
    }
}
