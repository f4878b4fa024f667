/*
 * Event handlers for the sales-order query form: they force the pinyin filter boxes to upper case,
 * send each MagicQuery search event to its matching refresh method, and print the selected order
 * only after confirming it can be loaded by its ID.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;

namespace DataQuery
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            string szpy = txt_拼音码.Text.ToUpper();
            // The caret position is saved first because assigning Text moves it; restoring it lets
            // typing continue at the same spot.
            int pos = txt_拼音码.SelectionStart;
            txt_拼音码.Text = szpy;
            txt_拼音码.SelectionStart = pos;
        }

        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            string szpy = txt_拼音码_销售明细.Text.ToUpper();
            int pos = txt_拼音码_销售明细.SelectionStart;
            txt_拼音码_销售明细.Text = szpy;
            txt_拼音码_销售明细.SelectionStart = pos;
        }

        private void Query_销售单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        private void Query_销售明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0) return;
            if (dgv_票.CurrentRow == null) return;
            int i = Frame.DataType.int_from_obj(dgv_票.CurrentRow.Cells["订单票ID_销售单"].Value);
            Parameters.o_Piao_Out_Order o = null;
            // IDs below 1 are not valid orders, so printing stops here.
            if (i < 1) return;
            o = Parameters.biz_Piao_Out_Order.Query_oByID(i.ToString());
            // A null result means no order exists for this ID, so the user is prompted to select
            // one instead.
            if (o == null)
            {
                MessageBox.Show("请选择在进行打印操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            PrintSalesOrder(i);
        }
    }
}
