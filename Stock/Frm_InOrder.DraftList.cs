/*
 * Closes the embedded inbound-receipt editor of the inbound order form, and reloads the list of
 * unreviewed order drafts. When the editor container is hidden, control goes to the order-editor
 * close routine or to Close_入库单. Close_入库单 releases the busy lock and finds the order selected on
 * the reviewed or completed tab, in icon view or grid view. It then reloads that order and
 * refreshes its receipt list before clearing the shared editor fields. refresh_List草稿 fills both
 * the draft grid and the draft list view from a single query, with supplier names looked up by ID.
 */
using System;
using System.Data;
using System.Windows.Forms;


using Parameters;
using My_System = Parameters.My_System;
using Frame;
using Common;
using DataQuery;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finance;


namespace Stock
{
    /// <summary>
    /// 入库单 窗体
    /// </summary>
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// 关闭 入库单
        /// </summary>
        void Close_入库单()
        {
            string search_id;
            o_Piao_In_Order oPiao = default(o_Piao_In_Order);
            ListView lstv = null;

            // If the busy flag for purchase receipts cannot be released, the user only hears a
            // spoken message and the close goes on anyway.
            if (!Parameters.My_System.忙状态控制.ReleaseBusy_票(My_System.BusyState_功能.采购入库))
            {
                playVoice("没有找到与此订单相关的入库单.");
            }
            if (_FrmInLibEdit != null)
            {
                // The receipt is read from the editor before ClearAll_入库票窗口打开操作所使用的变量 drops the
                // editor reference. ClearAll leaves _oPiaoIn set, so the cursor check below can
                // still use it.
                _oPiaoIn = _FrmInLibEdit.oPiaoIn;
            }

            search_id = "";
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (tab_订单.SelectedTab == tab_已审核)
                {
                    lstv = lstv_入库单_审核订单;
                    oPiao = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                }
                else if (tab_订单.SelectedTab == tab_完成)
                {
                    lstv = lstv_入库单_完成订单;
                    oPiao = (o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag;
                }
                search_id = oPiao.订单票ID.ToString();
            }
            else
            {
                if (tab_订单.SelectedTab == tab_已审核)
                {
                    lstv = lstv_入库单_审核订单;
                    search_id = dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();
                }
                else if (tab_订单.SelectedTab == tab_完成)
                {
                    lstv = lstv_入库单_完成订单;
                    search_id = dgv_订单完成.SelectedRows[0].Cells["订单完成_订单票ID"].Value.ToString();
                }
            }
            // Whichever view supplied the ID, the order is reloaded from the database by that ID.
            // This replaces the object taken from the list item Tag.
            oPiao = biz_Piao_In_Order.Query_oByID(search_id);

            panel_Top.Visible = true;
            refresh_List入库单(oPiao.订单票ID, lstv);
            ClearAll_入库票窗口打开操作所使用的变量();
            // The cursor goes back to _ClosePoint only when the receipt has a nonzero ID and a
            // non-empty receipt method.
            if (_oPiaoIn != null && _oPiaoIn.入库票ID != 0 && _oPiaoIn.入库方式 != "")
            {
                Cursor.Position = _ClosePoint;
            }
        }

        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            _state_窗口票状态 = State_窗口票状态.未设置;
            _oPiaoInOrder = null;
            _FrmInLibEdit = null;
            _FrmInOrderEdit = null;

        }

        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {

            // Only hiding the container triggers a close. If both editor fields are set, the order
            // editor takes precedence.
            if (!panel_编辑窗口容器.Visible)
            {
                if (_FrmInOrderEdit != null)
                {
                    Close_订单票();
                }
                else if (_FrmInLibEdit != null)
                {
                    Close_入库单();
                }
            }
        }

        /// <summary>
        /// 刷新 草稿 List
        /// </summary>
        void refresh_List草稿()
        {
            string search_where;
            string supplierName;
            DataView dataView;
            DataTable table;

            // All draft buttons start disabled and are re-enabled only at the end, when the list
            // has a selection.
            btn_审核.Enabled = false;
            btn_打开草稿.Enabled = false;
            btn_删除草稿.Enabled = false;
            btn_清空草稿.Enabled = false;

            lstv_草稿.Visible = false;
            lstv_草稿.Items.Clear();
            lstv_草稿.Visible = true;
            dgv_订单草稿.DataSource = null;

            // With the bare '%' wildcard, the LIKE matches every operator. The Replace below swaps
            // the % for the current operator's name with quotes doubled, so a name A'B yields 操作员
            // like 'A''B', an exact match.
            search_where = "操作员 like '%' and 状态='未审核'";
            if (Is_仅查看本人单据())
            {
                search_where = search_where.Replace("%", Frame.global_Set.sNowOperatorName.Replace("'", "''"));
            }
            // Descending draft ID puts the newest drafts first.
            search_where += " order by 订单票ID desc";

            os_Piao_In_Order os = biz_Piao_In_Order.Query_osByCond(search_where);//入库订单

            do_订单草稿_选择(false);
            if (os == null)
            {
                return;
            }

            DataSet set = new Parameters.db_Supplier().SelectAll();

            dgv_订单草稿.DataSource = os.objs;
            foreach (DataGridViewRow dgv in dgv_订单草稿.Rows)
            {
                try
                {
                    //设置 供应商名 #1读取订单草稿
                    dgv.Cells["订单草稿_供应商名称"].Value = set.Tables[0].Select("供应商ID = " + dgv.Cells["订单草稿_供应商ID"].Value.ToString())[0]["名称"].ToString();
                    //修改草稿票中的供应商id替换成名字
                }
                catch (Exception)
                {
                    //处理空出库单
                }
            }

            do_订单草稿_选择(true);
            btn_清空草稿.Enabled = true;

            for (int i = 0; i < os.objs.Length; i++)
            {
                // The list view shows 未知 when the supplier table is null or has no row for this
                // ID.
                supplierName = "未知";
                if (set != null)
                {
                    dataView = set.Tables[0].DefaultView;
                    dataView.RowFilter = "供应商ID = " + os.objs[i].供应商ID.ToString();
                    table = dataView.ToTable();
                    if (table != null && table.Rows.Count != 0)
                    {
                        supplierName = table.Rows[0]["名称"].ToString();
                    }
                }
                Add_草稿票(os.objs[i], supplierName);
            }

            if (lstv_草稿.SelectedItems.Count >= 1)
            {
                btn_审核.Enabled = true;
                btn_打开草稿.Enabled = true;
                btn_删除草稿.Enabled = true;
            }
            else
            {
                btn_审核.Enabled = false;
                btn_打开草稿.Enabled = false;
                btn_删除草稿.Enabled = false;
            }
            // Called with null arguments to bring the rest of the form into step with the grid's
            // current selection.
            dgv_订单草稿_SelectionChanged(null, null);
        }
    }
}
