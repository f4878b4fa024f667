/*
 * Lists active goods from the custom database so they can be split into or merged from their
 * sub-units, with a tab for browsing past split and merge tickets. RefreshData builds one SQL
 * query from the category tree, the name-or-ID box and the unit checkbox, binds the result to
 * dgv_Main and turns each ratio cell into readable text. The load handler reads the user's rights
 * once and hides purchase prices and the edit button to match. The edit handler stores the chosen
 * goods ID in _商品ID so the next RefreshData can reselect that row. F5, F6 and double-clicks all
 * trigger the split or merge buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_拆分合并 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Goods ID to reselect after the next reload. It is set by the edit handler and reset to 0
        /// by RefreshData once used, so later reloads do not jump back to it.
        /// </summary>
        private int _商品ID;
        private bool _IsHave_进价利润查看权;//进价权限
        private bool _IsHave_商品资料;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并查询;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并;
        private Common.GoodsTree GoodsTypeTree;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_拆分;
        private System.Windows.Forms.Label lb_品名或编码;
        private Frame.TextNumBox txt_品名或编码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.CheckBox chk_只显示有上下级单位的;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.ButtonX btn_合并;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private System.Windows.Forms.Label lb_票号;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_拆分票合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 下级商品单位;
        private Frame.DataGridViewEx dgv_票明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private Common.MyComboBox cb_top;

        #region 窗体操作

        public Frm_拆分合并()
        {
            InitializeComponent();
        }

        private void Frm_拆分合并_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_票明细.AutoGenerateColumns = false;
            // The range starts one calendar month before the current date at midnight and ends at
            // the current moment.
            this.dtp_日期._BeginDate = Convert.ToDateTime(Biz_Common.CurrentDate().AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_日期._EndDate = Biz_Common.CurrentDate();
            // The right names are matched as literal strings, so each must equal the name stored
            // for the right.
            _IsHave_进价利润查看权 = this.UserRight.RightIsValid("进价、利润查看权");
            _IsHave_商品资料 = this.UserRight.RightIsValid("商品资料");
            // The tree is filled before RefreshData because that query reads the tree's selected
            // node.
            this.GoodsTypeTree.Refresh_Tree();
            this.RefreshData();
            // The headers group six columns from index 5 (前规格 to 前数量) and six from index 11 (后规格
            // to 后数量). Reordering the columns would put these headers over the wrong columns.
            this.dgv_票明细.AddSpanHeader(5, 6, "转换前");
            this.dgv_票明细.AddSpanHeader(11, 6, "转换后");
            // The purchase price columns are hidden on the grid and also through dgvToolButton2.
            if (!_IsHave_进价利润查看权)
            {
                this.dgv_票明细.Columns["前进价"].Visible = false;
                this.dgv_票明细.Columns["后进价"].Visible = false;
                dgvToolButton2.HideColumns("前进价,后进价");
            }
            if (!_IsHave_商品资料) btn_修改.Visible = false;
            cb_top.SelectedIndex = 0;
        }

        private void RefreshData()
        {
            string strSql = "";
            Parameters.o_GoodsType ot;
            DataSet ds;

            string str标识, str单位, str下级单位;
            int i;
            decimal dd;

            // Only rows with 已停用=0 are listed. Category and brand are left-joined, so goods
            // without a brand still appear with an empty PinPia.
            strSql = " select a.*,b.分类 as FenLei,b.ID as 分类ID,ISNULL(c.品牌,'') as PinPia From custom..goods a " +
                "left join custom..goodstype b on a.分类ID=b.ID left join custom..GoodsBrand c on a.品牌ID=c.ID where a.已停用=0";

            // Level 0 is the tree root, which means all categories and adds no filter.
            if (this.GoodsTypeTree.SelectedNode != null && this.GoodsTypeTree.SelectedNode.Level != 0 && this.GoodsTypeTree.SelectedNode.Tag != null)
            {
                ot = (Parameters.o_GoodsType)this.GoodsTypeTree.SelectedNode.Tag;
                // The prefix match on the category code includes every subcategory. Code "01"
                // matches "0101" and "0102".
                if (ot.分类ID > 0)
                    strSql += " and 分类ID in (select ID from custom..GoodstypeTree where 编码 like '" + SqlText(ot.分类编号) + "%')";
            }

            // A goods row is kept when the text appears anywhere in its name or in its ID.
            if (this.txt_品名或编码.Text.Trim() != "") strSql += " and (品名 like '%" + SqlText(txt_品名或编码.Text.Trim()) + "%' or a.ID like '%" + SqlText(txt_品名或编码.Text.Trim()) + "%')";

            // This keeps only goods that have at least one row in custom..unit.
            if (this.chk_只显示有上下级单位的.Checked) strSql += " and exists (select ID from custom..unit where 商品ID=a.ID)";

            // Ordering by ID descending lists the highest IDs first.
            strSql += " order by a.ID DESC";

            ds = new Parameters.db_Goods().SelectBySql(strSql);

            // When no data set comes back, the grid and the total box are cleared instead of
            // showing stale rows.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
            }
            else
            {
                this.dgv_Main.DataSource = ds.Tables[0];
                // This loop overwrites each bound 转换比例 cell with display text. Rows with an empty
                // 标识 keep their raw value.
                for (i = 0; i < dgv_Main.RowCount; i++)
                {
                    str标识 = Convert.ToString(dgv_Main.Rows[i].Cells["标识"].Value);
                    dd = Convert.ToDecimal(dgv_Main.Rows[i].Cells["转换比例"].Value);
                    str单位 = Convert.ToString(dgv_Main.Rows[i].Cells["单位"].Value);
                    str下级单位 = Convert.ToString(dgv_Main.Rows[i].Cells["下级商品单位"].Value);
                    if (str标识 == "") continue;
                    // Unit 箱, ratio 12.5000 and sub-unit 瓶 give "①箱(1*12.5瓶", because "0.####"
                    // drops trailing zeros. A ratio of 0 blanks the cell.
                    if (dd != 0) dgv_Main.Rows[i].Cells["转换比例"].Value = "①" + str单位 + "(1*" + dd.ToString("0.####") + str下级单位;
                    else dgv_Main.Rows[i].Cells["转换比例"].Value = "";
                }
                // The count comes from the data table. The stock total is summed from the grid's
                // 库存数量 column.
                txt_合计.Text = "商品数：" + ds.Tables[0].Rows.Count.ToString();
                txt_合计.Text = txt_合计.Text + "  库存合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "库存数量", "").ToString();
                // The stored ID is located and then reset, so it takes effect only once.
                dgv_Main.LocateRow("ID", _商品ID.ToString());
                _商品ID = 0;
            }
            dgvToolButton1.ShowRows();
        }

        /// <summary>
        /// Doubles each single quote so user text stays inside its SQL string literal, so O'Neil
        /// becomes O''Neil. Null passes through as null. The LIKE wildcards % and _ are left as
        /// typed.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 新增和修改
        /// <summary>
        /// 修改商品资料对话框显示
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            
            string strId; Parameters.o_Goods og;

            // With no current row the handler returns silently.
            if (dgv_Main.Rows.Count >= 1 && this.dgv_Main.CurrentRow != null)
                strId = this.dgv_Main.CurrentRow.Cells["ID"].Value.ToString();
            else
            {
                return;
            }

            // The ID is stored before the dialog opens. If the dialog is cancelled, no reload
            // runs, and the ID stays set for the next reload.
            _商品ID = Convert.ToInt32(strId);

            // A null lookup means the goods could not be loaded, so the user is asked to pick one.
            og = biz_Goods.Query_oByID(strId);

            if (og == null)
            {
                Common.MyMessageBox.Show("请先选择商品");
                return;
            }
            FrmD_InputGoods frm = new FrmD_InputGoods();
            frm._oGoods = og;
            // The category name and code are taken from the grid row, not from the loaded goods
            // object.
            frm._GoodsTypeName = this.dgv_Main.CurrentRow.Cells["分类"].Value.ToString();
            frm._strOperatorType = "修改";
            frm._GoodsTypeNumber = this.dgv_Main.CurrentRow.Cells["分类编号"].Value.ToString();
            // A cancelled dialog leaves the list as it was. Any other result reloads it and
            // reselects the edited goods.
            if (frm.ShowDialog() == DialogResult.Cancel) return;
            else RefreshData();
        }
        #endregion

        #region 操作

        /// <summary>
        /// 选中品类改变时显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名或编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same query as the search button.
            if (e.KeyCode == Keys.Return) RefreshData();
        }
        #endregion

        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row index is not checked, so any cell double-click starts a split.
            btn_拆分.PerformClick();
        }

        /// <summary>
        /// F5 and F6 return true, which consumes the key. Other keys return false without calling
        /// the base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {       
                this.btn_拆分.PerformClick();

                return true;
            }
            else if (keyData == Keys.F6)
            {
               
                this.btn_合并.PerformClick();

                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
