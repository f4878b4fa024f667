/*
 * Shows stock, purchase and sales statistics (进销存) in a grid for a chosen day range or month
 * range, and hosts the report, receipts/payments and net-profit tabs. When the form is first
 * shown, the report, summary and receipts/payments views are refreshed and the net-profit query is
 * started by clicking its button in code. For the summary, two radio pairs choose between
 * per-warehouse and overall data and between daily and monthly ranges. Refresh_汇总统计 gets its SQL
 * filter text from getSQLcond_汇总统计, calls one of four db_NowLib query methods, binds the first
 * returned table and writes column totals to txt_汇总统计. The radio handlers switch which controls
 * and columns are visible, then query again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;


namespace DataQuery
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        private string CurrentReportType = Frame.StartUp.Reports.日报表;
        private grproLib.GridppReport ReportObject;
        private grproLib.GridppReport gReport;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_前台收款统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_详细统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tab_报表;
        private DevComponents.DotNetBar.ButtonX btn_打印预览日;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX btn_打印日;
        private DevComponents.DotNetBar.PanelEx panel_日报表;
        private System.Windows.Forms.DateTimePicker dtp_报表日期;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panel_月报表;
        private DevComponents.DotNetBar.ButtonX btn_打印月;
        private DevComponents.DotNetBar.ButtonX btn_打印预览月;
        private Common.MyComboBox cb_报表月;
        private Common.MyComboBox cb_报表年;
        private DevComponents.DotNetBar.TabItem tab_月报表;
        private Common.MyComboBox cb_进销存起始月;
        private Common.MyComboBox cb_进销存起始年;
        private Common.DateInterval dtp_进销存统计;
        private Frame.TextBoxLine txt_汇总统计;
        private DevComponents.DotNetBar.ButtonX btn_进销存查询;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton_进销存统计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总统计;
        private System.Windows.Forms.Label label2;
        private Common.DateInterval dtp_收付款统计;
        private Frame.TextBoxLine txt_收付款统计;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_收付款统计;
        private DevComponents.DotNetBar.ButtonX btn_收付款查询;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rb_按月收付款;
        private System.Windows.Forms.RadioButton rb_按日收付款;
        private Common.MyComboBox cb_前后台;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Panel panel_进销存月;
        private Common.MyComboBox cb_进销存结束年;
        private Common.MyComboBox cb_进销存结束月;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_收付款月;
        private Common.MyComboBox cb_收付款起始月;
        private Common.MyComboBox cb_收付款结束年;
        private Common.MyComboBox cb_收付款起始年;
        private Common.MyComboBox cb_收付款结束月;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购退货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报损报溢;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售退货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调整成本;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tab_净利润;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX bnt_净利润;
        private Frame.TextBoxLine txt_净利润合计;
        private System.Windows.Forms.Label label10;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_净利润;
        private System.Windows.Forms.Panel panel3;
        private Common.MyComboBox cb_净利润截止年;
        private Common.MyComboBox cb_净利润结束月;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_净利润起始年;
        private Common.MyComboBox cb_净利润起始月;
        private System.Windows.Forms.Panel panel_进销存统计日或月;
        private System.Windows.Forms.RadioButton rb_按月进销存;
        private System.Windows.Forms.RadioButton rb_按日进销存;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rb_进销存汇总;
        private System.Windows.Forms.RadioButton rb_进销存分库;
        private System.Windows.Forms.CheckBox chk_显示优惠付款方式;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_形状;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_表格;
        private System.Windows.Forms.Panel panel5;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售毛利;
        private System.Windows.Forms.DataGridViewTextBoxColumn 其他费用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报溢报损成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购不计库存成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 净利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款减付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收付款合计;

        /// <summary>
        /// InitializeComponent creates every control field below, so it must run before any event
        /// handler reads them.
        /// </summary>
        public FrmQ_日报表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Window setup is left to InitWindows, which runs before Shown fires and so before any
        /// query.
        /// </summary>
        private void FrmQ_日报表_Load(object sender, EventArgs e)
        {
            this.InitWindows();
        }

        /// <summary>
        /// Queries run on Shown rather than Load, so they run after window setup. PerformClick
        /// sends the net-profit query through the button's own Click handler, the same path a user
        /// click takes.
        /// </summary>
        private void FrmQ_日报表_Shown(object sender, EventArgs e)
        {
            Refresh_报表分页();
            Refresh_汇总统计();
            Refresh_收付款统计();
            bnt_净利润.PerformClick();
        }

        #region 汇总统计
        //查询
        private void Refresh_汇总统计()
        {
            // A new db_NowLib is created for each refresh, and every branch passes it the same
            // filter string from getSQLcond_汇总统计.
            Parameters.db_NowLib _db_Lib = new Parameters.db_NowLib();
            DataSet dtSet = null;
            // The two radio pairs give four queries: per-warehouse by day, per-warehouse by month,
            // overall by day and overall by month.
            if (rb_进销存分库.Checked)
            {
                if (rb_按日进销存.Checked)
                {
                    dtSet = _db_Lib.Take进销存统计_分库(getSQLcond_汇总统计());
                }
                else
                {
                    dtSet = _db_Lib.Take进销存统计_按月份_分品种(getSQLcond_汇总统计());
                }
            }
            else
            {
                if (rb_按日进销存.Checked)
                {
                    dtSet = _db_Lib.Take进销存统计(getSQLcond_汇总统计());
                }
                else
                {
                    dtSet = _db_Lib.Take进销存统计_按月份_汇总(getSQLcond_汇总统计());
                }
            }
            // A null DataSet clears both the grid binding and the totals text, so figures from an
            // earlier query are not left on screen.
            if (dtSet != null)
            {
                // Only the first table of the returned DataSet is bound; any other tables are
                // ignored.
                this.dgv_汇总统计.DataSource = dtSet.Tables[0];
                // The status text shows the row count and then sums of the named result columns,
                // each formatted with four decimals. For example, with 3 rows it begins "已得到 3 行记录
                // 期初总值:" followed by that column's sum.
                this.txt_汇总统计.Text = "已得到 " + this.dgv_汇总统计.RowCount + " 行记录 期初总值:"
                    + this.dgv_汇总统计.GetSum("期初总值", "").ToString("F4")
                    + " 期末总值:" + this.dgv_汇总统计.GetSum("期末总值", "").ToString("F4")
                    + " 店铺销售成本:" + this.dgv_汇总统计.GetSum("店铺销售成本", "").ToString("F4")
                    + " ";
                // Purchase and sales totals are appended to the text already built, so the two
                // statements must stay in this order.
                this.txt_汇总统计.Text = this.txt_汇总统计.Text
                    + " 采购金额:" + this.dgv_汇总统计.GetSum("采购金额", "").ToString("F4")
                    + " 销售金额:" + this.dgv_汇总统计.GetSum("销售金额", "").ToString("F4")
                    + " ";
            }
            else
            {
                this.dgv_汇总统计.DataSource = null;
                this.txt_汇总统计.Text = "";
            }
        }
        //返回查询的条件
        private string getSQLcond_汇总统计()
        {
            // Returns a WHERE-style condition for the stock queries. Both branches use the same
            // status rule: submitted or approved documents, plus back-office documents submitted
            // on behalf of the cash register.
            string SQLcond = "";
            int month_Start;
            int year_Start;
            int year_End;
            int month_End;
            DateTime t1,t2;
            // In daily mode the range comes straight from the date-interval control. Both bounds
            // are inclusive, and yyyy-MM-dd text cast to date compares whole days.
            if (rb_按日进销存.Checked)
            {
                string[] strA = { "((单据状态 in ('已提交','已审核') or (前后台标识 = '后台' and 单据状态 = '收银台代提交单据'))) and 业务日期 >=cast('",
                                  dtp_进销存统计._BeginDate.ToString("yyyy-MM-dd"),
                                  "' as date) and 业务日期 <=cast('",
                                  dtp_进销存统计._EndDate.ToString("yyyy-MM-dd"),
                                  "' as date)"};
                SQLcond =  string.Concat(strA);
            }
            else   //按月份
            {
                // Each combo text has its last character removed before parsing, so "12月" becomes
                // "12" and then 12. An empty combo text makes Substring get length -1, which
                // throws, so every month-mode combo needs non-empty text.
                year_Start = Frame.DataType.strToInt(cb_进销存起始年.Text.Substring(0, cb_进销存起始年.Text.Length-1));
                month_Start = Frame.DataType.strToInt(cb_进销存起始月.Text.Substring(0, cb_进销存起始月.Text.Length - 1));
                year_End = Frame.DataType.strToInt(cb_进销存结束年.Text.Substring(0, cb_进销存结束年.Text.Length-1));
                month_End = Frame.DataType.strToInt(cb_进销存结束月.Text.Substring(0, cb_进销存结束月.Text.Length - 1));
                // Day 1 is used only to name a month. A parsed month outside 1 to 12, or a year
                // outside DateTime's range, makes this constructor throw.
                t1 = new DateTime(year_Start, month_Start, 1);
                t2 = new DateTime(year_End, month_End, 1);
                string[] strA = new string[5];
                strA[0] = "((单据状态 in ('已提交','已审核') or (前后台标识 = '后台' and 单据状态 = '收银台代提交单据'))) and 业务日期 >=cast('";
                // The lower bound comes from the start month and the upper bound from the end
                // month, each through a Helper call. So the filter covers the span from the start
                // month to the end month, inclusive at both ends.
                strA[1] = Helper.GetFirstDayOfMonth(t1).ToString("yyyy-MM-dd");
                strA[2] = "' as date) and 业务日期 <= cast('";
                strA[3] = Helper.GetLastDayOfMonth(t2).ToString("yyyy-MM-dd");
                strA[4] = "' as date)";
                
                SQLcond = string.Concat(strA);
            }

            return SQLcond;

        }

        /// <summary>
        /// Runs the same refresh as the other triggers, so it uses whichever radio and date
        /// settings are current.
        /// </summary>
        private void btn_进销存查询_Click(object sender, EventArgs e)
        {
            Refresh_汇总统计();
        }

        /// <summary>
        /// 控制进销存统计界面的时间控件显示
        /// </summary>
        private void rb_按日进销存_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when this radio is checked and when it is cleared. Choosing
            // either mode therefore comes through here once, and the matching range input is shown
            // before the new query runs.
            if (rb_按日进销存.Checked)
            {
                dtp_进销存统计.Visible = true;
                this.panel_进销存月.Visible = false;
                Refresh_汇总统计();
            }
            else
            {
                dtp_进销存统计.Visible = false;
                this.panel_进销存月.Visible = true;
                Refresh_汇总统计();
            }
        }

        private void rb_进销存分库_CheckedChanged(object sender, EventArgs e)
        {
            // Looking up grid columns by name requires 仓库名称, 期初, 期末, 店铺销售成本 and 额外成本 to exist
            // among the grid's columns. Otherwise the indexer gives null and the Visible
            // assignment throws.
            if (rb_进销存分库.Checked)
            {
                this.dgv_汇总统计.Columns["仓库名称"].Visible = true;
                this.dgv_汇总统计.Columns["期初"].Visible = true;
                this.dgv_汇总统计.Columns["期末"].Visible = true;
                this.dgv_汇总统计.Columns["店铺销售成本"].Visible = true;
                this.dgv_汇总统计.Columns["额外成本"].Visible = false;
                Refresh_汇总统计();
            }
            else
            {
                this.dgv_汇总统计.Columns["仓库名称"].Visible = false;
                this.dgv_汇总统计.Columns["期初"].Visible = false;
                this.dgv_汇总统计.Columns["期末"].Visible = false;
                this.dgv_汇总统计.Columns["店铺销售成本"].Visible = false;

                // The global cost-accounting setting is compared with the text name of the 门店 enum
                // value. Only on a match is 额外成本 made visible; otherwise its visibility stays as
                // it was, for example hidden after the per-warehouse branch ran. Both paths query
                // again.
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.门店.ToString())  //查询门店日报表。
                {
                    this.dgv_汇总统计.Columns["额外成本"].Visible = true;
                    Refresh_汇总统计();
                }
                else
                {
                    Refresh_汇总统计();
                }
            }
        }
        #endregion    
    }
}
