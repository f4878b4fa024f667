/*
 * Lets a user browse current serial-numbered stock and look up a single serial number. refresh
 * builds an SQL condition string from the name, spec and brand boxes, the selected goods category
 * node and the purchase-bill query control. It passes that string and an optional row limit to
 * db_NowLib_serial, binds the first returned table to dgv_Main and shows its row count. Tree,
 * purchase-bill and limit changes each rerun refresh, as do a successful serial edit or forced
 * disable. The serial lookup fills the goods name, spec and brand boxes and a circulation grid for
 * one serial number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar.Controls;

namespace DataQuery
{
    public partial class FrmQ_序列号管理 : Frame.FrmBaseFrame
    {
        public FrmQ_序列号管理()
        {
            InitializeComponent();
        }

        #region 主窗体
        private void FrmQ_序列号管理_Load(object sender, EventArgs e)
        {
            // Both grids are made editable before any data is bound.
            this.dgv_Main.ReadOnly = this.dgv_序列号流通.ReadOnly = false;
            this.cb_数量显示类型.SelectedIndex = 0;

            Query_采购单.refresh_Dgv所有列();

            // Users without this right lose the cost column from dgv_Main once, at load.
            this._IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight("序列号管理", "进价利润查看权");
            if (!this._IsHave_进价利润查看权)
            {
                this.dgv_Main.Columns.Remove("数字_进价_ks002");
            }

            // The goods tree is filled before the first refresh, so category filtering can read
            // node tags.
            Tree_Goods.Refresh_Tree();
            this.refresh();
        }

        private void refresh()
        {
            #region 1、查询当前计量单位的库存明细
            this.txt_合计.Text = "";
            this.dgv_Main.DataSource = null;
            // Each condition starts with " and ", so the string stays empty when no filter is set.
            // For example, name "ab" and brand "x" give " and Goods_Name like '%ab%' and
            // Goods_Brand like '%x%'".
            string o_sql_查询条件 = "";
            Parameters.o_GoodsType o_GoodsType = null;

            #region 品名、品牌
            if (this.txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so a typed apostrophe stays inside the SQL literal:
                // O'Neil becomes O''Neil.
                o_sql_查询条件 += " and Goods_Name like '%" + this.txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.txt_规格.Text.Trim() != "")
            {
                o_sql_查询条件 += " and Goods_Spec like '%" + this.txt_规格.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.txt_品牌.Text != "")
            {
                o_sql_查询条件 += " and Goods_Brand like '%" + this.txt_品牌.Text.Trim().Replace("'", "''") + "%'";
            }
            #endregion

            #region 商品目录
            //【商品类别】的值为空时不参与查询条件;其它情况都参与过滤运算
            if (this.Tree_Goods.SelectedNode != null && this.Tree_Goods.SelectedNode.Level != 0 && this.Tree_Goods.SelectedNode.Tag != null)
            {
                // The root node, a node without a tag, or no selection adds no category condition,
                // so every category is shown.
                o_GoodsType = (Parameters.o_GoodsType)this.Tree_Goods.SelectedNode.Tag;
                if (o_GoodsType.分类ID > 0)
                {
                    // This is a prefix match on the category code, so code "01" also matches
                    // sub-codes such as "0102".
                    o_sql_查询条件 += " and GoodsType_Code like '" + o_GoodsType.分类编号 + "%'";
                }
            }
            #endregion

            if (Query_采购单.Text != "")
            {
                // The purchase bill is matched exactly, not with like.
                o_sql_查询条件 += " and Doc_PurchaseBill = '" + Query_采购单.Text.Replace("'", "''") + "'";
            }
            string o_sql_开窗口记录数 = "";
            // The selected item is compared by reference with the two limit items. Any other item
            // leaves the limit empty, so no top clause is passed.
            if (this.cb_数量显示类型.SelectedItem == this.ci_前100名)
            {
                o_sql_开窗口记录数 = "top 100";
            }
            else if (this.cb_数量显示类型.SelectedItem == this.ci_前1000名)
            {
                o_sql_开窗口记录数 = "top 1000";
            }

            System.Data.DataSet o_ds =new Parameters.db_NowLib_serial().Get商品当前库存明细(o_sql_开窗口记录数, o_sql_查询条件);

            if (o_ds ==null)
            {
                this.dgv_Main.DataSource = null;
            }
            else
            {
                this.dgv_Main.DataSource = o_ds.Tables[0];
                // The total counts only the returned rows, so under "top 100" it never exceeds
                // 100.
                this.txt_合计.Text = "合计：" + o_ds.Tables[0].Rows.Count + " 条";
            }
            #endregion
        }
        #endregion

        #region 1、商品选择树
        private void Tree_Goods_AfterCheck(object sender, TreeViewEventArgs e)
        {
            this.refresh();
        }

        private void Query_采购单_MagicQuery查询事件()
        {
            this.refresh();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.refresh();
        }
        #endregion

        #region 2、dgv区域
        private void btn_修改序列号_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            // A row with an empty serial number opens no dialog.
            if (this.dgv_Main.CurrentRow.Cells["文本_Serial_No_ks002"].Value.ToString() == "") return;

            // The dialog gets the row's serial and remark, and the grid reloads only when it
            // returns OK.
            Common.FrmD_rec_NowLib_serial f = new Common.FrmD_rec_NowLib_serial();
            f.str_序列号 = this.dgv_Main.CurrentRow.Cells["文本_Serial_No_ks002"].Value.ToString();
            f.str_备注 = this.dgv_Main.CurrentRow.Cells["文本_备注_ks002"].Value.ToString();
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.refresh();
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the button handler, so the same row checks apply.
            this.btn_修改序列号.PerformClick();
        }

        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refresh();
        }

        private void btn_强制停用序列号_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;

            if (MessageBox.Show("你确认要强制停用该序列号吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // The second confirmation defaults to Cancel, so pressing Enter there aborts.
            if (MessageBox.Show("强制停用该序列号", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;

            // On true the grid is reloaded before the message appears; false is reported as an
            // unknown serial.
            if (OP_序列号管理.强制停用序列号(this.dgv_Main.CurrentRow.Cells["文本_Serial_No_ks002"].Value.ToString()))
            {
                this.refresh();
                MessageBox.Show("已强制停用该序列号");
            }
            else
            {
                MessageBox.Show("停用失败_无此序列号");
            }
        }
        #endregion

        private void btn_序列号查询_Click(object sender, EventArgs e)
        {
            // Earlier results are cleared first, so a failed lookup leaves no stale goods or
            // circulation data.
            this.txt_商品名称.Text = this.txt_商品规格.Text =this.txt_商品品牌.Text= "";
            this.dgv_序列号流通.DataSource = null;

            //判断序列号是否为空
            if (this.txt_序列号.Text.Trim() == "") return;

            // A single quote is rejected here, not escaped, because the text goes straight into
            // o_sql.
            if (this.txt_序列号.Text.Contains("'"))
            {
                MessageBox.Show("序列号中不能包含单引号！");
                this.txt_序列号.Focus();
                return;
            }

            string o_sql = "select * from 当前流通表_已出的部分 where Serial_No='" + this.txt_序列号.Text + "'";

            // A null result means no matching row, and the lookup stops.
            Parameters.o_Zhang_In o_来往账 = OP_序列号管理.Get序列号商品信息_物业(o_sql);
            if (o_来往账 == null)
            {
                MessageBox.Show("该序列号不存在！");
                this.txt_序列号.Focus();
                return;
            }

            // The record's goods ID is passed as a string to fetch the goods' name, spec and
            // brand.
            int pk出产表 = o_来往账.商品ID;
            Parameters.o_Goods og = OP_序列号管理.Get序列号商品信息_条码(pk出产表.ToString());

            if (og == null)
            {
                MessageBox.Show("未找到该序列号对应的商品：" + pk出产表.ToString());
                return;
            }

            this.txt_商品规格.Text = og.规格;
            this.txt_商品名称.Text = og.品名;
            this.txt_商品品牌.Text = og.品牌;

            // The circulation records are fetched with the trimmed serial, and the grid stays
            // empty if the result is null.
            System.Data.DataSet o_ds = new Parameters.db_Zhang_In().Get序列号流通(this.txt_序列号.Text.Trim());
            if (o_ds != null)
            {
                this.dgv_序列号流通.DataSource = o_ds.Tables[0];
            }
        }

        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the serial box runs the same lookup as the button.
            if (e.KeyData == Keys.Return)
            {
                this.btn_序列号查询.PerformClick();
            }
        }
    }
}
