/*
 * Keeps the template form's buttons and the shading of the processing-record grid in step with
 * what the user is looking at. A selection change goes through dgv_SelectionChanged, which reloads
 * the material and product detail only when the two-window panel is visible, then recomputes the
 * buttons from whichever grid is on screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_工艺管理
    {
        /// <summary>
        /// 按当前表格(单窗口 dgv_main,双窗口 dgv_双窗口)有没有选中的模板设按钮;批量删除时只能删除,可多选
        /// </summary>
        private void Control_按钮()
        {
            DataGridView dgv = panel_down.Visible ? (DataGridView)dgv_双窗口 : dgv_main;
            bool bl_有模板 = dgv.CurrentRow != null;
            // Multi-select is switched on dgv_main only, even while the two-window grid is the one
            // shown.
            dgv_main.MultiSelect = chk_批量删除.Checked;
            btn_删除模板.Enabled = bl_有模板;
            // In batch-delete mode only delete stays enabled, since the other actions need one
            // current template.
            btn_修改模板.Enabled = btn_复制新增.Enabled = btn_加工.Enabled = btn_打印.Enabled = bl_有模板 && !chk_批量删除.Checked;
        }

        /// <summary>
        /// 加工记录按加工票(序号)隔行换底色,一张票的原料、产品行同色
        /// </summary>
        private void set_加工记录_背景色()
        {
            bool bl_深色 = false;
            string str_序号 = null;
            foreach (DataGridViewRow row in dgv_加工记录.Rows)
            {
                string str = Convert.ToString(row.Cells["序号"].Value);
                // The tint flips only when 序号 differs from the previous row, so rows must arrive
                // grouped by ticket; 序号 1,1,2,3 shades white, white, tinted, white.
                if (str_序号 != null && str != str_序号)
                {
                    bl_深色 = !bl_深色;
                }
                str_序号 = str;
                row.DefaultCellStyle.BackColor = bl_深色 ? Color.FromArgb(234, 242, 255) : Color.White;
            }
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            dgv_SelectionChanged();
        }

        /// <summary>
        /// 选中的模板变了:双窗口时刷新它的原料、产品明细,并重设按钮
        /// </summary>
        private void dgv_SelectionChanged()
        {
            if (panel_down.Visible)
            {
                refreshDgv_加工明细();
            }
            Control_按钮();
        }
    }
}
