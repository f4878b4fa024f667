/*
 * A dialog that shows a customer category tree. The caller sets the public fields before showing
 * it and reads them back after. On load, the tree is rebuilt and nodes are checked whose 分类编号
 * appears in the comma-separated _CustomerTreeNums. OK stores either the checked-node result
 * string (checkbox mode) or the selected node's tag and full path. It then raises Boiled or closes
 * with DialogResult.OK, depending on _is注册事件.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Parameters;
using System.Data.Common;
using System.Data.Odbc;
using Common;

namespace Common
{
    public class FrmD_SelectCustomerTree : FrmBaseDialog
    {
        public FrmD_SelectCustomerTree()
        {
            //是否优化函数返回值，默认是执行优化
            _is优化返回值 = true;
            _CustomerTreeName = "";
            // Starting empty lets the load-time Split run when the caller never assigns it; a null
            // assigned here would make that Split throw.
            _CustomerTreeNums = "";

            InitializeComponent();
        }
        #region 公用属性


        public delegate void BoiledEventHandler(object sender);
        public event BoiledEventHandler Boiled;



        /// <summary>
        /// These are copied to the tree only in the Load handler, so they must be set before the
        /// form is shown.
        /// </summary>
        public bool _CheckBoxes;
        public bool _CanEditTree;
        /// <summary>
        /// When true, OK raises Boiled and leaves the form open, and Cancel closes without setting
        /// DialogResult; when false, both close with OK or Cancel results.
        /// </summary>
        public bool _is注册事件;
        public bool _is优化返回值;

        public o_CustomerTree _oCustomerTree;
        public string _CustomerTreeName;
        public string _CustomerTreeNums;
        #endregion

        private System.ComponentModel.IContainer components;
        private CustomerTree tree_Menu;

        private void FrmD_选择顾客分类_Load(object sender, EventArgs e)
        {
            //是否启用复选框
            tree_Menu.CheckBoxes = _CheckBoxes;
            //是否可对分类进行编辑
            tree_Menu.canEditTree = _CanEditTree;

            tree_Menu.Refresh_Tree();

            // The refreshed tree needs at least one root node, and only the first root and its
            // descendants get a check state here.
            SetNodeState(tree_Menu.Nodes[0], _CustomerTreeNums);
        }
        /// <summary>
        /// 根据传回来的分类编号数组判断是要勾选还是不勾选
        /// </summary>
        private bool IsCheckedNode(TreeNode tn, string CustomerTreeNums)
        {
            o_CustomerTree oCustomerTree = null;
            string[] numArray;
            string sNum = "";
            int i = 0;
            bool IsChecked = false;
            if (tn.Tag != null)
                oCustomerTree = (o_CustomerTree)tn.Tag;

            if (oCustomerTree != null)
            {
                // Matching is exact string equality with no trimming, so "3,12" checks a node
                // numbered "12" but "3, 12" does not.
                numArray = CustomerTreeNums.Split(',');

                for (i = 0; i < numArray.Length; i++)
                {
                    sNum = numArray[i];
                    if (sNum == oCustomerTree.分类编号)
                    {
                        IsChecked = true;
                    }
                }
            }
            return IsChecked;

        }
        /// <summary>
        /// 把传回来的分类编号数组与分类树进行判断，再对分类树进行勾选
        /// </summary>
        private void SetNodeState(TreeNode tn, string CustomerTrees)
        {

            if (tn == null)
            {
                return;
            }

            // Every visited node is assigned, so nodes not in the list are unchecked, not left as
            // they were.
            tn.Checked = IsCheckedNode(tn, CustomerTrees);


            foreach (TreeNode childNode in tn.Nodes)
            {
                SetNodeState(childNode, CustomerTrees);
            }


        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {

            if (tree_Menu.CheckBoxes)
            {
                // Checkbox mode updates only _CustomerTreeNums, and an empty result aborts before
                // any close or event.
                _CustomerTreeNums = tree_Menu.GetSelectSQL("不会出现的分类编号", _is优化返回值);

                if (_CustomerTreeNums == "")
                {
                    MessageBox.Show("未选中任何分类！");
                    return;
                }
            }
            else
            {
                if (tree_Menu.SelectedNode == null)
                {
                    MessageBox.Show("未选中任何分类！");
                    return;
                }
                if (tree_Menu.SelectedNode.Tag == null)
                {
                    MessageBox.Show("未选中任何分类！");
                    return;
                }

                // Single-select mode updates only _oCustomerTree and _CustomerTreeName, and a node
                // without a tag counts as no selection.
                _oCustomerTree = (o_CustomerTree)tree_Menu.SelectedNode.Tag;
                _CustomerTreeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }


            if (_is注册事件)
            {
                // With no handler attached, nothing further happens and the form stays open.
                if (Boiled != null)
                {
                    Boiled(this);
                    return;
                }
            }
            else
            {
                // The designer sets btn_Ok.DialogResult to None, so the result is assigned here
                // only after validation passes.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 如果树节点没有使用复选框的情况下，双击即可选中并关闭窗口
        /// </summary>
        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!_CheckBoxes)
            {//如果没有使用复选框进行多选
                // Routing through the OK button reuses its validation, so a double-click on an
                // untagged node shows the same message.
                btn_Ok.PerformClick();
            }

        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (_is注册事件)
            {
                this.Close();
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_Menu = new global::Common.CustomerTree(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(371, 40);
            this.lb_Caption.Text = "选择顾客分类树";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(371, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(274, 0);
            // 
            // panel_Main 目录树树显示部分
            // 
            this.panel_Main.Size = new System.Drawing.Size(371, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // panel_BottomBtn
            // 显示“确定”“取消”
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(9, 6);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(353, 376);
            this.tree_Menu.TabIndex = 6;
            this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
            // 
            // FrmD_选择顾客分类
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(371, 472);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_选择顾客分类";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择顾客分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
