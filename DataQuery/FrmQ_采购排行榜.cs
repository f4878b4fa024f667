/*
 * Shows purchase rankings by goods, by category and by supplier over a date range, plus the detail
 * records behind a chosen category row. Each refresh turns the date pickers, and the selected
 * goods-tree node if any, into a text condition, hands it to db_Piao_In, binds the first returned
 * table to a grid and writes a count-and-totals summary. The category tab has its own date pickers
 * for details; the category query button copies its range into them before the ranking is
 * refreshed. Selecting a row in the category grid then loads that item's dated detail records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Parameters;
using Frame;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DataQuery
{
    public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
    {
        public FrmQ_采购排行榜()
        {
            InitializeComponent();
        }

        private void FrmQ_采购排行榜_Load(object sender, EventArgs e)
        {
            InitWindow();
        }

        private void InitWindow()
        {
            if (global_Set.g_Str_软件类型 == "dorsaza")
            {
                dgv_全部明细.Columns.Remove("单价");
                dgv_全部明细.Columns.Remove("金额");
            }
            if (!(global_Set.Frame_iniFile.ReadString("AppSetting", "程序标签", "") == "obvovia"))
            {
                dgv_全部明细.Columns.Remove("供应商ID");
            }
            // Collapsing before expanding resets any expansion state, so the category tree starts
            // fully open and the goods tree starts closed.
            this.Tree_Goods_商品排行.CollapseAll();
            this.TreeGoods_分类排行.CollapseAll();
            this.TreeGoods_分类排行.ExpandAll();
            dgv_商品排行.AutoGenerateColumns = false;
            dgv_分类排行.AutoGenerateColumns = false;
            dgv_供应商排行.AutoGenerateColumns = false;
            dgv_票.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            // Formatting to a date string and parsing it back with " 00:00:00" drops the time of
            // day. At 14:30 on the 15th, the range starts at midnight on the 15th of the previous
            // month.
            dtp_商品排行._BeginDate = System.DateTime.Parse(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_商品排行._EndDate = System.DateTime.Now;
            dtp_分类排行._BeginDate = System.DateTime.Parse(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_分类排行._EndDate = System.DateTime.Now;
            dtp_供应商排行._BeginDate = System.DateTime.Parse(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_供应商排行._EndDate = System.DateTime.Now;
            dtp_分类排行_帐._BeginDate = System.DateTime.Parse(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_分类排行_帐._EndDate = System.DateTime.Now;
            dtp_供应商排行_票._BeginDate = System.DateTime.Parse(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_供应商排行_票._EndDate = System.DateTime.Now;
            Refresh_商品排行();
        }

        /// <summary>
        /// Only the date part of each picker goes into the condition.
        /// </summary>
        private string getCond_商品排行()
        {
            string cond = "";
            cond = string.Concat(new string[] { "日期 >= '", this.dtp_商品排行._BeginDate.ToString("yyyy-MM-dd"), "' AND 日期 <= '", this.dtp_商品排行._EndDate.ToString("yyyy-MM-dd"), "'" });
            // Level > 0 skips the root node, so with the root or no node selected the query covers
            // every category.
            if ((this.Tree_Goods_商品排行.SelectedNode != null) && (this.Tree_Goods_商品排行.SelectedNode.Level > 0) && (this.Tree_Goods_商品排行.SelectedNode.Tag != null))
            {
                o_GoodsType type = (o_GoodsType) this.Tree_Goods_商品排行.SelectedNode.Tag;
                cond = cond + " AND 分类ID in ('" + type.分类ID + "')";
            }
            return cond;
        }

        private void Refresh_商品排行()
        {
            DataSet ds = new db_Piao_In().GetQuery(this.getCond_商品排行());
            if (ds != null)
            {
                this.dgv_商品排行.DataSource = ds.Tables[0];
                // The grid's Sum extension adds up the named column. "0.##" keeps up to two
                // decimals, so 12.50 shows as "12.5", and weight keeps three.
                this.txt_商品排行.Text = "农历月数:" + this.dgv_商品排行.RowCount.ToString() + "  " + "数量合计:" + this.dgv_商品排行.Sum("数量", "").ToString("0.##") + "  " + "重量合计:" + this.dgv_商品排行.Sum("重量", "").ToString("0.###") + " ";
            }
            else
            {
                this.dgv_商品排行.DataSource = null;
                this.txt_商品排行.Text = "";
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.Refresh_商品排行();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_商品排行();
        }

        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // The detail query in dgv_分类排行_SelectionChanged reads these pickers, so copying the
            // range keeps the details in step with the ranking just queried.
            this.dtp_分类排行_帐._BeginDate = this.dtp_分类排行._BeginDate;
            this.dtp_分类排行_帐._EndDate = this.dtp_分类排行._EndDate;
            this.Refresh_分类排行();
        }

        private void Refresh_分类排行()
        {
            string typeId = "";
            bool isAllGoods = false;
            string cond = string.Concat(new string[] { "日期 >= '", this.dtp_分类排行._BeginDate.ToString("yyyy-MM-dd"), "' AND 日期 <= '", this.dtp_分类排行._EndDate.ToString("yyyy-MM-dd"), "'" });
            if ((this.TreeGoods_分类排行.SelectedNode != null) && (this.TreeGoods_分类排行.SelectedNode.Level > 0) && (this.TreeGoods_分类排行.SelectedNode.Tag != null))
            {
                o_GoodsType type = (o_GoodsType) this.TreeGoods_分类排行.SelectedNode.Tag;
                cond = cond + " and 分类ID in ('" + type.分类ID + "')";
            }
            // The category filter built just above is parsed back out so GetQueryParams2 receives
            // the bare ID separately. The search depends on the exact text " and 分类ID in ('" and
            // on the first "')" in cond, so changing the case or quoting in either place silently
            // leaves the ID empty.
            if (cond.Contains(" and 分类ID in ('"))
            {
                string idStart = "in ('";
                string idEnd = "')";
                // For "... and 分类ID in ('A01')", startIndex lands just after "in ('" and endIndex
                // lands on "')", which yields "A01". The date part contains neither marker, so the
                // first match is the category filter.
                int startIndex = cond.IndexOf(idStart) + idStart.Length;
                int endIndex = cond.IndexOf(idEnd);
                typeId = cond.Substring(startIndex, endIndex - startIndex);
            }
            // An empty ID means no category node was selected, and GetQueryParams2 is told to rank
            // all goods.
            if (typeId == "")
            {
                isAllGoods = true;
            }
            DataSet ds = new db_Piao_In().GetQueryParams2(cond, typeId, isAllGoods);
            if (ds != null)
            {
                this.dgv_分类排行.DataSource = ds.Tables[0];
            }
            else
            {
                this.dgv_分类排行.DataSource = null;
                this.txt_分类排行.Text = "";
                return;
            }
            // The summary is written only when a DataSet came back, because the null branch
            // returns early.
            this.txt_分类排行.Text = "农历月数:" + this.dgv_分类排行.RowCount.ToString() + "  " + "数量合计:" + this.dgv_分类排行.Sum("数量", "").ToString("0.##") + "  " + "重量合计:" + this.dgv_分类排行.Sum("重量", "").ToString("0.###") + " ";
        }


        private void TreeGoods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_分类排行();
        }

        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_分类排行.CurrentRow != null)
            {
                // The condition ends with ORDER BY 日期, so GetQueryDetail receives a condition that
                // already includes its sort order.
                string cond = string.Concat(new string[] { "日期 >= '", this.dtp_分类排行_帐._BeginDate.ToString("yyyy-MM-dd"), "' AND 日期 <= '", this.dtp_分类排行_帐._EndDate.ToString("yyyy-MM-dd"), "'" });
                cond = cond + " and 商品ID in ('" + this.dgv_分类排行.CurrentRow.Cells["商品ID"].Value.ToString() + "')";
                cond = cond + " ORDER BY 日期";
                DataSet ds = new db_Piao_In().GetQueryDetail(cond);
                if (ds != null)
                {
                    this.dgv_全部明细.DataSource = ds.Tables[0];
                    this.txt_合计分类排行帐.Text = "条数:" + this.dgv_全部明细.RowCount + "条";
                }
                else
                {
                    this.dgv_全部明细.DataSource = null;
                    this.txt_合计分类排行帐.Text = "";
                }
            }
        }

        /// <summary>
        /// ORDER BY is appended last, so a caller cannot add further AND filters after this
        /// condition.
        /// </summary>
        private string getCond_供应商排行()
        {
            string cond = "";
            cond = string.Concat(new string[] { "日期 >= '", this.dtp_供应商排行._BeginDate.ToString("yyyy-MM-dd"), "' AND 日期 <= '", this.dtp_供应商排行._EndDate.ToString("yyyy-MM-dd"), "'" });
            cond = cond + " ORDER BY 供应商ID";
            return cond;
        }
    }
}
