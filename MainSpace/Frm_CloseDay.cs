namespace MainSpace
{
    /// <summary>
    /// 日结 (原窗体缺失): 系统设置只用到它记下的开启连锁模式的日期 (服务器设置 系统设置/开启连锁模式日期)
    /// </summary>
    public static class Frm_CloseDay
    {
        public static string _str_开启连锁模式日期
        {
            get { return Frame.IniSetting.LoadGlobalSet("系统设置", "开启连锁模式日期", ""); }
        }
    }
}
