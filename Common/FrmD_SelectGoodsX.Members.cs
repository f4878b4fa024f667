/*
 * Supplies shared members of the goods picker: the active-grid enum, the owning-form lookup, grid
 * and code-box styling, row reselection, history price access, batch add and the designer-wired
 * events. Selecting a tree node reloads the goods list. Moving the goods grid's current cell
 * reloads the stock list and history price, but only while _Is_允许刷新Dgv数据 is set and _rule exists.
 * Double-click and Enter route to Click_KeyEnter. ProcessCmdKey takes over the arrow keys and
 * Enter so they move between grids or select instead of doing the grids' default navigation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    // 缺失的成员（由各部分的调用写出）
    public partial class FrmD_SelectGoodsX
    {
        /// <summary>当前操作的控件</summary>
        enum Enum_CurrrentControl
        {
            商品列表,
            库存列表,
            分类树
        }

        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>do_销售出库_对赠品标记为红色字体 的订阅者</summary>
        BoiledEventHandler w;

        /// <summary>本窗口所属的窗口（打开它的单据窗口；没有时为自己）</summary>
        Form Frm_like_Group
        {
            // Falls back to this form when there is no owner, so rights checks and the picture
            // window's group name always have a form.
            get { return Owner ?? this; }
        }

        /// <summary>当前表格的选中行用醒目的颜色，另一个表格的选中行淡显</summary>
        private void Set表格选中高亮(DataGridViewX dgv, bool is高亮)
        {
            // The inactive grid keeps its selection visible but dimmed, so the user can see which
            // grid the keys act on.
            dgv.DefaultCellStyle.SelectionBackColor = is高亮 ? SystemColors.Highlight : Color.Gainsboro;
            dgv.DefaultCellStyle.SelectionForeColor = is高亮 ? SystemColors.HighlightText : SystemColors.ControlText;
        }

        /// <summary>商品列表是当前表格时，编码框的文字红色加粗显示（按编码匹配的商品）</summary>
        private void Set编码框红色匹配(TextBoxX txt, bool is匹配)
        {
            txt.ForeColor = is匹配 ? Color.Red : SystemColors.WindowText;
            // A new Font is built from the current one each call, changing only bold versus
            // regular.
            txt.Font = new Font(txt.Font, is匹配 ? FontStyle.Bold : FontStyle.Regular);
        }

        /// <summary>表格绑定数据后选中列 str_列名 的值为 str_值 的行</summary>
        private void Set选中行(DataGridView dgv, string str_列名, string str_值)
        {
            // Linear scan; the first row whose cell text matches is selected, and no match leaves
            // the selection as it was.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (Convert.ToString(row.Cells[str_列名].Value) == str_值)
                {
                    // A hidden column cannot hold the current cell, so the first displayed column
                    // is used instead, or column 0 when that index is negative.
                    dgv.CurrentCell = row.Cells[str_列名].Visible ? row.Cells[str_列名] : row.Cells[dgv.FirstDisplayedScrollingColumnIndex < 0 ? 0 : dgv.FirstDisplayedScrollingColumnIndex];
                    row.Selected = true;
                    return;
                }
            }
        }

        /// <summary>开单的往来单位（顾客）</summary>
        private int Get单位ID(Rule_公共付款 rule)
        {
            // A null rule gives unit ID 0.
            return rule == null ? 0 : rule.int_顾客ID;
        }

        /// <summary>按条件取商品最近一次卖给该单位的价格</summary>
        private o_HistoryPrice Get历史价格(string str_条件)
        {
            return biz_HistoryPrice.Query_oByCond(str_条件);
        }

        private decimal Get历史单价(o_HistoryPrice price)
        {
            return price.购买价格;
        }

        private DateTime Get历史日期(o_HistoryPrice price)
        {
            return price.购买时间;
        }

        /// <summary>批量添加：把选中的商品（及选中的库存）交给开单窗口加一行，窗口不关</summary>
        private void Begin_批量添加商品()
        {
            // Batch add needs a current goods row and a subscriber to do_de_销售批量添加; without either
            // it does nothing.
            if (dgv_Goods.CurrentRow == null || do_de_销售批量添加 == null)
            {
                return;
            }
            o_Goods oGoods = biz_Goods.Query_oByID(dgv_Goods.CurrentRow.Cells["_商品id"].Value.ToString());
            if (oGoods == null)
            {
                return;
            }
            o_NowLib oNowLib = dgv_NowLib.CurrentRow == null ? null : biz_NowLib.Query_oByID(dgv_NowLib.CurrentRow.Cells["_id"].Value.ToString());
            int int_ch = 0;
            // Adds one unit at the retail price, with the stock row's serial number or "" when no
            // stock row is current.
            do_de_销售批量添加(oGoods, oNowLib, 1, oGoods.零售价, oNowLib == null ? "" : oNowLib.序列号, ref int_ch);
            // Selecting the code text and refocusing lets the user type the next code right away
            // while the window stays open.
            txt_编码.SelectAll();
            txt_编码.Focus();
        }
    

        // 设计器连接的事件（处理方法缺失，按窗口的用法写出）：选分类列商品、选商品列库存、双击或回车选定、方向键换表格

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }

        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            // The flag lets bulk rebinding move the current cell without reloading stock and
            // history price for each row.
            if (!_Is_允许刷新Dgv数据 || _rule == null)
            {
                return;
            }
            refresh_当前库存列表及图片();
            ShowHistoryPrice();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                Click_KeyEnter(KeyEnterNumber.SelectGoods);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool is处理 = false;
            switch (keyData)
            {
                case Keys.Up: is处理 = Click_KeyUp(); break;
                case Keys.Down: is处理 = Click_KeyDown(); break;
                case Keys.Left: is处理 = Click_KeyLeft(); break;
                case Keys.Right: is处理 = Click_KeyRight(); break;
                case Keys.Enter:
                    // Enter inside the batch-add input box is left to that box; elsewhere it runs
                    // the action chosen by _KeyEnter_Num.
                    if (!Is_焦点在批量添加输入框())
                    {
                        Click_KeyEnter(_KeyEnter_Num);
                        is处理 = true;
                    }
                    break;
            }
            // Returning true consumes the key; unhandled keys fall back to the base processing.
            return is处理 || base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
