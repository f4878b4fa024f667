/*
 * Builds a screen for assigning rights to operators: on load it registers list icons, picks the
 * graphic or table tab from a saved setting, and fills the operator list and grid, the
 * business-logic rights grid and the menu-right tree. When the form is shown, the first operator
 * is selected and that operator's rights are ticked in the tree and the grid. The shared flag
 * _IsInitOk makes the selection methods do nothing until loading has finished, so Load must run
 * before Shown.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace RightManage
{
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        private void Frm_OperatorRight_Load(object sender, EventArgs e)
        {
            // With automatic columns off, the grids show only their predefined columns and binding
            // adds none.
            dg_Operator.AutoGenerateColumns = false;
            dg_BizRight.AutoGenerateColumns = false;

            // Icons are registered first so that the image keys given to operator items in
            // load_操作员 resolve to pictures.
            Load_图片资源();
            load_个性化设置();
            load_操作员();
            load_Dgv_业务逻辑权限();
            load_tree_菜单按钮();
            // Set last: Selected_业务逻辑权限 and Selected_菜单按钮 return at once while this flag is false.
            _IsInitOk = true;
        }

        private void Frm_OperatorRight_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the list, grids and tree are already filled and the flag is set.
            load_默认操作员选项();
            //展开到一级
            tree_Menu.Nodes[0].Expand();
        }
        #region 初始化界面
        private void Load_图片资源()
        {
            Image AddGif = Parameters.Properties.Resources.令牌_添加;
            Image PersonalGif = Parameters.Properties.Resources.个性化;
            Image SheetGif = Parameters.Properties.Resources.表格;
            Image StopGif = Parameters.Properties.Resources.停用;
            Image BtnPersonalGif = Parameters.Properties.Resources.个性化按钮;
            Image BtnSheetGif = Parameters.Properties.Resources.表格按钮;

            imageListMain.ColorDepth = ColorDepth.Depth32Bit;//设置ImageList色彩深度避免透明图片变成黑色背景
            // These keys are the ImageKey values that load_操作员 gives to operator items.
            imageListMain.Images.Add("添加", AddGif);
            imageListMain.Images.Add("默认开单方案", PersonalGif);
            imageListMain.Images.Add("列表显示方案", SheetGif);
            imageListMain.Images.Add("停用", StopGif);

            btn_图形.Image = BtnPersonalGif;
            btn_表格.Image = BtnSheetGif;
        }
        private void load_个性化设置()
        {
            string szTemp = "";
            // Reads B_SET_MOD under CONFIG, falling back to an empty string when it is not set.
            szTemp = Frame.CommonX.LoadReg("CONFIG", "", "B_SET_MOD", "");
            if (szTemp == "2")//界面模式-单据模式个性化方案
            {
                // Only the value "2" selects the graphic tab; any other value, empty included,
                // shows the table tab.
                btn_图形.Visible = true;
                btn_表格.Visible = false;
                tabControl1.SelectedTab = tabItem_图形;
            }
            else
            {
                btn_图形.Visible = false;
                btn_表格.Visible = true;
                tabControl1.SelectedTab = tabItem_表格;
            }
        }
        /// <summary>
        /// 加载操作员
        /// </summary>
        private void load_操作员()
        {
            //一、初始化界面
            Parameters.os_Operator dbOperator;
            Parameters.o_Operator objOperator;
            string szCode, szName, szLevel, szFlag;
            ListViewItem lvItem;
            Parameters.o_Operator[] objsOperator;

            // A null result or a null array returns early, so neither the grid nor the list is
            // cleared.
            dbOperator = Parameters.biz_Operator.QueryAll();
            if (dbOperator == null) return;
            if (dbOperator.objs == null) return;
            //操作员列表
            dg_Operator.DataSource = dbOperator.objs;

            //权限列表
            lstv_operator.Items.Clear();

            objsOperator = dbOperator.objs;
            for (int i = 0; i < objsOperator.Length; i++)
            {
                //二、添加操作员
                objOperator = (Parameters.o_Operator)objsOperator[i];
                szName = objOperator.姓名;
                szCode = objOperator.权限类别;
                // An operator counts as disabled only when 是否停用 is exactly "是"; any other value
                // counts as enabled.
                szFlag = objOperator.是否停用 == "是" ? "停用" : "启用";
                szLevel = objOperator.操作员ID.ToString();

                lvItem = new ListViewItem(szName);
                // The Tag keeps the operator ID as text for later lookup of the selected operator.
                lvItem.Tag = szLevel;
                if (szFlag == "启用")
                {
                    // For example, an enabled operator of category "添加" gets the "添加" icon and
                    // group 0, while other enabled operators get group 1; this needs at least
                    // three groups on the list.
                    lvItem.ImageKey = szCode == "添加" ? "添加" : "列表显示方案";
                    lvItem.Group = szCode == "添加" ? lstv_operator.Groups[0] : lstv_operator.Groups[1];
                }
                else
                {
                    lvItem.ImageKey = szCode == "添加" ? "默认开单方案" : "停用";
                    // Every disabled operator goes to group 2, and its icon still depends on
                    // whether the category is "添加".
                    lvItem.Group = lstv_operator.Groups[2];
                }
                lstv_operator.Items.Add(lvItem);
            }
        }
        /// <summary>
        /// 加载业务逻辑权限表格
        /// </summary>
        private void load_Dgv_业务逻辑权限()
        {
            DataSet dsRight;
            dsRight = new Parameters.db_Right().SelectByType("业务逻辑权限");
            // The grid is bound to the first table, and a null DataSet clears the binding.
            if (dsRight != null && dsRight.Tables[0] != null)
            {
                dg_BizRight.DataSource = dsRight.Tables[0];
            }
            else
            {
                dg_BizRight.DataSource = null;
            }
        }
        /// <summary>
        /// 加载树形菜单按钮权限
        /// </summary>
        private void load_tree_菜单按钮()
        {
            DataSet dsRight;
            DataView dvRight;
            DataRowView[] drvRights;
            TreeNode ndMenu;
            DataRowView drvTemp;

            string szMenuName;
            int i = 0;
            //一、模块权限
            dsRight = new db_Right().SelectByCond("菜单权限", "");
            //二、权限原始树形结构
            if (dsRight == null) return;
            if (dsRight.Tables[0] == null) return;
            dvRight = new DataView(dsRight.Tables[0]);
            // The filter keeps only rows with a parent ID of 0 or more, and the sort on the parent
            // ID lets FindRows(0) return the top-level menu rows.
            dvRight.RowFilter = "上级菜单ID>=0";
            dvRight.Sort = "上级菜单ID";
            drvRights = dvRight.FindRows(0);
            if (drvRights.Length == 0)
            {// 退出
                return;
            }
            // Each item in drvRights is a top-level menu row, whose parent ID is 0.
            ndMenu = null;

            for (i = 0; i < drvRights.Length; i++)
            {
                drvTemp = drvRights[i];
                szMenuName = drvTemp["菜单标题"].ToString();
                //系统管理、价格管理权限不在此分配
                if (szMenuName == "系统管理" || szMenuName == "价格管理")
                {
                    continue;
                }
                //进销存软件没有进入网店方案
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.进销存版 && szMenuName == "业务中心")
                {
                    continue;
                }
                //未启用网店功能无多门店管理权限
                if (Frame.global_Set.is_启用网店功能 == false && szMenuName.Contains("多门店管理"))
                {
                    continue;
                }
                // Each top-level row gets a node under the root, titled by the menu and tagged with
                // its right ID.
                ndMenu = tree_Menu.Nodes[0].Nodes.Add(szMenuName);
                ndMenu.Tag = drvTemp["权限ID"].ToString();
                ndMenu.Checked = false;
                // Child rows are added from the same filtered view, so rows with a negative parent
                // ID never reach the tree.
                CreateTreeNode(dvRight, ndMenu);
            }
            // The root is renamed only after its children are built, and is skipped if the query
            // returned nothing or no top-level rows.
            tree_Menu.Nodes[0].Text = "系统权限";
        }

        #endregion

        /// <summary>
        /// 自动选中默认操作员
        /// </summary>
        private void load_默认操作员选项()
        {
            int iID;
            //一、默认选中第一个操作员
            if (lstv_operator.Items.Count > 0)
            {
                // Selecting the first item makes the first listed operator the default.
                lstv_operator.Items[0].Selected = true;
            }
            //二、获取默认操作员
            iID = get_操作员ID();
            // An ID of zero or less means no operator, so no rights are ticked.
            if (iID <= 0)
            {
                return;
            }
            // Menu rights are applied before business-logic rights.
            Selected_菜单按钮(iID);
            Selected_业务逻辑权限(iID);
        }
        /// <summary>
        /// 选中列表中权限
        /// </summary>
        /// <param name="ID_操作员"></param>
        private void Selected_业务逻辑权限(int ID_操作员)
        {
            Parameters.os_Right dbRight;
            int i;
            string szFunction;
            if (!_IsInitOk)
            {
                return;
            }
            //选中当前
            dbRight = Parameters.biz_Right.QueryByOperator("业务逻辑权限", ID_操作员.ToString());
            //选中当前ID操作员
            for (i = 0; i < dg_BizRight.RowCount; i++)
            {
                // The placeholder row for new entries has no ID cell value, so it is skipped.
                if (dg_BizRight.Rows[i].IsNewRow)
                {
                    continue;
                }
                szFunction = dg_BizRight.Rows[i].Cells["ID"].Value.ToString();
                // Each row is reset first, so ticks left from an earlier operator are cleared,
                // then set again only if the operator holds that right.
                dg_BizRight.Rows[i].Cells["isSelect"].Value = false;

                if (isSelect(dbRight, szFunction))
                {
                    dg_BizRight.Rows[i].Cells["isSelect"].Value = true;
                }
            }
        }
        /// <summary>
        /// 选中请求权限的菜单按钮
        /// </summary>
        /// <param name="iOperatorID"></param>
        private void Selected_菜单按钮(int iOperatorID)
        {
            Parameters.os_Right os_Right;
            ArrayList alRight;
            int i;
            if (!_IsInitOk)
            {
                return;
            }
            os_Right = Parameters.biz_Right.QueryByOperator("菜单权限", iOperatorID.ToString());
            //全部按钮未选中状态
            SetTreeAll(tree_Menu.Nodes[0], false, Color.Black);
            if (os_Right != null && os_Right.isValid)
            {
                // Only the 权限ID values are collected for matching against the tree nodes.
                alRight = new ArrayList();
                for (i = 0; i < os_Right.objs.Length; i++)
                {
                    alRight.Add(os_Right.objs[i].权限ID);
                }
                //利用菜单激活的方式激活
                FindNodeExt_New(tree_Menu.Nodes[0], ref alRight, "菜单树");
            }
            //操作员都有的
            AddTreeRoleRight(iOperatorID);
            Selected_控件按钮(iOperatorID);
        }
    }
}
