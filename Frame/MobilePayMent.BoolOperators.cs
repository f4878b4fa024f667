namespace Frame
{
#pragma warning disable CS0660, CS0661
    public partial class MobilePayMent
    {
        /// <summary>
        /// The payment settings read as one switch (Frm_FinanceRecord compares global_Set.payment with true/false):
        /// on when WeChat or Alipay payment is enabled.
        /// </summary>
        public static bool operator ==(MobilePayMent p, bool on)
        {
            return ((object)p != null && (p.wx_启用微信支付 || p.ali_启用支付宝支付)) == on;
        }

        public static bool operator !=(MobilePayMent p, bool on)
        {
            return !(p == on);
        }
    }
#pragma warning restore CS0660, CS0661
}
