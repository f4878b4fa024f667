namespace Parameters
{
    public partial class o_PanDianPi
    {
        /// <summary>
        /// 盘点批的类型名称(简易盘点新建时填入);盘点批表没有这一列,只随对象
        /// </summary>
        public string 类型名称 { get; set; }
    }
}
