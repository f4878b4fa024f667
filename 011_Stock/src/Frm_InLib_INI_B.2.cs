using System;
using System.Windows.Forms;
using System.Drawing.Printing;

using DataQuery;
using Frame;


namespace Stock
{
    /// <summary>
    /// 入库单入库主要程序
    /// </summary>
    public partial class Frm_InLib_INI_B: Frame.FrmBaseSizeFrame
    {

        #region 定义保存程序

        /// <summary>
        /// DataGridView控件中一行商品的保存
        /// </summary>
        /// <param name="row">所要保存商品在DataGridView中的某一行</param>
        /// <param name="editType">保存商品的方法 如果为Add_ZhangKu，则新增记录；如果为Update，则修改记录</param>
        /// <returns>保存商品是否成功：如果保存成功，则返回结果为空字符串；否则返回错误信息。</returns>
        private string saveRow(DataGridViewRow row, string editType)
        {
            bool succeed = false;
            int id = 0;
            Parameters.o_Zhang_In oZhang_In = new Parameters.o_Zhang_In();

            // Empty or null cells become "", and Convert.ToInt32("") throws FormatException, so an
            // unsaved row without a zhang_id fails here before any add or update is attempted.
            oZhang_In.zhang_id = Convert.ToInt32(getCellText(row.Cells["zhang_id"]));
            oZhang_In.shdwid = Convert.ToInt32(getCellText(row.Cells["shdwid"]));
            oZhang_In.fj_PlanID = Convert.ToInt32(getCellText(row.Cells["fj_PlanID"]));
            oZhang_In.k_M = Convert.ToDecimal(row.Cells["k_M"].Value);
            oZhang_In.z_M = Convert.ToDecimal(row.Cells["z_M"].Value);
            // Amount is quantity times price rounded to two decimals, e.g. 3 × 1.235 = 3.705,
            // stored as 3.71 under the default banker's rounding only when the third digit is
            // followed by nonzero digits; exact midpoints like 3.705 go to the even digit, 3.70.
            oZhang_In.hkje = Math.Round(oZhang_In.k_M * oZhang_In.z_M, 2);
            oZhang_In.fee_M = Convert.ToDecimal(row.Cells["fee_M"].Value);
            oZhang_In.fjr_ID = Convert.ToInt32(getCellText(row.Cells["fjr_ID"]));
            oZhang_In.yysj = DateTime.Now;
            oZhang_In.lrr_S = getCellText(row.Cells["lrr_S"]);

            Console.WriteLine(oZhang_In.zhang_id + "," + oZhang_In.hkje);

            if (editType == "Add_ZhangKu")//新增记录
            {
                id = 0;
                succeed = Parameters.biz_Zhang_In.Add(oZhang_In, ref id);

                // The new id is written back before the success check, so a failed add still
                // overwrites the row's zhang_id with whatever id holds.
                row.Cells["zhang_id"].Value = id;

                if (!succeed)
                    return "未知错误";
            }

            // Any editType other than the two handled values saves nothing, yet the row is still
            // marked saved and "" (success) is returned.
            if (editType == "Update")//修改记录
            {
                // The Update result is not checked, so a failed update still reports success.
                succeed = Parameters.biz_Zhang_In.Update(oZhang_In);
            }

            row.Cells["zt_S"].Value = "已保存";

            return "";
        }

        /// <summary>
        /// 得到一个DataGridViewCell的文本值
        /// </summary>
        /// <param name="cell">目标单元格对象</param>
        /// <returns>目标单元格的文本值字符串（如果输入为null，则返回为空字符串）</returns>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null) return "";

            if (cell.Value == null) return "";
            else return cell.Value.ToString();
        }

        #endregion

        #region  添加一行
        /// <summary>
        /// 添加一行商品
        /// </summary>
        /// <param name="oGoods">商品对象</param>
        /// <param name="oNowLib">当前库位对象（库位：库位、到货品质、条码）</param>
        public void Add_一行商品(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib)
        {
            if (oGoods == null)
            {
                return;
            }

            // On the grid's placeholder row, a real row is added and the cursor moved to it;
            // RowCount - 2 is the last real row because the placeholder stays last.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["fj_PlanCode"];
            }

            dgv_Main.CurrentRow.Cells["fj_PlanID"].Value = oGoods.FJ_PlanID;
            dgv_Main.CurrentRow.Cells["fj_PlanCode"].Value = oGoods.FJ_PlanCode;
            dgv_Main.CurrentRow.Cells["fj_ID"].Value = oGoods.FJ_ID;
            dgv_Main.CurrentRow.Cells["fj_S"].Value = oGoods.FJ_S;
            dgv_Main.CurrentRow.Cells["fj_M"].Value = oGoods.FJ_M;
            dgv_Main.CurrentRow.Cells["ffid"].Value = oGoods.FFID;
            dgv_Main.CurrentRow.Cells["ffjj"].Value = oGoods.FFJJ;
            dgv_Main.CurrentRow.Cells["ff_M"].Value = oGoods.FF_M;
            dgv_Main.CurrentRow.Cells["ff_D"].Value = oGoods.FF_D;
            dgv_Main.CurrentRow.Cells["ff_S"].Value = oGoods.FF_S;
            dgv_Main.CurrentRow.Cells["stockcode"].Value = "";

            // Single quotes are doubled because the id is spliced into a quoted filter string.
            Parameters.o_GoodsType oGoodsType = (Parameters.o_GoodsType)Parameters.biz_GoodsType.GetModel("GoodsType_ID='" + (oGoods.GoodsType_ID ?? "").Replace("'", "''") + "'");
            if (oGoodsType == null)
            {
                // With no matching category, the goods details stay filled but goodstype_S is left
                // unchanged.
                return;
            }

            dgv_Main.CurrentRow.Cells["goodstype_S"].Value = oGoodsType.GoodsType_S;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
