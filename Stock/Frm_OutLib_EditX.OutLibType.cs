namespace Stock
{
    public partial class Frm_OutLib_EditX
    {
        /// <summary>
        /// 打开它的列表给的出库类型（销售订单列表打开销售单时设）
        /// </summary>
        public string _strOutLibType = "";
    }
}
