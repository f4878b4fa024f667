/*
 * Fills the system settings form from the shared settings object Frame.global_Set. The constructor
 * builds the controls, and FrmSystemSet_Load then reads them. FrmSystemSet_Load first hides or
 * disables controls according to the database kind and the software edition. It then copies each
 * stored setting into its matching control, passes the stored price-scheme IDs and barcode setup
 * to two helpers, and finally turns the duplicate-barcode check mode into a combo index. The
 * fields are the form's controls, and the load method is the only code here that writes to them.
 */
using System;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using RightManage;

namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Container for the form's components, which the designer-generated setup uses.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ButtonX btn_Ok;
        private ButtonX btn_Cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CompanyName;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_积分小数位数;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_功能设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_打印设置;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售表格格式;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_POS销售表格格式;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_销售票打印;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_报表脚注1;
        private System.Windows.Forms.CheckBox chk_必须审核后才能打印;
        private System.Windows.Forms.Label label15;
        private DevComponents.Editors.IntegerInput int_几天后清空0库存;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chk_销售默认价格为历史价;
        private System.Windows.Forms.CheckBox chk_特价商品也计算会员积分;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private Common.MyComboBox cb_入库价格输入方式;
        private ButtonX btn_选备份路径;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备份路径;
        private System.Windows.Forms.CheckBox chk_高级设置;
        private System.Windows.Forms.Panel panel_No精简版1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.CheckBox chk_强制刷卡选顾客;
        private System.Windows.Forms.CheckBox chk_使用商品属性;
        private System.Windows.Forms.CheckBox chk_启用双单位;
        private System.Windows.Forms.CheckBox chk_启用多条码功能;
        private System.Windows.Forms.CheckBox chk_自动计算主单位数量;
        private DevComponents.DotNetBar.TabItem tabItem_高级设置;
        private System.Windows.Forms.CheckBox chk_动画线;
        private IntegerInput txt_条码识别_字符长度;
        private IntegerInput txt_条码识别_开始位;
        private System.Windows.Forms.CheckBox chk_启用条码识别部分匹配;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chk_允许销售选择价格;
        private System.Windows.Forms.CheckBox chk_入库窗口禁止修改成本价;
        private System.Windows.Forms.CheckBox chk_连锁模式;
        private System.Windows.Forms.Label lb_连锁模式;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lb_说明_允许销售选择价格;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox chk_允许销售产生负库存;        
        private System.Windows.Forms.Label label35;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_售价方案;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_折扣规则;
        private System.Windows.Forms.Label lb_说明_折扣规则;
        private System.Windows.Forms.Label label27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_成本核算方式;
        private System.Windows.Forms.CheckBox chk_有效期;
        private System.Windows.Forms.Label label16;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pl_网络版;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private System.Windows.Forms.CheckBox chk_数据库备份路径;
        private System.Windows.Forms.CheckBox chk_启用供应商区分库存;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_每日一报手机号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_销售设置;
        private System.Windows.Forms.Label label20;
        private Common.MyComboBox cb_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_固定文字;
        private Common.MyComboBox cb_数字位数;
        private System.Windows.Forms.CheckBox chk_日期文字;
        private System.Windows.Forms.CheckBox chk_固定数字或字母;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cb_商品自动生成条码;
        private System.Windows.Forms.CheckBox chk_显示虚拟库存;
        private Common.MyComboBox cb_显示虚拟库存方式;
        /// <summary>
        /// These three combo items are the choices of cb_显示虚拟库存方式, and the load method selects one
        /// of them by object reference.
        /// </summary>
        private ComboItem ci_减去订单;
        private ComboItem ci_减去草稿单;
        private ComboItem ci_减去订单和草稿单;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.LinkLabel lb_关于连锁模式;
        private System.Windows.Forms.CheckBox chk_启用条码包含功能;
        private System.Windows.Forms.Label label40;
        private DevComponents.Editors.IntegerInput int_积分折现;
        private System.Windows.Forms.CheckBox chk_启用顾客积分自定义;
        private System.Windows.Forms.Label label41;
        private DevComponents.DotNetBar.ButtonX btn_忙状态清除;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入到;
        private System.Windows.Forms.Label label43;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入规则;
        private DevComponents.Editors.ComboItem 不用取整;
        private System.Windows.Forms.CheckBox chk_启用网店功能;
        private DevComponents.Editors.IntegerInput int_积分金额;
        private System.Windows.Forms.CheckBox chk_找零自动变成预收款;
        private System.Windows.Forms.Label label30;
        private DevComponents.Editors.IntegerInput txt_允许退货天数;
        private System.Windows.Forms.Label label44;
        private DevComponents.Editors.IntegerInput txt_商品近效期;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox chk_is_显示期初建账页;
        private Common.MyComboBox cb_重复检测;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chk_检测数值过大的错误;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label31;
        
        public FrmSystemSet()
        {
            // The controls must exist before any settings are copied into them, or every field
            // read in FrmSystemSet_Load would be null.
            InitializeComponent();
        }
        private void FrmSystemSet_Load(object sender, EventArgs e)
        {
            // With an Access database, the chained assignment hides both the pl_网络版 panel and the
            // btn_忙状态清除 button.
            if (Frame.global_Set.isAccessDatabase)
            {
                this.pl_网络版.Visible = this.btn_忙状态清除.Visible = false;  
            }
            // In the 精简版 edition these controls are only disabled, and their values are still
            // loaded below, so the stored settings stay visible but cannot be edited.
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.精简版)
            {
                this.chk_允许销售产生负库存.Enabled = panel_No精简版1.Enabled = false;
                this.chk_启用条码识别部分匹配.Enabled = this.txt_条码识别_开始位.Enabled = this.txt_条码识别_字符长度.Enabled = false;
                this.chk_显示虚拟库存.Enabled = this.cb_显示虚拟库存方式.Enabled = false;
            }
            // Unlike the other numeric inputs, this one is set through Text from the decimal's
            // string form, so the value passes through the control's text parsing.
            this.int_积分金额.Text = Frame.global_Set.decimal_积分金额.ToString();
            this.int_积分折现.Value = Frame.global_Set.I_积分折现方式;
            // The stored integer is used directly as an item index. It must fall within the
            // combo's item count, because a WinForms combo throws ArgumentOutOfRangeException for
            // an index outside the range, -1 aside.
            this.cb_积分小数位数.SelectedIndex = Frame.global_Set.I_Decimal_Integral;
            this.chk_特价商品也计算会员积分.Checked = Frame.global_Set.is_特价商品也计算会员积分;
            this.chk_允许销售产生负库存.Checked = Frame.global_Set.is_允许销售产生负库存;
            // Setting Text rather than an index makes the combo match the stored string against
            // its items.
            this.cb_成本核算方式.Text = Frame.global_Set.sDefaultCostMethod;
            chk_启用供应商区分库存.Checked = Frame.global_Set.Is_启用库存区分供应商;
            chk_is_显示期初建账页.Checked = Frame.global_Set.is_显示期初建账窗口;
            chk_显示虚拟库存.Checked = Frame.global_Set.is_显示虚拟库存;
            // 减去订单 is the default selection. The two checks below override it only for the other
            // two enum values, so any other stored value keeps 减去订单.
            cb_显示虚拟库存方式.SelectedItem = ci_减去订单;
            if (Frame.global_Set.type_显示虚拟库存方式.Equals(Frame.en_显示虚拟库存方式.减去草稿单))
            {
                cb_显示虚拟库存方式.SelectedItem = ci_减去草稿单;
            }
            if (Frame.global_Set.type_显示虚拟库存方式.Equals(Frame.en_显示虚拟库存方式.减去订单和草稿单))
            {
                cb_显示虚拟库存方式.SelectedItem = ci_减去订单和草稿单;
            }
            // Dual-unit mode is on only when the stored string equals Parameter.msg.Set.是.
            this.chk_启用双单位.Checked = Frame.global_Set.sEnableMultiUnit == Parameter.msg.Set.是 ? true : false;
            // This line must follow the one above, because it reads the checkbox just set.
            // Automatic main-unit quantity can be edited only when dual units are on, though its
            // stored value is loaded either way.
            this.chk_自动计算主单位数量.Enabled = this.chk_启用双单位.Checked;
            this.chk_自动计算主单位数量.Checked = Frame.global_Set.is_自动计算主单位数量;
            // Any nonzero UseMultiCode counts as enabled. For example, 0 leaves the box unchecked,
            // while 1 or 2 checks it.
            this.chk_启用多条码功能.Checked = (Frame.global_Set.UseMultiCode == 0) ? false : true;
            chk_启用条码包含功能.Checked = Frame.global_Set.is_启用条码包含功能;
            chk_必须审核后才能打印.Checked = Frame.global_Set.is_必须审核后才能打印;
            this.int_几天后清空0库存.Value = Frame.global_Set.i_几天后清空0库存;
            chk_有效期.Checked = Frame.global_Set.is启用有效期;
            // The near-expiry days input can be edited only when expiry tracking is on, but its
            // stored day count is still loaded on the next line.
            this.txt_商品近效期.Enabled = Frame.global_Set.is启用有效期;
            this.txt_商品近效期.Value = Frame.global_Set.i_商品近效期;
            chk_使用商品属性.Checked = Frame.global_Set.is启用商品属性;
            this.chk_强制刷卡选顾客.Checked = Frame.global_Set.is_强制刷卡才可以选择顾客;
            this.txt_备份路径.Text = Frame.global_Set.sBackupPath.ToString();
            // The backup-path checkbox is checked whenever the loaded path differs from the value
            // returned by Parameter.msg.Operator.MsgIDDefaultValue().
            this.chk_数据库备份路径.Checked = this.txt_备份路径.Text == Parameter.msg.Operator.MsgIDDefaultValue() ? false : true;
            this.txt_CompanyName.Text = Frame.global_Set.sCompanyName;
            this.cb_销售表格格式.Text = Frame.global_Set.SellReportFormat;
            cb_POS销售表格格式.Text = Frame.global_Set.sReportStyle;
            this.txt_标题2.Text = Frame.global_Set.sReportTitle2;
            this.txt_报表脚注1.Text = Frame.global_Set.sReportFootnote1;
            txt_每日一报手机号.Text = Frame.global_Set.sPhoneNumber;
            this.chk_动画线.Checked = Frame.global_Set.is启用动画线;
            this.chk_销售默认价格为历史价.Checked = Frame.global_Set.isDefaultPrice_History;
            chk_找零自动变成预收款.Checked = Frame.global_Set.is_找零自动变成预收款;
            this.txt_允许退货天数.Value = Frame.global_Set.iDayOfAllowReturnGoods;
            // The warehouse and chain-mode controls are loaded only for a non-Access database.
            // With Access they keep their designer state, which matches hiding pl_網络版 above.
            if (Frame.global_Set.isAccessDatabase == false)
            {
                // SelectedValue chooses the warehouse item whose value matches the stored client
                // setting, not its display text.
                this.cb_仓库.SelectedValue = Frame.global_Set.sClientSet;
                this.chk_连锁模式.Checked = Parameter.msg.Set.连锁模式;
            }
            this.chk_允许销售选择价格.Checked = Frame.global_Set.is允许使用其它价格;
            this.chk_检测数值过大的错误.Checked = Frame.global_Set.is检测数值过大的错误;
            this.chk_启用条码识别部分匹配.Checked = Frame.global_Set.is启用条码部分匹配;
            // Start position and length are the parameters of partial barcode matching. They are
            // loaded even in the 精简版 edition, where their inputs were disabled above.
            this.txt_条码识别_开始位.Value = Frame.global_Set.i_条码开始位;
            this.txt_条码识别_字符长度.Value = Frame.global_Set.i_条码长度;
            chk_启用顾客积分自定义.Checked = Frame.global_Set.is_启用顾客积分自定义;
            this.chk_入库窗口禁止修改成本价.Checked = Frame.global_Set.is_禁止修改入库价格;
            cb_入库价格输入方式.Text = Frame.global_Set.sTypeStr_入库价格格式;
            this.cb_四舍五入规则.Text = Frame.global_Set.s四舍五入规则;
            this.cb_四舍五入到.Text = Frame.global_Set.s四舍五入到;
            chk_启用网店功能.Checked = Frame.global_Set.is_启用网店功能;
            // Runs after all direct assignments and receives the stored default retail price
            // module ID and discount rule ID.
            Init_售价相关方案(Frame.global_Set.sDefaultRetailPriceModuleID, Frame.global_Set.sDefaultDiscountRuleID);
            init_商品条码();
            // The switch matches on the enum's member name and relies on cb_重复检测 listing its items
            // in the order 不检查, 忽略, 禁止. For example, 忽略 selects index 1. Any other name, including
            // the digits ToString gives for an undefined numeric value, falls to the default and
            // behaves like 不检查 at index 0.
            switch (Frame.global_Set.type_检验是否有重复条码.ToString())
            {
                case "不检查":
                    this.cb_重复检测.SelectedIndex = 0;
                    break;
                case "忽略":
                    this.cb_重复检测.SelectedIndex = 1;
                    break;
                case "禁止":
                    this.cb_重复检测.SelectedIndex = 2;
                    break;
                default :
                    this.cb_重复检测.SelectedIndex = 0;
                    break;
            }
        }
    }
}
