/*
 * Validates product rows held in the dgv_Main grid and resolves each row's category against the
 * category list loaded from biz_GoodsType. Check_字段长度 stops at the first field of an o_Goods that
 * is too long and reports it through check_字段长度_提示. CheckGoodType first calls AutoSet_商品分类, which
 * reloads the shared _osGoodsType cache, then fills the 分类ID, 分类编号 and 商品分类 cells by looking up
 * codes and names in that cache. Get_未设置分类提示信息 then counts the rows still lacking a category and
 * builds the warning text. Set_设置分类 lets the user assign one category to the selected rows by
 * hand.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Description;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using RightManage;
using System.Drawing;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// 检查字段长度
        /// </summary>
        /// <param name="oGoods"></param>
        /// <returns></returns>
        private bool Check_字段长度(o_Goods oGoods)
        {
            // Fields are checked in a fixed order and only the first one over its limit is
            // reported. Null or empty values pass. Length counts UTF-16 chars, so a 61-char 商家编码
            // fails while a 60-char one passes.
            if (!string.IsNullOrEmpty(oGoods.商家编码) && oGoods.商家编码.Length > 60)
            {
                return check_字段长度_提示("商家编码", oGoods.商家编码, 60);
            }

            if (!string.IsNullOrEmpty(oGoods.品名) && oGoods.品名.Length > 100)
            {
               return  check_字段长度_提示("品名", oGoods.品名, 100);
            }

            if (!string.IsNullOrEmpty(oGoods.单位) && oGoods.单位.Length > 12)
            {
                return check_字段长度_提示("单位", oGoods.单位, 12);
            }

            if (!string.IsNullOrEmpty(oGoods.分类编号) && oGoods.分类编号.Length > 60)
            {
                return check_字段长度_提示("分类编号", oGoods.分类编号, 60);
            }

            if (!string.IsNullOrEmpty(oGoods.品牌) && oGoods.品牌.Length > 30)
            {
                return check_字段长度_提示("品牌", oGoods.品牌, 30);
            }

            if (!string.IsNullOrEmpty(oGoods.条码) && oGoods.条码.Length > 50)
            {
                return check_字段长度_提示("条码", oGoods.条码, max: 50);
            }

            if (!string.IsNullOrEmpty(oGoods.规格) && oGoods.规格.Length > 200)
            {
                return check_字段长度_提示("规格", oGoods.规格, 200);
            }

            return true;
        }

        /// <summary>
        /// 检查是否字段长度提示
        /// </summary>
        /// <param name="str_字段名"></param>
        /// <param name="str_字段值"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private bool check_字段长度_提示(string str_字段名, string str_字段值, int max)
        {
            // The message is field name, then value, then limit, joined into one string. For 单位
            // with max 12, the text reads 单位字段(<value>字段长度)12 followed by the trailing text.
            var args = new object[6];
            args[0] = str_字段名;
            args[1] = "字段(";
            args[2] = str_字段值;
            args[3] = "字段长度)";
            args[4] = max;
            args[5] = "长度超过最大设定值字符";
            MessageBox.Show(string.Concat(args));
            // Always false, so callers can return this result directly as the failed check.
            return false;
        }

        /// <summary>
        /// 检查商品分类是否设置
        /// </summary>
        /// <returns></returns>
        private bool CheckGoodType()
        {
            var str_NoTypeTip = "";
            // The auto-fill has to run first because it writes 分类ID into every row; the count
            // below reads that cell and depends on it being set.
            AutoSet_商品分类(); // 每次检查前，要先自动分类，检查是否分类完全 

            str_NoTypeTip = Get_未设置分类提示信息();
            // An empty string means no row is counted as unclassified.
            if (str_NoTypeTip == string.Empty)
            {
                return true;
            }
                MessageBox.Show(str_NoTypeTip);
                return false;
        }

        /// <summary>
        /// 获取未设置分类的提示信息
        /// </summary>
        /// <returns></returns>
        private string Get_未设置分类提示信息()
        {
            var n_未设置分类数量 = 0;

            for (var i = 0; i < dgv_Main.RowCount; i++)
            {
                // A row is counted only when its code or name cell is blank and its 分类ID is zero
                // or less. A row with both cells filled but no cache match has ID -1 and is not
                // counted. The cell value must be non-null, or ToString throws.
                if (is必填分类(i) &&
                    Convert.ToInt32(dgv_Main.Rows[i].Cells["分类ID"].Value.ToString()) <= 0)
                {
                    n_未设置分类数量 += 1;
                }
            }

            if (n_未设置分类数量 > 0)
            {
                // The number in this text is the count of such rows.
                return "第" + n_未设置分类数量 + "行商品分类未设置，请先设置。";
            }

            return "";
        }
        
        /// <summary>
        /// 自动设置商品分类
        /// </summary>
        private void AutoSet_商品分类()
        {
            // Refreshes the cache on every call, so categories added elsewhere are picked up
            // before matching.
            _osGoodsType = biz_GoodsType.QueryAll();

            // 商品分类的自动设置
            for (var i = 0; i < dgv_Main.RowCount; i++)
            {
                // Clears the red mark from the previous run before this row is judged again.
                dgv_Main.Rows[i].Cells["分类编号"].Style.BackColor = Color.Empty;

                if (dgv_Main.Rows[i].Cells["分类编号"].Value != null)
                {
                    // A code match wins and fills both name and ID, skipping the name lookup.
                    var oGoodsType = get_oGoodsType_分类编号(dgv_Main.Rows[i].Cells["分类编号"].Value.ToString());
                    if (oGoodsType != null) // 通过分类编号查询分类
                    {
                        dgv_Main.Rows[i].Cells["商品分类"].Value = oGoodsType.名称;
                        dgv_Main.Rows[i].Cells["分类ID"].Value = oGoodsType.分类ID;
                        continue;
                    }
                }

                if (dgv_Main.Rows[i].Cells["商品分类"].Value != null)
                {
                    var catalogs = get_oGoodsType_分类名称(dgv_Main.Rows[i].Cells["商品分类"].Value.ToString());
                    // A name only counts when exactly one category has it. For example, a name
                    // shared by two categories is treated as ambiguous and falls through to ID -1.
                    if (catalogs != null && catalogs.Count == 1)
                    {
                        dgv_Main.Rows[i].Cells["分类ID"].Value = catalogs[0].分类ID;
                        dgv_Main.Rows[i].Cells["分类编号"].Value = catalogs[0].分类编号;
                        continue;
                    }
                }

                // Convert.ToString turns null and DBNull into an empty string, so both kinds of
                // empty cell count as blank here.
                if (Convert.ToString(dgv_Main.Rows[i].Cells["分类编号"].Value).Trim() == "" &&
                    Convert.ToString(dgv_Main.Rows[i].Cells["商品分类"].Value).Trim() == "")
                {
                    dgv_Main.Rows[i].Cells["分类编号"].Value = DBNull.Value;
                }

                if (is必填分类(i))
                {
                    dgv_Main.Rows[i].Cells["分类编号"].Style.BackColor = Color.Red; // 设置要分类的位置为红色
                }

                // Reached only when neither lookup matched. The -1 marks the row as unresolved for
                // Get_未设置分类提示信息.
                dgv_Main.Rows[i].Cells["分类ID"].Value = -1;
            }

            // The label shows the same text that CheckGoodType would display.
            lb_商品分类提示.Text = Get_未设置分类提示信息();
        }

        private bool is必填分类(int RowIndex)
        {
           // True when either the code or the name is blank. A negative index always returns
           // false.
           return RowIndex >= 0 &&
                   (Convert.ToString(dgv_Main.Rows[RowIndex].Cells["分类编号"].Value).Trim() == "" ||
                    Convert.ToString(dgv_Main.Rows[RowIndex].Cells["商品分类"].Value).Trim() == "");
        }
        #region 其它

        // -------------------------start-------------------------------

        // 通过分类的编号 获取对应的分类
        /// <summary>
        /// 获取商品类型通过编号
        /// </summary>
        /// <param name="TypeNumber"></param>
        /// <returns></returns>
        private o_GoodsType get_oGoodsType_分类编号(string TypeNumber)
        {
            // Returns null when the cache is not loaded or is empty, as well as when no code
            // matches.
            if (_osGoodsType == null)
            {
                return null;
            }

            if (_osGoodsType.objs == null || _osGoodsType.objs.Length == 0)
            {
                return null;
            }

            for (var i = 0; i < _osGoodsType.objs.Length; i++)
            {
                // Exact, case-sensitive match. The first match in cache order wins.
                if (_osGoodsType.objs[i].分类编号 == TypeNumber)
                {
                    return _osGoodsType.objs[i];
                }
            }

            return null;
        }

        // 通过分类的名称 获取对应的分类
        /// <summary>
        /// 获取商品分类通过名称
        /// </summary>
        /// <param name="TypeName"></param>
        /// <returns></returns>
        private List<o_GoodsType> get_oGoodsType_分类名称(string TypeName)
        {
            // Returns null for an empty cache but an empty list when nothing matches. The caller
            // handles both as no match.
            if (_osGoodsType == null || _osGoodsType.objs == null || _osGoodsType.objs.Length == 0)
            {
                return null;
            }

            var str = new List<o_GoodsType>();
            for (var i = 0; i < _osGoodsType.objs.Length; i++)
            {
                if (_osGoodsType.objs[i].名称 == TypeName)
                {
                    str.Add(_osGoodsType.objs[i]);
                }
            }

            return str;
        }

        // -------------------------End-------------------------------

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        ///  <param name="e"></param>
        private void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }

        /// <summary>
        /// 全不选
        /// </summary>
        /// <param name="sender"></param>
        ///  <param name="e"></param>
        private void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);
        }

        /// <summary>
        /// 设置全选全不选
        /// </summary>
        /// <param name="selectAll"></param>
        private void setDgv_全选或全不选(bool selectAll)
        {
            for (var i = 0; i < dgv_Main.RowCount; i++)
            {
                // Writes into the 选择 column of every row, not into the grid's own row selection.
                dgv_Main.Rows[i].Cells["选择"].Value = selectAll;
            }
        }

        /// <summary>
        /// 表格必须选择后，才设置分类
        /// </summary>
        /// <param name="oGoodsType"></param>
        private void Set_设置分类(o_GoodsType oGoodsType)
        {
            // A null category leaves the grid unchanged.
            if (oGoodsType == null)
            {
                MessageBox.Show("oGoodsType为空,请保存后重新设置！");
                return;
            }

            DataGridViewRow dataGridViewRow;
            // Acts on the grid's selected rows, not on the 选择 checkbox column.
            for (var i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                dataGridViewRow = dgv_Main.Rows[dgv_Main.SelectedRows[i].Index];
                dataGridViewRow.Cells["商品分类"].Value = oGoodsType.名称;
                dataGridViewRow.Cells["分类ID"].Value = oGoodsType.分类ID;
                dataGridViewRow.Cells["分类编号"].Value = oGoodsType.分类编号;
                // Clears the red mark set by AutoSet_商品分类, since the row now has a code.
                dataGridViewRow.Cells["分类编号"].Style.BackColor = Color.Empty;
            }
        }

        #endregion
    }
}
