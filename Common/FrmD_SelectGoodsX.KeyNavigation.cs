/*
 * Keyboard navigation for the goods-selection dialog: arrow-key handlers move the row cursor
 * inside dgv_Goods or dgv_NowLib, or shift the active area among Tree_Goods, dgv_Goods and
 * dgv_NowLib. The active area is held in _sNowControl as one of the keys from GetString(42604),
 * GetString(41046) and GetString(42588), and within this code only set_窗体焦点控件 writes it, while
 * also updating panel borders, grid highlighting and keyword marking. Each handler returns true
 * when it acted on the key and false to leave the key unhandled. Every handler first checks
 * Is_焦点在批量添加输入框, so arrow keys pressed while another control has focus are left alone.
 * ShowHistoryPrice fills the history price box from the selected dgv_Goods row.
 */
namespace Common
{
    #region 命名空间加载
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    #endregion
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 快捷键
        /// <summary>
        /// Moves the current cell one row up in the grid that _sNowControl names, using a fixed
        /// column per grid: GetString(3482) for dgv_Goods and GetString(42358) for dgv_NowLib.
        /// Returns false on the first row, on an empty grid, or when focus is in the tree or
        /// outside the four navigation controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Click_KeyUp()
        {
            if (this.Is_焦点在批量添加输入框())
            {
                return false;
            }
            if (this.Tree_Goods.Focused)
            {
                return false;
            }
            // If dgv_Goods is active but no move is possible, control falls through to the
            // dgv_NowLib check instead of returning here.
            if (this._sNowControl == GetString(41046))
            {
                this._Dgv_当前选中 = this.dgv_Goods;
                // Example: with 5 rows and row 0 selected, Index > 0 fails, so there is no move.
                if (this._Dgv_当前选中.Rows.Count > 0 && this._Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    this._Dgv_当前选中.CurrentCell = this._Dgv_当前选中.Rows[this._Dgv_当前选中.CurrentRow.Index - 1].Cells[GetString(3482)];
                    return true;
                }
            }
            if (this._sNowControl != GetString(42588))
            {
                return false;
            }
            this._Dgv_当前选中 = this.dgv_NowLib;
            if (this._Dgv_当前选中.Rows.Count <= 0)
            {
                return false;
            }
            if (this._Dgv_当前选中.SelectedRows[0].Index <= 0)
            {
                return false;
            }
            this._Dgv_当前选中.CurrentCell = this._Dgv_当前选中.Rows[this._Dgv_当前选中.CurrentRow.Index - 1].Cells[GetString(42358)];
            return true;
        }

        /// <summary>
        /// Mirror of Click_KeyUp that moves down. The last row blocks the move: with 5 rows, a
        /// selection at index 4 fails Index &lt; Rows.Count - 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Click_KeyDown()
        {
            if (this.Is_焦点在批量添加输入框())
            {
                return false;
            }
            if (this.Tree_Goods.Focused)
            {
                return false;
            }
            if (this._sNowControl == GetString(41046))
            {
                this._Dgv_当前选中 = this.dgv_Goods;
                if (this._Dgv_当前选中.Rows.Count > 0 && this._Dgv_当前选中.SelectedRows[0].Index < this._Dgv_当前选中.Rows.Count - 1)
                {
                    this._Dgv_当前选中.CurrentCell = this._Dgv_当前选中.Rows[this._Dgv_当前选中.CurrentRow.Index + 1].Cells[GetString(3482)];
                    return true;
                }
            }
            if (this._sNowControl != GetString(42588))
            {
                return false;
            }
            this._Dgv_当前选中 = this.dgv_NowLib;
            if (this._Dgv_当前选中.Rows.Count <= 0)
            {
                return false;
            }
            if (this._Dgv_当前选中.SelectedRows[0].Index >= (this._Dgv_当前选中.Rows.Count - 1))
            {
                return false;
            }
            this._Dgv_当前选中.CurrentCell = this._Dgv_当前选中.Rows[this._Dgv_当前选中.CurrentRow.Index + 1].Cells[GetString(42358)];
            return true;
        }

