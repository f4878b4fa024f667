/*
 * Checks the goods dialog's inputs and then saves the goods record, adding a new one when
 * _strOperatorType is "新增" or updating the current one when it is "修改". The checks run first: the
 * name must be present, duplicate barcodes and a duplicate name/spec/unit set only ask the user to
 * confirm, and the discount must be within range. A new o_Goods is then filled from the controls.
 * Edits also guard the serial-number and 不计算库存 flags and the merchant code before Modify; new
 * goods get their merchant code checked before Add. The result of SavePicture decides the return
 * value.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        //商品资料 保存
        private Boolean Save_商品资料()
        {
            // Collects the entered barcodes that already exist on other goods, for the warning
            // message.
            string str条码 = "";
            string[] aStr;
            string strExclude;
            string sWhere;
            string sTxt11;
            string strField;
            string strUpdateTable;
            o_Goods mo_Goods;
            decimal decStock;
            decimal decDiscount;
            int intID;

            bool bIsRtnV = false;

            //品名不能为空
            if (txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("品名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_品名.Focus();
                return false;
            }

            //检查是否在档案中存在相同条码的商品
            if (txt_条码.Text.Trim() != "")
            {
                str条码 = "";
                if (Frame.global_Set.i启用多条码功能 == 1)
                {
                    str条码 = "";
                    // With multi-barcode on, the field holds comma-separated codes: "A1,,B2"
                    // splits into "A1", "" and "B2", and the empty entry is skipped below.
                    aStr = txt_条码.Text.Trim().Split(new Char[] { ',' });
                    // When editing, the goods' own record is excluded so its existing barcodes
                    // don't count as duplicates.
                    strExclude = _strOperatorType == "修改" ? " AND 商品ID<>" + _oGoods.商品ID : "";

                    foreach (var barCode in aStr)
                    {
                        if (barCode == "") continue;
                        // Commas are wrapped around both the stored field and the code so only
                        // whole entries match: stored "123,456" becomes ",123,456,", which matches
                        // ",456," but not ",45,". Single quotes are doubled to keep the SQL
                        // literal intact.
                        sWhere = "','+条码+',' LIKE '%," + barCode.Replace("'", "''") + ",%'" + strExclude;
                        mo_Goods = biz_Goods.Query_oByCond(sWhere);
                        if (mo_Goods != null)
                            str条码 = str条码 + barCode + ",";
                    }
                    // Removes the trailing comma so the message lists the codes as "A1,B2".
                    str条码 = str条码.TrimEnd(',');
                }
                else
                {
                    str条码 = "";
                    sWhere = "条码='" + txt_条码.Text.Trim().Replace("'", "''") + "'";
                    if (_strOperatorType == "修改")
                        sWhere = sWhere + " AND 商品ID<>" + _oGoods.商品ID;
                    sWhere = sWhere + " ORDER BY 商品ID";
                    mo_Goods = biz_Goods.Query_oByCond(sWhere);
                    if (mo_Goods != null)
                        str条码 = txt_条码.Text.Trim();
                }

                // A duplicate barcode is only a warning, and pressing OK carries on with the save.
                if (str条码 != "")
                {
                    if (MessageBox.Show("档案中已存在条码为" + str条码 + "的商品，是否继续保存？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        txt_条码.Focus();
                        return false;
                    }
                }
            }

            //检查是否存在相同品名、规格、单位的商品
            sWhere = "品名='" + txt_品名.Text.Replace("'", "''") + "' AND 规格='" + txt_规格.Text.Replace("'", "''") +
                "' AND 单位='" + cb_单位.Text.Replace("'", "''") + "'";
            // Here name, spec and unit are compared without trimming, so text that differs only in
            // trailing spaces doesn't match.
            if (_strOperatorType == "修改")
                sWhere = sWhere + " AND 商品ID<>" + _oGoods.商品ID;
            mo_Goods = biz_Goods.Query_oByCond(sWhere);
            if (mo_Goods != null)
            {
                if (MessageBox.Show("档案中已存在相同品名、规格和单位的商品，是否继续保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                    return false;
            }

            //商品折扣检查
            if (Frame.global_Set.g_Str_软件类型 == "商品" && txt_商品折扣.Text.Length != 0)
            {
                // A value that does not parse gets the same range message as one out of range.
                // The discount is a rate from 0 to 1 inclusive, e.g. 0.85, not a percentage.
                if (!decimal.TryParse(txt_商品折扣.Text, out decDiscount) || decDiscount < 0 || decDiscount > 1)
                {
                    MessageBox.Show("商品折扣必须在0到1之间！");
                    return false;
                }
            }

            // strField tracks which field is being converted, so the catch can name it: if 零售价
            // holds "abc", decimal.Parse throws and the message reads "零售价数据保存出错,请检查".
            strField = "";
            //保存商品资料
            _oGoods = new o_Goods();
            // _oGoods was just replaced by a fresh object, so every value saved comes from the
            // controls, and in edit mode the ID is restored from _ID_商品.
            try
            {
                if (_strOperatorType == "修改")
                {
                    strField = "商品ID";
                    // An empty _ID_商品 gives int.MinValue as the goods ID.
                    _oGoods.商品ID = int.Parse(_ID_商品 == "" ? int.MinValue.ToString() : _ID_商品);
                }

                //更改序列号启用状态时检查库存
                if (_是否启用序列号管理 != chk_启用序列号.Checked)
                {
                    // The stock check runs whenever the checkbox differs from the loaded setting,
                    // and any non-zero quantity, negative included, blocks the change.
                    decStock = new db_NowLib().SelectByID_库存数量(_oGoods.商品ID.ToString());
                    if (decStock != 0)
                    {
                        MessageBox.Show("该商品还有库存，不能更改序列号启用状态！");
                        bIsRtnV = false;
                        return bIsRtnV;
                    }
                }

                strField = "商品类型";
                // The field label here is "商品类型", though the value goes into 分类编号.
                _oGoods.分类编号 = _GoodsTypeNumber;

                if (txt_拼音码.Text == "")
                {
                    // A blank pinyin code is generated from the name and uppercased, and it is
                    // written back to the textbox so the saved value matches what is shown.
                    sTxt11 = Frame.My_数据转换.ShuRuMa(txt_品名.Text);
                    txt_拼音码.Text = sTxt11.ToUpper();
                }
                strField = "拼音码";
                _oGoods.拼音码 = this.txt_拼音码.Text;
                strField = "条码";
                _oGoods.条码 = this.txt_条码.Text;
                strField = "品名";
                _oGoods.品名 = this.txt_品名.Text;
                strField = "规格";
                _oGoods.规格 = this.txt_规格.Text;
                strField = "单位";
                _oGoods.单位 = this.cb_单位.Text;
                strField = "副单位";
                _oGoods.副单位 = this.cb_副单位.Text;
                strField = "零售价";
                _oGoods.零售价 = decimal.Parse(this.txt_零售价.Text);
                strField = "参考售价";
                _oGoods.参考售价 = decimal.Parse(this.txt_参考售价.Text);
                strField = "特价";
                _oGoods.特价 = decimal.Parse(this.txt_特价.Text);
                strField = "进价";
                _oGoods.默认进价 = decimal.Parse(this.txt_默认进价.Text);
                strField = "最低限价";
                _oGoods.最低限价 = decimal.Parse(this.txt_最低限价.Text);
                strField = "普通限价";
                _oGoods.普通限价 = decimal.Parse(this.txt_普通限价.Text);
                strField = "预警下限";
                _oGoods.预警下限 = decimal.Parse(this.txt_预警下限.Text);
                strField = "是否特价商品";
                _oGoods.是否特价商品 = chk_是否特价商品.Checked ? 1 : 0;
                strField = "品牌";
                _oGoods.品牌 = cb_品牌.Text;
                strField = "状态";
                _oGoods.已停用 = chk_已停用.Checked ? 1 : 0;
                strField = "备注";
                _oGoods.商品备注 = txt_商品备注.Text;
                strField = "副单位比率";
                _oGoods.副单位比率 = decimal.Parse(this.txt_副单位比率.Text);
                strField = "不计算库存";
                _oGoods.不计算库存 = this.chk_不计算库存.Checked ? 1 : 0;
                strField = "参考价";
                _oGoods.参考售价 = decimal.Parse(this.txt_参考售价.Text);
                strField = "商品折扣";
                _oGoods.商品折扣 = decimal.Parse(this.txt_商品折扣.Text);
                strField = "参考售价2";
                _oGoods.参考价2 = decimal.Parse(this.txt_参考售价2.Text);
                strField = "参考售价3";
                _oGoods.参考价3 = decimal.Parse(this.txt_参考售价3.Text);
                _oGoods.积分金额 = decimal.Parse(this.txt_积分金额.Text);
                strField = "商家编码";
                _oGoods.商家编码 = this.txt_商家编码.Text;
                strField = "启用序列号";
                _oGoods.启用序列号 = chk_启用序列号.Checked ? 1 : 0;
            }
            catch
            {
                // Every parse or assignment failure in the try block ends here, and nothing has
                // been written to the database yet.
                MessageBox.Show(strField + "数据保存出错,请检查");
                bIsRtnV = false;
                return bIsRtnV;
            }

            if (_strOperatorType == "修改")
            {
                //更改不计算库存设置时检查业务记录
                if (default不计算库存 != _oGoods.不计算库存)
                {
                    Parameters.os_NowLib oGoodsInfo_仓库;
                    oGoodsInfo_仓库 = Parameters.biz_NowLib.Query_osByCond("商品ID=" + _oGoods.商品ID.ToString());
                    if (oGoodsInfo_仓库 != null && oGoodsInfo_仓库.objs != null && oGoodsInfo_仓库.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有库存记录，不能更改不计算库存设置！");
                        return false;
                    }

                    Parameters.os_Zhang_Out oGoodsInfo_单规出库单;
                    oGoodsInfo_单规出库单 = Parameters.biz_Zhang_Out.Query_osByCond("商品ID=" + _oGoods.商品ID.ToString());
                    if (oGoodsInfo_单规出库单 != null && oGoodsInfo_单规出库单.objs != null && oGoodsInfo_单规出库单.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有出库记录，不能更改不计算库存设置！");
                        return false;
                    }

                    Parameters.os_Zhang_In oGoodsInfo_单规入库单;
                    oGoodsInfo_单规入库单 = Parameters.biz_Zhang_In.Query_osByCond("商品ID=" + _oGoods.商品ID.ToString());
                    if (oGoodsInfo_单规入库单 != null && oGoodsInfo_单规入库单.objs != null && oGoodsInfo_单规入库单.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有入库记录，不能更改不计算库存设置！");
                        return false;
                    }

                    Parameters.os_Zhang_Change oGoodsInfo_单品转换数量调整单;
                    // Unlike the three queries above, this condition starts with " and ", and any
                    // non-null result blocks the change, whether or not it holds objects.
                    oGoodsInfo_单品转换数量调整单 = Parameters.biz_Zhang_Change.Query_osByCond(" and 商品ID=" + _oGoods.商品ID.ToString());
                    if (oGoodsInfo_单品转换数量调整单 != null)
                    {
                        MessageBox.Show("该商品已有数量调整记录，不能更改不计算库存设置！");
                        return false;
                    }
                }

                if (txt_商家编码.Text.Trim() != "")
                {
                    // A merchant code must be unique among the other goods. Unlike a duplicate
                    // barcode, a match here can't be overridden.
                    if (biz_Goods.Query_oByCond("商家编码='" + txt_商家编码.Text.Trim().Replace("'", "''") + "' AND 商品ID<>" + _oGoods.商品ID.ToString()) != null)
                    {
                        MessageBox.Show("档案系统已存在商家编码" + txt_商家编码.Text + "，请用其它编码");
                        return false;
                    }
                }

                // Modify writes only the columns named here, so a new o_Goods field that an edit
                // must persist has to be added to this list as well.
                strUpdateTable = "分类编号,拼音码,条码,品名,规格,单位,副单位,零售价,参考售价,特价,默认进价,最低限价,普通限价,预警下限,是否特价商品,品牌,已停用,商品备注,副单位比率,不计算库存,商品折扣,参考价2,参考价3,积分金额,商家编码,启用序列号";
                if (!biz_Goods.Modify(_oGoods, strUpdateTable))
                {
                    MessageBox.Show("修改商品资料出错！");
                    return false;
                }
            }
            else if (_strOperatorType == "新增")
            {
                if (txt_商家编码.Text.Trim() != "")
                {
                    // For new goods the merchant code is checked against every existing record.
                    if (biz_Goods.Query_oByCond("商家编码='" + txt_商家编码.Text.Trim().Replace("'", "''") + "'") != null)
                    {
                        MessageBox.Show("档案系统已存在商家编码" + txt_商家编码.Text + "，请用其它编码");
                        return false;
                    }
                }

                intID = 0;
                // Add returns the new database ID through intID, and it is stored back so _oGoods
                // matches the saved row.
                if (biz_Goods.Add(_oGoods, ref intID) == false)
                {
                    //保存商品资料出错
                    MessageBox.Show("保存商品资料出错！");
                    return false;
                }
                _oGoods.商品ID = intID;
            }

            //保存图片
            if (SavePicture())
                return true;
            // A picture failure returns false even though the goods record has already been saved.
            return false;
        }
    }
}
