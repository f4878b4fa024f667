namespace Parameters
{
    public partial class biz_Piao_In
    {
        /// <summary>
        /// Puts a saved stock-in bill back in the unaudited state, the one the stock-in audit (CaiGou.采购入库) takes a
        /// bill in (its state string is kept in the hidden string table, as the audit's is).
        /// </summary>
        public static bool Change_PiaoStateToNew(o_Piao_In oPiaoIn)
        {
            oPiaoIn.票状态 = (string)CaiGou.采购入库.GetString(83512);
            return Modify(oPiaoIn, "票状态");
        }
    }
}
