using System;
using System.Data;
using Parameters;

namespace Stock
{
    // Frm_智能采购计划: the fields and the list fillers its other pieces call.
    public partial class Frm_智能采购计划
    {
        /// <summary>the goods class the plan is limited to (none: every goods)</summary>
        private o_GoodsType _oGoodsType;

        /// <summary>
        /// Lists the goods that will not last: sold over the last datei days (the days the purchase should cover), a goods
        /// whose stock lasts fewer days than 可销天数 at that rate is listed, to buy what those days sold less the stock.
        /// </summary>
        private void Refresh_Dgv_Main(int datei)
        {
            int int_可销天数 = this.txt_可销天数.Text.ToInt();
            this.dgv_Main.Rows.Clear();
            if (datei < 1) return;
            DataSet ds = new db_NowLib().Get_智能采购计划数据(datei, _oGoodsType == null ? "" : _oGoodsType.分类编号);
            if (ds != null)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    decimal de_销售数量 = r["销售数量"].ToDecimal();
                    decimal de_库存数量 = r["库存数量"].ToDecimal();
                    if (de_销售数量 <= 0) continue;
                    decimal de_日销量 = de_销售数量 / datei;
                    if (de_库存数量 / de_日销量 >= int_可销天数) continue;
                    decimal de_采购数量 = de_销售数量 - de_库存数量;
                    if (de_采购数量 <= 0) continue;
                    decimal de_进价 = r["默认进价"].ToDecimal();
                    int i = this.dgv_Main.Rows.Add();
                    set_计划行(i, 1, r["商品ID"].ToInt(), de_销售数量, de_库存数量, de_采购数量, de_进价, r["供应商ID"].ToInt());
                }
            }
            this.refresh_合计();
        }

        private void set_计划行(int i, int i_选中, int i_商品ID, decimal de_销售数量, decimal de_库存数量, decimal de_采购数量, decimal de_进价, int i_供应商ID)
        {
            System.Windows.Forms.DataGridViewRow o = this.dgv_Main.Rows[i];
            o.Cells["i_选中"].Value = i_选中;
            o.Cells["i_商品ID"].Value = i_商品ID;
            o.Cells["fl_销售数量"].Value = de_销售数量;
            o.Cells["fl_库存数量"].Value = de_库存数量;
            o.Cells["fl_采购数量"].Value = de_采购数量;
            o.Cells["fl_采购单价"].Value = de_进价;
            o.Cells["fl_采购总价"].Value = de_进价 * de_采购数量;
            o.Cells["s_供应商编码"].Value = i_供应商ID > 0 ? i_供应商ID.ToString() : "";
        }

        /// <summary>the goods' purchases of the last datei days, in the history list</summary>
        private void refresh_单品历史价(int int_商品ID, int datei)
        {
            this.dgv_单品历史采购.Rows.Clear();
            DataSet ds = new db_NowLib().Get_单品采购历史(int_商品ID, datei);
            if (ds == null) return;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                int i = this.dgv_单品历史采购.Rows.Add();
                string s_单据号 = Convert.ToString(r["单据号"]);
                this.dgv_单品历史采购.Rows[i].Cells["s_单据编号"].Value = s_单据号 != "" ? s_单据号 : Convert.ToString(r["入库票ID"]);
                this.dgv_单品历史采购.Rows[i].Cells["de_入货时单价"].Value = r["进价"].ToDecimal();
                this.dgv_单品历史采购.Rows[i].Cells["s_相关单位编码"].Value = Convert.ToString(r["供应商ID"]);
            }
        }

        /// <summary>
        /// The price and supplier that ds_商品进价 (one goods' chosen price first: the latest or the lowest, as Type_价格
        /// names) gives the goods; false when it has none.
        /// </summary>
        private bool get_拟采购进价和供应商(DataSet ds_商品进价, string s_商品ID, string Type_价格, ref decimal de_进价_含税, ref string s_供应商编码)
        {
            foreach (DataRow r in ds_商品进价.Tables[0].Rows)
            {
                if (Convert.ToString(r["商品ID"]) != s_商品ID) continue;
                de_进价_含税 = r["进价"].ToDecimal();
                s_供应商编码 = Convert.ToString(r["供应商ID"]);
                return true;
            }
            return false;
        }
    }
}
