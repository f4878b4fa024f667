using Frame;

namespace Finance
{
    /// <summary>
    /// 受监视的资料组（DbParameters.czGetNum 读它们的数值参数）
    /// </summary>
    public enum Monitor_ItemsGroupNum
    {
        /// <summary>资金账户</summary>
        FinanceZiChan
    }

    /// <summary>
    /// 存在数据库里的数值参数（SetSave 表，组 Monitor_ItemsGroupNum）
    /// </summary>
    public static class DbParameters
    {
        /// <summary>
        /// 读一个资料组的数值参数，没设过为 0
        /// </summary>
        public static int czGetNum(Monitor_ItemsGroupNum item)
        {
            return (int)IniSetting.LoadGlobalSet("Monitor_ItemsGroupNum", item.ToString(), 0m);
        }
    }
}
