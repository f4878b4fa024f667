/*
 * Shows a goods-category tree in a dialog and returns the user's choice. In single-select mode the
 * choice is one category object and its full path name; in checkbox mode it is a string from the
 * tree covering the checked categories. The caller sets the public flags and _GoodTypeNums before
 * showing the form, and Load copies them into the tree, refreshes it and pre-checks matching
 * nodes. OK, Enter and (single-select only) double-click all lead to btn_Ok_Click, which either
 * closes with DialogResult.OK or, when _is注册事件 is set, raises Boiled and leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsType : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;

        public GoodsTree tree_Menu;

        public bool _CheckBoxes = false;//是否显示多选框
        public bool _CanEditTree = false;//是否可以编辑商品分类
        public bool _is注册事件 = false;//是否注册事件
        public bool _is优化返回值 = true;
        
        /// <summary>
        /// Set only by an OK in single-select mode; checkbox mode leaves it unchanged.
        /// </summary>
        public Parameters.o_GoodsType _oGoodsType;
        public string _GoodsTypeName = "";
        /// <summary>
        /// Both input and output: a comma-separated list of category codes that Load uses to
        /// pre-check nodes, overwritten by btn_Ok_Click in checkbox mode with the tree's
        /// GetSelectSQL result.
        /// </summary>
        public string _GoodTypeNums = "";

        #region 事件处理
        public delegate void BoiledEventHandler(object sender);//定义委托

        BoiledEventHandler boiledHandler;//声明委托
        public event BoiledEventHandler Boiled
        {
            add
            {
                // Lock-free subscribe: combine with a snapshot and store the result only if the
                // field still holds that snapshot, otherwise retry with the newer value, so
                // concurrent subscribers cannot overwrite each other.
                BoiledEventHandler b2;
                BoiledEventHandler b1 = this.boiledHandler;
                do
                {
                    b2 = b1;
                    BoiledEventHandler value2 = (BoiledEventHandler)Delegate.Combine(b2, value);
                    b1 = System.Threading.Interlocked.CompareExchange<BoiledEventHandler>(ref boiledHandler, value2, b2);
                } while (b1 != b2);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove.
                BoiledEventHandler b2;
                BoiledEventHandler b1 = this.boiledHandler;
                do
                {
                    b2 = b1;
                    BoiledEventHandler value2 = (BoiledEventHandler)Delegate.Remove(b2, value);
                    b1 = System.Threading.Interlocked.CompareExchange<BoiledEventHandler>(ref boiledHandler, value2, b2);
                } while (b1 != b2);
            }
        }
        #endregion

        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok gets DialogResult.None, so a click never closes the form by itself; btn_Ok_Click
        /// decides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_Menu = new GoodsTree(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
            this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(371, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(274, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(371, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new System.Drawing.Size(371, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(12, 0);
            this.tree_Menu.Name = "";
            this.tree_Menu.Size = new System.Drawing.Size(347, 376);
            this.tree_Menu.TabIndex = 6;
            this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
            this.tree_Menu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Menu_KeyDown);
            // 
            // FrmD_SelectGoodsType
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(371, 472);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsType_Shown);
            this.Load += new System.EventHandler(this.FrmD_选择商品分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Event

        private void FrmD_选择商品分类_Load(object sender, EventArgs e)
        {
            //初始化tree
            tree_Menu.CheckBoxes = this._CheckBoxes;
            // The flags must be set before the form loads, because they are copied only here.
            tree_Menu.canEditTree = this._CanEditTree;
            tree_Menu.Refresh_Tree();

            // Nodes[0] needs the refreshed tree to have at least one root node, and the walk
            // starts only from that root.
            this.SetNodeState(tree_Menu.Nodes[0], this._GoodTypeNums);
        }

        private void FrmD_SelectGoodsType_Shown(object sender, EventArgs e)
        {
            this.tree_Menu.Focus();
        }

        /// <summary>
        /// 节点是否被选中
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="GoodTypeNums"></param>
        /// <returns></returns>
        private bool IsCheckedNode(TreeNode tn, string GoodTypeNums)
        {
            o_GoodsType go = null;
            string checknumber;
            bool tag = false;

            // Each piece must equal the code exactly, with no trimming. For example, "01,0102"
            // matches nodes coded "01" or "0102", but "01, 0102" misses "0102" because of the
            // space. A node with a null Tag is never checked.
            string[] numberArray = GoodTypeNums.Split(',');
            for (int i = 0; i < numberArray.Length; i++)
            {
                if (tn.Tag == null)
                    break;
                go = (o_GoodsType)tn.Tag;
                checknumber = numberArray[i];
                if (checknumber == go.分类编号)
                {
                    tag = true;
                    break;
                }
            }
            return tag;
        }

        /// <summary>
        /// 设置节点状态
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="GoodTypeNums"></param>
        private void SetNodeState(TreeNode tn, string GoodTypeNums)
        {
            if (tn == null)
                return;

            // Every node is assigned, so nodes not in the list are unchecked rather than left as
            // they were.
            tn.Checked = this.IsCheckedNode(tn, GoodTypeNums);

            foreach (TreeNode tn2 in tn.Nodes)
            {
                SetNodeState(tn2, GoodTypeNums);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.tree_Menu.CheckBoxes == true)
            {
                this._GoodTypeNums = this.tree_Menu.GetSelectSQL("Tag", this._is优化返回值);

                // An empty result shows a prompt and keeps the dialog open.
                if (this._GoodTypeNums == "")
                {
                    MessageBox.Show("请先选中分类前面的小方块！");
                    return;
                }
            }
            else
            {
                // A node without a Tag cannot be chosen.
                if (this.tree_Menu.SelectedNode != null && this.tree_Menu.SelectedNode.Tag != null)
                {
                    this._oGoodsType = (o_GoodsType)this.tree_Menu.SelectedNode.Tag;
                    this._GoodsTypeName = this.tree_Menu.getFullPathName(this.tree_Menu.SelectedNode);
                }
                else
                {
                    MessageBox.Show("请先选择一个分类！");
                    return;
                }
            }
            if (!this._is注册事件)//主页面调用则关闭该子窗体，注册了事件的调用方则通过事件通知
            {
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            else if (this.boiledHandler != null)
            {
                // The form is not closed in event mode, so the subscriber gets the sender still
                // open with its result fields filled.
                this.boiledHandler.Invoke(this);
            }
        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // In checkbox mode a double-click never submits.
            if (!this._CheckBoxes)
            {
                //类似进行双击
                this.btn_Ok.PerformClick();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // In event mode DialogResult is left unchanged before closing.
            if (!this._is注册事件)
            {
                DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        private void tree_Menu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter submits in both modes, unlike double-click.
                this.btn_Ok.PerformClick();
            }
        }
        #endregion

    }
}
