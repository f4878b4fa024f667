/*
 * Turns a grid row of the stock-in entry form into a stock-in ledger record, then adds or modifies
 * that record through the ledger business layer. It writes the new record ID back into the row and
 * marks the row saved. It also fills the current row from a goods object and looks up its category
 * name, which marks the row as changed. saveRow reports success with an empty string and failure
 * with error text.
 */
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

            // An unsaved row has no 入库帐ID yet: it reads as 0 and is added below.
            oZhang_In.入库帐ID = Frame.DataType.int_from_obj(row.Cells["入库帐ID"].Value);
            // getCellText turns an empty cell into "", and Convert.ToInt32("") throws a
            // FormatException, so 入库票ID, 商品ID and 序号 must hold numbers before saving.
            oZhang_In.入库票ID = Convert.ToInt32(getCellText(row.Cells["入库票ID"]));
            oZhang_In.商品ID = Convert.ToInt32(getCellText(row.Cells["商品ID"]));
            // Convert.ToDecimal on a null value returns 0, so an empty 数量, 进价 or 副数量 cell is saved
            // as zero.
            oZhang_In.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            oZhang_In.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
            // Math.Round uses banker's rounding by default, so 2 × 1.0125 = 2.025 is stored as
            // 2.02, not 2.03.
            oZhang_In.金额 = Math.Round(oZhang_In.数量 * oZhang_In.进价, 2);
            oZhang_In.副数量 = Convert.ToDecimal(row.Cells["副数量"].Value);
            oZhang_In.序号 = Convert.ToInt32(getCellText(row.Cells["序号"]));
            oZhang_In.时间 = DateTime.Now;
            oZhang_In.帐备注 = getCellText(row.Cells["备注"]);

            Console.WriteLine(oZhang_In.入库帐ID + "," + oZhang_In.金额);

            if (editType == "Add_ZhangKu")//新增记录
            {
                id = 0;
                succeed = Parameters.biz_Zhang_In.Add(oZhang_In, ref id);

                // The new ID is written back before the success check, so later saves of this row
                // carry it as 入库帐ID.
                row.Cells["入库帐ID"].Value = id;

                if (!succeed)
                    return "未知错误";
            }

            if (editType == "Update")//修改记录
            {
                succeed = Parameters.biz_Zhang_In.Modify(oZhang_In);

                if (!succeed)
                    return "未知错误";
            }

            // This line is reached only when the chosen branch succeeded, because a failed Add or
            // Modify returns earlier and leaves 要保存吗 as it was.
            row.Cells["要保存吗"].Value = "已保存";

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

            // When the cursor is on the grid's placeholder row, a real row is added first.
            // RowCount - 2 is that added row because the placeholder stays last: with no data
            // rows, Add makes RowCount 2 and the cursor moves to index 0.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["商家编码"];
            }

            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            // "修改" flags the row as changed and not yet saved. saveRow later replaces it with
            // "已保存".
            dgv_Main.CurrentRow.Cells["要保存吗"].Value = "修改";

            // Single quotes are doubled so the code fits inside the SQL string literal, and a null
            // 分类编号 is looked up as an empty code.
            Parameters.o_GoodsType oGoodsType = Parameters.biz_GoodsType.Query_oByCond("分类编号='" + (oGoods.分类编号 ?? "").Replace("'", "''") + "'");
            // When no category matches, the goods cells stay filled and only 分类 is left untouched.
            if (oGoodsType == null)
            {
                return;
            }

            dgv_Main.CurrentRow.Cells["分类"].Value = oGoodsType.名称;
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
