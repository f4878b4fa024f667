/*
 * Employee management form that loads one employee DataSet and shows it two ways: as a grid with a
 * row total, and as a ListView of grouped icons. It only fills either view once Load has finished
 * and set _IsInitOk, so Shown is the first point at which data appears. Double-clicking either
 * view, or btn_打开, opens FrmD_InputEmployee in "Update" mode, and any result other than Cancel
 * reloads both views. Which tab Load selects comes from a stored config value, which the two view
 * buttons overwrite.
 */
using System;
using Frame ;
using System.Windows.Forms ;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    /// <summary>
    /// 员工管理
    /// </summary>
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        public FrmI_员工管理()
        {
            InitializeComponent();
        }

        private void FrmI_员工管理_Load(object sender, EventArgs e)
        {

            // Single-click editing is turned off for the grid, so a double-click opens the edit
            // dialog.
            dgv_Main .IsMultiClickEnabled = false;

            // The image keys must be registered before any list items are built, because items
            // look up their icon by key.
            InitImageList();
            Set_btn_State(btn_图形, true);
            string strView = GetConfigProperty(G_ConfigNames.View, G_ConfigNames.Type_View_ucDialog, G_ConfigNames.View_Employee_Manage, G_ConfigNames.View_Value_Graph);
            // Only an exact match with View_Value_Graph selects tabItem_图形; any other stored value
            // falls through to tabItem_表格.
            if (strView == G_ConfigNames.View_Value_Graph)
            {
                Set_btn_State(btn_图形, true);
                Set_btn_State(btn_表格, false);
                tabControl1.SelectedTab =tabItem_图形  ;

            }
            else
            {
                Set_btn_State(btn_图形, false);
                Set_btn_State(btn_表格, true);
                tabControl1.SelectedTab =tabItem_表格  ;
            
            }

            // This flag is set last, so data refreshes that run during Load are ignored.
            _IsInitOk = true;

        }


        private void FrmI_员工管理_Shown(object sender, EventArgs e)
        {
            setListViewAndcount();

        }
        #region 方法
        /// <summary>
        /// Both views are filled from the same DataSet, so the list and the grid always show the
        /// same query result.
        /// </summary>
        public void setListViewAndcount()
        {
            DataSet ds = null;
            //获得数据列信息
            ds = getEmployeeDataSet();
            //根据传送过来Ds填充数据
            refresh_List员工(ds);
            RefreshData(ds);

        }

        public DataSet getEmployeeDataSet()
        {

            // The WHERE text comes from cond_条件 and is passed unchanged to SelectEmployeeData.
            string strWhere = cond_条件();
            Parameters.db_Employee oDb = new Parameters.db_Employee();

            return oDb.SelectEmployeeData(strWhere);
        }

        private void RefreshData(DataSet ds)
        {
            if (_IsInitOk == false)
            { return; }
            // A null DataSet clears the grid and the total, so no stale rows remain on screen.
            if (ds == null)
            {
                txt_合计.Text = "";
                dgv_Main.DataSource = null;
                return;
            }
            dgv_Main.DataSource = ds.Tables[0];
            // The total counts rows in the first table only; for example, three rows show "合计:3".
            txt_合计.Text = "合计:" + ds.Tables[0].Rows.Count.ToString();

        }
        #endregion
        #region 表格增删改
        private void Modification_表格()
        {
            string  strID = "" ;
            Parameters.o_Employee oEmployee = null ;
            if (dgv_Main.RowCount < 1) { return; }
            if (dgv_Main.SelectedRows .Count <1){return ;}
            // The ID is read from the first selected row's 员工ID cell, whichever column the user
            // double-clicked.
            strID = dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString();
            oEmployee = Parameters.biz_Employee.Query_oByID(strID);
            if (oEmployee == null)
            {
                MessageBox.Show("未找到该员工！");
                return;
            }

            Common.FrmD_InputEmployee oForm = new Common.FrmD_InputEmployee();
            oForm._oEmployee = oEmployee;
            oForm._strOperatorType = "Update";
            oForm.Text = G_ConfigNames.View_Employee_Manage;
            // Any result except Cancel, including None, triggers a full reload.
            if (oForm.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
        }
        private void delete_表格()
        {
            if (dgv_Main.RowCount < 1) { return; }
            if (dgv_Main.SelectedRows.Count < 1) { return; }

            string strID = "";
            //询问是否删除对话框
            if (MessageBox.Show("您确认要删除编号：" + dgv_Main.SelectedRows[0].Cells["工号"].Value.ToString() + "的员工？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            { return; }
            strID = dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString();
            // Convert.ToInt32 throws a FormatException if the trimmed ID is not numeric.
            int intID = Convert.ToInt32(strID.Trim());
            string strResult = Parameters.biz_Employee.删除员工信息(intID);
            // An empty string means success; any other text is shown as the error, and the views
            // are not reloaded.
            if (strResult != "")
            {
                MessageBox.Show(strResult);
                return;
            }
            setListViewAndcount();
        }

        #endregion
        #region 控制响应

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification_表格();
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;
            Set_btn_State (btn_图形,true);
            // btn_表格 takes the opposite of whatever Checked value Set_btn_State left on btn_图形.
            // The stored view value is derived from that same flag.
            Set_btn_State(btn_表格, !btn_图形.Checked );
            StoreConfigProperty(G_ConfigNames.View, G_ConfigNames.Type_View_ucDialog, G_ConfigNames.View_Employee_Manage, btn_图形.Checked  ? G_ConfigNames.View_Value_Graph : G_ConfigNames.View_Value_List);

        }

        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;
            Set_btn_State (btn_图形, false);
            // Because btn_图形 was just set to false, btn_表格 gets the negation of btn_图形's resulting
            // Checked state, and the stored value becomes View_Value_List.
            Set_btn_State (btn_表格,!btn_图形.Checked );
            StoreConfigProperty(G_ConfigNames.View, G_ConfigNames.Type_View_ucDialog, G_ConfigNames.View_Employee_Manage, btn_图形.Checked ? G_ConfigNames.View_Value_Graph : G_ConfigNames.View_Value_List);
        }
        #endregion
        #region 图形方法
        private void InitImageList()
        {   
            Image img = null;

            // The colour depth is set before any images are added.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            img = Get_Image_By("menu_Table1");
            // "btn_graph" and "btn_table" are the keys that an employee's 员工类型 value must equal to
            // get an icon and a group in lstv_员工.
            imageListMain.Images.Add("btn_graph", img);

            img = Get_Image_By("menu_Table2");
            imageListMain.Images.Add("btn_table", img);

            img = Get_Image_By("menu_view_graph");
            btn_图形.Image = img;

            img = Get_Image_By("menu_view_list");
            btn_表格.Image  = img;
        }

        private void refresh_List员工(DataSet ds)
        {

            int intI = 0;
            string strText = "";
            string strName = "";
            string strID = "";
            string strImageKey = "";
            ListViewItem oItem = null;
            string[] arrText = null;
            if (_IsInitOk == false)
            {
                return;
            }
            // The list is cleared before the null check, so a null DataSet leaves it empty.
            lstv_员工.Items.Clear();
            if (ds == null)
            {
                return;
            }
            for (intI = 0; intI < ds.Tables[0].Rows.Count; intI++)
            {
                strText = ds.Tables[0].Rows[intI]["工号"].ToString();
                strName = ds.Tables[0].Rows[intI]["员工姓名"].ToString();
                strID = ds.Tables[0].Rows[intI]["员工ID"].ToString();
                strImageKey = ds.Tables[0].Rows[intI]["员工类型"].ToString();
                if (strName.Trim() != "")
                {
                    // Text is 工号 followed by the name in brackets; for example, "E01" and "Li"
                    // give "E01(Li)". A blank name leaves just "E01".
                    strText = strText + "(" + strName + ")";
                }
                arrText = new string[1];
                arrText[0] = strText;
                oItem = new ListViewItem(arrText);
                // The Tag keeps 员工ID so Modification_图形 can look the employee up without
                // re-reading the DataSet.
                oItem.Tag = strID;
                oItem.ImageKey = strImageKey;
                // Group indexes 0 and 1 must already exist on lstv_员工. Any other 员工类型 value leaves
                // the item ungrouped.
                if (strImageKey == "btn_graph")
                {
                    oItem.Group = lstv_员工.Groups[0];
                }
                else if (strImageKey == "btn_table")
                {
                    oItem.Group = lstv_员工.Groups[1];
                }
                lstv_员工.Items.Add(oItem);
            }
        }
        private void Modification_图形()
        {
            string strID = "";
            Parameters.o_Employee oEmployee = null;
            if (lstv_员工.Items.Count < 1) { return; }
            if (lstv_员工.SelectedItems.Count < 1) { return; }
            // The ID comes from the Tag set in refresh_List员工, not from the displayed text.
            strID = lstv_员工.SelectedItems[0].Tag.ToString();
            oEmployee = Parameters.biz_Employee.Query_oByID(strID);
            if (oEmployee == null)
            {
                MessageBox.Show("未找到该员工！");
                return;
            }

            Common.FrmD_InputEmployee oForm = new Common.FrmD_InputEmployee();
            oForm._oEmployee = oEmployee;
            oForm._strOperatorType = "Update";
            oForm.Text = G_ConfigNames.View_Employee_Manage;
            if (oForm.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
        }
        #endregion
        #region 图形增删改

        /// <summary>
        /// 双击列表项目，修改员工信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_员工_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Modification_图形();

        }


        private void btn_打开_Click(object sender, EventArgs e)
        {
            // The open button edits the first selected list item, the same as a double-click on
            // it.
            Modification_图形();

        }
        
        #endregion
    }
}
