/*
 * Finds and selects a grid row by payment record ID, reloads the transaction list when the
 * receivable-only checkbox changes, and disposes the form's components.
 */
using Frame;
using RightManage;
using System;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        void set_定位(int 付款记录ID)
        {
            foreach (DataGridViewRow r in dgv_往来.Rows)
            {
                // A null or blank ID cell counts as 0, so an argument of 0 selects the first row
                // with a blank ID.
                int 记录ID = (r.Cells["付款记录ID"].Value == null || r.Cells["付款记录ID"].Value.ToString() == "") ? 0 : int.Parse(r.Cells["付款记录ID"].Value.ToString());
                if (记录ID == 付款记录ID)
                {
                    dgv_往来.Rows[r.Index].Selected = true;
                    // Stops at the first match, so only one row is selected by this loop.
                    break;
                }
            }
        }


        private void chk_仅显示应收收款记录_CheckedChanged(object sender, EventArgs e)
        {
            this.Refresh_WangLai();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
