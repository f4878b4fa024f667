/*
 * Holds the form's shared fields, fills the 图形 tab list, and lets the grid's selected customers be
 * assigned a type or tree category in bulk through FrmD_选择类型.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Customer
    {
        /// <summary>提示信息中所称的对象名；表格中 对象名+"编号" 列为顾客ID</summary>
        string _strObjectName;
        /// <summary>批量设定窗口(FrmD_选择类型)的操作：顾客类型 / 顾客分类树</summary>
        string caAction;
        /// <summary>窗口加载完成后才刷新列表</summary>
        bool _IsInitOk = false;

        /// <summary>
        /// Sets 预收款 on the given object only; nothing is saved here.
        /// </summary>
        internal static void SetAdvanceReceipt(o_Customer customer, decimal value)
        {
            customer.预收款 = value;
        }

        private void Query_销售单_MagicQuery查询事件()
        {
            // Each query from Query_销售单 reloads the list and the totals.
            refresh_列表和头像_并合计();
        }

        /// <summary>
        /// 图形页：按顾客类型分组列出顾客(项的文字和 Tag 为顾客ID，停用的用停用图标)
        /// </summary>
        private void refresh_列表和头像(DataSet ds)
        {
            lstv_顾客.Items.Clear();
            // Groups are rebuilt before any items are added, because getListViewGroup looks them
            // up; a null DataSet leaves only the groups.
            refresh_顾客类型列表();
            if (ds == null)
                return;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ListViewItem item = new ListViewItem(dr["顾客ID"].ToString());
                item.SubItems.Add(dr["顾客名称"].ToString());
                item.Tag = dr["顾客ID"].ToString();
                item.ImageKey = Frame.DataType.int_from_obj(dr["已停用"]) == 1 ? "删除" : "刷新1";
                // The type ID is converted to int and then to text to match the group Tags; rows
                // that convert to 0 land in the first group, and unmatched IDs get no group.
                item.Group = getListViewGroup(Frame.DataType.int_from_obj(dr["顾客类型ID"]).ToString());
                lstv_顾客.Items.Add(item);
            }
        }

        /// <summary>
        /// 给表格中选中的顾客批量设定顾客类型或顾客分类(FrmD_选择类型)
        /// </summary>
        private void 设定顾客类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One handler serves both menu items, and the sender picks the action.
            caAction = sender == 设定顾客分类ToolStripMenuItem ? "顾客分类树" : "顾客类型";
            // IDs are wrapped in commas, e.g. rows 5 and 9 give ,5,9,; with no selection only a
            // single comma is sent.
            string ids = ",";
            foreach (DataGridViewRow row in dgv_Main.SelectedRows)
            {
                ids += Convert.ToString(row.Cells[_strObjectName + "编号"].Value) + ",";
            }
            FrmD_选择类型 frm = new FrmD_选择类型();
            frm._IDs = ids;
            frm.caAction = caAction;
            // The list reloads only when the dialog returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh_列表和头像_并合计();
            }
        }
    }
}
