/*
 * Event handlers for a price grid, dgv_售价. The F3 key and btn_特价方式设置 switch the current goods'
 * 是否特价商品 flag, save it through biz_Goods and reload the grid. The two batch buttons only write new
 * values into the grid cells of ticked rows, and only after is选择记录 finds at least one tick. Any
 * change to a listed price column, whether typed or written by a batch, goes through
 * CellValueChanged, which sets that row's str_修改标志 cell to "1". The 特价率 cells are range-checked
 * while they are edited.
 */
using System;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;


namespace ItemsSetting
{
    public partial class Frm_售价管理 : Frame.FrmBaseFrame
    {
        #region
        private void btn_特价方式设置_Click(object sender, EventArgs e)
        {
            if (dgv_售价.Rows.Count < 1) return;
            if (dgv_售价.CurrentRow == null) return;
            // The ID is read from the current row before the reload, so the same goods can be
            // selected again afterwards.
            int id = Convert.ToInt32(dgv_售价.CurrentRow.Cells[Goods_DId.int_商品ID].Value.ToString());
            string tjfs = dgv_售价.CurrentRow.Cells[Goods_DId.int_特价方式].Value.ToString();
            if (id < 1) return;
            Parameters.o_Goods goods = Parameters.biz_Goods.Query_oByID(id.ToString());
            if (goods != null)
            {
                // Works as a toggle: 1 becomes 0, and any other value, 0 included, becomes 1.
                if (goods.是否特价商品 != 1)
                    goods.是否特价商品 = 1;
                else
                    goods.是否特价商品 = 0;
                // The flag is changed on the object fetched from the database, not in the grid.
                // RefreshData then reloads the grid so it shows the saved state.
                if (Parameters.biz_Goods.Modify(goods, Goods_DId.int_特价方式))
                {
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("设置特价方式失败！ID：" + id.ToString());
                }
            }
            // This runs whether or not the goods was found or saved, and puts the selection back
            // on the row with this ID.
            Frame.CommFun.SelectEditRow(dgv_售价, Goods_DId.int_商品ID, id.ToString());
        }

        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Clears the offending cell (its column is a number: an empty value is DBNull) and
            // cancels the edit so the grid leaves the edit state instead of raising the error
            // again.
            MessageBox.Show("输入的数据格式不正确！");
            if (dgv_售价.CurrentCell != null)
            {
                dgv_售价.CurrentCell.Value = DBNull.Value;
            }
            dgv_售价.CancelEdit();
        }
        /// <summary>
        /// F3 执行特价方式设置
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F3))
                btn_特价方式设置.PerformClick();
            // F3 is still passed to the base, so the base form's key handling runs after the click
            // as well.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        ///判读是否有选择记录
        /// </summary>
        /// <returns>true为有选择，false为没有选择</returns>
        private bool is选择记录()
        {
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                // A cell that was never ticked holds null. A ticked boolean cell gives "True" from
                // ToString, so any value other than "False" counts as selected.
                if (dr.Cells[Goods_DId.int_选择].Value != null)
                {
                    if (dr.Cells[Goods_DId.int_选择].Value.ToString() != "False")
                        return true;
                }
            }
            return false;
        }
        #endregion
        #region
        private void btn_批量调整折扣_Click(object sender, EventArgs e)
        {
            if (is选择记录() == false)
            {
                MessageBox.Show("请先选择要调整的商品！");
                return;
            }

            FrmD_批量设置折扣 折扣 = new FrmD_批量设置折扣();
            if (折扣.ShowDialog() == DialogResult.OK)
            {
                // The rate is written unchanged into each ticked row. Because str_特价率 is one of
                // the columns CellValueChanged watches, every such row also gets its str_修改标志 set
                // to "1".
                decimal dec_折扣 = 折扣.dec_折扣;

                bool bol_操作失败 = false;
                foreach (DataGridViewRow row in dgv_售价.Rows)
                {
                    if (row.Cells[Goods_DId.int_选择].Value != null && row.Cells[Goods_DId.int_选择].Value.ToString() != "False")
                    {
                        row.Cells[Goods_DId.str_特价率].Value = dec_折扣;
                        bol_操作失败 = true;
                    }
                }

                // The message appears only when at least one row was written.
                if (bol_操作失败)
                {
                    MessageBox.Show("商品批量设置特价率成功！");
                }
            }
        }
        #endregion

        #region
        private void btn_批量调整价格_Click(object sender, EventArgs e)
        {
            if (is选择记录() == false)
            {
                MessageBox.Show("请先选择要调整的商品！");
                return;
            }
            FrmD_批量设置价格 批量价格 = new FrmD_批量设置价格();
            if (批量价格.ShowDialog() == DialogResult.OK)
            {
                string str_选择价格 = 批量价格.str_选择价格;
                bool bol_是固定金额 = 批量价格.is固定金额;
                decimal dec_浮动比例 = 批量价格.dec_浮动比例;
                bool bol_操作失败 = false;

                foreach (DataGridViewRow row in dgv_售价.Rows)
                {
                    // Ticked rows whose chosen price cell is empty (null, or DBNull once cleared)
                    // are skipped.
                    if (row.Cells[Goods_DId.int_选择].Value != null && row.Cells[Goods_DId.int_选择].Value.ToString() != "False" && row.Cells[str_选择价格].Value != null && row.Cells[str_选择价格].Value.ToString() != "")
                    {
                        // In fixed mode the dialog's value replaces the price as it is. Otherwise
                        // the value is a multiplier, and the result is rounded to a whole number
                        // with Math.Round's default round-half-to-even. For example, 12.5 × 1.1 =
                        // 13.75 gives 14, and 10 × 0.25 = 2.5 gives 2.
                        if (bol_是固定金额)
                        {
                            row.Cells[str_选择价格].Value = dec_浮动比例;
                        }
                        else
                        {
                            // Writing the cell raises CellValueChanged, which marks the row only
                            // when str_选择价格 is one of the columns listed there.
                            row.Cells[str_选择价格].Value = Math.Round(Convert.ToDecimal(row.Cells[str_选择价格].Value.ToString()) * dec_浮动比例);
                        }
                        bol_操作失败 = true;
                    }
                }
                if (bol_操作失败)
                {
                    MessageBox.Show("商品" + str_选择价格 + "批量调整成功！");
                }
            }
        }
        #endregion

        private void dgv_售价_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal val;
            // Applies only to the special-price rate column. A rate outside 0 to 1 cancels the
            // edit and keeps the focus in the cell; an empty cell or text that is no number is
            // left to the grid, as in the other price cells.
            if (Goods_DId.str_特价率 == dgv_售价.Columns[e.ColumnIndex].Name)
            {
                // Both bounds are allowed: 0 and 1 pass, while 1.2 or -0.1 is rejected.
                if (decimal.TryParse(e.FormattedValue.ToString(), out val) && (val < 0 || val > 1))
                {
                    e.Cancel = true;
                    MessageBox.Show("特价率输入不正确！");
                }
            }
        }
        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string str_列名 = dgv_售价.Columns[e.ColumnIndex].Name;
            if (str_列名 == Goods_DId.int_进货价格
                || str_列名 == Goods_DId.int_零售价
                || str_列名 == Goods_DId.int_最低售价
                || str_列名 == Goods_DId.int_批发价1
                || str_列名 == Goods_DId.int_批发价2
                || str_列名 == Goods_DId.str_特价率
                || str_列名 == Goods_DId.int_批发价3
                || str_列名 == Goods_DId.int_售价)
            {
                // Only this flag cell records that the row was edited. The grid values themselves
                // are not saved here.
                dgv_售价.Rows[e.RowIndex].Cells[Goods_DId.str_修改标志].Value = "1";
            }
        }
        private void Query_查询_MagicQuery查询事件()
        {
            RefreshData();
        }
        protected override void Dispose(bool disposing)
        {
            // The standard designer pattern: the container's components are released only on an
            // explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
