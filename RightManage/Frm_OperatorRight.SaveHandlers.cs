/*
 * Backs the operator-rights form's two save paths: one writes the toolbox menu rights from the
 * tick state of tree_Menu, the other writes business rights from the isSelect column of
 * dg_BizRight. Both take the selected operator from get_操作员ID, call db_OperatorRight.Delete with
 * that ID, then send one SaveOperatorRight call per permission and count the calls that report
 * success. Both reuse a single o_OperatorRight object, changing only 权限ID before each call.
 * Tree-check handlers keep ticks consistent: a tick or untick spreads down to the children, and
 * only a tick spreads up to the parents.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Common;

namespace RightManage
{
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        #region 工具箱权限

        private void btn_SaveMenu_Click(object sender, EventArgs e)
        {
            if (tree_Menu.Nodes[0] == null)
            {
                return;
            }
            if (get_操作员ID() < 1)
            {
                return;
            }

            o_OperatorRight objTmp = new o_OperatorRight();
            objTmp.操作员ID = get_操作员ID();
            objTmp.权限值 = "True";
            int iAddCount = 0, iDelCount = 0;
            string strMessAll = "";

            // checkOper runs before the Delete call, so a rejected selection returns with the
            // operator's stored rights untouched.
            if (!checkOper())
            {
                return;
            }

            int operID = objTmp.操作员ID;
            new db_OperatorRight().Delete(operID.ToString());

            // The tree walk starts at the first root node, which has to exist before saving.
            SaveTreeAll(tree_Menu.Nodes[0], objTmp, ref iAddCount, ref iDelCount);

            strMessAll = "";
            if (iAddCount > 0)
            {
                strMessAll = strMessAll + "成功增加了 " + iAddCount.ToString() + " 个操作员权限。";
            }
            if (iDelCount > 0)
            {
                strMessAll = strMessAll + "成功删除了 " + iDelCount.ToString() + " 个操作员权限。";
            }
            strMessAll = strMessAll + "\r\n保存完毕。";

            FrmD_CommonDialog f = new FrmD_CommonDialog();
            f.ShowMsg(strMessAll);
        }

        /// <summary>
        /// Looks up the permission ID of the row whose menu title is '工具箱', and passes
        /// CheckOperatorRight whether that node is ticked in the tree. A non-empty reply is shown
        /// to the user and blocks the save, and an empty or null reply lets it go ahead.
        /// </summary>
        bool checkOper()
        {
            int iIwMenuRightID;
            iIwMenuRightID = 0;
            DataSet cardInfoDs = new db_Right().SelectAll();
            string strCardDays = "";
            DataRow[] drTemp = cardInfoDs.Tables[0].Select("菜单标题='工具箱'");
            // Only the first matching row is used, so if more than one row has that title, the
            // others are ignored.
            iIwMenuRightID = DataType.strToInt(drTemp[0]["权限ID"].ToString());

            strCardDays = CheckOperatorRight(get_操作员ID(), iIwMenuRightID, isSelect(tree_Menu.Nodes[0], iIwMenuRightID));
            if (!string.IsNullOrEmpty(strCardDays))
            {
                MessageBox.Show(strCardDays);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Searches depth-first below tr, without testing tr's own Tag, and returns the Checked
        /// state of the first node whose Tag equals the ID. A false result from a subtree can mean
        /// either not found or found but unticked, and in both cases the search moves on to the
        /// next sibling. For example, if the match is an unticked grandchild, the caller's loop
        /// keeps going and the method ends up returning false.
        /// </summary>
        public bool isSelect(System.Windows.Forms.TreeNode tr, int int_操作员权限ID)
        {
            bool bSelect = false;

            foreach (System.Windows.Forms.TreeNode td in tr.Nodes)
            {
                if (DataType.strToInt(td.Tag.ToString()) == int_操作员权限ID)
                {
                    bSelect = td.Checked;
                    return bSelect;
                }
                else if (td.Nodes.Count == 0)
                {
                    continue;
                }
                if (isSelect(td, int_操作员权限ID))
                {
                    bSelect = true;
                    return bSelect;
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the tree in pre-order and saves every node except the one tagged "898989", whose
        /// own children are still visited. The shared objTmp gets each node's 权限ID just before its
        /// save. A successful save adds to the add count when the node is ticked and to the delete
        /// count otherwise. Tags have to be numeric strings, or Convert.ToInt32 throws.
        /// </summary>
        private void SaveTreeAll(TreeNode tnParent, Parameters.o_OperatorRight objTmp, ref int iAddCount, ref int iDelCount)
        {
            bool isSaved;
            if ((string)tnParent.Tag != "898989")
            {
                objTmp.权限ID = Convert.ToInt32((string)tnParent.Tag);
                isSaved = SaveOperatorRight(objTmp, tnParent.Checked);
                if (isSaved)
                {
                    if (tnParent.Checked)
                    {
                        iAddCount += 1;
                    }
                    else
                    {
                        iDelCount += 1;
                    }
                }
            }

            foreach (TreeNode tn in tnParent.Nodes)
            {
                SaveTreeAll(tn, objTmp, ref iAddCount, ref iDelCount);
            }
        }

        private void tree_Menu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // When code sets Checked, AfterCheck is raised with Action Unknown. Skipping those
            // events stops the cascades below from re-entering this handler for every node they
            // change.
            if (e.Action != TreeViewAction.Unknown)
            {
                SetNodeCheck(e.Node, e.Node.Checked);
                // Unticking does not clear the parents, so a parent can stay ticked with no ticked
                // children.
                if (e.Node.Checked)
                {
                    SetParentsCheck(e.Node);
                }
            }
            new Parameters.db_OperatorRight();
        }

        /// <summary>
        /// 递归设置父节点结点选中
        /// </summary>
        /// <param name="tn"></param>
        private void SetParentsCheck(System.Windows.Forms.TreeNode tn)
        {
            if (tn == null)
            {
                return;
            }
            if (tn.Parent == null)
            {
                return;
            }
            // The walk stops below a parent tagged "898989", so that node is never ticked from
            // here.
            if ((string)tn.Parent.Tag == "898989")
            {
                return;
            }
            tn.Parent.Checked = true;
            SetParentsCheck(tn.Parent); //继续找父节点
            return;
        }

        /// <summary>
        /// 递归设置子节点结点选中
        /// </summary>
        /// <param name="tn"></param>
        private void SetNodeCheck(System.Windows.Forms.TreeNode tn, bool Checked)
        {
            if (tn == null)
            {
                return;
            }
            foreach (System.Windows.Forms.TreeNode tnSub in tn.Nodes)
            {
                tnSub.Checked = Checked;
                SetNodeCheck(tnSub, Checked); //继续找子节点
            }
        }
        #endregion

        #region 业务权限

        private void cb_BizRight_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            object objTmp;
            string s;
            Brush bKuang;

            e.DrawBackground();
            // The text brush changes with the highlight, so a selected item stays readable on the
            // highlight background.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                bKuang = SystemBrushes.HighlightText;
            }
            else
            {
                bKuang = SystemBrushes.ControlText;
            }

            s = "";
            // Index is -1 when no item is being drawn; an empty string is drawn in that case.
            // Items have to be o_Right objects, or the cast throws.
            if (e.Index >= 0)
            {
                objTmp = ((ComboBox)sender).Items[e.Index];
                s = ((o_Right)objTmp).业务权限名称;
            }
            e.Graphics.DrawString(s, e.Font, bKuang, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        private void dg_BizRight_SelectionChanged(object sender, EventArgs e)
        {
            o_Right objTmp;
            // Selection changes raised while the grid is being filled are ignored until _IsInitOk
            // is set.
            if (!_IsInitOk)
            {
                return;
            }
            // The label is cleared first, so it stays blank when there is no row, no selection, no
            // ID or no matching right.
            lb_业务说明.Text = "";
            if (dg_BizRight.RowCount < 1)
            {
                return;
            }
            if (dg_BizRight.SelectedRows.Count >= 1)
            {
                if (dg_BizRight.SelectedRows[0].Cells["ID"].Value != null)
                {
                    objTmp = biz_Right.Query_oByID(dg_BizRight.SelectedRows[0].Cells["ID"].Value.ToString());
                    if (objTmp != null)
                    {
                        lb_业务说明.Text = objTmp.功能说明;
                    }
                }
            }
        }

        private void btn_保存业务权限_Click(object sender, EventArgs e)
        {
            int i;
            int int_AddCount, int_DelCount;
            o_OperatorRight objTmp;
            int intVal;
            string strMessAll;
            int intID;

            if (dg_BizRight.Rows.Count < 1)
            {
                return;
            }
            //必须选择操作员才能设置权限
            if (get_操作员ID() < 1)
            {
                return;
            }

            int_AddCount = 0;
            int_DelCount = 0;
            objTmp = new o_OperatorRight();
            objTmp.操作员ID = get_操作员ID();
            intVal = objTmp.操作员ID;
            new db_OperatorRight().Delete(intVal.ToString());

            // Every row is saved whether it is ticked or not. The unticked rows are passed as
            // false, and their successful calls are counted as deletions.
            for (i = 0; i < dg_BizRight.Rows.Count; i++)
            {
                objTmp.权限ID = DataType.strToInt(dg_BizRight.Rows[i].Cells["ID"].Value.ToString());
                objTmp.权限值 = "True";
                // The isSelect cell is compared as text, so a null value throws and anything other
                // than "True" counts as unticked.
                if (dg_BizRight.Rows[i].Cells["isSelect"].Value.ToString() == "True")
                {
                    if (SaveOperatorRight(objTmp, true))
                    {
                        int_AddCount++;
                    }
                }
                else
                {
                    if (SaveOperatorRight(objTmp, false))
                    {
                        int_DelCount++;
                    }
                }
            }

            intID = objTmp.操作员ID;
            // The cached rights are reloaded only when the edited operator is the one logged in,
            // compared as strings, so that operator's own session sees the change at once.
            if (intID.ToString() == Frame.global_Set.sNowOperatorID)
            {
                biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator_强制读取(Frame.global_Set.sNowOperatorID);
            }

            strMessAll = "";
            if (int_AddCount > 0)
            {
                strMessAll = strMessAll + "成功增加了 " + int_AddCount.ToString() + " 个操作员权限。";
            }
            if (int_DelCount > 0)
            {
                strMessAll = strMessAll + "成功删除了 " + int_DelCount.ToString() + " 个操作员权限。";
            }

            FrmD_CommonDialog f = new FrmD_CommonDialog();
            f.ShowMsg("业务权限保存完毕。\r\n" + strMessAll);
            // The grid-tool flag is recomputed from the cached rights of the logged-in operator,
            // so editing another operator leaves it as it was before.
            Frame.global_Set.IsHave_表格工具使用权 = IsHave操作员指定权限型(biz_Right.os_NowOperatorRights, "业务权限", "IsHave_表格工具使用权");
        }

        #endregion
    }
}
