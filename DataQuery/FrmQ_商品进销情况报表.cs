/*
 * Builds a goods purchase and sales report for a date range, optionally narrowed to a goods
 * category and a single goods code. On load the form defaults to the last month and to showing all
 * rows. When it is shown, it loads the goods tree, reads the right to view cost and profit, and
 * trims and groups the grid columns by that right and by whether sub-units are enabled.
 * RefreshData does nothing until that setup ends. It then joins the filter from getCond with the
 * category filter, fills the temporary goods set, fetches the report, binds it and writes a totals
 * line, and finally calls refresh_商品列表 and refresh_dgv结余库存_后台执行.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Frame;
using Common;
using Parameters;
using Finance;
using RightManage;

namespace DataQuery
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// Set only as the last step of Shown; while false, RefreshData returns at once, so it
        /// never binds data to a grid whose columns are not yet trimmed.
        /// </summary>
        bool _Is_InitOk = false;
        /// <summary>
        /// When not null, RefreshData limits both the temporary goods set and the report to
        /// categories whose 商品种类 starts with this object's 分类编号.
        /// </summary>
        o_GoodsType _oGoodsType;
        o_Goods _oGoods;        
        /// <summary>
        /// Read once in Shown; it decides whether cost, cost amount, profit and sales cost columns
        /// stay and whether cost and profit appear in the totals line.
        /// </summary>
        bool _IsHave_进价利润查看权;

        /// <summary>
        /// Table last bound to dgv_Main; set to null when the report query returns no data set.
        /// </summary>
        DataTable _dt;
        bool _Is_计算全部行 = false;
        string _s_查询行数="";

        DataTable _dt_临时数据;
        DataSet _dsGoods_历史进销数据统计;

        DateTime _dtStart_开始查询 = DateTime.Now;
        DateTime _dtStart_开始循环 = DateTime.Now;

        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private Common.DateInterval dtp_日期;
        private Frame.DataGridViewEx dgv_Main;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.ProgressBar progressBar;
        private Common.GoodsTree Tree_Goods_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.RadioButton rb_分类类统计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品规格;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX btn_查询商品;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Splitter splitter_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 摘要;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.ComboBox cb_显示行数;
        private System.Windows.Forms.Label lb_显示行数;
        private DevComponents.DotNetBar.ButtonX btn_计算结余数据;
        private System.ComponentModel.BackgroundWorker backWork_计算结余数据;
        private System.Windows.Forms.Label lb_正在计算;

        public FrmQ_商品进销情况报表()
        {
            InitializeComponent();
        }

        private void FrmQ_商品进销情况报表_Load(object sender, EventArgs e)
        {
            this.dgv_商品列表.AutoGenerateColumns = false;
            this.dgv_Main.AutoGenerateColumns = false;

            this.dtp_日期._BeginDate = System.DateTime.Now.AddMonths(-1).Date;   //起始日期为一个月前
            this.dtp_日期._EndDate = System.DateTime.Now.Date;

            Tree_Goods_明细.Dock = DockStyle.Fill;

            // RefreshData compares against this exact text; any other text is passed to Get_商品进销情况
            // as the row limit.
            this.cb_显示行数.Text = "全部行";            
        }

        private void FrmQ_商品进销情况报表_Shown(object sender, EventArgs e)
        {
            Tree_Goods_明细.Refresh_Tree();

            _IsHave_进价利润查看权 = RightCheck.IsHaveRight("商品进销情况报表", "进价利润查看权");

            // The numbers passed to 设置列头标签 match the column layout left after the removals in each
            // branch, so adding, removing or reordering a grid column means recomputing them in
            // all four branches.
            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                this.dgv_Main.Columns.Remove("副单位");
                this.dgv_Main.Columns.Remove("采购副数量");
                this.dgv_Main.Columns.Remove("销售副数量");
                this.dgv_Main.Columns.Remove("结余副数量");

                if (_IsHave_进价利润查看权)
                {
                    this.dgv_Main.设置列头标签(3, 9, "商品资料");
                    this.dgv_Main.设置列头标签(12, 3, "购入");
                    this.dgv_Main.设置列头标签(15, 4, "销售");
                }
                else
                {
                    // Without the right, the cost and profit columns are taken out of the grid
                    // entirely, not just hidden, so their values cannot be shown.
                    this.dgv_Main.Columns.Remove("成本价");
                    this.dgv_Main.Columns.Remove("成本金额");
                    this.dgv_Main.Columns.Remove("利润");
                    this.dgv_Main.设置列头标签(3, 9, "商品资料");
                    // Purchase quantity gets a plain header here instead of a group label, because
                    // only that one purchase column is left in this layout.
                    this.dgv_Main.Columns["采购数量"].HeaderText = "采购数量";
                    this.dgv_Main.设置列头标签(13, 3, "销售");
                    this.dgv_Main.Columns.Remove("销售成本");
                }
            }
            else
            {
                if (_IsHave_进价利润查看权)
                {
                    this.dgv_Main.设置列头标签(4, 9, "商品资料");
                    this.dgv_Main.设置列头标签(13, 4, "购入");
                    this.dgv_Main.设置列头标签(17, 5, "销售");
                    this.dgv_Main.设置列头标签(22, 2, "结余");
                }
                else
                {
                    this.dgv_Main.Columns.Remove("成本价");
                    this.dgv_Main.Columns.Remove("成本金额");
                    this.dgv_Main.Columns.Remove("利润");
                    this.dgv_Main.设置列头标签(4, 9, "商品资料");
                    this.dgv_Main.设置列头标签(13, 2, "购入");
                    this.dgv_Main.设置列头标签(15, 4, "销售");
                    this.dgv_Main.设置列头标签(19, 2, "结余");
                    this.dgv_Main.Columns.Remove("销售成本");
                }
            }

            // Set after the column layout is final, which opens RefreshData for use.
            _Is_InitOk = true;            

            // Both the progress bar and the calculating label start hidden.
            progressBar.Visible = false;

            lb_正在计算.Visible = false;
        }

        #region 函数

        /// <summary>
        /// Returns a fragment starting with " and ", meant to be appended to an existing WHERE
        /// clause; both ends of the range are inclusive and compared as yyyy-MM-dd text against
        /// c.单据日期.
        /// </summary>
        private string getCond()
        {
            string[] s_数组 = new string[5];
            s_数组[0] = " and c.单据日期>= '";
            s_数组[1] = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            s_数组[2] = "' and c.单据日期<= '";
            s_数组[3] = dtp_日期._EndDate.ToString("yyyy-MM-dd");
            s_数组[4] = "'";

            string s_Cond = string.Concat(s_数组);

            // When a code is typed, single quotes are doubled so the text stays inside the SQL
            // literal; the same code is then required on both a.商品编码 and c.商品编码.
            if (txt_编码.Text != "")
            {
                string s_编码 = txt_编码.Text.Replace("'", "''");

                string s_卖出Cond = s_Cond;

                string[] s_编码数组 = new string[6];
                s_编码数组[0] = s_卖出Cond;
                s_编码数组[1] = " and a.商品编码= '";
                s_编码数组[2] = s_编码;
                s_编码数组[3] = "' and c.商品编码= '";
                s_编码数组[4] = s_编码;
                s_编码数组[5] = "'";

                s_Cond = string.Concat(s_编码数组);
            }

            return s_Cond;
        }

        //无参数，从控件获取查询条件
        private void RefreshData()
        {
            // Guards against refreshes fired by control events before Shown has finished setting
            // up the grid.
            if (!_Is_InitOk)
                return;

            string s_Cond = getCond();  //读取查询条件

            // The trailing '%' makes a prefix match, so a category code such as 01 also selects
            // 0102 and any other code that begins with it.
            if (_oGoodsType != null)
            {
                string s_类别Cond = " 商品种类 like '" + (_oGoodsType.分类编号 ?? "").Replace("'", "''") + "%'";

                // Set_TmpGoods takes the condition without a leading "and", while the report
                // filter needs " and" prepended, so the same text is used twice in two forms.
                new db_Goods().Set_TmpGoods(s_类别Cond);

                s_类别Cond = " and" + s_类别Cond;
                s_Cond = s_Cond + s_类别Cond;
            }
            else
            {
                // Passing " 1=1" fills the temporary goods set with no category restriction.
                new db_Goods().Set_TmpGoods(" 1=1");
            }

            DataSet ds_行情统计 = null;

            // A row limit is passed only when the user picked something other than all rows;
            // otherwise the overload without a limit is used.
            if (cb_显示行数.Text != "全部行")  //非全部行
            {
                ds_行情统计 = new db_Goods().Get_商品进销情况(s_Cond, cb_显示行数.Text);
            }
            else
            {
                ds_行情统计 = new db_Goods().Get_商品进销情况(s_Cond);
            }

            // A null result clears the grid, the stored table and the totals line instead of
            // leaving the previous report on screen.
            if (ds_行情统计 != null)
            {
                _dt = ds_行情统计.Tables[0];
                dgv_Main.DataSource = _dt;

                // The totals are summed over the returned table, not over the visible grid, so
                // they still include the sub-unit columns after those columns have been removed;
                // cost and profit are shown only with the right to see them.
                decimal sum_采购数量 = DataTableFunction.Sum_Column(ds_行情统计.Tables[0], "采购数量");
                decimal sum_采购副数量 = DataTableFunction.Sum_Column(ds_行情统计.Tables[0], "采购副数量");
                decimal sum_成本金额 = DataTableFunction.Sum_Column(ds_行情统计.Tables[0], "成本金额");
                decimal sum_销售数量 = DataTableFunction.Sum_Column(ds_行情统计.Tables[0], "销售数量");
                decimal sum_销售副数量 = DataTableFunction.Sum_Column(ds_行情统计.Tables[0], "销售副数量");
                decimal sum_销售金额 = DataTableFunction.Sum_Column(ds_行情统计.Tables[0], "销售金额");
                decimal sum_利润 = DataTableFunction.Sum_Column(ds_行情统计.Tables[0], "利润");

                // Purchase quantity is formatted with three decimals ("n3"), all other totals with
                // two; the "元" suffix is appended whether or not profit is shown.
                txt_合计.Text = "合计:采购数量" + sum_采购数量.ToString("n3");
                txt_合计.Text = txt_合计.Text + " 采购副数量" + sum_采购副数量.ToString("n2");
                if (_IsHave_进价利润查看权)
                    txt_合计.Text = txt_合计.Text + " 成本金额" + sum_成本金额.ToString("n2");
                txt_合计.Text = txt_合计.Text + " 销售数量" + sum_销售数量.ToString("n2");
                txt_合计.Text = txt_合计.Text + " 销售副数量" + sum_销售副数量.ToString("n2");
                txt_合计.Text = txt_合计.Text + " 销售金额" + sum_销售金额.ToString("n2");
                txt_合计.Text = txt_合计.Text + (_IsHave_进价利润查看权 ? " 利润" + sum_利润.ToString("n2") : "") + "元";
            }
            else
            {
                _dt = null;
                dgv_Main.DataSource = null;

                txt_合计.Text = "";
            }

            // Both calls run whether or not the query returned data; the true argument is passed
            // to the balance refresh on every call from here.
            refresh_商品列表();
            refresh_dgv结余库存_后台执行(true);
        }

        #endregion

    }
}
