/*
 * Handles the multi-unit tab of the goods-entry dialog, which links the edited goods to an upper
 * (larger-unit) goods and/or a lower goods through conversion-ratio records. Init_多单位分页显示 loads
 * the existing link records, selects the linked goods in the combo boxes, shows their spec, unit
 * and price, and locks those fields. check_多单位_保存条件 validates the ratios and checks that the upper
 * and lower goods differ. It also checks that a chosen goods is not already linked elsewhere, then
 * runs the name check. save_多单位设置 reads the _oGoodsBili_上级 and _oGoodsBili_下级 records kept by
 * Init, then calls the per-side save methods.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
namespace Common
{
    /// <summary>
    /// 录入商品
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 多单位设置

        #region Init_多单位分页显示()
        /// <summary>
        /// Init_多单位分页显示
        /// </summary>
        private void Init_多单位分页显示(o_Goods oGoods)
        {
            // Only the "修改", "复制" and "快速编辑" modes load existing links; in any other mode the page
            // stays as it is.
            if (_strOperatorType != "修改" && _strOperatorType != "复制" && _strOperatorType != "快速编辑")
                return;

            // The flag marks the programmatic filling of the controls below. It is set before the
            // refresh and cleared only at the end of the method.
            _is_正在初始化多单位显示 = true;
            refresh_多单位分页_商品信息显示();

            if (oGoods == null)
                return;
            // A record whose 下级ID is this goods names its upper goods. The ID comes from _oGoods,
            // and the result is kept for save_多单位设置.
            _oGoodsBili_上级 = biz_GoodsBili.Query_oByCond("下级ID=" + _oGoods.商品ID);
            if (_oGoodsBili_上级 != null)
            {
                chk_设置上级商品.Checked = true;
                // The name list is filled before SelectedValue is set, so the upper ID has an item
                // to match in the combo box.
                refresh_上级品名列表(oGoods.品名, oGoods.商品ID);
                cb_选择上级商品.SelectedValue = _oGoodsBili_上级.上级ID;

                int int_上级商品ID = _oGoodsBili_上级.上级ID;
                o_Goods ojb_上级 = biz_Goods.Query_oByID(int_上级商品ID.ToString());
                if (ojb_上级 != null)
                {
                    lb_规格_上级商品.Text = ojb_上级.规格;
                    lb_单位_上级商品.Text = ojb_上级.单位;
                    // Format "0.######" prints up to six decimals without trailing zeros, so
                    // 12.5000 shows as 12.5.
                    lb_售价_上级商品.Text = ojb_上级.零售价.ToString("0.######");
                    // Builds the ratio caption; with unit "箱" the label reads "1箱=", followed by
                    // the ratio box.
                    lb_换算说明_上级商品.Text = "1" + ojb_上级.单位 + "=";
                    txt_换算比例_上级商品.Text = _oGoodsBili_上级.拆分比例.ToString("0.######");
                    cb_单位_上级商品.Text = ojb_上级.单位;
                }
                // The unit, spec and price of an already linked upper goods are only displayed
                // here, not edited.
                cb_单位_上级商品.Enabled = txt_规格_上级商品.Enabled = txt_售价_上级商品.Enabled = btn_编辑单位_上级商品.Enabled = false;
            }

            // Mirrors the upper side: a record whose 上级ID is this goods names its lower goods.
            _oGoodsBili_下级 = biz_GoodsBili.Query_oByCond("上级ID=" + oGoods.商品ID.ToString());
            if (_oGoodsBili_下级 != null)
            {
                chk_设置下级商品.Checked = true;
                refresh_下级品名列表(oGoods.品名, oGoods.商品ID);
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级ID;

                int int_下级商品ID = _oGoodsBili_下级.下级ID;
                o_Goods ojb_下级 = biz_Goods.Query_oByID(int_下级商品ID.ToString());
                if (ojb_下级 != null)
                {
                    lb_规格_下级商品.Text = ojb_下级.规格;
                    lb_单位_下级商品.Text = ojb_下级.单位;
                    lb_售价_下级商品.Text = ojb_下级.零售价.ToString("0.######");
                    lb_换算说明_下级商品.Text = "1" + ojb_下级.单位 + "=";
                    txt_换算比例_下级商品.Text = _oGoodsBili_下级.拆分比例.ToString("0.######");
                    cb_单位_下级商品.Text = ojb_下级.单位;
                }
                cb_单位_下级商品.Enabled = txt_规格_下级商品.Enabled = txt_售价_下级商品.Enabled = btn_编辑单位_下级商品.Enabled = false;
            }

            _is_正在初始化多单位显示 = false;
        }
        #endregion
        #region check_多单位_保存条件()
        /// <summary>
        /// check_多单位_保存条件
        /// </summary>
        bool check_多单位_保存条件()
        {
            if (chk_设置上级商品.Checked)
            {
                // Empty text is rejected first. Otherwise Convert.ToDecimal parses the text, and
                // non-numeric text throws instead of returning false.
                if (txt_换算比例_上级商品.Text.Trim() == "" || Convert.ToDecimal(txt_换算比例_上级商品.Text) <= 0)
                {
                    MessageBox.Show("换算比例必须大于0！");
                    txt_换算比例_上级商品.Focus();
                    return false;
                }

                // Convert.ToInt32 turns a null SelectedValue into 0, and a 0 ID skips both the
                // same-goods check and the existing-link check.
                int int_大单位_品名ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                int int_小单位_品名ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                // Inside this branch the checkbox equality means both sides are ticked. For
                // example, upper 15 with lower 15 is refused.
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && int_大单位_品名ID > 0 && int_大单位_品名ID == int_小单位_品名ID)
                {
                    MessageBox.Show("上级商品与下级商品不能相同！");
                    return false;
                }

                if (int_大单位_品名ID > 0)
                {
                    // Any record whose 下级ID is the chosen upper goods means that goods already
                    // sits below another goods.
                    os_GoodsBili os_bili = biz_GoodsBili.Query_osByCond("下级ID=" + int_大单位_品名ID.ToString());
                    if (os_bili != null)
                    {
                        // In the "编辑" and "复制为" modes, any such record blocks the save.
                        if (_strOperatorType == "编辑" || _strOperatorType == "复制为")
                        {
                            MessageBox.Show("所选上级商品已设置过多单位！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择上级商品.Focus();
                            return false;
                        }
                        o_GoodsBili[] objs = os_bili.objs;
                        foreach (o_GoodsBili oItem in objs)
                        {
                            // In the other modes, a record pointing at the current goods is that
                            // goods' own link and is skipped; any other record blocks the save.
                            if (oItem.下级ID == _oGoods.商品ID) continue;

                            MessageBox.Show("所选上级商品已设置过多单位！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择上级商品.Focus();
                            return false;
                        }
                    }
                }
            }

            // The lower side repeats the same checks, looking up records whose 上级ID is the chosen
            // lower goods.
            if (chk_设置下级商品.Checked)
            {
                if (txt_换算比例_下级商品.Text.Trim() == "" || Convert.ToDecimal(txt_换算比例_下级商品.Text) <= 0)
                {
                    MessageBox.Show("换算比例必须大于0！");
                    txt_换算比例_下级商品.Focus();
                    return false;
                }

                int int_大单位_品名ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                int int_小单位_品名ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && int_大单位_品名ID > 0 && int_大单位_品名ID == int_小单位_品名ID)
                {
                    MessageBox.Show("上级商品与下级商品不能相同！");
                    return false;
                }

                if (int_小单位_品名ID > 0)
                {
                    os_GoodsBili os_bili = biz_GoodsBili.Query_osByCond("上级ID=" + int_小单位_品名ID.ToString());
                    if (os_bili != null)
                    {
                        if (_strOperatorType == "编辑" || _strOperatorType == "复制为")
                        {
                            MessageBox.Show("所选下级商品已设置过多单位！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择下级商品.Focus();
                            return false;
                        }
                        o_GoodsBili[] objs = os_bili.objs;
                        foreach (o_GoodsBili oItem in objs)
                        {
                            if (oItem.上级ID == _oGoods.商品ID) continue;

                            MessageBox.Show("所选下级商品已设置过多单位！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择下级商品.Focus();
                            return false;
                        }
                    }
                }
            }

            // The unit/spec name check is told which sides are ticked.
            if (isOk_单位规格_重名检查(chk_设置上级商品.Checked, chk_设置下级商品.Checked) == false)
            {
                return false;
            }

            return true;
        }
        #endregion
        #region save_多单位设置()
        /// <summary>
        /// save_多单位设置
        /// </summary>
        bool save_多单位设置(int int_商品ID, string str_品名)
        {
            // If the upper box is unticked but a link was loaded, the method shows a message and
            // stops unless that record's 上级ID and 下级ID are equal as text. No link is removed here.
            if (chk_设置上级商品.Checked == false && _oGoodsBili_上级 != null)
            {
                int int_上级品名_品名ID = _oGoodsBili_上级.上级ID;
                if (int_上级品名_品名ID.ToString() != _oGoodsBili_上级.下级ID.ToString())
                {
                    MessageBox.Show("设置_上级商品品名" + _oGoodsBili_上级.上级ID.ToString());
                    return false;
                }
            }

            // The lower side applies the same rule to the loaded _oGoodsBili_下级 record.
            if (chk_设置下级商品.Checked == false && _oGoodsBili_下级 != null)
            {
                int int_下级品名_品名ID = _oGoodsBili_下级.上级ID;
                if (int_下级品名_品名ID.ToString() != _oGoodsBili_下级.下级ID.ToString())
                {
                    MessageBox.Show("设置_下级商品品名" + _oGoodsBili_下级.上级ID.ToString());
                    return false;
                }
            }

            // Each ticked side is saved by its own method. A failed upper save returns false
            // before the lower side is saved.
            if (chk_设置上级商品.Checked)
            {
                if (save_上级商品拆分比例() == false)
                    return false;
            }
            if (chk_设置下级商品.Checked)
            {
                if (save_下级商品拆分比例() == false)
                    return false;
            }
            return true;
        }
        #endregion
        #endregion
    }
}
