/*
 * Drives the sales query form's two result tabs: a document list whose selected row fills a detail
 * grid, and a flat list of all detail lines. Each query event first maps that tab's grouping combo
 * to the _flowType field. It then fetches a DataSet, binds its first table and builds a summary
 * line that also becomes the tab button's tooltip. Moving the selection in the document grid
 * reloads that document's detail lines. Both customer pickers write the same _oCustomer field.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using System.Drawing.Printing;

namespace DataQuery
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// 刷新票数据
        /// </summary>
        private void RefreshData_Piao()
        {
            // A null DataSet is treated as a failed query; a non-null one is bound by its first
            // table only.
            db_Piao_Out Data_P = new db_Piao_Out();
            DataSet ds = Data_P.GetDataByCond(getPiaoCond());
            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];
                // The row count always shows; every figure after it is appended only when the user
                // holds the cost/profit view permission.
                txt_票合计.Text = "共:" + dgv_票.RowCount + "条;";
                if (dgv_票.Rows.Count != 0)
                {
                    // The quantity figure comes from the first of Hand_quantity, quantity and Qty
                    // that yields a value, so at most one quantity figure is appended.
                    if (null == dgv_票.GetValue("Hand_quantity"))
                    {
                        if (null == dgv_票.GetValue("quantity"))
                        {
                            if (null != dgv_票.GetValue("Qty"))
                            {
                                if (_IsHave_进价利润查看权)
                                    txt_票合计.Text += "数量:" + dgv_票.GetValue("Qty", "").ToString("f2");
                            }
                        }
                        else
                        {
                            if (_IsHave_进价利润查看权)
                                txt_票合计.Text += "数量:" + dgv_票.GetValue("Quantity", "").ToString("f2");
                        }
                    }
                    else
                    {
                        if (_IsHave_进价利润查看权)
                            txt_票合计.Text += "数量:" + dgv_票.GetValue("hand_quantity", "").ToString("f2");
                    }
                }
                // These four figures sit outside the row-count check and each needs both its
                // column and the permission flag.
                if (dgv_票.Columns.Contains("amt"))
                {
                    if (_IsHave_进价利润查看权)
                        txt_票合计.Text += "金额:" + dgv_票.GetValue("amt", "").ToString("f2");
                }
                if (dgv_票.Columns.Contains("cost"))
                {
                    if (_IsHave_进价利润查看权)
                        txt_票合计.Text += "进价:" + dgv_票.GetValue("cost", "").ToString("f2");
                }
                if (dgv_票.Columns.Contains("profit"))
                {
                    if (_IsHave_进价利润查看权)
                        txt_票合计.Text += "盈利:" + dgv_票.GetValue("profit", "").ToString("f2");
                }
                if (dgv_票.Columns.Contains("disc_amt"))
                {
                    if (_IsHave_进价利润查看权)
                        txt_票合计.Text += "折扣:" + dgv_票.GetValue("disc_amt", "").ToString("f2");
                }
            }
            else
            {
                // On failure the detail grid is cleared too, since its rows would belong to a
                // document that is no longer listed.
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            // This runs on both branches, so a failed query leaves an empty tooltip.
            dgvToolButton_销售单.Tooltip = txt_票合计.Text;
        }

        /// <summary>
        /// 刷新明细
        /// </summary>
        private void RefreshData_MingXi()
        {
            // With no selected document the detail grid is emptied rather than left showing the
            // previous document's lines.
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            // If the grid has no usable tran_id data, the method returns and leaves the detail
            // grid as it was.
            if (!IsHaveData_Column(dgv_票, "tran_id"))
                return;
            db_Zhang_Out Data_Z = new db_Zhang_Out();
            // The id is embedded as a quoted literal with single quotes doubled, e.g. A'1 becomes
            // 'A''1'.
            DataSet ds = Data_Z.GetDataByCond("tran_id", "'" + dgv_票.CurrentRow.Cells["tran_id"].Value.ToString().Replace("'", "''") + "'");
            if (ds != null)
            {
                dgv_明细.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_明细.DataSource = null;
            }
        }

        /// <summary>
        /// 刷新明细账数据
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            db_Piao_Out Data_P = new db_Piao_Out();            
            // The detail tab uses its own condition builder, independent of the document tab's
            // filter.
            DataSet ds = Data_P.GetDataByCond明细(getMingXiCond());
            if (ds != null)
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                txt_明细合计.Text = "共" + dgv_全部明细.RowCount + "条;";
                if (dgv_全部明细.RowCount != 0)
                {
                    // quantity is preferred and qty is the fallback; only one quantity figure is
                    // appended.
                    if (dgv_全部明细.Columns.Contains("quantity"))
                    {
                        txt_明细合计.Text += "数量:" + dgv_全部明细.GetValue("quantity", "").ToString("f2");

                    }
                    else
                    {
                        if (dgv_全部明细.Columns.Contains("qty"))
                        txt_明细合计.Text += "数量:" + dgv_全部明细.GetValue("qty", "").ToString("f2");
                    }
                    // Unlike the document tab, amount and discount figures here are shown without
                    // the permission check; only cost is gated.
                    if (dgv_全部明细.Columns.Contains("amt"))
                    {

                        txt_明细合计.Text += "金额:" + dgv_全部明细.GetValue("amt", "").ToString("f2");
                    }
                    if (dgv_全部明细.Columns.Contains("cost"))
                    {
                        if (_IsHave_进价利润查看权)
                            txt_明细合计.Text += "进价:" + dgv_全部明细.GetValue("cost", "").ToString("f2");
                    }
                    if (dgv_全部明细.Columns.Contains("disc_amt"))
                    {

                        txt_明细合计.Text += "折扣:" + dgv_全部明细.GetValue("disc_amt", "").ToString("f2");
                    }
                }
            }
            else
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            dgvToolButton_销售明细.Tooltip = txt_明细合计.Text;
        }

        /// <summary>
        /// Adding new customers is turned off in the picker, and closing it without a choice keeps
        /// the current customer.
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer dlg = new FrmD_ChooseCustomer();
            dlg._Allow_添加顾客 = false;
            dlg.ShowDialog();
            if (dlg.oCustomer == null) return;
            // _oCustomer is shared with the detail tab's picker, so both tabs hold whichever
            // customer was picked last.
            _oCustomer = dlg.oCustomer;
            txt_顾客.Text = _oCustomer.顾客名称;
        }

        /// <summary>
        /// Each selection move issues a fresh detail query for the new current row.
        /// </summary>
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }

        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer dlg = new FrmD_ChooseCustomer();
            dlg._Allow_添加顾客 = false;
            dlg.ShowDialog();
            if (dlg.oCustomer == null) return;
            _oCustomer = dlg.oCustomer;
            txt_顾客_采购明细.Text = _oCustomer.顾客名称;
        }
        /// <summary>
        /// Reads the _flowType field: 7 shows 按单汇总, 8 shows 按商品汇总, and any other value clears both
        /// combos, the inverse of getValue_分组名称.
        /// </summary>
        private void Show_分组查询(int flowType)
        {
            switch (_flowType)
            {
                case 7:
                    cb_分组查询.Text = "按单汇总";
                    cb_分组查询_销售明细.Text = "按单汇总";
                    break;
                case 8:
                    cb_分组查询.Text = "按商品汇总";
                    cb_分组查询_销售明细.Text = "按商品汇总";
                    break;
                default:
                    cb_分组查询.Text = "";
                    cb_分组查询_销售明细.Text = "";
                    break;
            }

        }
        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询);
        }

        private void cb_分组查询_销售明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询_销售明细);
        }
        /// <summary>
        /// Maps the combo's selected text to _flowType, e.g. 按商品汇总 gives 8; a missing or non-string
        /// selection gives -1.
        /// </summary>
        private void getValue_分组名称(ComboBoxEx Name)
        {
            string Sname = Name.SelectedItem as string;
            if (Sname == "按单汇总")
            {
                _flowType = 7;
            }
            else if (Sname == "按商品汇总")
            {
                _flowType = 8;
            }
            else
            {
                _flowType = -1;
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // The caret position is saved because assigning Text moves the caret; restoring it
            // lets typing continue where it was.
            int pos = txt_拼音码.SelectionStart;
            txt_拼音码.Text = ConvertE.ToSearchStr(txt_拼音码.Text);
            txt_拼音码.SelectionStart = pos;
        }

        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            int pos = txt_拼音码_销售明细.SelectionStart;
            txt_拼音码_销售明细.Text = ConvertE.ToSearchStr(txt_拼音码_销售明细.Text);
            txt_拼音码_销售明细.SelectionStart = pos;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Query_销售单_MagicQuery查询事件()
        {
          // The grouping is read from the combo before the query so that _flowType matches what
          // the user sees.
          getValue_分组名称(cb_分组查询);
          RefreshData_Piao();
        }
        private void Query_销售明细_MagicQuery查询事件()
        {
            // The detail tab reads its own combo, so the last tab queried sets the shared
            // _flowType.
            getValue_分组名称(cb_分组查询_销售明细);
            RefreshData_AllMingXi();
        }
    }
}
