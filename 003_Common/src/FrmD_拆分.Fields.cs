namespace Common
{
    /// <summary>
    /// The three fields the goods picker sets on the split dialog (frmD_SelectGoodsX.Designer.cs, 拆分商品). The split
    /// dialog's own pieces (FrmD___.cs, where these stand, .2.cs and FrmD_拆分.Init.cs) are still out of the build:
    /// delete this file when they build.
    /// </summary>
    public partial class FrmD_拆分
    {
        public Parameters.o_Goods _oGoods_当前商品;
        public Parameters.o_Lib _oLib;
        public Parameters.o_NowLib nowLib;
    }
}
