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
            this.btn_完成.RpmdCheckEnable(false);
            this.btn_查看已审核.RpmdCheckEnable(false);
            this.btn_打开入库单.RpmdCheckEnable(false);
            this.btn_反审核.RpmdCheckEnable(false);
            this.btn_删除已审核.RpmdCheckEnable(false);
            this.btn_新入库票.RpmdCheckEnable(false);
            this.btn_删除草稿入库单.RpmdCheckEnable(false);
            this.lstv_已审核.Items.Clear();
            this.lstv_已审核.Groups.Clear();
            this.dgv_订单审核.DataSource = null;
            string sql = "";
#region 查询条件设置
            sql = sql + "where (ao_in_order.finance_out_in_time>='" + this.dtp_已审核.startString + "') and (ao_in_order.finance_out_in_time<='" + this.dtp_已审核.endString + "')";
            if (txt_供应商.Tag != null)
            {
                sql += " and ao_in_order.db_supplier_id=" + ((o_Supplier)txt_供应商.Tag).id;
            }
            if (txt_票号.Text != "")
            {
                string piaoNumber = txt_票号.Text.Replace("'", "''");
                sql += " and ((stock_in_order.finance_piao_number='" + piaoNumber + "') or (ao_in_order.finance_piao_number='" + piaoNumber + "'))";
            }
            if (FrmManage.UserId != 0 && FrmManage.IsOwnOrdersOnly())
            {
                sql += " and ao_in_order.creater_id=" + FrmManage.UserId.ToString();
            }
            sql += " order by ao_in_order.finance_out_in_time desc";
            os_Piao_In_Order rs = (os_Piao_In_Order)db_Piao_In_Order.searchSql(sql);
#endregion
            if (rs == null)
            {
                this.lstv_入库单_审核订单.Items.Clear();
                this.do_订单草稿_选择(false);
                return;
            }
            DataSet vendors = (DataSet)new db_Supplier().QueryAllNameSql();
            string month = "";
            int part = 0;
            int groupIndex = -1;
            this.dgv_订单审核.DataSource = rs.objs;
            foreach (DataGridViewRow a in dgv_订单审核.Rows)
            {
                try
                {
                    a.Cells["kk"].Value = vendors.Tables[0].Select("supplier_id=" + a.Cells["supplier_id"].Value.ToString())[0]["xulie_number"].ToString();
                }
                catch (Exception)
                {
                }
            }
            this.do_订单草稿_选择(true);
            for (int ii = 0; ii < rs.objs.Length; ii++)
            {
                o_Piao_In_Order piao = rs.objs[ii];
                string kk = "";
                if (vendors != null)
                {
                    DataView dv = new DataView(vendors.Tables[0]);
                    dv.RowFilter = "supplier_id=" + piao.supplier_id;
                    if (dv.Count > 0)
                    {
                        kk = dv[0]["xulie_number"].ToString();
                    }
                }
                DateTime date = piao.finance_out_in_time.Date;
                ListViewItem lvt = new ListViewItem(new string[] { kk, "", "票号:" + piao.finance_piao_number, "供应商:" + piao.vendor_object, "件数:" + piao.piece_count.ToString() + ", 重量:" + piao.total_kg.ToString("#0.00") });
                lvt.Tag = piao;
                lvt.ImageKey = "piao";
                if (month != date.ToString("yyyy-MM"))
                {
                    month = date.ToString("yyyy-MM");
                    if (date.Day > 20)
                    {
                        this.lstv_已审核.Groups.Add("grp_" + month, month + " 21-" + Common.Utility.LastDayOfMonth(date).Day.ToString() + "日");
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
            if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
            {
                this.lstv_入库单_审核订单.Items.Clear();
                return;
            }
            o_Piao_In_Order selected = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
            refresh_List入库单(selected.id, this.lstv_入库单_审核订单);
            dgv_订单审核_SelectionChanged(null, null);
        }
    }
}
