/*
 * Static helpers on the inbound order edit form that set fields on an o_Piao_In_Order, read the
 * current operator name from global settings, and pass through to busy-state checks, the supplier
 * prepayment save, receipt lookup and receipt printing. Each helper makes one call or assignment,
 * returns that call's result unchanged, and keeps no state of its own.
 */
namespace Stock
{
    using Frame;
    using Parameters;
    using Parameters.My_System;
    using System;
    using Common;
    using Parameters.CaiWu;

    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        internal static void SetRemark(o_Piao_In_Order order, string value)
        {
            order.备注 = value;
        }

        internal static void SetHandler(o_Piao_In_Order order, string value)
        {
            order.经办人 = value;
        }

        internal static void SetWarehouseId(o_Piao_In_Order order, int value)
        {
            order.仓库ID = value;
        }

        /// <summary>
        /// Reads the static global_Set field at call time, so the name follows whatever operator
        /// the global currently holds.
        /// </summary>
        internal static string GetOperatorName()
        {
            return global_Set.sNowOperatorName;
        }

        internal static void SetOperator(o_Piao_In_Order order, string value)
        {
            order.操作员 = value;
        }

        internal static void SetSupplierId(o_Piao_In_Order order, int value)
        {
            order.供应商ID = value;
        }

        internal static void SetDeliveryDate(o_Piao_In_Order order, DateTime value)
        {
            order.交货日期 = value;
        }

        internal static void SetItemCount(o_Piao_In_Order order, int value)
        {
            order.品种数 = value;
        }

        internal static void SetOrderAmount(o_Piao_In_Order order, decimal value)
        {
            order.订单金额 = value;
        }

        internal static void SetBillNo(o_Piao_In_Order order, string value)
        {
            order.单据号 = value;
        }

        /// <summary>
        /// The boolean comes straight from 忙状态控制 for this state and id, with no extra handling
        /// here.
        /// </summary>
        internal static bool TestBusy(BusyState_收付款 state, int id)
        {
            return 忙状态控制.TestBusy_收付款(state, id);
        }

        internal static bool SetBusy(BusyState_收付款 state, int id)
        {
            return 忙状态控制.Set_Busy_收付款(state, id);
        }

        /// <summary>
        /// The save result is returned as object, so callers must cast it to its real type.
        /// </summary>
        internal static object SavePrepayment(stru_付款参数集 parameters)
        {
            return 预收预付.Save_Transact_供应商_预付款(parameters);
        }

        /// <summary>
        /// Calls Trim on the instance, so null text throws NullReferenceException.
        /// </summary>
        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        /// <summary>
        /// string.Concat turns null elements into empty strings; for example, { "A", null, 5 }
        /// gives "A5".
        /// </summary>
        internal static string ConcatValues(object[] parts)
        {
            return string.Concat(parts);
        }

        /// <summary>
        /// The lookup result is typed object and needs a cast before use.
        /// </summary>
        internal static object QueryReceiptById(string id)
        {
            return biz_YingSF_rec.Query_oByID(id);
        }

        internal static void PrintReceipt(o_YingSF_rec receipt, printType type)
        {
            ToPrint.print_收付款(receipt, type);
        }

        internal static bool CancelBusy(BusyState_收付款 state)
        {
            // Unlike TestBusy and SetBusy, cancelling takes only the state and no id.
            return 忙状态控制.CancelBusy_收付款(state);
        }
    }
}
