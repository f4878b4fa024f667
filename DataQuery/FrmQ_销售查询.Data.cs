/*
 * Holds the sales query form's state (grouping mode, a customer object, two permission flags, the
 * reused picture window) and a check for whether a grid defines a named column.
 */
using System.Windows.Forms;
using Common;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 销售查询:窗体的状态
    /// </summary>
    public partial class FrmQ_销售查询
    {
        /// <summary>分组:7 按单汇总,8 按商品汇总,-1 不分组(菜单的 FunctionName 也可给出)</summary>
        private int _flowType;
        private o_Customer _oCustomer = new o_Customer();
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;
        /// <summary>
        /// Stays null until the picture button first creates it, and is then reused.
        /// </summary>
        private FrmD_商品图片 _FrmD_商品图片;

        /// <summary>
        /// 表格的数据里有没有这一列
        /// </summary>
        private bool IsHaveData_Column(DataGridView dgv, string str_列名)
        {
            // Matches the grid column's Name, not its header or bound data field.
            return dgv.Columns.Contains(str_列名);
        }
    }
}
