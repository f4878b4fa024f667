/*
 * Computes the cost of a processing job and then posts it. Clear_当前数据 wipes the previous result
 * and locks the controls through Contol_控件 until a new calculation is done. btn_计算成本进价_Click
 * totals the raw-material value and gives every product row the same unit price. btn_Ok_Click
 * first validates the input and re-runs that calculation. It then groups the raw-material batches
 * by product as outgoing quantities and hands them, with the product table and a ticket header, to
 * Do_加工.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class FrmD_加工
    {
        /// <summary>
        /// 清掉上次计算的原料、产品和金额
        /// </summary>
        void Clear_当前数据()
        {
            // Resetting the template material count and disabling the controls forces a fresh
            // calculation before anything can be confirmed.
            dgv_原料.Rows.Clear();
            dgv_产品.DataSource = null;
            txt_原料金额.Text = "0.00";
            txt_产品金额.Text = "0.00";
            _int_工艺模板的原料个数 = 0;
            Contol_控件(false);
        }

        /// <summary>
        /// 计算出原料和产品后才能改产品进价、选加工后仓库、确定加工
        /// </summary>
        void Contol_控件(bool bl_可用)
        {
            btn_Ok.Enabled = btn_计算成本进价.Enabled = cb_加工后仓库.Enabled = dgv_产品.Enabled = bl_可用;
        }

        /// <summary>
        /// 没有日期修改权时日期不能改
        /// </summary>
        void DealWith_CanModifyDate(DevComponents.Editors.DateTimeAdv.DateTimeInput dtp, bool bl_可修改)
        {
            dtp.Enabled = bl_可修改;
        }

        /// <summary>
        /// 原料金额(各批 进价×数量)按数量摊到产品:产品进价 = 原料金额 ÷ 产品总数量
        /// </summary>
        private void btn_计算成本进价_Click(object sender, EventArgs e)
        {
            decimal dec_原料金额 = 0;
            foreach (DataGridViewRow row in dgv_原料.Rows)
            {
                // Math.Abs ignores the sign typed for quantity, and each row is rounded to 4
                // places before summing; rows 2.5×4 and 3×2 give 16.00.
                dec_原料金额 += Frame.CommFun.To_四舍五入(Math.Abs(Frame.DataType.decimal_from_obj(row.Cells["进价_原料"].Value) * Frame.DataType.decimal_from_obj(row.Cells["数量_原料"].Value)), 4);
            }
            txt_原料金额.Text = dec_原料金额.ToString("f2");

            DataTable dt = dgv_产品.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }
            decimal dec_产品数量 = 0;
            foreach (DataRow dr in dt.Rows)
            {
                dec_产品数量 += Frame.DataType.decimal_from_obj(dr["数量"]);
            }
            decimal dec_产品金额 = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // A zero total quantity yields price 0 instead of dividing by zero; with 16.00
                // spread over product quantities 1 and 2, price is 5.3333 and amounts 5.33 + 10.67
                // = 16.00.
                dr["进价"] = dec_产品数量 == 0 ? 0 : Frame.CommFun.To_四舍五入(dec_原料金额 / dec_产品数量, 4);
                dec_产品金额 += Frame.CommFun.To_四舍五入(Convert.ToDecimal(dr["进价"]) * Frame.DataType.decimal_from_obj(dr["数量"]), 2);
            }
            txt_产品金额.Text = dec_产品金额.ToString("f2");
        }

        /// <summary>
        /// 加工:原料按取出的库存批次出库,产品按进价入加工后仓库,记一张加工票(拆分或合并 "加工",备注为工艺名称)
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            DataTable dt_产品 = dgv_产品.DataSource as DataTable;
            if (_oGongyi == null || dgv_原料.Rows.Count < 1 || dt_产品 == null)
            {
                DataQuery.Show.msg("请录入加工成品数量并计算。");
                return;
            }
            if (cb_加工后仓库.SelectedInt <= 0)
            {
                DataQuery.Show.msg("请选择加工后仓库。");
                return;
            }
            // Commits any cell still being edited so the recalculation below reads the typed
            // values.
            dgv_原料.EndEdit();
            dgv_产品.EndEdit();
            // Recomputing here makes the stored product prices and txt_原料金额 match the grids
            // exactly as submitted.
            btn_计算成本进价_Click(null, null);

            // 同一原料的各批次放在一起,一个原料一个列表;数量记为出库(负数)
            List<List<o_NowLib>> list_原料 = new List<List<o_NowLib>>();
            Dictionary<int, List<o_NowLib>> dic = new Dictionary<int, List<o_NowLib>>();
            foreach (DataGridViewRow row in dgv_原料.Rows)
            {
                // The cell Tag must hold the batch object; it is modified in place with the grid's
                // price and quantity.
                o_NowLib o = (o_NowLib)row.Cells["库存ID_原料"].Tag;
                o.进价 = Frame.DataType.decimal_from_obj(row.Cells["进价_原料"].Value);
                // Stored as negative whatever sign the user typed, marking it as stock leaving.
                o.数量 = -Math.Abs(Frame.DataType.decimal_from_obj(row.Cells["数量_原料"].Value));
                // Batches without a warehouse take it from the row's 仓库ID column.
                if (o.仓库ID <= 0)
                {
                    o.仓库ID = Frame.DataType.int_from_obj(row.Cells["仓库ID"].Value);
                }
                // The dictionary finds a product's list, while list_原料 keeps products in
                // first-seen row order.
                if (!dic.ContainsKey(o.商品ID))
                {
                    dic[o.商品ID] = new List<o_NowLib>();
                    list_原料.Add(dic[o.商品ID]);
                }
                dic[o.商品ID].Add(o);
            }

            o_Piao_Change oPiaoChange = new o_Piao_Change();
            oPiaoChange.拆分或合并 = "加工";
            oPiaoChange.仓库ID = cb_加工后仓库.SelectedInt;
            oPiaoChange.日期 = dtp_日期.Value.Date;
            oPiaoChange.操作员 = TongYong.OP;
            oPiaoChange.数量 = txt_加工数量.Decimal;
            // Parsed from the text set by the recalculation, so it is already rounded to 2 places.
            oPiaoChange.金额 = Frame.DataType.strToDecimal(txt_原料金额.Text);
            oPiaoChange.备注 = _oGongyi.工艺名称 + (cb_备注.Text.Trim() == "" ? "" : " " + cb_备注.Text.Trim());

            string str = Parameters.KuCun.拆分合并加工.Do_加工(oPiaoChange, list_原料.ToArray(), dt_产品, cb_加工后仓库.SelectedInt);
            // An empty string means success; any other text is shown and the dialog stays open.
            if (str != "")
            {
                DataQuery.Show.msg(str);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
