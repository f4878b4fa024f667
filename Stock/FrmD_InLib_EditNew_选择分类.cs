/*
 * Lets the user pick a goods category through a nested category dialog and choose one of four fill
 * modes. On OK it requires a category, stores the mode text in str_可填充商品, sets DialogResult to OK
 * and closes, so callers read goodsType and str_可填充商品 only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using Common;

namespace Stock
{
    /// <summary>
    /// 编辑窗口用，选择商品分类
    /// </summary>
    public partial class FrmD_InLib_EditNew_选择分类 : Frame.FrmBaseDialog
    {
        public FrmD_InLib_EditNew_选择分类()
        {
            InitializeComponent();
            // Empty until OK is accepted; it then holds one of four fixed mode strings.
            str_可填充商品 = "";
        }

        public Parameters.o_GoodsType goodsType;
        public string str_可填充商品;

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectGoodsType frmD_SelectGoodsType = new FrmD_SelectGoodsType();
            frmD_SelectGoodsType._CheckBoxes = false;
            if (frmD_SelectGoodsType.ShowDialog() == DialogResult.OK)
            {
                // Replaced only when the selector returns OK, so cancelling keeps any earlier
                // category.
                goodsType = frmD_SelectGoodsType._oGoodsType;
                txt_商品分类.Text = goodsType.名称;
            }
        }

        #region 确定和取消按钮

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A category is required whichever radio button is checked, even for all goods.
            if (goodsType == null)
            {
                System.Windows.Forms.MessageBox.Show("请输入分类");
                return;
            }
            if (rb_所有商品.Checked == true)
            {
                str_可填充商品 = "所有商品";
            }
            else if (rb_没有分类商品.Checked == true)
            {
                str_可填充商品 = "没有分类的商品";
            }
            else if (rb_以上.Checked == true)
            {
                str_可填充商品 = "以上";
            }
            else if (rb_以下.Checked == true)
            {
                str_可填充商品 = "以下";
            }
            // The designer sets btn_Ok's DialogResult to None, so the dialog closes only here,
            // after validation.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion

    }
}
