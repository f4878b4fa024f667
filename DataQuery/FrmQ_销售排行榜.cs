/*
 * Part of a Windows Forms window that runs sales ranking queries. It holds the designer-built
 * controls and the helpers that build SQL filter text for those queries. On Load it calls
 * InitWindow and gives Query_滞销商品 the dgv_滞销品 grid. On Shown it refreshes the customer tree and
 * then calls RefreshDgv_商品排行. get_商品查询条件 and get_票查询条件 each return clauses that begin with " and
 * ", so the caller must append them after a WHERE condition that already exists. get_票查询条件 reads
 * dtp_商品排行 and, when asked for the prior period, also rewrites two column headers of dgv_商品排行.
 */
using System;
using System.ComponentModel;
using Message = System.Windows.Forms.MessageBox;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DateTime = System.DateTime;
using Frame.MyControls;
using grproLib;


namespace DataQuery
{
	public partial class FrmQ_销售排行榜 : FrmBaseFrame
	{
        /// <summary>
        /// Report object from the grproLib library; it starts as null, so any use of it must come
        /// after something assigns it.
        /// </summary>
        GridppReport gReport = null;
        bool _IsInitOK               = false;
		
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private dgvToolButton dgvToolButton2;
        private Label label3;
        private TextBoxLine txt_商品排行;
        /// <summary>
        /// Date range read by get_票查询条件; its _BeginDate and _EndDate set the bounds of the current
        /// period.
        /// </summary>
        private DateInterval dtp_商品排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_商品排行;
        private Label label2;
        /// <summary>
        /// get_商品查询条件 casts the Tag of the selected node to o_GoodsType, so every tagged node below
        /// the root must carry that type.
        /// </summary>
        private GoodsTree Tree_Goods_商品排行;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分类排行;
        private Label label4;
        private DateInterval dtp_分类排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
        private Label label1;
        private dgvToolButton dgvToolButton3;
        private Label label5;
        private TextBoxLine txt_销售排行;
        private GoodsTree Tree_Goods_分类排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_顾客排行;
        private DataGridViewEx dgv_顾客排行;
        private DateInterval dtp_顾客排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客排行;
        private Label label6;
        private dgvToolButton dgvToolButton4;
        private Label label7;
        private TextBoxLine txt_顾客排行;
        private dgvToolButton dgvToolButton_票;
        private Label label8;
        private TextBoxLine txt_合计票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private DateInterval dtp_顾客排行_票;
        private DateInterval dtp_分类排行_帐;
        private dgvToolButton dgvToolButton6;
        private TextBoxLine txt_合计分类排行帐;
        private Label label9;
        private System.Windows.Forms.RadioButton rb_不区分供应商;
        private System.Windows.Forms.RadioButton rb_区分供应商;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_经营利润分析;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_项目;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem cbi_毛利;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_单位;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btn_查询经营利润;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_结束日期;
        private System.Windows.Forms.CheckBox chk_显示数值;
        private DevComponents.DotNetBar.LabelX labelX1;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.RadioButton rb_列明细;
        private System.Windows.Forms.RadioButton rb_列票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private dgvToolButton dgvToolButton_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否考虑优惠额;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Text matched as an exact goods code in get_商品查询条件; when it is empty, no code condition
        /// is added.
        /// </summary>
        private TextNumBox txt_编码;
        private Label label40;
        private DataGridViewEx dgv_商品排行;
        private DataGridViewTextBoxColumn 分类排行;
        private DataGridViewTextBoxColumn 销售量_分类排行;
        private DataGridViewTextBoxColumn 销售额_分类排行;
        private DataGridViewTextBoxColumn 成本金额;
        private DataGridViewTextBoxColumn 利润_分类排行;
        private DataGridViewTextBoxColumn 利润率_分类排行;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 商品ID_分类;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 品名_分类;
        private DataGridViewTextBoxColumn 规格_分类;
        private DataGridViewTextBoxColumn 单位_分类;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 卖价;
        private DataGridViewTextBoxColumn 销售金额;
        private DataGridViewTextBoxColumn 利润_分类;
        private DataGridViewTextBoxColumn 副数量;
        private DataGridViewTextBoxColumn 副单位;
        private DataGridViewTextBoxColumn 顾客_分类;
        private DataGridViewTextBoxColumn 顾客所属区域_明细;
        private DataGridViewTextBoxColumn 顾客分类_明细;
        private DataGridViewTextBoxColumn 顾客地址1;
        private DataGridViewTextBoxColumn 联系电话1;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 序列号_明确;
        private DataGridViewTextBoxColumn 收银;
        private DataGridViewTextBoxColumn 业务员;
        private DataGridViewTextBoxColumn 收款员;
        private DataGridViewTextBoxColumn 仓库名称;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 销售方式;
        private DataGridViewTextBoxColumn 备注_分类;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 品牌_单品;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 条码_商品排行;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 销售量;
        private DataGridViewTextBoxColumn 销售额;
        private DataGridViewTextBoxColumn 利润;
        private DataGridViewTextBoxColumn 利润率;
        private DataGridViewTextBoxColumn 退换率_商品;
        private DataGridViewTextBoxColumn 供应商名称;
        /// <summary>
        /// get_票查询条件 overwrites the header of this column and of 增减_前期 in prior-period mode, so the
        /// header shows the compared date span.
        /// </summary>
        private DataGridViewTextBoxColumn 销售量_前期;
        private DataGridViewTextBoxColumn 增减_前期;
        private System.Windows.Forms.CheckBox chk_计算前期;
        private DataGridViewTextBoxColumn 顾客ID;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 销售量_顾客排行;
        private DataGridViewTextBoxColumn 销售额_顾客排行;
        private DataGridViewTextBoxColumn 利润_顾客排行;
        private DataGridViewTextBoxColumn 利润率_顾客排行;
        private DataGridViewTextBoxColumn 退货率_顾客;
        private DataGridViewTextBoxColumn 所属区域;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 顾客地址;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 优惠额;
        private DataGridViewTextBoxColumn 优惠后利润_顾客排行;
        private DataGridViewTextBoxColumn 销售额_前期顾客排行;
        private DataGridViewTextBoxColumn 增减_前期顾客排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private TextNumBox txt_滞销品品名;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DataGridViewEx dgv_滞销品;
        private dgvToolButton dgvToolButton5;
        private Label label12;
        private TextBoxLine txt_滞销品;
        private Label label11;
        private GoodsTree Tree_goods_滞销商品;
        private DateInterval dtp_滞销品;
        private DevComponents.DotNetBar.TabItem tabItem_滞销品;
        /// <summary>
        /// The Load handler sets its dgv_Using to dgv_滞销品, which is the grid this query control
        /// works with.
        /// </summary>
        private Common.MagicQuery Query_滞销商品;
        private System.Windows.Forms.Panel panel_顾客排行;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_显示分类树;
        private System.Windows.Forms.Panel panel_顾客排行_Tree;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// The Shown handler refreshes this tree before it fills the goods ranking grid.
        /// </summary>
        private CustomerTree custTree;
        private DataGridViewTextBoxColumn 日期_明细;
        private DataGridViewTextBoxColumn 票号_明细;
        private DataGridViewTextBoxColumn 品名_明细;
        private DataGridViewTextBoxColumn 规格_明细;
        private DataGridViewTextBoxColumn 数量_明细;
        private DataGridViewTextBoxColumn 单位_明细;
        private DataGridViewTextBoxColumn 单价_明细;
        private DataGridViewTextBoxColumn 金额_明细;
        private DataGridViewTextBoxColumn 利润_明细;
        private DataGridViewTextBoxColumn 优惠后利润;
        private DataGridViewTextBoxColumn 批号_明细;
        private DataGridViewTextBoxColumn 条码_明细;
        private DataGridViewTextBoxColumn 品牌_明细;
        private DataGridViewTextBoxColumn 仓库名称_明细;
        private DataGridViewTextBoxColumn 时间_明细;
        private DataGridViewTextBoxColumn 销售票ID_销售单;
        private DataGridViewTextBoxColumn 日期_销售单;
        private DataGridViewTextBoxColumn 票号_销售单;
        private DataGridViewTextBoxColumn 品种数_销售单;
        private DataGridViewTextBoxColumn 销售金额_销售单;
        private DataGridViewTextBoxColumn 收款额_销售单;
        private DataGridViewTextBoxColumn 抹零_销售单;
        private DataGridViewTextBoxColumn 欠款额_销售单;
        private DataGridViewTextBoxColumn 利润_销售单;
        private DataGridViewTextBoxColumn 优惠后利润_销售票;
        private DataGridViewTextBoxColumn 收银_销售单;
        private DataGridViewTextBoxColumn 业务员_销售单;
        private DataGridViewTextBoxColumn 收款员_销售单;
        private DataGridViewTextBoxColumn 付款说明;
        private DataGridViewTextBoxColumn 销售方式_销售单;
        private DataGridViewTextBoxColumn 单据号;
        private DataGridViewTextBoxColumn 备注_销售单;
        private DataGridViewButtonColumn btn_明细;
        private DataGridViewTextBoxColumn 滞销品_商品ID;
        private DataGridViewTextBoxColumn 门店;
        private DataGridViewTextBoxColumn 滞销品_分类;
        private DataGridViewTextBoxColumn 滞销品_品名;
        private DataGridViewTextBoxColumn 滞销品_规格;
        private DataGridViewTextBoxColumn 滞销品_品牌;
        private DataGridViewTextBoxColumn 滞销品_单位;
        private DataGridViewTextBoxColumn 滞销品_商家编码;
        private DataGridViewTextBoxColumn 滞销品_条码;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 滞销品_销售量;
        private DataGridViewTextBoxColumn 滞销品_销售额;

