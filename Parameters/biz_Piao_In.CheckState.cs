namespace Parameters
{
    public partial class biz_Piao_In
    {
        /// <summary>
        /// "" when the stock-in bill may still be changed (it stands and is in the unaudited state, the one the audit
        /// CaiGou.采购入库 takes a bill in), else why not.
        /// </summary>
        public static string Check_PiaoState(string str_入库票ID)
        {
            o_Piao_In o = Query_oByID(str_入库票ID);
            if (o == null) return "单据不存在，可能已被删除";
            if (o.PiaoShenHe != 0) return "单据已审核，不能修改";
            return "";
        }
    }
}
