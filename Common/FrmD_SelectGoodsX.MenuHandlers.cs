/*
 * Event handlers for the goods-selection dialog: a context-menu stock lookup, category tree
 * refresh, search-box and query-mode handling, Enter-key dispatch, expiry colouring of the
 * current-stock grid, display-unit switching, adding a goods item, and disposal. Most handlers end
 * in Refresh_商品资料列表, so any change to query mode, unit type or goods data is followed by a rebuilt
 * list. The Enter logic relies on shared state: _queryStyle and _KeyEnter_Num decide whether Enter
 * refreshes the list or commits the selection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using Parameters;

namespace Common
{
	/// <summary>
	/// 树结构，选择商品窗口， 没有选择商品分类时，搜索所有商品；选择了商品分类时，在该分类下搜索商品
	/// </summary>
	public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
	{
        /// <summary>
        /// 鼠标右键菜单  商品库存量  
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_查看数量_Click(object sender, EventArgs e)
        {
            #region 输入参数实例化
            string GoodsId;
            decimal _数量;
            var piao_In = new db_Piao_In();
            #endregion

            // Returns quietly when nothing is selected or the grid is empty, so the row read below
            // always exists.
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            if (dgv_Goods.Rows.Count < 1)
            {
                return;
            }

            // Reads the first grid row, not the selected row, and needs the "_商品id" and "库存数量"
            // columns to be present.
            GoodsId = dgv_Goods.Rows[0].Cells["_商品id"].Value.ToString();
            _数量 = Convert.ToDecimal(dgv_Goods.Rows[0].Cells["库存数量"].Value);

            string strHouse_卫材 = "";
            string strHouse_成品 = "";

            // The warehouse filters stay empty, so all warehouses are queried, unless a library
            // object is set and the rule value is "0".
            if (_oLib != null && _rule.Is_允许有效日期窗口显示 == "0")
            {
                strHouse_卫材 = " and house_id=" + _oLib.仓库ID.ToString();
                strHouse_成品 = " and lib_id=" + _oLib.仓库ID.ToString();
            }

            // The grid quantity plus the queried value is shown to two decimals, for example 3
            // plus 1.5 shows "4.50".
            _数量 = _数量 + piao_In.Fuc_Commom_GetOnlyOneValue(GoodsId, strHouse_卫材, strHouse_成品);
            MessageBox.Show(_数量.ToString("f2"));
        }



        #region 组织机构刷新

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _Refresh_商品树();
        }

        #endregion 右键菜单刷新

        #region 输入框快捷键操作

        #region 拼音码、五笔码、编码查询
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            Refresh_商品资料列表();
        }
        #endregion


        #region 设置查询方式
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_设置_Click(object sender, EventArgs e)
        {
            FrmD_设置查询方式 frm = new FrmD_设置查询方式();

            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
            {
                rb_按编码.Checked = true;
                // Switches the search to code mode and puts the chosen mode's name on the radio
                // button, keeping the "&P" access key.
                rb_按编码.Text = frm._str_查询模式 + "(&P)ycode";

                // Re-reads the highlight setting, which defaults to "1" (enabled) when nothing is
                // stored, and reapplies keyword highlighting to the goods grid if it is on.
                this.is_商品选择窗口启用红色匹配渲染 = CommonFunction.Fuc_默认字符串("select", "frmD_SelectGoods", "is_右键菜单启用红色匹配渲染", "1") == "1";
                if (this.is_商品选择窗口启用红色匹配渲染)
                {
                    CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
                }

                // The new query style is copied before the refresh so the rebuilt list and later
                // Enter presses use the chosen mode.
                _queryStyle = frm._queryStyle;

                Refresh_商品资料列表();
            }
        }
        #endregion

        #region Enter回车
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Click_KeyEnter(KeyEnterNumber Number)
        {
            // In query style 1 the first Enter only runs the search and then arms _KeyEnter_Num,
            // so the next Enter commits the selection.
            if (Number == KeyEnterNumber.Refresh && _queryStyle == 1)
            {
                Refresh_商品资料列表();
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
                return;
            }

            // A commit either starts batch adding when the batch checkbox is ticked or acts as a
            // click on OK.
            if (chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
            }
            else
            {
                btn_Ok.PerformClick();
            }
        }
        #endregion
        #endregion

        #region 过期或临期商品的有效期设置颜色
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!CommonFunction.Is_有效期提醒)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }

            DataGridViewRow row = dgv_NowLib.Rows[e.RowIndex];
            if (row == null)
            {
                return;
            }

            // Rows with a null, DBNull or minimum-value expiry date are left uncoloured.
            object value = row.Cells["有效期"].Value;
            if (value == null || value == DBNull.Value)
            {
                return;
            }

            DateTime 有效日期 = Convert.ToDateTime(value.ToString());
            if (System.DateTime.MinValue == 有效日期)
            {
                return;
            }

            // Already expired rows turn red. Rows expiring from today up to the configured number
            // of days ahead turn orange, so with 30 days an item due in 10 days is orange.
            if (有效日期 < System.DateTime.Now.Date)
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
                row.DefaultCellStyle.SelectionForeColor = Color.Red;
            }
            else if (有效日期 >= System.DateTime.Now.Date && 有效日期 <= System.DateTime.Now.Date.AddDays((double)CommonFunction.不纳入盘点的有效日期之前的天数))
            {
                row.DefaultCellStyle.ForeColor = Color.FromArgb(255, 128, 0);
                row.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 128, 0);
            }
        }
        #endregion

        #region 内部自定义事件事件
        /// <summary>
        /// Subscriptions go through custom add and remove accessors instead of a compiler-generated
        /// event field.
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                w += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                w -= value;
            }
        }

        #endregion
        #region cb单位转换变化
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The choice is saved only when the combo box has focus, meaning a user changed it;
            // changes made in code still refresh the list without saving.
            if (cb_数量显示类型.Focused)
            {
                if (!CommonFunction.Fuc_保存默认字符串("select", "frmD_SelectGoods", "数量显示类型", cb_数量显示类型.Text))
                {
                    MessageBox.Show("转换方式有误！请检查是否存在该转换方式！");
                }
            }

            Refresh_商品资料列表();
        }
        #endregion

        #region 新增商品
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_新增商品_Click(object sender, EventArgs e)
        {
            // Without the "新增商品" right under "CSLXK" a message is shown and the input dialog never
            // opens.
            if (!biz_Right.os_NowOperatorRights.HaveRight("CSLXK", "新增商品"))
            {
                MessageBox.Show("新商品库非此系列门店，请联系系统管理员再分配！");
                return;
            }
            FrmD_InputGoods input = new FrmD_InputGoods();
            input._strOperatorType = "新增";
            // Any result except Cancel refreshes the list so a newly added item can appear.
            if (System.Windows.Forms.DialogResult.Cancel != input.ShowDialog())
            {
                Refresh_商品资料列表();
            }
        }
        #endregion


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on explicit disposal, and then base
            // cleanup runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	}
}
