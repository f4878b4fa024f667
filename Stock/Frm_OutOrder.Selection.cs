/*
 * Keeps the out-order form's toolbar buttons in step with the selected order tab and the selected
 * list rows, and handles the salesperson filter menu, form closing and the fully converted orders
 * dialog. Tab and list selection handlers route into do_ helpers that only set Enabled flags. A
 * salesperson menu click stores the chosen employee in btn_业务员.Tag and its text, which
 * btn_已全部转化的订单_Click later reads back. Both of these then call refresh_List已审核.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Stock
{
   public partial class Frm_OutOrder: Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each branch disables the buttons of the other tabs and enables its own button only when
        /// its list has at least one selected row. The draft and completed branches also hide
        /// _FrmD_浮窗显示票账信息 if it is showing.
        /// </summary>
        private void tab_订单_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tab_订单.SelectedTab == tab_已审核)
            {
                btn_审核.Enabled = false;
                btn_反完成.Enabled = false;
                if (lstv_已审核.SelectedItems.Count >= 1)
                {
                    btn_完成.Enabled = true;
                }
                else
                {
                    btn_完成.Enabled = false;
                }
            }
            else if (tab_订单.SelectedTab == tab_草稿)
            {
                btn_完成.Enabled = false;
                btn_反完成.Enabled = false;
                if (lstv_草稿.SelectedItems.Count >= 1)
                {
                    btn_审核.Enabled = true;
                }
                else
                {
                    btn_审核.Enabled = false;
                }
                if (this._FrmD_浮窗显示票账信息.Visible)
                {
                    this._FrmD_浮窗显示票账信息.Visible = false;
                }
            }
            else if (tab_订单.SelectedTab == tab_完成)
            {
                btn_审核.Enabled = false;
                btn_完成.Enabled = false;
                if (this.lstv_已完成.SelectedIndices.Count >= 1)
                {
                    btn_反完成.Enabled = true;
                }
                else
                {
                    btn_反完成.Enabled = false;
                }
                if (this._FrmD_浮窗显示票账信息.Visible)
                {
                    this._FrmD_浮窗显示票账信息.Visible = false;
                }
            }
        }


        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstv_草稿.SelectedIndices.Count >= 1)
            {
                this.do_订单草稿_选择(true);
                return;
            }
            this.do_订单草稿_选择(false);
        }
        /// <summary>
        /// btn_删除草稿 is disabled first, and enabled again only when a row is selected, so the
        /// delete, approve and open buttons all follow the selection together.
        /// </summary>
        private void do_订单草稿_选择(bool is_选中票)
        {
            btn_删除草稿.Enabled = false;
            if (is_选中票)
            {
                this.btn_审核.Enabled = true;
                btn_删除草稿.Enabled = true;
                this.btn_打开草稿.Enabled = true;
            }
            else
            {
                btn_审核.Enabled = false;
                this.btn_打开草稿.Enabled = false;
            }
        }

        /// <summary>
        /// A row counts as selected only when both the selected-indices count and the
        /// selected-items count are positive.
        /// </summary>
        private void lstv_出库单_审核订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstv_出库单_审核订单.SelectedIndices.Count > 0)
            {
                if (this.lstv_出库单_审核订单.SelectedItems.Count > 0)
                {
                    this.do_选择改变_出库单_审核订单(true);
                    return;
                }
            }
            this.do_选择改变_出库单_审核订单(false);
        }
        private void do_选择改变_出库单_审核订单(bool is_选中)
        {
            if (is_选中)
            {
                this.btn_打开入库单.Enabled = true;
                // Delete starts disabled here, so each early return below leaves it off.
                this.btn_删除草稿销售单.Enabled = false;

                // In 大图标 style, delete is enabled when the first selected item is found in the
                // list's Items. If the scan throws, the exception is swallowed and canDelete stays
                // false.
                if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                {
                    #region 列表
                    if (this.lstv_出库单_审核订单.SelectedIndices.Count <= 0) return;
                    if (this.lstv_出库单_审核订单.SelectedItems.Count <= 0) return;
                    bool canDelete = false;
                    try
                    {
                        foreach (ListViewItem item in this.lstv_出库单_审核订单.Items)
                        {
                            if (item != this.lstv_出库单_审核订单.SelectedItems[0]) continue;
                            canDelete = true;
                        }
                    }
                    catch
                    {

                    }
                    btn_删除草稿销售单.Enabled = canDelete;
                    return;
                    #endregion
                }

                // In the other style the grid's first row decides. An empty 销售单号 enables delete,
                // and an empty grid returns with it still disabled.
                if (this.dgv_订单生成销售单.RowCount <= 0) return;
                if (this.dgv_订单生成销售单.Rows.Count <= 0) return;
                if (this.dgv_订单生成销售单.Rows[0].Cells["销售单号"].Value.ToString() == "")
                {
                    this.btn_删除草稿销售单.Enabled = true;
                }
                return;
            }
            this.btn_打开入库单.Enabled = false;
            this.btn_删除草稿销售单.Enabled = false;
        }
        private void lstv_出库单_完成订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstv_出库单_完成订单.SelectedIndices.Count > 0)
            {
                this.do_选择改变_出库单_完成订单(true);
                return;
            }
            this.do_选择改变_出库单_完成订单(false);
        }
        private void do_选择改变_出库单_完成订单(bool is_选中)
        {
            if (is_选中)
            {
                this.btn_查看入库单.Enabled = true;
                return;
            }
            this.btn_查看入库单.Enabled = false;
        }

        #region 业务员选项
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            string sqlWhere = "";
            // With an empty 本机业务员ID the query condition is "1=1", so every employee is listed.
            // Otherwise the ID is wrapped in single quotes inside an IN list, with any embedded
            // quotes doubled.
            if (Frame.global_Set.str_本机业务员ID != "")
            {
                if (Frame.global_Set.str_本机业务员ID != "")
                {
                    sqlWhere = " 员工ID IN ('" + (Frame.global_Set.str_本机业务员ID ?? "").Replace("'", "''") + "')";
                }
            }
            Parameters.os_Employee os_Employee = Parameters.biz_Employee.Query_osByCond(sqlWhere == "" ? "1=1" : sqlWhere);
            this.Menu_业务员.Items.Clear();
            // A null query result produces a menu with only the 所有人 entry.
            if (os_Employee == null)
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
                toolStripMenuItem.Text = "所有人";
                toolStripMenuItem.Click += new EventHandler(toolStripMenuItem_Click);
                this.Menu_业务员.Items.AddRange(new ToolStripMenuItem[] { toolStripMenuItem });
            }
            else
            {
                // The array is one longer than the employee list, so slot 0 holds 所有人 and employee
                // i goes into slot i+1. For example, 3 employees give 4 menu items.
                ToolStripMenuItem[] menuToolStrips = new ToolStripMenuItem[os_Employee.objs.Length + 1];
                for (int i = 0; i < os_Employee.objs.Length; i++)
                {
                    ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
                    toolStripMenuItem.Text = os_Employee.objs[i].姓名;
                    toolStripMenuItem.Tag = os_Employee.objs[i];
                    toolStripMenuItem.Click += new EventHandler(toolStripMenuItem_Click);
                    menuToolStrips[i + 1] = toolStripMenuItem;
                }
                // The 所有人 item has no Tag, so clicking it stores null and resets the button text
                // to "业务员".
                ToolStripMenuItem toolStripMenuItem_全部 = new ToolStripMenuItem();
                toolStripMenuItem_全部.Text = "所有人";
                menuToolStrips[0] = toolStripMenuItem_全部;
                toolStripMenuItem_全部.Click += new EventHandler(toolStripMenuItem_Click);
                Menu_业务员.Items.AddRange(menuToolStrips);
            }
            // The menu is shown twice. The second call places it at the button's left edge, just
            // below the button.
            this.Menu_业务员.Show(btn_业务员, this.Menu_业务员.Width - btn_业务员.Width, this.Menu_业务员.Height);
            this.Menu_业务员.Show(btn_业务员, 1, btn_业务员.Height);
        }
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            // o_Employee is null for the 所有人 entry.
            Parameters.o_Employee o_Employee = (Parameters.o_Employee)toolStripMenuItem.Tag;
            this.btn_业务员.Tag = o_Employee;
            this.btn_业务员.Text = "业务员";
            if (o_Employee != null)
            {
                this.btn_业务员.Text = o_Employee.姓名;
            }
            refresh_List已审核();
        }
        #endregion

        private void Frm_OutOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // There is nothing to close when the edit panel is hidden.
            if (!panel_编辑窗口容器.Visible) return;
            // The embedded editor is disposed first. If the panel is still visible afterwards, the
            // close is cancelled and the form stays open.
            if (_FrmOutLibEdit != null)
            {
                _FrmOutLibEdit.Dispose();
                if (panel_编辑窗口容器.Visible)//关闭子窗口之后：
                {
                    e.Cancel = true;
                    return;
                }
            }
            // This block is reached only when _FrmOutLibEdit is null or disposing it hid the
            // panel.
            if (_FrmOutOrderEdit != null)
            {
                _FrmOutOrderEdit.Dispose();
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btn_已全部转化的订单_Click(object sender, EventArgs e)
        {
            FrmD_已全部转化的销售订单 Fm_已全部转化订单 = new FrmD_已全部转化的销售订单();
            // A button text other than "业务员" means a salesperson was chosen, and its employee
            // object is in the Tag. A non-empty customer text passes the customer object held in
            // txt_顾客.Tag.
            if (btn_业务员.Text != "业务员") Fm_已全部转化订单._oEmployee = (o_Employee)btn_业务员.Tag;
            if(txt_顾客.Text!="")
                Fm_已全部转化订单._oCustomer = (o_Customer)txt_顾客.Tag;
            Fm_已全部转化订单.ShowDialog();
            // The approved list is refreshed after the modal dialog closes, because orders may
            // have changed while it was open.
            refresh_List已审核();
        }


    }
}
