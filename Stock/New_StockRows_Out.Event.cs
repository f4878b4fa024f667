/*
 * Manages the price-selection menu and row reordering for the main grid of the stock-out edit
 * form. RefreshMenu_选择价格菜单 sets how the price menu items are shown for a display mode, looks up
 * the goods in the current row, and writes each price into its item's text and Tag. set_卖价 reads
 * that Tag back and passes it to mod_销售明细 as the row's outgoing price, so an item's price is only
 * current after a refresh. The move-up and move-down handlers compute two adjacent row indices and
 * share one swap routine, and btn_更多功能 opens a context menu above its button.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Common;
using DataQuery;
using DevComponents.DotNetBar;
using Finance;
using Frame;
using Parameters;
using RightManage;
using Stock.OutLib;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Receives the chosen price in set_卖价; it must be assigned before a price item is clicked,
        /// or that call throws NullReferenceException.
        /// </summary>
        public Stock.OutLib.Mod_销售明细 mod_销售明细;

        /// <summary>
        /// Each of the three modes sets the items itself: 显示可用 shows and enables all, 显示不可用 shows
        /// all but disables them, and 不显示 hides the child items, disables the parent and returns
        /// before any lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshMenu_选择价格菜单(Type_显示状态 type_显示状态)
        {
            int f_id = -1;

            Parameters.o_Goods v_o_Goods = null;

            if (type_显示状态 == Type_显示状态.显示可用)
            {
                MenuItem_选择销售价格.Enabled = true;

                MenuItem_参考价3.Visible = true;
                MenuItem_参考价2.Visible = true;
                MenuItem_最低限价.Visible = true;
                MenuItem_特价.Visible = true;
                MenuItem_售价.Visible = true;
                MenuItem_普通限价.Visible = true;
                MenuItem_参考售价.Visible = true;

                MenuItem_参考价3.Enabled = true;
                MenuItem_参考价2.Enabled = true;
                MenuItem_最低限价.Enabled = true;
                MenuItem_特价.Enabled = true;
                MenuItem_售价.Enabled = true;
                MenuItem_普通限价.Enabled = true;
                MenuItem_参考售价.Enabled = true;
            }

            if (type_显示状态 == Type_显示状态.显示不可用)
            {
                MenuItem_选择销售价格.Enabled = false;

                MenuItem_参考价3.Visible = true;
                MenuItem_参考价2.Visible = true;
                MenuItem_最低限价.Visible = true;
                MenuItem_特价.Visible = true;
                MenuItem_售价.Visible = true;
                MenuItem_普通限价.Visible = true;
                MenuItem_参考售价.Visible = true;

                MenuItem_参考价3.Enabled = false;
                MenuItem_参考价2.Enabled = false;
                MenuItem_最低限价.Enabled = false;
                MenuItem_特价.Enabled = false;
                MenuItem_售价.Enabled = false;
                MenuItem_普通限价.Enabled = false;
                MenuItem_参考售价.Enabled = false;
            }

            if (type_显示状态 == Type_显示状态.不显示)
            {
                MenuItem_参考价3.Visible = false;
                MenuItem_参考价2.Visible = false;
                MenuItem_选择销售价格.Enabled = false;
                MenuItem_最低限价.Visible = false;
                MenuItem_特价.Visible = false;
                MenuItem_售价.Visible = false;
                MenuItem_普通限价.Visible = false;
                MenuItem_参考售价.Visible = false;
                return;
            }

            // In the two visible modes, an empty grid, a negative id or an unknown goods record
            // leaves every item with the text and Tag from the previous refresh.
            if (this.dgv_Main.CurrentRow == null) return;

            f_id = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells[(int)Frm_OutLib_EditX.Enum_Col.GoodsId].Value);

            // An id of 0 still goes on to the lookup here, while set_卖价 stops on anything below 1.
            if (f_id < 0) return;

            v_o_Goods = Parameters.biz_Goods.Query_oByID(f_id.ToString());

            if (v_o_Goods == null) return;

            // This runs after the mode block, so it overrides the enable from 显示可用 for goods not
            // marked as special-price.
            if (v_o_Goods.是否特价商品 == 0)
            {
                MenuItem_特价.Enabled = false;
            }

            // The first assignment in each pair is replaced at once; the final text is the label
            // plus the price to two decimals, e.g. a 参考售价 of 12.5 shows as "参考售价:12.50".
            MenuItem_参考售价.Text = "参考售价";
            MenuItem_参考售价.Text = "参考售价:" + v_o_Goods.参考售价.ToString("0.00");
            MenuItem_参考价2.Text = "参考价2";
            MenuItem_参考价2.Text = "参考价2:" + v_o_Goods.参考价2.ToString("0.00");
            MenuItem_参考价3.Text = "参考价3";
            MenuItem_参考价3.Text = "参考价3:" + v_o_Goods.参考价3.ToString("0.00");
            MenuItem_普通限价.Text = "普通限价";
            MenuItem_普通限价.Text = "普通限价:" + v_o_Goods.普通限价.ToString("0.00");
            MenuItem_最低限价.Text = "最低限价";
            MenuItem_最低限价.Text = "最低限价:" + v_o_Goods.最低限价.ToString("0.00");
            MenuItem_售价.Text = "售价";
            MenuItem_售价.Text = "售价:" + v_o_Goods.零售价.ToString("0.00");
            MenuItem_特价.Text = "特价";
            MenuItem_特价.Text = "特价:" + v_o_Goods.特价.ToString("0.00");

            // The Tag holds the unformatted price that set_卖价 converts back, so the displayed text
            // is never parsed.
            MenuItem_参考售价.Tag = v_o_Goods.参考售价;
            MenuItem_参考价2.Tag = v_o_Goods.参考价2;
            MenuItem_参考价3.Tag = v_o_Goods.参考价3;
            MenuItem_普通限价.Tag = v_o_Goods.普通限价;
            MenuItem_最低限价.Tag = v_o_Goods.最低限价;
            MenuItem_售价.Tag = v_o_Goods.零售价;
            MenuItem_特价.Tag = v_o_Goods.特价;
        }

		/// <summary>
		/// Shared click handler for the price items, so sender must be a ToolStripMenuItem. The
		/// goods lookup is only an existence check; the price itself comes from the Tag set during
		/// the last refresh.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void set_卖价(object sender, EventArgs e)
		{
            if (this.dgv_Main.CurrentRow == null) return;

            int f_id = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells[(int)Frm_OutLib_EditX.Enum_Col.GoodsId].Value);

            if (f_id < 1) return;

            Parameters.o_Goods v_o_Goods = null;

            v_o_Goods = Parameters.biz_Goods.Query_oByID(f_id.ToString());

            if (v_o_Goods == null)
            {
                MessageBox.Show("没有选中任何行。");
                return;
            }
            
            // A Tag of 12.5m becomes "12.5" below and is written through m_数量金额表_赋值 with the row
            // index and the OutPrice column index, both passed as strings.
            decimal dec_卖价 = Convert.ToDecimal(((ToolStripMenuItem)sender).Tag);
 

            mod_销售明细.m_数量金额表_赋值(this.dgv_Main.CurrentRow.Index,
                ((int)Frm_OutLib_EditX.Enum_Col.OutPrice).ToString(), dec_卖价.ToString());
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void MenuItem_上移_Click(object sender, EventArgs e)
		{
 
            int index_上 = -1;
            int index_下 = -1;

            if (this.dgv_Main.CurrentRow == null) return;

            if (this.dgv_Main.CurrentRow.IsNewRow) return;

            // On the first row this gives -1, which the swap routine rejects.
            index_上 = this.dgv_Main.CurrentRow.Index - 1;

            index_下 = this.dgv_Main.CurrentRow.Index;

            do_上下行整行交换_只有序号不换(index_上, index_下, "上移");
			
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void MenuItem_下移_Click(object sender, EventArgs e)
		{
            int index_上 = -1;
            int index_下 = -1;

            if (this.dgv_Main.CurrentRow == null) return;

            if (this.dgv_Main.CurrentRow.IsNewRow) return;

            index_上 = this.dgv_Main.CurrentRow.Index;

            // On the last data row this points at the new-row placeholder or past the end, and
            // both are rejected by the swap.
            index_下 = this.dgv_Main.CurrentRow.Index + 1;

            do_上下行整行交换_只有序号不换(index_上, index_下, "下移");
		}

        /// <summary>
        /// Does nothing unless both indices are in range, neither row is the new row, a current
        /// cell exists and both rows carry a Row_Data tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
		{
            Stock.OutLib.Row_Data o_Row_Data_上;
            Stock.OutLib.Row_Data o_Row_Data_下;

 
            int int_temp = -1;

            if (index_上 < 0) return;

            if (index_下 >= this.dgv_Main.Rows.Count) return;

            if (this.dgv_Main.Rows[index_上].IsNewRow) return;

            if (this.dgv_Main.Rows[index_下].IsNewRow) return;

            if (this.dgv_Main.CurrentCell == null) return;



            o_Row_Data_上 = (Stock.OutLib.Row_Data)this.dgv_Main.Rows[index_上].Tag;
            o_Row_Data_下 = (Stock.OutLib.Row_Data)this.dgv_Main.Rows[index_下].Tag;



            if (o_Row_Data_上 == null) return;

            if (o_Row_Data_下 == null) return;


            // Captured before the rows move so the cursor can return to the same column
            // afterwards.
            int col_当前列 = this.dgv_Main.CurrentCell.ColumnIndex;

            // The sequence numbers are swapped while the rows are swapped too, so the numbers stay
            // in grid order: rows 3 and 4 holding 序号 4 and 5 still read 4 and 5 top to bottom
            // after the move.
            int_temp = o_Row_Data_上.o系统标记.序号;
            o_Row_Data_上.o系统标记.序号 = o_Row_Data_下.o系统标记.序号;
            o_Row_Data_下.o系统标记.序号 = int_temp;
            DataGridViewRow temp_dataGridViewRow;

            // Removing the lower row and inserting it at the upper index pushes the former upper
            // row down to index_下.
            temp_dataGridViewRow = this.dgv_Main.Rows[index_下];
            this.dgv_Main.Rows.RemoveAt(index_下);
            this.dgv_Main.Rows.Insert(index_上, temp_dataGridViewRow);



            // Only rows marked 新增 are changed to 保存; any other mark is kept.
            if (o_Row_Data_上.o系统标记.要保存吗 == RowSaveMarks.C_Excel.C_新增)
            {
                o_Row_Data_上.o系统标记.要保存吗 = RowSaveMarks.C_Excel.C_str保存;
            }

            if (o_Row_Data_下.o系统标记.要保存吗 == RowSaveMarks.C_Excel.C_新增)
            {
                o_Row_Data_下.o系统标记.要保存吗 = RowSaveMarks.C_Excel.C_str保存;
            }



            // The cursor follows the row the user moved, which now sits at index_下 after a move
            // down and at index_上 after a move up.
            if (str_上移or下移 == "下移")
            {
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[index_下].Cells[col_当前列];

            }

            if (str_上移or下移 == "上移")
            {

                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[index_上].Cells[col_当前列];
            }

		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_更多功能_Click(object sender, EventArgs e)
		{
            // The menu stays closed when the grid is empty or has no current row.
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }

            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }

            // The negative x offset lines up the menu's right edge with the button's right edge (a
            // 200-wide menu over an 80-wide button gives -120), and the negative height puts the
            // menu's bottom at the button's top.
            this.contextMenuStrip_更多功能.Show(this.btn_更多功能, -(this.contextMenuStrip_更多功能.Width - this.btn_更多功能.Width), -this.contextMenuStrip_更多功能.Height);
		
		}

        #region Component Designer generated code
        internal System.Windows.Forms.DataGridView dgv_Main;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_售价;
		internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考售价;
		internal System.Windows.Forms.ToolStripMenuItem MenuItem_普通限价;
		internal System.Windows.Forms.ToolStripMenuItem MenuItem_最低限价;
		internal System.Windows.Forms.ToolStripMenuItem MenuItem_选择销售价格;
		internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考价2;
		internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考价3;
		#endregion
		internal DevComponents.DotNetBar.ButtonX btn_更多功能;
		internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_更多功能;
		internal System.Windows.Forms.ToolStripMenuItem MenuItem_特价;
    }
}
