/*
 * Handles events for a commission settings form with two grids: a goods grid refreshed from a
 * category tree and a checkbox, and an employee grid holding each employee's commission rate. Both
 * grids track edits the same way: each row has a marker cell set to "0" when loaded, and the first
 * user edit blanks it and raises a form-level dirty flag. Saving employee rates walks the rows,
 * writes back only those whose marker is not "0", then resets the markers and the flag. Querying
 * employees first offers to save pending edits, because reloading clears the grid.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
namespace ItemsSetting
{
    /// <summary>
    /// 员工提成设定
    /// </summary>
    public partial class Frm_提成设置 : Frame.FrmBaseFrame
    {
        #region 初始化控件与数据
        /// <summary>
        /// Shows the conversion or validation error, clears the cell's error text and cancels the
        /// edit so the cell returns to its previous value.
        /// </summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Common.CommonFunction.MessageBox(e.Exception.Message);
            if (dgv_Main.CurrentCell != null)
            {
                dgv_Main.CurrentCell.ErrorText = "";
            }
            dgv_Main.CancelEdit();
        }
        #endregion

        #region dgv
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            string s_列名 = dgv_Main.Columns[e.ColumnIndex].Name;
            // Writing the marker below raises this event again; skipping the marker column stops
            // that from looping back into this handler.
            if (s_列名 == this.修改标记.Name)
                return;
            // Only a row whose marker is still "0" is marked. For example, a loaded row holds "0",
            // its first edit sets the marker to "" and sets bl_是否修改, and later edits on that row
            // return here.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[修改标记.Name]) != "0")
                return;
            dgv_Main.Rows[e.RowIndex].Cells[修改标记.Name].Value = "";
            this.bl_是否修改 = true;

        }
        /// <summary>
        /// Returns "" for a missing cell or a null value, so marker comparisons never throw.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
                return "";
            else if (cell.Value == null)
                return "";
            return cell.Value.ToString();
        }
       

       
        /// <summary>
        /// While the checkbox limits the list to configured goods, the entered-value columns can
        /// also be sorted by clicking their headers.
        /// </summary>
        private void chk_仅显示设置商品_CheckedChanged(object sender, EventArgs e)
        {
            refresh_Dgv();
            setDgv_是否允许排序(this.chk_仅显示设置商品.Checked);
        }
        #endregion

      

         #region 树状结构

        /// <summary>
        /// Selecting another goods category reloads the goods grid.
        /// </summary>
        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            refresh_Dgv();
        }
        #endregion


        #region 业务员提成
        private void btn_查询业务员_Click(object sender, EventArgs e)
        {
            // OK saves pending edits through the save button's handler before the grid is cleared;
            // Cancel drops the dirty flag, so those edits are lost on reload.
            if (this.bl_修改业务员提成)
            {
                if (MessageBox.Show("可能有未保存修改,是否保存修改？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    this.btn_保存业务员提成.PerformClick();
                else
                    this.bl_修改业务员提成 = false;
            }
            // The handler is detached while rows are filled so that loading values does not mark
            // any row as edited; it is attached again after loading.
            this.dgv_业务员.CellValueChanged -= new DataGridViewCellEventHandler(dgv_业务员_CellValueChanged);
            string s_where = "";
            // Filters on an exact name match; single quotes are doubled so the name stays inside
            // the SQL string literal.
            if (txt_姓名.Text != "")
                s_where += " and 姓名='" + txt_姓名.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new Parameters.db_Employee().SelectByCond("1=1" + s_where);
            dgv_业务员.Rows.Clear();
            if (ds != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgv_业务员.Rows.Add();
                    DataGridViewRow rw = dgv_业务员.Rows[dgv_业务员.RowCount - 1];
                    rw.Cells["员工ID"].Value = ds.Tables[0].Rows[i]["员工ID"];
                    rw.Cells["姓名"].Value = ds.Tables[0].Rows[i]["姓名"];
                    rw.Cells["性别"].Value = ds.Tables[0].Rows[i]["性别"];
                    rw.Cells["职务"].Value = ds.Tables[0].Rows[i]["职务"];
                    rw.Cells["提成比例"].Value = ds.Tables[0].Rows[i]["提成比例"];
                    rw.Cells[this.修改标记_业务员.Name].Value = "0";
                }
                this.txt_业务员合计.Text = "可用商品" + ds.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                this.txt_业务员合计.Text = "";
            }
            this.dgv_业务员.CellValueChanged +=new DataGridViewCellEventHandler(dgv_业务员_CellValueChanged);
        }

        private void dgv_业务员_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            string s_列名 = dgv_业务员.Columns[e.ColumnIndex].Name;
            if (s_列名 == this.修改标记_业务员.Name)
                return;
            if (getCellText(dgv_业务员.Rows[e.RowIndex].Cells[修改标记_业务员.Name]) != "0")
                return;
            dgv_业务员.Rows[e.RowIndex].Cells[修改标记_业务员.Name].Value = "";
            this.bl_修改业务员提成 = true;
            
            
        }
        private void dgv_业务员_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Common.CommonFunction.MessageBox(e.Exception.Message);
            if (dgv_业务员.CurrentCell != null)
            {
                dgv_业务员.CurrentCell.ErrorText = "";
            }
            // Same recovery as the goods grid: the failed edit is cancelled and the cell keeps its
            // prior value.
            dgv_业务员.CancelEdit();
        }
        private void btn_保存业务员提成_Click(object sender, EventArgs e)
        {
            if (this.dgv_业务员.Rows.Count < 1)
                return;
            string s_message = "";
            Parameters.o_Employee o_员 = null;
            foreach (DataGridViewRow rw in this.dgv_业务员.Rows)
            {
                // Rows still marked "0" have not been edited since loading or the last save, and
                // are skipped.
                if (rw.Cells[this.修改标记_业务员.Name].Value.ToString() == "0")
                    continue;
                // Reloads the stored employee and updates only the 提成比例 field; missing employees
                // and failed updates are collected by name into one message.
                o_员 = Parameters.biz_Employee.Query_oByID(rw.Cells["员工ID"].Value.ToString());
                if (o_员 == null)
                {
                    s_message += rw.Cells["姓名"].Value.ToString() + "员工不存在\r\n";
                }
                else
                {
                    o_员.提成比例 = Frame.DataType.decimal_from_obj(rw.Cells["提成比例"].Value);
                    if (!Parameters.biz_Employee.Modify(o_员, "提成比例"))
                        s_message += rw.Cells["姓名"].Value.ToString() + "修改失败\r\n";
                }
                // The marker is reset whether or not the save succeeded, so the row is written
                // again only after a new edit.
                rw.Cells[this.修改标记_业务员.Name].Value = "0";
            }
            // The message shown depends on the dirty flag, not on how many rows were written.
            if (this.bl_修改业务员提成)
            {
                if (s_message == "")
                    CommonFunction.MessageBox("保存成功");
                else
                    Common.CommonFunction.MessageBox(s_message);
            }
            else
            {
                CommonFunction.MessageBox("本次没有修改员工提成");
            }
            this.bl_修改业务员提成 = false;

        }
        #endregion
        #region 设置是否允许排序
        /// <summary>
        /// 设置是否允许排序 列头单击排序用录入值
        /// </summary>
        /// <param name="is_允许排列用户录入值"></param>
        private void setDgv_是否允许排序(bool is_允许排列用户录入值)
        {
            // Automatic lets a header click sort the rows by the entered values; NotSortable keeps
            // the loaded row order.
            if (is_允许排列用户录入值)
            {
                this.dgv_Main.Columns["百分比提成"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dgv_Main.Columns["单品提成"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dgv_Main.Columns[this.备注.Name].SortMode = DataGridViewColumnSortMode.Automatic;
            }
            else
            {
                this.dgv_Main.Columns["百分比提成"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgv_Main.Columns["单品提成"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgv_Main.Columns[this.备注.Name].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        #endregion


    }
}
