namespace Parameters
{
    /// <summary>
    /// 程序参数
    /// </summary>
    public static partial class ParameterList
    {
        /// <summary>
        /// 界面语言编号:1 中文(本程序只有中文界面);2 时报表表格换用另一套行颜色
        /// </summary>
        public static int 语言编号 = 1;
    }
}
