/*
 * Rebuilds the audited-orders tab from the database. It turns off every button and clears the list
 * and grid. It then builds a condition from the date range, the chosen supplier, the ticket or
 * document number and, when the right applies, the operator's own name. The same result fills the
 * grid, with supplier names looked up, and the icon list, grouped into thirds of a month. Finally
 * the stock-in bills of the selected order are shown beside it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        private void refresh_List已审核()
        {
            // Every button stays off until a selection handler turns the right ones on again.
            this.btn_完成.Enabled = false;
            this.btn_查看已审核.Enabled = false;
            this.btn_打开入库单.Enabled = false;
            this.btn_反审核.Enabled = false;
            this.btn_删除已审核.Enabled = false;
            this.btn_新入库票.Enabled = false;
            this.btn_删除草稿入库单.Enabled = false;
            this.lstv_已审核.Items.Clear();
            this.lstv_已审核.Groups.Clear();
            this.dgv_订单审核.DataSource = null;
            string sql = "";
#region 查询条件设置
            // The end date plus one day is compared with <, so the whole end day counts: an end of
            // the 9th reads up to the start of the 10th.
            sql = sql + "状态='已审核' and (录入日期>='" + this.dtp_已审核._strBeginDate + "') and (录入日期<'" + this.dtp_已审核._EndDate.AddDays(1).ToString("yyyy-MM-dd") + "')";
            if (txt_供应商.Tag != null)
            {
                sql += " and 供应商ID=" + ((o_Supplier)txt_供应商.Tag).供应商ID;
            }
            if (txt_票号.Text != "")
            {
                // Doubled quotes keep a number containing ' inside the SQL string literal.
                string piaoNumber = txt_票号.Text.Replace("'", "''");
                sql += " and ((票号='" + piaoNumber + "') or (单据号='" + piaoNumber + "'))";
            }
            if (Is_仅查看本人单据())
            {
                sql += " and 操作员='" + Frame.global_Set.sNowOperatorName.Replace("'", "''") + "'";
            }
            sql += " order by 录入日期 desc";
            os_Piao_In_Order rs = biz_Piao_In_Order.Query_osByCond(sql);
#endregion
            // With no result the bills beside are cleared too, and the grid's selection handler
            // stays off.
            if (rs == null)
            {
                this.lstv_入库单_审核订单.Items.Clear();
                this.do_订单草稿_选择(false);
                return;
            }
            DataSet vendors = new db_Supplier().SelectAll();
            string month = "";
            int part = 0;
            // -1 makes the first group added get index 0.
            int groupIndex = -1;
            this.dgv_订单审核.DataSource = rs.objs;
            foreach (DataGridViewRow a in dgv_订单审核.Rows)
            {
                try
                {
                    // When the supplier is not found, Select returns no rows, [0] throws and the
                    // name cell is left as it was.
                    a.Cells["订单审核_供应商名称"].Value = vendors.Tables[0].Select("供应商ID=" + a.Cells["订单审核_供应商ID"].Value.ToString())[0]["名称"].ToString();
                }
                catch (Exception)
                {
                }
            }
            // The grid's selection handler acts again once the grid is filled.
            this.do_订单草稿_选择(true);
            for (int ii = 0; ii < rs.objs.Length; ii++)
            {
                o_Piao_In_Order piao = rs.objs[ii];
                string kk = "";
                if (vendors != null)
                {
                    DataView dv = new DataView(vendors.Tables[0]);
                    dv.RowFilter = "供应商ID=" + piao.供应商ID;
                    if (dv.Count > 0)
                    {
                        kk = dv[0]["名称"].ToString();
                    }
                }
                DateTime date = piao.录入日期.Date;
                ListViewItem lvt = new ListViewItem(new string[] { kk, "", "票号:" + piao.票号, "日期:" + piao.录入日期.ToString("yyyy-MM-dd"), "品种:" + piao.品种数.ToString() + ", 金额:" + piao.订单金额.ToString("#0.00") });
                lvt.Tag = piao;
                lvt.ImageKey = "piao";
                // Rows arrive newest first, so within a month the group only steps down from
                // 21–end to 11–20 to 1–10. Example: orders on the 25th, 15th and 3rd of one month
                // give three groups in that order, and a jump from the 25th straight to the 5th
                // goes to 1–10 by the last branch.
                if (month != date.ToString("yyyy-MM"))
                {
                    month = date.ToString("yyyy-MM");
                    if (date.Day > 20)
                    {
                        // DaysInMonth gives the month's last day (28 to 31) for the label.
                        this.lstv_已审核.Groups.Add("grp_" + month, month + " 21-" + DateTime.DaysInMonth(date.Year, date.Month).ToString() + "日");
                        part = 21;
                    }
                    else if (date.Day > 10)
                    {
                        this.lstv_已审核.Groups.Add("grp_" + month, month + " 11-20日");
                        part = 11;
                    }
                    else
                    {
                        this.lstv_已审核.Groups.Add("grp_" + month, month + " 1-10日");
                        part = 1;
                    }
                    groupIndex++;
                }
                else if (part == 21 && date.Day < 21 && date.Day >= 11)
                {
                    this.lstv_已审核.Groups.Add("grp_" + month, month + " 11-20日");
                    part = 11;
                    groupIndex++;
                }
                else if ((part == 21 || part == 11) && date.Day < 11)
                {
                    this.lstv_已审核.Groups.Add("grp_" + month, month + " 1-10日");
                    part = 1;
                    groupIndex++;
                }
                lvt.Group = this.lstv_已审核.Groups[groupIndex];
                this.lstv_已审核.Items.Add(lvt);
            }
            // With no item, or none selected, the stock-in bills list is simply cleared.
            if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
            {
                this.lstv_入库单_审核订单.Items.Clear();
                return;
            }
            o_Piao_In_Order selected = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
            refresh_List入库单(selected.订单票ID, this.lstv_入库单_审核订单);
            // The grid handler is called directly to set the buttons (and, in details view, the
            // bills) for the selection.
            dgv_订单审核_SelectionChanged(null, null);
        }
    }
}
