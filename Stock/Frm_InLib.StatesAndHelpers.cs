/*
 * Holds the bill window's state enum, the result type for unaudit (reverse-approval) checks, and
 * thin static helpers that accept object arguments. Each helper casts its arguments to the
 * concrete types it needs (string, ToolStripItem, MouseEventArgs and so on) and forwards them to a
 * business-layer or WinForms call. A value of the wrong runtime type throws InvalidCastException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using Parameters.CaiGou;
using DataQuery;


namespace Stock
{
    /// <summary>
    /// 入库单窗口类
    /// 范围：包括采购票、退货票、其他入库票
    /// 用以新增、修改、查看票据
    /// </summary>
    public partial class Frm_InLib : FrmBaseFrame
    {

        /// <summary>
        /// 窗口票状态
        /// </summary>
        enum State_窗口票状态
        {
            /// <summary>
            /// Because 未设置 is the first member, it is the enum's default value, so an unassigned
            /// state field reads as 未设置.
            /// </summary>
            未设置,
            新增票,
            新增新商品入库票,
            修改票,
            只读票,
            新增整单退货票,
            复制采购票
        }

        /// <summary>
        /// 反审核检查结果
        /// </summary>
        public enum result_结果类型
        {
            取消检查,
            检查失败,
            通过检查
        }

        /// <summary>
        /// Pairs one of the three outcomes with an error message for the caller to show.
        /// </summary>
        public class result_反审核检查
        {
            public Frm_InLib.result_结果类型 result;   


            public string err;

            /// <summary>

            /// 反审核检查

            /// </summary>

            public result_反审核检查()
            {
                // The constructor starts with an empty message and a failed result, so passing the
                // check requires explicitly setting result to 通过检查.
                err = "";
                result = Frm_InLib.result_结果类型.检查失败;
            }
        }

        /// <summary>
        /// billNo is cast to String before it is forwarded to the purchase-layer unaudit routine,
        /// which produces the return value.
        /// </summary>
        internal static object UnAudit_采购入库_采购退货(object billNo){return Parameters.CaiGou.采购入库.UnAuditing_采购入库_采购退货((String)billNo);}
        internal static object UnAudit_报损_报溢(object billNo){return Parameters.CaiGou.采购入库.UnAuditing_报损_报溢((String)billNo);}
        internal static DialogResult Show_MessageBox(object text, object caption, MessageBoxButtons buttons){return MessageBox.Show((String)text, (String)caption, buttons);}
        internal static bool Check_数量超出库存(object value1, object value2, object value3){return Common.Common_库存唯一标识.Check入库票_数量超出库存((String)value1, (String)value2, (String)value3);}
        internal static object Check_序列号(int value, object text, bool flag){return Parameters.ShangPin.序列号.Check_InLib_序列号(value, (String)text, flag);}
        internal static bool Is_票已在收付款(object billNo){return Parameters.biz_YingSF_rec.Check_票已经在应收应付收付款((String)billNo);}
        /// <summary>
        /// The drop-down is shown at a position relative to the given control and opens in the
        /// given direction.
        /// </summary>
        internal static void Show_DropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction){((ToolStripDropDown)dropDown).Show((Control)control, position, direction);}
        internal static object Get_ItemText(object item){return ((ToolStripItem)item).Text;}
        internal static bool Save_Reg(object value1, object value2, object value3, object value4){return Frame.CommonX.SaveReg((String)value1, (String)value2, (String)value3, (String)value4);}
        internal static void Set_ItemEnabled(object item, bool enabled){((ToolStripItem)item).Enabled = enabled;}
        internal static void Click_Item(object item){((ToolStripItem)item).PerformClick();}
        /// <summary>
        /// args must actually be a MouseEventArgs, because the cast that reads the button fails for
        /// any other event-args type.
        /// </summary>
        internal static MouseButtons Get_MouseButton(object args){return ((MouseEventArgs)args).Button;}
    }
}
