/*
 * Sets up the purchase order edit form and lets rows be added to its goods grid. On Load,
 * _WindowState decides whether an existing order is fetched by _PiaoInOrderID or a new unreviewed
 * one is made. The supplier comes from the order, else the default supplier, else an empty object.
 * Init初始化通用外观 then fills the grid, totals and header fields. Any load failure only sets
 * _Is加载票时发生异常, and Shown closes the form after setting focus. Add_一行商品 writes a goods record into
 * the current grid row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DataQuery;
using Common;
using Parameters;



namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns whichever order object Load or refresh_票显示 last assigned, so callers see the
        /// reloaded instance after a refresh.
        /// </summary>
        public Parameters.o_Piao_In_Order _oPiaoInOrderA { get { return _oPiaoInOrder; } }


        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_InOrder_Edit()
        {
            InitializeComponent();

            //清空
            deleted_帐 = new ArrayList();
            lst_回收项 = new List<DataGridViewRow>();
        }

        /// <summary>
        /// 加载界面
        /// </summary>
        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            string info_初始化 = "";

            CommFun.dgv_SetCellValueChanged(dgv_Main, false);

            //读取所选择的票
            if (_WindowState == "核对编辑" || _WindowState == "自己看自己")
            {
                // Both review-edit and view-own modes load the stored order; on a miss the error
                // is only flagged, and the next block creates a blank order so the rest of Load
                // never touches null.
                _oPiaoInOrder = Parameters.biz_Piao_In_Order.Query_oByID(_PiaoInOrderID);
                if (_oPiaoInOrder == null)
                {
                    MessageBox.Show("对不起,没有所选择的1号单,", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Is加载票时发生异常 = true;
                }
            }

            //新票
            if (_WindowState == "完整" || _oPiaoInOrder == null)
            {
                _oPiaoInOrder = new o_Piao_In_Order();
                _oPiaoInOrder.状态 = "未审核";
            }


            //1-4 票的状态的控制
            if (_WindowState == "自己看自己" || !RightManage.RightCheck.IsHaveRight("采购订单", "供应商预付款"))
            {
                // The prepayment button is hidden in view-own mode, or in any mode when the user
                // lacks that right.
                btn_供应商预付款.Visible = false;
            }



            //本单的供应商
            if (_oPiaoInOrder.供应商ID > 0)
            {
                // A supplier ID of zero or less skips the lookup, leaving the fallback below to
                // pick a supplier.
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoInOrder.供应商ID.ToString());
            }

            // The fallback order is order supplier, then default supplier, then an empty object,
            // so Init初始化通用外观 can read 名称 without a null check.
            if (_oSupplier == null)
            {
                o_Supplier o_供应商 = biz_Supplier.GetDefaultSupplier();
                if (o_供应商 == null)
                {
                    _oSupplier = new o_Supplier();
                }
                else
                {
                    _oSupplier = o_供应商;
                }
            }





            //刷新票的显示
            info_初始化 = Init初始化通用外观();
            if (info_初始化 != "")
            {
                MessageBox.Show(info_初始化);
                // A non-empty result means the detail read failed; Shown then closes the form.
                _Is加载票时发生异常 = true;
            }


            //设置只读
            if (_WindowState == "自己看自己")
            {
                setControlsReadOnly();
            }

            SetSupplierInfo();
            // This is set even when a load error was flagged.
            _Is_InitOk = true;
        }


        public void Add_一行商品(o_Goods oGoods, decimal dec_库存数量)
        {
            //显示事务
            if (oGoods == null)
            {
                return;
            }


            //当前为新行时,先添加一行,再定位到添加的行
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["条码"];
            }


            //填写信息
            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            // The default purchase price is written first and only replaced when the supplier has
            // a non-zero purchase discount.
            dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;

            dgv_Main.CurrentRow.Cells["库存数量"].Value = dec_库存数量;


            //按采购折扣核算进价及金额
            if (_oSupplier != null && _oSupplier.采购折扣 != 0)
            {
                if (_oSupplier != null)
                {
                    set_采购折扣核算进价及金额(dgv_Main.CurrentRow.Index, oGoods.默认进价);
                }
            }
        }


        /// <summary>
        /// 显示窗口初始化以后发生
        /// </summary>
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            //设置初始化焦点
            SetFirstFocus();


            if (_Is加载票时发生异常)
            {
                this.Close();
            }
        }


        /// <summary>
        /// 初始化通用外观,返回错误信息
        /// </summary>
        private string Init初始化通用外观()
        {
            txt_供应商.Text = _oSupplier.名称;

            btn_回收站.Image = Frame.Properties.Resources.按钮_回收站;
            btn_回收站.Tooltip = "回收站";

            dgv_Main.AutoGenerateColumns = false;


            //2-2 读商品信息 (it clears the grid first: a new order starts with no row but the grid's new row)
            if (Read_Zhang_To_Dgv(_oPiaoInOrder.订单票ID) == false && _oPiaoInOrder.订单票ID > 0)
            {
                return "读取商品明细失败";
            }

            this.set_刷新合计();


            //刷新票的显示
            if (_WindowState == "核对编辑" || _WindowState == "自己看自己")
            {
                this.refresh_票显示();
            }


            //新票的默认值
            if (_WindowState == "完整")
            {
                dtp_日期.Value = DateTime.Now;
                // The placeholder ticket number is "新单" followed by a 14-digit timestamp running
                // from year to second.
                txt_票号.Text = "新单" + DateTime.Now.ToString("yyyyMMddHHmmss");
                txt_经办人.Text = cb_经办人.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";

                cb_仓库.Text = "未指定仓库";
                // A default warehouse setting that converts to 0 leaves the combo showing "未指定仓库";
                // the text box then copies whatever the combo shows.
                if (Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库) != 0)
                {
                    cb_仓库.SelectedValue = Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库);
                }
                txt_仓库.Text = cb_仓库.Text;

                txt_单据号.Text = _oPiaoInOrder.单据号;
            }

            return "";
        }


        /// <summary>
        /// 重新读取并显示票
        /// </summary>
        private void refresh_票显示()
        {
            if (_oPiaoInOrder == null)
            {
                return;
            }

            int i_ID = _oPiaoInOrder.订单票ID;
            // The order is queried again by its ID; if that returns null, the current object and
            // display are left unchanged.
            o_Piao_In_Order o_票 = biz_Piao_In_Order.Query_oByID(i_ID.ToString());
            if (o_票 == null)
            {
                return;
            }
            _oPiaoInOrder = o_票;


            txt_票号.Text = _oPiaoInOrder.票号;
            dtp_日期.Value = _oPiaoInOrder.录入日期;
            // DateTime.MinValue means no delivery date is stored, so the picker keeps its current
            // value.
            if (_oPiaoInOrder.交货日期 != DateTime.MinValue)
            {
                dtp_交货日期.Value = _oPiaoInOrder.交货日期;
            }

            cb_经办人.Text = _oPiaoInOrder.经办人;
            txt_经办人.Text = _oPiaoInOrder.经办人;

            txt_单据号.Text = _oPiaoInOrder.单据号;

            cb_备注.Text = _oPiaoInOrder.备注;
            txt_备注.Text = _oPiaoInOrder.备注;

            // A warehouse ID of zero or less is shown as unassigned in both the combo and the text
            // box.
            if (_oPiaoInOrder.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoInOrder.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.Text = "未指定仓库";
                txt_仓库.Text = "未指定仓库";
            }
        }



    }



}
