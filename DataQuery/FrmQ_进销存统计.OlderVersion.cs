/*
 * Shows inbound and outbound totals for goods: Refresh_Data builds one SQL text joining the IO
 * detail views with goods and kinds, narrowed by date range, warehouse, the selected kind node and
 * a code or name search. It runs that text once for the goods list, then again narrowed to the
 * current goods row for the detail grid, and JiSuan_合计 writes a summary line from the detail grid.
 * The trees are filled on Shown before the refresh flag is set, so tree selection changes only
 * trigger queries afterwards. gReport_Initialize loads a report template and fills its Chart_1
 * from Get_Data, using the last column as group names and the rest as series.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using RightManage;

using grproLib;
using Parameters;

namespace DataQuery
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        #region 构造函数
        public FrmQ_进销存统计()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #endregion		

        #region  事件
        private void FrmQ_进销存统计_Shown(object sender, EventArgs e)
        {
            Tree_Goods_明细.RefreshData_KindGoods();
            Tree_Goods.RefreshData_KindGoods();
            // Set only after both trees are filled, so the AfterSelect handler skips selections
            // made while loading.
            _是否刷新数据 = true;
        }
        #endregion

        #region 方法
        private void Refresh_Data()
        {
            // When @param2 is '0' the OR makes the warehouse test always true, so every warehouse
            // is included.
            string str_sql = @"
select SUM(进数量) as 进数量,sum(进金额) as 进金额,SUM(出数量) as 出数量,sum(出金额) as 出金额 
from 
      
       view_ObjectIODetail,
       view_aStockObject,
       ObjectGoods,
       cGoodsuId,
       FKind
       
where
      view_ObjectIODetail.BillType=view_aStockObject.BillType
      and view_ObjectIODetail.Number=view_aStockObject.Number
      and view_ObjectIODetail.uJJCode=view_aStockObject.uJJCode
      and view_ObjectIODetail.JDate=view_aStockObject.JDate
       and view_ObjectIODetail.JTime>=@param0
      and view_ObjectIODetail.JTime<=@param1
      and view_ObjectIODetail.sUID=ObjectGoods.sUID
      and view_ObjectIODetail.gUID=ObjectGoods.gUID
      and view_aStockObject.bUID=view_ObjectIODetail.sUID
      and (@param2='0' or view_aStockObject.sUID=@param2)
      and ObjectGoods.gUID=cGoodsuId.UID
      and cGoodsuId.Kind=fKind.UID
";


            //开始查询
            DataSet ds = null;

            DataSet ds2 = null;
            // "0" stays in place unless a specific warehouse other than "全部" is selected.
            string str_仓库 = "0";

            //1，条树区商品种类
            if (this.Tree_Goods_明细.SelectedNode != null
                && this.Tree_Goods_明细.SelectedNode.Level != 0
                && this.Tree_Goods_明细.SelectedNode.Tag != null)
            {
                // The root level is skipped; for deeper nodes the Tag's Type1 is matched against
                // the goods kind.
                o_GoodsType type = (o_GoodsType)this.Tree_Goods_明细.SelectedNode.Tag;

                str_sql = str_sql + " and cGoodsuId.Kind='" + type.Type1 + "'";
            }

            //检查商品编号
            if (txt_编码.Text != "")
            {
                // Single quotes are doubled so the typed text stays inside the quoted LIKE
                // patterns, which match the code or the name anywhere.
                string str_编码 = txt_编码.Text.Replace("'", "''");

                string[] strs = new string[6];
                strs[0] = str_sql;
                strs[1] = " and (cGoodsuId.Code like '%";
                strs[2] = str_编码;
                strs[3] = "%' or cGoodsuId.Name like '%";
                strs[4] = str_编码;//代码查询
                strs[5] = "%')";
                str_sql = string.Concat(strs);
            }

            if (cb_仓库.Text != "全部" && cb_仓库.SelectedItem != null)
            {
                str_仓库 = cb_仓库.SelectedItem.ToString();
            }

            // The goods list is queried before the UID filter is added, so it shows every matching
            // goods row, not just the current one.
            ds2 = new db_Goods().GetData(str_sql,
                dtp_日期1.DateBegin,
                dtp_日期1.DateEnd,
                str_仓库);

            //条树区商品明细
            if (rb_商品统计.Checked && dgv_商品列表.CurrentRow != null)
            {
                // Only in goods-statistics mode with a current row is the detail query narrowed to
                // that row's UID.
                str_sql = str_sql + " and cGoodsuId.UID='" + dgv_商品列表.CurrentRow.Cells["UID"].Value.ToString() + "'";
            }

            ds = new db_Goods().GetData(str_sql, 
                dtp_日期1.DateBegin,
                dtp_日期1.DateEnd,
                str_仓库);


            // An empty result unbinds the grid instead of binding an empty table.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_商品.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_商品.DataSource = null;
            }


            if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
            {
                dgv_商品列表.DataSource = ds2.Tables[0];
            }
            else
            {
                dgv_商品列表.DataSource = null;
            }

            // Totals are read from the grid, so they must be computed after binding.
            JiSuan_合计();
        }
        /// <summary>
        /// 计算合计
        /// </summary>
        private void JiSuan_合计()
        {
            // An empty grid clears the summary rather than showing zeros.
            if (dgv_商品.Rows.Count < 1)
            {
                txt_合计.Text = "";
                return;
            }
            // Each figure is summed from the named grid column and formatted N2, with group
            // separators and two decimals.
            txt_合计.Text = "入库数量:" + (dgv_商品.valueDecimal("进数量", "").ToString("N2")) +
                "      入库金额:" + (dgv_商品.valueDecimal("进金额", "").ToString("N2")) +
                "      出库数量:" + (dgv_商品.valueDecimal("出数量", "").ToString("N2")) +
                "      出库金额:" + (dgv_商品.valueDecimal("出金额", "").ToString("N2")) +
                "      销售数量:" + (dgv_商品.valueDecimal("销售数量", "").ToString("N2")) +
                "      销售额:" + (dgv_商品.valueDecimal("销售额", "").ToString("N2")) +
                "      成本:" + (dgv_商品.valueDecimal("成本", "").ToString("N2")) +
                "      盈利:" + (dgv_商品.valueDecimal("盈利", "").ToString("N2")) +
                "      退货数量:" + (dgv_商品.valueDecimal("退货数量", "").ToString("N2")) +
                "      退货金额:" + (dgv_商品.valueDecimal("退货金额", "").ToString("N2")) +
                "      库存数量:" + (dgv_商品.valueDecimal("库存数量", "").ToString("N2"));
        }

        #endregion		
        
        #region       按钮

        /// <summary>
        /// 按钮:查询采购明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_采购明细_Click(object sender, EventArgs e)
        {
            this.Refresh_Data();
        }
        #endregion

        #region 商品树
        private void Tree_Goods_明细_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (!this._是否刷新数据)
            {
                return;
            }
            // Ignores selections until the Shown handler has filled the trees.
            this.Refresh_Data();
        }
        #endregion

        #region 报表打印
        
        private void ShowReport()
        {
            this.grid_view.RefreshDisplay();
        }
        private void gReport_Initialize()
        {
            DataTable dt = null;

            // Chart_1 must exist in this template, since every following setting looks it up by
            // name.
            gReport.LoadFromFile(Frame.global_Set.ReportPath + "Q_进销存统计_1.grf");

            this.gReport.ControlByName("Chart_1").AsChart.Title = "销售量最多前十商品";
            this.gReport.ControlByName("Chart_1").AsChart.XAxisLabel = "";

            #region 图形分类
            // Any other chart type text keeps the type stored in the template.
            if (this.cb_图形状.Text == "曲线图")
            {
                this.gReport.ControlByName("Chart_1").AsChart.ChartType = grproLib.GRChartType.grctCurveLineChart;
            }
            else if (this.cb_图形状.Text == "柱体图")
            {
                this.gReport.ControlByName("Chart_1").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
            }
            #endregion

            if (this.rb_数.Checked)
            {
                this.gReport.ControlByName("Chart_1").AsChart.YAxisLabel = "";
            }
            else if (this.rb_金额.Checked)
            {
                this.gReport.ControlByName("Chart_1").AsChart.YAxisLabel = "";
            }

            dt = this.Get_Data();

            short n_分组 = 0;
            short n_系列 = 0;

            if (dt != null)
            {
                // The table's last column holds the group names and every other column is a
                // series, so ten rows with three columns give ten groups and two series.
                n_分组 = (short)dt.Rows.Count;
                n_系列 = (short)(dt.Columns.Count - 1);

                this.gReport.ControlByName("Chart_1").AsChart.GroupCount = n_分组;
                this.gReport.ControlByName("Chart_1").AsChart.SeriesCount = n_系列;
                this.gReport.ControlByName("Chart_1").AsChart.ValueVisible = true;

                for (short i = 0; i < n_系列; i++)
                {
                    this.gReport.ControlByName("Chart_1").AsChart.SeriesLabel[i] = dt.Columns[i].Caption;
                }

                // A single series needs no legend.
                if (n_系列 <= 1)
                {
                    this.gReport.ControlByName("Chart_1").AsChart.LegendVisible = false;
                }

                //最后一列为分组名称
                for (short k = 0; k < n_分组; k++)
                {
                    string name = dt.Rows[k][n_系列].ToString();
                    // Group names longer than ten characters are cut to their first ten.
                    if (name.Trim().Length > 10)
                    {
                        name = name.Substring(0, 10);
                    }
                    this.gReport.ControlByName("Chart_1").AsChart[k] = name;
                }
            }

            // The divisor is 1, so values are only rounded to two decimals.
            int n_单位 = 1;

            if (dt != null && dt.Rows.Count > 0)
            {
                for (short k = 0; k < dt.Rows.Count; k++)
                {
                    for (short i = 0; i < n_系列; i++)
                    {
                        string value = dt.Rows[k][i].ToString();

                        // Empty cells are charted as 0; values are set by series index, then group
                        // index.
                        this.gReport.ControlByName("Chart_1").AsChart.set_Value(i, k, Math.Round(Convert.ToDouble(value == "" ? "0" : value) / n_单位, 2));
                    }
                }

                // Value text on the X axis uses N2, matching the two-decimal rounding.
                this.gReport.ControlByName("Chart_1").AsChart.XAxisTextFormat = "N2";
            }
        }
        #endregion
    }
}
