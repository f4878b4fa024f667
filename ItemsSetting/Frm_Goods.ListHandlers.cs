/*
 * Lists goods in a grid filtered by the selected category node, the name, pinyin-code and barcode
 * boxes, the row-limit combo, the special-goods filter and the extra query control, and lets a
 * grid row be dragged onto the category tree to move that goods item into the category.
 * RefreshData is the single path that builds the SQL WHERE text, loads rows and rebinds the grid,
 * and nearly every handler ends by calling it. Shared fields tie the steps together: _商品ID picks
 * the row to reselect after a refresh, _拖动原点x is the drag start point, _NoTip suppresses the move
 * confirmation, and _selectionIdx restores the selection after a move.
 */
using System;
using System.Windows.Forms;
using Frame;
using RightManage;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        private void RefreshData()
        {
            // "WHERE 1=1" lets every later filter be appended as "and ..." no matter which filters
            // apply.
            string sql = "\r\nWHERE 1=1";
            Parameters.o_GoodsType o = null;
            string top = "";

            // Level 0 is the root node, so selecting the root or an untagged node adds no category
            // filter and lists all goods.
            if (GoodsTypeTree.SelectedNode != null
                && GoodsTypeTree.SelectedNode.Level != 0
                && GoodsTypeTree.SelectedNode.Tag != null)
            {
                o = (Parameters.o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                // This is a prefix match, so subcategories are included: code "01" matches 货品类型
                // "01", "0102" and "010203".
                if (o.分类ID > 0)
                {
                    sql += "\r\nand Goods.货品类型 like '" + o.分类编号 + "%'";
                }
            }

            // When top stays empty, no row limit is applied; the limit goes to GetAllData
            // separately from the WHERE text.
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                top = " TOP 100 ";
            }
            else if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                top = " TOP 1000 ";
            }

            if (txt_品名.Text.Trim() != "")
            {
                // The trimmed name is matched anywhere in 品名, and single quotes are doubled so
                // that O'Neil becomes O''Neil inside the SQL literal.
                sql += "\r\nand Goods.品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                sql += "\r\nand Goods.拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }

            if (txt_条码.Text.Trim() != "")
            {
                // Unlike the other boxes, the untrimmed text is passed on, and db_Goods.Get条码条件
                // builds the condition appended here.
                sql += " and " + Parameters.db_Goods.Get条码条件(txt_条码.Text);
            }

            enum_特定商品 初始状态 = this._enum_特定商品类型;

            // Any other enum value adds no condition, so both special and normal goods and both
            // active and disabled goods are listed.
            switch (初始状态)
            {
                case enum_特定商品.特价:
                    sql += " and isnull(是否特价,0) = 1";
                    break;
                case enum_特定商品.非特价:
                    sql += " and isnull(是否特价,0) = 0";
                    break;
                case enum_特定商品.停用:
                    sql += " and isnull(是否停用,0) = 1";
                    break;
                case enum_特定商品.非停用:
                    sql += " and isnull(是否停用,0) = 0";
                    break;
            }

            if (Query_商品.getWhere() != "")
            {
                sql += " and " + Query_商品.getWhere();
            }

            // Ordering by id gives the same row order on every refresh, and the reselection by
            // index after a drag-drop relies on that.
            sql += "\r\nORDER BY Goods.id";

            //查询
            Parameters.db_Goods db = new Parameters.db_Goods();
            DataSet ds = db.GetAllData(sql, top);

            // The grid is bound only when at least one row comes back; an empty result takes the
            // else branch.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_Main.DataSource = ds.Tables[0];

                //数量
                txt_合计.Text = "合计:" + ds.Tables[0].Rows.Count.ToString();

                dgvToolButton1.RefreshAuthority();

                // This reselects the row whose goodsID equals _商品ID, then resets it to 0 so later
                // refreshes don't jump back to it.
                dgv_Main.LocateRow("goodsID", _商品ID.ToString());
                _商品ID = 0;
            }
            else
            {
                dgv_Main.DataSource = null;

                if (_FrmD_商品图片.Visible)
                {
                    // An empty list leaves no current goods item, so the open picture window is
                    // given "0" instead of a goods ID.
                    _FrmD_商品图片.Show_图片("0");
                }

                txt_合计.Text = "";
            }
        }

        #region dgv_Main_CellDoubleClick
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }
        #endregion


        private void dgv_Main_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A drag starts only from the first two columns, on a data row (RowIndex -1 is the
                // header), with the left button held, after moving more than 20 pixels
                // horizontally from _拖动原点x; a press at x=30 moved to x=55 gives 25 and starts the
                // drag.
                if (e.ColumnIndex < 2)
                {
                    if (e.RowIndex > -1)
                    {
                        if (Math.Abs(_拖动原点x - e.X) > 20)
                        {
                            if (e.Button == MouseButtons.Left)
                            {
                                dgv_Main.DoDragDrop(dgv_Main.Rows[e.RowIndex], DragDropEffects.Move);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {

                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// 允许拖入
        /// </summary>
        private void dgv_Main_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void GoodsTypeTree_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Drop handler: it moves the grid's current row, not the dragged payload, into the tree
        /// node under the mouse, and returns silently when there is no current row, the goods item
        /// is not found, no tagged node is hit, or the node's 分类ID is below 1.
        /// </summary>
        private void GoodsTypeTree_DragDrop(object sender, DragEventArgs e)
        {

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }


            Parameters.o_Goods g = null;

            g = Parameters.biz_Goods.Query_oByID(dgv_Main.CurrentRow.Cells["goodsID"].Value.ToString());
            if (g == null)
            {
                return;
            }

            // The drop point comes in screen coordinates and must be converted to tree client
            // coordinates before GetNodeAt.
            Point mouseDownLocation = GoodsTypeTree.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = this.GoodsTypeTree.GetNodeAt(mouseDownLocation.X, mouseDownLocation.Y);

            if (targetNode == null)
            {
                return;
            }

            if (targetNode.Tag == null)
            {
                return;
            }

            Parameters.o_GoodsType o商品类别 = (Parameters.o_GoodsType)targetNode.Tag;
            if (o商品类别 == null)
            {
                return;
            }

            if (o商品类别.分类ID < 1)
            {
                return;
            }

            //是否相同
            if (g.分类编号 == o商品类别.分类编号)
            {
                // Dropping onto the category the goods item already has only shows this message
                // and changes nothing.
                MessageBox.Show("商品已经在【" + o商品类别.ToString() + "】类别中了。");
                return;
            }

            //是否提示
            if (!_NoTip)
            {
                // Cancel in this dialog aborts before anything is written; otherwise its no-tip
                // choice is kept, so later drops on this form skip the dialog.
                FrmD_Tips frmd_tip = new FrmD_Tips();

                string typename = dgv_Main.CurrentRow.Cells["货品类型"].Value == null ? "" : dgv_Main.CurrentRow.Cells["货品类型"].Value.ToString();

                frmd_tip._TipText = "成功将商品【" + g.ToString() + "】从【" + typename + "】移入【" + o商品类别.ToString() + "】类别中。";

                frmd_tip.ShowDialog();

                if (frmd_tip.DialogResult == DialogResult.Cancel)
                {
                    return;
                }

                _NoTip = frmd_tip._NoTip;
            }

            //更新
            g.分类编号 = o商品类别.分类编号;
            // Only the 分类编号 field is named for the update; on failure the method returns without
            // refreshing.
            if (!Parameters.biz_Goods.Modify(g, "分类编号"))
            {
                MessageBox.Show("更新商品类别失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The index is saved before RefreshData rebinds the grid; if the moved item now falls
            // outside the category filter, the same index selects the next goods item.
            _selectionIdx = dgv_Main.SelectedRows[0].Index;

            RefreshData();

            //重定位
            if (_selectionIdx < dgv_Main.Rows.Count)
            {
                dgv_Main.Rows[_selectionIdx].Selected = true;
                dgv_Main.CurrentCell = dgv_Main.Rows[_selectionIdx].Cells["条码"];
            }
        }
        #region CellValue_Chaanged
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in these boxes runs a full query.
            RefreshData();
        }


        private void txt_条码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名_TextChanged(object sender, EventArgs e)
        {
            RefreshData();

        }

        private void cb_是否特价_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo changes made before isloaded is set don't trigger a query.
            if (isloaded == true)
            {
                RefreshData();
            }

        }

        private void cb_是否停用_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isloaded == true)
            {
                RefreshData();
            }

        }
        #endregion CellValue_Chaanged

        /// <summary>
        /// 导入Excel数据
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_商品资料 f = new Frm_LoadExcel_商品资料();

            // The tree and list reload only when the import dialog returns OK.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            { 
                //重新加载
                GoodsTypeTree.Refresh_Tree();
                RefreshData();
            }

        }

        /// <summary>
        /// 根据data生成DataTable
        /// </summary>
        /// <returns></returns>
        private DataTable Create_价签表()
        {
            // Columns added without a type are strings; only 特价 is Int32.
            DataTable dt = new DataTable();
            dt.Columns.Add("goodsID");
            dt.Columns.Add("条码");
            dt.Columns.Add("品名");
            dt.Columns.Add("厂商");
            dt.Columns.Add("规格型号");
            dt.Columns.Add("规格描述");
            dt.Columns.Add("价格");
            dt.Columns.Add("是否特价");
            dt.Columns.Add("特价", typeof(System.Int32));
            dt.Columns.Add("简要信息");
            dt.Columns.Add("库存数量");
            dt.Columns.Add("等级");
            dt.Columns.Add("分类名称");
            dt.Columns.Add("营养价值");
            dt.Columns.Add("商家编码");
           
            return dt;
        }



    }
}