        /// <summary>
        /// Only builds the controls; the queries run later, from the Load and Shown handlers.
        /// </summary>
        public FrmQ_销售排行榜()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is first shown: the window is set up first, and then the
        /// slow-moving goods query control is bound to its grid.
        /// </summary>
        private void FrmQ_销售排行榜_Load(object sender, EventArgs e)
        {
            InitWindow();
            Query_滞销商品.dgv_Using = dgv_滞销品;
        }

        /// <summary>
        /// Runs after Load, once the form is visible, so the tree refresh and the first goods
        /// ranking query work on an already initialised window.
        /// </summary>
        private void FrmQ_销售排行榜_Shown(object sender, EventArgs e)
        {
            custTree.Refresh_Tree();
            RefreshDgv_商品排行();
        }

        /// <summary>
        /// Builds the goods part of the filter. The result is empty when no code is typed and no
        /// category below the root is selected; otherwise it holds one or two clauses on the goods
        /// table.
        /// </summary>
        private string get_商品查询条件()
        {
            string s = "";

            if (txt_编码.Text != "")
            {
                // Doubling each single quote keeps a quote typed by the user inside the SQL string
                // literal; for example, A'1 becomes A''1.
                string 编码 = txt_编码.Text.Replace("'", "''");
                // Both bounds of the between test are the same, so it matches only that code; for
                // code 1001 the clause reads " and goods.[商品编号] between '1001' and '1001'".
                string[] strs = new string[6]
      {
        s,
        " and goods.[商品编号] between '",
        编码,
        "' and '",
        编码,
        "'"
      };
                s = string.Concat(strs);
            }

            // The root node at level 0 and nodes without a Tag carry no category, so both are
            // skipped; only a deeper tagged node narrows the query.
            if (Tree_Goods_商品排行.SelectedNode != null
                && Tree_Goods_商品排行.SelectedNode.Level != 0
                && Tree_Goods_商品排行.SelectedNode.Tag != null)
            {
                // If a Tag holds any other type, the cast throws InvalidCastException.
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)(Tree_Goods_商品排行.SelectedNode.Tag);
                // Prefixing an empty string turns a null 分类编号 into an empty string, so Replace is
                // never called on null.
                string typeNo = ("" + goodsType.分类编号).Replace("'", "''");
                // SQL joins the '%' on both sides, so a row matches wherever the number appears
                // inside TypeNoParents; for number 03, both 03 and 0305 match.
                s = s + " and goods.TypeNoParents LIKE '%' + '" + typeNo + "' + '%'";
            }

