/*
 * Deletes every draft transfer bill in lstv_草稿 once the user confirms, then reloads both lists
 * through parameterFormData. Each item's Tag holds a bill number that is turned into a 调库票ID
 * before deletion. A failed deletion is shown and the loop goes on to the next bill.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_ToLib
    {
        /// <summary>
        /// 清空：删除所有调库草稿单（未审核的票直接删除），再刷新列表
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            // With no drafts there is nothing to confirm, so no prompt is shown.
            if (this.lstv_草稿.Items.Count < 1) { return; }

            if (MessageBox.Show("你将清空所有单据，这项操作是不可恢复的，请确认?", "提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            foreach (ListViewItem item in this.lstv_草稿.Items)
            {
                string result = Parameters.KuCun.调库管理.DelToLib_PiaoZhang(CommDB.Get_PiaoToID_By_NO(item.Tag.ToString()));
                if (result != "")
                {
                    MessageBox.Show(result, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            parameterFormData();
        }
    }
}
