/*
 * Internal static helpers for the partial form, each forwarding one property read, property write
 * or method call on the argument it is given, or one static call, and returning any result
 * unchanged. They add no checks or conversions of their own, share no state and need no order of
 * calls, so any null argument surfaces as whatever the forwarded member does with it.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using DataQuery;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        internal static void SetForcedWarehouseId(o_Piao_Out bill, int warehouseId)
        {
            bill.强制仓库ID = warehouseId;
        }

        internal static void SetWarehouseId(o_Piao_Out bill, int warehouseId)
        {
            bill.仓库ID = warehouseId;
        }

        /// <summary>
        /// Control.Scale multiplies the control's location and size, and those of its child
        /// controls, by the two factors, so a factor of 1.5 by 1.5 turns a 100 by 20 control into
        /// 150 by 30.
        /// </summary>
        internal static void ScaleControl(Control control, SizeF factor)
        {
            control.Scale(factor);
        }

        internal static Font GetControlFont(Control control)
        {
            return control.Font;
        }

        internal static string GetFontName(Font font)
        {
            return font.Name;
        }

        internal static float GetFontSize(Font font)
        {
            return font.Size;
        }

        internal static int GetColumnHeadersHeight(DataGridView grid)
        {
            return grid.ColumnHeadersHeight;
        }

        internal static int GetRowHeight(DataGridViewRow row)
        {
            return row.Height;
        }

        /// <summary>
        /// The event arguments report -1 as the row index when the cell event comes from the column
        /// header row, so callers comparing against row counts must allow for it.
        /// </summary>
        internal static int GetRowIndex(DataGridViewCellEventArgs args)
        {
            return args.RowIndex;
        }

        internal static int GetColumnIndex(DataGridViewCellEventArgs args)
        {
            return args.ColumnIndex;
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        /// <summary>
        /// int.Parse accepts only an optionally signed integer in the current culture: it throws on
        /// null, on text such as "12.5" and on values outside the Int32 range.
        /// </summary>
        internal static int ParseInt(string text)
        {
            return int.Parse(text);
        }

        internal static bool IsMobilePaymentSale(db_YingSF_rec record, int billId)
        {
            return record.is_移动支付销售票(billId);
        }

        internal static int GetShiftGroupId(o_Piao_Out bill)
        {
            return bill.班组ID;
        }

        internal static object ReverseSaleAudit(string billNo)
        {
            return Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(billNo);
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        internal static object GetSelectGoodsWindow()
        {
            return CommonBiz.GetWindows_SelectGoods();
        }

        internal static void SetSelectGoodsFunctionType(FrmD_SelectGoodsX window, enum_选择商品类型 functionType)
        {
            window.set_窗口功能类型(functionType);
        }

        internal static void SetSelectGoodsCustomerId(FrmD_SelectGoodsX window, int customerId)
        {
            window.set_顾客ID(customerId);
        }

        internal static void SetSelectGoodsWarehouseId(FrmD_SelectGoodsX window, int warehouseId)
        {
            window.set_仓库ID(warehouseId);
        }

        internal static int GetStockId(o_NowLib stock)
        {
            return stock.库存ID;
        }

        internal static string GetEmployeeName(o_Employee employee)
        {
            return employee.姓名;
        }
    }
}
