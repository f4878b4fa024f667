/*
 * Runs the checkout and hold actions of the point-of-sale form. Pay checks the customer,
 * serial-number items and retail prices, saves the slip, and reloads it from storage. It then
 * collects per-row problems into blocking errors and yes/no confirmations, and shows the payment
 * dialog. Once payment is saved and the 销售出库 busy state is released, it may print and then resets
 * the window. btn_挂单_Click saves the slip without payment and resets the window, with the
 * warehouse selection handler detached throughout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using My_System = Parameters.My_System;
using DataQuery;
using RightManage;
using Frame.MyControls;
using Finance;

namespace Stock
{
	public partial class Frm_LibPOS : FrmBaseFrame
	{
		#region 动作

        #region 结帐
        void Pay()
        {
            // Returns at once, with no message, unless this flag is true.
            if (!Common.testSomething._testHenHao)
                return;

            if (this._oCustomer == null)
            {
                MessageBox.Show("请选择客户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string e = check_POS销售不允许使用序列号商品();
            if (e != "")
            {
                MessageBox.Show(e);
                return;
            }

            if (!check_商品列表零售价检查())
                return;

            // SavePiaoZhang must succeed before anything else, because the slip is reloaded below
            // by its 销售票ID.
            if (!SavePiaoZhang())
                return;

            // A saved slip with an empty 销售方式 ends checkout silently.
            if (string.Equals(this._oPiaoOut.销售方式, ""))
                return;

            // Reloads the slip from storage so that totals, state and date reflect what was saved
            // rather than the in-memory copy.
            this._oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(this._oPiaoOut.销售票ID.ToString());
            if (this._oPiaoOut == null)
            {
                MessageBox.Show("单据读取失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // An unpaid draft with no cashier that was started on an earlier day is moved to
            // today's date and persisted before payment.
            if (this._oPiaoOut.票状态 == CommString.PiaoState_草稿 && this._oPiaoOut.收款员 == "" && this._oPiaoOut.日期 != DateTime.Now.Date)
            {
                this._oPiaoOut.日期 = DateTime.Now.Date;
                if (!Parameters.biz_Piao_Out.Modify(this._oPiaoOut))
                {
                    MessageBox.Show("单据日期更新失败！");
                    return;
                }
            }

            showDgv(this._oPiaoOut);

            #region  合并提示

            string str_错误 = "";
            string str_低价 = "";
            string str_负库 = "";
            string str_低价确认 = "";

            if (lb_状态.Text == "")
            {
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr == null)
                        continue;

                    if (dr.Cells["数量"].Value == null)
                        continue;
                    if (dr.Cells["单价"].Value == null)
                        continue;
                    if (dr.Cells["进价"].Value == null)
                        continue;

                    decimal d单价 = Frame.DataType.strToDecimal(dr.Cells["单价"].Value.ToString());
                    decimal d成本 = Frame.DataType.strToDecimal(dr.Cells["进价"].Value.ToString());
                    decimal d数量 = Frame.DataType.strToDecimal(dr.Cells["数量"].Value.ToString());

                    string str_名称 = dr.Cells["品名"].Value.ToString();
                    if (dr.Cells["规格"].Value.ToString().Trim() != "")
                        str_名称 = str_名称 + " " + dr.Cells["规格"].Value.ToString().Trim() + " ";

                    // Zero quantities are collected as blocking errors, and all rows are scanned
                    // so that one message lists every problem.
                    if (d数量 == 0)
                        str_错误 = str_错误 + str_名称 + "：数量不能为0\r\n";

                    //检查价格是否低于进价
                    if (Frame.DataType.int_from_obj(dr.Cells["赠品标志"].Value) == 0 && d单价 < d成本 && d单价 > 0)
                    {
                        // Example: 单价 8, 进价 10, not a gift. The row is flagged; with the
                        // below-cost right it only needs confirmation, otherwise it blocks with
                        // "售价低于进价(10.00)". A price of 0 is never flagged.
                        if (_IsHave_低于进价销售权)
                            str_低价确认 = str_低价确认 + str_名称 + "：售价低于进价\r\n";
                        else
                            str_低价 = str_低价 + str_名称 + "：售价低于进价(" + d成本.ToString("f2") + ")\r\n";
                    }

                    //检查指定的 是否有负库销售
                    if (Frame.global_Set.is_允许负库存销售)
                    {
                        // When negative stock is allowed, an overdraw becomes a yes/no
                        // confirmation; otherwise the same check result is a blocking error.
                        string str_数量 = Check_指定行数量超过库存(dr.Index);
                        if (str_数量 != "")
                            str_负库 += str_数量 + "\r\n";
                    }
                    else
                    {
                        string str_数量 = Check_指定行数量超过库存(dr.Index);
                        if (str_数量 != "")
                            str_错误 += str_数量 + "\r\n";
                    }
                }
            }

            // Blocking messages come first (errors, then unauthorised low prices, then Check_结帐),
            // so confirmations are only asked once nothing can block.
            if (str_错误 != "")
            {
                MessageBox.Show(str_错误, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (str_低价 != "")
            {
                MessageBox.Show(str_低价, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string str_检查 = this._oPiaoOut.Check_结帐();
            if (str_检查 != "")
            {
                MessageBox.Show(str_检查);
                return;
            }

            if (str_负库 != "")
            {
                // The default button is No, so pressing Enter cancels checkout.
                if (MessageBox.Show(str_负库, "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }

            if (str_低价确认 != "")
            {
                if (MessageBox.Show(str_低价确认, "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }

            #endregion

            if (lb_状态.Text != "")
            {
                // For returns, the slip's product list is shown for confirmation before stock is
                // changed; an empty or null list skips the dialog.
                DataTable dt_product = (DataTable)_oPiaoOut._dt_getProduct; //查提示

                if (dt_product != null && dt_product.Rows.Count != 0)
                {
                    FrmD_整单提示 frmx = new FrmD_整单提示();

                    frmx._str_提示 = "下列商品将被减去库存，请仔细核对";

                    frmx._dt = dt_product;//检查提示

                    if (frmx.ShowDialog() != DialogResult.OK)
                        return;
                }
            }

            FrmD_销售_Pay frm = new FrmD_销售_Pay();

            frm._PiaoType = string.IsNullOrEmpty(Frame.DataType.string_from_obj(this.lb_状态.Text)) ? "销售" : "销退";

            // The amount due is the sales amount less the discount; for example, 100 − 5 = 95.
            frm._YingShouFuJinE = this._oPiaoOut.销售金额 - this._oPiaoOut.优惠额;
            frm._oCustomer = this._oCustomer;//选中的客户集
            frm._日期 = this._oPiaoOut.日期.Date;
            frm._票ID = this._oPiaoOut.销售票ID;
            frm._IS_POS销售 = true;

            // Only Cancel aborts here; any other dialog result goes on to save the payment.
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            // Save returns an error text, and an empty string means the payment was stored.
            string str_收款 = frm.stru_销售收款.Save();
            if (str_收款 != "")
            {
                MessageBox.Show(str_收款, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Checkout stops with a busy message if the 销售出库 busy state cannot be released, and
            // the window is then left as it is.
            if (!My_System.忙状态控制.ReleaseBusy_票(My_System.BusyState_功能.销售出库))
            {
                MessageBox.Show("系统正忙，请稍后再试！");
                return;
            }

            try
            {
                if (Frame.global_Set.iPrintPiaoWithPay == 1)
                {

                    Print(this._oPiaoOut.销售票ID.ToString(), false);

                }
            }
            catch (System.Exception ex)
            {

                // A printing failure is only reported, and the window is still reset below.
                MessageBox.Show(global_Set.ExpSub(ex));
            }

            txt_总金额.Text = "";
            txt_总数量.Text = "";
            InitWindowShow();
        }
        #endregion

        #endregion

        private void btn_挂单_Click(object sender, EventArgs e)
        {
            // The handler is detached so that warehouse selection changes during saving and
            // resetting don't run it; the finally block reattaches it on every exit, including the
            // early returns.
            this.cb_仓库.SelectedIndexChanged -= new EventHandler(this.cb_仓库_SelectedIndexChanged);
            try
            {

                //检查指定的 是否有负库销售

                if (check_商品列表零售价检查())
                {
                    // Unlike Pay, the save result is not checked before the window is reset.
                    SavePiaoZhang();

                    if (!My_System.忙状态控制.ReleaseBusy_票(My_System.BusyState_功能.销售出库))
                    {
                        MessageBox.Show("系统正忙，请稍后再试！");
                        return;
                    }

                    InitWindowShow();

                    set_刷新合计();
                }
                else
                {
                    return;
                }

            }
            finally
            {
                this.cb_仓库.SelectedIndexChanged += new EventHandler(this.cb_仓库_SelectedIndexChanged);
            }
        }

    }
}
