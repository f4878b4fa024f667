/*
 * Builds the list of finished transfer slips and handles deleting or clearing draft transfer slips
 * on the transfer form. refresh_List已入库 builds a text condition from the current store and the
 * chosen date option, queries the backup store and fills lstv_已调库 with one grouped row per slip.
 * The delete and clear handlers re-read each draft by ID. They skip drafts that are unsaved, of
 * another type or busy in another window, delete the rest through QueryPiao库.Delete, then call
 * refresh_List草稿 so the draft list matches the store. The double-click handlers reuse the open and
 * view buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;

using Parameters;

using DataQuery;
using Frame;

namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        //刷新已调库单据
        private void refresh_List已入库()
        {
            // Cleared first so that a null query result leaves the list empty instead of showing
            // stale rows.
            lstv_已调库.Items.Clear();

            //查询条件
            string temp_指定日期 = "1=1";
            int temp_库ID = My_System.当前库ID;
            string temp_库 = temp_库ID.ToString();
            // With branch stores on and a store selected, only slips moved out of or into that
            // store and operated from it are shown; for store ID 3 the condition becomes ((调出库ID=3
            // or 调入库ID=3) and 操作库ID=3). Otherwise the condition stays 1=1, so the and-clauses
            // added later still form a valid condition.
            if (My_System.当前库ID > 0 && My_System.IsHave_分库)
            {
                string[] temp_条件 = new string[7];
                temp_条件[0] = "((调出库ID=";
                temp_条件[1] = temp_库;
                temp_条件[2] = " or 调入库ID=";
                temp_条件[3] = temp_库;
                temp_条件[4] = ") and 操作库ID=";
                temp_条件[5] = My_System.当前库ID.ToString();
                temp_条件[6] = ")";
                temp_指定日期 = string.Concat(temp_条件);
            }
            // Each date radio appends an exact-date clause in yyyy-MM-dd form; with none checked,
            // every date matches. The order clause comes after all filters and must stay last.
            if (rb_今天.Checked)
            {
                temp_指定日期 = temp_指定日期 + " and 日期='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            }
            if (rb_昨天.Checked)
            {
                temp_指定日期 = temp_指定日期 + " and 日期='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "'";
            }
            if (rb_指定日期.Checked)
            {
                temp_指定日期 = temp_指定日期 + " and 日期='" + dtp_日期.Value.ToString("yyyy-MM-dd") + "'";
            }
            temp_指定日期 = temp_指定日期 + " order by 时间 desc";

            //去数据库查询已调库的单据
            Parameters.os_Piao_To temp_Piao = QueryPiao库.Query备份库(temp_指定日期);
            if (temp_Piao == null)
            {
                return;
            }

            //库信息
            DataSet temp_Lib = new Parameters.db_Lib().Query();
            // Store names are found by filtering the store table's shared DefaultView on ID. Each
            // name is read before the filter is changed for the other store, and an unknown ID
            // leaves that name empty.
            for (int i = 0; i < temp_Piao.objs.Length; i++)
            {
                Parameters.o_Piao_To temp_Order = temp_Piao.objs[i];
                string temp_调出库 = "";
                string temp_调入库 = "";
                if (temp_Lib != null)
                {
                    DataView temp_View = temp_Lib.Tables[0].DefaultView;
                    temp_View.RowFilter = "ID=" + temp_Order.调出库ID.ToString();
                    if (temp_View.Count > 0)
                    {
                        temp_调出库 = temp_View[0]["名称"].ToString();
                    }
                    temp_View = temp_Lib.Tables[0].DefaultView;
                    temp_View.RowFilter = "ID=" + temp_Order.调入库ID.ToString();
                    if (temp_View.Count > 0)
                    {
                        temp_调入库 = temp_View[0]["名称"].ToString();
                    }
                }

                string temp_金额 = "数量: " + temp_Order.数量.ToString();
                // The paid amount is appended only with the purchase-price and profit viewing
                // right; otherwise the row shows just the quantity.
                temp_金额 = temp_金额 + (_IsHave_进价利润查看权 ? "，实付金额: " + temp_Order.实付.ToString("N2") : "");

                string[] value = new string[5];
                value[0] = temp_调出库 + "/" + temp_调入库;
                value[1] = "";
                value[2] = "操作人: " + temp_Order.操作人;
                value[3] = "";
                value[4] = temp_金额;

                ListViewItem item = new ListViewItem(value);
                item.Tag = temp_Order;
                item.ImageKey = "调库单";
                // 调出单 rows go to the first group and 调入单 rows to the second; any other type is
                // added without a group.
                if (temp_Order.类型 == "调出单")
                {
                    item.Group = lstv_已调库.Groups[0];
                }
                if (temp_Order.类型 == "调入单")
                {
                    item.Group = lstv_已调库.Groups[1];
                }
                //将该单据添加到列表当中显示
                this.lstv_已调库.Items.Add(item);
            }
        }

        //删除选中的草稿单
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // Nothing happens with an empty list or no selection.
            if (this.lstv_草稿.Items.Count < 1) { return; }
            //判断是否选中了单据
            if (this.lstv_草稿.SelectedItems.Count < 1) { return; }

            // In branch mode, a single selected item in the 调出单 group aborts the whole delete
            // before the confirmation is shown.
            if (My_System.当前库ID > 0 && My_System.IsHave_分库)
            {
                foreach (ListViewItem item in this.lstv_草稿.SelectedItems)
                {
                    if (item.Group.Header == "调出单")
                    {
                        MessageBox.Show("调出单没有入库操作");
                        return;
                    }
                }
            }

            if (MessageBox.Show("你将删除选中的单据,这项操作是不可恢复的,请确认?", "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            int n = 0;
            foreach (ListViewItem item in this.lstv_草稿.SelectedItems)
            {
                if (item.Tag == null)
                {
                    MessageBox.Show("这张草稿还没保存");
                    continue;
                }
                // Each draft is re-read by ID so the type and busy checks use stored data, not the
                // copy held in Tag.
                int id = ((Parameters.o_Piao_To)item.Tag).ID;
                //重新取出单据
                Parameters.o_Piao_To tempPiao = QueryPiao库.Query草稿(id.ToString());
                if (tempPiao == null || tempPiao.类型 != "调库单")
                {
                    MessageBox.Show("本系统不允许将两种类型的单据混合在一起入库，请将类型不一致的单据分开入库");
                    continue;
                }
                int busy = 0;
                //如果忙状态
                if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.入库, id, ref busy))
                {
                    MessageBox.Show("[" + tempPiao.操作人 + "]的单据正在第" + busy + "号窗口中编辑，不能删除");
                    continue;
                }
                string result = QueryPiao库.Delete(id.ToString());
                if (result != "")
                {
                    MessageBox.Show(result, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                // n counts successful deletes. Failures are reported per slip without stopping the
                // loop, and the draft list is reloaded only if at least one delete went through.
                n++;
            }
            if (n > 0)
            {
                this.refresh_List草稿();
            }
        }

        //清空单据按钮
        private void btn_清空_Click(object sender, EventArgs e)
        {
            // Clearing is refused outright without the 清空 right for 调库.
            if (!RightManage.Rights.IsHave(My_System.Login_Object, "调库", "清空"))
            {
                MessageBox.Show("你当前角色是,该角色不能通过进货单入库按钮删除操作,因为没有修改单据权\n你可以通过左侧的<<进货单>>菜单进入入库界面,并删除该张单据!--序号028-33");
                return;
            }

            if (this.lstv_草稿.Items.Count < 1) { return; }

            if (MessageBox.Show("你将清空所有单据，这项操作是不可恢复的，请确认?", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            int o = 0;
            int n = 0;
            int z = 0;
            //遍历草稿单
            foreach (ListViewItem item in this.lstv_草稿.Items)
            {
                //这张草稿还没保存
                if (item.Tag == null)
                {
                    MessageBox.Show("第" + item.Index + "张草稿还没保存", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                // Drafts in the 调出单 group are counted in z and left in place.
                if (item.Group.Header == "调出单")
                {
                    z++;
                    continue;
                }
                int id = ((Parameters.o_Piao_To)item.Tag).ID;
                Parameters.o_Piao_To tempPiao = QueryPiao库.Query草稿(id.ToString());
                // When a draft cannot be re-read as a 调库单, both lists are reloaded and the loop
                // moves on to the next item.
                if (tempPiao == null || tempPiao.类型 != "调库单")
                {
                    this.refresh_List草稿();
                    this.refresh_List已入库();
                    continue;
                }
                //如果是忙状态
                if (My_System.忙状态控制.IsBusy_票(My_System.BusyState_功能.入库, id))
                {
                    continue;
                }
                string result = QueryPiao库.Delete(id.ToString());
                if (result != "")
                {
                    MessageBox.Show(result, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                o++;
            }

            // o counts deleted drafts; when it is zero, the list is not reloaded.
            if (o < 1)
            {
                MessageBox.Show("没有删除任何草稿单");
                return;
            }

            // x subtracts the deleted and the skipped 调出单 counts from n, and the summary appears
            // only when x is positive.
            int x = n - o - z;
            if (x > 0)
            {
                MessageBox.Show("本次共成功删除 " + x.ToString() + " 张草稿单");
            }
            this.refresh_List草稿();
        }

        //双击打开，此处应该加入浏览权
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click goes through the open button so both share one code path.
            btn_打开.PerformClick();
        }

        //双击打开查看，此处应该加入浏览权
        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click goes through the view button, sharing its handling.
            btn_查看.PerformClick();
        }
    }
}