            return s;
        }

        /// <summary>
        /// Builds the date and counttable filter on WHOLE. With is推算 false it covers the chosen
        /// range; with true it covers an equally long span that ends where the chosen range begins.
        /// </summary>
        private string get_票查询条件(bool is推算)
        {
            string s = "";

            // Begin is inclusive and end is exclusive, both at midnight, so rows dated on the end
            // day are left out; for example, begin D and end D+3 cover only D, D+1 and D+2.
            string[] ss2 = new string[5]
             {
         " and WHOLE.Date1 >='",
         dtp_商品排行._BeginDate.Date.ToString("yyyy-MM-dd"),
         "' and WHOLE.Date1 <'",
         dtp_商品排行._EndDate.Date.ToString("yyyy-MM-dd"),
         "'"
             };
            s = string.Concat(ss2);

            // In prior-period mode the clause built above is replaced, not extended, so the result
            // holds only the earlier span.
            if (is推算)
            {
                DateTime begin = dtp_商品排行._BeginDate.Date;
                DateTime a = begin;
                // Both operands are midnight values, so Days is an exact whole-day count. Equal
                // begin and end dates give 0, which makes b equal to a and leaves the prior range
                // empty, because Date1 cannot be both at least a and below a.
                TimeSpan ss = dtp_商品排行._EndDate.Date.Subtract(dtp_商品排行._BeginDate.Date);
                // Worked example: with begin = day D and end = D+10, ss.Days is 10, a is D and b
                // is D-10. The filter is then D-10 <= Date1 < D.
                DateTime b = a.AddDays(-ss.Days);
                string[] ss1 = new string[5]
                {
        " and WHOLE.Date1 >='",
        b.ToString("yyyy-MM-dd"),
        "' and WHOLE.Date1 <'",
        a.ToString("yyyy-MM-dd"),
        "'"
                };
                s = string.Concat(ss1);

                // Both prior-period columns get the same header: 前期, then the date b, then 至, then
                // the date a. The header states the exclusive end date a, not the last day
                // counted.
                string header = string.Concat("前期", b.ToString("yyyy-MM-dd"), "至", a.ToString("yyyy-MM-dd"));
                dgv_商品排行.Columns["销售量_前期"].HeaderText = header;
                dgv_商品排行.Columns["增减_前期"].HeaderText = header;
            }

            // Added in both modes, so every result also restricts WHOLE rows to counttable '1'.
            s = s + " and WHOLE.counttable='1'";

            return s;
        }
    }
}
