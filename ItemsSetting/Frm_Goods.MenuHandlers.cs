/*
 * Event handlers for the goods grid and its menus. The bulk actions walk every row currently in
 * dgv_Main, not just the selected ones, and take each goods ID from column 0. Most of them send
 * the changes to biz_Goods and call RefreshData only if the save succeeds. The filter menu items
 * store a value in _enum_特定商品类型, relabel btn_特定商品 and reload the grid.
 */
using Common;
using Parameters;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_Goods : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Handles mouse presses on the grid: right-clicks select a cell, left-clicks record the
        /// pointer position.
        /// </summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data row makes the clicked cell current. Header clicks, where
            // RowIndex is -1, are excluded.
            if (e.Button == MouseButtons.Right && 0 <= e.RowIndex)
            {
                // Any exception is ignored. For example, a click on the row header gives
                // ColumnIndex -1, and indexing Cells with it throws.
                try
                {
                    if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                    {
                        dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                catch (Exception) { }
            }
            // A left-click on a data row stores the X offset of the pointer within the cell in
            // _拖动原点x.
            if (e.Button == MouseButtons.Left && 0 <= e.RowIndex)
            {
                _拖动原点x = e.X;
            }
        }

        #region 设定商品分类
        /// <summary>
        /// Gives every listed row the 分类编号 of the type picked in the dialog, all in one batch call.
        /// </summary>
        private void 设定商品分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 0)
            {
                return;
            }
            FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType();
            frm._CheckBoxes = false;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<o_Goods> list_商品 = new List<o_Goods>();
                o_GoodsType type = frm._oGoodsType;

                // Each object carries only an ID and the new value. Every row's column 0 must hold
                // an integer ID, because a null value would throw on ToString.
                for (int i = 0; i < dgv_Main.RowCount; i++)
                {
                    o_Goods oGoods_FromID = new o_Goods();
                    oGoods_FromID.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells[0].Value.ToString());
                    oGoods_FromID.分类编号 = type.分类编号;
                    list_商品.Add(oGoods_FromID);
                }

                // If the batch call fails, the grid is not reloaded and only an error message is
                // shown.
                if (biz_Goods.modify分类编码By商品ID(list_商品))
                {
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("设定商品分类失败");
                }
            }
        }
        #endregion

        #region 设置预警下限
        /// <summary>
        /// Follows the same pattern as the category handler. The single 预警下限 entered in the dialog
        /// is applied to every listed row.
        /// </summary>
        private void 设置预警下限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 0) return;
            FrmD_Input预警下限 frm = new FrmD_Input预警下限();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<o_Goods> list_商品 = new List<o_Goods>();
                for (int i = 0; i < dgv_Main.RowCount; i++)
                {
                    o_Goods oGoods_FromID = new o_Goods();
                    oGoods_FromID.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells[0].Value.ToString());
                    oGoods_FromID.预警下限 = frm._deci_预警下限;
                    list_商品.Add(oGoods_FromID);
                }
                if (biz_Goods.modify预警下限By商品ID(list_商品))
                {
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("设置预警下限失败");
                }
            }
        }
        #endregion  

        #region 批量条码生成
        /// <summary>
        /// There is no empty-grid check. The ID and the column 1 name of every row go to the
        /// dialog, and an OK result reloads the grid even if the list was empty.
        /// </summary>
        private void 批量条码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<o_Goods> list_商品 = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                o_Goods oGoods_FromID = new o_Goods();
                oGoods_FromID.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells[0].Value.ToString());
                oGoods_FromID.品名 = dgv_Main.Rows[i].Cells[1].Value.ToString();
                list_商品.Add(oGoods_FromID);
            }
            FrmD_Goods条码批量生成 frm = new FrmD_Goods条码批量生成();
            frm.list_goods = list_商品;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshData();
            }
        }
        #endregion

        /// <summary>
        /// Saves the amount one row at a time. Each row's full record is loaded, its 积分金额 is set,
        /// and it is saved before the next row.
        /// </summary>
        private void 设置积分金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 0)
            {
                return;
            }
            Frame.Frm_InputDialog frm = new Frame.Frm_InputDialog();
            frm.CaptionText = "设置积分金额";
            string[] arr = new string[7];
            if (frm.ShowDialog() == DialogResult.OK)
            {
                decimal DeciPoint;
                // Text that is not a number, zero and negative amounts are refused before any row is
                // touched.
                if (!decimal.TryParse(frm.returnText, out DeciPoint) || DeciPoint <= 0)
                {
                    MessageBox.Show("积分金额必须大于0");
                    return;
                }
                for (int i = 0; i < dgv_Main.RowCount; i++)
                {
                    // A null cell converts to 0, so the check below skips it, as it does any ID
                    // below 1. Records that cannot be found are skipped too.
                    int iGoodsID = Convert.ToInt32(dgv_Main.Rows[i].Cells[0].Value);
                    if (iGoodsID < 1)
                    {
                        continue;
                    }
                    o_Goods oGoods_FromID;
                    oGoods_FromID = biz_Goods.Query_oByID(iGoodsID.ToString());
                    if (oGoods_FromID == null)
                    {
                        continue;
                    }
                    oGoods_FromID.积分金额 = DeciPoint;
                    if (Parameters.biz_Goods.modifyItemPoints(oGoods_FromID, "设置积分金额"))
                    {
                        continue;
                    }
                    // The first failed save shows that item's name, 商家编码, 条码 and the new amount,
                    // then stops. For example, with three rows where the second fails, the first
                    // stays saved, the third is never tried, and RefreshData is not called.
                    arr = new string[7];
                    arr[0] = oGoods_FromID.品名;
                    arr[1] = ",";
                    arr[2] = oGoods_FromID.商家编码;
                    arr[3] = ",";
                    arr[4] = oGoods_FromID.条码;
                    arr[5] = "将积分金额设定为：";
                    arr[6] = oGoods_FromID.积分金额.ToString();
                    MessageBox.Show(string.Concat(arr));
                    return;
                }
                RefreshData();
            }
        }

        /// <summary>
        /// Opens the filter menu at the top-left corner of the button, dropping to the left.
        /// </summary>
        private void btn_特定商品_Click(object sender, EventArgs e)
        {
            Menu_特定商品.Show(btn_特定商品, new Point(0, 0), ToolStripDropDownDirection.Left);
        }
        /// <summary>
        /// Each filter item stores its enum value, sets the button caption to the matching label,
        /// and then reloads the grid.
        /// </summary>
        private void toolStripMenuItem_全部商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.全部;
            btn_特定商品.Text = "全部商品";
            RefreshData();
        }
        private void toolStripMenuItem_特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.特价;
            btn_特定商品.Text = "特价商品";
            RefreshData();
        }
        private void toolStripMenuItem_非特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非特价;
            btn_特定商品.Text = "非特价商品";
            RefreshData();
        }
        private void toolStripMenuItem_停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.停用;
            btn_特定商品.Text = "停用商品";
            RefreshData();
        }
        private void toolStripMenuItem_非停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = "非停用商品";
            RefreshData();
        }

        /// <summary>
        /// Changing the quantity display type only triggers a reload.
        /// </summary>
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
    }
}
