/*
 * Loads the form's completed purchase orders and the inbound receipts linked to one order into
 * paired list views and grids. refresh_List已完成 builds a condition string from status, date range
 * and, when Is_仅查看本人单据 is true, the operator, then binds the result to dgv_订单完成 and lstv_已完成.
 * refresh_List入库单 loads the receipts for one order ID into whichever of two list views it receives
 * and into that list view's matching grid. ReFresh_list审核订单对应入库单 finds the selected approved order
 * in the view that _Global_窗体样式 makes active and passes its ID to refresh_List入库单. Each refresh
 * re-reads the full supplier table to fill in supplier names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Disables the buttons and empties both views before querying, so nothing from the
        /// previous load stays selectable.
        /// </summary>
        private void refresh_List已完成()
        {
            this.btn_反完成.Enabled = false;
            this.btn_打开已完成.Enabled = false;
            this.btn_查看入库单.Enabled = false;

            this.lstv_已完成.Items.Clear();
            this.dgv_订单完成.DataSource = null;

            string dmtStrWhere = "状态='已完成'";
            // The upper bound is the day after _EndDate with a strict less-than, so records
            // entered at any time on the end day are included.
            dmtStrWhere = dmtStrWhere + " AND 录入日期>='" + this.dtp_日期._strBeginDate + "' AND 录入日期<'" + this.dtp_日期._EndDate.AddDays(1).ToString("yyyy-MM-dd") + "'";

            if (Is_仅查看本人单据())
                dmtStrWhere = dmtStrWhere + " AND 操作员='" + Frame.global_Set.sNowOperatorName.Replace("'", "''") + "'";

            // The sort is appended to the condition string, so Query_osByCond receives it after
            // the conditions, with the newest order IDs first.
            dmtStrWhere += " ORDER BY 订单票ID DESC";

            Parameters.os_Piao_In_Order db_order = Parameters.biz_Piao_In_Order.Query_osByCond(dmtStrWhere);

            // Called with false before the grid is rebound and with true once the supplier names
            // are filled in. An empty query result returns while it is still set to false.
            do_选择改变_已完成订单(false);

            if (db_order == null)
                return;

            DataSet ds_供应商 = new Parameters.db_Supplier().SelectAll();

            this.dgv_订单完成.DataSource = db_order.objs;
            foreach (DataGridViewRow row in this.dgv_订单完成.Rows)
            {
                try
                {
                    // When no supplier row matches, Select returns an empty array and indexing it
                    // throws. The catch then leaves that row's supplier name blank.
                    row.Cells["订单完成_供应商名称"].Value = ds_供应商.Tables[0].Select("供应商ID=" + row.Cells["订单完成_供应商ID"].Value.ToString())[0]["名称"].ToString();
                }
                catch (Exception)
                {
                }
            }
            do_选择改变_已完成订单(true);

            for (int i = 0; i < db_order.objs.Length; i++)
            {
                string str客户 = "";
                if (ds_供应商 != null)
                {
                    // This is a second supplier lookup, done for the list view items. An order
                    // with no matching supplier gets an empty first column.
                    DataView dv_供应商 = new DataView(ds_供应商.Tables[0]);
                    dv_供应商.RowFilter = "供应商ID=" + db_order.objs[i].供应商ID;
                    if (dv_供应商.Count > 0)
                        str客户 = Convert.ToString(dv_供应商[0]["名称"]);
                }

                string str订单主表编号 = "单号:" + db_order.objs[i].票号;

                string[] str项 = new string[5];
                str项[0] = str客户;
                str项[1] = "";
                str项[2] = str订单主表编号;
                str项[3] = "日期:" + db_order.objs[i].录入日期;
                // The amount is formatted to two decimals, so 1234.5 is shown as "1234.50".
                str项[4] = "品种:" + db_order.objs[i].品种数.ToString() + " 金额:" + db_order.objs[i].订单金额.ToString("0.00");

                ListViewItem lstv_item = new ListViewItem(str项);
                lstv_item.Tag = db_order.objs[i];
                lstv_item.ImageKey = "完成";
                // Every completed order is placed in the list view's first group.
                lstv_item.Group = this.lstv_已完成.Groups[0];
                this.lstv_已完成.Items.Add(lstv_item);
            }

            // Called with null arguments to bring the dependent controls in line with the new
            // rows.
            dgv_订单完成_SelectionChanged(null, null);
        }

        /// <summary>
        /// The list view argument is compared by reference to pick the grid and buttons to reset
        /// and bind. Any other list view gets only its items filled.
        /// </summary>
        private void refresh_List入库单(int int_订单票ID, ListView lstv_入库单)
        {
            if (lstv_入库单 == this.lstv_入库单_审核订单)
            {
                this.btn_打开入库单.Enabled = false;
                this.btn_删除草稿入库单.Enabled = false;
                this.dgv_订单生成入库单.DataSource = null;
            }
            else if (lstv_入库单 == this.lstv_入库单_完成订单)
            {
                this.btn_查看入库单.Enabled = false;
                this.dgv_订单对应的入库单.DataSource = null;
            }

            lstv_入库单.Items.Clear();

            string dmtStrWhere = "订单票ID=" + int_订单票ID.ToString();
            dmtStrWhere += " ORDER BY 入库票ID DESC";

            Parameters.os_Piao_In db_po_in = Parameters.biz_Piao_In.Query_osByCond(dmtStrWhere);

            if (db_po_in == null)
                return;

            DataSet ds_供应商 = new Parameters.db_Supplier().SelectAll();

            if (lstv_入库单 == this.lstv_入库单_审核订单)
            {
                this.dgv_订单生成入库单.DataSource = db_po_in.objs;
                foreach (DataGridViewRow row in this.dgv_订单生成入库单.Rows)
                {
                    // Copies each row's 票状态 text into the display column before the supplier name
                    // is looked up.
                    row.Cells["订单生成入库单_草稿或审核"].Value = row.Cells["订单生成入库单_票状态"].Value.ToString();
                    try
                    {
                        row.Cells["订单生成入库单_供应商名称"].Value = ds_供应商.Tables[0].Select("供应商ID=" + row.Cells["订单生成入库单_供应商ID"].Value.ToString())[0]["名称"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                do_选择改变_审核订单_入库票(true);
            }
            else if (lstv_入库单 == this.lstv_入库单_完成订单)
            {
                this.dgv_订单对应的入库单.DataSource = db_po_in.objs;
                foreach (DataGridViewRow row in this.dgv_订单对应的入库单.Rows)
                {
                    row.Cells["订单对应的入库单_草稿或审核"].Value = row.Cells["订单对应的入库单_票状态"].Value.ToString();
                    try
                    {
                        row.Cells["订单对应的入库单_供应商名称"].Value = ds_供应商.Tables[0].Select("供应商ID=" + row.Cells["订单对应的入库单_供应商ID"].Value.ToString())[0]["名称"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                do_选择改变_完成订单_入库票(true);
            }

            for (int i = 0; i < db_po_in.objs.Length; i++)
            {
                string str客户 = "";
                // Here the supplier name is fetched per receipt with Query_oByID rather than read
                // from the DataSet loaded above.
                Parameters.o_Supplier db_客户 = Parameters.biz_Supplier.Query_oByID(db_po_in.objs[i].供应商ID.ToString());
                if (db_客户 != null)
                    str客户 = db_客户.名称;

                string str进价 = "";
                // The amount is shown only when _IsHave_进价利润查看权 is set; otherwise only the item
                // count is shown.
                if (_IsHave_进价利润查看权)
                    str进价 = "品种:" + db_po_in.objs[i].品种数.ToString() + " 金额:" + db_po_in.objs[i].入库金额.ToString("0.00");
                else
                    str进价 = "品种:" + db_po_in.objs[i].品种数.ToString();

                string str订单主表编号 = "单号:" + db_po_in.objs[i].票号;

                string[] str项 = new string[5];
                str项[0] = str客户;
                str项[1] = "";
                str项[2] = str订单主表编号;
                str项[3] = "时间:" + db_po_in.objs[i].日期;
                str项[4] = str进价;

                ListViewItem lstv_item = new ListViewItem(str项);
                lstv_item.Tag = db_po_in.objs[i];

                // '未审核' goes to group 0 and '已审核' to group 1. A receipt with any other status is
                // still added, with no group or image key.
                if (db_po_in.objs[i].状态 == "未审核")
                {
                    lstv_item.ImageKey = "草稿";
                    lstv_item.Group = lstv_入库单.Groups[0];
                }
                else if (db_po_in.objs[i].状态 == "已审核")
                {
                    lstv_item.ImageKey = "审核";
                    lstv_item.Group = lstv_入库单.Groups[1];
                }

                lstv_入库单.Items.Add(lstv_item);
            }

            lstv_入库单.Refresh();
        }

        private void ReFresh_list审核订单对应入库单()
        {
            string str订单票ID = "" ;
            Parameters.o_Piao_In_Order po订单票 = null;

            this.lstv_入库单_审核订单.Items.Clear();
            this.dgv_订单生成入库单.DataSource = null;
            this.btn_打开入库单.Enabled = false;
            this.btn_删除草稿入库单.Enabled = false;

            // In large-icon mode the order comes from the selected item's Tag; otherwise the ID is
            // read from the selected grid row. An empty view or no selection returns with
            // everything already cleared.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_已审核.Items.Count < 1)
                    return;

                if (this.lstv_已审核.SelectedItems.Count >= 1)
                {
                    po订单票 = (Parameters.o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;
                    str订单票ID = po订单票.订单票ID.ToString();
                }
                else
                    return;
            }
            else
            {
                if (this.dgv_订单审核.Rows.Count < 1)
                    return;

                if (this.dgv_订单审核.SelectedRows.Count >= 1)
                    str订单票ID = this.dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();
                else
                    return;
            }

            // The order is re-queried by ID in both modes, so the grid path also gets a full order
            // object; its 订单票ID is what gets passed on.
            po订单票 = Parameters.biz_Piao_In_Order.Query_oByID(str订单票ID);

            this.refresh_List入库单(po订单票.订单票ID, lstv_入库单_审核订单);
        }
    }
}
