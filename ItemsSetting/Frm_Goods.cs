/*
 * Lists goods in a grid filtered by a category tree, and lets the user add, copy, edit and delete
 * goods records. On load it creates a picture dialog owned by this form and adjusts menus and grid
 * columns from global version and user settings. On first show it resets the filter state and
 * loads the grid. Add, copy and edit all open the same FrmD_InputGoods dialog, told which
 * operation to run by a string set on it. Delete goes through biz checks and a confirmation. Every
 * path that changes data ends in RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        public Frm_Goods()
        {
            // SetDgvPattern runs after InitializeComponent because the grid and the context menu
            // only exist once the designer code has built them.
            InitializeComponent();
            SetDgvPattern(dgv_Main,Menu_功能);
        }
        private void FrmQ_Goods_Load(object sender, EventArgs e)
        {
            _FrmD_商品图片 = new FrmD_商品图片();
            _FrmD_商品图片._groupName = this.GetType().FullName;
            // Setting Owner keeps the picture dialog above this form and ties its minimize and
            // close to this form.
            _FrmD_商品图片.Owner = this;
            _FrmD_商品图片.ShowInTaskbar = false;
            Query_商品.refresh_Dgv所有列();

            if (global_Set.en_版本名称 == en_软件版本.自用版)
            {
                MenuItem_显示图片.Visible = false;
            }
            setControl();

            if (!global_Set.is_内部版)
            {
                // Unlike the picture item, which is only hidden, this item is removed from the
                // menu unless is_内部版 is set.
                Menu_功能.Items.Remove(批量条码生成ToolStripMenuItem);
            }
        }
        /// <summary>
        /// Only hides columns, and only while dgvToolButton1.is_保存 is false; it never makes a
        /// column visible again. Which columns it hides depends on whether the current user name
        /// equals a string from GetString.
        /// </summary>
        public void setControl()
        {
            if (global_Set.UserName == GetString(88550))
            {
                if (!dgvToolButton1.is_保存)
                {
                    dgv_Main.Columns[GetString(97366)].Visible = false;
                }
            }
            else
            {
                if (!dgvToolButton1.is_保存)
                {
                    dgv_Main.Columns[GetString(87898)].Visible = false;
                    dgv_Main.Columns[GetString(87912)].Visible = false;
                    dgv_Main.Columns[GetString(87926)].Visible = false;
                }
            }
        }

        private void Frm_Goods_Shown(object sender, EventArgs e)
        {
            // Turning off AutoGenerateColumns stops binding a data source from adding columns
            // beyond those already defined on the grid.
            dgv_Main.AutoGenerateColumns = false;
            GoodsTypeTree.ExpandAll();
            cb_数量显示类型.SelectedIndex = 0;

            // The load flag and the starting filter (非停用, with the matching button text) are set
            // before the first RefreshData, so that first load already uses them.
            isloaded = true;
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = GetString(109130);
            RefreshData();
        }

        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }
        /// <summary>
        /// When IsCopyNew is true, the dialog is prefilled from the current row's record and
        /// category. When it is false, the dialog opens blank, with a category only if one is
        /// selected in the tree. With no rows or no current row, a copy does nothing.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            FrmD_InputGoods FrmInput = null;
            if (IsCopyNew)
            {
                if (dgv_Main.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_Main.CurrentRow != null)
                {
                    string strNumber = dgv_Main.CurrentRow.Cells[GetString(89524)].Value.ToString();
                    // Convert.ToInt32 throws if the ID cell text is not an integer. The record
                    // itself is read again by that ID rather than taken from the grid.
                    _商品ID = Convert.ToInt32(strNumber);
                    o_Goods goodsInfo = biz_Goods.Query_oByID(strNumber);
                    if (goodsInfo == null)
                    {
                        System.Windows.Forms.MessageBox.Show(GetString(109148));
                        return;
                    }
                    // Zeroing 库存总金额 keeps the copy from carrying the source item's stock total.
                    goodsInfo.库存总金额 = 0;
                    FrmInput = new FrmD_InputGoods();
                    FrmInput._strOperatorType = GetString(634);
                    FrmInput._oGoods = goodsInfo;
                    FrmInput._GoodsTypeName = dgv_Main.CurrentRow.Cells[GetString(88414)].Value.ToString();
                    FrmInput._GoodsTypeNumber = dgv_Main.CurrentRow.Cells[GetString(97920)].Value.ToString();
                }
                else
                {
                    return;
                }
            }
            else
            {
                FrmInput = new FrmD_InputGoods();
                FrmInput._strOperatorType = GetString(646);
                FrmInput._oGoods = null;
                // Level 0 nodes are tree roots. Only nodes at depth 1 or below have their Tag cast
                // to o_GoodsType and give a category.
                if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level >= 1)
                {
                    FrmInput._GoodsTypeNumber = ((o_GoodsType)GoodsTypeTree.SelectedNode.Tag).分类编号;
                    FrmInput._GoodsTypeName = GoodsTypeTree.getFullPathName(GoodsTypeTree.SelectedNode);
                }
            }

            // Any result other than Cancel, such as OK, triggers a refresh.
            if (FrmInput.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            RefreshData();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// Same lookup as the copy path, but the loaded record is passed unchanged, under a
        /// different operation string. A record that no longer exists gives a message instead of
        /// the dialog.
        /// </summary>
        private void Modification()
        { 
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow != null)
            {
                string strNumber = dgv_Main.CurrentRow.Cells[GetString(89524)].Value.ToString();
                _商品ID = Convert.ToInt32(strNumber);
                o_Goods goodsInfo = biz_Goods.Query_oByID(strNumber);
                if (goodsInfo != null)
                {
                    FrmD_InputGoods FrmInput = new FrmD_InputGoods();
                    FrmInput._oGoods = goodsInfo;
                    FrmInput._strOperatorType = GetString(668);
                    FrmInput._GoodsTypeName = dgv_Main.CurrentRow.Cells[GetString(88414)].Value.ToString();
                    FrmInput._GoodsTypeNumber = dgv_Main.CurrentRow.Cells[GetString(97920)].Value.ToString();

                    if (FrmInput.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    RefreshData();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(GetString(109148));
                }
            }
            else
            {
                return;
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count >= 1)
            {
                // Delete acts on the first entry of SelectedRows, while add and edit use
                // CurrentRow.
                string strNumber = dgv_Main.SelectedRows[0].Cells[GetString(89524)].Value.ToString();
                o_Goods goodsInfo = biz_Goods.Query_oByID(strNumber);
                if (goodsInfo != null)
                {
                    // CheckDelete and Delete both report failure as a non-empty message string. An
                    // empty string means deletion may go on or has succeeded.
                    string strMsg = o_Goods.CheckDelete(goodsInfo.商品ID);
                    if (strMsg != "")
                    {
                        System.Windows.Forms.MessageBox.Show(strMsg);
                        return;
                    }
                    string StrText = GetString(109176) + goodsInfo.商家编码 + GetString(109198);
                    // Only OK on the confirmation box, which shows the item's 商家编码, lets the
                    // delete run.
                    if (System.Windows.Forms.MessageBox.Show(StrText, GetString(826), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                    string str = o_Goods.Delete(strNumber);
                    if (str != "")
                    {
                        System.Windows.Forms.MessageBox.Show(str);
                        return;
                    }
                    RefreshData();
                }
            }
            else
            {
                return;
            }
        }
    }
}
