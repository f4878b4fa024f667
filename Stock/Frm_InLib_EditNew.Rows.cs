/*
 * Moves item rows between the dgv_Main grid and o_Zhang_InNew objects. saveRow reads one grid row
 * into an object and passes it to biz_Zhang_InNew.Add or Modify depending on editType. After a
 * successful Add it writes the returned 入库帐ID back into the row, and after any save it marks the
 * row's 商品资料 cell. Add_新增一行商品 goes the other way: it appends a grid row, fills it from an object
 * and looks up the 分类 text in a dictionary. Both methods find cells by column name, so those names
 * must match the grid's columns.
 */
namespace Stock
{
    using DataQuery;
    using Finance;
    using Frame;
    using Parameters;
    using RightManage;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The grid both saveRow and Add_新增一行商品 work on, addressing cells by string column name.
        /// </summary>
        private DataGridView dgv_Main;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewComboEditBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 副数量;
        private DataGridViewComboEditBoxColumn 副单位;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewComboEditBoxColumn 品牌;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 商品ID;

        /// <summary>
        /// Returns false when 有效期 can't be parsed or the biz call fails. An editType other than
        /// "新增" or "修改" makes no biz call, but the row is still marked and true is returned.
        /// </summary>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Zhang_InNew zhang = new o_Zhang_InNew();
            bool rResult = false;
            string text = null;
            int intResult = 0;
            zhang.入库帐ID = Frame.DataType.int_from_obj(row.Cells["入库帐ID"].Value);
            zhang.入库票ID = Frame.DataType.int_from_obj(row.Cells["入库票ID"].Value);
            zhang.商品ID = Frame.DataType.int_from_obj(row.Cells["商品ID"].Value);
            // Convert.ToDecimal gives 0 for a null cell, but it throws on non-numeric text, and
            // nothing in this method catches that.
            zhang.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            zhang.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
            zhang.金额 = Convert.ToDecimal(row.Cells["金额"].Value);
            zhang.副数量 = Convert.ToDecimal(row.Cells["副数量"].Value);
            zhang.批号 = this.getCellText(row.Cells["批号"]).Trim();
            zhang.序列号 = this.getCellText(row.Cells["序列号"]).Trim();
            zhang.序号 = Frame.DataType.int_from_obj(row.Cells["序号"].Value);
            // The timestamp is taken at save time, not read from the grid.
            zhang.时间 = DateTime.Now;
            zhang.单位 = this.getCellText(row.Cells["单位"]).Trim();
            zhang.分类编号 = this.getCellText(row.Cells["分类编号"]);
            zhang.副单位 = this.getCellText(row.Cells["副单位"]);
            zhang.规格 = this.getCellText(row.Cells["规格"]).Trim();
            zhang.零售价 = Convert.ToDecimal(row.Cells["零售价"].Value);
            zhang.品名 = this.getCellText(row.Cells["品名"]).Trim();
            zhang.品牌 = this.getCellText(row.Cells["品牌"]).Trim();
            zhang.条码 = this.getCellText(row.Cells["条码"]).Trim();
            zhang.帐备注 = this.getCellText(row.Cells["商品备注"]).Trim();
            zhang.商家编码 = this.getCellText(row.Cells["商家编码"]).Trim();
            zhang.预警下限 = Convert.ToDecimal(row.Cells["预警下限"].Value);
            zhang.默认进价 = Convert.ToDecimal(row.Cells["默认进价"].Value);
            zhang.参考售价1 = Convert.ToDecimal(row.Cells["参考售价1"].Value);
            zhang.参考售价2 = Convert.ToDecimal(row.Cells["参考售价2"].Value);
            zhang.参考售价3 = Convert.ToDecimal(row.Cells["参考售价3"].Value);
            zhang.最低限价 = Convert.ToDecimal(row.Cells["最低限价"].Value);
            // Convert.ToString turns a null cell into "", so 备注 is never null here.
            zhang.备注 = Convert.ToString(row.Cells["备注"].Value);
            // An empty 有效期 cell gives "", so parsing is skipped and zhang.有效期 is left as the
            // object created it.
            text = Convert.ToString(row.Cells["有效期"].Value);
            if (text != "")
            {
                try
                {
                    // A parse failure returns before any biz call, so nothing is written for this
                    // row.
                    zhang.有效期 = Convert.ToDateTime(text);
                }
                catch
                {
                    MessageBox.Show("有效期必须为日期");
                    return false;
                }
            }
            rResult = false;
            if (editType == "新增")
            {
                intResult = 0;
                // Add fills intResult by ref. It is written into 入库帐ID before rResult is checked,
                // so the cell is overwritten even when Add fails.
                rResult = biz_Zhang_InNew.Add(zhang, ref intResult);
                row.Cells["入库帐ID"].Value = intResult;
                if (!rResult)
                {
                    return false;
                }
            }
            // This check is independent of the one above, and at most one of the two matches a
            // given editType.
            if (editType == "修改")
            {
                rResult = biz_Zhang_InNew.Modify(zhang);
                if (!rResult)
                {
                    return false;
                }
            }
            // Reached only when no call was made or the call succeeded.
            row.Cells["商品资料"].Value = "已保存";
            return true;
        }

        private string getCellText(DataGridViewCell cell)
        {
            // Null cells and null values both read as "", so callers can Trim without checking.
            return ((cell == null) || (cell.Value == null)) ? "" : cell.Value.ToString();
        }

        /// <summary>
        /// dict_分类 must be non-null whenever oZhang.分类编号 is not "". Otherwise ContainsKey throws.
        /// </summary>
        public void Add_新增一行商品(o_Zhang_InNew oZhang, Dictionary<string, string> dict_分类)
        {
            this.dgv_Main.Rows.Add();
            // Rows.Add inserts before the grid's trailing new-row placeholder, so RowCount - 2 is
            // the row just added. For example, with 3 data rows plus the placeholder, RowCount
            // becomes 5 and index 3 is chosen. Setting CurrentCell makes CurrentRow point at that
            // row for every assignment below.
            this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["品名"];
            this.dgv_Main.CurrentRow.Cells["商品ID"].Value = oZhang.商品ID;
            this.dgv_Main.CurrentRow.Cells["品名"].Value = oZhang.品名;
            this.dgv_Main.CurrentRow.Cells["条码"].Value = oZhang.条码;
            this.dgv_Main.CurrentRow.Cells["单位"].Value = oZhang.单位;
            this.dgv_Main.CurrentRow.Cells["副单位"].Value = oZhang.副单位;
            this.dgv_Main.CurrentRow.Cells["规格"].Value = oZhang.规格;
            this.dgv_Main.CurrentRow.Cells["零售价"].Value = oZhang.零售价;
            this.dgv_Main.CurrentRow.Cells["数量"].Value = oZhang.数量;
            this.dgv_Main.CurrentRow.Cells["副数量"].Value = oZhang.副数量;
            this.dgv_Main.CurrentRow.Cells["进价"].Value = oZhang.进价;
            this.dgv_Main.CurrentRow.Cells["金额"].Value = oZhang.金额;
            this.dgv_Main.CurrentRow.Cells["批号"].Value = oZhang.批号;
            this.dgv_Main.CurrentRow.Cells["品牌"].Value = oZhang.品牌;
            this.dgv_Main.CurrentRow.Cells["预警下限"].Value = oZhang.预警下限;
            this.dgv_Main.CurrentRow.Cells["默认进价"].Value = oZhang.默认进价;
            this.dgv_Main.CurrentRow.Cells["参考售价1"].Value = oZhang.参考售价1;
            this.dgv_Main.CurrentRow.Cells["参考售价2"].Value = oZhang.参考售价2;
            this.dgv_Main.CurrentRow.Cells["参考售价3"].Value = oZhang.参考售价3;
            this.dgv_Main.CurrentRow.Cells["最低限价"].Value = oZhang.最低限价;
            this.dgv_Main.CurrentRow.Cells["商家编码"].Value = oZhang.商家编码;
            this.dgv_Main.CurrentRow.Cells["分类编号"].Value = oZhang.分类编号;
            // MinValue means no date, so the cell stays empty and saveRow later skips date parsing
            // for it.
            if (oZhang.有效期 != DateTime.MinValue)
            {
                this.dgv_Main.CurrentRow.Cells["有效期"].Value = oZhang.有效期;
            }
            this.dgv_Main.CurrentRow.Cells["商品备注"].Value = oZhang.帐备注;
            this.dgv_Main.CurrentRow.Cells["备注"].Value = oZhang.备注;
            // An empty code or an unknown key leaves the 分类 cell as it was.
            if ((oZhang.分类编号 != "") && dict_分类.ContainsKey(oZhang.分类编号))
            {
                this.dgv_Main.CurrentRow.Cells["分类"].Value = dict_分类[oZhang.分类编号];
            }
            // Passes whether the item already has a positive 商品ID.
            this.Draw_单元格(this.dgv_Main.CurrentRow, oZhang.商品ID > 0);
        }

        /// <summary>
        /// The usual Dispose(bool) pattern: managed components are released only on an explicit
        /// dispose, and then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
