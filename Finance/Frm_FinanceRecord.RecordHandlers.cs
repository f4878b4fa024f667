/*
 * Handles finance record actions on the form: voiding the selected row in the asset or operating
 * grid, building the income and expense dropdown menus, opening entry dialogs and refreshing the
 * views. Voiding goes through KillRecord, which checks the selected row, loads the record, asks
 * for confirmation, calls Biz_Finance.Kill_FinanceRecord and refreshes the form. Grid cells are
 * looked up by a prefix plus a field name, so "资产" + "记录编号" reads the column "资产记录编号". After an
 * entry dialog succeeds, the data and statistics are refreshed. When the asset tab is active, the
 * asset tree is also rebuilt and ShowContent is called again with the text of the previously
 * selected node.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// 作废记录
        /// </summary>
        /// <param name="s经营或资产"></param>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private bool KillRecord(string s经营或资产, DataGridView dgv)
        {
            #region 参数提取

            // With no current row there is nothing to void, so it returns false and the caller
            // skips its refresh.
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("没有选中记录", "结财记录", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Rows whose business-type cell contains "流转" are refused here, and the message points
            // the user to another key combination.
            if (Convert.ToString(dgv.CurrentRow.Cells[s经营或资产 + "业务类型"].Value).Contains("流转"))
            {
                MessageBox.Show("流转记录,使用组合键[Ctrl+Del]");
                return false;
            }

            // The same "流转" test is applied to the ticket serial number cell, so a transfer is
            // still refused if only this column marks it.
            object o作废票号 = dgv.CurrentRow.Cells[s经营或资产 + "票据序列号"].Value;
            if (Convert.ToString(o作废票号).Contains("流转"))
            {
                MessageBox.Show("流转记录,用组合键[Ctrl+Del]");
                return false;
            }

            // A row without a record number cannot be voided, and the user is asked to pick a
            // record from this month.
            if (dgv.CurrentRow.Cells[s经营或资产 + "记录编号"].Value == null)
            {
                MessageBox.Show("请选择本月记录项目");
                return false;
            }
            #endregion

            // The record is loaded by its number through o_Const.取财务记录. Missing records and
            // records whose 已作废 flag is 1 are rejected before any confirmation is shown.
            o_FinanceRecord oRecord = (o_FinanceRecord)o_Const.取财务记录(dgv.CurrentRow.Cells[s经营或资产 + "记录编号"].Value.ToString());
            if (oRecord == null)
            {
                MessageBox.Show("没有找到该记录");
                return false;
            }

            if (oRecord.已作废 == 1)
            {
                MessageBox.Show("本行记录已被作废");
                return false;
            }

            // Cancel returns false and leaves the data unchanged.
            if (MessageBox.Show("确实要作废该记录", "结财记录", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {

                return false;
            }

            // The record is read again after the user confirms, and this second copy is the one
            // passed to Kill_FinanceRecord. If it is gone by then, nothing is voided.
            o_FinanceRecord oPayoutRecord = (o_FinanceRecord)o_Const.取财务记录(dgv.CurrentRow.Cells[s经营或资产 + "记录编号"].Value.ToString());
            if (oPayoutRecord == null)
            {
                MessageBox.Show("该记录已不存在");
                return false;
            }

            // An empty string from Kill_FinanceRecord means success. Any other text is shown to
            // the user as the reason for the failure.
            string s = Biz_Finance.Kill_FinanceRecord(oPayoutRecord);
            if (s != "")
            {
                MessageBox.Show("作废记录失败:" + s);
                return false;
            }

            // It returns true only after the statistics and grid data have been refreshed, which
            // tells the asset handler to rebuild its tree.
            Refresh_财务费用统计显示();
            RefreshData();
            return true;
        }


        #region --树上选项作废
        /// <summary>
        /// 作废资产表中选定的记录 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_作废选项资产_Click(object sender, EventArgs e)
        {
            // The "财务管理"/"作废" right is checked before any row validation or prompt.
            if (!RightManage.RightCheck.有权限(o_Const.登陆凭证, "财务管理", "作废"))
            {
                MessageBox.Show("权限不足,联系管理员");
                return;
            }

            // The selected node is captured before voiding because InitTree资产 rebuilds the tree.
            // Its text is used afterwards to show the same content again.
            TreeNode a = tree_资产.SelectedNode;

            if (!KillRecord("资产", dgv_资产))
                return;

            // The tree is rebuilt only after a successful void. A refused or cancelled void
            // returns above with the tree untouched.
            InitTree资产();

            if (a == null)
                return;

            this.ShowContent(a.Text.ToString());
        }


        /// <summary>
        /// 作废经营性质的记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_作废选项经营_Click(object sender, EventArgs e)
        {
            if (!RightManage.RightCheck.有权限(o_Const.登陆凭证, "财务管理", "作废"))
            {
                MessageBox.Show("权限不足,联系管理员");
                return;
            }
            // The result is ignored here because the operating view has no tree to rebuild.
            KillRecord("经营", dgv_经营);
        }
        #endregion

        #region --记账操作
        #region --收入
        /// <summary>
        /// 收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_记帐收入_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click, so changes made in the option editor show up the
            // next time it opens. It appears at the button's height, which places it under the
            // button.
            InitMenu_收入();
            Menu_收入.Show(btn_记帐收入, btn_记帐收入.Height, 0);
        }

        /// <summary>
        /// 收入选项菜单
        /// </summary>
        private void InitMenu_收入()
        {
            // Clearing first keeps entries from an earlier click from piling up.
            Menu_收入.Items.Clear();

            // The option list comes from o_Const.取值("收入"). If it is null, the menu holds only the
            // separator and the edit entry.
            os_Finance_JingYing oJingYings = (os_Finance_JingYing)o_Const.取值("收入");
            if (oJingYings != null)
            {
                o_Finance_JingYing[] objs = oJingYings.objs;
                foreach (o_Finance_JingYing o in objs)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Name = "menuItem_" + o.名称;
                    menuItem.Text = o.名称;
                    // The option object stored in Tag is read back by MenuItem_收入_Click and handed
                    // to Add_收入支出.
                    menuItem.Tag = o;
                    menuItem.Size = new Size(148, 22);
                    menuItem.Click += new EventHandler(this.MenuItem_收入_Click);
                    Menu_收入.Items.Add(menuItem);
                }
            }

            ToolStripSeparator ts = new ToolStripSeparator();
            ts.Name = "toolStripSeparator1";
            ts.Size = new Size(145, 6);
            Menu_收入.Items.Add(ts);

            // The edit entry is always added last, after the separator.
            ToolStripMenuItem mi = new ToolStripMenuItem();
            mi.Name = "menuItem_编辑收入";
            mi.Text = "编辑收入选项";
            mi.Size = new Size(148, 22);
            mi.Click += new EventHandler(this.MenuItem_编辑收入_Click);
            Menu_收入.Items.Add(mi);
        }


        /// <summary>
        /// 收入菜单单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_收入_Click(object sender, EventArgs e)
        {
            // Tag holds the o_Finance_JingYing attached when the menu was built.
            o_Finance_JingYing o = (o_Finance_JingYing)((ToolStripMenuItem)sender).Tag;
            Add_收入支出(o);
        }

        /// <summary>
        /// 修改财务收入选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_编辑收入_Click(object sender, EventArgs e)
        {
            // Editing the option list needs the "经营项目"/"编辑" right, which is separate from the
            // right to void records.
            if (!RightManage.RightCheck.有权限(o_Const.登陆凭证, "经营项目", "编辑"))
            {
                MessageBox.Show("权限不足");
                return;
            }
            ItemsSetting.Frm_JingYing frmJing = new ItemsSetting.Frm_JingYing();
            // The income and expense editor calls differ only in the Text value set on
            // Frm_JingYing before ShowDialog.
            frmJing.Text = "收入";
            frmJing.ShowDialog();
        }


        #endregion


        #region --支出

        /// <summary>
        /// 支出按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_记帐支出_Click(object sender, EventArgs e)
        {
            InitMenu_支出();
            Menu_支出.Show(btn_记帐支出, btn_记帐收入.Height, 0);
        }


        /// <summary>
        /// 初始化支出菜单
        /// </summary>
        private void InitMenu_支出()
        {
            Menu_支出.Items.Clear();



            // This uses the same structure as the income menu, with its options read from
            // o_Const.取值("支出").
            os_Finance_JingYing oJingYings = (os_Finance_JingYing)o_Const.取值("支出");
            if (oJingYings != null)
            {
                o_Finance_JingYing[] objs = oJingYings.objs;
                foreach (o_Finance_JingYing o in objs)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Name = "menuItem_" + o.名称;
                    menuItem.Text = o.名称;
                    menuItem.Tag = o;
                    menuItem.Size = new Size(148, 22);
                    menuItem.Click += new EventHandler(this.MenuItem_支出_Click);
                    Menu_支出.Items.Add(menuItem);
                }
            }

            ToolStripSeparator ts = new ToolStripSeparator();
            ts.Name = "toolStripSeparator1";
            ts.Size = new Size(145, 6);
            Menu_支出.Items.Add(ts);

            ToolStripMenuItem mi = new ToolStripMenuItem();
            mi.Name = "menuItem_编辑支出";
            mi.Text = "编辑支出选项";
            mi.Size = new Size(148, 22);
            mi.Click += new EventHandler(this.MenuItem_编辑支出_Click);
            Menu_支出.Items.Add(mi);
        }


        /// <summary>
        /// 单击支出菜单处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_支出_Click(object sender, EventArgs e)
        {
            // The chosen expense option goes through the same Add_收入支出 path as income.
            o_Finance_JingYing o = (o_Finance_JingYing)((ToolStripMenuItem)sender).Tag;
            Add_收入支出(o);
        }


        /// <summary>
        /// 编辑支出选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_编辑支出_Click(object sender, EventArgs e)
        {
            // This is the same right check as for the income editor.
            if (!RightManage.RightCheck.有权限(o_Const.登陆凭证, "经营项目", "编辑"))
            {
                MessageBox.Show("权限不足");
                return;
            }
            ItemsSetting.Frm_JingYing frmJing = new ItemsSetting.Frm_JingYing();
            frmJing.Text = "支出";
            frmJing.ShowDialog();
        }
        #endregion


        #region --流转
        /// <summary>
        /// 执行账目流转单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_记帐流转_Click(object sender, EventArgs e)
        {
            // Any dialog result other than OK leaves the views untouched.
            FrmD_Finance_流转 frm = new FrmD_Finance_流转();

            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            RefreshData();
            Refresh_财务费用统计显示();

            // The asset tree is rebuilt only when the asset tab is showing. The previous
            // selection's text is then used to restore the displayed content.
            if (tabControl_查账.SelectedTab == tabItem_资产)
            {
                TreeNode a = tree_资产.SelectedNode;
                InitTree资产();

                if (a != null)
                    this.ShowContent(a.Text.ToString());
            }
        }
        #endregion


        /// <summary>
        /// 记录收入支出
        /// </summary>
        /// <param name="oJingYing"></param>
        private void Add_收入支出(o_Finance_JingYing oJingYing)
        {
            // _oJingYing is set before ShowDialog so the dialog receives the menu option the user
            // chose.
            FrmD_Finance_收入支出 frm = new FrmD_Finance_收入支出();
            frm._oJingYing = oJingYing;

            // Only Cancel aborts here, so any other dialog result leads to a refresh. The transfer
            // handler, by contrast, requires OK.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            RefreshData();
            Refresh_财务费用统计显示();


            if (tabControl_查账.SelectedTab == tabItem_资产)
            {
                TreeNode a = tree_资产.SelectedNode;
                InitTree资产();

                if (a != null)
                    this.ShowContent(a.Text.ToString());
            }
        }
        #endregion


        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // A manual refresh reloads the grid data and then the statistics.
            RefreshData();
            Refresh_财务费用统计显示();
        }

        #region --查询显示
        /// <summary>
        /// 资产查询
        /// </summary>
        private void Query_资产查询_MagicQuery查询事件()
        {
            // The query event only reruns RefreshData. The statistics display is not refreshed
            // here.
            RefreshData();         
        }




        /// <summary>
        /// 经营查询
        /// </summary>
        private void Query_经营查询_MagicQuery查询事件()
        {
            // The operating query also only reruns RefreshData, with no statistics or tree
            // refresh.
            RefreshData();
        }
        #endregion
    }
}
