/*
 * Edits a stock-in document on a WinForms form. The document is held in _oPiaoIn, the mode in
 * _WindowState, and the document type in _PiaoType. One method locks the header and grid for
 * viewing. Another fills the grid's drop-down columns from small-item lists. Keystrokes in price
 * cells are filtered. Printing saves and reloads the document first unless the form is in Read
 * mode. Deleting is refused for approved documents. Choosing a supplier updates _oSupplier and the
 * supplier fields.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Puts the form into view-only mode. Header inputs and editing buttons are disabled, and
        /// only printing stays enabled. The date picker is hidden and its value is shown in txt_日期
        /// instead.
        /// </summary>
        private void setControlsReadOnly()
        {
            cb_仓库.Enabled = false;
            cb_采购员.Enabled = false;
            dtp_日期.Enabled = false;
            txt_供应商IME.Enabled = false;

            btn_从Excel导入.Enabled = false;
            btn_删除单据.Enabled = false;
            btn_审核入库.Enabled = false;
            btn_供应商.Enabled = false;
            btn_打印入库单.Enabled = true;

            cb_备注.Visible = false;
            btn_选择商品.Visible = false;
            btn_小资料.Visible = false;
            dtp_日期.Visible = false;
            btn_选择已有商品.Enabled = false;
            txt_日期.Text = dtp_日期.Value.ToString("");
            txt_供应商IME.SetReadOnly(false);
            dgv_Main.ReadOnly = true;
            this.dgv_Main.Columns[EnumStockInLib.单位.ToString()].ReadOnly = false;
            dgvToolButton_表格设置.Visible = false;
            dgv_Main.SetReadOnly(false);

            // Empties the recycle list and disables its button, so nothing can be taken from it in
            // this mode.
            lst_回收项.Clear();
            btn_回收站.Enabled = false;
        }
        /// <summary>
        /// Adds the names of small-item records, queried by class, to the items of the unit, brand
        /// and 副单位 combo columns. A null result or an empty objs array leaves that column's list as
        /// it was. Items are appended, so a second call would list each name twice.
        /// </summary>
        private void Init_DanWei_Data()
        {
            os_doc_small_items os_单位 = biz_doc_small_items.QueryByClass("单位");
            if (os_单位 != null && os_单位.objs != null && os_单位.objs.Length > 0)
            {
                foreach (o_doc_small_items item in os_单位.objs)
                {
                    ((DataGridViewComboBoxColumn)dgv_Main.Columns[EnumStockInLib.单位.ToString()]).Items.Add(item.名称);
                }
            }

            os_doc_small_items os_colors = biz_doc_small_items.QueryByClass("品牌");
            if (os_colors != null && os_colors.objs != null && os_colors.objs.Length > 0)
            {
                foreach (o_doc_small_items o in os_colors.objs)
                {
                    ((DataGridViewComboBoxColumn)dgv_Main.Columns[EnumStockInLib.品牌.ToString()]).Items.Add(o.名称);
                }
            }

            os_doc_small_items os_sizes = biz_doc_small_items.QueryByClass("单位");
            if (os_sizes != null && os_sizes.objs != null && os_sizes.objs.Length > 0)
            {
                foreach (o_doc_small_items o in os_sizes.objs)
                {
                    ((DataGridViewComboBoxColumn)dgv_Main.Columns[EnumStockInLib.副单位.ToString()]).Items.Add(o.名称);
                }
            }
        }
        /// <summary>
        /// Runs each time a grid cell starts editing. cellName is the column name of the current
        /// cell, and the branches below act on it.
        /// </summary>
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
           
            string cellName = dgv_Main[dgv_Main.CurrentCell.ColumnIndex, dgv_Main.CurrentCell.RowIndex].OwningColumn.Name;
            // For unit cells with nothing selected, the first list item is selected so the cell
            // starts with a value. An empty list is left alone.
            if (cellName == EnumStockInLib.单位.ToString() || cellName == "副单位")
            {
                System.Windows.Forms.ComboBox combo = e.Control as System.Windows.Forms.ComboBox;
                if (combo != null && combo.Items.Count > 0 && combo.SelectedIndex < 0)
                {
                    combo.SelectedIndex = 0;
                }
            }

            // Limits the visible drop-down length: 12 rows for unit and 30 for brand.
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                if (cellName == EnumStockInLib.单位.ToString())
                {
                    DataGridViewComboBoxEditingControl item = e.Control as DataGridViewComboBoxEditingControl;
                    item.MaxDropDownItems = 12;
                }
                if (cellName == EnumStockInLib.品牌.ToString())
                {
                    DataGridViewComboBoxEditingControl item2 = e.Control as DataGridViewComboBoxEditingControl;
                    item2.MaxDropDownItems = 30;
                }
            }

            // Text cells are recognised by the full type name of the editing control. Their key
            // presses are then routed through tb_KeyPress.
            if (e.Control.GetType().ToString() == "System.Windows.Forms.DataGridViewTextBoxEditingControl")
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                }
            }
        }
        /// <summary>
        /// Checks keys typed into text cells. Only the four price columns are filtered; keys in any
        /// other column pass through unchanged. With no current cell, nothing is checked.
        /// </summary>
        void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            int d = 0;

            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            string cellName = (string)dgv_Main[dgv_Main.CurrentCell.ColumnIndex, dgv_Main.CurrentCell.RowIndex].OwningColumn.Name;

            if ((cellName == (EnumStockInLib.进价.ToString())
                || cellName == (EnumStockInLib.零售价.ToString())
                || cellName == (EnumStockInLib.默认进价.ToString())
                || cellName == (EnumStockInLib.参考售价1.ToString())))
            {
                // This value is passed as the third argument to CommFun.KeyPress_只允许数字录入 for every
                // price column.
                d = 4;
            }
            else
            {
                return;
            }

            CommFun.KeyPress_只允许数字录入(dgv_Main, e, d);
        }
        /// <summary>
        /// Unless the form is in Read mode, the document is saved first. A non-empty string from
        /// SavePiaoZhangData is an error message, which is shown before returning without printing.
        /// The document is then reloaded by its ID, so printing uses the stored record. Edit mode
        /// switches to Read; other modes keep their value, but _oPiaoIn is still replaced.
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            if (_WindowState != (string)("Read"))
            {
                string str = SavePiaoZhangData();
                if (str != "")
                {
                    System.Windows.Forms.MessageBox.Show(str);
                    return;
                }

                //查询最新的票据
                o_Piao_In oo = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (oo == null)
                {
                    MessageBox.Show((string)("单据不存在。"), (string)("错误"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                if (_WindowState == (string)("Edit"))
                {
                    _WindowState = (string)("Read");
                }
                _oPiaoIn = oo;
            }

            #region 打印
            Common.ToPrint.print_入库单(_oPiaoIn.入库票ID, _PiaoType);
            #endregion

        }

        /// <summary>
        /// Approved documents cannot be deleted. After the user confirms, a document with a nonzero
        /// ID is deleted through 采购入库.Delete_PiaoZhang_采购入库. A non-empty return string is an error
        /// that stops the deletion and keeps the form open. An ID of 0 skips the delete call and
        /// just closes the form.
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_oPiaoIn.状态 == (string)("已审核"))
            {
                MessageBox.Show((string)("单据已审核，不能删除。"), (string)("错误"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            DialogResult r = System.Windows.Forms.MessageBox.Show((string)("删除当前单据？"), (string)("错误"), System.Windows.Forms.MessageBoxButtons.OKCancel);
            if (r == System.Windows.Forms.DialogResult.OK)
            {
                if (_oPiaoIn.入库票ID != 0)
                {
                    int sPIMnum = _oPiaoIn.入库票ID;
                    string str = Parameters.CaiGou.采购入库.Delete_PiaoZhang_采购入库(sPIMnum.ToString());
                    if (str != "")
                    {
                        MessageBox.Show(str, (string)("错误"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }
                    _oPiaoIn = null;
                }
                // Sets _isDel to record that the form closed through deletion.
                _isDel = true;
                this.Close();
            }

            return;
        }
        /// <summary>
        /// 选择供应商
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // The dialog starts with the text typed in txt_供应商IME. Cancelling clears that text and
            // refocuses it. Confirming stores the chosen supplier, shows its name and 拼音码, and
            // refreshes the supplier details.
            Common.FrmD_ChooseSupplier f_cs = new FrmD_ChooseSupplier();
            f_cs.sPIM = txt_供应商IME.Text;
            if (f_cs.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                txt_供应商IME.Clear();
                txt_供应商IME.Focus();
            }
            else
            {
                _oSupplier = f_cs.oSupplier;
                txt_供应商.Text = _oSupplier.名称;
                txt_供应商IME.Text = _oSupplier.拼音码.ToString();

                SetSupplierInfo();

                // Only purchase and purchase-return documents show the buyer combo, and focus
                // moves there next.
                if (_PiaoType == (string)("采购") || _PiaoType == (string)("采购退货"))
                {
                    cb_采购员.Visible = true;
                    cb_采购员.Focus();
                }
            }
        } 

    }
}
