/*
 * Drives the audited-order tab of the outbound order form: it enables action buttons when an order
 * is selected, turns a selected audited order into a sales slip, opens linked outbound slips,
 * voids audited orders and sets or clears the customer choice. In large-icon style the selection
 * is read from list views, and otherwise from grids, depending on _Global_窗体样式. Each action
 * re-queries the record by id before using it, and some also check the busy state. Before calling
 * Open_出库单, the handlers store a screen point in _ClosePoint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Parameters.My_System;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Common;
using Finance;
namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The four action buttons are switched together by the selection flag, but the 反审核 button
        /// follows only the permission field. The linked-slip list is refreshed on both paths.
        /// </summary>
        private void  do_选中已审核票(bool is_选中票)
        {
            if (is_选中票)
            {
                this.btn_完成.Enabled = true;
                this.btn_查看已审核.Enabled = true;
                this.btn_删除已审核.Enabled = true;
                this.btn_新入库票.Enabled = true;
            }
            else
            {
                this.btn_完成.Enabled = false;
                this.btn_查看已审核.Enabled = false;
                this.btn_删除已审核.Enabled = false;
                this.btn_新入库票.Enabled = false;
            }
            this.btn_反审核.Enabled = this._isHave_单据反审核权;
            this.ReFresh_list审核订单对应出库单();
        }
        private void  btn_新入库票_Click(object sender, EventArgs e)
        {
            int i = -1;
            // In large-icon style the order id comes from the selected list item's Tag; otherwise
            // it comes from the "int_Id" cell of the first selected grid row. Both paths stop with
            // a prompt when nothing is selected.
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_已审核.Items.Count < 1 || this.lstv_已审核.SelectedItems.Count < 1)
                {
                    System.Windows.Forms.MessageBox.Show("请先选择订单！");
                    return;
                }
                i = Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Tag);
            }
            else
            {
                if (this.dgv_订单审核.RowCount < 1 || this.dgv_订单审核.SelectedRows.Count < 1)
                {
                    System.Windows.Forms.MessageBox.Show("请先选择订单！");
                    return;
                }
                i = Convert.ToInt32(this.dgv_订单审核.SelectedRows[0].Cells["int_Id"].Value.ToString());
            }
            // The order is re-read by id, so an order deleted since the list was filled is
            // reported instead of converted.
            o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(i.ToString());
            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("订单不存在！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            o_Piao_Out piao = null;
            // A false result ends the handler with no message here; a true result with a null slip
            // is reported as a failure.
            if (!Mod_订单.do_从销售订单生成销售单(oPiaoOutOrder, out piao))
            {
                return;
            }
            if (piao == null)
            {
                MessageBox.Show("生成销售单失败！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this._Global_窗体样式 != enum_窗体样式_大图标或列表.大图标)
            {
                 // The point is the grid's centre shifted by (14,34) and then converted to screen
                 // coordinates. For example, a 400×200 grid gives (214,134) before conversion.
                 this._ClosePoint=new System.Drawing.Point(14+this.dgv_订单生成销售单.Width/2,34+this.dgv_订单生成销售单.Height/2);
                 this._ClosePoint=this.dgv_订单生成销售单.PointToScreen(this._ClosePoint);
            }
            else
            {
                this._ClosePoint=new System.Drawing.Point(14+this.lstv_出库单_审核订单.Size.Width/2,34+this.lstv_出库单_审核订单.Size.Height/2);
                this._ClosePoint = this.lstv_出库单_审核订单.PointToScreen(this._ClosePoint);
            }
            // _oPiaoOut is set before the slip opens in 修改 mode.
            this._oPiaoOut = piao;
            this.Open_出库单(Frm_OutOrder.State_窗口票状态.修改, piao);
        }
        private void  btn_打开入库单_Click(object sender, EventArgs e)
        {
            int i = -1;
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_出库单_审核订单.Items.Count < 1 || this.lstv_出库单_审核订单.SelectedItems.Count < 1)
                {
                    return;
                }
                // _ClosePoint comes from the stored _UserMousePostion, read as client coordinates
                // of this list.
                this._ClosePoint = this.lstv_出库单_审核订单.PointToScreen(this._UserMousePostion);
                i = Convert.ToInt32(this.lstv_出库单_审核订单.SelectedItems[0].Tag);
            }
            else
            {
                if (this.dgv_订单生成销售单.RowCount < 1 || this.dgv_订单生成销售单.SelectedRows.Count < 1)
                {
                    return;
                }
                this._ClosePoint = this.dgv_订单生成销售单.PointToScreen(this._UserMousePostion);
                // This grid keys its rows by an "id" column, unlike the order grid's "int_Id".
                i = Convert.ToInt32(this.dgv_订单生成销售单.SelectedRows[0].Cells["id"].Value.ToString());
            }
            o_Piao_Out piao = biz_Piao_Out.Query_oByID(i.ToString());
            if (piao == null)
            {
                System.Windows.Forms.MessageBox.Show("单据不存在！");
                this.ReFresh_list审核订单对应出库单();
                return;
            }
            int state = 0;
            // If the slip's 销售票ID is marked busy for 销售出库单, the returned state code is shown and
            // nothing opens.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售出库单, piao.销售票ID, ref state))
            {
                System.Windows.Forms.MessageBox.Show("单据正被占用（" + state + "），请稍后再试！");
                return;
            }
            // Draft slips open editable and the linked list is refreshed afterwards; any other
            // status opens read-only with no refresh.
            if (piao.票状态 == "草稿")
            {
                this.Open_出库单(Frm_OutOrder.State_窗口票状态.修改, piao);
                this.ReFresh_list审核订单对应出库单();
                return;
            }
            this.Open_出库单(Frm_OutOrder.State_窗口票状态.只读, piao);
        }
        /// <summary>
        /// Double-click and the Enter key reuse the open button's handler.
        /// </summary>
        private void lstv_出库单_审核订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_打开入库单.PerformClick();
        }
        private void lstv_出库单_审核订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.btn_打开入库单.PerformClick();
            }
        }
        /// <summary>
        /// Deletion reads only lstv_已审核, whatever the form style.
        /// </summary>
        private void  btn_删除已审核_Click(object sender, EventArgs e)
        {
            if (this.lstv_已审核.Items.Count < 1 || this.lstv_已审核.SelectedItems.Count < 1)
            {
                return;
            }
            // Any slip in the linked list blocks deletion, so this check depends on that list
            // matching the current selection.
            if (this.lstv_出库单_审核订单.Items.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("单据已关联出库单，不能删除！");
                return;
            }
            ListViewItem lstvi = this.lstv_已审核.SelectedItems[0];
            if (lstvi.Tag == null)
            {
                MessageBox.Show("单据 " + lstvi.Text + " 无效，不能删除！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int tag序号 = Convert.ToInt32(lstvi.Tag);
            Parameters.o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(tag序号.ToString());
            // When the order is missing or no longer "已审核", all three lists are reloaded to resync
            // with the database.
            if (oPiaoOutOrder == null)
            {
                System.Windows.Forms.MessageBox.Show("单据不存在！");
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }
            if (oPiaoOutOrder.状态 != "已审核")
            {
                System.Windows.Forms.MessageBox.Show("单据状态为：" + oPiaoOutOrder.状态);
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }
            int state = 0;
            // The busy check uses the 削除 function with the order id.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.削除, tag序号, ref state))
            {
                System.Windows.Forms.MessageBox.Show("单据正被占用（" + state + "），请稍后再试！");
                return;
            }
            if (MessageBox.Show("确定要将选中的票作废吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // An empty return string means success; any other text is shown as an error, and the
            // lists are left unrefreshed.
            string sMsg = Del_票据_Order(tag序号.ToString());
            if (sMsg != "")
            {
                MessageBox.Show(sMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.refresh_List已审核();
        }
        /// <summary>
        /// One button toggles: an empty text box opens the chooser and stores the customer object
        /// in the Tag, and otherwise both the text and the Tag are cleared. Cancelling the chooser
        /// changes nothing; each other path reloads the audited list.
        /// </summary>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            if (this.txt_顾客.Text == "")
            {
                Common.FrmD_ChooseCustomer frm = new Common.FrmD_ChooseCustomer();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                this.txt_顾客.Tag = frm.oCustomer;
                this.txt_顾客.Text = frm.oCustomer.顾客名称;
                this.btn_顾客.Text = "清除";
                this.refresh_List已审核();
                return;
            }
            this.txt_顾客.Text = "";
            this.txt_顾客.Tag = null;
            this.btn_顾客.Text = "选择顾客";
            this.refresh_List已审核();
        }
    }

}
