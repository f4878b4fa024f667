namespace Common
{
    /// <summary>
    /// What the POS (Frm_LibPOS.12.cs) and the sales-order editor (Frm_OutOrder_Edit.2.cs) set on the goods picker before it
    /// opens (the kind of window, the customer and the warehouse, the code typed, the customer's discount, the grid the
    /// chosen goods go to) and the goods it hands back. The picker's own pieces (FrmD_SelectGoodsX.cs, where these stand with their
    /// rule object) are out of the build here; drop this file when they build.
    /// </summary>
    public partial class FrmD_SelectGoodsX
    {
        public enum_选择商品类型 _窗口功能类型;
        public int _顾客ID;
        public int _仓库ID;

        public string _IniCode = "";
        public enum_选择商品类型 _选择类型;
        public decimal _CustomerZheKou = 1;
        public Parameters.o_Goods _oGoods;
        public System.Windows.Forms.DataGridView _dgv_批量添加;
        public string _window_state = "";

        public void set_批量添加(ref System.Windows.Forms.DataGridView dgv, string _window_state)
        {
            _dgv_批量添加 = dgv;
            this._window_state = _window_state;
        }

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
