/*
 * Shows suppliers either in a grid or in an icon list grouped by supplier category, and lets the
 * user adjust a supplier's opening payable amount. setListViewAndcount is the refresh path: getSQL
 * builds the filter text from the form's controls, getSupplierDataSet runs it with a row limit,
 * and the single DataSet it returns fills both the list view and the grid. The adjust handler
 * reads the selected supplier's ID from whichever view's tab is active, saves through
 * biz_Supplier, and on success calls setListViewAndcount again so both views show the saved
 * amounts.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using System.Data;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_Supplier : FrmBaseFrame
    {
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// Enter in the grid takes the same path as a double-click.
        /// </summary>
        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Modification();
            }
        }

        /// <summary>
        /// Asks for a new opening payable amount and shifts 应付额 and 期初欠款额 by the same difference,
        /// so the three amounts stay in step.
        /// </summary>
        private void btn_修改期初应付额_Click(object sender, EventArgs e)
        {
            o_Supplier obj = null;
            string strID = "";
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                // The ID comes from the 供应商ID column of the first selected row.
                strID = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.Items.Count < 1)
                {
                    return;
                }
                if (lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }
                // Icon-list items carry the value of the 供应商 column in their Tag, set in
                // refresh_List供应商.
                strID = lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            obj = biz_Supplier.Query_oByID(strID);
            if (obj == null)
            {
                MessageBox.Show("未找到该供应商");
                return;
            }
            string strValue = "";
            Frm_InputDialog frm = new Frm_InputDialog();
            frm.CaptionText = "修改期初应付金额";
            frm.PromptText = "应调整金额";
            // The dialog opens prefilled with the current amount, so the user edits it rather than
            // typing it from scratch.
            frm.returnText = obj.期初应付额.ToString();
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            strValue = frm.returnText;
            decimal d期初应付金额;
            try
            {
                d期初应付金额 = Convert.ToDecimal(strValue);
            }
            catch
            {
                MessageBox.Show("修改期初应付金额格式不正确");
                return;
            }
            // An unchanged amount returns before any save.
            if (d期初应付金额 == obj.期初应付额)
            {
                return;
            }
            // The amount may not fall below what was already paid or discounted against it.
            // Example: paid 200 plus discount 100 gives a floor of 300, so 250 is rejected.
            if (d期初应付金额 < obj.期初已付额 + obj.期初优惠额)
            {
                MessageBox.Show("应付金额冲减超出期初没冲部分.请确认\r\n原期初应付金额:" + (obj.期初已付额 + obj.期初优惠额).ToString() + "元");
                return;
            }
            // Example: 1000 lowered to 800 gives a reduction of 200. 应付额 and 期初欠款额 each drop by
            // 200; raising the amount makes the reduction negative, so both rise instead.
            decimal d减少额 = obj.期初应付额 - d期初应付金额;
            obj.期初应付额 = d期初应付金额;
            obj.应付额 = obj.应付额 - d减少额;
            obj.期初欠款额 = obj.期初欠款额 - d减少额;
            if (biz_Supplier.Modify(obj))
            {
                setListViewAndcount();
                MessageBox.Show("修改成功");
            }
            else
            {
                MessageBox.Show("修改失败");
            }
        }

        #region 视图切换

        /// <summary>
        /// 刷新供应商列表视图（listview）及数量统计
        /// </summary>
        public void setListViewAndcount()
        {
            // One query feeds both views, so the list, the grid and the count all reflect the same
            // rows.
            DataSet ds = getSupplierDataSet();
            refresh_List供应商(ds);
            RefreshData(ds);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public DataSet getSupplierDataSet()
        {
            string strSQL;
            db_Supplier obj = new db_Supplier();
            int 总行数;
            // The row limit is 1000 or 100 for the two "top" choices, and 0 for any other choice;
            // the value is passed on as is.
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
                总行数 = 1000;
            else
            {
                总行数 = 0;
            }
            strSQL = getSQL();

            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                总行数 = 100;
            }
            return obj.Select_供应商资料(strSQL, 总行数);
        }

        /// <summary>
        /// 根据查询条件拼装SQL
        /// </summary>
        /// <returns></returns>
        private string getSQL()
        {
            // Each condition starts with " and", so the text continues the query's existing
            // conditions. With no filters it is only the Order by clause.
            string strSQL;
            strSQL = "";
            if (chk_显示停用.Checked == false)
            {
                // isnull maps a NULL disabled flag to 0, so suppliers with no flag set count as
                // active.
                strSQL += " and isnull(" + db_psi_View.Str_psi_Supplier_停用 + ",0)<>1";
            }
            if (txt_供应商名称.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal; for
                // example O'Neil becomes O''Neil.
                strSQL = strSQL + " and " + db_psi_View.Str_psi_Supplier_供应商名称 + " Like '%" + txt_供应商名称.Text.Trim().Replace("'", "''") + "%'";
            }
            // The phone/pinyin filter matches either the pinyin code or the phone.
            if (txt_电话拼音码.Text.Trim() != "")
            {
                strSQL = strSQL + " and (" + db_psi_View.Str_psi_Supplier_拼音简码 + " Like '%" + txt_电话拼音码.Text.Trim().Replace("'", "''") + "%'"
                    + " or " + db_psi_View.Str_psi_Supplier_电话 + " Like '%" + txt_电话拼音码.Text.Trim().Replace("'", "''") + "%')";
            }
            return strSQL + " Order by " + db_psi_View.Str_psi_Supplier_供应商名称;
        }

        #region 表格管理

        /// <summary>
        /// 刷新表格
        /// </summary>
        /// <param name="ds"></param>
        private void RefreshData(DataSet ds)
        {
            // A null DataSet clears both the grid and the total text.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                return;
            }
            // The result holds one table, the suppliers the filter conditions select.
            dgv_Main.DataSource = ds.Tables[0];
            // The totals are summed from the grid after it is bound, using its 期初应付额 and 应付额
            // columns.
            txt_合计.Text = "供应商总数:" + ds.Tables[0].Rows.Count.ToString();
            txt_合计.Text += "--[当前行期:" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "期初应付额").ToString();
            txt_合计.Text += ",当前后期:" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "应付额").ToString();
        }

        #endregion

        #region ListView函数

        /// <summary>
        /// 刷新供应商分类显示版块
        /// </summary>
        private void refresh_供应商类型列表()
        {
            string[] vList;
            string var;
            System.Windows.Forms.ListViewGroup lvg;
            // Categories arrive as one comma-separated string. The trailing comma is trimmed, and
            // empty entries are skipped below.
            vList = biz_Supplier.getSupplierType().TrimEnd(',').Split(',');
            lstv_供应商.Groups.Clear();
            // The first group has an empty Tag, so suppliers whose category is empty match it in
            // getListViewGroup.
            lvg = new System.Windows.Forms.ListViewGroup("供应商分类", System.Windows.Forms.HorizontalAlignment.Left);
            lvg.Header = "未分类";
            lvg.Name = "lvg_未分类";
            lvg.Tag = "";
            lstv_供应商.Groups.Add(lvg);
            for (int i = 0; i < vList.Length; i++)
            {
                var = vList[i];

                if (var == "")
                {
                    continue;
                }
                // Each group's Tag holds the category text, which getListViewGroup compares
                // against each row's 供应商分类.
                lvg = new System.Windows.Forms.ListViewGroup("供应商分类", System.Windows.Forms.HorizontalAlignment.Left);
                lvg.Header = var;
                lvg.Name = "lvg_" + var;
                lvg.Tag = var;
                lstv_供应商.Groups.Add(lvg);
            }
        }

        /// <summary>
        /// 刷新供应商列表
        /// </summary>
        /// <param name="ds"></param>
        private void refresh_List供应商(DataSet ds)
        {
            // Groups are rebuilt before items are added, because each item is assigned to a group
            // looked up by its category. The old items go first: Mono lays out items whose group
            // was cleared in no column, and divides by zero.
            lstv_供应商.Items.Clear();
            refresh_供应商类型列表();
            if (ds == null)
                return;
            int i;
            string 供应商分类;
            string 供应商名称;
            string 供应商;
            string 联系人;
            string 图标;
            ListViewItem item;
            string[] strItem;
            // Each row becomes one item with a single text, the supplier name.
            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                供应商名称 = ds.Tables[0].Rows[i][db_psi_View.Str_psi_Supplier_供应商名称].ToString();
                供应商 = ds.Tables[0].Rows[i][db_psi_View.Str_psi_Supplier_供应商].ToString();
                供应商分类 = ds.Tables[0].Rows[i]["供应商分类"].ToString();
                联系人 = ds.Tables[0].Rows[i][db_psi_View.Str_psi_Supplier_联系人].ToString();
                // Only a disabled value of 1 selects the disabled icon; any other value selects
                // the normal one.
                图标 = ds.Tables[0].Rows[i][db_psi_View.Str_psi_Supplier_停用].ToString() != "1" ? "正常" : db_psi_View.Str_psi_Supplier_停用;
                strItem = new string[1];
                strItem[0] = 供应商名称;
                item = new ListViewItem(strItem);
                item.Tag = 供应商;
                item.ImageKey = 图标;
                // If no group's Tag equals the row's category, the item is given a null group.
                item.Group = getListViewGroup(供应商分类);
                lstv_供应商.Items.Add(item);
            }
        }

        /// <summary>
        /// 查找指定ListViewGroup
        /// </summary>
        /// <param name="供应商分类"></param>
        /// <returns></returns>
        private ListViewGroup getListViewGroup(string 供应商分类)
        {
            ListViewGroup lvg = null;
            // The loop does not stop at a match, so if two groups share a Tag, the last one wins.
            foreach (ListViewGroup item in lstv_供应商.Groups)
            {
                if (item.Tag.ToString() == 供应商分类)
                {
                    lvg = item;
                }
            }
            return lvg;
        }
        #endregion

        /// <summary>
        /// 图形显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            // Switches to the icon tab and shows only the button that switches back.
            tabControl1.SelectedTab = tabItem_图形;
            btn_表格.Visible = true;
            btn_图形.Visible = false;
            btn_图形.Checked = true;
            // The two Checked states are kept opposite, so exactly one view is marked as current.
            btn_表格.Checked = !btn_图形.Checked;
            // The chosen view is saved under Frm_Supplier / 显示方式 / 默认 as 图形 or 表格.
            Frame.CommonX.SaveReg("Frm_Supplier", "显示方式", "默认", btn_图形.Checked ? "图形" : "表格");
        }
        #endregion
    }
}
