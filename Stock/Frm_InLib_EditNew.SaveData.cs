/*
 * Handles the stock-in edit form's row deletion, restoring deleted rows, the supplier info balloon
 * and saving the receipt header. Clicking a grid's 删除 cell removes that row; stored rows are kept
 * in lst_回收项 and their 入库帐ID in deleted_帐. The 回收站 button lists those rows in a context menu, and
 * picking one puts the row back and undoes both records. SavePiaoZhangData copies grid totals and
 * control values into _oPiaoIn before handing it to the save routine.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Frame.MyControls;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using DataQuery;

namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        private void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative row or column index means the click landed on a header, which has no cell
            // to delete.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name != "删除")
            {
                return;
            }
            // The uncommitted entry row at the bottom cannot be removed, so clicks on it are
            // ignored.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            // Commit any pending cell edit and move focus off the grid before the row is detached,
            // so the edit is not left on a removed row.
            dgv_Main.EndEdit();
            btn_Close.Focus();

            // Only rows whose "入库帐ID" cell has text (stored lines) go to the recycle bin; rows without it are
            // removed for good.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]) != "")
            {
                // The button's image and tooltip change only when the first item enters an empty
                // bin.
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.Image = new System.Drawing.Bitmap(1, 1);
                    btn_回收站.Tooltip = "回收站（点击恢复已删除的行）";
                }
                lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                Common.CommonFunction.PlayAction("移入回收站", "移入回收站");
            }
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]) != "")
            {
                // The 入库帐ID is kept in deleted_帐 so it can be dropped again if the row is
                // restored.
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]));
            }
            // Totals and the product-picker button position depend on the rows left, so both are
            // refreshed right after removal.
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count < 1)
                return;
            contextMenuStrip_回收站.Items.Clear();
            // Each menu caption is the row's 入库帐ID and 品名 joined by a space, e.g. "15 螺丝".
            int 允许清除的列index = dgv_Main.Columns["入库帐ID"].Index;

            int 商品编码列index = dgv_Main.Columns["品名"].Index;

            foreach (DataGridViewRow item in lst_回收项)
            {
                ToolStripMenuItem _ToolStripMenuItem = new ToolStripMenuItem(Convert.ToString(item.Cells[允许清除的列index].Value) + " " + Convert.ToString(item.Cells[商品编码列index].Value));
                // The row object itself rides in Tag so the click handler can re-add exactly that
                // row.
                _ToolStripMenuItem.Tag = item;
                _ToolStripMenuItem.Click += new EventHandler(toolStripMenuItem_Click);
                contextMenuStrip_回收站.Items.Add(_ToolStripMenuItem);

            }
            
            // Anchored at the button's right edge and opening up and to the left.
            contextMenuStrip_回收站.Show(btn_回收站, new System.Drawing.Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
        void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem _ToolStripMenuItem = (ToolStripMenuItem)sender;

            if (_ToolStripMenuItem.Tag == null)
            {
                MessageBox.Show("出错，请联系管理员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DataGridViewRow _DataGridViewRow = (DataGridViewRow)_ToolStripMenuItem.Tag;

            Common.CommonFunction.PlayAction("恢复", "恢复");
            // The same detached row object is added back, so its cell values come back unchanged.
            dgv_Main.Rows.Add(_DataGridViewRow);
            set_刷新合计();

            // Only rows that had a 入库帐ID were put in deleted_帐, so only those need removing from
            // it.
            string _userID = getCellText(_DataGridViewRow.Cells["入库帐ID"]);
            if (_userID != "")
            {
                deleted_帐.Remove(_userID);
            }
            lst_回收项.Remove(_DataGridViewRow);
            
            // Once the last item is restored, the button's image and tooltip show an empty bin.
            if (lst_回收项.Count == 0)
            {
                btn_回收站.Image = new System.Drawing.Bitmap(1, 1);
                btn_回收站.Tooltip = "回收站为空";
            }
        }
        private void SetSupplierInfo()
        {
            string txt = "";
            if (_oSupplier == null)
            {
                return;
            }
            // A supplier ID below 1 means no real supplier is loaded, so no balloon text is set.
            if (_oSupplier.供应商ID < 1)//该供应商不存在
            {
                return;
            }
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            txt += "联系人：" + _oSupplier.联系人 + "\n";
            txt += "电话：" + _oSupplier.联系电话 + "\n";
            txt += "地址：" + _oSupplier.地址 + "\n";
            txt += "业务员：" + _oSupplier.SalersS() + "\n";
            txt += "进货首日：" + _oSupplier.FirstToTodayString() + "\n";
            // "C" formats with the current culture's currency symbol and decimals.
            txt += "应收款：" + _oSupplier.应付额.ToString("C") + "\n";
            txt += "预收款：" + _oSupplier.预付款.ToString("C") + "\n";
            txt += "上次进销情况：" + _oSupplier.MiniStockPosS() + "\n";
            balloonTip_供应商.SetBalloonText(txt_供应商, txt);
        }
        /// <summary>
        /// 播放动画并写入金额
        /// </summary>
        /// <param name="PiaoType"></param>
        /// <param name="jinE"></param>
        /// <param name="qianKuan"></param>
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            // Only the 更正 type does anything; other types return without any effect.
            if (PiaoType == "更正")
            {
                Process.Start(@"XingZheng\jie.swf");
                // The amount is written with two decimals, e.g. 12.5 becomes "value=12.50".
                File.WriteAllText(@"XingZheng\jin.txt", "value=" + jinE.ToString("0.00"));
                // The 欠款 file is written only for a positive 欠款 amount.
                if (qianKuan > 0)
                {
                    File.WriteAllText(@"XingZheng\qian.txt", "value=" + qianKuan.ToString("0.00"));
                }
            }
        }
        /// <summary>
        /// 返回票张ID
        /// </summary>
        private string SavePiaoZhangData()
        {
            //-----------dgv_Main
            _oPiaoIn.品种数 = dgv_Main.Rows.Count - 1;
            // The 入库金额 is the sum of the grid's 金额 column.
            _oPiaoIn.入库金额 = CommFun.GetSumFrom_Dgv(dgv_Main, "金额", "");
            //-----------basedata
            _oPiaoIn.供应商ID = _oSupplier == null || txt_供应商.Text == "" ? 0 : _oSupplier.供应商ID;
            _oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.采购员 = txt_采购员.Text;
           
            // 仓库ID falls back to 0 when nothing is selected or the 仓库 text box is empty; otherwise
            // the selected value is parsed as an integer.
            _oPiaoIn.仓库ID = cb_仓库.SelectedValue == null || txt_仓库.Text == "" ? 0 : int.Parse(cb_仓库.SelectedValue.ToString());
            _oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoIn.入库方式 = _PiaoType;
            _oPiaoIn.单据号 = txt_单据号.Text;
            _oPiaoIn.备注 = cb_备注.Text;

            // 项目id stores the integer value of the current stock initialization mode.
            _oPiaoIn.项目id = (int)_enum_库存初始化方式;

            string txt= "";

            // In this mode the 采购员 taken from the text box is cleared before saving.
            if (_enum_库存初始化方式 == Enum_库存初始化方式.供应链系统_采购新商品入库_格式猫)
            {
                _oPiaoIn.采购员 = "";
            }
            txt = Save_PiaoZhang_采购新商品入库(_oPiaoIn, _WindowState);

            // An empty result means the save succeeded, so the new 入库票ID is kept in _PiaoInID and
            // the display refreshed; any other text goes back to the caller as the message.
            if (txt == "")
            {
                _PiaoInID = _oPiaoIn.入库票ID.ToString();
                refresh_票显示();
                return "";
            }
            
            return txt;
        }
    }
}
