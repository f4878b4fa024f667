/*
 * Builds the product range of a stocktaking batch from a category tree with checkboxes. On OK,
 * either the "all" root gives an empty condition, or the checked categories are collected top-down
 * into a display text (_sCond) and a subquery condition (_sSQL). The caller reads both fields
 * after DialogResult is OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 盘点批次的商品范围：勾选商品分类，得到条件说明(_sCond)和库存表上的查询条件(_sSQL)
    /// </summary>
    public class FrmD_ChooseGoodsCond : Frame.FrmBaseDialog
    {
        public string _sLibID = "";
        public string _sPanDianID = "";
        /// <summary>条件说明(显示给用户)</summary>
        public string _sCond = "";
        /// <summary>接在"仓库ID=x"之后的库存条件</summary>
        public string _sSQL = "";

        private System.ComponentModel.IContainer components;
        private Common.GoodsTree tree_分类;
        private Label label1;

        public FrmD_ChooseGoodsCond()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseGoodsCond_Load(object sender, EventArgs e)
        {
            // The tree is filled on Load, so it is empty until the form is shown.
            tree_分类.Refresh_Tree();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // 勾选"全部"即全部商品
            if (tree_分类.Nodes.Count > 0 && tree_分类.Nodes[0].Checked)
            {
                _sCond = "全部商品";
                _sSQL = "";
                DialogResult = DialogResult.OK;
                return;
            }
            // An empty result here is taken to mean nothing is checked, and the form stays open.
            string str_编号 = tree_分类.GetSelectSQL("", true);
            if (str_编号 == "")
            {
                MessageBox.Show("请选择盘点的商品范围！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            List<string> lst_名称 = new List<string>();
            List<string> lst_条件 = new List<string>();
            // Names and conditions are added as pairs, one per collected node, so the two lists
            // stay the same length.
            CollectChecked(tree_分类.Nodes, lst_名称, lst_条件);
            _sCond = string.Join(",", lst_名称.ToArray());
            // E.g. categories with numbers 01 and 0203 give " and 商品ID in (select 商品ID from 商品基础档案
            // where 分类编号 like '01%' or 分类编号 like '0203%')".
            _sSQL = " and 商品ID in (select 商品ID from 商品基础档案 where " + string.Join(" or ", lst_条件.ToArray()) + ")";
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 勾选的分类(下级已随上级勾选的不再列出)：名称及其分类编号条件(含下级编号)
        /// </summary>
        private void CollectChecked(TreeNodeCollection nodes, List<string> lst_名称, List<string> lst_条件)
        {
            foreach (TreeNode tn in nodes)
            {
                // Nodes without a product-type tag are never collected themselves, but their
                // children are still searched.
                Parameters.o_GoodsType oType = tn.Tag as Parameters.o_GoodsType;
                if (tn.Checked && oType != null)
                {
                    lst_名称.Add(tree_分类.getFullPathName(tn));
                    // Single quotes are doubled because the number is put into the SQL text as a
                    // literal.
                    string str_编号 = oType.分类编号.Replace("'", "''");
                    lst_条件.Add("分类编号 like '" + str_编号 + "%'");
                    // A checked node's prefix already covers all its sub-categories, so its
                    // children are not searched.
                    continue;
                }
                CollectChecked(tn.Nodes, lst_名称, lst_条件);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed; the base form releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_分类 = new Common.GoodsTree(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "设定盘点商品";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_分类);
            this.panel_Main.Size = new System.Drawing.Size(441, 378);
            this.panel_Main.Controls.SetChildIndex(this.tree_分类, 0);
            // 
            // tree_分类
            // 
            this.tree_分类.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_分类.CheckBoxes = true;
            this.tree_分类.HideSelection = false;
            this.tree_分类.ItemHeight = 20;
            this.tree_分类.Location = new System.Drawing.Point(12, 6);
            this.tree_分类.Name = "tree_分类";
            this.tree_分类.Size = new System.Drawing.Size(417, 322);
            this.tree_分类.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "请勾选本批盘点的商品分类。";
            // 
            // FrmD_ChooseGoodsCond
            // 
            this.ClientSize = new System.Drawing.Size(441, 418);
            this.KeyPreview = true;
            this.Name = "FrmD_ChooseGoodsCond";
            this.Load += new System.EventHandler(this.FrmD_ChooseGoodsCond_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
