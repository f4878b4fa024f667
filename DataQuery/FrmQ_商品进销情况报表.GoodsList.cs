/*
 * Builds a goods movement report: it loads the goods list, then walks the main grid's rows to
 * write running stock, cost and sales balances into both the grid cells and the backing table
 * `_dt`. Each balance starts from an opening figure summed over documents dated before the period
 * start. The category from the tree (`_oGoodsType`) and the item picked in the goods list
 * (`_oGoods`) narrow that opening query. Tree selection and the query button both go through
 * RefreshData. Printing sends `_dt` and the total text to a print form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

namespace DataQuery
{
    /// <summary>
    /// 商品进销报表
    /// </summary>
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        private void refresh_商品列表()
        {
            string Cond = this.getCond();
            if (this.txt_编码.Text != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // The same text is then matched against both the item id and the description.
                string 编码 = this.txt_编码.Text.Replace("'", "''");
                Cond = Cond + " and (t_Commodity.Id like '%" + 编码 + "%' or t_Commodity.comdscr like '%" + 编码 + "%')";
            }
            
            System.Data.DataSet ds = new Parameters.db_Goods().Query(Cond);

            if (ds != null)
            {
                this.dgv_商品列表.DataSource = ds.Tables[0];
            }
            else this.dgv_商品列表.DataSource = null;
        }

        /// <summary>
        /// 刷新表格结余库存
        /// </summary>
        private void refresh_dgv结余库存(bool Is_计算全部行)
        {
            if (this.dgv_Main.RowCount == 0) return;

            this._oGoods = null;
            if (this.rb_商品统计.Checked && this.dgv_商品列表.CurrentRow != null)
            {
                // The item is looked up only in per-goods mode with a selected row. Otherwise
                // `_oGoods` stays null and the opening query is not limited to one item.
                this._oGoods = Parameters.biz_Goods.Query_oByID(this.dgv_商品列表.CurrentRow.Cells["iddbl_Commodity"].Value.ToString());
            }

            // Only documents strictly before the period start date feed the opening balance; the
            // period's own documents are the grid rows the loop adds.
            string Cond = " djdate < '" + this.dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "'";
            if (this._oGoodsType != null)
            {
                // The trailing % makes this a prefix match, so a category also takes in every item
                // whose code starts with its number.
                Cond += " and comid like '" + this._oGoodsType.分类编号 + "%'";
            }
            if (this._oGoods != null)
            {
                Cond += " and t_Commodity.Id = " + this._oGoods.商品ID.ToString();
            }

            System.Data.DataSet ds = new Parameters.db_Goods().Query_进销(Cond);

            string Id = "";
            decimal sum_数量 = 0, sum_销售金额 = 0, sum_进价金额 = 0;

            //- 设置进度条
            this.progressBar.Visible = true;
            this.progressBar.Maximum = this.dgv_Main.RowCount;
            // The step is 1, so the bar advances once per processed row and reaches Maximum only
            // when all rows are computed.
            this.progressBar.Value = this.progressBar.Step = 1;

            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow row = this.dgv_Main.Rows[i];
                if (row.IsNewRow) continue;
                // In partial mode the loop stops after index 50, so rows 0 to 50 are computed.
                // Later rows keep whatever values they already had.
                if (!Is_计算全部行 && i > 50) break;

                string tmp_Id = row.Cells["colindscr"].Value.ToString();
                // Running totals reset only when `colindscr` changes. Rows of one item must
                // therefore be adjacent, or a later group of that item restarts from its opening
                // balance.
                if (Id != tmp_Id)
                {
                    //换商品时取期初结余
                    Id = tmp_Id;
                    if (ds != null)
                    {
                        System.Data.DataView dv = new DataView(ds.Tables[0]);
                        dv.RowFilter = "comdscr = " + tmp_Id;
                        dv.Sort = "djdate";
                        // Opening quantity is inflow minus outflow before the period. For example,
                        // 10 in and 4 out give 6. A row with 5 in and 2 out then shows 9.
                        sum_数量 = DataTableFunction.Sum_Column(dv.ToTable(), "in_cnt") - DataTableFunction.Sum_Column(dv.ToTable(), "out_cnt");
                        sum_销售金额 = DataTableFunction.Sum_Column(dv.ToTable(), "out_je") - DataTableFunction.Sum_Column(dv.ToTable(), "back_je");
                        sum_进价金额 = DataTableFunction.Sum_Column(dv.ToTable(), "in_je") - DataTableFunction.Sum_Column(dv.ToTable(), "out_cbje");
                        dv = null;
                    }
                    else
                    {
                        sum_数量 = 0;
                        sum_销售金额 = 0;
                        sum_进价金额 = 0;
                    }
                }

                //数量
                sum_数量 = sum_数量 + decimal.Parse(row.Cells["in_cnt"].Value.ToString()) - decimal.Parse(row.Cells["out_cnt"].Value.ToString());
                row.Cells["colindiscr"].Value = sum_数量.ToString("n2");
                // This writes by index `i`, so grid row `i` must be the same record as `_dt` row
                // `i`.
                this._dt.Rows[i]["结余库存"] = sum_数量.ToString("n2");

                //进价金额
                if (this._IsHave_进价利润查看权)
                {
                    // Cost balance accumulates and is written to `_dt` only with the
                    // purchase-price permission. Without it, the `结余金额` column is left untouched.
                    sum_进价金额 = sum_进价金额 + Convert.ToDecimal(row.Cells["in_je"].Value) - Convert.ToDecimal(row.Cells["out_cbje"].Value);
                    this._dt.Rows[i]["结余金额"] = sum_进价金额.ToString("n2");
                }

                //销售金额
                if (RightManage.RightCheck.IsHaveRight("商品进销情况报表", "销售价查看权"))
                {
                    // Sales balance is outgoing sales minus returns, checked against the
                    // sales-price right on every row. The result is written to both the grid and
                    // `_dt`.
                    sum_销售金额 = sum_销售金额 + decimal.Parse(row.Cells["out_je"].Value.ToString()) - decimal.Parse(row.Cells["back_je"].Value.ToString());
                    row.Cells["colinscr1"].Value = sum_销售金额.ToString("n2");
                    this._dt.Rows[i]["销售金额"] = sum_销售金额.ToString("n2");
                }

                this.progressBar.PerformStep();
            }

            this.progressBar.Visible = false;
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        private void ClearData()
        {
            this._oGoods = null;
            this._oGoodsType = null;
            this.txt_合计.Text = "";
            this.dgv_Main.DataSource = null;
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Nothing is printed until a query has filled `_dt`.
            if (this._dt == null) return;

            this.Cursor = Cursors.WaitCursor;

            Common.Frm_PrintBase fm = new Common.Frm_PrintBase("Tab_商品销售情况", "", printType.线性打印);
            fm.fill_From_DataTable(this._dt);
            fm.SetPara("合计", "合计：" + this.txt_合计.Text);

            fm.Is_显示工具条 = true;
            fm.ShowDialog();

            this.Cursor = Cursors.Default;
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// 当用户切换显示或不显示商品统计时， 导致相应的控制项发生变化。
        /// </summary>
        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_商品统计.Checked)
            {
                this.splitter_Left.Visible = true;
                this.panel5.Visible = true;
                // Entering per-goods mode clears the code filter, so the goods list is not left
                // narrowed by old text.
                this.txt_编码.Text = "";
            }
            else
            {
                this.splitter_Left.Visible = false;
                this.panel5.Visible = false;
            }
        }

        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this._oGoodsType = null;
            if (this.Tree_Goods_明细.SelectedNode != null)
            {
                // The root level or an untagged node leaves `_oGoodsType` null, which means no
                // category filter. RefreshData runs either way.
                if (this.Tree_Goods_明细.SelectedNode.Level != 0 && this.Tree_Goods_明细.SelectedNode.Tag != null)
                {
                    Parameters.o_GoodsType oGoodsType = (Parameters.o_GoodsType)this.Tree_Goods_明细.SelectedNode.Tag;
                    this._oGoodsType = oGoodsType;
                }
            }
            this.RefreshData();
        }
    }
}
