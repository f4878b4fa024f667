/*
 * Edits an outgoing order and its detail lines in a grid. On Load, edit or show mode fetches the
 * order by ID; otherwise, or if the fetch fails, a new retail order is created in the editing
 * state. Load then resolves a customer: the order's own, else the default customer, else an empty
 * one. It also applies permissions and prepares the grid. Load and Shown share the _Is加载票时发生异常
 * flag, so a failed load closes the form once it appears. saveRow writes one grid row through the
 * detail business layer, and Add_一行商品 fills the current row from a goods record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Read-only access to the order that Load fetched or created.
        /// </summary>
        public Parameters.o_Piao_Out_Order _oPiaoOutOrderA { get { return _oPiaoOutOrder; } }

        public Frm_OutOrder_Edit()
        {
            deleted_帐 = new System.Collections.ArrayList();
            
            _lst_回收项 = new List<DataGridViewRow>();
            InitializeComponent();
        }

        //单据本身操作
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            //加载
            if (_WindowState == "edit" || _WindowState == "show")
            {
                // A null result means the ID matched nothing, so the error flag is set and Shown
                // will close the form.
                this._oPiaoOutOrder = Parameters.biz_Piao_Out_Order.Query_oByID(this._PiaoOutID);
                if (_oPiaoOutOrder == null)
                {
                    MessageBox.Show("单据不存在！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this._Is加载票时发生异常 = true;
                }
            }

            // This also catches edit or show mode after a failed fetch, so later code never reads
            // a null _oPiaoOutOrder.
            if (_WindowState == "add" || _oPiaoOutOrder == null)
            {
                this._oPiaoOutOrder = new Parameters.o_Piao_Out_Order();
                this._oPiaoOutOrder.出票类型 = "零售";
                // a new order is in the editing state, which saving, printing and auditing require
                this._oPiaoOutOrder.状态 = PublicMet.票状态_编辑中;
            }

            // The prepayment button stays off in read-only view and for operators without that
            // right.
            if (_WindowState == "show" || !Common.Glo.Is_有操作权限(Common.Glo.Get_操作员权限(), "业务管理", "使用顾客预收款权"))
            {
                btn_顾客预收款.Enabled = false;
            }

            if (this._oPiaoOutOrder.出票类型 == "零售")
            {
                // Only retail orders let the operator type the price and amount directly.
                dgv_Main.Columns["售价"].ReadOnly = dgv_Main.Columns["金额"].ReadOnly = false;
            }

            //初始化顾客
            if (_oPiaoOutOrder.顾客ID > 0)
            {
                this._oCustomer = Parameters.biz_Customer.Query_oByID(_oPiaoOutOrder.顾客ID.ToString());
            }
            // The fallback order is the order's customer, then the default customer, then a blank
            // customer, so _oCustomer is never null after this block.
            if (this._oCustomer == null)
            {
                Parameters.o_Customer oCustomer = (Parameters.o_Customer)Parameters.biz_Customer.GetDefaultCustomer();
                if (oCustomer != null)
                {
                    this._oCustomer = oCustomer;
                }
                else
                {
                    this._oCustomer = new Parameters.o_Customer();
                }
            }

            // The customer type is looked up only for a positive type ID and is otherwise null.
            _oCustomerType = this._oCustomer.顾客类型ID <= 0 ? null : (Parameters.o_CustomerType)Parameters.biz_CustomerType.Query_oByID(_oCustomer.顾客类型ID.ToString());

            //添加一行标准商品
            new Frame.CommFun().TableEdit_Add_StandRow(dgv_Main);

            //权限
            this._isHave_修改销售价权 = Common.Glo.Is_有操作权限(Common.Glo.Get_操作员权限(), "业务管理", "修改销售价权");
            // Without the price right, the discount column is hidden and greyed.
            if (!this._isHave_修改销售价权)
            {
                dgv_Main.Columns["折扣"].Visible = this._isHave_修改销售价权;
                dgv_Main.Columns["折扣"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // A non-empty string is an error message. It is shown and flagged so that Shown closes
            // the form.
            string sResult = this.Init初始化通用外观();
            if (sResult != "")
            {
                MessageBox.Show(sResult);
                this._Is加载票时发生异常 = true;
            }

            if (_WindowState == "show")
            {
                setControlsReadOnly();
            }

            // Init初始化通用外观 disables the grid while it fills it; it is entered again once the window is set up
            dgv_Main.Enabled = true;
            this._IsInitOk = true;
        }

        private void Frm_OutLib_Edit_Shown(object sender, EventArgs e)
        {
            // Focus goes to the grid first, then to the customer box unless the form is read-only.
            // In edit mode it then moves to the 条码 cell of the grid's last row.
            this.dgv_Main.Focus();

            if (_WindowState != "show")
            {
                txt_顾客IME.Focus();
                txt_顾客IME.Select();
            }

            if (_WindowState == "edit")
            {
                dgv_Main.Select();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["条码"];
            }

            // A failure recorded in Load closes the form here, after it has been shown.
            if (this._Is加载票时发生异常)
            {
                this.Close();
            }
        }

        //单元格处理
        bool saveRow(DataGridViewRow row, string editType)
        {
            // Builds a detail record from the row's cells and adds or modifies it according to
            // editType. It returns false only when the business call fails.
            Parameters.o_Zhang_Out_Order o帐 = new Parameters.o_Zhang_Out_Order();

            //根据用户填写数据，明确各个数据的值。
            o帐.订单帐ID = Frame.DataType.strToInt(this.getCellText(row.Cells["订单帐ID"]));
            o帐.订单票ID = Frame.DataType.strToInt(this.getCellText(row.Cells["订单票ID"]));
            o帐.商品ID = Frame.DataType.strToInt(this.getCellText(row.Cells["商品ID"]));
            // Convert.ToDecimal turns an empty (null) cell into 0.
            o帐.售价 = Convert.ToDecimal(row.Cells["售价"].Value);
            o帐.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            o帐.折扣 = Convert.ToDecimal(row.Cells["折扣"].Value);
            // A discount above 9999 is replaced by 1, which means no discount.
            if (o帐.折扣 > 9999)
            {
                o帐.折扣 = 1;
            }

            if (row.Cells["备注"].Value != null)
            {
                o帐.帐备注 = row.Cells["备注"].Value.ToString();
            }

            Boolean b修改 = false;
            if (editType == "add")
            {
                int 明细代码 = 0;
                // Add returns the new detail ID through the ref argument. The ID is written to the
                // row before the result is checked, so a failed add leaves whatever value Add set,
                // starting from 0.
                b修改 = Parameters.biz_Zhang_Out_Order.Add(o帐, ref 明细代码);
                row.Cells["订单帐ID"].Value = 明细代码;
                if (!b修改)
                {
                    return false;
                }
            }

            if (editType == "edit")
            {
                b修改 = Parameters.biz_Zhang_Out_Order.Modify(o帐);
                if (!b修改)
                {
                    return false;
                }
            }

            // Any editType other than "add" or "edit" also reaches here and returns true without
            // saving.
            row.Cells["空白"].Value = "保存成功";
            return true;
        }

        /// <summary>
        /// Returns "" for a missing cell or a null value, so the strToInt calls above always
        /// receive a string.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        public void Add_一行商品(Parameters.o_Goods oGoods)
        {
            if (oGoods == null)
            {
                return;
            }

            // On the grid's placeholder new row, a real row is added first. For example, 3 rows (2
            // data rows plus the new row) become 4, and index RowCount-2 = 2 is the row just
            // added.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["条码"];
            }

            this.dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            this.dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            this.dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            this.dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            this.dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            this.dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            this.dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            this.dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells["零售价"].Value = oGoods.零售价.ToString("0.##");
            this.dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价.ToString("0.##");
            this.dgv_Main.CurrentRow.Cells["会员价"].Value = oGoods.参考价2.ToString("0.##");

            // The sale price comes from the customer's type, not from the retail price.
            decimal 单价 = Parameters.biz_Goods.GetCustomerPrice(this._oCustomer.顾客类型ID.ToString(), oGoods.商品ID.ToString());
            this.dgv_Main.CurrentRow.Cells["售价"].Value = Convert.ToDouble(单价);
            // The quantity is written as a decimal, so reading the cell back gives the value's own
            // type.
            this.dgv_Main.CurrentRow.Cells["数量"].Value = 1m;   // a decimal: Mono reads the cell's "1.00" back as the value's own type

            Parameters.o_GoodsType o类型 = Parameters.biz_GoodsType.Query_oByID(oGoods.分类1ID.ToString());
            if (o类型 != null)
            {
                this.dgv_Main.CurrentRow.Cells["分类"].Value = o类型.名称;
            }

            decimal 折扣;
            // The discount is the customer price over the retail price. For example, a price of 8
            // against a retail price of 10 gives 0.8. A zero retail price gives 1, which avoids
            // dividing by zero.
            if (oGoods.零售价 == 0)
            {
                折扣 = 1;
            }
            else
            {
                折扣 = 单价 / oGoods.零售价;
            }
            this.dgv_Main.CurrentRow.Cells["折扣"].Value = 折扣;

            // Stock is queried with the filter text "商品ID=" followed by the goods ID.
            decimal 库存数 = new Parameters.db_NowLib().get库存数("商品ID=" + oGoods.商品ID.ToString());
            this.dgv_Main.CurrentRow.Cells["库存数量"].Value = 库存数;
        }
    }
}
