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

            new CommFun().ChangeDgv(dgv_Main);

            //读取所选择的票
            if (_WindowState == "核对编辑" || _WindowState == "自己看自己")
            {
                // Loading an existing order is assumed to fill _oPiaoInOrder; if it comes back
                // null, the failure flag makes the Shown handler close the window, while loading
                // still goes on with a blank order so later steps have an object.
                _oPiaoInOrder = (Parameters.o_Piao_In_Order)lib.get_一条票信息(_PiaoInOrderID);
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
                _oPiaoInOrder.单据类型 = "折扣明细";
            }


            //1-4 票的状态的控制
            if (_WindowState == "自己看自己" || !lib.check_权限(CommFun.s_当前用户, "采购订单", "供应商预付款"))
            {
                btn_供应商预付款.Visible = false;
            }

            // Orders of type "折扣明细" hide both costed columns. Every new order gets this type, so
            // new orders never show them.
            if (_oPiaoInOrder.单据类型 == "折扣明细")
            {
                dgv_Main.Columns[_Col核算进价].Visible = false;
                dgv_Main.Columns[_Col核算金额].Visible = false;
            }


            //本单的供应商
            if (_oPiaoInOrder.供应商编号 > 0)
            {
                _oSupplier = (o_Supplier)lib.get_一个供应商(_oPiaoInOrder.供应商编号.ToString());
            }

            // The supplier falls back in order: the order's own supplier, then the default
            // supplier, then an empty object. Init初始化通用外观 reads _oSupplier._供应商名称 without a null
            // check, so this chain must run first.
            if (_oSupplier == null)
            {
                o_Supplier o_供应商 = (o_Supplier)lib.get_默认供应商();
                if (o_供应商 == null)
                {
                    _oSupplier = new o_Supplier();
                }
                else
                {
                    _oSupplier = o_供应商;
                }
            }


            if (!Frame.kankan_Code._testOk)
            {
                dgv_Main.Columns[_Col每手数量].ReadOnly = true;
                dgv_Main.Columns[_Col进货单位].ReadOnly = true;
            }

            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Visible = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }


            //刷新票的显示
            info_初始化 = Init初始化通用外观();
            // An empty string means setup succeeded. Any other text is shown to the user, and the
            // window closes once it has been shown.
            if (info_初始化 != "")
            {
                MessageBox.Show(info_初始化);
                _Is加载票时发生异常 = true;
            }


            //设置只读
            if (_WindowState == "自己看自己")
            {
                // Read-only is applied after the appearance setup, so the values it fills in stay
                // visible but locked.
                setControlsReadOnly();
            }

            SetSupplierInfo();
            // This is set last; handlers that check it can ignore events raised while the form is
            // still being filled.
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
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[_Col商品号];
            }


            //填写信息
            dgv_Main.CurrentRow.Cells[_Col原始进价].Value = oGoods._原始进价;
            dgv_Main.CurrentRow.Cells[_Col商品号].Value = oGoods._商品号;
            dgv_Main.CurrentRow.Cells[_Col商品名称].Value = oGoods._商品名称;
            dgv_Main.CurrentRow.Cells[_Col单位].Value = oGoods._单位;
            dgv_Main.CurrentRow.Cells[_Col规格].Value = oGoods._规格;
            dgv_Main.CurrentRow.Cells[_Col条码].Value = oGoods._条码;
            dgv_Main.CurrentRow.Cells[_Col产地].Value = oGoods._产地;
            dgv_Main.CurrentRow.Cells[_Col品牌].Value = oGoods._品牌;
            dgv_Main.CurrentRow.Cells[_Col货位].Value = oGoods._商品货位;
            dgv_Main.CurrentRow.Cells[_Col每手数量].Value = oGoods._每手数量;

            dgv_Main.CurrentRow.Cells[_Col库存].Value = dec_库存数量;


            //按采购折扣核算进价及金额
            if (CommFun.s_进价核算方式 == "采购折扣")
            {
                // Costing from the purchase discount is skipped when there is no supplier, and the
                // goods still get added without a computed price.
                if (_oSupplier != null)
                {
                    set_采购折扣核算进价及金额(dgv_Main.CurrentRow.Index, oGoods._采购折扣);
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
            txt_供应商.Text = _oSupplier._供应商名称;

            btn_回收站.Image = CommFun.get_图片("回收站图标");
            btn_回收站.Tooltip = "回收站";

            dgv_Main.AutoGenerateColumns = false;


            //2-2 读商品信息
            if (Read_Zhang_To_Dgv(_oPiaoInOrder.ID) == false)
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
                txt_票号.Text = "新单" + lib.get_新票号();
                txt_经办人.Text = cb_经办人.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";

                cb_仓库.Text = "未指定仓库";
                // A default warehouse is used only when the number is nonzero and the option is
                // on. Otherwise the text stays "未指定仓库".
                if (CommFun.i_默认仓库号 != 0 && CommFun.b_启用默认仓库)
                {
                    cb_仓库.SelectedValue = CommFun.i_默认仓库号;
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

            int i_ID = _oPiaoInOrder.ID;
            // The order is re-read from its ID rather than reusing the cached object. If that read
            // fails, the old object and the current display stay as they are.
            o_Piao_In_Order o_票 = (o_Piao_In_Order)lib.get_一条票信息(i_ID.ToString());
            if (o_票 == null)
            {
                return;
            }
            _oPiaoInOrder = o_票;


            txt_票号.Text = _oPiaoInOrder.票号;
            dtp_日期.Value = _oPiaoInOrder.日期;
            // DateTime.MinValue marks an unset delivery date, and in that case the picker keeps
            // its current value.
            if (_oPiaoInOrder.交货日期 != DateTime.MinValue)
            {
                dtp_交货日期.Value = _oPiaoInOrder.交货日期;
            }

            cb_经办人.Text = _oPiaoInOrder.经办人;
            txt_经办人.Text = _oPiaoInOrder.经办人;

            txt_单据号.Text = _oPiaoInOrder.单据号;

            cb_备注.Text = _oPiaoInOrder.备注;
            txt_备注.Text = _oPiaoInOrder.备注;

            if (_oPiaoInOrder.仓库号 > 0)
            {
                cb_仓库.SelectedValue = _oPiaoInOrder.仓库号;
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
