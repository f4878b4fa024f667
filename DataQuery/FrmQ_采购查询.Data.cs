using Common;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 采购查询:窗体的状态和单据打印
    /// </summary>
    public partial class FrmQ_采购查询
    {
        /// <summary>单据类型:0 入库,1 退货出库,2 退货评价,-1 全部(菜单的 FunctionName 给出)</summary>
        private int _flowType;
        private o_Supplier _oSupplier_采购单 = new o_Supplier();
        private o_Supplier _oSupplier_采购明细 = new o_Supplier();
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;

        /// <summary>
        /// 要打印的采购单(按单据号码,即入库票ID)
        /// </summary>
        private int 获取打印单据(string str_单据号码)
        {
            return int.Parse(str_单据号码);
        }

        /// <summary>
        /// 打印采购单(入库单的打印,样式为分组查询的展示方式)
        /// </summary>
        private void 打印询价单(int int_入库票ID, string str_样式)
        {
            ToPrint.print_入库单(int_入库票ID, str_样式);
        }
    }
}
