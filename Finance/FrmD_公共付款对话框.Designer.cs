namespace Finance
{
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label lb_收付款日期;
        private System.Windows.Forms.Label lb_收付款对象;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_应收付金额;
        private System.Windows.Forms.Label lb_付款人;
        private System.Windows.Forms.Label lb_付款方式;
        private System.Windows.Forms.Label lb_备注;
        private System.Windows.Forms.Label lb_收款人;
        private System.Windows.Forms.Label lb_实际收付金额;
        private Frame.TextNumBox txt_实际收付金额;
        private System.Windows.Forms.Label lb_欠款金额;
        private Frame.MyControls.LableLine txt_收付款对象;
        private Frame.MyControls.LableLine txt_应收付金额;
        private Frame.MyControls.LableLine txt_欠款金额;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
        private Frame.MyControls.LableLine txt_收付款日期;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private System.Windows.Forms.Label lb_以往欠款额;
        private DevComponents.DotNetBar.ButtonX btn_优惠;
        private Frame.MyControls.LableLine txt_显示预付款;
        private System.Windows.Forms.Label lb_显示预付款;
        private Common.MyComboBox cb_付款方式;
        private Frame.TextNumBox txt_输入优惠额;
        private System.Windows.Forms.Label lb_输入优惠额;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;

        private Parameters.enumFinanceRec _recType;
        private Parameters.o_Supplier _oSupplier;
        private Parameters.o_Customer _oCustomer;
        private decimal _JinE_应收付;
        public System.DateTime _日期;
        public string _str_备注;
        public Parameters.stru_付款参数集 _stru_返回参数;
        public bool _IsPrint;
        private Parameters.Rule_公共付款 _rule;
    }
}
