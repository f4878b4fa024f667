/*
 * Lets a user filter products by category tree, text boxes and a query button, edit each product's
 * percentage and per-item commission in a grid, and save only the rows whose change mark is not
 * "0". Loading builds a chain of " and " conditions, fetches rows through the settings data class
 * and fills the grid with every mark set to "0". Saving walks the marked rows and inserts or
 * updates one commission record per product. The shared flag bl_是否修改 links the two: a reload first
 * offers to save pending edits, and saving clears it.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : Frame.FrmBaseFrame
    {
        public Frm_提成设置()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column value types are fixed before any data arrives so cells are parsed as numbers or
        /// text. The tree is refreshed before the first reload because the filter reads its
        /// selected node.
        /// </summary>
        private void Frm_提成设置_Load(object sender, EventArgs e)
        {
            this.dgv_Main.Columns["商品ID"].ValueType = typeof(int);
            this.dgv_Main.Columns["品名"].ValueType = typeof(string);
            this.dgv_Main.Columns["规格"].ValueType = typeof(string);
            this.dgv_Main.Columns["单位"].ValueType = typeof(string);
            this.dgv_Main.Columns["品牌"].ValueType = typeof(string);
            this.dgv_Main.Columns["百分比提成"].ValueType = typeof(decimal);
            this.dgv_Main.Columns["单品提成"].ValueType = typeof(decimal);
            this.dgv_Main.Columns["售价"].ValueType = typeof(decimal);
            this.dgv_Main.Columns["备注"].ValueType = typeof(string);
            this.dgv_Main.Columns["修改标记"].ValueType = typeof(string);

            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_业务员.AllowUserToAddRows = false;

            this.GoodsTypeTree.Refresh_Tree();

            Common.FrmPub.setBtn_ThemeStyle(this.btn_查询);

            this.refresh_Dgv();

            this.btn_查询业务员.PerformClick();

            this.setDgv_是否允许排序(false);
        }

        private void refresh_Dgv()
        {
            // When the flag is set, OK saves through the save button, which clears the flag,
            // before the grid is replaced. Cancel drops the edits by clearing the flag.
            if (bl_是否修改)
            {
                if (MessageBox.Show("数据已修改,是否保存?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    btn_保存.PerformClick();
                }
                else
                {
                    bl_是否修改 = false;
                }
            }

            string whereStr = "";

            // The change handler is detached while rows are filled, so writing loaded values and
            // "0" marks does not raise it. It is reattached at the end.
            this.dgv_Main.CellValueChanged -= new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);

            if (this.GoodsTypeTree.SelectedNode != null)
            {
                // The root node (level 0) and untagged nodes add no category condition, so all
                // categories are listed. A tag whose 分类ID is 0 or less is ignored too.
                if (this.GoodsTypeTree.SelectedNode.Level != 0 && this.GoodsTypeTree.SelectedNode.Tag != null)
                {
                    Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)this.GoodsTypeTree.SelectedNode.Tag;
                    if (goodsType.分类ID > 0)
                    {
                        whereStr += string.Format(" and 分类编号='{0}' ", goodsType.分类编号);
                    }
                }
            }

            if (this.txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled, so typed text O'Neil becomes O''Neil inside the
                // quoted pattern.
                whereStr += string.Format(" and 品名 like '%{0}%' ", this.txt_品名.Text.Trim().Replace("'", "''"));
            }
            if (this.txt_拼音码.Text.Trim() != "")
            {
                whereStr += string.Format(" and 拼音码 like '%{0}%' ", this.txt_拼音码.Text.Trim().Replace("'", "''"));
            }
            if (this.txt_条码.Text.Trim() != "")
            {
                whereStr += string.Format(" and 条码 like '%{0}%' ", this.txt_条码.Text.Trim().Replace("'", "''"));
            }

            // Every fragment starts with " and ", so the query button's condition is joined the
            // same way.
            whereStr += " and " + this.btn_查询.getWhere();

            if (this.chk_仅显示设置商品.Checked)
            {
                whereStr += " and 商品ID in (select 商品ID from TiCheng_Setting) ";
            }

            System.Data.DataSet ds = new Parameters.db_TiCheng_Setting().Select_商品提成信息(whereStr);

            // Rows are cleared even when the query returns null, leaving an empty grid and an
            // empty total.
            dgv_Main.Rows.Clear();

            if (ds == null)
            {
                this.txt_合计.Text = "";
            }
            else
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgv_Main.Rows.Add();
                    DataGridViewRow row = dgv_Main.Rows[dgv_Main.RowCount - 1];

                    row.Cells["商品ID"].Value = ds.Tables[0].Rows[i]["商品ID"];
                    row.Cells["条码"].Value = ds.Tables[0].Rows[i]["条码"];
                    row.Cells["品名"].Value = ds.Tables[0].Rows[i]["品名"];
                    row.Cells["规格"].Value = ds.Tables[0].Rows[i]["规格"];
                    row.Cells["单位"].Value = ds.Tables[0].Rows[i]["单位"];
                    row.Cells["百分比提成"].Value = ds.Tables[0].Rows[i]["百分比提成"];
                    row.Cells["单品提成"].Value = ds.Tables[0].Rows[i]["单品提成"];
                    row.Cells["售价"].Value = ds.Tables[0].Rows[i]["售价"];
                    row.Cells["品牌"].Value = ds.Tables[0].Rows[i]["品牌"];
                    row.Cells["备注"].Value = ds.Tables[0].Rows[i]["备注"];
                    // A mark of "0" means unchanged, and save skips rows that still carry it.
                    row.Cells["修改标记"].Value = "0";
                }

                this.txt_合计.Text = "合计(当前分类):" + dgv_Main.RowCount + " 笔";
            }

            dgv_Main.ClearSelection();

            this.dgv_Main.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            string goodsTID = "";
            Parameters.o_TiCheng_Setting oo = null;
            string temp_GoodsTID = "";

            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                // Here the flag is reused to record that at least one row was processed.
                if (dr.Cells["修改标记"].Value.ToString() == "0")
                {
                    continue;
                }

                bl_是否修改 = true;

                goodsTID = dr.Cells["商品ID"].Value.ToString();
                // A null lookup means the product has no commission record yet, so a new one is
                // inserted. Otherwise only the three listed columns are updated.
                oo = Parameters.biz_TiCheng_Setting.Query_oByID(goodsTID);

                if (oo == null)
                {
                    oo = new Parameters.o_TiCheng_Setting();
                    oo.商品ID = Convert.ToInt32(goodsTID);
                    oo.百分比提成 = Frame.DataType.decimal_from_obj(dr.Cells["百分比提成"].Value);
                    oo.备注 = Frame.DataType.string_from_obj(dr.Cells["备注"].Value);
                    oo.单品提成 = Frame.DataType.decimal_from_obj(dr.Cells["单品提成"].Value);

                    if (!Parameters.biz_TiCheng_Setting.Add(oo))
                    {
                        // Failed names accumulate with a leading comma, so failures for A and B
                        // yield ",'A','B'", which is shown as is.
                        temp_GoodsTID += ",'" + dr.Cells["品名"].Value.ToString() + "'";
                    }
                }
                else
                {
                    oo.百分比提成 = Frame.DataType.decimal_from_obj(dr.Cells["百分比提成"].Value);
                    oo.备注 = Frame.DataType.string_from_obj(dr.Cells["备注"].Value);
                    oo.单品提成 = Frame.DataType.decimal_from_obj(dr.Cells["单品提成"].Value);

                    #region 更新数据库中原始数据
                    if (!Parameters.biz_TiCheng_Setting.Modify(oo, "单品提成,百分比提成,备注"))
                    {
                        temp_GoodsTID += ",'" + dr.Cells["品名"].Value.ToString() + "'";
                    }
                    #endregion
                }

                // The mark is reset whether or not the write succeeded, so a failed row is not
                // retried on the next save.
                dr.Cells["修改标记"].Value = "0";
            }

            if (bl_是否修改)
            {
                if (temp_GoodsTID == "")
                {
                    MessageBox.Show("操作成功");
                }
                else
                {
                    MessageBox.Show(temp_GoodsTID);
                }
            }
            else
            {
                MessageBox.Show("没有有效数据需要保存");
            }

            // With the flag cleared, a later reload does not prompt to save.
            bl_是否修改 = false;
        }

        private void btn_查询_MagicQuery查询事件()
        {
            this.refresh_Dgv();
        }
    }
}
