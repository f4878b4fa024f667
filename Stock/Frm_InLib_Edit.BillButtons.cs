/*
 * Drives the stock-in bill editing form's controls and its bill buttons. It switches the form into
 * edit mode with rights checks and picks the first focused control by bill type and window state.
 * It also handles printing, deleting and supplier selection. Printing saves pending edits and
 * reloads the bill first. Deleting refuses approved bills and closes the form with _isDel set.
 * Choosing a supplier fills the supplier boxes and, for purchase-in bills, recalculates purchase
 * prices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Common;
using Frame;
using Parameters;
using DataQuery;
using Frame.MyControls;
using Finance;
using DevComponents.Editors.DateTimeAdv;
using RightManage;
using System.Data;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Turns on everything first, then switches off the approve button and date picker when the
        /// user lacks those rights, so the rights checks must stay after the blanket enabling.
        /// </summary>
        private void setControlsEdit()
        {
            cb_仓库.Enabled = true;
            cb_采购员.Enabled = true;
            dtp_日期.Enabled = true;
            txt_供应商IME.Enabled = true;
            btn_保存.Enabled = true;
            this.btn_删除单据.Enabled = true;
            btn_审核入库.Enabled = true;
            btn_供应商.Enabled = true;
            if (!_IsHave_单据审核权)
            {
                this.btn_审核入库.Enabled = false;
            }
            if (!_IsHave_日期修改权)
            {
                this.dtp_日期.Enabled = false;
            }
            this.txt_备注.Visible = true;
            btn_选择商品.Visible = true;
            this.btn_小资料.Visible = true;
            dtp_日期.Visible = true;
            ToolStripMenuItem_按金额计算单价.Visible = true;
            // Copies the picker's date into the text box as yyyy-MM-dd, for example 2024-03-05.
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_供应商IME.Enabled = true;
            dgv_Main.ReadOnly = false;
            dgv_Main.Columns["btn_删除行"].Visible = true;
            dgvToolButton_表格设置.Visible = true;
            dgv_Main.AllowUserToDeleteRows = true;
            // Columns whose default background is the gray 224,224,224 stay read-only even though
            // the grid was just made editable. The loop has to run after ReadOnly is set to false.
            for (int i = 0; i < dgv_Main.ColumnCount; i++)
            {
                if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {
                    dgv_Main.Columns[i].ReadOnly = true;
                }
            }
            btn_回收站.Enabled = true;
            btn_更多功能.Visible = false;
            btnI_反审核当前单据.Visible = false;
        }
        private void SetFirstFocus()
        {
            dgv_Main.Select();
            // For purchase-in and purchase-return bills, focus moves from the grid to the supplier
            // box.
            if (_PiaoType == K_str.PiaoType_采购入库 || _PiaoType == K_str.PiaoType_采购退货)
            {
                txt_供应商IME.Select();
                txt_供应商IME.Focus();
            }
            // A stock-count or empty bill type hides the warehouse box while the window state is
            // empty; otherwise the box is shown and focused.
            if (_PiaoType == "盘点单" || _PiaoType == "")
            {
                if (_WindowState == "")
                {
                    cb_仓库.Visible = false;
                }
                else
                {
                    cb_仓库.Visible = true;
                    cb_仓库.Select();
                    cb_仓库.Focus();
                }
            }
            // Browsing puts the cursor on the product-name cell of the last row, which needs at
            // least one row.
            if (_WindowState == K_str.WindowState_浏览品种)
            {
                dgv_Main.Focus();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["品名"];
            }
        }
        #region 打印、删除、保存、审核区
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            // A non-empty window state means a bill is open, so it is saved before printing so
            // that the printout shows the edits. Any non-empty error string stops the print.
            if (_WindowState != "")
            {
                string _error = SavePiaoZhangData();
                if (_error != "")
                {
                    MessageBox.Show(_error);
                    return;
                }
                // Reloads the bill after saving; a null result means the bill no longer exists.
                Parameters.o_Piao_In _temp_o_PiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (_temp_o_PiaoIn == null)
                {
                    MessageBox.Show("单据已删除,请重新查询", "报错", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                // Once saved, a changed-value state goes back to browsing.
                if (_WindowState == K_str.WindowState_值变)
                {
                    _WindowState = K_str.WindowState_浏览品种;
                }
                _oPiaoIn = _temp_o_PiaoIn;
            }
            // Prints using _PiaoInID and the current bill type.
            Common.ToPrint.print_入库单(Convert.ToInt32(_PiaoInID), _PiaoType);
        }
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_oPiaoIn.状态 == "已审核")
            {
                MessageBox.Show("该单据已经审核,不可删除", "报错", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show("此单据是否确认删除？", "报错", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // An ID of 0 means the bill was never stored, so the form just closes without a
                // database delete. Both paths set _isDel.
                if (_oPiaoIn.入库票ID != 0)
                {
                    // An empty string from the delete means success; any other text is shown as
                    // the error.
                    String _error = (string)Parameters.CaiGou.采购入库.Delete_PiaoZhang_采购入库(_oPiaoIn.入库票ID.ToString());
                    if (_error != "")
                    {
                        MessageBox.Show(_error, "报错", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }

                    _oPiaoIn = null;
                    _isDel = true;
                    this.Close();
                }
                else
                {
                    _isDel = true;
                    this.Close();
                }

            }
            
        }
        #endregion
        #region 供应商选择区
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier f = new FrmD_ChooseSupplier();
            if (f.ShowDialog() == DialogResult.OK)
            {
                _oSupplier = f.oSupplier;
                txt_供应商.Text = _oSupplier.名称;
                txt_供应商IME.Text = _oSupplier.名称;
                SetSupplierInfo();
                // Only purchase-in bills recalculate purchase prices after a supplier change;
                // returns keep their prices.
                if (_PiaoType == K_str.PiaoType_采购入库)
                {
                    set_重新计算进价();
                }
                if (_PiaoType == K_str.PiaoType_采购入库 || _PiaoType == K_str.PiaoType_采购退货)
                {
                    cb_采购员.Visible = true;
                    cb_采购员.Focus();
                }
            }
            else
            {
                // On cancel, the typed supplier text is selected so that it can be retyped at
                // once.
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
            }
        }
        #endregion
    }
}
