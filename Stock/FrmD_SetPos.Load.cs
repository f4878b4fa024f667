/*
 * Fills the POS settings dialog from the values in Frame.global_Set when it loads. Scale barcode
 * ranges are stored as "start,end" strings and split into two boxes each. Shortcut keys are read
 * through a POSGlobalKey built from PosKey. Colours are parsed from letter-tagged strings by
 * getColorInt. The hidden-column grid lists the names in str_商品DGV列名 and ticks those found in
 * str_商品隐藏列.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        public FrmD_SetPos()
        {
            InitializeComponent();
            // Load splits this list into grid rows, so it must be set before the form is shown.
            str_商品DGV列名 = "";
        }

        //=======================↓内部函数↓========================== 
        private void FrmD_SetPos_Load(object sender, EventArgs e)
        {
            if (System.IO.Ports.SerialPort.GetPortNames() != null)
            {
                // Each port found on the machine becomes an option; the saved port is then set as
                // text, so it shows even if it is not in the list.
                foreach (string o in System.IO.Ports.SerialPort.GetPortNames())
                    cb_钱箱端口.Items.Add(o);
            }
            cb_钱箱端口.Text = Frame.global_Set.sMoneyBoxPort;
            cb_客户显示屏端口.Text = Frame.global_Set.sCustomerDisplayPort;
            cb_客显波特率.Text = Frame.global_Set.sCustomerDisplayPortBit;
            cb_客显兼容品牌.Text = Frame.global_Set.sCustomerDisplayBrand;
            chk_自动打开钱箱.Checked = (Frame.global_Set.iAutoUnLockMoneyBox == 1);
            cb_仓库.Text = Frame.global_Set.Pos_OutLib;
            chk_禁止切换仓库.Checked = Frame.global_Set.Pos_OutLib_Fixed;
            cb_报表样式.Text = Frame.global_Set.sReportStyle;
            txt_标题1.Text = Frame.global_Set.sReportTitle1;
            txt_标题2.Text = Frame.global_Set.sReportTitle2;
            txt_脚注1.Text = Frame.global_Set.sReportFootnote1;
            txt_脚注2.Text = Frame.global_Set.sReportFootnote2;
            chk_收款后打印销售单.Checked = (Frame.global_Set.iPrintPiaoWithPay == 1);
            chk_不显示预览直接打印.Checked = Frame.global_Set.is_Pos显示打印预览;
            // The no-preview option only matters when printing after payment, so it is enabled
            // only while that box is checked.
            chk_不显示预览直接打印.Enabled = chk_收款后打印销售单.Checked;
            cb_添加同一商品方式.Text = Frame.global_Set.addGoodsType;
            cb_启用电子秤.Checked = Frame.global_Set.is_启用电子秤;

            string[] c电子秤_商品条码 = Frame.global_Set.str_电子秤_商品条码.Split(',');
            // Only a value with exactly two parts fills the boxes. For example, "1,7" gives start
            // 1 and end 7, while an empty setting splits into one part and leaves the boxes as
            // they are.
            if (c电子秤_商品条码.Length == 2)
            {
                txt_条码_开始.Text = c电子秤_商品条码[0];
                txt_条码_结束.Text = c电子秤_商品条码[1];
            }

            string[] c电子秤_金额 = Frame.global_Set.str_电子秤_金额.Split(',');
            if (c电子秤_金额.Length == 2)
            {
                txt_金额_开始.Text = c电子秤_金额[0];
                txt_金额_结束.Text = c电子秤_金额[1];
            }
            txt_金额_小数位.Text = Frame.global_Set.str_电子秤_金额_小数位;

            string[] c电子秤_单价 = Frame.global_Set.str_电子秤_单价.Split(',');
            if (c电子秤_单价.Length == 2)
            {
                txt_单价_开始.Text = c电子秤_单价[0];
                txt_单价_结束.Text = c电子秤_单价[1];
            }
            txt_单价_小数位.Text = Frame.global_Set.str_电子秤_单价_小数位;

            var k = new POSGlobalKey();
            k.initDic(Frame.global_Set.PosKey);
            txt_收款.Text = k.getKey("收款");
            txt_顾客.Text = k.getKey("顾客");
            txt_挂单.Text = k.getKey("挂单");
            txt_钱箱.Text = k.getKey("钱箱");
            txt_全清.Text = k.getKey("全清");
            txt_改数量.Text = k.getKey("改数量");
            txt_改单价.Text = k.getKey("改单价");
            txt_删除.Text = k.getKey("删除");
            txt_重打.Text = k.getKey("重打");
            txt_调单.Text = k.getKey("调单");
            txt_赠品.Text = k.getKey("赠品");
            txt_反审核.Text = k.getKey("反审核");
            txt_POS设置.Text = k.getKey("POS设置");
            txt_切换退货状态.Text = k.getKey("切换退货状态");

            // These are cleared first, so an empty saved colour leaves no colour selected.
            color_背景色.SelectedColor = Color.Empty;
            color_字体颜色.SelectedColor = Color.Empty;

            // An empty list still adds one blank row, because splitting "" yields one empty
            // element.
            string[] colsList = str_商品DGV列名.Split(',');
            foreach (string s商品名 in colsList)
            {
                int i = dgv_隐藏列.Rows.Add();
                dgv_隐藏列.Rows[i].Cells[0].Value = s商品名;
            }

            string s = Frame.global_Set.str_商品列背景色;
            if (s != "")
            {
                // The a, b, c and d parts become alpha, red, green and blue.
                color_背景色.SelectedColor = Color.FromArgb(getColorInt(s, "a"), getColorInt(s, "b"),
                    getColorInt(s, "c"), getColorInt(s, "d"));
            }
            s = Frame.global_Set.str_商品列字体颜色;
            if (s != "")
            {
                color_字体颜色.SelectedColor = Color.FromArgb(getColorInt(s, "a"), getColorInt(s, "b"),
                    getColorInt(s, "c"), getColorInt(s, "d"));
            }

            string[] hiddenList = Frame.global_Set.str_商品隐藏列.Split(',');
            foreach (string s列名 in hiddenList)
            {
                // Every row whose name matches gets its flag cell set to 1, so duplicate names are
                // all marked.
                for (int i = 0; i < dgv_隐藏列.Rows.Count; i++)
                    if (dgv_隐藏列.Rows[i].Cells[0].Value.ToString() == s列名)
                        dgv_隐藏列.Rows[i].Cells[1].Value = 1;
            }

            cb_界面放大.Text = Frame.global_Set.str_界面放大倍数;
        }
        private int getColorInt(string str_color, string flag)
        {
            // The value comes from the text between the brackets after the flag. For example,
            // "a[255]b[10]c[20]d[30]" with flag "b" matches "b[10]" and returns 10. If there is no
            // match, the empty string makes int.Parse throw a FormatException.
            return int.Parse(Regex.Match(str_color, flag + "\\[\\d+\\]").Value.Replace(flag, "").Replace("[", "").Replace("]", ""));
        }
    }
}
