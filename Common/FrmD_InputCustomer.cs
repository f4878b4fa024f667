/*
 * Declares the fields of a dialog derived from FrmBaseDialog: labels, text and combo boxes, check
 * boxes, date inputs, buttons, a two-tab control and a four-column grid, plus state fields such as
 * _oCustomer and ListCustomerAppend. Its one method, Dispose, releases the components container
 * only on an explicit dispose and then always passes control to the base dialog's disposal.
 */
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Container owned by this form; Dispose releases it and everything added to it, and it may
        /// be null, which Dispose checks before use.
        /// </summary>
        private IContainer components;
        private Label lb_顾客名称;
        private Label lb_拼音码;
        private TextNumBox txt_拼音码;
        private Label lb_条码;
        private TextNumBox txt_条码;
        private Label lb_证件号码;
        private TextNumBox txt_证件号码;
        private Label lb_顾客类型;
        private Label lb_积分;
        private TextNumBox txt_积分;
        private Label lb_应收额;
        private TextNumBox txt_应收额;
        private Label lb_开户日期;
        private Label lb_联系电话;
        private TextNumBox txt_联系电话;
        private Label lb_顾客地址;
        private TextNumBox txt_顾客地址;
        private Label lb_顾客备注;
        private TextNumBox txt_顾客备注;
        private Label lb_Msg;
        private Label lb_所属区域;
        private TextNumBox txt_期初应收额;
        private Label lb_期初应收额;
        private MyComboBox cb_顾客类型;
        private Label lb_折扣;
        private LableLine txt_折扣;
        private CheckBox chk_是否允许欠款;
        private CheckBox chk_已停用;
        private MyComboBox txt_所属区域;
        private Label lb_默认顾客;
        private Label label3;
        private Label label2;
        private Common.btn_SmallDoc btn_小资料;
        /// <summary>
        /// Grid whose four text columns are the fields 信息ID, 顾客ID, 名称 and 信息 declared below.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DataGridViewTextBoxColumn 信息ID;
        private DataGridViewTextBoxColumn 顾客ID;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 信息;
        /// <summary>
        /// Tab control with two panels, each paired with its own TabItem field.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private TextNumBox txt_预收款;
        private Label lb_预收款;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private Label lb_分类;
        private Label label4;
        private Label label5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_选定价格;
        private DevComponents.Editors.ComboItem 售价;
        private DevComponents.Editors.ComboItem 参考售价1;
        private DevComponents.Editors.ComboItem 参考售价2;
        private DevComponents.Editors.ComboItem 参考售价3;
        private TextNumBox txt_传真;
        private Label label1;
        private TextNumBox txt_联系电话2;
        private Label label10;
        private TextNumBox txt_QQ;
        private Label label8;
        private TextNumBox txt_Email;
        private Label label7;
        private Label label12;
        private MyComboBox cb_默认业务员;
        private Label label11;
        private MyComboBox cb_默认付款方式;
        private TextNumBox txt_联系人;
        private Label label9;
        private TextNumBox txt_累计积分;
        private Label label13;
        private TextNumBox txt_累计消费金额;
        private Label label14;
        private TextNumBox txt_欠款限额;
        private Label label15;
        private CheckBox chk_是否积分;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_开户日期;
        private TextNumBox txt_顾客名称;
        private Label label16;
        private TextNumBox txt_期初预收额;
        private Label label6;
        /// <summary>
        /// These four fields are public, so any code holding the dialog can read or assign them;
        /// the private fields after them are reachable only inside this partial class.
        /// </summary>
        public string _strOperatorType;
        public o_Customer _oCustomer;
        public string _CustomerTreeNumber;
        public string _CustomerTreeText;
        private string _strObjectName;
        private string _str顾客ID;
        private bool _IsHave_顾客类型编辑权;
        private List<o_CustomerAppend> ListCustomerAppend;
        /// <summary>
        /// NoInlining stops the runtime from inlining this method into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call and false when run from a finalizer,
            // so managed members are released only in the first case; the null check skips the
            // release when no container exists.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Runs in both cases, so FrmBaseDialog and the underlying form always get to free
            // their own resources after this class's.
            base.Dispose(disposing);
        }
    }
}
