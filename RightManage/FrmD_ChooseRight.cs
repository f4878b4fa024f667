/*
 * Shows a dialog that lists business rights joined with their menu entries and returns the IDs of
 * the rights the user ticks. The caller sets _strRightType and _strNoShowRights before showing it,
 * and Load uses them to filter the query and bind the grid. Clicking the 选择 column switches that
 * row's cell between 0 and 1. Pressing OK, or Enter in the grid, collects the rows whose cell
 * reads "1" and checks them against the database. Only then does the dialog close with
 * DialogResult.OK, leaving the IDs in _strRightIDs.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace RightManage
{
    /// <summary>
    /// 选择业务权限对话框
    /// </summary>
    public partial class FrmD_ChooseRight : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Comma-separated list that is placed as it is into an SQL IN clause, so the caller must
        /// pass it already formatted for SQL; an empty value adds no type filter.
        /// </summary>
        public string _strRightType = "";    //拥有的业务权限类型
        /// <summary>
        /// Same format as _strRightType, placed into a NOT IN clause; an empty value excludes
        /// nothing.
        /// </summary>
        public string _strNoShowRights = "";   //菜单不需要显示的业务权限，为选择的权限类
        /// <summary>
        /// Result: the comma-separated IDs of the ticked rows, such as "3,7"; it is only meaningful
        /// after the dialog returns OK.
        /// </summary>
        public string _strRightIDs = "";

        /// <summary>
        /// 构造
        /// </summary>
        public FrmD_ChooseRight()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体事件：窗体加载
        /// </summary>
        private void FrmD_ChooseRight_Load(object sender, EventArgs e)
        {
            // The grid then keeps only the designer columns, which are bound by DataPropertyName,
            // instead of adding one column per property of the bound objects.
            dgv_Right.AutoGenerateColumns = false;
            ReadAll_BizRights(_strRightType, _strNoShowRights);
            dgv_Right.Focus();
        }

        /// <summary>
        /// 读取所有业务权限
        /// </summary>
        /// <param name="strRightType">限制的类型</param>
        /// <param name="strNoShowRight">菜单中不需要选择的业务权限类型</param>
        private void ReadAll_BizRights(string strRightType, string strNoShowRight)
        {
            new db_Right();
            string strSql = @"SELECT biz_Right.*,partitions.text AS menuText,partitions.type AS menuType,partitions.enable AS menuEnable "
                        + "FROM biz_Right,partitions WHERE biz_Right.menu_uuID=partitions.uuid ";
            if (_strRightType.Trim() != "")
            {
                strSql = strSql + "AND biz_Right.biz_RightType IN (" + strRightType + ")";
            }
            if (_strNoShowRights.Trim() != "")
            {
                strSql = strSql + " AND biz_Right.biz_RightType NOT IN (" + _strNoShowRights + ")";
            }
            os_Right osRightList = Parameters.biz_Right.QueryByCondition(strSql);
            // On a null or invalid result the grid stays unbound, so OK later stops at the
            // row-count check.
            if (osRightList == null)
                return;
            if (!osRightList.isValid)
                return;

            dgv_Right.DataSource = osRightList.objs;//绑定选择窗体中的DataGridView,20090316
        }

        /// 选择后：点确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string strRight = "";
            int   iTemp = 0;
            if (dgv_Right.RowCount < 1)
            {
                return;
            }
            if (dgv_Right.SelectedRows.Count < 1)
            {
                return;
            }
            _strRightIDs = "";
            strRight = "";
            iTemp = 0;
            foreach (DataGridViewRow rows in dgv_Right.Rows)
            {
                // Only a cell whose text is "1" counts as ticked; a cell that was never clicked is
                // null and is skipped.
                if (rows.Cells["选择"].Value != null && rows.Cells["选择"].Value.ToString() == "1")
                {
                    _strRightIDs += rows.Cells["权限ID"].Value.ToString() + ",";
                    strRight += rows.Cells["业务权限名称"].Value.ToString() + "、 ";
                    iTemp++;
                }
            }
            if (iTemp == 0)                
            {                
                MessageBox.Show("请选择权限！");
                return;
            }
            // Removes the trailing comma, so IDs 3 and 7 go from "3,7," to "3,7".
            _strRightIDs = _strRightIDs.Substring(0, _strRightIDs.Length - 1);
            os_Right osRight = Parameters.biz_Right
                .QueryByCondition("biz_RightID IN (" + _strRightIDs + ")");
            if (osRight == null || osRight.objs == null)
            {
                MessageBox.Show("请选择权限！");
                return;
            }
            // The designer sets btn_Ok's DialogResult to None, so the form closes only here, once
            // the database confirms at least one of the IDs.
            if (osRight.objs.Length >= 1)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                MessageBox.Show("请选择权限！");
                return;
            }
            this.Close();
        }

        /// 按“Enter”键后，执行确定功能
        private void dgv_Right_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btn_Ok.PerformClick();
        }

        /// 点击“选择”时，判断该记录是否选择
        private void dgv_Right_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int iNum = 0;
            if (dgv_Right.CurrentCell == null)
                return;
            // A click on a column header has RowIndex -1.
            if (e.RowIndex < 0)
                return;
            if (dgv_Right.Columns[dgv_Right.CurrentCell.ColumnIndex].Name == "选择")
            {
                iNum = 0;
                if (dgv_Right.Rows[e.RowIndex].Cells["选择"].Value != null)
                {
                    iNum = Frame.DataType.strToInt(dgv_Right.Rows[e.RowIndex].Cells["选择"].Value.ToString());
                }
                // Switches the value between 0 and 1: a null cell counts as 0 and becomes 1, and a
                // cell holding "1" becomes 0. The column is read-only, so the user can change the
                // tick only through this handler.
                dgv_Right.Rows[e.RowIndex].Cells["选择"].Value = 1 - iNum;
            }
        }
    }
}
