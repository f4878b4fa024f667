namespace Common
{
    /// <summary>
    /// What the POS (Frm_LibPOS.12.cs) sets on the goods picker before it opens: the kind of window, the customer and the
    /// warehouse the picker lists goods for. The picker's own pieces (FrmD_SelectGoodsX.cs, where these stand with their
    /// rule object) are out of the build here; drop this file when they build.
    /// </summary>
    public partial class FrmD_SelectGoodsX
    {
        public enum_选择商品类型 _窗口功能类型;
        public int _顾客ID;
        public int _仓库ID;

        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {
            _窗口功能类型 = IniType;
        }

        public void set_顾客ID(int int_顾客ID)
        {
            _顾客ID = int_顾客ID;
        }

        public void set_仓库ID(int int_仓库ID)
        {
            _仓库ID = int_仓库ID;
        }
    }
}