        /// <summary>
        /// Right arrow steps from the tree to dgv_Goods to dgv_NowLib. The tree-to-dgv_Goods step
        /// applies only when rb_按分类树 is checked, while dgv_Goods to dgv_NowLib works in either
        /// search mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Click_KeyRight()
        {
            if (this.Is_焦点在批量添加输入框())
            {
                return false;
            }
            if (this._sNowControl == GetString(41046))
            {
                this.set_窗体焦点控件(GetString(42588));
                return true;
            }
            if (!this.rb_按分类树.Checked)
            {
                return false;
            }
            if (this._sNowControl != GetString(42604))
            {
                return false;
            }
            this.set_窗体焦点控件(GetString(41046));
            return true;
        }

        /// <summary>
        /// Left arrow steps back from dgv_NowLib to dgv_Goods to the tree. When the tree is already
        /// active in tree mode, it returns true without moving, so the key still counts as handled
        /// at the leftmost area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Click_KeyLeft()
        {
            if (this.Is_焦点在批量添加输入框())
            {
                return false;
            }
            if (this._sNowControl == GetString(42588))
            {
                this.set_窗体焦点控件(GetString(41046));
                return true;
            }
            if (!this.rb_按分类树.Checked)
            {
                return false;
            }
            if (this._sNowControl == GetString(41046))
            {
                this.set_窗体焦点控件(GetString(42604));
                return true;
            }
            return this._sNowControl == GetString(42604);
        }

