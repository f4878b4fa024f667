
/*
 * Builds a set of payment-window rules from one enumFinanceRec value. The constructor picks one of
 * six presets and passes it to setAll, which copies it into public fields that callers read
 * afterwards. Those fields can still be changed after construction.
 */
namespace Parameters
{
    public partial class Rule_公共付款
    {
        /// <summary>
        /// A value that matches none of the six branches leaves the string fields null and the
        /// flags false, but thisPayType is still recorded.
        /// </summary>
        public Rule_公共付款(enumFinanceRec IniPayType)
        {
            if (IniPayType == enumFinanceRec.结存管理购货)
            {
                setAll("供应商", "购货", "赊购", false, "正×（<0）", false, false, true);
            }
            else if (IniPayType == enumFinanceRec.结存管理存款)
            {
                setAll("供应商", "存款", "现存", false, "正√（>0）", false, false, false);
            }
            else if (IniPayType == enumFinanceRec.结存管理供款)
            {
                this.setAll("客户", "供款", "欠款", true, "正×（<0）", true, true, false);
            }
            else if (IniPayType == enumFinanceRec.结存管理回款)
            {
                setAll("客户", "回款", "欠款", true, "正：文本输入", false, true, false);
            }
            else if (IniPayType == enumFinanceRec.结存管理销售)
            {
                setAll("客户", "销售", "欠款", false, "正×（<0）", false, false, true);
            }
            else if (IniPayType == enumFinanceRec.结存管理领款)
            {
                setAll("客户", "领款", "现领", false, "正√（>0）", false, false, false);
            }
            this.thisPayType = IniPayType;
        }

        /// <summary>
        /// Arguments are positional and follow a different order from the field declarations, so
        /// is允许优惠_ comes sixth even though its field is declared next to is允许欠款.
        /// </summary>
        private void setAll(string 顾客或供应商_, string 付款窗口标题_, string 应收付额显示文字_, bool is允许欠款_, string 输入正负限制_, bool is允许优惠_, bool is允许0付款_, bool Is_优惠手输入_)
        {
            this.顾客或供应商 = 顾客或供应商_;
            this.付款窗口标题 = 付款窗口标题_;
            this.应收付额显示文字 = 应收付额显示文字_;
            this.is允许欠款 = is允许欠款_;
            this.输入正负限制 = 输入正负限制_;
            this.is允许优惠 = is允许优惠_;
            this.is允许0付款 = is允许0付款_;
            this.Is优惠手输入 = Is_优惠手输入_;
        }


        /// <summary>
        /// Assigned on every path, including values that match no preset.
        /// </summary>
        public enumFinanceRec thisPayType;
        public string 顾客或供应商;
        public string 付款窗口标题;
        public string 应收付额显示文字;
        public bool is允许欠款;
        public bool is允许优惠;
        public string 输入正负限制;
        public bool is允许0付款;
        public bool Is优惠手输入;


    }
}
