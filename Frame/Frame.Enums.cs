namespace Frame
{
    /// <summary>
    /// SQL日志类型 (SaveLog.Write_Sql)
    /// </summary>
    public enum SqlLogType
    {
        NoSQL,
        OK_Query,
        OK_Edit,
        OK_Edit_0_Line,
        OK_SPEnd,
        Error
    }

    /// <summary>
    /// 异常代码: 消息以此开头时不发送到网络中心
    /// </summary>
    public enum enum_Exception
    {
        E0001
    }

    /// <summary>
    /// 抛出异常的业务
    /// </summary>
    public enum enum_业务
    {
        普通业务,
        销售审核,
        销售反审核
    }

    /// <summary>
    /// 获取数据库服务器IP的方式 (global_Set.str_IP获取方式 存其名称)
    /// </summary>
    public enum Type_IP获取方式
    {
        通过主机名称,
        通过新海账号,
        租用服务器,
        服务器名 = 通过主机名称,
        云服务 = 租用服务器
    }

    /// <summary>
    /// 软件版本
    /// </summary>
    public enum en_软件版本
    {
        标准版,
        精简版,
        增强版,
        高级版,
        商业版,
        专卖版,
        免费版,
        自用版,
        进销存,
        进销存版,
        会计管理版,
        餐饮管理专业版,
        版_网店版
    }

    /// <summary>
    /// 成本核算方法 (global_Set.str_成本核算 存其名称)
    /// </summary>
    public enum Type_成本核算
    {
        个别计价法,
        个别计价,
        先进先出,
        先进先出法,
        采用FIFO先进先出法,
        移动加权平均法,
        移动加权平均,
        移动加权,
        移动平均,
        加权移动,
        加权平均,
        加权平均法,
        全月平均,
        后台加权,
        采购均价,
        永久成本,
        成本核算,
        不核算,
        批次核算,
        最小批次法,
        分步法,
        存储过程,
        报亏,
        按仓库,
        门店,
        批量选择时限制只显示序列号进价大于等于进项单进价
    }

    /// <summary>
    /// 枚举
    /// </summary>
    public class EnumX
    {
        /// <summary>订单状态 (文字见 CommonX.ListOrderState)</summary>
        public enum 订单状态
        {
            已锁定票
        }
    }

    /// <summary>
    /// 客显类型
    /// </summary>
    public enum PoleDisplayType
    {
        _8位VFD顾客显屏_启凯G07B
    }
}
