/*
 * Describes how a payment or receipt of one enumFinanceRec kind is recorded. The constructor picks
 * six fetched texts and a sign flag for the kind and stores them through setAll. Supplier kinds
 * set is资产金额取反 to true and customer kinds set it to false. Sale or purchase, return, receivable or
 * payable, prepayment and opening kinds differ in the remaining texts.
 */
namespace Parameters
{
    using System.Runtime.CompilerServices;

    public partial class FinanceRecordRule
    {
        /// <summary>
        /// These fields are filled only through setAll; for an enumFinanceRec value not listed in
        /// the constructor they stay null and false, with only thisPayType set.
        /// </summary>
        public string 备注内容;
        public bool is资产金额取反;
        public string 付款记录来源;
        public enumFinanceRec thisPayType;
        public string 收入或支出;
        public string 输入正负限制;
        public string 顾客或供应商;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FinanceRecordRule(enumFinanceRec IniPayType)
        {
            InitializeRuntime();
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jcdhAtwzCls5J();
            this.thisPayType = IniPayType;
            // The branches pair up: each supplier kind mirrors a customer kind, sharing the 输入正负限制
            // and 付款记录来源 texts and differing in the party, income-or-expense and note texts.
            if (IniPayType == enumFinanceRec.供应商_采购)
            {
                this.setAll(GetString(316978), GetString(438822), GetString(438830), true, GetString(438656), GetString(104674));
            }
            else if (IniPayType == enumFinanceRec.供应商_退货)
            {
                this.setAll(GetString(316978), GetString(438822), GetString(438856), true, GetString(438690), GetString(104674));
            }
            else if (IniPayType == enumFinanceRec.供应商_应付)
            {
                this.setAll(GetString(316978), GetString(438822), GetString(438884), true, GetString(438728), GetString(104800));
            }
            else if (IniPayType == enumFinanceRec.供应商_预付)
            {
                // The two prepayment kinds pass the same 收入或支出 text, unlike the other supplier and
                // customer kinds, which each keep their own side's text.
                this.setAll(GetString(316978), GetString(438776), GetString(438948), true, GetString(438728), GetString(438810));
            }
            else if (IniPayType == enumFinanceRec.顾客_销售)
            {
                this.setAll(GetString(302286), GetString(438622), GetString(438630), false, GetString(438656), GetString(104674));
            }
            else if (IniPayType == enumFinanceRec.顾客_退货)
            {
                this.setAll(GetString(302286), GetString(438622), GetString(438662), false, GetString(438690), GetString(104674));
            }
            else if (IniPayType == enumFinanceRec.顾客_应收)
            {
                this.setAll(GetString(302286), GetString(438622), GetString(438696), false, GetString(438728), GetString(104800));
            }
            else if (IniPayType == enumFinanceRec.顾客_预收)
            {
                this.setAll(GetString(302286), GetString(438776), GetString(438784), false, GetString(438728), GetString(438810));
            }
            else if (IniPayType == enumFinanceRec.顾客_期初)
            {
                this.setAll(GetString(302286), GetString(438622), GetString(438736), false, GetString(438656), GetString(438768));
            }
            else if (IniPayType == enumFinanceRec.供应商_期初)
            {
                this.setAll(GetString(316978), GetString(438822), GetString(438916), true, GetString(438656), GetString(438768));
            }
        }

        /// <summary>
        /// Parameter order differs from field declaration order: party, income-or-expense, note,
        /// sign flag, input sign rule, then record source, so new branches must pass arguments in
        /// this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setAll(string 顾客或供应商_, string 收入或支出_, string 备注内容_, bool is资产金额取反_, string 输入正负限制_, string 付款记录来源_)
        {
            this.顾客或供应商 = 顾客或供应商_;
            this.收入或支出 = 收入或支出_;
            this.备注内容 = 备注内容_;
            this.is资产金额取反 = is资产金额取反_;
            this.输入正负限制 = 输入正负限制_;
            this.付款记录来源 = 付款记录来源_;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jcdhAtwzCls5J();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
