/*
 * Builds the filter text for the fee register query and marks up its two result grids, asset and
 * business. GetCond turns the active tab, the selected tree node, the date range, the void
 * checkbox and the classification query into one condition string. Tree selections, checkbox
 * changes and classification queries each call RefreshData. The two fill methods load finance
 * records for the same date range and write a neighbouring record's unit into rows that have no
 * asset code. RowPrintColor shades rows whose source row number is 0 whenever a grid becomes
 * visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace DataQuery
{
    public partial class FrmQ_费用登记查询 : Frame.FrmBaseFrame
    {
        #region 公共方法
        /// <summary>
        /// For each asset row with an empty 资产编码, finds a finance record one 原表索引 step away and
        /// writes its 计量单位 into 填充字段, adding the 有记录 prefix when the quantity grew.
        /// </summary>
        private void do_Dgv填充流转字段_资产()
        {
            string s_Cond = "";

            DataSet ds_History;
            int i;
            string s_资产编码;
            int i_原表索引;
            decimal dec_当前数量;
            bool b_排除作废数据;
            int i_LastIndex;
            DataView dv_History;
            string s_Statement;
            string s_填充;
            if (dgv_资产.Rows.Count < 1)
            {
                return;
            }

            // Dashes are stripped from both dates so they compare as digit strings against 年月, and
            // each date is escaped before it goes between the quotes.
            string[] s_Cond_FinanceRecord_1 = new string[5];
            s_Cond_FinanceRecord_1[0] = ("年月 >= '");
            s_Cond_FinanceRecord_1[1] = (EscapeLiteral(this.date_日期资产._strBeginDate.Replace("-", "")));
            s_Cond_FinanceRecord_1[2] = ("' and 年月 <= '");
            s_Cond_FinanceRecord_1[3] = (EscapeLiteral(this.date_日期资产._strEndDate.Replace("-", "")));
            s_Cond_FinanceRecord_1[4] = ("'");
            s_Cond = (string.Concat(s_Cond_FinanceRecord_1));

            ds_History = (DataSet)(new db_FinanceRecord()).SelectTopByCond(s_Cond, 0);
            // A null result leaves every row untouched.
            if (null == ds_History)
            {
                return;
            }
            for (i = 0; i < (dgv_资产.Rows.Count); i++)
            {
                s_资产编码 = Convert.ToString(dgv_资产.Rows[i].Cells["资产编码"].Value);
                // Convert.ToString returns "" for a null cell, so rows with null codes are
                // processed too.
                if (s_资产编码 != "")
                {
                    continue;
                }
                i_原表索引 = Convert.ToInt32(dgv_资产.Rows[i].Cells["原表索引"].Value);
                dec_当前数量 = Convert.ToDecimal(dgv_资产.Rows[i].Cells["数量增减"].Value);
                // Example: 原表索引 10 with 数量增减 3 looks up 11 and sets the prefix; with -2 or 0 it
                // looks up 9 and writes only the unit.
                b_排除作废数据 = (dec_当前数量 > 0) ? true : false;
                i_LastIndex = (dec_当前数量 > 0) ? (i_原表索引 + 1) : (i_原表索引 - 1);

                // A new view per row keeps the filter from one row out of the next, while the
                // loaded table is shared by all rows.
                dv_History = new DataView(ds_History.Tables[0]);
                s_Statement = "原表索引 = " + (i_LastIndex).ToString();
                dv_History.RowFilter = s_Statement;
                // With no matching record, 填充字段 keeps whatever value it already had.
                if (dv_History.Count < 1)
                {
                    continue;
                }

                // When several records match, only the first one in the view supplies the unit; a
                // record with unit "台" and a positive quantity gives "有记录台".
                s_填充 = (b_排除作废数据) ? "有记录" : "";
                s_填充 = s_填充 + Convert.ToString(dv_History[0]["计量单位"]);
                dgv_资产.Rows[i].Cells["填充字段"].Value = s_填充;
            }
            return;
        }
        /// <summary>
        /// Same matching and filling as the asset version, run against the business grid with the
        /// business date range.
        /// </summary>
        private void do_Dgv填充流转字段_经营()
        {
            string s_Cond = "";
            DataSet ds_History;
            int i;
            string s_Code;
            string s_Unit;
            int i_Index;
            decimal dec_count;
            bool b_syncdata;
            int last_index;
            DataView dv_History;
            string s_Statement;
            if (dgv_经营.Rows.Count < 1)
            {
                return;
            }

            string[] s_Cond_FinanceRecord_2 = new string[5];
            s_Cond_FinanceRecord_2[0] = ("年月 >= '");
            s_Cond_FinanceRecord_2[1] = (EscapeLiteral(this.date_日期经营._strBeginDate.Replace("-", "")));
            s_Cond_FinanceRecord_2[2] = ("' and 年月 <= '");
            s_Cond_FinanceRecord_2[3] = (EscapeLiteral(this.date_日期经营._strEndDate.Replace("-", "")));
            s_Cond_FinanceRecord_2[4] = ("'");
            s_Cond = (string.Concat(s_Cond_FinanceRecord_2));

            ds_History = (DataSet)(new db_FinanceRecord()).SelectTopByCond(s_Cond, 0);
            if (null == ds_History)
            {
                return;
            }
            for (i = 0; i < (dgv_经营.Rows.Count); i++)
            {
                s_Code = Convert.ToString(dgv_经营.Rows[i].Cells["资产编码"].Value);
                if (s_Code != "")
                {
                    continue;
                }
                i_Index = Convert.ToInt32(dgv_经营.Rows[i].Cells["原表索引"].Value);
                dec_count = Convert.ToDecimal(dgv_经营.Rows[i].Cells["数量增减"].Value);
                b_syncdata = (dec_count > 0) ? true : false;
                last_index = (dec_count > 0) ? (i_Index + 1) : (i_Index - 1);

                dv_History = new DataView(ds_History.Tables[0]);
                s_Statement = "原表索引 = " + (last_index).ToString();
                dv_History.RowFilter = s_Statement;
                if (dv_History.Count < 1)
                {
                    continue;
                }
                s_Unit = (b_syncdata) ? "有记录" : "";
                s_Unit = s_Unit + Convert.ToString(dv_History[0]["计量单位"]);

                dgv_经营.Rows[i].Cells["填充字段"].Value = s_Unit;
            }
            return;
        }
        /// <summary>
        /// Reads the column named sKind plus 原表行号 on every row, so that column must exist or the
        /// indexer throws.
        /// </summary>
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            int i;
            for (i = 0; i < (dgv.RowCount); i++)
            {
                if (null == dgv.Rows[i].Cells[sKind + "原表行号"].Value)
                {
                    // A null cell is first written as 0, so that row is then shaded by the check
                    // below.
                    dgv.Rows[i].Cells[sKind + "原表行号"].Value = 0;
                }
                // A DBNull value prints as "", so such rows stay unshaded. Setting the selection
                // colour as well keeps the shade visible on selected rows.
                if (dgv.Rows[i].Cells[sKind + "原表行号"].Value.ToString() == "0")
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                    dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
                }
            }
            return;
        }
        private static string EscapeLiteral(string s_Value)
        {
            // Doubles each single quote so the value stays inside its quoted literal: a'b becomes
            // a''b. Null becomes "".
            return (s_Value ?? "").Replace("'", "''");
        }
        #endregion
        #region 界面控件事件
        /// <summary>
        /// Each of these handlers reacts to a change in an input that GetCond reads.
        /// </summary>
        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }
        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }
        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        #endregion
        #region 查询功能区库房编码
        /// <summary>
        /// Returns the condition for the active tab. Every branch ends with the 签名提交 = 1 clause.
        /// </summary>
        private string GetCond()
        {
            // The always-true start lets every later clause be added with a leading " and ".
            string s_Cond_MaterialReceive_5 = "1 = 1";
            if (this.tabControl_Main.SelectedTab == tabItem_资产)
            {
                // Tag "0" adds no node condition. A node with a null Tag would throw at ToString.
                if (this.tree_资产.SelectedNode != null
                    && this.tree_资产.SelectedNode.Tag.ToString() != "0")
                {
                    // These three codes are compared as quoted strings. A record node's tag (its ID)
                    // is compared as a number; a group node's text tag adds no condition.
                    if (this.tree_资产.SelectedNode.Tag.ToString() == "6777")
                    {
                        s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and 财务编码 = '6777'";
                    }
                    else if (this.tree_资产.SelectedNode.Tag.ToString() == "6569")
                    {
                        s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and 财务编码 = '6569'";
                    }
                    else if (this.tree_资产.SelectedNode.Tag.ToString() == "6521")
                    {
                        s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and 财务编码 = '6521'";
                    }
                    else if (this.tree_资产.SelectedNode.Tag is int)
                    {
                        // Because the string checks come first, an int tag of 6777 takes the
                        // quoted branch, while an int tag of 42 gives 财务编码 = 42 without quotes.
                        s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and 财务编码 = " + Convert.ToInt32(this.tree_资产.SelectedNode.Tag);
                    }
                }

                string s_资产 = s_Cond_MaterialReceive_5;
                string[] s_Cond_0 = new string[6];
                s_Cond_0[0] = (s_资产);
                s_Cond_0[1] = (" and 年月 >= '");
                s_Cond_0[2] = (EscapeLiteral(this.date_日期资产._strBeginDate.Replace("-", "")));
                s_Cond_0[3] = ("' and 年月 <= '");
                s_Cond_0[4] = (EscapeLiteral(this.date_日期资产._strEndDate.Replace("-", "")));
                s_Cond_0[5] = ("'");
                s_Cond_MaterialReceive_5 = (string.Concat(s_Cond_0));
                // With the box checked, no type filter is added, so void, damaged and scrapped
                // rows of either sign appear.
                s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5
                    + (chk_显示作废项资产.Checked ? "" : " and  费用类型 <> '作废'  and  ((费用类型 <> '毁损'  and  费用类型 <> '报废') or 数量增减 < 0 )");  // 报废和毁损，只显示减少的部分

                // getWhere is called twice; the clause it returns is added only when it is
                // non-empty.
                if (this.Query_资产分类.getWhere() != "")
                {
                    s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and " + this.Query_资产分类.getWhere();
                }
            }
            else
            {
                // The business tree checks only two quoted codes. A string tag "6521" here adds no
                // condition, while an int 6521 adds an unquoted comparison.
                if (this.tree_经营.SelectedNode != null
                    && this.tree_经营.SelectedNode.Tag.ToString() != "0")
                {
                    if (this.tree_经营.SelectedNode.Tag.ToString() == "6777")
                    {
                        s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and 财务编码 = '6777'";
                    }
                    else if (this.tree_经营.SelectedNode.Tag.ToString() == "6569")
                    {
                        s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and 财务编码 = '6569'";
                    }
                    else if (this.tree_经营.SelectedNode.Tag is int)
                    {
                        s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and 财务编码 = " + Convert.ToInt32(this.tree_经营.SelectedNode.Tag);
                    }
                }

                string s_经营 = s_Cond_MaterialReceive_5;
                string[] s_Cond_2 = new string[6];
                s_Cond_2[0] = (s_经营);
                s_Cond_2[1] = (" and 年月 >= '");
                s_Cond_2[2] = (EscapeLiteral(this.date_日期经营._strBeginDate.Replace("-", "")));
                s_Cond_2[3] = ("' and 年月 <= '");
                s_Cond_2[4] = (EscapeLiteral(this.date_日期经营._strEndDate.Replace("-", "")));
                s_Cond_2[5] = ("'");
                s_Cond_MaterialReceive_5 = (string.Concat(s_Cond_2));
                s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5
                    + (chk_显示作废项经营.Checked ? "" : " and  费用类型 <> '作废'  and  ((费用类型 <> '毁损'  and  费用类型 <> '报废') or 数量增减 < 0 )");  // 报废和毁损，只显示减少的部分

                if (this.query_经营分类.getWhere() != "")
                {
                    s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and " + this.query_经营分类.getWhere();
                }
            }

            // Added on both tabs, so only rows whose 签名提交 equals 1 match.
            s_Cond_MaterialReceive_5 = s_Cond_MaterialReceive_5 + " and 签名提交 = 1";

            return s_Cond_MaterialReceive_5;
        }
        #endregion end of 查询功能区库房编码
        #region 
        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            if(this.dgv_资产.Visible)
            {
                // The prefix selects the 材料领用原表行号 column on the asset grid.
                this.RowPrintColor("材料领用", this.dgv_资产);
            }
            return;
        }
        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (this.dgv_经营.Visible)
            {
                // The business grid is shaded by its 资产编码原表行号 column.
                this.RowPrintColor("资产编码", this.dgv_经营);
            }
            return;
        }
        #endregion
        /// <summary>
        /// Re-runs the query whenever the classification control raises its query event.
        /// </summary>
        private void Query_资产分类_MagicQuery查询事件()
        {
            this.RefreshData();
            return;
        }

        private void query_经营分类_MagicQuery查询事件()
        {
            this.RefreshData();
            return;
        }
    }
}
