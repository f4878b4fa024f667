/*
 * Holds the supplier IDs last read into the ticket and payment grids, and fills both goods
 * category trees before the Load event runs.
 */
using System;

namespace DataQuery
{
    /// <summary>
    /// 采购排行榜:窗体的状态
    /// </summary>
    public partial class FrmQ_采购排行榜
    {
        /// <summary>票表格、付款记录表格最后读入的供应商</summary>
        private string _str_供应商ID_票 = "";
        private string _str_供应商ID_明细 = "";

        /// <summary>
        /// 窗体打开时先读出两棵商品分类树,再做窗体自己的初始化(Load)
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.Tree_Goods_商品排行.Refresh_Tree();
            this.TreeGoods_分类排行.Refresh_Tree();
            base.OnLoad(e);
        }
    }
}
