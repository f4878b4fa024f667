/*
 * Matches the chosen worksheet's rows against products for the sales-order import. Each Excel row
 * becomes a grid row, filled from the product record only when exactly one product matches. The
 * match and failure tallies are then written to the two labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : Frame.FrmBaseFrame
    {
        // 调用方没有指定匹配方式时按商品ID匹配
        string defaultStr = o_Goods.const_Str_Id;

        /// <summary>
        /// 第二步：Excel 的每一行按匹配方式找商品，只有唯一找到的行标为“已匹配”（导入时只导入这些行）
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();
            // The counters restart so the labels reflect only this run.
            _int_无匹配数 = _int_多匹配数 = _int_匹配数 = 0;

            // A blank match method falls back to matching by product ID.
            List<string> fields = Excel商品匹配.字段(txt_匹配方式.Text.Trim() == "" ? defaultStr : txt_匹配方式.Text);
            string str_缺少 = Excel商品匹配.缺少的列(_dt, fields);
            // With any match column missing, nothing is matched and the grid stays empty.
            if (str_缺少 != "")
            {
                GlobalMiscFun.ShowWarnMessage("Excel文件中没有列：" + str_缺少);
                return;
            }

            foreach (DataRow dr in _dt.Rows)
            {
                List<int> ids = Excel商品匹配.找商品(dr, fields);
                decimal deci_数量 = Excel商品匹配.数字(dr, "数量");
                decimal deci_单价 = Excel商品匹配.数字(dr, "单价");

                int i = dgv_Main.Rows.Add();
                dgv_Main.Rows[i].Cells["匹配"].Value = "";
                dgv_Main.Rows[i].Cells["商品ID"].Value = 0;
                dgv_Main.Rows[i].Cells["数量"].Value = deci_数量;
                dgv_Main.Rows[i].Cells["单价"].Value = deci_单价;
                // The amount is rounded to two decimals with Math.Round's default to-even rule;
                // for example, 3 × 1.255 = 3.765 gives 3.76.
                dgv_Main.Rows[i].Cells["金额"].Value = Math.Round(deci_数量 * deci_单价, 2);
                dgv_Main.Rows[i].Cells["批号"].Value = Excel商品匹配.文本(dr, "批号");

                if (ids.Count != 1)
                {
                    if (ids.Count == 0) _int_无匹配数++; else _int_多匹配数++;
                    // Unmatched rows keep the Excel 品名, so the user can tell which line failed.
                    dgv_Main.Rows[i].Cells["品名"].Value = Excel商品匹配.文本(dr, "品名");
                    continue;
                }

                o_Goods oGoods = biz_Goods.Query_oByID(ids[0].ToString());
                // Only rows marked 已匹配 carry a real product ID; all others keep 0.
                dgv_Main.Rows[i].Cells["匹配"].Value = "已匹配";
                dgv_Main.Rows[i].Cells["商品ID"].Value = oGoods.商品ID;
                dgv_Main.Rows[i].Cells["分类"].Value = oGoods.分类编号;
                dgv_Main.Rows[i].Cells["品名"].Value = oGoods.品名;
                dgv_Main.Rows[i].Cells["规格"].Value = oGoods.规格;
                dgv_Main.Rows[i].Cells["单位"].Value = oGoods.单位;
                dgv_Main.Rows[i].Cells["条码"].Value = oGoods.条码;
                dgv_Main.Rows[i].Cells["品牌"].Value = oGoods.品牌;
                dgv_Main.Rows[i].Cells["商家编码"].Value = oGoods.商家编码;
                _int_匹配数++;
            }

            lb_提示1.Text = "匹配成功的有" + _int_匹配数 + "条记录";
            lb_提示2.Text = "多匹配数为：" + _int_多匹配数 + "，无匹配数为：" + _int_无匹配数 + "条记录";
        }
    }
}
