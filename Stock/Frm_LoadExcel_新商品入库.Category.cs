/*
 * Supports the grid on the new-goods import form. It marks cells red when they exceed a limit,
 * opens the template folder, selects or clears all rows, and picks a goods category through a
 * selection dialog. The dialog is created on first use and kept in a field. Its Boiled event
 * copies the chosen category into every grid row, and the dialog is closed when this form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using Frame;
using Common;

using Parameters;

using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        #region Init

        /// <summary>
        /// 检查单元格长度，超出时标红
        /// </summary>       
        private bool check_Cell长度(DataGridViewCell dgvc, int len, bool is_varchar)
        {
            int int_Value;

            // An empty cell counts as within the limit, so the method returns false and leaves the
            // colour unchanged.
            if (dgvc.Value == null )
            {
                return false;
            }

            if (is_varchar)
            {
                // For text columns the limit applies to the character count. With len 10,
                // "abcdefghijk" has length 11, so the cell is marked red and the method returns
                // true.
                int_Value = dgvc.Value.ToString().Length;
            }
            else
            {
                // For other columns the parsed number itself is compared with len, so a cell
                // holding 120 fails a limit of 100.
                int_Value = int.Parse(dgvc.Value.ToString());
            }

            if (int_Value <= len)
            { return false; }

            dgvc.Style.BackColor = Color.Red;

            // Cells in the same row that are not already red are set to white, so earlier red
            // marks in that row are kept.
            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                DataGridViewCell cell = dgv_Main.Rows[dgvc.RowIndex].Cells[i];

                if (cell.Style.BackColor != Color.Red)
                {
                    cell.Style.BackColor = Color.White;
                }
            }

            return true;
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder path comes from a configuration key. Any exception, including a
                // failed read, shows the generic failure message.
                string tempDir = (string)Frame.frmCrystalReportViewerShow.EmpowerConfigReadValue("模板路径_查看模板");
                if (Directory.Exists(tempDir))
                {
                    CommonFunction.OpenFolder(tempDir);
                    return;
                }
                MessageBox.Show("模板路径不存在");
            }
            catch (Exception)
            {
                MessageBox.Show("打开模板失败");
            }
        }

        /// <summary>
        /// 设置分类
        /// </summary>       
        private void Set_设置分类(o_GoodsType oGoodsType)
        {
            if (oGoodsType == null)
            {
                MessageBox.Show("请选择分类");
                return;
            }

            if( this.dgv_Main.Rows.Count <= 0)
            {
                return; 
            }

            // Each row gets the same category name, ID and full name.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["所属分类名称"].Value = oGoodsType.名称;
                dgv_Main.Rows[i].Cells["所属分类"].Value = oGoodsType.分类ID;
                dgv_Main.Rows[i].Cells["所属分类全名"].Value = oGoodsType.GetGoodsTypeLongName();
            }

        }

        /// <summary>
        /// 选择分类
        /// </summary>
        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // The dialog is reused until disposed, and the handler is attached only when the
            // dialog is created, so it is never subscribed twice.
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new FrmD_SelectGoodsType();

                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;

                _FrmD_SelectType.IsLoadProduction = true;

                _FrmD_SelectType._is注册事件 = true;

                _FrmD_SelectType.Boiled += new FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);

                this.AddOwnedForm(_FrmD_SelectType);
            }

            _FrmD_SelectType.Show();

        }

        private void _FrmD_SelectType_Boiled(object sender)
        {
            if (_FrmD_SelectType != null)
            {
                // The dialog's current category may be null, in which case the user is prompted to
                // choose one.
                Set_设置分类(_FrmD_SelectType._oGoodsType);
            }
        }


        private void Frm_LoadExcel_新商品入库_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_FrmD_SelectType != null)
            {
                if (_FrmD_SelectType.Visible)
                {
                    _FrmD_SelectType.Close();
                }
            }
        }

        private void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }

        private void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);
        }
        #endregion Init

        private void setDgv_全选或全不选(bool selectAll)
        {
            // Only the row selection state changes; cell values are left as they are.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Selected = selectAll;
            }
        }
    }
}
