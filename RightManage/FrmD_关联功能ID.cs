/*
 * Shows a checkbox tree of menu entries loaded through db_Right().SelectAll() and lets the user
 * choose which right IDs to associate, passing them in and out as a comma-separated string in ids.
 * The caller sets ids before the form loads. Load splits it into idsList, builds the tree under
 * the single root node from InitializeComponent, and checks each node whose right ID is in that
 * list. Entries are linked by looking up each node's right ID as the parent-ID key of a view
 * sorted on that column. On OK, the right IDs of checked leaf nodes are collected back into ids
 * and DialogResult is set to OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
	public class FrmD_关联功能ID : FrmBaseDialog
	{
		/// <summary>
		/// Comma-separated right IDs. They are read on Load to preset the checks, and overwritten
		/// on OK only when at least one leaf is checked.
		/// </summary>
		private string _ids;

		public string ids
		{

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
			{
				return _ids;
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
			{
				_ids = value;
			}

		}

		/// <summary>
		/// Holds the split pieces of ids as strings. Matching is by exact string equality, so
		/// spaces around the commas prevent a match.
		/// </summary>
		private ArrayList idsList;

		private bool isLoaded;

		private System.ComponentModel.IContainer components = null;

		private TreeView tree_Menu;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmD_关联功能ID()
		{
			idsList = new ArrayList();
			InitializeComponent();
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmD_关联功能ID_Load(object sender, EventArgs e)
		{
			// Must run before the tree is built, since CreateTreeNode reads idsList to set each
			// node's check.
			idsList.AddRange(ids.Split(','));
			load_tree_菜单按钮();
			// Nodes[0] is the root added in InitializeComponent, and every loaded entry hangs
			// below it.
			tree_Menu.Nodes[0].Expand();
			isLoaded = true;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void load_tree_菜单按钮()
		{
			DataSet ds_menu_按钮 = new Parameters.db_Right().SelectAll();
			if (ds_menu_按钮 == null || ds_menu_按钮.Tables[0] == null) return;
			DataView dv = ds_menu_按钮.Tables[0].DefaultView;
			dv.Sort = "上级菜单ID";

			DataRowView[] parentDRs;
			TreeNode tnParent;
			// Top-level rows are those whose parent ID (上级菜单ID) is 0; the view is sorted on
			// it so FindRows can look up by that key.
			parentDRs = dv.FindRows(0);
			// When there are no top-level rows, this returns before the root's Tag is set.
			if (parentDRs.Length == 0) return;
			foreach (DataRowView dr in parentDRs)
			{
				string RightID = dr.Row["菜单标题"].ToString();
				// These entries are compared against the title, not the right ID, and are left out of
				// the tree along with their whole subtree.
				if (RightID == "6884" || RightID == "6904")
					continue;
				if ((global_Set.en_版本名称 == en_软件版本.免费版) && RightID == "3488") continue;
				tnParent = tree_Menu.Nodes[0].Nodes.Add(dr.Row["菜单标题"].ToString());
				tnParent.Tag = dr.Row["权限ID"].ToString();
				// Top-level nodes start unchecked. CreateTreeNode checks one when any of its
				// direct children is checked.
				tnParent.Checked = false;
				CreateTreeNode(dv, tnParent);
			}

			tree_Menu.Nodes[0].Tag = "系统功能列表";
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
		{
			DataRowView[] drv_secondNode;
			TreeNode tnChild = null;

			// Children are the rows whose parent ID equals the parent's Tag, so the tree is built by
			// repeated lookups on the same sorted view.
			drv_secondNode = dv.FindRows(tnParent.Tag);
			if (drv_secondNode.Length != 0)
			{
				foreach (DataRowView dr in drv_secondNode)
				{
					string t = dr.Row["菜单标题"].ToString();
					if (!global_Set.isAccessDatabase)
					{
						if (t == "6972" || t == "6990") continue;
					}
					if (global_Set.en_版本名称 == en_软件版本.免费版)
					{
						if (t == "7004" || t.Contains("7016") || t.Contains("7024") || t.Contains("7032")) continue;
					}

					tnChild = tnParent.Nodes.Add(dr.Row["菜单标题"].ToString());
					tnChild.Tag = dr.Row["权限ID"].ToString();
					tnChild.Checked = setNodeSelectState(tnChild.Tag.ToString());

					// Marks only the direct parent. That parent's own parent had its state set
					// before this child was added, so the mark goes up one level.
					if (tnChild.Checked == true && tnChild.Parent != null && tnChild.Parent.Checked == false)
						tnChild.Parent.Checked = true;

					CreateTreeNode(dv, tnChild);
				}
			}
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool setNodeSelectState(string rightid)
		{
			bool checkValue = false;

			// Linear scan. An empty idsList leaves every node unchecked.
			foreach (string ordinaryName in idsList)
			{
				if (ordinaryName == rightid)
				{
					checkValue = true;
					break;
				}
			}
			return checkValue;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
		{
			string ids = "";

			CheckChild(tree_Menu.Nodes[0], ref ids);

			// An empty result leaves ids and DialogResult untouched, so the caller sees a non-OK
			// result.
			if (ids.Length != 0)
			{
				// Each leaf adds "ID," in front, so the string ends with a comma. For leaves A
				// then B it becomes "B,A," and is cut to "B,A".
				ids = ids.Substring(0, ids.LastIndexOf(","));
				this.ids = ids;
				this.DialogResult = DialogResult.OK;
			}

			this.Close();
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckChild(TreeNode tnc, ref string ids)
		{
			if (tnc.Nodes.Count > 0)
			{
				foreach (TreeNode tn in tnc.Nodes)
				{
					// Only checked nodes without children contribute. Checked parents are walked
					// but not recorded.
					if (tn.Checked == true && tn.Nodes.Count == 0)
						ids = tn.Tag.ToString() + "," + ids;
					CheckChild(tn, ref ids);
				}
			}
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
		{
			TreeNode treeNode1 = new TreeNode("系统功能列表");
			this.tree_Menu = new TreeView();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new Point(0, 289);
			this.panel_Bottom.Size = new Size(516, 44);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new Point(275, 0);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new Size(516, 40);
			this.lb_Caption.Text = "关联功能ID";
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new Point(419, 0);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new Size(516, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.tree_Menu);
			this.panel_Main.Size = new Size(516, 333);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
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
			this.tree_Menu.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
			| AnchorStyles.Left)
			| AnchorStyles.Right)));
			this.tree_Menu.CheckBoxes = true;
			this.tree_Menu.FullRowSelect = true;
			this.tree_Menu.ItemHeight = 18;
			this.tree_Menu.Location = new Point(106, 3);
			this.tree_Menu.Name = "tree_Menu";
			treeNode1.Name = "";
			treeNode1.Text = "系统功能列表";
			this.tree_Menu.Nodes.AddRange(new TreeNode[] {
			treeNode1});
			this.tree_Menu.Size = new Size(278, 280);
			this.tree_Menu.TabIndex = 14;
			// 
			// FrmD_关联功能ID
			// 
			this.ClientSize = new Size(516, 373);
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "FrmD_关联功能ID";
			this.Text = "关联功能ID";
			this.Load += new EventHandler(this.FrmD_关联功能ID_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
