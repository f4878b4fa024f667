/*
 * A dialog for merging a quantity of the current product into a larger product with the same name,
 * linked to it by a split ratio. Load fills in the current product's details and its stock in the
 * selected warehouse. It also lists candidate larger products and, when a ratio record already
 * names this product as the lower item, locks that choice until the edit button is pressed.
 * Changing the selection refreshes the larger product's details, and editing the quantity or ratio
 * recomputes the merged count. save_合并比例 then stores the ratio, creating the larger product first
 * when none is selected.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
namespace Common
{
    /// <summary>
    /// 商品数量调整窗体.
    /// </summary>
    public partial class FrmD_合并 : FrmBaseDialog
    {
        /// <summary>
        /// The dialog look is applied after InitializeComponent, once the designer controls exist.
        /// </summary>
        public FrmD_合并()
        {
            InitializeComponent();
            FrmTool.SetFormLook_Dialog(this);
        }
        /// <summary>
        /// FrmD_合并数量_Load.
        /// </summary>
        private void FrmD_合并数量_Load(object sender, EventArgs e)
        {
            // The current product must be set before the form loads; without it the form shows a
            // message and none of its controls are filled.
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("未指定商品");
                return;
            }
            if (nowLib != null)
            {
                chk_指定批次.Checked = true;//批次合并大小商品
            }
            // Stores whether the current operator holds the 采购计价 right under 操作名称.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("操作名称", "采购计价");
            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text=_oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("0");
            // A global warehouse limit takes precedence over _oLib; either one fixes the warehouse
            // and locks the combo so the stock figure can't be switched.
            if (Frame.global_Set.LimitLibID != 0)
            {
                cb_仓库_当前商品.SelectedValue = Frame.global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            // Reads the current product's stock in the chosen warehouse and shows it as a whole
            // number.
            int libId = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal fac = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, libId);
            txt_数量_当前商品.Text = fac.ToString("0");
            //重新取商品
            o_Goods[] goodss = biz_Goods.ActorListGoodsByType1(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            // Candidate larger products are fetched by the current product's name and ID, and each
            // is shown by its 规格 with 商品ID as its value.
            cb_选择上级商品.DisplayMember = "规格";
            cb_选择上级商品.ValueMember = "商品ID";
            cb_选择上级商品.DataSource = goodss;
            // Selects the last candidate; if the list is empty this becomes -1, which leaves
            // nothing selected.
            cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            if (cb_单位_上级商品.Items.Count > 0)
            {
                cb_单位_上级商品.SelectedIndex = cb_单位_上级商品.Items.Count - 1;
            }
            // Looks for a ratio record where this product is the lower item; if one exists, its
            // ratio and larger product are shown and locked, and only the edit button can unlock
            // them.
            _oGoodsBili = biz_GoodsBili.Query_oByCond("下级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (_oGoodsBili != null)
            {
                txt_拆分比例.Text = _oGoodsBili.拆分比例.ToString("0");
                cb_选择上级商品.SelectedValue = _oGoodsBili.上级ID;
                cb_选择上级商品.Enabled = false;
                lb_说明_选择上级商品.Enabled = false;
                txt_拆分比例.Enabled = false;
                btn_编辑上级商品.Enabled = true;
            }
            refresh_上级商品信息();
        }
        /// <summary>
        /// 编辑修改后的比例.
        /// </summary>
        private void btn_编辑上级商品_Click(object sender, EventArgs e)
        {
            // Unlocks the larger-product choice and the ratio; save_合并比例 checks that the combo is
            // enabled to treat the old ratio as replaceable.
            cb_选择上级商品.Enabled = true;
            lb_说明_选择上级商品.Enabled = true;
            txt_拆分比例.Enabled = true;
            btn_编辑上级商品.Enabled = false;
        }
        /// <summary>
        /// FrmD_合并_Shown.
        /// </summary>
        private void FrmD_合并_Shown(object sender, EventArgs e)
        {
            txt_合并数量.Focus();
        }
        /// <summary>
        /// refresh_上级商品信息.
        /// </summary>
        private void refresh_上级商品信息()
        {
            // A SelectedValue of 0, or null (Convert.ToInt32(null) gives 0), means no existing
            // larger product is chosen, so a new one will be described by hand.
            bool isNew = Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0;
            if (!isNew)
            {
                int goodsId = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                _oGoods_上级商品 = biz_Goods.Query_oByID(goodsId.ToString());
                if (_oGoods_上级商品 != null)
                {
                    lb_规格_上级商品.Text = _oGoods_上级商品.规格;
                    lb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_售价_上级商品.Text = _oGoods_上级商品.零售价.ToString("0");
                    // Writes the product's ID back into the combo so the selection matches the
                    // loaded record.
                    cb_选择上级商品.SelectedValue = _oGoods_上级商品.商品ID;
                    cb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_换算说明_上级商品.Text = string.Format("合并为 1{0}", _oGoods_上级商品.单位);
                    lb_当前商品_单位.Text = _oGoods_当前商品.单位;
                }
            }
            //以下启用或关闭控件.
            cb_单位_上级商品.Enabled = isNew;
            txt_规格_上级商品.Enabled = isNew;
            txt_售价_上级商品.Enabled = isNew;
            btn_编辑单位_下级商品.Enabled = isNew;
        }
        /// <summary>
        /// cb_选择上级商品_SelectedIndexChanged.
        /// </summary>
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_上级商品信息();
        }
        /// <summary>
        /// txt_合并数量_TextChanged.
        /// </summary>
        private void txt_合并数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }
        /// <summary>
        /// txt_拆分比例_TextChanged.
        /// </summary>
        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            lb_拆分比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }
        /// <summary>
        /// 带位数的计算拆后数量
        /// </summary>
        private void Do_计算拆后数量()
        {
            decimal bili;
            decimal num;
            decimal result;
            // The result is cleared first, so an empty or zero ratio leaves it blank rather than
            // showing a stale count.
            txt_合并后数量.Text = "";
            if (txt_拆分比例.Text.Trim() == "")
            {
                return;
            }
            bili = Frame.DataType.decimal_from_obj(txt_拆分比例.Text);
            if (bili == 0)
            {
                return;
            }
            num = Frame.DataType.decimal_from_obj(txt_合并数量.Text.Trim());
            // Divides the merge quantity by the ratio and shows a whole number; for example, 24
            // pieces at a ratio of 12 gives 2, and 25 gives about 2.08, which is shown as 2.
            result = num / bili;
            txt_合并后数量.Text = result.ToString("0");
        }
        /// <summary>
        /// save_合并比例.
        /// </summary>
        /// <returns></returns>
        private string save_合并比例()
        {
            // Returns an empty string on success, otherwise a message for the user.
            int i自动取的上级商品ID;
            o_Goods goods_上级商品;
            string resultStr;
            i自动取的上级商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            o_GoodsBili bili;
            o_GoodsBili[] objs;
            o_GoodsBili bili_编辑前 = null;
            os_GoodsBili bilis = biz_GoodsBili.Query_osByCond("下级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (bilis != null)
            {
                objs = bilis.objs;
                // Any existing ratio pointing to a different product blocks the save, before a new
                // larger product is added; a record that points to the item itself does not, nor one
                // that the edit button unlocked.
                for (int i = 0; i < objs.Length; i++)
                {
                    bili = objs[i];
                    // The ratio already stands for the chosen larger product (a later merge of the same
                    // goods): its ratio is kept up to date and nothing new is added.
                    if (bili.上级ID == i自动取的上级商品ID)
                    {
                        bili.拆分比例 = Frame.DataType.decimal_from_obj(txt_拆分比例.Text);
                        return biz_GoodsBili.Modify(bili) ? "" : "入库失败，请检查参数";
                    }
                    if (bili.上级ID.ToString() != bili.下级ID.ToString())
                    {
                        // Unlocked by the edit button: the saved ratio gives way to the larger product
                        // chosen now, and is removed once the new ratio is saved.
                        if (_oGoodsBili != null && cb_选择上级商品.Enabled)
                        {
                            bili_编辑前 = bili;
                            continue;
                        }
                        resultStr = "该商品已存在合并比例";
                        return resultStr;
                    }
                }
            }
            // A lookup that finds no product, as with ID 0 for a new entry, leads to creating the
            // larger product.
            goods_上级商品 = biz_Goods.Query_oByID(i自动取的上级商品ID.ToString());//最后的上级商品
            if (goods_上级商品 == null)
            {
                //需要新建
                goods_上级商品 = new o_Goods();
                // The new product takes its name, price limit, default cost and upper-cased pinyin
                // code from the current product, and its unit, spec and retail price from the
                // dialog inputs.
                goods_上级商品.品名 = _oGoods_当前商品.品名;
                goods_上级商品.单位 = cb_单位_上级商品.Text;
                goods_上级商品.规格 = txt_规格_上级商品.Text;
                goods_上级商品.零售价 = Frame.DataType.decimal_from_obj(txt_售价_上级商品.Text);
                goods_上级商品.普通限价 = _oGoods_当前商品.普通限价;
                goods_上级商品.默认进价 = _oGoods_当前商品.默认进价;
                string 简码 = _oGoods_当前商品.拼音码;
                goods_上级商品.拼音码 = 简码.ToUpper();
                int f = 0;
                if (biz_Goods.Add(goods_上级商品, ref f))
                {
                    // The ID returned by Add is needed as 上级ID in the ratio record below.
                    goods_上级商品.商品ID = f;
                }
                else
                {
                    resultStr = "入库失败，请检查参数";
                    return resultStr;
                }
            }
            //添加新数据.
            o_GoodsBili GoodsBili = new o_GoodsBili();
            GoodsBili.上级ID = goods_上级商品.商品ID;
            GoodsBili.下级ID = _oGoods_当前商品.商品ID;
            GoodsBili.拆分比例 = Frame.DataType.decimal_from_obj(txt_拆分比例.Text);
            bool result = biz_GoodsBili.Add(GoodsBili);
            // The old ratio is deleted only after the new one is added, so a failed add leaves the
            // previous ratio in place.
            if (result && bili_编辑前 != null)
            {
                result = biz_GoodsBili.Delete(bili_编辑前.上级ID.ToString(), bili_编辑前.下级ID.ToString());
            }
            resultStr = result == true ? "" : "入库失败，请检查参数";
            return resultStr;
        }
    }
}
