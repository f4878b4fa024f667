/*
 * Handles the multi-unit tab of the goods dialog. It warns about spec or unit clashes between the
 * current goods and its linked upper and lower goods. It saves one split-ratio record linking the
 * current goods (_oGoods) to a chosen or newly created upper or lower goods row. It also refreshes
 * the tab's labels and the two picker combo boxes, and starts a recursive name update. The save
 * methods read the pickers' SelectedValue, so the lists must be bound first. The results are kept
 * in the fields _oGoodsBili_上级 and _oGoodsBili_下级.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 多次单位设置

        /// <summary>
        /// Builds a warning from trimmed, upper-cased text comparisons. It returns true when
        /// nothing matches or the user presses OK, and false after switching to the multi-unit tab.
        /// </summary>
        private bool isOk_单位规格_重名检查(bool is_检查上级, bool is_检查下级)
        {
            string str_上级 = "";
            string str_下级 = "";
            string str_上下级 = "";
            string msg = "";

            if (is_检查上级)
            {
                // A label with empty text never counts as a match. For example, spec "500ml"
                // against an upper label " 500ML " adds "[规格]".
                if (txt_规格.Text.Trim().ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper()
                    && lb_规格_上级商品.Text.Trim() != "")
                {
                    str_上级 = str_上级 + "[规格]";
                }
                if (cb_单位.Text.Trim().ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper()
                    && lb_单位_上级商品.Text.Trim() != "")
                {
                    str_上级 = str_上级 + "[单位]";
                }
            }

            if (is_检查下级)
            {
                if (txt_规格.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper()
                    && lb_规格_下级商品.Text.Trim() != "")
                {
                    str_下级 = str_下级 + "[规格]";
                }
                if (cb_单位.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper()
                    && lb_单位_下级商品.Text.Trim() != "")
                {
                    str_下级 = str_下级 + "[单位]";
                }
            }

            // The upper-versus-lower comparison runs whenever the two flags agree, so it runs when
            // both are true and also when both are false.
            if (is_检查下级 == is_检查上级)
            {
                if (lb_规格_上级商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper()
                    && lb_规格_下级商品.Text.Trim() != "")
                {
                    str_上下级 = str_上下级 + "[规格]";
                }
                if (lb_单位_上级商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper()
                    && lb_单位_下级商品.Text.Trim() != "")
                {
                    str_上下级 = str_上下级 + "[单位]";
                }
            }

            // Each non-empty group adds one line ending in "\r". If spec and unit both clash with
            // the upper goods, the line reads "当前商品与已有商品[规格][单位]重复\r".
            if (str_上级 != "")
            {
                msg = msg + "当前商品与已有商品" + str_上级 + "重复\r";
            }
            if (str_下级 != "")
            {
                msg = msg + "当前商品与已有商品" + str_下级 + "重复\r";
            }
            if (str_上下级 != "")
            {
                msg = msg + "上级商品与下级商品" + str_上下级 + "重复\r";
            }

            if (msg == "")
            {
                return true;
            }
            if (MessageBox.Show(msg + "\r\r确认保存品名吗？", "重复品名单位规格提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                return true;
            }
            // On Cancel, the multi-unit tab is shown so the user can edit the clashing values.
            tabControl1.SelectedTab = tabItem_设置多单位;
            return false;
        }

        /// <summary>
        /// Uses the upper goods chosen in the picker, creating it when the lookup finds no row. It
        /// then stores a ratio with that goods as upper and the current goods as lower.
        /// </summary>
        private bool save_上级商品拆分比例()
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, and the lookup then runs with ID
            // 0.
            int int_上级商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            Parameters.o_Goods _o_Goods = Parameters.biz_Goods.Query_oByID(int_上级商品ID.ToString());
            if (_o_Goods == null)
            {
                // The new goods takes name, categories and barcode from the current goods, and
                // unit, spec and price from the upper-goods inputs.
                _o_Goods = new Parameters.o_Goods();
                _o_Goods.品名 = _oGoods.品名;
                _o_Goods.分类1ID = _oGoods.分类1ID;
                _o_Goods.单位 = cb_单位_上级商品.Text;
                _o_Goods.规格 = txt_规格_上级商品.Text;
                _o_Goods.零售价 = Frame.DataType.decimal_from_obj(txt_售价_上级商品.Text);
                _o_Goods.条码 = _oGoods.条码;
                _o_Goods.分类2ID = _oGoods.分类2ID;
                _o_Goods.分类编号 = _oGoods.分类编号;
                int int_新商品ID = 0;
                // Add reports the new key through int_新商品ID, and the ratio below is keyed on it.
                if (!Parameters.biz_Goods.Add(_o_Goods, ref int_新商品ID))
                {
                    MessageBox.Show("新品名规格已经存在，不能拆分");
                    return false;
                }
                _o_Goods.商品ID = int_新商品ID;
            }

            // Looks for a ratio in which the current goods is already the lower side.
            _oGoodsBili_上级 = Parameters.biz_GoodsBili.Query_oByCond(string.Format("下级ID={0}", _oGoods.商品ID));
            if (_oGoodsBili_上级 != null)
            {
                int int_上级ID = _oGoodsBili_上级.上级ID;
                // A record whose upper and lower IDs differ blocks the save. A record pointing a
                // goods at itself lets the save go on.
                if (int_上级ID.ToString() != _oGoodsBili_上级.下级ID.ToString())
                {
                    MessageBox.Show("该商品已经设置过拆分比例");
                    return false;
                }
            }

            // Replaces the queried record with a fresh one. Its ratio is parsed from the text box,
            // and a failed Add is reported as a ratio not above 0.
            _oGoodsBili_上级 = new Parameters.o_GoodsBili();
            _oGoodsBili_上级.上级ID = _o_Goods.商品ID;
            _oGoodsBili_上级.下级ID = _oGoods.商品ID;
            _oGoodsBili_上级.拆分比例 = Frame.DataType.decimal_from_obj(txt_换算比例_上级商品.Text);
            if (Parameters.biz_GoodsBili.Add(_oGoodsBili_上级))
            {
                return true;
            }
            MessageBox.Show("换算比例必须大于0");
            return false;
        }

        /// <summary>
        /// Mirror of the upper save. Here the current goods is the upper side, and the chosen or
        /// newly created goods is the lower side.
        /// </summary>
        private bool save_下级商品拆分比例()
        {
            int int_下级商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            Parameters.o_Goods _o_Goods = Parameters.biz_Goods.Query_oByID(int_下级商品ID.ToString());
            if (_o_Goods == null)
            {
                _o_Goods = new Parameters.o_Goods();
                _o_Goods.品名 = _oGoods.品名;
                _o_Goods.分类1ID = _oGoods.分类1ID;
                _o_Goods.分类2ID = _oGoods.分类2ID;
                _o_Goods.单位 = cb_单位_下级商品.Text;
                _o_Goods.规格 = txt_规格_下级商品.Text;
                _o_Goods.零售价 = Frame.DataType.decimal_from_obj(txt_售价_下级商品.Text);
                _o_Goods.条码 = _oGoods.条码;
                _o_Goods.分类编号 = _oGoods.分类编号;
                int int_新商品ID = 0;
                if (!Parameters.biz_Goods.Add(_o_Goods, ref int_新商品ID))
                {
                    MessageBox.Show("系统不允许，将未定稿的辅料转换为商品");
                    return false;
                }
                _o_Goods.商品ID = int_新商品ID;
            }

            // Looks for a ratio in which the current goods is already the upper side.
            _oGoodsBili_下级 = Parameters.biz_GoodsBili.Query_oByCond(string.Format("上级ID={0}", _oGoods.商品ID));
            if (_oGoodsBili_下级 != null)
            {
                int int_上级ID = _oGoodsBili_下级.上级ID;
                if (int_上级ID.ToString() != _oGoodsBili_下级.下级ID.ToString())
                {
                    MessageBox.Show("该商品已经设置过拆分比例");
                    return false;
                }
            }

            _oGoodsBili_下级 = new Parameters.o_GoodsBili();
            _oGoodsBili_下级.上级ID = _oGoods.商品ID;
            _oGoodsBili_下级.下级ID = _o_Goods.商品ID;
            _oGoodsBili_下级.拆分比例 = Frame.DataType.decimal_from_obj(txt_换算比例_下级商品.Text);
            if (Parameters.biz_GoodsBili.Add(_oGoodsBili_下级))
            {
                return true;
            }
            MessageBox.Show("换算比例必须大于0");
            return false;
        }
        #endregion

        /// <summary>
        /// Copies the main tab's name, spec, unit and price onto the multi-unit tab. The unit is
        /// written both to a label and to txt_单位2_当前商品.
        /// </summary>
        private void refresh_多单位分页_商品信息显示()
        {
            lb_品名_当前商品.Text = txt_品名.Text;
            lb_规格_当前商品.Text = txt_规格.Text;
            string txt = cb_单位.Text;
            txt_单位2_当前商品.Text = txt;
            lb_单位_当前商品.Text = txt;
            lb_售价_当前商品.Text = txt_零售价.Text;
        }

        private void refresh_上级品名列表(string str_品名, int int_商品ID)
        {
            // The current selection is read before rebinding, because assigning a new DataSource
            // resets it.
            int int_选中商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            Parameters.o_Goods[] _oListGoods = Parameters.biz_Goods.ActorListGoodsByType1(str_品名, int_商品ID);
            // The combo is bound to a new array instance holding the same elements that the query
            // returned.
            Parameters.o_Goods[] _oNewListGoods = new Parameters.o_Goods[_oListGoods.Length];
            _oListGoods.CopyTo(_oNewListGoods, 0);
            cb_选择上级商品.DisplayMember = "商品信息";
            cb_选择上级商品.ValueMember = "商品ID";
            cb_选择上级商品.DataSource = _oNewListGoods;
            // A previous ID above 0 is reselected. Otherwise the last item is picked, and an empty
            // list gives index -1, which means no selection.
            if (int_选中商品ID > 0)
            {
                cb_选择上级商品.SelectedValue = int_选中商品ID;
            }
            else
            {
                cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            }
        }

        private void refresh_下级品名列表(string str_品名, int int_商品ID)
        {
            // Same rebind-and-reselect steps as the upper list, applied to the lower picker.
            int int_选中商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            Parameters.o_Goods[] _oListGoods = Parameters.biz_Goods.ActorListGoodsByType1(str_品名, int_商品ID);
            Parameters.o_Goods[] _oNewListGoods = new Parameters.o_Goods[_oListGoods.Length];
            _oListGoods.CopyTo(_oNewListGoods, 0);
            cb_选择下级商品.DisplayMember = "商品信息";
            cb_选择下级商品.ValueMember = "商品ID";
            cb_选择下级商品.DataSource = _oNewListGoods;
            if (int_选中商品ID > 0)
            {
                cb_选择下级商品.SelectedValue = int_选中商品ID;
            }
            else
            {
                cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;
            }
        }

        private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // Resets the shared counter to 0 before the recursive helper runs. The helper's string
            // is returned unchanged.
            int_递归循环次数 = 0;
            return Do_递归更新_上级商品品名(int_当前商品ID, str_当前商品品名);
        }

    }
}
