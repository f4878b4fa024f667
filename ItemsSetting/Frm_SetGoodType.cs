/*
 * Lets the user maintain a tree of goods categories. On load the tree fills itself and takes
 * focus. Add, edit and delete hand the tree to shared CommonFunction helpers, and
 * CommonBiz.RefreshTree_SelectGoods runs only when a helper returns true. Moving up or down swaps
 * the stored order numbers of two sibling categories through ChangeTypeCode, then rearranges the
 * same two nodes in place without reloading the tree.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Frame;
using Common;

namespace ItemsSetting
{
	public class Frm_SetGoodType : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Holds the tree control, which is created with this container, so disposing the container
        /// in Dispose also releases the tree.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public Frm_SetGoodType()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
       

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose, not during
            // finalization. The base form is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增子类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.tv_商品分类 = new Common.GoodsTree(this.components);

            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(413, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tv_商品分类);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Size = new System.Drawing.Size(413, 419);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(314, 0);
            this.panel_Close.Size = new System.Drawing.Size(99, 40);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(413, 40);
            this.lb_Caption.Text = "商品类型设置";
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(91, 26);
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_删除);
            this.panel2.Controls.Add(this.btn_新增子类);
            this.panel2.Controls.Add(this.btn_下移);
            this.panel2.Controls.Add(this.btn_上移);
            this.panel2.Controls.Add(this.btn_修改);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(314, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(99, 419);
            this.panel2.TabIndex = 2;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(7, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(86, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "删除类型";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增子类
            // 
            this.btn_新增子类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增子类.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增子类.Location = new System.Drawing.Point(7, 6);
            this.btn_新增子类.Name = "btn_新增子类";
            this.btn_新增子类.Size = new System.Drawing.Size(87, 23);
            this.btn_新增子类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增子类.TabIndex = 0;
            this.btn_新增子类.Text = "新建类型";
            this.btn_新增子类.Click += new System.EventHandler(this.btn_新增分类_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改.Location = new System.Drawing.Point(7, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(86, 23);
            this.btn_修改.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改.TabIndex = 0;
            this.btn_修改.Text = "修改类型";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_下移.Location = new System.Drawing.Point(7, 161);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(86, 23);
            this.btn_下移.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下移.TabIndex = 0;
            this.btn_下移.Text = "下移";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_上移.Location = new System.Drawing.Point(7, 132);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(86, 23);
            this.btn_上移.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上移.TabIndex = 0;
            this.btn_上移.Text = "上移";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // tv_商品分类
            // 
            this.tv_商品分类.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_商品分类.HideSelection = false;
            this.tv_商品分类.ItemHeight = 20;
            this.tv_商品分类.Location = new System.Drawing.Point(0, 0);
            this.tv_商品分类.Name = "tv_商品分类";
            this.tv_商品分类.Size = new System.Drawing.Size(314, 419);
            this.tv_商品分类.TabIndex = 3;
            // 
            // Frm_SetGoodType
            // 
            this.Text = "商品类型设置";
            this.ClientSize = new System.Drawing.Size(413, 459);
            this.Name = "Frm_SetGoodType";
            this.Load += new System.EventHandler(this.Frm_SetGoodType_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
       

        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增子类;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_下移;
        private DevComponents.DotNetBar.ButtonX btn_上移;


        
        private Common.GoodsTree tv_商品分类;


      

        private void Frm_SetGoodType_Load(object sender, System.EventArgs e)
        {          

            // The tree is filled before Select, so the keyboard works on real nodes as soon as the
            // form appears.
            tv_商品分类.Refresh_Tree();
            tv_商品分类.Select();

        }

        private void btn_新增分类_Click(object sender, System.EventArgs e)
        {
            // A true return means the helper changed a category. A false return means nothing
            // changed, so the shared refresh is skipped.
            if (CommonFunction.TypeTree_AddType(this.tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }

      
        
        private void btn_修改_Click(object sender, System.EventArgs e)
        {
            // The tree gets focus before the shared helper works on its selected node.
            tv_商品分类.Select();
            if (CommonFunction.TypeTree_EditType(this.tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter acts as the edit button and is consumed there. Every other key carries on to
            // normal handling.
            if (keyData == Keys.Enter)
            {
                // Because this runs at form level, Enter opens the edit from any control on the
                // form. keyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not
                // match and passes on.
                this.btn_修改.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btn_删除_Click(object sender, System.EventArgs e)
        {
            // As with edit, the tree is focused before the helper reads its selected node.
            tv_商品分类.Select();
            if (CommonFunction.TypeTree_DeleteType(this.tv_商品分类))
            {
                 CommonBiz.RefreshTree_SelectGoods();
            }
        }

        private void btn_上移_Click(object sender, System.EventArgs e)
        {          
            // The text must match the literals compared in MoveTypePosition exactly.
            MoveTypePosition("上移");
        }

        private void btn_下移_Click(object sender, System.EventArgs e)
        {            
            MoveTypePosition("下移");
        }

        /// <summary>
        /// Swaps the stored order numbers (序号) of the selected category and its neighbour, saves
        /// both, then mirrors the swap in the tree. Direction must be exactly "上移" or "下移". Nothing
        /// happens with no selection, a node without a Tag, or no sibling in that direction.
        /// </summary>
        private void MoveTypePosition(string Direction)
        {          
            TreeNode tn, tnp, tntemp;
            Parameters.o_GoodsType tpself, tpother, tpselfdb, tpotherdb;

            tn = this.tv_商品分类.SelectedNode;

            if (tn != null && tn.Tag != null)
                tpself = (Parameters.o_GoodsType)tn.Tag;
            else
                return;

            // PrevNode and NextNode only search among siblings, so a category never changes
            // parent. The first child moving up, or the last moving down, gets null and returns
            // below.
            if (Direction == "上移")
                tntemp = tn.PrevNode;
            else
                tntemp = tn.NextNode;

            if (tntemp == null || tntemp.Tag == null)
                return;

            tpother = (Parameters.o_GoodsType)tntemp.Tag;

            // Both records are reloaded by ID, so the swap uses the stored order numbers rather
            // than the ones held in the node tags.
            tpselfdb = Parameters.biz_GoodsType.Query_oByID(tpself.分类ID.ToString());
            // A record that cannot be found by its ID stops the move before anything is saved.
            if (tpselfdb == null)
            {
                MessageBox.Show("未找到当前类型的资料", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            tpotherdb = Parameters.biz_GoodsType.Query_oByID(tpother.分类ID.ToString());
            if (tpotherdb == null)
            {
                MessageBox.Show("未找到相邻类型的资料", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // For example, if this category is stored with 5 and its neighbour with 3, afterwards
            // this one holds 3 and the neighbour 5.
            int port = tpotherdb.序号;
            tpotherdb.序号 = tpselfdb.序号;
            tpselfdb.序号 = port;

            // An empty string means the save worked. Any other text is shown to the user, and the
            // tree is left as it was.
            string strMessage = Parameters.ShangPin.资料.ChangeTypeCode(tpselfdb, tpotherdb);
            if (strMessage != "")
            {
                MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            

            // The tree is only changed after a successful save, so it never shows an order that is
            // not stored.
            tnp = tn.Parent;
            if (Direction == "上移")
            {
                // Once tn is removed, the previous sibling keeps its index. Inserting at that
                // index puts tn just before it. For example, with tn at 3 and its neighbour at 2,
                // tn ends up at 2.
                tnp.Nodes.Remove(tn);
                tnp.Nodes.Insert(tntemp.Index, tn);
            }
            if (Direction == "下移")
            {
                // Here the next sibling is moved instead. Inserting it at tn's index puts it just
                // before tn.
                tnp.Nodes.Remove(tntemp);
                tnp.Nodes.Insert(tn.Index, tntemp);
            }
            // Removing the selected node in the up case can move or clear the selection, so tn is
            // reselected. This lets the user click the same button again to keep moving it.
            this.tv_商品分类.SelectedNode = tn;
            // The shared refresh runs only after both the save and the node swap succeeded, like
            // the add, edit and delete paths.
            CommonBiz.RefreshTree_SelectGoods();
        }
    }
}
