/*
 * Column-name constants for goods, plus a display string made of 品名 alone.
 */
namespace Parameters
{
    public partial class o_Goods
    {
        // 商品基础档案的列名，Excel 导入按这些列名读表格和工作表
        public const string const_Str_Id = "商品ID";
        public const string const_Str_barcode = "条码";
        public const string const_Str_code = "商家编码";
        public const string const_Str_name = "品名";

        /// <summary>商品显示为品名（Excel 导入的匹配结果里记的是它，按品名再找回商品）</summary>
        public override string ToString()
        {
            // Two goods with the same 品名 therefore display identically.
            return 品名;
        }
    }
}
