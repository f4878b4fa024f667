/*
 * Gathers several reminder lists into one tabbed form: stock near its expiry date, stock warnings,
 * orders falling due, customer birthdays, customer debts, and customers who have not bought for a
 * while. Load runs first. It checks whether the user may see cost figures, sets default date
 * windows, reads thresholds and options from the "预警指标配置" settings through CommonX.LoadReg, and
 * fills every grid except the near-expiry one. Shown runs after Load when the form first appears.
 * It fills the near-expiry grid only when expiry tracking is on, restores the reminder check
 * boxes, and completes the last-purchase day counts. It then marks in red each tab whose grid has
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using System.Data.SqlClient;
using Frame.MyControls;
using Finance;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using RightManage;
using DevComponents.DotNetBar;

namespace DataQuery
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// Set once in Load from the user's rights. When false, the cost columns of the near-expiry
        /// grid are removed.
        /// </summary>
        bool _IsHave_进价利润查看权;

        /// <summary>
        /// The fields below hold the form's controls; Load and Shown read them, set them and fill
        /// their grids.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgv_近效期;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计_近效期;
        private System.Windows.Forms.RadioButton rb_选择有效期范围;
        /// <summary>
        /// Load sets this range to run from now to one month ahead.
        /// </summary>
        private Common.DateInterval dtp_日期;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rb_选择今天之后;
        /// <summary>
        /// Load shows "1" here, and Shown replaces it with the saved month count when expiry
        /// tracking is on.
        /// </summary>
        private DevComponents.Editors.IntegerInput int_几个月之内;
        private DevComponents.Editors.IntegerInput int_几天之内;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_近效期商品;
        private Common.MagicQuery Query_近效期商品;
        /// <summary>
        /// Disabled in Load, so the expiry range box starts greyed out.
        /// </summary>
        private System.Windows.Forms.GroupBox gb_选择有效期范围;
        private System.Windows.Forms.GroupBox gb_选择今天之后;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.GroupBox groupBox1;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Refreshed in Load before the stock warning search is triggered.
        /// </summary>
        private Common.GoodsTree tree_Goods;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存预警;
        private Frame.MyControls.LableLine txt_预警提醒_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_生日提醒;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_生日提醒_合计;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_邻近日期;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Label label9;
        private Common.MagicQuery Query_订单;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单;
        private System.Windows.Forms.Label label10;
        private Frame.TextBoxLine txt_订单_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商or顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购单;
        /// <summary>
        /// These four options are restored in Shown, each from its own setting. Only the stock
        /// warning option defaults to checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_近效期提醒;
        private System.Windows.Forms.CheckBox chk_顾客生日;
        private System.Windows.Forms.CheckBox chk_到期订单;
        private System.Windows.Forms.CheckBox chk_库存预警;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_顾客欠款预警;
        private System.Windows.Forms.CheckBox chk_提醒顾客欠款;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Load takes its text from a saved setting; if nothing matches, the first item is
        /// selected.
        /// </summary>
        private Common.MyComboBox cb_欠款预警日期;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客欠款;
        private DevComponents.Editors.ComboItem comboItem5;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label12;
        private Frame.TextBoxLine txt_顾客欠款_合计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_顾客交易查询;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客上次进货时间查询;
        private System.Windows.Forms.Label label13;
        private Frame.TextBoxLine txt_合计_顾客上次进货时间查询;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Load shows the saved debt threshold here with two decimals, or "0.00" when the setting
        /// is missing or not a number.
        /// </summary>
        private Frame.TextNumBox txt_欠款金额大于;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客欠款;
        private Frame.TextNumBox txt_顾客上次进货查询_拼音码或条码;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客上次进货时间查询;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_欠款;
        private System.Windows.Forms.CheckBox chk_提醒顾客进货时间;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Load shows the saved day count here, or 30 when the setting is absent.
        /// </summary>
        private Frame.TextNumBox txt_多少天内没有进货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 上次销售时间_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 至今未发生交易天数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日_进货查询;
        /// <summary>
        /// Load sets this to today's date with the time part dropped, before the orders-due query
        /// runs.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        /// <summary>
        /// This column and 金额 are removed in Load when the user lacks the cost-viewing right.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码2;

       /// <summary>
       /// The attribute tells the JIT compiler not to inline this constructor; the same attribute
       /// is placed on the property getter and both event handlers below.
       /// </summary>
       [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Frm_近效期商品查询()
        {
            // Must run before Load, which reads and fills the controls it creates.
            InitializeComponent();
        }

        /// <summary>
        /// WinForms reads this property when it creates the window handle, so the extra style is in
        /// place from the start.
        /// </summary>
        protected override CreateParams CreateParams
        {
            [System.Runtime.CompilerServices.MethodImpl(
                 System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Starts from the base form's parameters, so only the extended style is changed.
                CreateParams cp = base.CreateParams;
                // The extra bit is ORed into the base extended style, so the styles the base form
                // already sets are kept.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
             System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_近效期商品查询_Load(object sender, EventArgs e)
        {
            //权限：进价利润查看权
            _IsHave_进价利润查看权 = RightCheck.IsHaveRight("进价利润查看权", "进价利润查看权");
            // The flag keeps its value for the form's lifetime and is checked only here.
            if (!_IsHave_进价利润查看权)
            {
                // The cost columns are removed rather than hidden, so any later code that looks up
                // "进价" or "金额" by name in dgv_近效期商品 must allow for them being absent. This runs
                // before any data is loaded into the grid.
                dgv_近效期商品.Columns.Remove("进价");
                // Removing a column by name throws if no column has that name, so both columns
                // must exist when Load runs.
                dgv_近效期商品.Columns.Remove("金额");
            }

            //有效期范围：今天到一个月后
            dtp_日期._BeginDate = DateTime.Now;
            // The window runs from now to the same day next month. AddMonths clamps to the month's
            // end, so 31 Jan gives 28 or 29 Feb.
            dtp_日期._EndDate = DateTime.Now.AddMonths(1);
            // This box and the date range above are set separately; nothing here keeps them in
            // step.
            this.int_几个月之内.Text = "1";
            // Hides the check box column of the near-expiry grid before any rows are loaded.
            dgv_近效期商品.IsShowCheckBox(false);

            #region===查询数据源
            Query_近效期商品.refresh_Dgv所有列();
            Query_订单.refresh_Dgv所有列();
            #endregion

            //选择有效期范围
            gb_选择有效期范围.Enabled = false;

            // The goods tree is loaded before the search button is clicked, so the first stock
            // warning search runs with the tree already filled.
            tree_Goods.Refresh_Tree();
            // As with the other grids here, the check box column is turned off before the query
            // that fills the grid.
            dgv_库存预警.IsShowCheckBox(false);

            //搜索条件
            btn_查询.RaiseClick();

            dgv_生日提醒.IsShowCheckBox(false);
            // The first nearness option is selected before the birthday data is refreshed.
            cb_邻近日期.SelectedIndex = 0;
            refresh_生日提醒_Data();

            dgv_订单.IsShowCheckBox(false);

            //默认交货日期为今天
            dtp_交货日期.Value = DateTime.Now.Date;

            //到期提醒
            Query_到期订单();

            //欠款预警
            chk_提醒顾客欠款.Checked = CommonX.LoadReg("Config", "预警指标配置", "提醒顾客欠款", 0) == 1 ? true : false;
            // An empty string is the fallback when the key is absent.
            string 欠款预警日期 = CommonX.LoadReg("Config", "预警指标配置", "欠款预警日期", "");
            // Assigning the text selects a matching item. An empty or unknown value leaves
            // SelectedIndex at -1, which the check before the debt query handles.
            cb_欠款预警日期.Text = 欠款预警日期;
            // Left unassigned here because TryParse's out argument always sets it.
            decimal 欠款金额大于;
            // If the setting is missing or not a number, TryParse leaves 0, and the box shows
            // "0.00".
            decimal.TryParse(CommonX.LoadReg("Config", "预警指标配置", "欠款金额大于", ""), out 欠款金额大于);
            // The "0.00" format gives two decimals in the current culture. Example: a saved value
            // of 1500 is shown as "1500.00".
            txt_欠款金额大于.Text = 欠款金额大于.ToString("0.00");
            dgv_顾客欠款.IsShowCheckBox(false);
            // If the saved choice matched no item, the first item is selected before the debt
            // query runs.
            if (cb_欠款预警日期.SelectedIndex < 0)
                cb_欠款预警日期.SelectedIndex = 0;
            // Runs only after the option, the date choice, the threshold and the combo selection
            // are all set, since these four are its inputs.
            Query_顾客欠款();

            //顾客上次进货时间查询
            chk_提醒顾客进货时间.Checked = CommonX.LoadReg("Config", "预警指标配置", "提醒顾客进货时间", 0) == 1 ? true : false;
            // Falls back to 30 days when the setting is absent.
            txt_多少天内没有进货.Text = CommonX.LoadReg("Config", "预警指标配置", "多少天内没有进货", 30).ToString();
            dgv_顾客上次进货时间查询.IsShowCheckBox(false);
            // Fills the last-purchase grid during Load. Its day counts are computed later in
            // Shown.
            Query_顾客上次进货时间查询();
        }

        /// <summary>
        /// Runs once, after Load, when the form is first shown. It relies on the grids that Load
        /// filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
             System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_近效期商品查询_Shown(object sender, EventArgs e)
        {
            //近效期ini
            if (Frame.global_Set.Is_启用有效期)
            {
                // This overwrites the "1" set in Load. The near-expiry query only runs when
                // batches are enabled. Otherwise the first tab is hidden and its grid stays empty,
                // so it is never highlighted.
                this.int_几个月之内.Text = CommonX.LoadReg("Config", "预警指标配置", "int_几个月之内", 1).ToString();
                // Runs after the saved month count is placed in the box above, so the query uses
                // the saved count and not the "1" set in Load.
                refresh_近效期_Data();
            }
            else
                tabItem1.Visible = false;

            //提醒内容： 选项页
            chk_近效期提醒.Checked = CommonX.LoadReg("Config", "预警指标配置", "近效期提醒", 0) == 1 ? true : false;
            // The stock warning option defaults to on. The other reminder options default to off
            // when the ini has no value.
            chk_库存预警.Checked = CommonX.LoadReg("Config", "预警指标配置", "库存预警", 1) == 1 ? true : false;
            // Any saved value other than 1 leaves an option unchecked. Example: a value of 2 gives
            // false.
            chk_到期订单.Checked = CommonX.LoadReg("Config", "预警指标配置", "到期订单", 0) == 1 ? true : false;
            chk_顾客生日.Checked = CommonX.LoadReg("Config", "预警指标配置", "顾客生日", 0) == 1 ? true : false;

            // This must run before the tabs are highlighted below, since it completes the
            // last-purchase grid that the final check reads.
            computer_至今未发生交易天数();

            //有数据的选项页突出显示
            if (dgv_近效期商品.Rows.Count > 0)
                tabItem1.TextColor = Color.Red;
            // Each tab is tested on its own. A tab with an empty grid keeps its current colour,
            // because nothing here resets it. The hidden first tab is tested the same way.
            if (dgv_库存预警.Rows.Count > 0)
                tabItem2.TextColor = Color.Red;
            if (dgv_订单.Rows.Count > 0)
                tabItem3.TextColor = Color.Red;
            if (dgv_生日提醒.Rows.Count > 0)
                tabItem4.TextColor = Color.Red;
            if (dgv_顾客欠款.Rows.Count > 0)
                tabItem_顾客欠款预警.TextColor = Color.Red;
            if (dgv_顾客上次进货时间查询.Rows.Count > 0)
                tabItem_顾客交易查询.TextColor = Color.Red;
        }
    }
}
