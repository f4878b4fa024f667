/*
 * Copies a process template as a new one and wires query, key, checkbox and sort events on the
 * process form. The copy handler takes the process ID from the dual-window grid when panel_down is
 * visible, otherwise from the main grid. It checks the record exists, then opens the template
 * editor in "新增" mode seeded with that ID.
 */
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            // bl records which grid supplied the ID, so the refresh after the dialog targets that
            // same grid.
            bool bl = true;

            string str = "";
            if (panel_down.Visible)
            {
                bl = false;
                if (dgv_双窗口.Rows.Count < 1)
                    return;
                if (dgv_双窗口.CurrentRow == null)
                    return;
                str = dgv_双窗口.CurrentRow.Cells["双窗口_工艺ID"].Value.ToString();
            }
            else
            {
                if (dgv_main.Rows.Count < 1)
                    return;
                if (dgv_main.CurrentRow == null)
                    return;
                str = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }

            // A blank ID leaves nothing to copy, so no dialog opens.
            if (str.Trim() == "")
            {
                return;
            }

            Parameters.o_Gongyi g = (Parameters.o_Gongyi)Parameters.KuCun.库存管理.Get_Gongyi信息(str);
            if (g == null)
            {
                System.Diagnostics.Debug.WriteLine("无此工艺对象");
                return;
            }

            FrmD_工艺模板编辑 f = new FrmD_工艺模板编辑();
            f._str_新增或修改 = "新增";
            f._Int_工艺ID = int.Parse(str);

            // Grids refresh only on OK; cancelling leaves them unchanged.
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (bl == true)
                {
                    refreshDgv_工艺模板("");
                }
                else
                {
                    refreshDgv_工艺模板_双窗口("");
                }
            }
        }

        private void btn_模板查询_Click(object sender, EventArgs e)
        {
            this.refreshDgv_工艺模板("");
        }

        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter runs the same query as the button.
                btn_模板查询.PerformClick();
            }
        }

        private void chk_批量删除_CheckedChanged(object sender, EventArgs e)
        {
            this.Control_按钮();
        }

        private void dgv_加工记录_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders rows, so row colours are reapplied.
            this.set_加工记录_背景色();
        }
    }
}
