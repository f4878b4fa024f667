/*
 * Prepares the goods-selection dialog when it loads, resets it between uses, and builds the SQL
 * filter used to list goods. Load_窗口控件状态设置 checks the rule, initialises its code and condition
 * library, and reads the operator's rights to show or hide columns and menus. It then picks code
 * or category-tree search and runs one refresh of the goods list. _Do_恢复窗口参数初始值 clears that state
 * so the next load starts fresh. 商品属性条件 builds its filter from the code box and the selected tree
 * node each time it is read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Drawing;
using Parameters;
using Frame;

namespace Common
{
    /// <summary>
    /// 商品选择
    /// </summary>
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 窗口设置
        /// </summary>
        private void Load_窗口控件状态设置()
        {
            // Without a rule nothing can be set up, so the method shows a message and stops,
            // leaving the controls untouched.
            if (_rule == null)
            {
                MessageBox.Show("");
                return;
            }
            #region 从帮助文件获取参数
            // _IniCode reports failure as non-empty text; any error stops setup before rights or
            // columns are touched.
            string str_错误 = _rule._IniCode(_rule.int_Type, _rule.int_条件库ID);
            if (str_错误 != "")
            {
                MessageBox.Show("" + str_错误);
                return;
            }
            // Only a positive library ID triggers a lookup; otherwise _oLib keeps its current
            // value, and when that is null the warehouse label reads the whole library.
            if (_rule.int_条件库ID > 0)
            {
                //获取选择商品的条件库
                _oLib = biz_Lib.Query_oByID(_rule.int_条件库ID.ToString());
                if (_oLib == null)
                {
                    MessageBox.Show("" + _rule.int_条件库ID.ToString());
                    return;
                }
            }
            #endregion
            rb_按编码.Text = "";
            string str_编码名称 = CommonFunction.Fuc_默认字符串("", "", "", "");
            if (str_编码名称 != "" && str_编码名称 != "")
            {
                // The radio label only takes the stored name when the lookup returns non-empty
                // text.
                rb_按编码.Text = str_编码名称 + "";
            }
            // Grid refresh stays off while controls and the search mode change below; it is turned
            // back on just before the single explicit refresh.
            _Is_允许刷新Dgv数据 = false;
            //权限                
            _IsHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("操作名称", "修改销售价");
            _IsHave_低于进价销售权 = biz_Right.os_NowOperatorRights.HaveRight("操作名称", "低于进价销售");
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("操作名称", "采购计价");
            // The hint label and the grid column both follow the purchase-price-view right.
            lb_提示.Visible = _IsHave_进价利润查看权;
            dgv_NowLib.Columns[""].Visible = _IsHave_进价利润查看权;
            //查看图片
            MenuItem_显示商品图片.Visible = (Frame.global_Set.en_版本名称 != Frame.en_软件版本.进销存);
            if (Frame.global_Set.sNowOperatorName == "" || Frame.global_Set.en_版本名称 == Frame.en_软件版本.进销存)
            {
                //进销存不能分拆，因为生产单要选择毛货，进销存必须料色相同
                this.MenuItem_拆分商品.Visible = this.MenuItem_合并商品.Visible = false;
            }
            else
            {
                this.MenuItem_拆分商品.Visible = this.MenuItem_合并商品.Visible = biz_Right.os_NowOperatorRights.HaveRight("", "");
            }
            // Quantity viewing is offered only when virtual stock display is off.
            MenuItem_查看数量.Enabled = !Frame.global_Set.is_显示虚拟库存;
            dgv_NowLib.Columns[""].Visible = Frame.global_Set.is_显示虚拟库存 && Frame.global_Set.type_显示虚拟库存方式 == "按库级";
            if (!_rule.is_显示库存 || !Frame.global_Set.is_显示虚拟库存)
            {
                dgv_Goods.Columns[""].Visible = dgv_NowLib.Columns[""].Visible = false;
                dgvToolButton_采购查询.Text = dgvToolButton_采购查询.Text + "";
            }
            dgv_NowLib.Columns[""].Visible = biz_Right.os_NowOperatorRights.HaveRight("", "");
            // Batch adding needs a non-blank type, a main grid and a rule that allows it;
            // otherwise the box is also unchecked so a hidden box cannot stay checked.
            if (_strType.Trim() != "" && _dgv_Main != null && _rule.is_允许批量添加)
            {
                chk_批量添加商品.Visible = true;
            }
            else
            {
                chk_批量添加商品.Checked = false;
                chk_批量添加商品.Visible = false;
            }
            dgv_NowLib.Columns[""].Visible = (_strType == "设置促销活动" || _strType == "");
            lb_仓库.Text = (_oLib != null ? "仓库范围：" + _oLib.仓库名称 : "仓库范围：全库");
            // Truncates the starting code to fit the box; with MaxLength 20, a 25-character code
            // keeps its first 20 characters.
            if (_IniCode.Length > txt_编码.MaxLength)
            {
                _IniCode = _IniCode.Substring(0, txt_编码.MaxLength);
            }
            txt_编码.Text = _IniCode;
            if (_IniCode != "")
            {
                //设置键盘 输入的类型
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
            }
            // The mode is set in steps and the last call wins: a global setting overrides the
            // first choice, and a non-empty starting code forces code mode at the end.
            if (rb_按分类树.Checked || txt_编码.Text.Trim() == "")
            {
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
            else
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString())
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
            if (_IniCode != "")
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (Tree_Goods.SelectedNode != null)
            {
                Tree_Goods.SelectedNode.EnsureVisible();
            }
            // The stored count-display index defaults to "0", the first entry.
            cb_数量显示类型.SelectedIndex = Frame.DataType.strToInt(CommonFunction.Fuc_默认字符串("", "", "", "0"));
            _Is_允许刷新Dgv数据 = true;
            Refresh_商品资料列表();
            // Turns keyword highlighting in the goods grid on or off to match the setting.
            if (is_商品选择窗口启用红色匹配渲染)
            {
                CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
            }
            else
            {
                CommonFunction.Search_KeyWords_取消(ref dgv_Goods);
            }
        }

        /// <summary>
        /// 恢复窗口参数初始值
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            // Once _rule is null, the next load shows its message and stops until a new rule is
            // assigned.
            _IniCode = "";
            _strType = "";
            _oLib = null;
            _oGoods = null;
            _oNowLib = null;
            _sNowControl = "";
            _IsHave_低于进价销售权 = false;
            _IsHave_修改销售价权 = false;
            _IsHave_进价利润查看权 = false;
            // The batch-add box goes back to its stored default, read as text and converted to a
            // bool.
            chk_批量添加商品.Checked = Convert.ToBoolean(CommonFunction.Fuc_默认字符串("", "", "", ""));
            _Dgv_当前选中 = null;
            _商品ID = 0;
            _dgv_Main = null;
            _rule = null;
        }

        #region 选择商品列表

        /// <summary>
        /// 获取搜索条件
        /// 根据编码与商品分类的条件联合查询
        /// </summary>
        string 商品属性条件
        {
            get
            {
                // Rebuilt on every read from the current state of the controls, so the result
                // follows the latest typing and tree selection.
                string str_Sql = "";
                // Single quotes are doubled so the typed code can sit inside a quoted SQL literal.
                string str_编码 = txt_编码.Text.Replace("'", "''");
                if (rb_按编码.Checked)
                {
                    if (rb_按编码.Text.Contains(""))
                    {
                        str_Sql = str_Sql + "" + str_编码 + "";
                        str_Sql = str_Sql + "" + str_编码 + "";
                        str_Sql = str_Sql + "" + str_编码 + "";
                        str_Sql = str_Sql + "";
                        // The multi-barcode and single-barcode branches each check the fuzzy-match
                        // setting, which defaults to "1".
                        if (Frame.global_Set.i启用多条码功能 == 1)
                        {
                            if (CommonFunction.Fuc_默认字符串("select", "frmD_SelectGoods", "模糊匹配", "1") == "1")
                            {
                                str_Sql = str_Sql + "" + str_编码.ToUpper() + "";
                            }
                            else
                            {
                                str_Sql = str_Sql + "" + str_编码.ToUpper() + "";
                            }
                        }
                        else
                        {
                            if (CommonFunction.Fuc_默认字符串("select", "frmD_SelectGoods", "模糊匹配", "1") == "1")
                            {
                                str_Sql = str_Sql + "" + str_编码.ToUpper() + "";
                            }
                            else
                            {
                                str_Sql = str_Sql + "" + str_编码.ToUpper() + "";
                            }
                        }
                        str_Sql = str_Sql + "";
                    }
                    else if (txt_编码.Text.Contains(",") || txt_编码.Text.Contains("，"))
                    {
                        // Splits on the ASCII comma if one is present, otherwise on the full-width
                        // one; "A,B" gives ["A","B"], and only the first two parts are used.
                        string[] str_all = str_编码.Split(txt_编码.Text.Contains(",") ? ',' : '，');
                        str_Sql = string.Concat(new string[] { str_Sql, "", str_all[0], "", str_all[0], "", str_all[1], "" });
                    }
                    else
                    {
                        str_Sql = str_Sql + "" + str_编码 + "";
                        str_Sql = str_Sql + "" + str_编码 + "";
                    }
                }
                // Adds a category filter only for a non-root node that carries a tag; a selected
                // root (Level 0) adds none.
                if (rb_按分类树.Checked && Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
                {
                    o_GoodsType goodstype = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                    str_Sql = str_Sql + "" + goodstype.分类ID + "";
                }
                // This closing fragment is appended whichever branches ran, even when no condition
                // was added.
                str_Sql = str_Sql + "";
                return str_Sql;
            }
        }
        #endregion
    }
}
