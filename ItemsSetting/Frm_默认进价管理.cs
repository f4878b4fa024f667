/*
 * Lets the user view and edit each product's default purchase price in a grid. The grid is filled
 * from X_销售价格管理 using the selected category node, name or pinyin text, barcode, special-price
 * choice and the query control's extra condition. Editing the 采购价 cell writes "1" into the row's
 * 是否特价 cell, and that value is what marks a row as changed. Saving, refreshing and closing all
 * look for those marked rows, write 默认进价 back through biz_Goods for each one, then reload the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : Frame.FrmBaseFrame
    {
        public Frm_默认进价管理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are removed by name according to the global pricing plan: 通用版 drops 颜色, 长度 and
        /// 套数, and 型材版 drops 进费. The grid is then filled with the combo set to 全部.
        /// </summary>
        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            dgv_售价.ReadOnly = false;

            if (Frame.global_Set.is_售价方案 == "通用版")
            {
                dgv_售价.Columns.Remove("颜色");
                dgv_售价.Columns.Remove("长度");
                dgv_售价.Columns.Remove("套数");
            }

            if (Frame.global_Set.is_售价方案 == "型材版")
            {
                dgv_售价.Columns.Remove("进费");
            }

            cb_是否特价.Text = "全部";

            Tree_售价.Refresh_Tree();

            Query_查询.refresh_Dgv所有列();

            Refresh_dgv();
        }

        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            txt_品名.Focus();
        }

        /// <summary>
        /// If rows are marked as changed and the user answers OK, the save handler runs before the
        /// form closes.
        /// </summary>
        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDgv_数据修改了() == true)
            {
                if (MessageBox.Show(@"数据已变更，确认退出？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                btn_保存售价.PerformClick();
            }
        }

        /// <summary>
        /// Returns true if any row's 是否特价 cell reads "1". This includes rows that arrived from the
        /// database with that value, not just rows whose price was edited.
        /// </summary>
        private bool isDgv_数据修改了()
        {
            if (_dt_售价 == null) { return false; }

            foreach (System.Windows.Forms.DataGridViewRow dr in dgv_售价.Rows)
            {
                if (Convert.ToString(dr.Cells["是否特价"].Value) != "1") { continue; }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Enter moves to the next column unless the current column is one of the last two. For
        /// example, with 6 columns, Enter on column 3 moves to column 4, but on column 4 the key
        /// keeps its default behaviour.
        /// </summary>
        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) { return; }

            if (dgv_售价.CurrentCell == null) { return; }

            int index = dgv_售价.CurrentCell.ColumnIndex;

            if (index < dgv_售价.Columns.Count - 2)
            {
                index++;
                dgv_售价.CurrentCell = dgv_售价.CurrentRow.Cells[index];
                e.SuppressKeyPress = true; // 让回车键无效
            }
        }

        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_dgv();
        }

        /// <summary>
        /// Before querying, unsaved marked rows can be saved through the save handler. That handler
        /// reloads the grid itself.
        /// </summary>
        private void Refresh_dgv()
        {
            if (isDgv_数据修改了())
            {
                if (MessageBox.Show(@"数据已变更，确认退出？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    btn_保存售价.PerformClick();
                }
            }

            string return_value = "Select * from X_销售价格管理 where (1=1) ";

            // The root node (level 0) and nodes whose category ID is 0 or less add no category
            // filter.
            if (Tree_售价.SelectedNode != null && Tree_售价.SelectedNode.Level != 0 && Tree_售价.SelectedNode.Tag != null)
            {
                o_GoodsType cc = (o_GoodsType)Tree_售价.SelectedNode.Tag;

                if (cc.分类ID > 0)
                {
                    return_value = return_value + " and 分类ID='" + cc.分类编号 + "'";
                }
            }

            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                return_value = return_value + " and (品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%' or 拼音码 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%')";
            }

            if (txt_条码.Text.Trim() != "")
            {
                return_value = return_value + " and " + db_Goods.Get条码条件(txt_条码.Text);
            }
            if (cb_是否特价.Text == "1－特卖")
            {
                return_value = return_value + " and isnull(是否特价,0)=1 ";
            }
            else if (cb_是否特价.Text == "0－正常售价")
            {
                return_value = return_value + " and isnull(是否特价,0)=0 ";
            }

            // The query control must return a non-empty condition, because it is always appended
            // after " and ".
            return_value = return_value + " " + " and " + Query_查询.getWhere();

            return_value = return_value + " order by 品名";

            DataSet ds = new db_Goods().SelectBySql(return_value);

            if (ds != null)
            {
                _dt_售价 = ds.Tables[0];
            }
            else
            {
                _dt_售价 = null;
            }

            if (_dt_售价 != null)
            {
                dgv_售价.DataSource = _dt_售价;

                // The label shows the row count, not a sum of prices.
                txt_合计售价.Text = "合计售价：" + _dt_售价.Rows.Count.ToString();
            }
            else
            {
                dgv_售价.DataSource = _dt_售价;
                txt_合计售价.Text = "";
            }
        }

        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            if (dgv_售价.Rows.Count < 1)
            {
                return;
            }

            if (isDgv_数据修改了() == false)
            {
                MessageBox.Show("数据没有修改", "提示");
                return;
            }

            // Only marked rows are saved. Rows whose 记录ID parses to less than 1, or whose product
            // cannot be loaded, are skipped, and a failed Modify shows the ID and moves on to the
            // next row.
            foreach (System.Windows.Forms.DataGridViewRow dr in dgv_售价.Rows)
            {
                if (Convert.ToString(dr.Cells["是否特价"].Value) != "1") { continue; }

                int y = Frame.DataType.strToInt(dr.Cells["记录ID"].Value.ToString());

                if (y < 1) { continue; }

                o_Goods x = biz_Goods.Query_oByID(y.ToString());
                if (x == null) { continue; }

                x.默认进价 = Frame.DataType.decimal_from_obj(dr.Cells["采购价"].Value);

                if (biz_Goods.Modify(x, "默认进价")) { continue; }

                MessageBox.Show("保存失败，记录ID：" + y.ToString());
            }

            MessageBox.Show("保存成功");

            // Clearing the table first makes the changed check return false, so Refresh_dgv does
            // not ask to save again.
            _dt_售价 = null;

            Refresh_dgv();
        }


        /// <summary>
        /// Raised when a typed value cannot be converted to the column's type. The text being
        /// edited is cleared so the user can type it again.
        /// </summary>
        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("输入的数字错误！！！");

            if (this.dgv_售价.EditingControl != null)
            {
                this.dgv_售价.EditingControl.Text = "";
            }

            dgv_售价.Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// This marks the row as changed for the save loop; the 是否特价 column serves as that marker.
        /// </summary>
        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_售价.Columns[e.ColumnIndex].Name == "采购价")
            {
                dgv_售价.Rows[e.RowIndex].Cells["是否特价"].Value = "1";
            }
        }

        /// <summary>
        /// 是否有记录
        /// </summary>
        bool is选择记录()
        {
            // Returns true as soon as one row has a 记录ID that is neither null nor "0".
            foreach (System.Windows.Forms.DataGridViewRow dr in dgv_售价.Rows)
            {
                if (dr.Cells["记录ID"].Value == null || dr.Cells["记录ID"].Value.ToString() == "0") { continue; }
                return true;
            }
            return false;
        }
    }
}
