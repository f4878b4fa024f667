/*
 * Saves the POS settings form. Every control value is written into Frame.global_Set first, and
 * then SaveAll_LocalSetting writes them all to the local settings file. Each field here pairs with
 * the one FrmD_SetPos_Load reads, so adding a setting means changing both places.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_SetPos
    {
        /// <summary>
        /// 确认：把界面上的设置写回全局变量（与 FrmD_SetPos_Load 读的一一对应），再存到本机设置文件
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Frame.global_Set.sMoneyBoxPort = cb_钱箱端口.Text;
            Frame.global_Set.sCustomerDisplayPort = cb_客户显示屏端口.Text;
            Frame.global_Set.sCustomerDisplayPortBit = cb_客显波特率.Text;
            Frame.global_Set.sCustomerDisplayBrand = cb_客显兼容品牌.Text;
            // Check boxes for cash drawer and printing are stored as 1 or 0, not as bool.
            Frame.global_Set.iAutoUnLockMoneyBox = chk_自动打开钱箱.Checked ? 1 : 0;
            Frame.global_Set.Pos_OutLib = cb_仓库.Text;
            Frame.global_Set.Pos_OutLib_Fixed = chk_禁止切换仓库.Checked;
            Frame.global_Set.sReportStyle = cb_报表样式.Text;
            Frame.global_Set.sReportTitle1 = txt_标题1.Text;
            Frame.global_Set.sReportTitle2 = txt_标题2.Text;
            Frame.global_Set.sReportFootnote1 = txt_脚注1.Text;
            Frame.global_Set.sReportFootnote2 = txt_脚注2.Text;
            Frame.global_Set.iPrintPiaoWithPay = chk_收款后打印销售单.Checked ? 1 : 0;
            Frame.global_Set.is_Pos显示打印预览 = chk_不显示预览直接打印.Checked;
            Frame.global_Set.addGoodsType = cb_添加同一商品方式.Text;
            Frame.global_Set.is_启用电子秤 = cb_启用电子秤.Checked;

            // 电子秤条码各段都存成 "开始,结束"
            Frame.global_Set.str_电子秤_商品条码 = txt_条码_开始.Text + "," + txt_条码_结束.Text;
            Frame.global_Set.str_电子秤_金额 = txt_金额_开始.Text + "," + txt_金额_结束.Text;
            // Decimal places are stored apart from the start and end pair, e.g. start 2 and end 7
            // give "2,7".
            Frame.global_Set.str_电子秤_金额_小数位 = txt_金额_小数位.Text;
            Frame.global_Set.str_电子秤_单价 = txt_单价_开始.Text + "," + txt_单价_结束.Text;
            Frame.global_Set.str_电子秤_单价_小数位 = txt_单价_小数位.Text;

            // Each POS function name is paired with its key text, and getSaveStr packs all pairs
            // into one string for PosKey.
            var k = new POSGlobalKey();
            k.addkey("收款", txt_收款.Text);
            k.addkey("顾客", txt_顾客.Text);
            k.addkey("挂单", txt_挂单.Text);
            k.addkey("钱箱", txt_钱箱.Text);
            k.addkey("全清", txt_全清.Text);
            k.addkey("改数量", txt_改数量.Text);
            k.addkey("改单价", txt_改单价.Text);
            k.addkey("删除", txt_删除.Text);
            k.addkey("重打", txt_重打.Text);
            k.addkey("调单", txt_调单.Text);
            k.addkey("赠品", txt_赠品.Text);
            k.addkey("反审核", txt_反审核.Text);
            k.addkey("POS设置", txt_POS设置.Text);
            k.addkey("切换退货状态", txt_切换退货状态.Text);
            Frame.global_Set.PosKey = k.getSaveStr();

            // An unselected color is stored as an empty string.
            Frame.global_Set.str_商品列背景色 = getColorString(color_背景色.SelectedColor);
            Frame.global_Set.str_商品列字体颜色 = getColorString(color_字体颜色.SelectedColor);

            string s隐藏列 = "";
            // Column 1 holds "1" for a hidden column and column 0 holds its name, so hiding 规格 and
            // 品牌 gives "规格,品牌".
            foreach (DataGridViewRow row in dgv_隐藏列.Rows)
            {
                if (Convert.ToString(row.Cells[1].Value) != "1") continue;
                s隐藏列 = s隐藏列 == "" ? Convert.ToString(row.Cells[0].Value) : s隐藏列 + "," + Convert.ToString(row.Cells[0].Value);
            }
            Frame.global_Set.str_商品隐藏列 = s隐藏列;

            Frame.global_Set.str_界面放大倍数 = cb_界面放大.Text;

            // The globals are already updated before this save, so on failure they keep the new
            // values while the form stays open.
            if (!Frame.global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("保存参数设置失败～！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// getColorInt 读的格式："a[透明度]b[红]c[绿]d[蓝]"；没选颜色为空串
        /// </summary>
        private string getColorString(Color color)
        {
            if (color.IsEmpty) return "";
            // E.g. alpha 255, red 0, green 128, blue 255 gives "a[255]b[0]c[128]d[255]".
            return "a[" + color.A + "]b[" + color.R + "]c[" + color.G + "]d[" + color.B + "]";
        }
    }
}