        /// <summary>
        /// Returns true only when none of Tree_Goods, dgv_Goods, dgv_NowLib or txt_编码 has focus.
        /// The arrow handlers then return false, so the focused control keeps its normal key
        /// behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_焦点在批量添加输入框()
        {
            if (this.Tree_Goods.Focused)
            {
                return false;
            }
            if (this.dgv_Goods.Focused)
            {
                return false;
            }
            if (this.dgv_NowLib.Focused)
            {
                return false;
            }
            if (this.txt_编码.Focused)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// In code mode, focus always returns to txt_编码. Otherwise it goes to the control matching
        /// _sNowControl, and if _sNowControl matches none of the three keys, nothing is focused.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reset_返回上级焦点()
        {
            if (this.rb_按编码.Checked)
            {
                this.txt_编码.Focus();
                return;
            }
            if (this._sNowControl == GetString(41046))
            {
                this.dgv_Goods.Focus();
                return;
            }
            if (this._sNowControl == GetString(42588))
            {
                this.dgv_NowLib.Focus();
                return;
            }
            if (this._sNowControl == GetString(42604))
            {
                this.Tree_Goods.Focus();
            }
        }

        /// <summary>
        /// Reloads the tree, then selects and expands its first root node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void _Refresh_商品树()
        {
            this.Tree_Goods.Refresh_Tree();
            this.Tree_Goods.SelectedNode = this.Tree_Goods.Nodes[0];
            if (this.Tree_Goods.SelectedNode != null)
            {
                this.Tree_Goods.SelectedNode.Expand();
            }
        }

        /// <summary>
        /// The refresh menu item is disabled first and re-enabled only in tree mode; for any other
        /// enum value the panels are left as they were. In every case _oGoods is cleared and the
        /// goods list is reloaded at the end, so the list is rebuilt without the previous
        /// selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            this.MenuItem_刷新商品分类树.Enabled = false;
            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                this.panel_Tree.Visible = false;
                this.rb_按编码.Checked = true;
                // txt_编码 is focused after set_窗体焦点控件 runs, so it ends up with focus even though
                // dgv_Goods is now the active area.
                this.set_窗体焦点控件(GetString(41046));
                this.txt_编码.Enabled = true;
                this.txt_编码.SelectAll();
                this.txt_编码.Focus();
            }
            else if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                this.MenuItem_刷新商品分类树.Enabled = true;
                this.panel_Tree.Visible = true;
                this.rb_按分类树.Checked = true;
                this.set_窗体焦点控件(GetString(42604));
                this.txt_编码.Enabled = false;
                this.Tree_Goods.Focus();
            }
            this._oGoods = null;
            this.Refresh_商品资料列表();
        }

        /// <summary>
        /// Keeps the caller's grid and a type string in _dgv_Main and _strType; nothing else
        /// happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void set_批量添加(ref DataGridView Dgv, string strType)
        {
            this._dgv_Main = Dgv;
            this._strType = strType;
        }

        /// <summary>
        /// Besides storing the key, this draws a single-line border only around the active panel
        /// and turns selection highlighting on only for the active grid. Grids receive focus only
        /// in tree mode, while the tree key always focuses Tree_Goods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_窗体焦点控件(string NowControl)
        {
            this._sNowControl = NowControl;
            if (this._sNowControl == GetString(41046))
            {
                this.panel_Tree.Style.Border = eBorderType.None;
                this.panel_Goods.Style.Border = eBorderType.SingleLine;
                this.panel_NowLib.Style.Border = eBorderType.None;
                this.Set表格选中高亮(this.dgv_NowLib, false);
                this.Set表格选中高亮(this.dgv_Goods, true);
                if (this.rb_按分类树.Checked)
                {
                    this.dgv_Goods.Focus();
                }
            }
            if (this._sNowControl == GetString(42588))
            {
                this.panel_Tree.Style.Border = eBorderType.None;
                this.panel_NowLib.Style.Border = eBorderType.SingleLine;
                this.panel_Goods.Style.Border = eBorderType.None;
                this.Set表格选中高亮(this.dgv_NowLib, true);
                this.Set表格选中高亮(this.dgv_Goods, false);
                if (this.rb_按分类树.Checked)
                {
                    this.dgv_NowLib.Focus();
                }
            }
            if (this._sNowControl == GetString(42604))
            {
                this.panel_Tree.Style.Border = eBorderType.SingleLine;
                this.panel_Goods.Style.Border = eBorderType.None;
                this.panel_NowLib.Style.Border = eBorderType.None;
                this.Set表格选中高亮(this.dgv_NowLib, false);
                this.Set表格选中高亮(this.dgv_Goods, false);
                this.Tree_Goods.Focus();
            }
            // flag is true only when panel_Goods has the single-line border, which is the case
            // after the dgv_Goods key. It switches the red match marking in txt_编码; with red
            // rendering off, keyword marking in dgv_Goods is cleared instead.
            bool flag = this.panel_Goods.Style.Border == eBorderType.SingleLine;
            if (this.is_商品选择窗口启用红色匹配渲染)
            {
                this.Set编码框红色匹配(this.txt_编码, flag);
            }
            else
            {
                CommonFunction.Search_KeyWords_取消(ref this.dgv_Goods);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowHistoryPrice()
        {
            // An empty grid, no selected row, or a unit ID below 1 clears and hides txt_历史价 and
            // stops here.
            if (this.dgv_Goods.RowCount < 1 || this.dgv_Goods.SelectedRows.Count < 1 || this.Get单位ID(this._rule) < 1)
            {
                this.txt_历史价.Text = "";
                this.txt_历史价.Visible = false;
                return;
            }
            this.panel_History.Visible = true;
            string text = this.dgv_Goods.SelectedRows[0].Cells[GetString(5602)].Value.ToString();
            // The lookup key joins two GetString fragments with the selected row's cell value and
            // the unit ID from Get单位ID(this._rule).
            string str2 = string.Concat(GetString(42668), text, GetString(42686), this.Get单位ID(this._rule).ToString());
            o_HistoryPrice _price = this.Get历史价格(str2);
            // With no history record the text is empty; otherwise the unit price and date are
            // joined with label fragments and formatted with GetString(13024) and GetString(3532).
            this.txt_历史价.Text = (_price == null) ? "" : string.Concat(GetString(42710), this.Get历史单价(_price).ToString(GetString(13024)), GetString(42722), this.Get历史日期(_price).ToString(GetString(3532)));
            this.txt_历史价.Visible = true;
        }
        #endregion
    }
}
