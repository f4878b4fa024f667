/*
 * Builds the operator-rights menu tree and marks it. CreateTreeNode and CreateTreeNodeBy fill the
 * tree recursively by looking up each parent's child rows in a DataView. SetTreeAll pushes one
 * check state and colour down a whole subtree. Selected_控件按钮 loads an operator's own rights and
 * checks the matching nodes through FindNodeExt_New, then AddTreeRoleRight recolours the nodes for
 * role rights through FindNodeExt. Both searches walk depth-first from tree_Menu.Nodes[0] and
 * match a node when its Tag, read as an integer, equals a right ID.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace RightManage {
	public partial class Frm_OperatorRight : FrmBaseFrame {
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Selected_控件按钮(int iOperatorID) {
			// Nothing is loaded or marked until the form's initialisation flag is set.
			if (!this._IsInitOk) {
				return;
			}
			os_Right os_Right = biz_Right.QueryByOperator("", iOperatorID.ToString());
			if (os_Right != null && os_Right.isValid) {
				// The right IDs are copied into a list so the tree walk can drop each one it
				// matches; with a null or invalid result, only the role rights are marked.
				ArrayList arrayList = new ArrayList();
				for (int i = 0; i < os_Right.objs.Length; i++) {
					arrayList.Add(os_Right.objs[i].权限ID);
				}
				this.FindNodeExt_New(this.tree_Menu.Nodes[0], ref arrayList, "系统管理");
			}
			// Role rights are marked after the operator's own rights, whatever the outcome above.
			this.AddTreeRoleRight(iOperatorID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateTreeNode(DataView dv, TreeNode tnParent) {
			TreeNode treeNode = null;
			// FindRows only works if the caller has sorted dv on the column that holds the
			// parent's ID (the node's Tag). With no match, the parent keeps no children.
			DataRowView[] array = dv.FindRows(tnParent.Tag);
			if (array.Length == 0) {
				return;
			}
			for (int i = 0; i < array.Length; i++) {
				DataRowView row = array[i];
				string sID = row["权限ID"].ToString();
				// These setting-driven filters drop whole branches, because a skipped row adds no
				// node and so its children are never visited.
				if (sID == "1" && global_Set.成本核算方式 == Type_成本核算.分步法.ToString()) {
					continue;
				}
				if (!global_Set.isAccessDatabase && (sID == "2" || sID == "3")) {
					continue;
				}
				if (global_Set.en_版本名称 == en_软件版本.会计管理版) {
					// In this edition, ID 4 and every ID starting with 5, 6 or 7 are hidden, so
					// both "5" and "512" are skipped.
					if (sID == "4" || sID.StartsWith("5") || sID.StartsWith("6") || sID.StartsWith("7")) {
						continue;
					}
				}
				treeNode = tnParent.Nodes.Add(row["菜单标题"].ToString());
				treeNode.Tag = sID;
				treeNode.Checked = false;
				// Recursion goes one level deeper per node and stops when FindRows returns no
				// children.
				this.CreateTreeNode(dv, treeNode);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateTreeNodeBy(TreeNode tnParent) {
			db_Right db_Right = new db_Right();
			DataSet dataSet = db_Right.SelectByCond("OperatorID", "");
			// A null DataSet or a null first table leaves tnParent without children.
			if (dataSet == null) {
				return;
			}
			if (dataSet.Tables[0] == null) {
				return;
			}
			DataView dataView = new DataView(dataSet.Tables[0]);
			// The sort on ParentMenuItemID is required before FindRows can look up rows by the parent's text.
			dataView.Sort = "[ParentMenuItemID]";
			DataRowView[] array = dataView.FindRows(tnParent.Text);
			if (array.Length == 0) {
				return;
			}
			foreach (DataRowView dataRowView in array) {
				// The child node is labelled with its ID, and the next level is looked
				// up by that value.
				TreeNode treeNode = tnParent.Nodes.Add(dataRowView["ID"].ToString());
				treeNode.Tag = dataRowView["MenuItemName"].ToString();
				treeNode.Checked = false;
				this.CreateTreeNodeBy(treeNode);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetTreeAll(TreeNode tnParent, bool chked, Color color1) {
			// The parent is set before its children, so after the call every node in the subtree
			// has the same Checked and ForeColor.
			tnParent.Checked = chked;
			tnParent.ForeColor = color1;
			foreach (object item in tnParent.Nodes) {
				TreeNode treeNode = (TreeNode)item;
				this.SetTreeAll(treeNode, chked, color1);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool isSelect(os_Right osRight, string rightID) {
			// A null set counts as not selected. The comparison is by string, so "7" matches ID 7
			// but "07" does not.
			if (osRight == null) {
				return false;
			}
			Parameters.o_Right[] objs = osRight.objs;
			for (int i = 0; i < objs.Length; i = checked(i + 1)) {
				Parameters.o_Right o_Right = objs[i];
				if (rightID == o_Right.权限ID.ToString()) {
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private TreeNode FindNodeExt_New(TreeNode tnParent, ref ArrayList Array_RightID, string sFunction) {
			if (tnParent == null) {
				return null;
			}
			try {
				int i = 0;
				// Matched IDs are removed from the list shared by the whole walk, so later nodes
				// are compared only against IDs still left in it.
				while (i < Array_RightID.Count) {
					int rightID = (int)Array_RightID[i];
					// A Tag that is not numeric throws here. The empty catch swallows it, so
					// the search still goes on into the node's children.
					if (Convert.ToInt32(tnParent.Tag) == rightID) {
						// sFunction picks the marking: 系统管理 checks the node, 控件按钮 recolours it,
						// and any other value only removes the ID.
						if (sFunction == "系统管理") {
							tnParent.Checked = true;
						}
						if (sFunction == "控件按钮") {
							tnParent.ForeColor = Color.FromArgb(16744576);
						}
						Array_RightID.RemoveAt(i);
					}
					i++;
				}
			} catch {
			}
			// This method never returns tnParent itself, and a leaf returns null, so in practice
			// every child is visited and the whole tree is walked.
			TreeNode treeNode2 = null;
			foreach (object item in tnParent.Nodes) {
				TreeNode treeNode = (TreeNode)item;
				treeNode2 = this.FindNodeExt_New(treeNode, ref Array_RightID, sFunction);
				if (treeNode2 != null) {
					break;
				}
			}
			return treeNode2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private TreeNode FindNodeExt(TreeNode tnParent, int iRightID, string sFunction) {
			if (tnParent == null) {
				return null;
			}
			try {
				// A non-numeric Tag throws here, and the catch lets the search continue into the
				// children.
				if (Convert.ToInt32(tnParent.Tag) == iRightID) {
					if (sFunction == "系统管理") {
						tnParent.Checked = true;
					}
					if (sFunction == "控件按钮") {
						tnParent.ForeColor = Color.FromArgb(16744576);
					}
					// The first match in depth-first order is returned and its subtree is not
					// searched, so a later node with the same ID is left unmarked.
					return tnParent;
				}
			} catch {
			}
			TreeNode treeNode = null;
			foreach (object item in tnParent.Nodes) {
				TreeNode treeNode2 = (TreeNode)item;
				treeNode = this.FindNodeExt(treeNode2, iRightID, sFunction);
				if (treeNode != null) {
					break;
				}
			}
			return treeNode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddTreeRoleRight(int iOperatorID) {
			// A null result marks nothing. Each role right ID starts its own search from the root.
			os_Right os_Right = biz_Right.QueryRoleRight(iOperatorID.ToString());
			if (os_Right == null) {
				return;
			}
			checked {
				for (int i = 0; i < os_Right.objs.Length; i++) {
					int iRightID = os_Right.objs[i].权限ID;
					this.FindNodeExt(this.tree_Menu.Nodes[0], iRightID, "控件按钮");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tab_Right_SelectedIndexChanged(object sender, EventArgs e) {
			checked {
				int operatorID = get_操作员ID();
				// Only a positive operator ID triggers marking, so zero or a negative ID leaves
				// the tree as it is.
				if (operatorID > 0) {
					this.Selected_菜单按钮(operatorID);
				}
			}
		}
	}
}
