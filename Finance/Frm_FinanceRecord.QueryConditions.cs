/*
 * Builds the record filter from whichever tab of tabControl_查账 is selected, then loads matching
 * rows into that tab's grid. It also fills 序号 cells that link paired 流转 rows. RefreshData drives
 * the flow: GetCond builds the condition, db_FinanceRecord.Query runs it, the result is bound and
 * totalled, and the matching do_Dgv填充流转字段 method reads the bound grid back against the same
 * DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using Common;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
		#region 取得查询条件
        /// <summary>
        /// Starts from " 1=1 " so every later filter can be appended as " AND ..." with no check
        /// for whether it is the first one.
        /// </summary>
        string GetCond()
        {
            string sql;
            sql = " 1=1 ";

            // Only the selected tab's tree, date range, void checkbox and query control are read;
            // the other tab's settings are ignored.
            if (tabControl_查账.SelectedTab == tabItem_资产) //资产
            {//资产处理
                // A null selection or the "全部" tag adds no category filter. The "其他资产" tag also
                // adds nothing. Only an int tag filters by 资产分类ID.
                if (this.tree_资产.SelectedNode != null && Convert.ToString(this.tree_资产.SelectedNode.Tag) != "全部")
                {
                    if (Convert.ToString(this.tree_资产.SelectedNode.Tag) == "固定资产")
                    {
                        sql += " AND 归口部门 = partindept";
                    }
                    else if (Convert.ToString(this.tree_资产.SelectedNode.Tag) == "无形资产")
                    {
                        sql += " AND 归口部门 = projindept";
                    }
                    else if (Convert.ToString(this.tree_资产.SelectedNode.Tag) == "其他资产")
                    {
                        sql += "";
                    }
                    else if (this.tree_资产.SelectedNode.Tag is int)
                    {
                        sql += " AND  资产分类ID =" + Convert.ToInt32(this.tree_资产.SelectedNode.Tag);
                    }
                }

                // The begin and end date strings are placed inside quotes as given, and both
                // bounds are inclusive.
                sql = sql + " AND 日期 >= '" + this.date_日期资产._strBeginDate + "' AND 日期 <= '" + this.date_日期资产._strEndDate + "'";

                // Rows whose status is '作废' are left out unless the user ticks the box to show
                // them.
                if (chk_显示作废项资产.Checked == false)
                { sql += " AND 资产状态 <> '作废'"; }

                // The query control's condition is joined with AND only when it is non-empty, so
                // an empty one leaves no trailing AND.
                if (Query_资产查询.getWhere() != "")
                {
                    sql += " AND " + Query_资产查询.getWhere();
                }
            }
            else//经营
            {//经营项目处理
                // Same scheme as the asset branch. "核销表", "经营明细" and "流转" add no filter, and an
                // int tag filters by 经营分类ID.
                if (tree_经营.SelectedNode != null && Convert.ToString(tree_经营.SelectedNode.Tag) != "全部")
                {
                    if (Convert.ToString(tree_经营.SelectedNode.Tag) == "核销表")
                    {
                        sql += "";
                    }
                    else if (Convert.ToString(tree_经营.SelectedNode.Tag) == "经营明细")
                    {
                        sql += "";
                    }
                    else if (Convert.ToString(tree_经营.SelectedNode.Tag) == "流转")
                    {
                        sql += "";
                    }
                    else if (tree_经营.SelectedNode.Tag is int)
                    {
                        sql += " AND  经营分类ID =" + Convert.ToInt32(tree_经营.SelectedNode.Tag);
                    }
                }

                sql = sql + " AND 日期 >= '" + this.date_日期经营._strBeginDate + "' AND 日期 <= '" + this.date_日期经营._strEndDate + "'";

                if (chk_显示作废项经营.Checked == false)
                { sql += " AND 资产状态 <> '作废'"; }

                if (Query_经营查询.getWhere() != "")
                {
                    sql += " AND " + Query_经营查询.getWhere();
                }
            }
            // Grouping and descending 总额 order come after all filters, so the caller receives the
            // conditions and these clauses as one string.
            sql += " GROUP BY   笔数   ORDER BY 总额 desc";
            return sql; 
        }
		#endregion
		#region 刷新数据
        void RefreshData()
        {
            string sql = GetCond();
            DataSet ds = new db_FinanceRecord().Query(sql, 0);
            if (ds != null && Convert.ToInt32(ds.Tables[0].Rows.Count) > _BigDgvCount)
            {
                FrmD_CommonDialog dlg录入登记 = new FrmD_CommonDialog { Text = "录入登记" };
            }
            // A null DataSet clears both the grid and the total text.
            if (tabControl_查账.SelectedTab == tabItem_资产)
            {
                dgv_资产.DataSource = ds == null ? null : ds.Tables[0];//主黑多表格
                if (ds != null)
                {
                    // The total text shows the grid's row count followed by what
                    // Gridole.GridColSum returns for the 总额 column.
                    txt_资产合计.Text = "合计:" + dgv_资产.Rows.Count + "项," + Gridole.GridColSum(ds.Tables[0], "总额", "GBK2312", "");
                }
                else
                {
                    txt_资产合计.Text = "";
                }
                //主黑多格列名染色；

                RowPrintColor("资产流转文字染色", dgv_资产);

                // Runs after binding because the fill walks the grid rows that this binding has
                // just created.
                do_Dgv填充流转字段_资产(ds);
            }
            else
            {
                dgv_经营.DataSource = ds == null ? null : ds.Tables[0];//主黑多表格
                if (ds != null)
                {
                    txt_经营合计.Text = "合计:" + dgv_经营.Rows.Count + "项," + Gridole.GridColSum(ds.Tables[0], "总额", "GBK2312", "");
                }
                else
                {
                    txt_经营合计.Text = "";
                }
                //主黑多格列名染色；

                RowPrintColor("经营流转文字染色", dgv_经营);

                do_Dgv填充流转字段_经营(ds);
            }
        }
		#endregion

        #region do_Dgv填充流转字段_资产
        /// <summary>
        /// 填充流转字段：中文
        /// </summary>
        void do_Dgv填充流转字段_资产(DataSet ds)
        {
            string 条码;
            int 序号;
            decimal md;
            bool NN;
            int Mm;
            DataView dvGridView;
            string content;

            // Returns early on an empty grid, a grid larger than _BigDgvCount (each row would
            // build its own filtered view), or no DataSet.
            if (dgv_资产.Rows.Count < 1)
                return;
            if (dgv_资产.Rows.Count > _BigDgvCount)
                return;
            if (ds == null)
                return;

            for (int i = 0; i < dgv_资产.Rows.Count; i++)
            {
                条码 = Convert.ToString(dgv_资产.Rows[i].Cells["条码"].Value);
                if (!条码.Contains("流转"))
                    continue;

                序号 = Convert.ToInt32(dgv_资产.Rows[i].Cells["序号22"].Value);
                md = Convert.ToDecimal(dgv_资产.Rows[i].Cells["总额"].Value);
                NN = md > 0;
                // A positive amount links the row to the previous 序号22 and a zero or negative one
                // to the next. For example, 序号22=7 with 总额=100 looks up 序号22=6, while 总额=-100
                // looks up 8.
                Mm = NN ? 序号 - 1 : 序号 + 1;

                dvGridView = new DataView(ds.Tables[0]);
                // The partner row is searched in the DataSet table rather than the grid. If no
                // partner exists, the row is left unchanged.
                dvGridView.RowFilter = "序号22=" + Mm.ToString();
                if (dvGridView.Count < 1)
                    continue;

                content = NN ? "序号" : "前褪";
                content = content + Convert.ToString(dvGridView[0]["条码"]);
                // Writes "序号" or "前褪" followed by the partner's 条码, e.g. "序号" plus partner 条码 A01.
                dgv_资产.Rows[i].Cells["序号"].Value = content;
            }
        }
        #endregion

        #region do_Dgv填充流转字段_经营
        /// <summary>
        /// Mirrors the asset version for dgv_经营. Grid size, empty and null checks, and partner
        /// lookup by 序号22 all work the same way.
        /// </summary>
        void do_Dgv填充流转字段_经营(DataSet ds)
        {
            string 条码;
            int 序号;
            decimal md;
            bool NN;
            int Mm;
            DataView dv;
            string content;

            if (dgv_经营.Rows.Count < 1)
                return;
            if (dgv_经营.Rows.Count > _BigDgvCount)
                return;
            if (ds == null)
                return;

            for (int e = 0; e < dgv_经营.Rows.Count; e++)
            {
                条码 = Convert.ToString(dgv_经营.Rows[e].Cells["条码"].Value);
                if (!条码.Contains("流转"))
                    continue;

                序号 = Convert.ToInt32(dgv_经营.Rows[e].Cells["序号22"].Value);
                // The sign is taken from 床位数 here instead of 总额, so pairing direction follows that
                // column.
                md = Convert.ToDecimal(dgv_经营.Rows[e].Cells["床位数"].Value);
                NN = md > 0;
                Mm = NN ? 序号 - 1 : 序号 + 1;

                dv = new DataView(ds.Tables[0]);
                dv.RowFilter = "序号22=" + Mm.ToString();
                if (dv.Count < 1)
                    continue;

                content = NN ? "序号" : "前褪";
                content = content + Convert.ToString(dv[0]["条码"]);
                dgv_经营.Rows[e].Cells["序号"].Value = content;
            }
        }
		#endregion
    }
}
