/*
 * Holds the fixed texts for batch stocktaking: form state, SQL fragments, column names, messages
 * and the first-count and recount sheet types.
 */
namespace Stock
{
    /// <summary>
    /// 分批盘点用的常量:窗口状态、盘点明细的条件和列名、提示文字、盘点表类型(初盘/复盘)
    /// </summary>
    internal static class Consts
    {
        internal const string OP_NEW = "新建盘点";
        /// <summary>
        /// This is a condition prefix, so callers append the batch ID value after the equals sign.
        /// </summary>
        internal const string PiCiTiaoJian = "盘点批ID=";
        /// <summary>
        /// It starts with a space so it can go straight after a table name.
        /// </summary>
        internal const string KuFangTiaoJian = " WHERE 仓库ID=";
        internal const string ShuLiang = "库存数量";
        internal const string PanDianShu = "盘点数量";
        internal const string BaoCun = "保存";
        internal const string TiShi = "提示";
        internal const string PiCiWuShangPin = "本批没有库存商品,盘点批已删除!";
        internal const string WuPanDianDan = "没有盘点明细!";
        internal const string CHU = "初盘";
        internal const string FU = "复盘";
    }
}
