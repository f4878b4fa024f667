/*
 * Builds the goods dialog and fills its controls when it loads. The load handler first shows the
 * category name and sets every numeric box to "0". If a source goods object is set, its fields are
 * then copied into the controls. Integer flags become checkboxes, and the category number is
 * adopted from the goods if it is still unset. Pictures and the multi-unit pages are set up last
 * in every case.
 */
using System;
using Parameters;

namespace Common
{
    // 缺失的部分：构造函数和载入（把原商品的资料填进控件）
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        public FrmD_InputGoods()
        {
            InitializeComponent();
        }

        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            txt_商品分类.Text = _GoodsTypeName;
            // These zeros remain only when no source goods is given; otherwise the branch below
            // overwrites each box.
            txt_零售价.Text = txt_参考售价.Text = txt_参考售价2.Text = txt_参考售价3.Text = txt_特价.Text = "0";
            txt_默认进价.Text = txt_最低限价.Text = txt_普通限价.Text = txt_预警下限.Text = "0";
            txt_副单位比率.Text = txt_商品折扣.Text = txt_积分金额.Text = "0";

            if (_oGoods != null)
            {
                // 修改时记下商品ID；复制新增时不记，保存成新商品
                if (_strOperatorType == "修改") _ID_商品 = _oGoods.商品ID.ToString();
                txt_品名.Text = _oGoods.品名;
                txt_拼音码.Text = _oGoods.拼音码;
                txt_条码.Text = _oGoods.条码;
                txt_规格.Text = _oGoods.规格;
                cb_单位.Text = _oGoods.单位;
                cb_副单位.Text = _oGoods.副单位;
                // "0.####" shows at most four decimals and drops trailing zeros, so 12.5 shows as
                // "12.5" and 3 as "3".
                txt_副单位比率.Text = _oGoods.副单位比率.ToString("0.####");
                txt_零售价.Text = _oGoods.零售价.ToString("0.####");
                txt_参考售价.Text = _oGoods.参考售价.ToString("0.####");
                txt_参考售价2.Text = _oGoods.参考价2.ToString("0.####");
                txt_参考售价3.Text = _oGoods.参考价3.ToString("0.####");
                txt_特价.Text = _oGoods.特价.ToString("0.####");
                txt_默认进价.Text = _oGoods.默认进价.ToString("0.####");
                txt_最低限价.Text = _oGoods.最低限价.ToString("0.####");
                txt_普通限价.Text = _oGoods.普通限价.ToString("0.####");
                txt_预警下限.Text = _oGoods.预警下限.ToString("0.####");
                txt_商品折扣.Text = _oGoods.商品折扣.ToString("0.####");
                txt_积分金额.Text = _oGoods.积分金额.ToString("0.####");
                cb_品牌.Text = _oGoods.品牌;
                txt_商品备注.Text = _oGoods.商品备注;
                txt_商家编码.Text = _oGoods.商家编码;
                // Only the value 1 ticks a box; 0 or any other number leaves it clear.
                chk_是否特价商品.Checked = _oGoods.是否特价商品 == 1;
                chk_已停用.Checked = _oGoods.已停用 == 1;
                chk_不计算库存.Checked = _oGoods.不计算库存 == 1;
                chk_启用序列号.Checked = _oGoods.启用序列号 == 1;
                // These fields keep the values as loaded, separate from the checkboxes the user
                // may change.
                default不计算库存 = _oGoods.不计算库存;
                _是否启用序列号管理 = chk_启用序列号.Checked;
                // A category number already set by the caller is kept; the goods' own number fills
                // it only when it is empty.
                if (string.IsNullOrEmpty(_GoodsTypeNumber)) _GoodsTypeNumber = _oGoods.分类编号;
            }

            // Both calls run for new and existing goods; for a new goods Init_多单位分页显示 receives
            // null.
            ShowPicture();
            Init_多单位分页显示(_oGoods);
        }
    }
}
