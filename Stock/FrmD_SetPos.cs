/*
 * Declares the control fields and disposal logic for FrmD_SetPos, a dialog derived from
 * FrmBaseDialog. The fields are WinForms and DotNetBar controls: one TabControl with four
 * TabControlPanel/TabItem pairs, plus checkboxes, MyComboBox lists, text boxes, integer inputs,
 * colour pickers and a grid. One public string field is open to other code. Dispose releases the
 * components container before handing off to the base dialog.
 */
using System.Windows.Forms;
using Frame;
using Common;

namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        /// <summary>
        /// Container for non-visual components; it can be null, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox chk_收款后打印销售单;
        private Label label1;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private MyComboBox cb_报表样式;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_脚注1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_脚注2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题2;
        /// <summary>
        /// The single tab host; each TabControlPanel field below is followed directly by its
        /// TabItem, four pairs in all.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_打印设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItem_系统设置;
        private CheckBox chk_自动打开钱箱;
        private MyComboBox cb_钱箱端口;
        private Label label2;
        private CheckBox chk_禁止切换仓库;
        private Label lb_POS销售仓库;
        private MyComboBox cb_仓库;
        private Label label7;
        private MyComboBox cb_客户显示屏端口;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_快捷键;
        private Label lb_收款;
        private Label lb_顾客;
        private Label lb_挂单;
        private Label lb_银箱;
        private Label lb_全清;
        private Label lb_改数量;
        private Label lb_改单价;
        private Label lb_删除;
        private Label lb_重打;
        private Label lb_赠品;
        private Label lb_反审核;
        private Label lb_POS设置;
        private Label label8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_收款;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_改单价;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_改数量;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_全清;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_钱箱;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_挂单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_POS设置;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_反审核;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_赠品;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_调单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_重打;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_删除;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_切换退货状态;
        private Label label9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        /// <summary>
        /// Each colour picker has a ButtonX whose name ends in _清空, declared further down.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerButton color_字体颜色;
        private DevComponents.DotNetBar.ColorPickerButton color_背景色;
        private Label label12;
        private Label label10;
        /// <summary>
        /// Grid whose two column fields follow directly: a checkbox column 隐藏 and a text column 列名.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_隐藏列;
        private DataGridViewCheckBoxColumn 隐藏;
        private DataGridViewTextBoxColumn 列名;
        private CheckBox cb_启用电子秤;
        private Label label11;
        /// <summary>
        /// IntegerInput controls give int values directly, unlike the TextBoxX fields; these come
        /// in _开始/_结束 pairs for 条码, 金额 and 单价, plus two _小数位 inputs.
        /// </summary>
        private DevComponents.Editors.IntegerInput txt_条码_开始;
        private Label label13;
        private DevComponents.Editors.IntegerInput txt_条码_结束;
        private Label label14;
        private Label label15;
        private DevComponents.Editors.IntegerInput txt_金额_结束;
        private Label label16;
        private DevComponents.Editors.IntegerInput txt_金额_开始;
        private Label label17;
        private Label label18;
        private DevComponents.Editors.IntegerInput txt_单价_结束;
        private Label label19;
        private DevComponents.Editors.IntegerInput txt_单价_开始;
        private Label label20;
        private Label label40;
        private Label lb_刷商品方式;
        private MyComboBox cb_添加同一商品方式;
        private MyComboBox cb_客显波特率;
        private Label label21;
        private Button btn_改弹钱箱密码;
        private DevComponents.Editors.IntegerInput txt_金额_小数位;
        private Label label22;
        private Label label23;
        private DevComponents.Editors.IntegerInput txt_单价_小数位;
        private Label label24;
        private CheckBox chk_不显示预览直接打印;
        private DevComponents.DotNetBar.ButtonX btn_背景色_清空;
        private DevComponents.DotNetBar.ButtonX btn_字体颜色_清空;
        private MyComboBox cb_客显兼容品牌;
        private Label label25;
        private MyComboBox cb_界面放大;
        private Label label26;
        private Label label27;
        /// <summary>
        /// The only public field here, so other classes can read or assign it directly; nothing in
        /// this file sets it, so it stays null until other code does.
        /// </summary>
        public string str_商品DGV列名;

        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call and false on the finalizer path, where
            // managed objects such as the container must not be touched because they may already
            // be finalized.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Runs whether or not disposing is true, so the base dialog always gets to release its
            // own window handle and resources; leaving it out would leak them.
            base.Dispose(disposing);
        }
    }
}
