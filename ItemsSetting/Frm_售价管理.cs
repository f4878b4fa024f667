/*
 * Lists products with their selling prices, filtered by goods-tree category, name or pinyin text,
 * barcode, special-price choice and the query control, and writes edited prices back one product
 * at a time. RefreshData builds a SQL where clause, loads a DataSet and binds its first table to
 * the grid. _dt_售价 holds that table and also tells the unsaved-edit check whether anything is
 * loaded. Edited rows carry "1" in their 是否修改 cell. Saving reads only those rows, reloads each
 * product by ID, copies the price cells onto it, modifies it and then reloads the grid. Reloading
 * and closing both first offer to save pending edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WSY = Parameters.Class1 ;

namespace ItemsSetting
{
    public partial class Frm_售价管理 : Frame.FrmBaseFrame
    {
        #region 声明
        /// <summary>
        /// Null means nothing is loaded, which makes isDgv_数据修改了 return false; the save handler
        /// relies on this to skip the save prompt on its own reload.
        /// </summary>
        private DataTable _dt_售价 = null; 

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_价格设定;
        private System.Windows.Forms.Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_合计售价;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private Common.GoodsTree Tree_售价;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否特价;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_保存售价;
        private DevComponents.DotNetBar.ButtonX btn_特价方式设置;
        private Frame.Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量调整价格;
        private DevComponents.DotNetBar.ButtonX btn_批量调整折扣;
        private Common.MagicQuery Query_查询;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否修改;
        #endregion

        public Frm_售价管理()
        {
            InitializeComponent();
        }
        
        #region 事件

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            // Binding then fills only the designer's columns instead of adding one column per
            // table field.
            dgv_售价.AutoGenerateColumns = false;

            #region ---  按用户类型隐藏列  ---
            // Cashiers lose the three reference prices and sales staff lose the discount; the same
            // names are appended, comma-separated, to the tool button's NoShowColumns.
            if (WSY.UserType == "收银员")
            {
                dgv_售价.Columns["参考售价1"].Visible = false;
                dgv_售价.Columns["参考售价2"].Visible = false;
                dgv_售价.Columns["参考售价3"].Visible = false;
                dgvToolButton3.NoShowColumns = dgvToolButton3.NoShowColumns + ",参考售价1,参考售价2,参考售价3";
            }
            if (WSY.UserType == "营业员")
            {
                dgv_售价.Columns["折扣"].Visible = false;
                dgvToolButton3.NoShowColumns = dgvToolButton3.NoShowColumns + ",折扣";
            }
            #endregion

            #region 窗体设置
            // Only "是" and "否" add a special-price condition in RefreshData, so "全部" leaves the
            // list unfiltered.
            cb_是否特价.Text = "全部";
            Tree_售价.Refresh_Tree();
            #endregion

            RefreshData();

            #region ———  Query事件  ———
            Query_查询.refresh_Dgv所有列();
            #endregion
        }

        /// <summary>
        /// 窗体显示后
        /// </summary>
        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            txt_品名.Select(); 
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead whichever button is chosen; OK only runs the save first.
            if (isDgv_数据修改了())
                if (MessageBox.Show("当前商品未保存！\r退出[是否确定保存当前编辑的信息]？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    btn_保存售价.PerformClick();
        }

        /// <summary>
        /// dgv是否有数据被修改了
        /// <returns></returns>
        /// </summary>
        private bool isDgv_数据修改了()
        {
            if (_dt_售价 == null) return false;
           
            // Returns at the first row flagged "1", so one edited row is enough.
            foreach (DataGridViewRow dr in  dgv_售价.Rows)
            {
                if( dr.Cells["是否修改"].Value.ToString() == "1" )
                    return true;
            }
            return false;
        }
     
        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgv_售价.CurrentRow == null) return;
                // Enter moves one column right until the current column is one of the last two:
                // with 21 columns, Enter on index 18 moves to 19, and on 19 or 20 it does nothing
                // here.
                int col = dgv_售价.CurrentCellAddress.X;
                if (col < dgv_售价.Columns.Count - 2)
                {
                    col++;
                    dgv_售价.CurrentCell = dgv_售价.CurrentRow.Cells[col];
                    // Suppressing the key stops the grid's own Enter handling, which would move
                    // down a row.
                    e.SuppressKeyPress = true;//忽略按键事件
                }
            }
        }

        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();          
        } 

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // Runs before every reload, so a tree selection or query that refreshes the grid first
            // offers to save pending edits.
            if (isDgv_数据修改了())
                if (MessageBox.Show("当前商品未保存！\r退出[是否确定保存当前编辑的信息]？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    btn_保存售价.PerformClick();
           
            // "1=1" lets every later condition be appended as " and ..." whether or not an earlier
            // one was added.
            string where = " where 1=1";
            
            // The root node (level 0) and categories with an ID of 0 or less add no category
            // filter.
            if (Tree_售价.SelectedNode != null && Tree_售价.SelectedNode.Level != 0 && Tree_售价.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)(Tree_售价.SelectedNode.Tag);
                if (goodsType.分类ID > 0)
                    where = where + " and goods.类型 = '" + goodsType.分类编号 + "'";
            }

            if (txt_品名.Text.Trim() != "")
            {
                string[] param = new string[6];
                param[0] = where;
                param[1] = " and (商品名 like '%";
                // Single quotes are doubled so the text stays inside the SQL literal; the text is
                // matched as a substring of either the product name or goods.拼音码.
                param[2] = txt_品名.Text.Trim().Replace("'", "''");
                param[3] = "%' or goods.拼音码 like '%";
                param[4] = txt_品名.Text.Trim().Replace("'", "''");
                param[5] = "%')";
                where = string.Concat(param);
            }

            if (txt_条码.Text.Trim() != "")
                where = where + " and " + Parameters.db_Goods.Get条码条件(txt_条码.Text);

            if (cb_是否特价.Text == "是")
                where = where + " and 是否特价商品 = '1'";
            if (cb_是否特价.Text == "否")
                where = where + " and 是否特价商品 = '0'";

            where = where + " and " + Query_查询.getWhere();
            where = where + " order by goods.商品名";

            // The string passed here ends with the order-by clause, so it is more than a where
            // condition.
            DataSet dataSet = new Parameters.db_Goods().HQGoodsLoad(where);
            if (dataSet != null)
                _dt_售价 = dataSet.Tables[0];
            else
                _dt_售价 = null;

            // With no data set, the grid is unbound and the count text is cleared.
            if (_dt_售价 != null)
            {
                dgv_售价.DataSource = _dt_售价;
                txt_合计售价.Text = "当前查询总商品数：" + _dt_售价.Rows.Count.ToString();
            }
            else
            {//当前条件无数据
                dgv_售价.DataSource = null;
                txt_合计售价.Text = "";
            }
        }
       
        /// <summary>
        /// 保存商品条目的操作
        /// </summary>
        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            if (dgv_售价.Rows.Count < 1) return;
            if (!isDgv_数据修改了())
            {
                MessageBox.Show("没有需要保存的修改", "提示");
                return;
            }
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                // Only rows flagged "1" are written. The ID and lookup checks below skip rows
                // without a valid product and give no message.
                if (dr.Cells["是否修改"].Value.ToString() != "1") continue;
                int id = Frame.DataType.int_from_obj(dr.Cells["商品ID"].Value);
                if (id < 1) continue;

                #region 编辑
                Parameters.o_Goods goods = Parameters.biz_Goods.Query_oByID(id.ToString());
                if (goods == null) continue;
                #endregion

                // The grid's 售价 column feeds the product's 零售价, and the three reference-price
                // columns feed 参考售价, 参考价2 and 参考价3.
                goods.零售价 = Frame.DataType.decimal_from_obj(dr.Cells["售价"].Value);
                goods.最低限价 = Frame.DataType.decimal_from_obj(dr.Cells["最低限价"].Value);
                goods.普通限价 = Frame.DataType.decimal_from_obj(dr.Cells["普通限价"].Value);

                goods.特价 = Frame.DataType.decimal_from_obj(dr.Cells["商品特价"].Value);
                goods.商品折扣 = Frame.DataType.decimal_from_obj(dr.Cells["折扣"].Value);

                goods.参考售价 = Frame.DataType.decimal_from_obj(dr.Cells["参考售价1"].Value);
                goods.参考价2 = Frame.DataType.decimal_from_obj(dr.Cells["参考售价2"].Value);
                goods.参考价3 = Frame.DataType.decimal_from_obj(dr.Cells["参考售价3"].Value);

                // Modify gets the whole product object with no field name, unlike the single-field
                // update used for the special-price mode. A failure shows the ID and the loop
                // moves on to the next row.
                if (!Parameters.biz_Goods.Modify(goods))
                {
                    MessageBox.Show("更新失败，商品ID：" + id.ToString());
                }
            }

            MessageBox.Show("保存成功");
            // Clearing the table makes RefreshData's unsaved-edit check return false. Without
            // this, the rows still flagged "1" would trigger the save prompt again during the
            // reload.
            _dt_售价 = null;
            RefreshData();
        } 
       
     }
    #endregion
}
