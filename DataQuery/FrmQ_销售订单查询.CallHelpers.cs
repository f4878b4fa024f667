/*
 * Thin static wrappers for the sales order query form that show dialogs and message boxes, read a
 * customer's name, filter text, join values, query orders by condition and print an order, each
 * returning its target's result unchanged.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DataQuery
{
    /// <summary>
    /// 销售订单查询
    /// </summary>
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// ShowDialog blocks the caller until the form closes.
        /// </summary>
        internal static DialogResult ShowDialogOf(Form form)
        {
            return form.ShowDialog();
        }

        internal static object GetCustomerName(Parameters.o_Customer customer)
        {
            return customer.顾客名称;
        }

        internal static object FilterSpecialChars(string text)
        {
            return Common.CommonBiz.To_过滤特殊字符(text);
        }

        /// <summary>
        /// string.Concat treats a null argument as empty text, so ConcatText(null, "x") returns
        /// "x".
        /// </summary>
        internal static object ConcatText(object first, object second)
        {
            return string.Concat(first, second);
        }

        internal static object QueryOrdersByCondition(string condition)
        {
            return Parameters.biz_Piao_Out_Order.Query_oByCond(condition);
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// The order id goes unchanged to the print routine, and nothing is returned.
        /// </summary>
        internal static void PrintSalesOrder(int orderId)
        {
            Common.ToPrint.print_销售订单打印(orderId);
        }
    }
}
