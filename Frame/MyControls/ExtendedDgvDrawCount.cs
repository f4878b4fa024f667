/*
 * Passes a table's total-line text to its dgvToolButton by setting TheEndText, which replaces any
 * earlier text.
 */
namespace Frame.MyControls
{
    /// <summary>
    /// 表格的合计行文字交给它的工具按钮（导出、打印时作表尾）
    /// </summary>
    public static class ExtendedDgvDrawCount
    {
        public static void RefreshIndex(dgvToolButton btn, string str_合计)
        {
            btn.TheEndText = str_合计;
        }
    }
}
