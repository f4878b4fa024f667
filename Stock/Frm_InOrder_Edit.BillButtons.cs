/*
 * Handles the purchase in-order form's bill-level actions: switching it to a read-only view,
 * setting the first focus, saving then printing, deleting the bill, and choosing a supplier. The
 * status of _oPiaoInOrder decides the path: an empty status or "未审核" lets print save first and
 * lets delete proceed. Other statuses block deletion and print without saving. Choosing a supplier
 * stores it in _oSupplier, which the price recalculation then reads. That recalculation rewrites
 * each row's price and amount cells and then refreshes the totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DataQuery;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region 加载
        /// <summary>
        /// 设置是否可编辑
        /// </summary>
        private void setControlsReadOnly()
        {
            //输入控件隐藏，改为显示文字
            this.cb_仓库.Visible = false;
            this.cb_经办人.Visible = false;
            this.dtp_日期.Visible = false;
            this.dtp_交货日期.Visible = false;
            this.txt_供应商IME.Visible = false;

            btn_删除单据.Visible = false;
            btn_审核入库.Visible = false;
            btn_供应商.Visible = false;
            btn_打印入库单.Visible = true;

            this.cb_备注.Enabled = false;
            this.btn_选择商品.Enabled = false;
            btn_小资料.Enabled = false;
            this.dtp_日期.Enabled = false;
            this.dtp_交货日期.Enabled = false;

            // The date picker is hidden in read-only mode, so its value is copied into the text
            // box as the visible date and time.
            txt_日期.Text = this.dtp_日期.Value.ToString("yyyy年MM月dd日 HH:mm");

            //交货日期已选择时才显示
            DateTime dt_arr = dtp_交货日期.Value.Date;
            // A year of 1 is treated as no delivery date chosen, so the text box stays as it was.
            if (dt_arr.Year != 1)
            {
                txt_交货日期.Text = this.dtp_交货日期.Value.ToString("yyyy年MM月dd日");
            }

            this.txt_供应商IME.TabStop = false;

            dgv_Main.ReadOnly = true;
            // Hiding the delete-row button column and blocking added rows keeps the grid's rows
            // fixed.
            dgv_Main.Columns[btn_删除行.Name].Visible = false;
            this.dgvToolButton_表格设置.Enabled = false;
            dgv_Main.AllowUserToAddRows = false;

            // Clearing the recycle list and hiding its button means no removed rows can be
            // restored once the bill is read-only.
            lst_回收项.Clear();
            this.btn_回收站.Visible = false;
            this.btn_回收站.Image = Frame.Properties.Resources.按钮_回收站;
        }

          #endregion

        #region 第一个需要输入的控件获取焦点

        /// <summary>
        /// 第一个需要输入的控件获取焦点
        /// </summary>
        private void SetFirstFocus()
        {
            dgv_Main.Select();
            this.txt_供应商IME.Select();
            this.txt_供应商IME.Focus();
            // When editing an existing bill, focus moves on to the barcode cell of the grid's last
            // row.
            if (_WindowState == Str_WindowState.具体单据修改)
            {
                dgv_Main.Focus();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells[条码.Name];
            }
        }
        #endregion



        #region 保存并打印单据
        /// <summary>
        /// 保存并打印单据
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            string result_save;
            o_Piao_In_Order o_入库单;

            // A non-empty string from the save is an error message, and printing stops there.
            if (_oPiaoInOrder.状态 == "" || _oPiaoInOrder.状态 == "未审核")
            {
                result_save = SavePiaoZhangData();
                if (result_save != "")
                {
                    MessageBox.Show(result_save);
                    return;
                }
            }

            // Reloading by ID confirms the bill was stored. A null result means there is nothing
            // to print yet.
            o_入库单 = biz_Piao_In_Order.Query_oByID(_oPiaoInOrder.订单票ID.ToString());
            if (o_入库单 == null)
            {
                MessageBox.Show("请确认是否已经保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Once saved, a new bill becomes an existing one, so later actions treat the form as
            // editing it.
            if (_WindowState == Str_WindowState.具体单据新增)
            {
                _WindowState = Str_WindowState.具体单据修改;
            }

            // The in-memory bill is replaced by the stored copy, so printing and later actions use
            // the persisted values.
            _oPiaoInOrder = o_入库单;
            ToPrint.print_采购订单打印(_oPiaoInOrder.订单票ID);
        }
        #endregion

        #region 删除单据
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string result;
            int n_DocKeyID;

            //只有未审核的单据可以删除
            if (this._oPiaoInOrder.状态 != "" && this._oPiaoInOrder.状态 != "未审核")
            {
                MessageBox.Show(this._oPiaoInOrder.状态 + "的单据不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show("删除后将无法恢复，确定要删除吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            //未保存过的单据直接关闭
            if (this._oPiaoInOrder.订单票ID != 0)
            {
                n_DocKeyID = this._oPiaoInOrder.订单票ID;
                // A non-empty result is an error message. The form then stays open and the bill
                // remains loaded.
                result = Parameters.CaiGou.采购订单.Delete_采购订单(n_DocKeyID.ToString());
                if (result != "")
                {
                    MessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPiaoInOrder = null;
            }

            // The flag is set before Close, so it already reads true while the form is closing.
            _isDel = true;
            this.Close();
        }
        #endregion

        #region 选择厂家
        /// <summary>
        /// 选择供应商
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            // The supplier box's current pinyin text is passed to the dialog as its search text.
            frm.sPIM = this.txt_供应商IME.Text;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                // On cancel the typed text is selected again, so the user can retype it at once.
                this.txt_供应商IME.SelectAll();
                this.txt_供应商IME.Focus();
                return;
            }

            _oSupplier = frm.oSupplier;

            this.txt_供应商.Text = _oSupplier.名称;
            this.txt_供应商IME.Text = _oSupplier.拼音码;

            SetSupplierInfo();

            // After a supplier change the user may rebase the existing rows on the new supplier's
            // discount.
            set_重新计算进价();

            this.cb_经办人.Enabled = true;

            this.cb_经办人.Focus();
        }



        private void set_重新计算进价()
        {
            if (Frame.global_Set.is_仓库软件)
            {
                return;
            }
            if (_oSupplier == null)
            {
                return;
            }
            // A grid with at most one row is left unchanged.
            if (this.dgv_Main.Rows.Count <= 1)
            {
                return;
            }
            if (MessageBox.Show("是否按当前供应商的折扣重新计算进价？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }
            //按当前供应商的折扣重新计算
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                if (this.dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }
                // Each row restarts from the product's default price, not from the cell's current
                // price, so manually edited prices are overwritten.
                string str_商品ID = this.dgv_Main.Rows[i].Cells[商品ID.Name].Value.ToString();
                o_Goods o_商品信息 = biz_Goods.Query_oByID(str_商品ID);
                set_采购折扣核算进价及金额(i, o_商品信息.默认进价);
            }
            set_刷新合计();
        }

        /// <summary>
        /// 根据供应商的折扣采购折扣核算进价及金额
        /// </summary>
        /// <param name="rowIndex">行号</param>
        /// <param name="dec_入库价格">进价</param>
        private void set_采购折扣核算进价及金额(Int32 rowIndex, Decimal dec_入库价格)
        {
            Decimal d_采购折扣;
            Decimal d_数量;

            //供应商没有设置折扣时按原价
            d_采购折扣 = (_oSupplier.采购折扣 == 0) ? 1 : _oSupplier.采购折扣;
            dec_入库价格 = dec_入库价格 * d_采购折扣;

            DataGridViewRow dr = this.dgv_Main.Rows[rowIndex];
            // An empty quantity (null, or "" where Mono ends an edit) counts as 0, so the amount becomes 0 instead of
            // failing the conversion.
            d_数量 = DataType.decimal_from_obj(dr.Cells[数量.Name].Value);

            var dec_金额 = dec_入库价格 * d_数量;

            //设置进价栏位
            dr.Cells[进价.Name].Value = dec_入库价格;
            // Only the price and amount cells are written here. The caller refreshes the totals
            // after all rows are done.
            dr.Cells[金额.Name].Value = dec_金额;
        }


        #endregion
    }
}
