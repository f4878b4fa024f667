/*
 * Sets up a dialog for adding goods, which shows one input page chosen by the operation type in
 * _strType. Set_Dgv stores the target grid and optionally a customer. The constructor sets the
 * defaults. On Load, the dialog reads the gift-sale right, sets default quantities and calls
 * do_初始化窗口显示 to fill that page's price and batch fields. Values read there (_strType, _oGoods,
 * _oNowLib, _sCustomerID) must be set before Load to take effect.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 设置属性 Set_Dgv
        /// <summary>
        /// Only keeps the grid reference; no rows are read or written here.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv)
        {
            this._dgv_Main = dgv;
        }
        /// <summary>
        /// The customer object is stored apart from _sCustomerID, which is what the price lookup
        /// below actually reads.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv, o_Customer oCustomer)
        {
            this._dgv_Main = dgv;
            this._oCustomer = oCustomer;
        }
        #endregion
        #region 构造函数 FrmD_批量添加商品
        /// <summary>
        /// With _sCustomerID empty, the last-price lookup is skipped and the retail price is used
        /// until a customer ID is set.
        /// </summary>
        public FrmD_批量添加商品()
        {
            //初始化数据
            this._strType = en_操作类型.采购入库;
            this._sCustomerID = "";
            this._IS清空商品ID为空 = true;
            //初始化界面控件
            InitializeComponent();
        }
        private void FrmD_批量添加商品_Load(object sender, EventArgs e)
        {
            //初始化权限
            if (biz_Right.os_NowOperatorRights.HaveRight("操作名称", "赠品销售"))
                this._IsHave_赠品销售权 = true;
            //
            this.tab_Main.Size = new Size(1, 1);
            // Narrows the form by the unit-price box width, e.g. 400 minus 80 leaves 320.
            this.Width = this.Width - this.txt_单价_出库.Width;
            //默认数量
            this.txt_数量_出库.Text = this.txt_数量_调库.Text = this.txt_数量_入库.Text = this.txt_数量_订单.Text = "<default quantity>";
            //完成初始化界面显示
            this.do_初始化窗口显示();
        }
        /// <summary>
        /// The operation-type groups do not overlap, so exactly one tab is made visible for a known
        /// type and none for any other.
        /// </summary>
        private void do_初始化窗口显示()
        {
            decimal _dec = new decimal(0);
            string __ProductID = "";
            //入库页
            if ((this._strType == en_操作类型.采购入库) || (this._strType == en_操作类型.采购退货) || (this._strType == en_操作类型.报溢) || (this._strType == en_操作类型.报损))
            {
                // Purchase returns, 报溢 and 报损 take the batch number from the current stock entry,
                // or blank when there is none.
                if (this._strType != en_操作类型.采购入库)
                    this.txt_批号_入库.Text = (this._oNowLib != null) ? this._oNowLib.批号 : "";
                if (this._strType == en_操作类型.采购入库)
                {
                    this.txt_进价_入库.Text = this._oGoods.默认进价.ToString("0.00");
                    // With the discount applied, a 默认进价 of 10 and a dec_折扣 of 0.9 give "9.00".
                    if ((Frame.global_Set.sSoftVersion == "<unreadable setting>") && (this.dec_折扣 > 0M))
                        this.txt_进价_入库.Text = (this.dec_折扣 * Convert.ToDecimal(this.txt_进价_入库.Text)).ToString("0.00");
                }
                else if (this._oNowLib != null)
                {
                    // When _oNowLib is null for these types, the cost field keeps its previous
                    // text.
                    this.txt_进价_入库.Text = this._oNowLib.进价.ToString("0.00");
                }
                //
                if (this._strType == en_操作类型.报损)
                {
                    this.lb_进价_入库.Visible = false;
                    this.lb_批号_入库.Visible = false;
                    this.txt_批号_入库.Visible = false;
                    this.txt_进价_入库.Visible = false;
                }
                // 报溢 hides cost and batch only without the cost-view right, while 报损 hides them
                // always.
                if ((this._strType == en_操作类型.报溢) && !this._IsHave_进价利润查看权)
                {
                    this.lb_进价_入库.Visible = false;
                    this.lb_批号_入库.Visible = false;
                    this.txt_批号_入库.Visible = false;
                    this.txt_进价_入库.Visible = false;
                }
                this.tabItem_采购入库.Visible = true;
                this.txt_数量_入库.Focus();
                // When the stored 锁定进价 setting is "1", the default cost replaces any discounted
                // value. It is written without the "0.00" format, and the field is locked.
                if ((this._strType == en_操作类型.采购入库) && CommonFunction.Fuc_默认字符串("select", "FrmD_批量添加商品", "锁定进价", "0") == "1")
                {
                    this.txt_进价_入库.Text = this._oGoods.默认进价.ToString();
                    this.txt_进价_入库.Enabled = false;
                }
            }
            //出库页
            if ((this._strType == en_操作类型.销售出库) || (this._strType == en_操作类型.销售退货))
            {
                this.tabItem_销售出库.Visible = true;
                // Gift and normal sale choices are shown only when Load found the 赠品销售 right.
                this.rb_正常销售.Visible = this._IsHave_赠品销售权;
                this.rb_赠品销售.Visible = this._IsHave_赠品销售权;
                __ProductID = (this._oGoods != null) ? this._oGoods.商品ID.ToString() : "";
                _dec = new decimal(0);
                // The last-sale lookup needs both IDs. With a customer but no goods, neither
                // branch runs and the price stays 0.
                if ((this._sCustomerID != "") && (__ProductID != ""))
                    _dec = Get上次售价(this._sCustomerID, __ProductID);
                else if (this._oGoods != null)
                    _dec = this._oGoods.零售价;
                // When no positive price is found (for example a zero or missing last price) the
                // field is left blank, as on the order page below.
                this.txt_单价_出库.Text = (_dec > 0M) ? _dec.ToString("0.00") : "";
                // TabStop is turned off as well, so tabbing skips the read-only price box.
                if (!this._IsHave_修改销售价权)
                {
                    this.txt_单价_出库.ReadOnly = true;
                    this.txt_单价_出库.TabStop = false;
                }
                this.txt_数量_出库.Focus();
            }
            //调库页
            if ((this._strType == en_操作类型.调库) || (this._strType == en_操作类型.加工模板))
            {
                this.tabItem_调库.Visible = true;
                this.txt_数量_调库.Focus();
            }
            //订单页
            if ((this._strType == en_操作类型.采购订单) || (this._strType == en_操作类型.销售订单))
            {
                if (this._strType == en_操作类型.采购订单)
                    this.txt_价格_订单.Text = this._oGoods.默认进价.ToString("0.00");
                if (this._strType == en_操作类型.销售订单)
                {
                    __ProductID = (this._oGoods != null) ? this._oGoods.商品ID.ToString() : "";
                    _dec = new decimal(0);
                    if ((this._sCustomerID != "") && (__ProductID != ""))
                        _dec = Get上次售价(this._sCustomerID, __ProductID);
                    else if (this._oGoods != null)
                        _dec = this._oGoods.零售价;
                    // Sales orders also fill the sales-page price box, although that tab stays
                    // hidden for orders.
                    this.txt_单价_出库.Text = (_dec > 0M) ? _dec.ToString("0.00") : "";
                    this.txt_价格_订单.Text = (_dec > 0M) ? _dec.ToString("0.00") : "";
                }
                this.tabItem_订单.Visible = true;
                this.txt_数量_订单.Focus();
            }
        }
        #endregion
    }
}
