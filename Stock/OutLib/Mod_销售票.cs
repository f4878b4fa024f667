/*
 * Handles the ticket header for a sale. Show_票头 copies _o数据层.oPiao into the controls. Do_保存前准备
 * pulls the controls and grid totals back into oPiao and must run before saving. The save handler
 * then adds or modifies the ticket, and for a new one it sets 销售票ID, which the detail save needs.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Stock.OutLib
{
    /// <summary>
    /// 销售单的票头部分（日期、票号、业务员、仓库、备注、合计）：显示、保存前从窗口取值、保存票
    /// </summary>
    public class Mod_销售票
    {
        Frm_OutLib_EditX frm;

        public Mod_销售票(Frm_OutLib_EditX frm_OutLib)
        {
            frm = frm_OutLib;
            frm.t += do_保存;
        }

        /// <summary>
        /// 把 _o数据层.oPiao 显示到票头
        /// </summary>
        public void Show_票头()
        {
            o_Piao_Out oPiao = frm._o数据层.oPiao;
            frm.txt_票号.Text = oPiao.单据号;
            // An unset date shows as today.
            frm.dtp_日期.Value = oPiao.日期 == DateTime.MinValue ? DateTime.Now.Date : oPiao.日期;
            frm.txt_备注.Text = oPiao.备注;
            // An existing ticket restores its clerk and warehouse; a new one selects the first
            // warehouse if none is chosen.
            if (oPiao.销售票ID > 0)
            {
                frm.cb_业务员.Text = oPiao.业务员;
                if (oPiao.仓库ID > 0) frm.cb_仓库.SelectedValue = oPiao.仓库ID;
            }
            else if (frm.cb_仓库.SelectedIndex < 0 && frm.cb_仓库.Items.Count > 0)
            {
                frm.cb_仓库.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 保存前：票头和合计从窗口取到 _o数据层.oPiao
        /// </summary>
        public void Do_保存前准备(Frm_OutLib_EditX frm_OutLib)
        {
            o_Piao_Out oPiao = frm._o数据层.oPiao;
            oPiao.顾客ID = frm._o数据层.oCustomer == null ? 0 : frm._o数据层.oCustomer.顾客ID;
            oPiao.日期 = frm.dtp_日期.Value.Date;
            oPiao.业务员 = frm.cb_业务员.Text;
            oPiao.操作员 = Common.Glo.str_当前用户();
            oPiao.仓库ID = Convert.ToInt32(frm.cb_仓库.SelectedValue);
            oPiao.强制仓库ID = oPiao.仓库ID;
            oPiao.备注 = frm.txt_备注.Text;
            oPiao.销售方式 = "销售出库";
            int int_品种 = 0;
            decimal dec_金额 = 0;
            decimal dec_成本 = 0;
            foreach (DataGridViewRow row in frm.dgv_Main.Rows)
            {
                // Only rows carrying Row_Data count toward the variety count and the totals.
                if (row.IsNewRow || row.Tag == null) continue;
                int_品种++;
                dec_金额 += Frame.DataType.decimal_from_obj(row.Cells["销售金额"].Value);
                // Cost is rounded per row before summing, in the same way the detail save rounds
                // each record.
                dec_成本 += Frame.CommFun.To_四舍五入(((Row_Data)row.Tag).oNowLib.进价 * Frame.DataType.decimal_from_obj(row.Cells["数量"].Value), 2);
            }
            oPiao.品种数 = int_品种;
            oPiao.销售金额 = dec_金额;
            oPiao.成本金额 = dec_成本;
            oPiao.利润 = dec_金额 - dec_成本;
            // For example, with an amount of 100, received 60 and a reduction of 5, the amount
            // owed is 35.
            oPiao.欠款额 = dec_金额 - oPiao.收款额 - oPiao.优惠额;
        }

        /// <summary>
        /// 保存票：新票取单据号、加票，旧票改票（已审核的票不能改）
        /// </summary>
        void do_保存(Frm_OutLib_EditX f, string e)
        {
            o_Piao_Out oPiao = frm._o数据层.oPiao;
            if (oPiao.销售票ID < 1)
            {
                oPiao.票状态 = CommString.PiaoState_草稿;
                oPiao.时间 = DateTime.Now;
                // A new ticket starts as a draft, and its number is "XS" followed by the current
                // time in the configured format.
                oPiao.单据号 = "XS" + DateTime.Now.ToString(Frame.CommFun.str_format_编码);
                int id = 0;
                if (!biz_Piao_Out.Add(oPiao, ref id)) throw new Exception("保存销售出库票失败!");
                oPiao.销售票ID = id;
                return;
            }
            // The stored ticket is read again, so the audited check uses the database state rather
            // than the form's copy.
            o_Piao_Out oSaved = biz_Piao_Out.Query_oByID(oPiao.销售票ID.ToString());
            if (oSaved == null) throw new Exception("销售出库票不存在,不能修改");
            if (oSaved.票状态 == CommString.PiaoState_审核) throw new Exception("销售出库票已审核,不能修改");
            if (!biz_Piao_Out.Modify(oPiao)) throw new Exception("修改销售出库票失败!");
        }
    }
}
