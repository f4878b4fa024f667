namespace Parameters
{
    // A stock-in bill's audit state as the opening-stock editor (Frm_InLib_INI_B) reads it. The state strings are kept
    // in the hidden string table, the same one the stock-in audit (CaiGou.采购入库) writes them from.
    public partial class o_Piao_In
    {
        /// <summary>0 while the bill is in the unaudited state, 1 once it left it</summary>
        public int PiaoShenHe
        {
            get { return 票状态 == (string)CaiGou.采购入库.GetString(83512) ? 0 : 1; }
        }

        /// <summary>the audit state in words: 未审核 or 已审核</summary>
        public string 状态
        {
            get { return PiaoShenHe == 0 ? "未审核" : "已审核"; }
        }

        /// <summary>the project the bill is booked to (kept with the bill while it is edited; 0: none)</summary>
        public int 项目id { get; set; }
    }
}
