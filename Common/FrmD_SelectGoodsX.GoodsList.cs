/*
 * Keeps the goods grid and the stock grid of the goods-selection dialog in step, and confirms a
 * choice. Refresh_商品资料列表 queries goods under the current rule, property and warehouse conditions
 * and restores the remembered goods row. refresh_当前库存列表及图片 then loads the stock rows of the
 * current goods row and places the cursor on a row with stock. btn_Ok_Click validates the
 * selection, fills _oGoods and _oNowLib, and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RightManage;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 刷新商品表格 （包括：进入原单数据需要显示的商品，单据需要的属性，与库存库房的匹配）
        /// </summary>
        private void Refresh_商品资料列表()
        {
            // The grid is cleared first, so each early return below leaves it empty rather than
            // showing stale rows.
            dgv_Goods.DataSource = null;

            // In code-search mode an empty code box shows no goods at all.
            if (rb_按编码.Checked && txt_编码.Text.Trim() == "")
                return;

            // Setting Text moves the caret to the start, so it is put back at the end to let
            // typing continue.
            txt_编码.Text = txt_编码.Text.ToUpper();
            txt_编码.SelectionStart = txt_编码.Text.Length;

            bool is_LineWidth加粗 = panel_Goods.Style.Border == DevComponents.DotNetBar.eBorderType.SingleLine ? true : false;

            if (is_商品选择窗口启用红色匹配渲染)
                this.Set编码框红色匹配(this.txt_编码, is_LineWidth加粗);
            else
                CommonFunction.Search_KeyWords_取消(ref dgv_Goods);

            // The input box and highlighting are still updated when refreshing is switched off;
            // only the query is skipped.
            if (!_Is_允许刷新Dgv数据)
                return;

            string _是否包含条件 = _rule.是否包含条件();//获得公共从属部分查询条件；

            string _strWhere属性 = 商品属性条件;//获得属性查询条件

            string _库存库房 = "";
            // The warehouse filter is added only when a warehouse is set and the rule gives a
            // non-empty condition.
            if (_oLib != null && _rule.是否包含条件() != "")
                _库存库房 = " AND 库存库房 = " + _oLib.仓库ID.ToString();

            string _选择类型 = "";

            // A quantity-type entry such as "有 X" is passed to the query as "X".
            if (cb_数量显示类型.SelectedItem != null && cb_数量显示类型.SelectedItem.ToString() != "")
                _选择类型 = cb_数量显示类型.SelectedItem.ToString().Replace("有 ", "");

            Parameters.db_NowLib _db = new Parameters.db_NowLib();

            DataSet dr = _db.GetDataSetBySqlInputLib(_strWhere属性, _是否包含条件, _库存库房, _rule._是否有调拨申请, Frame.global_Set.type_显示虚拟库存方式, _rule._enum_rule, _选择类型);

            if (dr != null && dr.Tables[0] != null && dr.Tables[0].Rows.Count >= 0)
            {
                dgv_Goods.DataSource = dr.Tables[0];

                // The stored goods id is used once to reselect its row, then reset to 0 so later
                // refreshes do not jump back to it.
                Set选中行(dgv_Goods, "_商品id", _商品ID.ToString());

                _商品ID = 0;
            }

            setCurrentValue_Lib("");
        }
        #region 刷新当前库存列表及图片       

        /// <summary>
        /// 刷新当前库存列表及图片
        /// </summary>
        private void refresh_当前库存列表及图片()
        {
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
                Show_商品图片();

            if (dgv_Goods.CurrentRow == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            // Reads the goods id of the current row to filter the stock query to that goods.
            int _SelectRow_index = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_商品id"].Value);

            string _strWhere = " AND 主列_商品id = " + _SelectRow_index.ToString();

            if (_oLib != null)
                _strWhere = _strWhere + " AND 库存库房_库存 = " + _oLib.仓库ID.ToString();

            string _是否包含条件 = _rule.是否包含条件();

            DataSet ds = new Parameters.db_NowLib().GetDataSetBySqlNowLib(_strWhere, _是否包含条件, _rule._是否有调拨申请, Frame.global_Set.type_显示虚拟库存方式);

            if (ds == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            string _SelectRow_values = "";
            // The current stock row id is captured before rebinding, so the cursor can return to
            // the same stock row afterwards.
            if (dgv_NowLib.CurrentRow != null)
                _SelectRow_values = dgv_NowLib.CurrentRow.Cells["_id"].Value.ToString();

            dgv_NowLib.DataSource = ds.Tables[0];

            dgv_NowLib.Enabled = false;
            set_设置选中行(dgv_NowLib);
            dgv_NowLib.Enabled = true;

            // For sales outbound, the first row with positive stock replaces the remembered row,
            // even if another row was current before.
            if (_rule != null && _rule._enum_选择商品类型 == enum_选择商品类型.销售出库)
            {
                foreach (DataGridViewRow dr in this.dgv_NowLib.Rows)
                {
                    if (Convert.ToDecimal(dr.Cells["_库存数量_R"].Value) > 0)// qty是否是当前库存
                    {
                        _SelectRow_values = dr.Cells["_id"].Value.ToString();
                        break;
                    }
                }
            }

            if (_SelectRow_values != "")
            {
                // The loop has no break, so if an id appears more than once, the last matching row
                // becomes current.
                for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
                {
                    if (dgv_NowLib.Rows[i].Cells["_id"].Value.ToString() == _SelectRow_values)
                        dgv_NowLib.CurrentCell = dgv_NowLib.Rows[i].Cells["_库存数量_R"];
                }
            }
        }

        #endregion




        /// <summary>
        /// 设置选中行
        /// </summary>
        private void set_设置选中行(System.Windows.Forms.DataGridView dgv_NowLib)
        {
            // Set when a row with positive quantity is found; otherwise row 0 is selected and
            // jump_rowIndex stays 0.
            bool _is_sum_Have非库存 = false;

            int jump_rowIndex = 0;

            if (dgv_NowLib.DataSource == null)
                return;

            if (dgv_NowLib.Rows.Count <= 0)
                return;

            for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
            {
                // Convert.ToInt32 rounds the quantity, so a value such as 0.4 becomes 0 and that
                // row is not taken as having stock.
                decimal qty = Convert.ToInt32(dgv_NowLib.Rows[i].Cells["_库存数量_R"].Value); // qty是否是当前库存

                if (qty > 0)
                {
                    dgv_NowLib.Rows[i].Selected = true;
                    _is_sum_Have非库存 = true;
                    jump_rowIndex = i;
                    break;
                }
            }

            if (!_is_sum_Have非库存)
                dgv_NowLib.Rows[0].Selected = true;

            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[jump_rowIndex].Cells["_库存数量_R"];
        }


        /// <summary>
        /// 检查价格
        /// </summary>
        /// <returns></returns>
        private bool check_检查价格()
        {
            decimal _有权限的成本价;
            decimal _产品的成本价;

            // Only retail sales documents are checked; every other document type passes.
            if (_strType != "LS_销售单")
                return true;

            if (dgv_Goods.CurrentRow == null)
                return false;

            if (dgv_Goods.CurrentRow.Cells["_商品id"] == null)
                return false;

            // The goods record is loaded into the shared _oGoods field here; btn_Ok_Click loads it
            // again afterwards.
            _oGoods = Parameters.biz_Goods.Query_oByID(dgv_Goods.CurrentRow.Cells["_商品id"].Value.ToString());

            if (_oGoods == null) //如果产品为空的话
            {
                MessageBox.Show("商品记录为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            _产品的成本价 = _oGoods.默认进价;

            // The permitted value comes from setCurrentValue_Lib and is converted with
            // Convert.ToDecimal.
            _有权限的成本价 = Convert.ToDecimal(setCurrentValue_Lib("修改销售价")); //获取权限  中允许修改的进价值！

            // The goods' default purchase price is passed as Price_销售价, so goods whose price is 0
            // pass without the right.
            if (check_修改销售价权(_有权限的成本价, _产品的成本价) == false)//且判断权限中是否含有修改销售价权！
            {
                return false;
            }
            return true;
        }






        /// <summary>
        /// 检查修改销售价权
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != "LS_销售单")
                return true;

            // A nonzero price is refused only when _IsHave_修改销售价权 is false.
            if (Price_销售价 != 0)
                if (!_IsHave_修改销售价权)
                {
                    MessageBox.Show("权限中没有修改销售价权限");
                    return false;
                }

            return true;
        }





        /// <summary>
        /// 按ID获得产品资料
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // In batch mode the whole single-selection path below, including the price check, is
            // skipped.
            if (chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
                return;
            }

            if (dgv_Goods.CurrentRow == null)
            {
                MessageBox.Show("商品记录为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (dgv_Goods.CurrentRow.Cells["_商品id"] == null)
            {
                MessageBox.Show("请先选中一个产品信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!check_检查价格())
                return;

            _oGoods = Parameters.biz_Goods.Query_oByID(dgv_Goods.CurrentRow.Cells["_商品id"].Value.ToString());

            // A stock row is required unless the rule marks process goods or the goods has a
            // nonzero 不计算库存; in those cases _oNowLib is cleared.
            if (dgv_NowLib.CurrentRow != null)
            {
                _oNowLib = Parameters.biz_NowLib.Query_oByID(dgv_NowLib.CurrentRow.Cells["_id"].Value.ToString());
            }
            else if (_rule.Is_过程商品() || _oGoods.不计算库存 != 0)
            {
                _oNowLib = null;
            }
            else
            {
                MessageBox.Show("请先选中一个库存产品信息");
                return;
            }

            // Closing with OK leaves the chosen goods in _oGoods and the stock row, or null, in
            // _oNowLib.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
