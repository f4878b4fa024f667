/*
 * Provides a small "..." button control that opens the Frm_小资料 dialog for one category of small
 * reference data chosen at design time, then updates a bound MyComboBox. On click, the category
 * enum is turned into its name by getSmall_CalssName. That name is passed to the dialog as both
 * its class and its caption, and is assigned to the combo box's option once the dialog closes. If
 * no combo box is bound, the click does nothing.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class btn_SmallDoc : UserControl
    {
        public btn_SmallDoc()
        {
            InitializeComponent();

            // Starting on 单位 matches the DefaultValue attribute on Set_资料分类, so the designer
            // treats that value as unchanged.
            _showSmall_Class = Small_Class.单位;
        }

        [System.ComponentModel.DefaultValue(Small_Class.单位)]
        [System.ComponentModel.Description("设置小资料类别")]
        [System.ComponentModel.Category("自定义属性")]
        public Small_Class Set_资料分类
        {
            get { return _showSmall_Class; }
            set { _showSmall_Class = value; }
        }

        private Small_Class _showSmall_Class;


        [System.ComponentModel.Description("绑定MyComboBox下拉列表")]
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.DefaultValue("")]
        public MyComboBox Set_绑定MyComboBox
        {
            get { return _myComboBox_Using; }
            set { _myComboBox_Using = value; }
        }
        private MyComboBox _myComboBox_Using = null;

        private void btn_小资料_Click(object sender, EventArgs e)
        {
            // Without a bound combo box there is nothing to update, so the dialog is not opened.
            if (_myComboBox_Using != null)
            {
                string strSmallClass = getSmall_CalssName(_showSmall_Class);
                // The current text is captured before the dialog opens so it can be written back
                // afterwards.
                string str_itemText = _myComboBox_Using.Text;
                Frm_小资料 wfrm_小资料 = new Frm_小资料();
                wfrm_小资料._strSmallClass = strSmallClass;
                wfrm_小资料._strCaptionName = strSmallClass;

                // ShowDialog blocks, so the combo box is only touched after the user closes the
                // dialog.
                wfrm_小资料.ShowDialog();
                _myComboBox_Using.option = strSmallClass;
                // The text is written back after option is set, so the combo box ends with the
                // text it had before the click.
                _myComboBox_Using.Text = str_itemText;
            }
        }

        /// <summary>
        /// 获取分类名称
        /// </summary>
        /// <param name="smallClass">小资料枚举</param>
        /// <returns>分类名称</returns>
        private string getSmall_CalssName(Small_Class smallClass)
        {
            // An enum value without a case leaves this empty, and the method returns "".
            string strTable = "";

            // Each case returns the enum member's own name, for example Small_Class.摘要_销售 gives
            // "摘要_销售".
            switch (smallClass)
            {
                case Small_Class.商品品牌:
                    strTable = "商品品牌";
                    break;

                case Small_Class.摘要_财务:
                    strTable = "摘要_财务";
                    break;

                case Small_Class.摘要_采购:
                    strTable = "摘要_采购";
                    break;

                case Small_Class.摘要_盘点:
                    strTable = "摘要_盘点";
                    break;

                case Small_Class.摘要_调库:
                    strTable = "摘要_调库";
                    break;

                case Small_Class.摘要_加工:
                    strTable = "摘要_加工";
                    break;

                case Small_Class.摘要_损溢:
                    strTable = "摘要_损溢";
                    break;

                case Small_Class.摘要_销售:
                    strTable = "摘要_销售";
                    break;

                case Small_Class.单位:
                    strTable = "单位";
                    break;

                case Small_Class.付款方式:
                    strTable = "付款方式";
                    break;

                case Small_Class.客户分类:
                    strTable = "客户分类";
                    break;

                case Small_Class.供应商分类:
                    strTable = "供应商分类";
                    break;
                case Small_Class.所属区域:
                    strTable = "所属区域";
                    break;
                default:
                    break;
            }

            return strTable;
        }
    }
}
