/*
 * Fixed titles and validation messages used by the stock-count batch window, kept as static
 * read-only strings.
 */
namespace Stock
{
    /// <summary>
    /// 窗口标题与提示文字(盘点批次窗口读取)
    /// </summary>
    public static class FrmText
    {
        public static readonly string Form_PanDian_Pi = "盘点批次";
        public static readonly string Frm_MessageBox = "提示";
        public static readonly string 盘点管理_批次名称不能为空 = "本批名称不能为空！";
        public static readonly string 盘点管理_盘点人员不能为空 = "盘点人员不能为空！";
        public static readonly string 盘点管理_商品条件不能为空 = "请设定本批盘点的商品范围！";
    }
}
