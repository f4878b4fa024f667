/*
 * Sets up the window for editing one outbound sales ticket and loads it. A constructor either
 * starts a new ticket or records the ID and audit state of an existing one in _state_PiaoOut. The
 * Load handler then reads the user's permissions, hides or locks grid columns, menus and buttons
 * to match them, clears the window and, for a saved ticket, calls do_加载_下_加载销售票和顾客_回写全局变量. That
 * method fills _oPiaoOut, _oCustomer and _oCustomerType and locks the grid for an audited ticket.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DataQuery;
using Stock;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 构造

        /// <summary>
        /// Opens a blank ticket. Fields are set before InitializeComponent and Init_窗口 so they are
        /// ready when those run; unlike the loading constructor, this one leaves the grid's
        /// selection mode and row colour unchanged.
        /// </summary>
        public Frm_OutLib_Edit()
        {
            _strOutLibType = Global_Manage.str_销售内单;
            _state_PiaoOut = new State_PiaoOut();
            _IsHave_修改销售价权 = true;
            _lst_回收项 = new List<DataGridViewRow>();
            deleted_帐 = new ArrayList();
            list_用户操作 = new ArrayList(101);

            InitializeComponent();
            this.Init_窗口();

            //      新建票
            _state_PiaoOut.Set_新票();
        }

        /// <summary>
        /// Opens an existing ticket: the ID and audit flag go into _state_PiaoOut here, and the
        /// Load handler does the actual loading.
        /// </summary>
        public Frm_OutLib_Edit(int PiaoID, bool is_已审核)
        {
            _strOutLibType = Global_Manage.str_销售内单;
            _state_PiaoOut = new State_PiaoOut();
            _IsHave_修改销售价权 = true;
            _lst_回收项 = new List<DataGridViewRow>();
            deleted_帐 = new ArrayList();
            list_用户操作 = new ArrayList(101);

            InitializeComponent();
            this.Init_窗口();

            //      加载数据
            if (is_已审核)
            {
                _state_PiaoOut.Set_已审核票(PiaoID);
            }
            else
            {
                _state_PiaoOut.Set_未审核票(PiaoID);
            }

            // Selecting a whole row at a time in this constructor.
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //      网格背色
            this.dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }

        /// <summary>
        /// Runs once the constructor has finished, so _strOutLibType and _state_PiaoOut are already
        /// set; permissions are read first because the column, button and date settings below
        /// depend on them.
        /// </summary>
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            //      表格样式
            new Frame.CommFun().Set_表格样式(this.dgv_Main);

            // If _strOutLibType matches neither type, _myBusyState keeps its earlier value, which
            // Is_单据可用 later receives.
            if (_strOutLibType == Global_Manage.str_赠送出库)
            {
                _myBusyState = Parameters.My_System.BusyState_功能.赠送状态;
            }
            if (_strOutLibType == Global_Manage.str_销售内单)
            {
                _myBusyState = Parameters.My_System.BusyState_功能.销售状态;
            }

            this.Write_用户操作("打开新建出库单" + _strOutLibType);

            #region 销售菜单权

            //变量类型
            this._IsHave_低于普通限价销售权 = Global_Manage.是否有路径的操作权(global_Login.MyLoginUser.单位权限路径代码, Global_Manage.str_频道单据, Global_Manage.str_库房出库单);
            // Each flag asks whether the logged-in user's unit permission path grants one
            // operation under str_频道单据; the flags are overwritten on every load, including the
            // true set in the constructor.
            this._IsHave_单据审核权 = Global_Manage.是否有路径的操作权(global_Login.MyLoginUser.单位权限路径代码, Global_Manage.str_频道单据, Global_Manage.str_库房出库单_单据审核);
            this._IsHave_修改销售价权 = Global_Manage.是否有路径的操作权(global_Login.MyLoginUser.单位权限路径代码, Global_Manage.str_频道单据, Global_Manage.str_库房出库单_修改当前打开窗口内的单据的单价权);
            this._IsHave_赠品销售权 = Global_Manage.是否有路径的操作权(global_Login.MyLoginUser.单位权限路径代码, Global_Manage.str_频道单据, Global_Manage.str_库房出库单_判断单据的销售类型权);
            this._IsHave_进价利润查看权 = Global_Manage.是否有路径的操作权(global_Login.MyLoginUser.单位权限路径代码, Global_Manage.str_频道单据, Global_Manage.str_库房出库单_查看单据的进价权);
            this._IsHave_低于进价销售权 = Global_Manage.是否有路径的操作权(global_Login.MyLoginUser.单位权限路径代码, Global_Manage.str_频道单据, Global_Manage.str_库房出库单_零售最低价格的权);
            this._IsHave_日期修改权 = Global_Manage.是否有路径的操作权(global_Login.MyLoginUser.单位权限路径代码, Global_Manage.str_频道单据, Global_Manage.str_库房出库单_曾改单据日期的权);

            #endregion

            this.dgv_Main.AllowUserToResizeRows = false;

            #region  业务员

            // Restores the last salesperson from the ini file, with "" when the key is missing.
            this.cb_业务员.Text = Frame.CommFun.Read_Ini(Global_Manage.str_业务员配置节, Global_Manage.str_业务员配置键, Global_Manage.str_配置文件, "");

            #endregion

            #region 统一单价类型销售

            this.btn_按统一单价类型销售.Visible = false;
            // The button appears only when all three hold: a 销售内单 ticket, unified pricing turned
            // on, and the price type set to str_统一单价类型.
            if (_strOutLibType == Global_Manage.str_销售内单 && Frame.global_Set.is_启用统一单价 && Frame.global_Set.str_单价类型 == Global_Manage.str_统一单价类型)
            {
                this.btn_按统一单价类型销售.Visible = true;
            }

            #endregion

            #region 表格 列保护

            // str_隐藏列 is built by appending: it starts from the default, then gains one part for
            // each restriction below.
            dgvToolButton_表格设置.str_隐藏列 = Global_Manage.str_表格设置_默认;

            if (!_IsHave_进价利润查看权)
            {
                dgvToolButton_表格设置.str_隐藏列 += Global_Manage.str_表格设置_进价;
                this.dgv_Main.Columns["列_col_进价"].Visible = false;
            }

            // The read-only column is greyed out so users can see it cannot be edited.
            this.dgv_Main.Columns[Global_Manage.str_列_只读列].ReadOnly = true;
            this.dgv_Main.Columns[Global_Manage.str_列_只读列].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);

            if (!Frame.global_Set.is_显示功能列)
            {
                this.dgv_Main.Columns[Global_Manage.str_列_功能列].Visible = false;
                dgvToolButton_表格设置.str_隐藏列 += Global_Manage.str_表格设置_功能列;
            }

            // Plain string comparison against the literal user name; any other user also has both
            // admin columns hidden.
            if (Parameters.global_User.User_UserName != "系统管理员")
            {
                this.dgv_Main.Columns[Global_Manage.str_列_管理员列二].Visible = this.dgv_Main.Columns[Global_Manage.str_列_管理员列一].Visible = false;
                dgvToolButton_表格设置.str_隐藏列 += Global_Manage.str_表格设置_管理员列;
            }

            #endregion

            //      显示商品图片功能
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.标准版)
            {
                this.ToolStripMenuItem_显示图片.Visible = false;
            }

            if (_strOutLibType == Global_Manage.str_销售内单)
            {
                this.btn_用序列号选商品.Visible = true;
            }

            #region  单据日期权限控制

            //      日期控制
            this.dtp_日期.Enabled = _IsHave_日期修改权;

            #endregion

            #region 商品的单价权限控制

            //      修改销售价权
            if (!_IsHave_修改销售价权)
            {
                // Without price-edit rights, the tax-free price column is locked only on 销售内单
                // tickets, but the tax-inclusive column is locked for every type.
                if (_strOutLibType == Global_Manage.str_销售内单)
                {
                    this.dgv_Main.Columns["col_无税单价"].ReadOnly = true;
                    this.dgv_Main.Columns["col_无税单价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                }

                // Inside this branch the flag is false, so ReadOnly is true here.
                this.dgv_Main.Columns["col_含税单价"].ReadOnly = !_IsHave_修改销售价权;
                this.dgv_Main.Columns["col_含税单价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            #endregion

            #region 弹出菜单控制

            //      赠品销售权管理
            this.ToolStripMenuItem_非赠品.Visible = _IsHave_赠品销售权;
            this.ToolStripMenuItem_赠品.Visible = _IsHave_赠品销售权;

            //      序列号菜单
            this.ToolStripMenuItem_序列号.Visible = true;

            #endregion

            #region 窗口标题

            //      窗口标题
            {
                // The title and the two button captions follow the ticket type; any type other
                // than 销售内单 gets the gift and outbound wording.
                lb_PiaoTitle.Text = _strOutLibType == Global_Manage.str_销售内单 ? Global_Manage.str_销售 : Global_Manage.str_赠送内单;
                this.btn_销售收款.Text = _strOutLibType == Global_Manage.str_销售内单 ? Global_Manage.str_销售收款 : Global_Manage.str_付款;
                this.btn_打印销售单.Text = _strOutLibType == Global_Manage.str_销售内单 ? Global_Manage.str_打印销售单 : Global_Manage.str_打印出库单;
            }

            #endregion

            #region 加载小票数据和加载顾客

            //      加载前准备
            do_加载_上_窗口恢复默认状态();

            // Loads only when the ticket has a positive ID and is not in the 未保存 state.
            if (_state_PiaoOut.PiaoID > 0 && _state_PiaoOut.State != Enum_State.未保存)
            {
                bool is_已审核 = _state_PiaoOut.State == Enum_State.已审核;

                string str_失败原因 = do_加载_下_加载销售票和顾客_回写全局变量(_state_PiaoOut.PiaoID, is_已审核);
                if (str_失败原因 != "")
                {
                    // On failure the flag is set and the reason is shown in both the status bar
                    // and a message box, but the form stays open.
                    this._Is加载票时发生异常 = true;

                    Frame.MyForm_Help.Show_状态信息(Global_Manage.str_加载失败提示 + str_失败原因, true);
                    MessageBox.Show(str_失败原因 + Global_Manage.str_加载失败后缀);
                }
            }

            #endregion

            //      无审核权时不能收款
            if (!_IsHave_单据审核权)
            {
                // Runs after loading, so it overrides whatever state the load left on the payment
                // button.
                this.btn_销售收款.Enabled = false;
            }
        }
        #endregion

        #region 加载票据

        /// <summary>
        /// 函数用在首次加载从外面传来小票ID时加载此小票的数据，并对网格按钮控制
        /// </summary>
        /// <param name="PiaoID">加载票的ID</param>
        /// <param name="is_已审核">是否是已审核票据</param>
        /// <returns>失败原因，成功时为空</returns>
        string do_加载_下_加载销售票和顾客_回写全局变量(int PiaoID, bool is_已审核)
        {
            // Returns "" on success and a non-empty reason on failure; an ID below 1 is rejected
            // before any query.
            if (PiaoID < 1)
            {
                return "加载票失败";
            }

            //      加载前准备
            Parameters.o_Piao_Out oPiaoOut = null;
            Parameters.o_Customer o销售窗口顾客 = null;
            Parameters.o_CustomerType o销售窗口顾客类型 = null;

            //根据piaoID查询本窗口标题对应的票据
            string FM_Rtn;
            // If this returns a reason, the method stops and the window's _oPiaoOut, _oCustomer
            // and _oCustomerType keep their earlier values.
            FM_Rtn = do_加载销售票和顾客(PiaoID, ref oPiaoOut, ref o销售窗口顾客, ref o销售窗口顾客类型);
            if (FM_Rtn != "")
            {
                return FM_Rtn;
            }

            //把找到的票和客户赋给当前窗口
            _oPiaoOut = oPiaoOut;
            _oCustomer = o销售窗口顾客;
            _oCustomerType = o销售窗口顾客类型;

            // The button to mark the order unfinished is shown only when the ticket's pio_CusID is
            // non-zero.
            if (_oPiaoOut.pio_CusID != 0)
            {
                this.btn_标识订单未完成.Visible = true;
            }
            else
            {
                this.btn_标识订单未完成.Visible = false;
            }

            //      票据不可用时提示
            if (!Frame.CommFun.Is_单据可用(_myBusyState, PiaoID))
            {
                // An unavailable ticket only produces a warning; loading goes on and the method
                // still returns success.
                Frame.MyForm_Help.Show_状态信息(Global_Manage.str_单据不可用提示 + PiaoID.ToString(), true);
                MessageBox.Show(Global_Manage.str_单据不可用);
            }

            // For an audited ticket, set_销售单不可编辑 locks the grid so the loaded ticket cannot be
            // edited.
            if (is_已审核)
            {
                //网格按钮控制
                set_销售单不可编辑();
            }
            return "";
        }
        #endregion

    }
}
