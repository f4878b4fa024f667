/*
 * Handles goods entry in the dgv_Main grid of the stock-in edit form. It fills a row's category
 * from a picker dialog, remaps keys for grid navigation, recomputes a row's 金额 from 数量 and 进价,
 * totals the grid into the summary boxes, and runs duplicate and serial-number checks.
 * ProcessCmdKey sends Enter on the 规格 column to SelectType, which writes the chosen category into
 * the current row. set_刷新合计 and SelectType rely on the grid keeping its new-row placeholder as the
 * last row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame.MyControls;


namespace Stock
{
    /// <summary>
    /// 新增或修改的入库窗体
    /// </summary>    
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Looks up the detail rows already saved for the current ticket, counts grid rows with an
        /// empty 商品ID, and reports both in a warning box. The caller gets the result only through
        /// that box, because the method returns an empty string.
        /// </summary>
        private string Check_已存在商品()
        {
            db_Zhang_InNew _dbZhangIn = new db_Zhang_InNew();
            // The condition text is built by appending the ticket's 入库票ID to the filter
            // expression.
            DataSet ds = _dbZhangIn.SelectByCond("入库票ID=" + _oPiaoIn.入库票ID.ToString()); 
            int tmp_字段重复计数 = 0;
            string Check_Str = "";

            if (ds != null)
            {
                // Any non-null DataSet produces this line, even with zero rows, for example "该票已有
                // 0 项商品.", so the warning box then shows.
                Check_Str = "该票已有 " + ds.Tables[0].Rows.Count.ToString() + " 项商品.";
            }

            //统计表格中的商品
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Rows whose 商品ID is empty are counted, and the new-row placeholder is counted too.
                if (Convert.ToString(row.Cells["商品ID"].Value) == "")
                {                    
                    tmp_字段重复计数++;
                }
            }

            //错误信息显示处理
            if (tmp_字段重复计数 > 0)
            {
                // The line break goes in only when the saved-row line came first, so the two lines
                // stay apart.
                if (Check_Str != "")
                {
                    Check_Str = Check_Str + "\r\n";
                }

                // For example, one filled row plus the placeholder gives a count of 1 and the text
                // "已存在 1 项重复商品.".
                Check_Str = Check_Str + "已存在 " + tmp_字段重复计数.ToString() + " 项重复商品.\r\n";
            }

            if (Check_Str != "")
            {
                MessageBox.Show(Check_Str + "确认该票中所有品种没有重复品种后重新输入.", "dddebug", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return "";
        }

        /// <summary>
        /// Walks the grid rows and looks up each goods through biz_Goods.Query_oByID. For goods
        /// whose 启用序列号 equals 1, it sets Check_Str to a serial-number notice ending in a line
        /// break.
        /// </summary>
        private string Check_已存在的商品是否启用序列号管理()
        {
            string Check_Str = "";
            string tmp_商品编号 = "";
            o_Goods _oGoods = null;

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Only rows with an empty 商品ID are checked.
                if (Convert.ToString(row.Cells["商品ID"].Value) != "")
                {
                    continue;
                }

                tmp_商品编号 = Convert.ToString(row.Cells["商品ID"].Value);
                if (tmp_商品编号 == "")
                {
                    continue;
                }

                // Unknown ids return null from the lookup and are skipped.
                _oGoods = biz_Goods.Query_oByID(tmp_商品编号);
                if (_oGoods == null)
                {
                    continue;
                }

                //商品选择了启用序列号管理属性                
                if (_oGoods.启用序列号 != 1)
                {
                    continue;
                }

                Check_Str = _oGoods.条码;
                // If both 品名 and 规格 are empty, the text stays the bare barcode.
                if (_oGoods.品名 != "" || _oGoods.规格 != "")
                {
                    // The six parts are joined by String.Concat, so barcode B1, name X and spec Y
                    // give: B1商品"X"已经启用序列号管理,请在"Y"里入库.
                    string[] message = new string[6];
                    message[0] = Check_Str;
                    message[1] = "商品\"";
                    message[2] = _oGoods.品名;
                    message[3] = "\"已经启用序列号管理,请在\"";
                    message[4] = _oGoods.规格;
                    message[5] = "\"里入库.";
                    Check_Str = String.Concat(message);
                }

                Check_Str = Check_Str + "\r\n";
            }

            return Check_Str;
        }
        
        /// <summary>
        /// 选择已有的商品按钮事件
        /// </summary>        
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            SelectType();
        }

        /// <summary>
        /// Does nothing when there is no current row. Cancelling the dialog leaves the grid
        /// unchanged.
        /// </summary>
        private void SelectType()
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // Commits the pending cell edit before the dialog takes focus, so the typed text is
            // kept in the row.
            dgv_Main.EndEdit();

            Common.FrmD_SelectGoodsType f_SelectGoodsType = new Common.FrmD_SelectGoodsType();

            f_SelectGoodsType._CheckBoxes = false;//相当于单选
            if (f_SelectGoodsType.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Rows.Add inserts just above the placeholder, so the new row sits at RowCount - 2.
            // For example, one saved row plus the placeholder becomes three rows, and index 1 is
            // the added row that receives the category.
            if (dgv_Main.CurrentRow.IsNewRow == true)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
            }

            dgv_Main.CurrentRow.Cells["分类"].Value = f_SelectGoodsType._oGoodsType.名称;
            // The 分类编号 cell receives the goods type's number.
            dgv_Main.CurrentRow.Cells["分类编号"].Value = f_SelectGoodsType._oGoodsType.分类编号;

            // WinForms throws when CurrentCell is set to a hidden cell, so focus moves to 品名 only
            // if that column is visible.
            if (dgv_Main.CurrentRow.Cells["品名"].Visible == true)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["品名"];
            }

            // Passing true selects the cell's whole text, so new typing replaces it.
            dgv_Main.BeginEdit(true);
        }

        /// <summary>
        /// 过滤按键事件
        /// </summary>        
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes Left or Right, so the editing control never moves its caret.
            // The grid moves one cell instead through SelectNextCell.
            if (keyData == Keys.Left)
            {//向左移动
                if (dgv_Main.IsCurrentCellInEditMode == true || dgv_Main.Focused == true)
                {
                    dgv_Main.SelectNextCell(-1, false, true);
                    return true;
                }
            }
            else if (keyData == Keys.Right)
            {//向右移动
                if (dgv_Main.IsCurrentCellInEditMode == true || dgv_Main.Focused == true)
                {
                    dgv_Main.SelectNextCell(1, false, true);
                    return true;
                }
            }

            if (keyData == Keys.Return && txt_供应商IME.Focused == true)
            {//供应商获取焦点
                btn_供应商.Focus();
                return true;
            }

            // F5 only moves focus to the button. The user still presses it to open the picker.
            if (keyData == Keys.F5)
            {//选择商品
                btn_选择已有商品.Focus();
                return true;
            }

            // Escape is swallowed while a cell is being edited, so the grid and the form never
            // receive it.
            if (dgv_Main.IsCurrentCellInEditMode == true && keyData == Keys.Escape)
            {
                return true;
            }

            // Every key other than Enter gets the default handling.
            if (keyData != Keys.Return)
            {
                return false;
            }

            if (dgv_Main.CurrentCell == null)
            {
                return false;
            }

            // Enter on the 规格 column opens the category picker, and elsewhere it advances a cell.
            // Any Enter that reaches this point is consumed, even when the grid lacks focus.
            if (dgv_Main.IsCurrentCellInEditMode == true || dgv_Main.Focused == true)
            {//表格获取焦点
                if (dgv_Main.CurrentCell.OwningColumn.Name == "规格")
                {
                    SelectType();
                }
                else
                {
                    dgv_Main.SelectNextCell(1, true, true);
                }
            }

            return true;
        }

        /// <summary>
        /// 单元格验证事件
        /// </summary>      
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only for the 数量 and 进价 columns. Convert.ToDecimal turns a null cell into 0.
            decimal tmp_入库数量 = 0;
            decimal tmp_单价 = 0;

            if (dgv_Main.Columns[e.ColumnIndex].Name != "数量" && dgv_Main.Columns[e.ColumnIndex].Name != "进价")
            {
                return;
            }

            tmp_入库数量 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
            // A negative quantity is stored as its absolute value and read again, so -5 becomes 5
            // before the amount is computed.
            if (tmp_入库数量 < 0)
            {
                dgv_Main.Rows[e.RowIndex].Cells["数量"].Value = Math.Abs(tmp_入库数量);
            }

            //重新计算金额
            tmp_入库数量 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
            tmp_单价 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["进价"].Value);

            // While the current row is the placeholder, no amount is written.
            if (dgv_Main.CurrentRow.IsNewRow == true)
            {
                return;
            }

            // 金额 is quantity times price, rounded by CommFun.To_四舍五入 to 2 decimal places.
            dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = CommFun.To_四舍五入(tmp_入库数量 * tmp_单价, 2);
        }

        private void set_刷新合计()
        {
            // The row count includes the placeholder, so 4 grid rows show 3 品种. With one row or
            // none, all three boxes show 0.
            if (dgv_Main.Rows.Count <= 1)
            {
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "0";
            }
            else
            {
                txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
                txt_数量.Text = Convert.ToDecimal(CommFun.GetSumFrom_Dgv(dgv_Main, "数量", "")).ToString("N3");
                txt_金额.Text = Convert.ToDecimal(CommFun.GetSumFrom_Dgv(dgv_Main, "金额", "")).ToString("N2");
            }
        }

        /// <summary>
        /// 表格错误发生事件
        /// </summary>     
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Beeps, replaces the rejected value in the current cell with an empty string, and
            // repaints the grid.
            System.Media.SystemSounds.Hand.Play();

            if (dgv_Main.CurrentCell != null)
            {
                dgv_Main.CurrentCell.Value = "";
            }

            //刷新显示
            dgv_Main.Refresh();
        }

        /// <summary>
        /// 单元格离开事件
        /// </summary> 
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {                       
            // Stores the placeholder row's index when the user leaves one of its cells, and stores
            // -1 otherwise.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow == true)
            {
                _iCurrentEditRowIndex = e.RowIndex;                
            }
            else
            {
                _iCurrentEditRowIndex = -1;                
            }
        }
    }
}
