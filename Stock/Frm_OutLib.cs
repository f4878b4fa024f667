/*
 * Manages outbound sale tickets on a form. Draft tickets appear in lstv_草稿, where Add_草稿票 adds a
 * row and Update_List草稿 rewrites one in place. The search button loads tickets in state 4 into
 * both lstv_已收款 and dgv_审核. Every list item keeps the ticket ID in its Tag, which later code
 * converts back to an int. Deleting collects IDs from the grid or the list depending on the
 * display style, rechecks each ticket's draft state and busy lock, and then deletes it through the
 * sales-outbound service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// 窗口：待入库处理
    /// </summary>
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 添加一个票到待入库的列表中
        /// </summary>
        private void Add_草稿票(DataRow dr)
        {
            System.Windows.Forms.ListViewItem li;
            string[] s = new string[5];

            // An empty FK_WHERE value shows as 店铺. A DBNull value also lands here, because its
            // ToString gives an empty string.
            s[0] = string.IsNullOrEmpty(dr["FK_WHERE"].ToString()) ? "店铺" : dr["FK_WHERE"].ToString(); //送货到
            s[1] = "No"; //指定发货日期
            s[2] = "数量：" + dr["NUM_TOTAL"].ToString(); //数量
            s[3] = "No"; //多批次
            // MONEY_SALE is parsed from its string form and printed with two decimals, so 12.5
            // becomes "12.50".
            s[4] = "品种：" + dr["NUM_KIND"].ToString() + " 应付：" + Convert.ToDouble(dr["MONEY_SALE"].ToString()).ToString("0.00"); //金额

            li = new System.Windows.Forms.ListViewItem(s);
            // Update_List草稿 and btn_删除_Click read this Tag back with ToString and Convert.ToInt32,
            // so it must hold a numeric ID.
            li.Tag = dr[Parameters.o_Piao_Out.Name__编号];
            li.ImageKey = "No";
            // Drafts are always placed in the first group, so lstv_草稿 needs at least one group
            // defined.
            li.Group = lstv_草稿.Groups[0];

            lstv_草稿.Items.Add(li);
        }

        /// <summary>
        /// 更新列表：更新待出库列表中的一个出库票
        /// </summary>
        private void Update_List草稿(int int_销售票ID)
        {
            // IDs below 1 are ignored and no row changes.
            if (int_销售票ID < 1) return;

            foreach (System.Windows.Forms.ListViewItem li in lstv_草稿.Items)
            {
                int _票id = Convert.ToInt32(li.Tag.ToString());

                if (_票id == int_销售票ID)
                {
                    int _客户id;
                    Parameters.o_Piao_Out O销售票;

                    // The ticket is read again so the row shows current values. If the ticket no
                    // longer exists, the row is left as it was.
                    O销售票 = Parameters.biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
                    if (O销售票 == null) return;
                    _客户id = O销售票.顾客ID;

                    Parameters.o_Customer _客户O = Parameters.biz_Customer.Query_oByID(_客户id.ToString());

                    // Here the destination comes from the customer name looked up by 顾客ID, falling
                    // back to 店铺, while Add_草稿票 uses FK_WHERE instead. Columns 1 and 3 are not
                    // changed.
                    li.SubItems[0].Text = _客户O == null ? "店铺" : _客户O.顾客名称; //送货到
                    li.SubItems[2].Text = "数量：" + O销售票.NUM_TOTAL.ToString(); //数量
                    li.SubItems[4].Text = "品种：" + O销售票.品种数.ToString() + " 应付：" + O销售票.销售金额.ToString("0.00"); //金额

                    // Only the first matching item is updated.
                    return;
                }
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List已入库();
        }

        /// <summary>
        /// 更新列表：已发货列表
        /// </summary>
        private void refresh_List已入库()
        {
            // Both views are cleared first, so an empty or null result leaves them empty rather
            // than showing old rows.
            this.lstv_已收款.Items.Clear();
            this.dgv_审核.DataSource = null;

            string str_sql = "select * from o_Piao_Out where StateID=4";
            str_sql = str_sql + " and FK_Function='" + FunctionName.Trim() + "'";

            //操作员调整
            if (Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID) != 0 && Parameters.biz_Right.os_NowOperatorRights.HaveRight("操作名称", "只看本人单据"))
            {
                // This filter applies only when the current operator ID converts to a nonzero
                // value and that operator holds the 只看本人单据 right.
                str_sql = str_sql + " and FK_User=" + Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID).ToString();
            }

            //日期调整
            if (this.rb_今天.Checked)
            {
                // CreateTime is converted with SQL Server style 120, which begins with yyyy-mm-dd.
                // The prefix match on the day string then accepts any time within that day. If no
                // date radio button is checked, no date filter is added.
                str_sql = str_sql + " and Convert(varchar(20),CreateTime,120) like '" + DateTime.Now.ToString("yyyy-MM-dd") + "%'";
            }
            else if (this.rb_昨天.Checked)
            {
                str_sql = str_sql + " and Convert(varchar(20),CreateTime,120) like '" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "%'";
            }
            else if (this.rb_指定日期.Checked)
            {
                str_sql = str_sql + " and Convert(varchar(20),CreateTime,120) like '" + this.dtp_日期.Value.ToString("yyyy-MM-dd") + "%'";
            }

            // Newest tickets by ID come first.
            str_sql = str_sql + " order by ID desc";

            //提交查询
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(str_sql);

            if (ds == null) return;
            if (ds.Tables[0].Rows.Count == 0) return;

            this.dgv_审核.DataSource = ds.Tables[0];

            System.Windows.Forms.ListViewItem li;
            string[] s;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                s = new string[5];

                s[0] = string.IsNullOrEmpty(dr["FK_WHERE"].ToString()) ? "店铺" : dr["FK_WHERE"].ToString(); //送货到
                s[1] = "No"; //指定发货日期
                s[2] = "数量：" + dr["NUM_TOTAL"].ToString(); //数量
                s[3] = "No"; //多批次
                s[4] = "品种：" + dr["NUM_KIND"].ToString() + " 应付：" + Convert.ToDouble(dr["MONEY_SALE"].ToString()).ToString("0.00"); //金额

                li = new System.Windows.Forms.ListViewItem(s);
                li.Tag = dr[Parameters.o_Piao_Out.Name__编号];
                // These rows use the "Yes" image, while drafts use "No".
                li.ImageKey = "Yes";
                li.Group = this.lstv_已收款.Groups[0];

                this.lstv_已收款.Items.Add(li);
            }
        }

        /// <summary>
        /// 列表双击打开票据
        /// </summary>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Both double-click handlers route through the buttons, so the open and view logic
            // lives in one place.
            this.btn_打开.PerformClick(); //按钮
        }

        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_查看.PerformClick(); //按钮
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            List<int> pList = new List<int>();

            // Comparing str_样式 with the menu text chooses the mode. In grid mode only the current
            // row is collected, and in list mode every selected item is.
            if (this.str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (dgv_草稿.CurrentRow == null)
                {
                    return;
                }
                pList.Add(Convert.ToInt32(this.dgv_草稿.CurrentRow.Cells[Parameters.o_Piao_Out.Name__编号].Value.ToString()));
            }
            else
            {
                if (this.lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
                foreach (System.Windows.Forms.ListViewItem p in this.lstv_草稿.SelectedItems)
                {
                    pList.Add(Convert.ToInt32(p.Tag.ToString()));
                }
            }

            if (pList.Count == 0)
            {
                return;
            }

            // One confirmation covers all collected tickets.
            if (MessageBox.Show("真的要删除选择的票据？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            int da = 0;
            foreach (int id in pList)
            {
                Parameters.o_Piao_Out CG票 = Parameters.biz_Piao_Out.Query_oByID(id.ToString());

                // The state is reloaded because the list may be out of date. A ticket that is no
                // longer a draft is skipped with a message, and the others still go ahead.
                if (CG票 == null || CG票.票状态 != Parameters.CommString.PiaoState_草稿)
                {
                    MessageBox.Show("票据状态已改变,无法删除.");
                    continue;
                }

                int Busy = 0;

                // When this returns true the ticket is locked, and Busy holds the locker value
                // shown in the message.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, id, ref Busy) == true)
                {
                    MessageBox.Show("条码[" + CG票.NUM_TOTAL + "] 正在被卖出操作,无法删除.\r\n 次条码由 [ " + Busy + "] 锁定.");
                    continue;
                }

                // A non-empty result is an error message, and an empty string means the delete
                // succeeded.
                string str_结果 = Parameters.XiaoShou.销售出库.Delete_PiaoZhang_销售出库(id.ToString());

                if (str_结果 != "")
                {
                    MessageBox.Show(str_结果, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }

                da++;
            }

            // refresh_List草稿 runs only if at least one ticket was deleted. For example, 3 tickets
            // collected with 1 failure gives da = 2, so the list is refreshed.
            if (da > 0)
            {
                //成功
                this.refresh_List草稿();
            }
        }
    }
}
