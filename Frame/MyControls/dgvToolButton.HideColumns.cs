/*
 * Hides grid columns by name and records them in _NoShowColumns.
 */
using System.Windows.Forms;

namespace Frame.MyControls
{
    public partial class dgvToolButton
    {
        /// <summary>
        /// 隐藏列(逗号分隔的列名)，并记入不显示的列，列管理里不能再显示它们
        /// </summary>
        public void HideColumns(string str_列名)
        {
            foreach (string str in str_列名.Split(','))
            {
                string name = str.Trim();
                if (name == "") continue;
                // Names that are missing from the grid, or used when no grid is bound, are still
                // recorded.
                if (_dgv_Using != null && _dgv_Using.Columns.Contains(name))
                {
                    _dgv_Using.Columns[name].Visible = false;
                }
                // Wrapping both sides in commas makes this a whole-name test: with _NoShowColumns
                // = A,B, adding B is skipped while AB is appended, giving A,B,AB.
                if (("," + _NoShowColumns + ",").IndexOf("," + name + ",") < 0)
                {
                    _NoShowColumns = _NoShowColumns == "" ? name : _NoShowColumns + "," + name;
                }
            }
        }

        /// <summary>
        /// 表格重新取数后按用户保存的排序显示各行
        /// </summary>
        public void ShowRows()
        {
            // Only re-applies the sort, through RefreshSort_dgv.
            RefreshSort_dgv();
        }
    }
}
