namespace Parameters
{
    public partial class o_PanDian
    {
        /// <summary>
        /// 建这次盘点的系统(简易盘点新建时填入程序名);盘点表没有这一列,只随对象
        /// </summary>
        public string 系统名称 { get; set; }

        /// <summary>
        /// 盘点的类型名称(简易盘点新建时填入);盘点表没有这一列,只随对象
        /// </summary>
        public string 类型名称 { get; set; }
    }
}
