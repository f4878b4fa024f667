/*
 * Lets the user pick an operator from either a grid tab or a list tab and reloads that operator's
 * menu-button and business-logic rights. The two view buttons switch tabs and save the chosen view
 * through CommonX.SaveReg. View switches and selection events all funnel into changeOperator,
 * which reads the ID from whichever tab is showing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        private void btn_表格_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            tabControl1.SelectedTab = tabItem_表格;
            // 图形 is set first and 表格 is derived from it, so exactly one of the two buttons stays
            // checked.
            btn_图形.Checked = false;
            btn_表格.Checked = !btn_图形.Checked;
            CommonX.SaveReg("SECTION_PLACEHOLDER", "KEY_PLACEHOLDER", "FILE_PLACEHOLDER", btn_图形.Checked ? "VALUE_ON_PLACEHOLDER" : "VALUE_OFF_PLACEHOLDER");
            // Called after the tab switch because get_操作员ID reads from the tab that is now
            // selected.
            changeOperator();
            this.Cursor = Cursors.Default;
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            tabControl1.SelectedTab = tabItem_图形;
            btn_图形.Checked = true;
            btn_表格.Checked = !btn_图形.Checked;
            CommonX.SaveReg("SECTION_PLACEHOLDER", "KEY_PLACEHOLDER", "FILE_PLACEHOLDER", btn_图形.Checked ? "VALUE_ON_PLACEHOLDER" : "VALUE_OFF_PLACEHOLDER");
            changeOperator();
            this.Cursor = Cursors.Default;
        }

        private void lstv_operator_Click(object sender, EventArgs e)
        {
            changeOperator();
        }

        private void dg_Operator_CurrentCellChanged(object sender, EventArgs e)
        {
            changeOperator();
        }

        private void changeOperator()
        {
            int id = this.get_操作员ID();
            // Zero means no current row, no selected item or an unknown tab, so no rights are
            // loaded.
            if (id <= 0)
            {
                return;
            }
            this.Selected_菜单按钮(id);
            this.Selected_业务逻辑权限(id);
        }

        private int get_操作员ID()
        {
            int id;
             if (tabControl1.SelectedTab == tabItem_表格)
            {
              // CurrentRow is null when the grid is empty or has no current cell.
              if (dg_Operator.CurrentRow == null ) 
                {
                    id = 0;
                }
                else
                {
                    // A null or non-numeric OperatorID cell makes this parse throw.
                    id = int.Parse(dg_Operator.CurrentRow.Cells["OperatorID"].Value.ToString());
                }
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_operator.SelectedItems.Count <= 0)
                {
                    id = 0;
                }
                else
                {
                    // Only the first selected item counts, and its Tag holds the ID as text.
                    id = int.Parse(lstv_operator.SelectedItems[0].Tag.ToString());
                }
            }
            else
            {
                id = 0;
            }
            return id;
        }
    }
}
