namespace Frame
{
    /// <summary>
    /// The accounting periods' settings (the expense curves, FrmQ_费用曲线图): a period (month) is written year, separator,
    /// month, as the periods' view kj_nd_kj keeps them (yyyy-MM).
    /// </summary>
    public static class global_kj
    {
        public static string date_splitstr = "-";
    }
}
